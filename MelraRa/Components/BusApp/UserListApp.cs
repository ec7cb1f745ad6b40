/*
 * Reads and writes business-card rows in the UserList table of the same Jet database file that
 * ExpoListApp uses, setting DbHelperOleDb's shared static connection string before each call.
 * DrToEnt turns full rows into UserListEnt objects for GetEntList and GetEntByID, while writes are
 * built as SQL text with quotes handled per field. Cards carry a read state, counted by
 * GetCountsInfo and set by ReadFlag, and flag fields written by the Flag overloads.
 * UpdateUserListFromWeb fetches each local card from WebService by CardID and overwrites local
 * contact fields when the web SendCardDate is later; UpdateRecord stamps the current time into
 * SendCardDate, which feeds that comparison.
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
    /// UserListApp,提供对用户名片表的各种操作
    /// </summary>
    public class UserListApp
    {
        /// <summary>
        /// 定义连接字符串
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\" + "UserData\\CardList.mdb";

        /// <summary>
        /// All members are static; an instance holds no state.
        /// </summary>
        public UserListApp()
        {
        }
        /// <summary>
        /// 把DataRow转换成UserListEnt
        /// </summary>
        /// <param name="dr">一条包含用户名片信息的DataRow</param>
        /// <returns>一个UserListEnt实体</returns>
        public static UserListEnt DrToEnt(DataRow dr)
        {
            // Returns null when the row's first column is DBNull. Every column named below must
            // exist, and integer and boolean columns must hold Int32 and Boolean values, or the
            // indexer or cast throws; the rows used here come from Select * queries on UserList.
            if (dr[0] != DBNull.Value)
            {
                UserListEnt _Card = new UserListEnt();
                // Null text becomes an empty string, null numbers 0 and null booleans false;
                // SendCardDate keeps the raw column object and GetDate its text, each null when
                // absent.
                _Card.id = dr["id"] == DBNull.Value ? 0 : (int)dr["id"];
                _Card.CardID = dr["CardID"] == DBNull.Value ? "" : dr["CardID"].ToString();
                _Card.PersonType = dr["PersonType"] == DBNull.Value ? 0 : (int)dr["PersonType"];
                _Card.UserName = dr["UserName"] == DBNull.Value ? "" : dr["UserName"].ToString();
                _Card.Sex = dr["Sex"] == DBNull.Value ? false : (Boolean)dr["Sex"];
                _Card.Job = dr["Job"] == DBNull.Value ? "" : dr["Job"].ToString();
                _Card.AreaCode = dr["AreaCode"] == DBNull.Value ? "" : dr["AreaCode"].ToString();
                _Card.CompanyType = dr["CompanyType"] == DBNull.Value ? 0 : (int)dr["CompanyType"];
                _Card.CompanyName = dr["CompanyName"] == DBNull.Value ? "" : dr["CompanyName"].ToString();
                _Card.Address = dr["Address"] == DBNull.Value ? "" : dr["Address"].ToString();
                _Card.PostCode = dr["PostCode"] == DBNull.Value ? "" : dr["PostCode"].ToString();
                _Card.Tel = dr["Tel"] == DBNull.Value ? "" : dr["Tel"].ToString();
                _Card.Fax = dr["Fax"] == DBNull.Value ? "" : dr["Fax"].ToString();
                _Card.email = dr["email"] == DBNull.Value ? "" : dr["email"].ToString();
                _Card.url = dr["url"] == DBNull.Value ? "" : dr["url"].ToString();
                _Card.QQ = dr["QQ"] == DBNull.Value ? "" : dr["QQ"].ToString();
                _Card.IM1Type = dr["IM1Type"] == DBNull.Value ? 0 : (int)dr["IM1Type"];
                _Card.IM1 = dr["IM1"] == DBNull.Value ? "" : dr["IM1"].ToString();
                _Card.IM2Type = dr["IM2Type"] == DBNull.Value ? 0 : (int)dr["IM2Type"];
                _Card.IM2 = dr["IM2"] == DBNull.Value ? "" : dr["IM2"].ToString();
                _Card.MobileTel = dr["MobileTel"] == DBNull.Value ? "" : dr["MobileTel"].ToString();
                _Card.CompanyProfile = dr["CompanyProfile"] == DBNull.Value ? "" : dr["CompanyProfile"].ToString();
                _Card.Memo = dr["Memo"] == DBNull.Value ? "" : dr["Memo"].ToString();
                _Card.ExpoName = dr["ExpoName"] == DBNull.Value ? "" : dr["ExpoName"].ToString();
                _Card.VisitorType = dr["VisitorType"] == DBNull.Value ? false : (Boolean)dr["VisitorType"];
                _Card.ExhibitionSiteNo = dr["ExhibitionSiteNo"] == DBNull.Value ? "" : dr["ExhibitionSiteNo"].ToString();
                _Card.VisitorPurpose = dr["VisitorPurpose"] == DBNull.Value ? "" : dr["VisitorPurpose"].ToString();
                _Card.ExhibitorType = dr["ExhibitorType"] == DBNull.Value ? 0 : (int)dr["ExhibitorType"];
                _Card.BuyInfo = dr["BuyInfo"] == DBNull.Value ? "" : dr["BuyInfo"].ToString();
                _Card.SalesInfo = dr["SalesInfo"] == DBNull.Value ? "" : dr["SalesInfo"].ToString();
                _Card.CooperationInfo = dr["CooperationInfo"] == DBNull.Value ? "" : dr["CooperationInfo"].ToString();
                _Card.CardSenderNo = dr["CardSenderNo"] == DBNull.Value ? "" : dr["CardSenderNo"].ToString();
                _Card.SendCardDate = dr["SendCardDate"] == DBNull.Value ? null : dr["SendCardDate"];
                _Card.GetDate = dr["GetDate"] == DBNull.Value ? null : dr["GetDate"].ToString();
                _Card.FlagContent = dr["FlagContent"] == DBNull.Value ? "" : dr["FlagContent"].ToString();
                _Card.ClassName = dr["ClassName"] == DBNull.Value ? "" : dr["ClassName"].ToString();
                _Card.Flag = dr["Flag"] == DBNull.Value ? 0 : (int)dr["Flag"];
                _Card.SponsorID = dr["SponsorID"] == DBNull.Value ? 0 : (int)dr["SponsorID"];
                _Card.SponsorName = dr["SponsorName"] == DBNull.Value ? "" : dr["SponsorName"].ToString();
                _Card.S8Code = dr["S8Code"] == DBNull.Value ? "" : dr["S8Code"].ToString();
                _Card.GroupID = dr["GroupID"] == DBNull.Value ? 0 : (int)dr["GroupID"];
                _Card.GetLocation = dr["GetLocation"] == DBNull.Value ? "" : dr["GetLocation"].ToString();
                return _Card;
            }
            return null;

        }
        /// <summary>
        /// 依据条件获取多个用户名片信息
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>符合查询条件的名片列表</returns>
        public static List<UserListEnt> GetEntList(string strWhere)
        {
            DbHelperOleDb.connectionString = connectionString;
            // The caller writes the full condition; "1=1" returns every card.
            DataSet ds = DbHelperOleDb.Query("Select * from UserList where " + strWhere);
            DataTable dt = ds.Tables[0];
            List<UserListEnt> UserListList = new List<UserListEnt>();
            int i = dt.Rows.Count;
            // Empty results give null, not an empty list, and an entry is null wherever DrToEnt
            // rejected a row.
            if (i > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    UserListList.Add(UserListApp.DrToEnt(dr));
                }
                return UserListList;
            }
            return null;
        }
        /// <summary>
        /// 依据ID号获取用户名片信息
        /// </summary>
        /// <param name="strID">记录的ID</param>
        /// <returns>一个包含用户名片信息的用戶名片实体</returns>
        public static UserListEnt GetEntByID(string strID)
        {
            DbHelperOleDb.connectionString = connectionString;
            // Non-numeric strID throws from int.Parse before the query; unlike the ExpoList
            // lookup, a null DataSet or table also yields null.
            DataSet ds = DbHelperOleDb.Query("Select * from UserList where id=" + int.Parse(strID).ToString());
            if (ds == null)
                return null;
            DataTable dt = ds.Tables[0];
            if (dt == null || dt.Rows.Count == 0)
                return null;
            return UserListApp.DrToEnt(dt.Rows[0]);
        }
        /// <summary>
        /// 根据ID删除名片
        /// </summary>
        /// <param name="strID">记录的ID</param>
        /// <returns>删除成功返回True,失败返回False</returns>
        public static bool DeleteRecord(string strID)
        {
            DbHelperOleDb.connectionString = connectionString;
            // Uses the Jet form delete * from, with strID parsed first so non-numeric text throws;
            // true when at least one row was removed.
            int n = DbHelperOleDb.ExecuteSql("delete * from UserList where id=" + int.Parse(strID).ToString());
            return (n > 0);
        }
        /// <summary>
        /// 对名片进行标记
        /// </summary>
        /// <param name="id">名片id</param>
        /// <param name="Flag">标记值</param>
        /// <param name="FlagContent">标记内容</param>
        /// <returns>操作成功返回True,失败返回False</returns>
        public static bool Flag(int id, int Flag, string FlagContent, string ClassName)
        {
            DbHelperOleDb.connectionString = connectionString;
            // FlagContent's straight quotes become the typographic quote ‘, so the stored text
            // differs, while ClassName's are doubled and stored unchanged; a null ClassName is
            // written as empty, but a null FlagContent throws.
            int n = DbHelperOleDb.ExecuteSql("update UserList set FlagContent='" + FlagContent.Replace("'", "‘") + "',Flag=" + Flag.ToString() + ",ClassName='" + (ClassName ?? "").Replace("'", "''") + "' where id=" + id.ToString());
            return (n > 0);
        }
        public static bool Flag(int id, int Flag, string FlagContent, int GroupID)
        {
            DbHelperOleDb.connectionString = connectionString;
            // Same as the overload above but sets GroupID instead of ClassName, leaving ClassName
            // as it was.
            int n = DbHelperOleDb.ExecuteSql("update UserList set FlagContent='" + FlagContent.Replace("'", "‘") + "',Flag=" + Flag.ToString() + ",GroupID=" + GroupID.ToString() + " where id=" + id.ToString());
            return (n > 0);
        }
        /// <summary>
        /// 判断名片是否已经存在
        /// </summary>
        /// <param name="CardID">名片编号</param>
        /// <returns>已存在返回true，不存在返回false</returns>
        public static bool IsExistsCard(string CardID)
        {
            DbHelperOleDb.connectionString = connectionString;
            // A null CardID is searched as the empty string; the count is unboxed as int, and any
            // match returns true.
            int n = (int)DbHelperOleDb.GetSingle("select count(*) from UserList where CardID='" + (CardID ?? "").Replace("'", "''") + "'");
            return (n > 0);

        }
        /// <summary>
        /// 得到记录总数和未读记录数
        /// </summary>
        /// <param name="CardCounts">记录总数</param>
        /// <param name="NewCardCounts">未读记录数</param>
        public static void GetCountsInfo(ref int CardCounts, ref int NewCardCounts)
        {
            DbHelperOleDb.connectionString = connectionString;
            String strSql = "select count(*) from UserList";
            // The total and the unread count come from two separate queries; ReadFlag=0 marks
            // unread cards and ReadFlag sets 1.
            CardCounts = (int)DbHelperOleDb.GetSingle(strSql);
            strSql = "select count(*) from UserList where ReadFlag=0";
            NewCardCounts = (int)DbHelperOleDb.GetSingle(strSql);
        }
        /// <summary>
        /// 将未读记录变为已读
        /// </summary>
        /// <param name="id">名片id</param>
        public static void ReadFlag(int id)
        {
            DbHelperOleDb.connectionString = connectionString;
            // The affected-row count is ignored, so an unknown id passes silently.
            DbHelperOleDb.ExecuteSql("update UserList set ReadFlag=1 where id=" + id.ToString());
        }
        /// <summary>
        /// 依据本地已有CardID从网站数据库中更新本地信息
        /// </summary>
        public static void UpdateUserListFromWeb()
        {
            // Every local card is loaded; an empty table returns null and the sync does nothing.
            List<UserListEnt> UserListList = GetEntList("1=1");
            if (UserListList != null)
            {
                DbHelperOleDb.connectionString = connectionString;
                string strSql = "";
                foreach (UserListEnt ent in UserListList)
                {
                    WebService_MelraRa.UserListEnt entWebService;
                    // One web call per local card; a null result skips the card and leaves its row
                    // alone.
                    entWebService = WebService.GetCardEntByCardID(ent.CardID);
                    if (entWebService != null)
                    {//若需要更新
                        DateTime date1, date2;
                        // Convert.ToDateTime turns a null value into DateTime.MinValue, so a local
                        // card with no SendCardDate loses to any dated web card. Equal dates skip
                        // the update, and because the web date is copied into the local row, a
                        // later run skips the card until the web copy changes.
                        date1 = Convert.ToDateTime(entWebService.SendCardDate);
                        date2 = Convert.ToDateTime(ent.SendCardDate);
                        if (date1.CompareTo(date2) > 0)
                        {

                            // Only contact fields, both IM types and SendCardDate are rewritten;
                            // CardID, flags, class, group, read state and exhibition fields keep
                            // their local values. Rows are matched by CardID, so every row with
                            // that CardID changes.
                            strSql = "update UserList set PersonType={0},UserName='{1}',sex={2},Job='{3}',AreaCode='{4}',Companytype={5},Companyname='{6}',";
                            strSql = strSql + "Address='{7}',Postcode='{8}',Tel='{9}',Fax='{10}',Email='{11}',Url='{12}',QQ='{13}',IM1='{14}',Mobiletel='{15}',Companyprofile='{16}',";
                            strSql = strSql + "[Memo]='{17}',BuyInfo='{18}',IM1Type={19},IM2Type={20},IM2='{21}',SendCardDate='{22}' where CardID='" + (ent.CardID ?? "").Replace("'", "''") + "'";
                            // Web text has ' replaced by ’ and NUL characters removed before being
                            // quoted, AreaCode and PostCode are trimmed, and Sex is written as 1
                            // or 0; every web string field must be non-null or Replace throws.
                            strSql = string.Format(strSql,
                            entWebService.PersonType,
                            entWebService.UserName.Replace("'", "’").Replace("\0", ""),
                            entWebService.Sex == true ? "1" : "0",
                            entWebService.Job.Replace("'", "’").Replace("\0", ""),
                            entWebService.AreaCode.Trim().Replace("'", "’").Replace("\0", ""),
                            entWebService.CompanyType,
                            entWebService.CompanyName.Replace("'", "’").Replace("\0", ""),
                            entWebService.Address.Replace("'", "’").Replace("\0", ""),
                            entWebService.PostCode.Trim().Replace("'", "’").Replace("\0", ""),
                            entWebService.Tel.Replace("'", "’").Replace("\0", ""),
                            entWebService.Fax.Replace("'", "’").Replace("\0", ""),
                            entWebService.email.Replace("'", "’").Replace("\0", ""),
                            entWebService.url.Replace("'", "’").Replace("\0", ""),
                            entWebService.QQ.Replace("'", "’").Replace("\0", ""),
                            entWebService.IM1.Replace("'", "’").Replace("\0", ""),
                            entWebService.MobileTel.Replace("'", "’").Replace("\0", ""),
                            entWebService.CompanyProfile.Replace("'", "’").Replace("\0", ""),
                            entWebService.Memo.Replace("'", "’").Replace("\0", ""),
                            entWebService.BuyInfo.Replace("'", "’").Replace("\0", ""),
                            entWebService.IM1Type,
                            entWebService.IM2Type,
                            entWebService.IM2.Replace("'", "’").Replace("\0", ""),
                            entWebService.SendCardDate
                            );
                            // The result is not checked; a failed update leaves the row for the
                            // next run to try again.
                            DbHelperOleDb.ExecuteSql(strSql);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="_Card">1个UserListEnt实体</param>
        /// <returns>更新成功返回True，失败返回False</returns>
        public static bool UpdateRecord(UserListEnt _Card)
        {
            string strSql;
            // Same column list as the web sync, but keyed by id and filled from the entity's own
            // values. Every string field must be non-null; entities from DrToEnt meet this because
            // they map DBNull to an empty string.
            strSql = "update UserList set PersonType={0},UserName='{1}',sex={2},Job='{3}',AreaCode='{4}',Companytype={5},Companyname='{6}',";
            strSql = strSql + "Address='{7}',Postcode='{8}',Tel='{9}',Fax='{10}',Email='{11}',Url='{12}',QQ='{13}',IM1='{14}',Mobiletel='{15}',Companyprofile='{16}',";
            strSql = strSql + "[Memo]='{17}',BuyInfo='{18}',IM1Type={19},IM2Type={20},IM2='{21}',SendCardDate='{22}' where id=" + _Card.id.ToString();
            // SendCardDate ignores the entity's value and takes the current minute as yyyy-MM-dd
            // HH:mm, so a local edit counts as newer in UpdateUserListFromWeb unless the web date
            // is later still.
            strSql = string.Format(strSql,
            _Card.PersonType,
            _Card.UserName.Replace("'", "’").Replace("\0", ""),
            _Card.Sex == true ? "1" : "0",
            _Card.Job.Replace("'", "’").Replace("\0", ""),
            _Card.AreaCode.Trim().Replace("'", "’").Replace("\0", ""),
            _Card.CompanyType,
            _Card.CompanyName.Replace("'", "’").Replace("\0", ""),
            _Card.Address.Replace("'", "’").Replace("\0", ""),
            _Card.PostCode.Trim().Replace("'", "’").Replace("\0", ""),
            _Card.Tel.Replace("'", "’").Replace("\0", ""),
            _Card.Fax.Replace("'", "’").Replace("\0", ""),
            _Card.email.Replace("'", "’").Replace("\0", ""),
            _Card.url.Replace("'", "’").Replace("\0", ""),
            _Card.QQ.Replace("'", "’").Replace("\0", ""),
            _Card.IM1.Replace("'", "’").Replace("\0", ""),
            _Card.MobileTel.Replace("'", "’").Replace("\0", ""),
            _Card.CompanyProfile.Replace("'", "’").Replace("\0", ""),
            _Card.Memo.Replace("'", "’").Replace("\0", ""),
            _Card.BuyInfo.Replace("'", "’").Replace("\0", ""),
            _Card.IM1Type,
            _Card.IM2Type,
            _Card.IM2.Replace("'", "’").Replace("\0", ""),
            DateTime.Now.ToString("yyyy-MM-dd HH:mm")
            );
            DbHelperOleDb.connectionString = connectionString;
            int n = DbHelperOleDb.ExecuteSql(strSql);
            return (n > 0);
        }
    }


}
