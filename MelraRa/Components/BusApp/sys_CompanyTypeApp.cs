/*
 * Reads the CompanyType table of the system database in the application's SysData folder into
 * sys_CompanyTypeEnt objects, either by a condition the caller supplies or by ID. Each query first
 * sets the shared static DbHelperOleDb connection string to this class's connectionString, because
 * other classes point the same helper at other database files.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MelraRa.Components.Entity;
using Maticsoft.DBUtility;
using System.Windows.Forms;

namespace MelraRa.Components.BusApp
{
    /// <summary>
    /// sys_CompanyType
    /// </summary>
    public class sys_CompanyTypeApp
    {
        #region Constructor(无参构造函数)
        public sys_CompanyTypeApp()
        {
        }
        #endregion

        #region 将DataRow转为Entity
        public static sys_CompanyTypeEnt DrToEnt(DataRow dr)
        {
            // A DBNull first column gives null instead of an entity; otherwise a null ID becomes 0
            // and a null TypeName becomes an empty string.
            if (dr[0] != System.DBNull.Value)
            {
                sys_CompanyTypeEnt _obj = new sys_CompanyTypeEnt();
                _obj.ID = (dr["ID"] == System.DBNull.Value) ? 0 : (System.Int32)dr["ID"];
                _obj.TypeName = (dr["TypeName"] == System.DBNull.Value) ? "" : dr["TypeName"].ToString();
                return _obj;
            }
            return null;
        }
        #endregion

        #region 获取列表
        /// <summary>
        /// 获取实体列表
        /// </summary>
        public static List<sys_CompanyTypeEnt> GetEntList(string strWhere)
        {
            // strWhere follows "where" unchanged and must be a full condition. No rows gives null
            // rather than an empty list.
            DbHelperOleDb.connectionString = connectionString;
            DataSet ds = DbHelperOleDb.Query("Select * from "
                    + " CompanyType where " + strWhere);
            DataTable dataTable = ds.Tables[0];
            List<sys_CompanyTypeEnt> listEntities = new List<sys_CompanyTypeEnt>();
            int recordCounts = dataTable.Rows.Count;
            if (recordCounts > 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    listEntities.Add(DrToEnt(dr));
                }
                return listEntities;
            }
            return null;
        }
        #endregion

        #region 按ID获取实体
        /// <summary>
        /// 按ID获取实体
        /// </summary>
        /// <param name="strID">ID</param>
        /// <returns></returns>
        public static sys_CompanyTypeEnt GetEntByID(string strID)
        {
            int id;
            // Parsing first means only an integer reaches the SQL text: "7" queries ID= 7, while
            // "7a" or null returns null without touching the database.
            if (!int.TryParse(strID, out id)) return null;
            DbHelperOleDb.connectionString = connectionString;
            DataSet ds = DbHelperOleDb.Query("Select * from CompanyType where ID= " + id);
            // A null DataSet and an empty table are both reported as null.
            if (ds == null) return null;
            DataTable dataTable = ds.Tables[0];
            if (dataTable.Rows.Count <= 0) return null;
            return DrToEnt(dataTable.Rows[0]);
        }
        #endregion

        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
            + Application.StartupPath + "\\SysData\\system.mdb";
    }
}
