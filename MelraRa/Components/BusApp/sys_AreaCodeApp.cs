/*
 * Looks up area codes in the local system.mdb database: codes starting with a digit go to
 * sys_AreaCode or sys_AreaCode_All, all others to Sys_Country. DrToEnt maps sys_AreaCode rows into
 * sys_AreaCodeEnt objects for GetEntList and GetEntByAreaCode. GetAreaName splits a code into its
 * parent prefixes, fetches each level's name through GetFieldValue and joins the names with
 * dashes. Every query first copies this class's connectionString into the static DbHelperOleDb,
 * which other classes point at their own databases, so that assignment must stay ahead of each
 * query.
 */
using System;
using System.Web;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using MelraRa.Components;
using MelraRa.Components.Entity;
using Maticsoft.DBUtility;
using System.Management;

namespace MelraRa.Components.BusApp
{
    /// <summary>
    /// sys_AreaCodeApp 的摘要说明
    /// </summary>
    public class sys_AreaCodeApp
    {
        /// <summary>
        /// 区域编码数据库
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\SysData\system.mdb";

        /// <summary>
        /// All members are static; an instance carries no state.
        /// </summary>
        public sys_AreaCodeApp()
        { }

        /// <summary>
        /// Returns null when the row's first column is DBNull; other null columns become 0, an
        /// empty string or false. id and DelStatus are unboxed directly, so those columns must hold
        /// an Int32 and a bool.
        /// </summary>
        public static sys_AreaCodeEnt DrToEnt(DataRow dr)
        {
            if (dr[0] != DBNull.Value)
            {
                sys_AreaCodeEnt Ent = new sys_AreaCodeEnt();                
                Ent.id = dr["id"] == DBNull.Value ? 0 : (int)dr["id"];
                Ent.AreaCode = dr["AreaCode"] == DBNull.Value ? "" : dr["AreaCode"].ToString();
                Ent.AreaName = dr["AreaName"] == DBNull.Value ? "" : dr["AreaName"].ToString();
                Ent.DelStatus = dr["DelStatus"] == DBNull.Value ? false : (bool)dr["DelStatus"];                
                return Ent;
            }
            else
            {
                return null;
            }
        }

        public static List<sys_AreaCodeEnt> GetEntList(string strWhere)
        {
            DbHelperOleDb.connectionString = connectionString;
            // strWhere is appended verbatim, so it must be a complete, non-empty SQL condition
            // with any quoting already done by the caller.
            DataSet ds = DbHelperOleDb.Query("Select * from sys_AreaCode where " + strWhere);
            DataTable dt = ds.Tables[0];
            List<sys_AreaCodeEnt> list = new List<sys_AreaCodeEnt>();
            int k = dt.Rows.Count;
            // Zero matching rows give null rather than an empty list, so callers must check for
            // null before iterating.
            if (k > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // An entry can be null when a row's first column is DBNull, since DrToEnt
                    // returns null for those rows.
                    list.Add(DrToEnt(dr));
                }
                return list;
            }
            else { return null; }
        }

        public static sys_AreaCodeEnt GetEntByAreaCode(string AreaCode)
        {
            DbHelperOleDb.connectionString = connectionString;

            // Single quotes are doubled so the code stays one SQL string literal, and a null code
            // is searched as an empty one.
            DataSet dset = DbHelperOleDb.Query("Select * from sys_AreaCode where AreaCode='" + (AreaCode ?? "").Replace("'", "''") + "'");
            DataTable dt = dset.Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            // If several rows share the code, only the first one returned is used.
            return DrToEnt(dt.Rows[0]);
        }

        /// <summary>
        /// 验证编码是否为中国大陆区划体系
        /// </summary>
        /// <param name="AreaCode">区域编码</param>
        /// <returns></returns>
        public static bool IsChinaArea(string AreaCode)
        {
            bool tmp = false;
            // An empty code never counts; a null code throws on Length. The test is whether the
            // first character is an ASCII digit, bytes 48 to 57 being '0' to '9'. A non-ASCII
            // first character encodes to the replacement '?' and fails the test.
            if (AreaCode.Length > 0)
            {
                ASCIIEncoding AsciiEncoding = new ASCIIEncoding();
                int asciicode = AsciiEncoding.GetBytes(AreaCode.Substring(0, 1))[0];
                if (asciicode >= 48 && asciicode <= 57)
                    tmp = true;
            }
            return tmp;
        }

