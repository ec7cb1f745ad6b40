/*
 * Maps rows of the VisitorPurpose table in the local Jet database to sys_VisitorPurposeEnt
 * objects. GetEntList and GetEntByID each point the shared DbHelperOleDb at connectionString, run
 * a Select * query and pass each row through DrToEnt. Both return null, not an empty result, when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using MelraRa.Components.Entity;
using System.Data;
using System.Windows.Forms;

namespace MelraRa.Components.BusApp
{
    public class sys_VisitorPurposeApp
    {
        public sys_VisitorPurposeApp()
        { 

        }

        #region 访问数据库相关
        /// <summary>
        /// Built once, when the class is first used, from the executable's folder, so the database
        /// is always SysData\system.mdb beside the program.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\SysData\\system.mdb";


        /// <summary>
        /// Only the first column is tested; a row whose first column is DBNull yields null instead
        /// of an entity, and GetEntList adds that null to its list.
        /// </summary>
        public static sys_VisitorPurposeEnt DrToEnt(DataRow dr)
        {
            //1,判断dr是否有数据

            if (dr[0] != System.DBNull.Value)
            {
                //2.实例化一个实体类
                sys_VisitorPurposeEnt _sys_VisitorPurposeEnt = new sys_VisitorPurposeEnt();

                //3.给实体类赋值
                _sys_VisitorPurposeEnt.ID = (dr["ID"] == System.DBNull.Value ? 0 : (int)dr["ID"]);
                // A DBNull name becomes an empty string, as a DBNull ID becomes 0 above; the ID
                // cast needs the column to hold an Int32.
                _sys_VisitorPurposeEnt.PurposeName = (dr["PurposeName"] == System.DBNull.Value ? "" : dr["PurposeName"].ToString());
                //4.返回值
                return _sys_VisitorPurposeEnt;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据条件获取实体列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static List<sys_VisitorPurposeEnt> GetEntList(string strWhere)
        {
            // DbHelperOleDb.connectionString is a static field that other callers can set, so it
            // is pointed at system.mdb before every query.
            Maticsoft.DBUtility.DbHelperOleDb.connectionString = connectionString;
            // strWhere is appended verbatim after where, so it must be a complete condition; pass
            // something like 1=1 to read every row.
            DataSet ds = Maticsoft.DBUtility.DbHelperOleDb.Query("Select * from VisitorPurpose where " + strWhere);
            DataTable dt = ds.Tables[0];
            List<sys_VisitorPurposeEnt> _ret = new List<sys_VisitorPurposeEnt>();
            int count = dt.Rows.Count;
            if (count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    _ret.Add(DrToEnt(dr));
                }
                return _ret;
            }
            else
            {
                // No matching rows gives null rather than an empty list, so callers must test for
                // null before iterating.
                return null;
            }
        }


        public static sys_VisitorPurposeEnt GetEntByID(string strID)
        {
            int id;
            // A non-numeric ID returns null before any query runs, and only the parsed integer is
            // placed in the SQL text.
            if (!int.TryParse(strID, out id)) return null;

            Maticsoft.DBUtility.DbHelperOleDb.connectionString = connectionString;
            DataSet ds = Maticsoft.DBUtility.DbHelperOleDb.Query("Select * from VisitorPurpose where id =" + id);
            if (ds == null) return null;

            DataTable dt = ds.Tables[0];
            // Only the first row is mapped, and DrToEnt can still return null if that row's first
            // column is DBNull.
            if (dt.Rows.Count <= 0) return null;
            else return DrToEnt(dt.Rows[0]);
        }

        #endregion
    }
}
