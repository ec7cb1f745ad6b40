/*
 * Reads and writes exhibition rows in the ExpoList table of a Jet database file under the
 * application folder, converting rows to ExpoListEnt through DrToEnt. Every method first points
 * the shared static connection string of DbHelperOleDb at this file, so it works whichever class
 * last used the helper. Lookups return null rather than an empty result when nothing matches.
 * UpdateExpoList pulls the exhibition list from WebService and, for each web row, inserts or
 * updates the local row whose ExpoID equals the web id, using the plain-value add and update
 * overloads.
 */
using System;
using System.Collections.Generic;
using MelraRa.Components.Entity;
using System.Data;
using Maticsoft.DBUtility;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelraRa.Components.BusApp
{
    /// <summary>
    /// ExpoListApp,提供对展会表的各种操作
    /// </summary>
    public class ExpoListApp
    {
        //定义连接字符串
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\" + "UserData\\CardList.mdb";
        public ExpoListApp()
        {
        }
        /// <summary>
        /// Maps one ExpoList row to an ExpoListEnt, or returns null when the row's first column is
        /// DBNull. A null id or ExpoID becomes 0 and a null name becomes an empty string, while the
        /// dates pass through as raw column objects or null. Every column named here must exist in
        /// the row, or the indexer throws.
        /// </summary>
        public static ExpoListEnt DrToEnt(DataRow dr)
        {
            if (dr[0] != DBNull.Value)
            {
                ExpoListEnt ent = new ExpoListEnt();
                ent.id = dr["id"] == DBNull.Value ? 0 : (int)dr["id"];
                ent.ExpoID = dr["ExpoID"] == DBNull.Value ? 0 : (int)dr["ExpoID"];
                ent.ExpoName = dr["ExpoName"] == DBNull.Value ? "" : dr["ExpoName"].ToString();
                ent.BeginDate = dr["BeginDate"] == DBNull.Value ? null : dr["BeginDate"];
                ent.EndDate = dr["EndDate"] == DBNull.Value ? null : dr["EndDate"];
                return ent;
            }
            return null;

        }
        /// <summary>
        /// 依据条件获取多个展会信息
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>符合查询条件的展会列表</returns>
        public static List<ExpoListEnt> GetEntList(string strWhere)
        {
            DbHelperOleDb.connectionString = connectionString;
            // The caller writes the whole condition after where; "1=1" returns every row.
            DataSet ds = DbHelperOleDb.Query("Select * from ExpoList where " + strWhere);
            DataTable dt = ds.Tables[0];
            List<ExpoListEnt> ExpoList = new List<ExpoListEnt>();
            int i = dt.Rows.Count;
            // No matching rows gives null, not an empty list, so callers must test for null.
            if (i > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ExpoList.Add(ExpoListApp.DrToEnt(dr));
                }
                return ExpoList;
            }
            return null;
        }

        public static ExpoListEnt GetEntByID(string ID)
        {
            DbHelperOleDb.connectionString = connectionString;
            // Parsing to int and back normalizes the text, so " 42" becomes "where id=42";
            // non-numeric text throws before any query runs. Only the first row is mapped.
            DataSet ds = DbHelperOleDb.Query("Select * from ExpoList where id=" + int.Parse(ID).ToString());
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
                return ExpoListApp.DrToEnt(dt.Rows[0]);
            return null;
        }
        public static ExpoListEnt GetEntByExpoID(string ExpoID)
        {
            DbHelperOleDb.connectionString = connectionString;
            // Matches ExpoID, the key UpdateExpoList copies from the web id, not the local id
            // column.
            DataSet ds = DbHelperOleDb.Query("Select * from ExpoList where ExpoID=" + int.Parse(ExpoID).ToString());
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
                return ExpoListApp.DrToEnt(dt.Rows[0]);
            return null;
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="_obj">ExpoListEnt 实体类</param>
        /// <returns>成功=true,失败=false</returns>
        public static bool AddRecord(ExpoListEnt _obj)
        {
            // Doubling quotes turns A'B into A''B, which the database stores as A'B; it rewrites
            // the caller's object, so the entity keeps the escaped name.
            _obj.ExpoName = _obj.ExpoName.Replace("'", "''");
            string strSql;
            strSql = "insert into ExpoList (ExpoID,ExpoName,BeginDate,EndDate) values ({0},'{1}','{2}','{3}')";
            // The dates use their default ToString, so the text written follows the current
            // culture; a positive ExecuteSql result counts as success.
            strSql = string.Format(strSql, _obj.ExpoID, _obj.ExpoName, _obj.BeginDate, _obj.EndDate);
            DbHelperOleDb.connectionString = connectionString;

            return (DbHelperOleDb.ExecuteSql(strSql) > 0);
        }

        /// <summary>
        /// Same insert from plain values, leaving the caller's name unchanged; UpdateExpoList uses
        /// it for web rows missing locally.
        /// </summary>
        public static bool AddRecord(int ExpoID, string ExpoName, DateTime BeginDate, DateTime EndDate)
        {
            ExpoName = ExpoName.Replace("'", "''");
            string strSql;
            strSql = "insert into ExpoList (ExpoID,ExpoName,BeginDate,EndDate) values ({0},'{1}','{2}','{3}')";
            strSql = string.Format(strSql, ExpoID, ExpoName, BeginDate, EndDate);
            DbHelperOleDb.connectionString = connectionString;

            return (DbHelperOleDb.ExecuteSql(strSql) > 0);
        }

        public static int AddRecord(string ExpoName)
        {
            ExpoName = ExpoName.Replace("'", "''");
            string strSql;
            // Stores -1 as ExpoID and leaves both dates unset.
            strSql = "insert into ExpoList (ExpoID,ExpoName) values (-1,'{0}')";
            strSql = string.Format(strSql, ExpoName);
            DbHelperOleDb.connectionString = connectionString;
            if (DbHelperOleDb.ExecuteSql(strSql) > 0)
            {
                // The largest id is returned as the new row's id; 0 means the insert changed no
                // rows.
                strSql = "select top 1 id from ExpoList order by id desc";
                int n = (int)DbHelperOleDb.GetSingle(strSql);
                return n;
            }
            else
                return 0;
        }
        /// <summary>
        /// 对展会进行修改
        /// </summary>
        /// <param name="_obj">ExpoListEnt 实体类</param>
        /// <returns>成功=ture,否则=false</returns>
        public static bool UpdateRecord(ExpoListEnt _obj)
        {
            _obj.ExpoName = _obj.ExpoName.Replace("'", "''");
            string strSql;
            // Rows are chosen by ExpoID, not id, and every row sharing it is rewritten; {0} fills
            // the where clause though it comes last.
            strSql = "update ExpoList set ExpoName='{1}',BeginDate='{2}',EndDate='{3}' where ExpoID={0}";
            strSql = string.Format(strSql, _obj.ExpoID, _obj.ExpoName, _obj.BeginDate, _obj.EndDate);
            DbHelperOleDb.connectionString = connectionString;
            return (DbHelperOleDb.ExecuteSql(strSql) > 0);
        }

        /// <summary>
        /// 对展会进行修改
        /// </summary>
        /// <param name="ExpoID">展会编号</param>
        /// <param name="ExpoName">展会名称</param>
        /// <param name="BeginDate">开始日期</param>
        /// <param name="EndDate">结束日期</param>
        /// <returns>成功=ture,否则=false</returns>
        public static bool UpdateRecord(int ExpoID, string ExpoName, DateTime BeginDate, DateTime EndDate)
        {
            // A null name is stored as an empty string instead of throwing.
            ExpoName = (ExpoName ?? "").Replace("'", "''");
            string strSql;
            strSql = "update ExpoList set ExpoName='{1}',BeginDate='{2}',EndDate='{3}' where ExpoID={0}";
            strSql = string.Format(strSql, ExpoID, ExpoName, BeginDate, EndDate);
            DbHelperOleDb.connectionString = connectionString;
            return (DbHelperOleDb.ExecuteSql(strSql) > 0);
        }

        public static DataTable GetDT()
        {
            string strSql = "select id,ExpoID,ExpoName from ExpoList order by ExpoName";
            DbHelperOleDb.connectionString = connectionString;

            DataSet ds = DbHelperOleDb.Query(strSql);
            DataTable dt = ds.Tables[0];
            // Each InsertAt uses index 0, so the row added second ends first: "-无-" (id 0) at
            // index 0, "-新建-" (id -1) at index 1, stored exhibitions from index 2. Both exist only
            // in the returned table.
            DataRow dr1 = dt.NewRow();
            dr1["id"] = -1;
            dr1["ExpoName"] = "-新建-";
            dr1["ExpoID"] = -1;
            dt.Rows.InsertAt(dr1, 0);
            DataRow dr = dt.NewRow();
            dr["id"] = 0;
            dr["ExpoName"] = "-无-";
            dr["ExpoID"] = 0;
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }
        /// <summary>
        /// 从网站数据库中获取展会信息并更新本地信息
        /// </summary>
        public static void UpdateExpoList()
        {
            // A null DataSet from the web call leaves the local table untouched.
            DataSet ds = WebService.GetExpoListDS();
            if (ds != null)
            {
                DataTable WebDT = ds.Tables[0];
                DbHelperOleDb.connectionString = connectionString;
                //如果网站上有展会信息
                if (WebDT.Rows.Count > 0)
                {
                    foreach (DataRow dr in WebDT.Rows)
                    {
                        // The web id is matched against local ExpoID, costing one lookup plus one
                        // insert or update per web row.
                        DataSet LocalDS = DbHelperOleDb.Query("Select * from ExpoList where ExpoID=" + int.Parse(dr["id"].ToString()).ToString());
                        DataTable LocalDT = LocalDS.Tables[0];
                        // The id and dates are parsed from text; a value that fails to parse
                        // throws and stops the loop, keeping rows already written. Add and update
                        // results are not checked.
                        if (LocalDT.Rows.Count <= 0)
                        {
                            //展会在本地表中不能获取到则加入到本地表中
                            AddRecord(int.Parse(dr["id"].ToString()), dr["ExpoName"].ToString()
                                            , DateTime.Parse(dr["BeginDate"].ToString()), DateTime.Parse(dr["EndDate"].ToString()));
                        }
                        else
                        {
                            //展会在本地表中存在则更新本地表
                            UpdateRecord(int.Parse(dr["id"].ToString()), dr["ExpoName"].ToString()
                                            , DateTime.Parse(dr["BeginDate"].ToString()), DateTime.Parse(dr["EndDate"].ToString()));
                        }
                    }
                }
            }

        }
    }
}