        /// <summary>
        /// 根据6位区域编码返回区域全名
        /// </summary>
        /// <param name="AreaCode">6位区域编码</param>
        /// <returns></returns>
        public static string GetAreaName(string AreaCode)
        {
            string Area1, Area2, Area3, Area4, Area5;
            string Area1Name, Area2Name, Area3Name, Area4Name, Area5Name;
            Area1 = Area2 = Area3 = Area4 = Area5 = "";
            Area1Name = Area2Name = Area3Name = Area4Name = Area5Name = "";
            string AreaCodeTable = "";
            // Digit-led codes use levels of 2, 4, 6, 9 and more digits. Other codes use
            // Sys_Country with fixed 3-character levels.
            if (IsChinaArea(AreaCode))
            {
                AreaCodeTable = "sys_AreaCode";
                // A digit-led code shorter than 6 characters returns null, while the other paths
                // return an empty string when nothing matches.
                if (AreaCode.Length >= 6)    //必填编码
                {
                    // A code longer than 6 digits is looked up in sys_AreaCode_All at every level,
                    // including its 6-digit parents.
                    if (AreaCode.Length > 6)
                        AreaCodeTable = "sys_AreaCode_All";
                    // For example "320000" has 0000 in positions 2 to 5 and becomes Area1 alone. A
                    // longer code with those zeros is also taken whole as a single level.
                    if (AreaCode.Substring(2, 4) == "0000")
                    {
                        Area1 = AreaCode;
                    }
                    else if (AreaCode.Substring(4, 2) == "00")
                    {
                        // For example "320100" gives Area1 "320000" and Area2 "320100".
                        Area1 = string.Format("{0}0000", AreaCode.Substring(0, 2));
                        Area2 = string.Format("{0}00", AreaCode.Substring(0, 4));
                        // A longer code here is a town under a city that has no county level.
                        if (AreaCode.Length > 6)
                            Area3 = AreaCode;
                    }
                    else if (AreaCode.Length == 6)
                    {
                        // For example "320105" gives "320000", "320100" and "320105" as its three
                        // levels.
                        Area1 = string.Format("{0}0000", AreaCode.Substring(0, 2));
                        Area2 = string.Format("{0}00", AreaCode.Substring(0, 4));
                        Area3 = AreaCode;
                    }
                    else if (AreaCode.Length == 9)
                    {
                        // For example "320105001" adds its 6-digit parent "320105" as Area3 and
                        // itself as Area4.
                        Area1 = string.Format("{0}0000", AreaCode.Substring(0, 2));
                        Area2 = string.Format("{0}00", AreaCode.Substring(0, 4));
                        Area3 = AreaCode.Substring(0, 6);
                        Area4 = AreaCode;
                    }
                    else
                    {
                        // Reached by longer digit codes whose length is not 9. The first 9
                        // characters become Area4, which needs a code of at least 9 characters,
                        // and the whole code becomes Area5.
                        Area1 = string.Format("{0}0000", AreaCode.Substring(0, 2));
                        Area2 = string.Format("{0}00", AreaCode.Substring(0, 4));
                        Area3 = AreaCode.Substring(0, 6);
                        Area4 = string.Format("{0}", AreaCode.Substring(0, 9));
                        Area5 = AreaCode;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // Codes not led by a digit split into 3-character levels, e.g. a 9-character code
                // gives prefixes of 3, 6 and 9. Any length other than 3, 6, 9, 12 or 15 leaves
                // every level empty and yields an empty name.
                AreaCodeTable = "Sys_Country";
                if (AreaCode.Length == 3)
                {
                    Area1 = AreaCode;
                }
                else if (AreaCode.Length == 6)
                {
                    Area1 = AreaCode.Substring(0, 3);
                    Area2 = AreaCode;
                }
                else if (AreaCode.Length == 9)
                {
                    Area1 = AreaCode.Substring(0, 3);
                    Area2 = AreaCode.Substring(0, 6);
                    Area3 = AreaCode;
                }
                else if (AreaCode.Length == 12)
                {
                    Area1 = AreaCode.Substring(0, 3);
                    Area2 = AreaCode.Substring(0, 6);
                    Area3 = AreaCode.Substring(0, 9);
                    Area4 = AreaCode;
                }
                else if (AreaCode.Length == 15)
                {
                    Area1 = AreaCode.Substring(0, 3);
                    Area2 = AreaCode.Substring(0, 6);
                    Area3 = AreaCode.Substring(0, 9);
                    Area4 = AreaCode.Substring(0, 12);
                    Area5 = AreaCode;
                }
            }
            if (Area1 != "")
            {
                // The top level name is used as is; each lower level below gets a leading dash.
                Area1Name = GetFieldValue(AreaCodeTable, "AreaCode", Area1, "AreaName");
            }
            if (Area2 != "")
            {
                Area2Name = GetFieldValue(AreaCodeTable, "AreaCode", Area2, "AreaName");
                // A stored name of "-" drops that level. A missing record gives an empty name,
                // which still adds a lone "-".
                Area2Name = Area2Name == "-" ? "" : string.Format("-{0}", Area2Name);
            }
            if (Area3 != "")
            {
                Area3Name = GetFieldValue(AreaCodeTable, "AreaCode", Area3, "AreaName");
                Area3Name = Area3Name == "-" ? "" : string.Format("-{0}", Area3Name);
            }
            if (Area4 != "")
            {
                Area4Name = GetFieldValue(AreaCodeTable, "AreaCode", Area4, "AreaName");
                Area4Name = Area4Name == "-" ? "" : string.Format("-{0}", Area4Name);
            }
            if (Area5 != "")
            {
                Area5Name = GetFieldValue(AreaCodeTable, "AreaCode", Area5, "AreaName");
                Area5Name = Area5Name == "-" ? "" : string.Format("-{0}", Area5Name);
            }
            string RetValue = string.Format("{0}{1}{2}{3}{4}", Area1Name, Area2Name, Area3Name, Area4Name, Area5Name);
            // Wrapping in dashes lets a level be matched as a whole segment even at either end.
            // For example names A, 市辖区 and C give "-A-市辖区-C-", which becomes "-A-C-" after the
            // Replace and "A-C" once the outer dashes are cut.
            RetValue = "-" + RetValue + "-";
            RetValue = RetValue.Replace("-市辖区-", "-").Replace("-县-", "-");
            // Strips the two added dashes; when no names were found the string is "--", which
            // leaves an empty result.
            RetValue = RetValue.Substring(1, RetValue.Length - 2);
            return RetValue;
        }

        /// <summary>
        ///  根据代码读取区域名称
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="FieldName">关键字字段名</param>
        /// <param name="FieldValue">指定记录的关键字字段值</param>
        /// <param name="ReturnFieldName">返回字段名</param>
        /// <returns></returns>
        public static string GetFieldValue(string TableName, string FieldName, string FieldValue, string ReturnFieldName)
        {
            // Points the shared static DbHelperOleDb at system.mdb, since WebService sets it to
            // CardList.mdb for its own queries.
            DbHelperOleDb.connectionString = connectionString;            
            string RetValue = "";
            // Only FieldValue is quoted and escaped; TableName, FieldName and ReturnFieldName are
            // pasted in as given, so they must be valid identifiers.
            string sqlstr = "select " + ReturnFieldName + " from " + TableName + " where " + FieldName + "='" + (FieldValue ?? "").Replace("'", "''") + "'";
            DataSet RDataSet = DbHelperOleDb.Query(sqlstr);
            if (RDataSet != null)
            {
                DataTable rdt = RDataSet.Tables[0];
                // Takes the first column of the first row. A DBNull value becomes an empty string,
                // the same as no row at all.
                if (rdt.Rows.Count > 0)
                    RetValue = rdt.Rows[0][0].ToString();
            }
            return RetValue;
        }

    }
}
