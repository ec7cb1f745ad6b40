/*
 * Maps rows of the PersonType table in SysData\system.mdb to sys_PersonTypeEnt objects, using the
 * same steps as the exhibitor-type lookups. DbHelperOleDb keeps its connection string in a static
 * field shared with other callers, so each query method points it back at this database before
 * running. Rows go through DrToEnt, and an empty result yields null.
 */
using System;
using System.Collections.Generic;
using MelraRa.Components.Entity;
using System.Data;
using Maticsoft.DBUtility;

namespace MelraRa.Components.BusApp
{
    public class sys_PersonTypeApp
    {
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\SysData\\system.mdb";

        public sys_PersonTypeApp()
        { }
               
        public static sys_PersonTypeEnt DrToEnt(DataRow dr)
        {
            // If the first column is DBNull, the row maps to null. GetEntList would then add that
            // null to its list.
            if (dr[0] != DBNull.Value)
            {
                sys_PersonTypeEnt ent = new sys_PersonTypeEnt();


                ent.ID = dr["ID"] == DBNull.Value ? 0 : (int)dr["ID"];
                ent.TypeName = dr["TypeName"] == DBNull.Value ? "" : dr["TypeName"].ToString();

                return ent;
            }
            else
            {
                return null;
            }

        }


        #region  获取liststring列表

        public static List<sys_PersonTypeEnt> GetEntList(string strWhere)
        {
            DbHelperOleDb.connectionString = connectionString;
            // The caller's condition follows WHERE as raw SQL text. For example, "TypeName='A'"
            // produces Select * from PersonType where TypeName='A'.
            DataSet ds = DbHelperOleDb.Query("Select * from PersonType where " + strWhere);
            DataTable dt = ds.Tables[0];
            List<sys_PersonTypeEnt> entList = new List<sys_PersonTypeEnt>();

            int rowCount = dt.Rows.Count;
            if (rowCount > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    entList.Add(DrToEnt(dr));
                }

                return entList;
            }
            else
            {
                return null;
            }
        }

        #endregion


        #region  获取ID对应的实体

        public static sys_PersonTypeEnt GetEntByID(string strID)
        {
            int id;
            // Text that is not a whole number, such as "abc" or null, returns null before any
            // query runs.
            if (!int.TryParse(strID, out id))
            {
                return null;
            }
            DbHelperOleDb.connectionString = connectionString;
            // The parsed integer is written into the SQL, not the raw text. For example, " 7"
            // parses to 7 and gives ID=7.
            DataSet ds = DbHelperOleDb.Query("Select * from PersonType where ID=" + id);
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // If several rows share the ID, only the first one returned is used.
                    return DrToEnt(dt.Rows[0]);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        #endregion

    }
}
