/*
 * Wraps the generated SOAP proxy WebService_MelraRa.WebService. Every call builds a fresh proxy,
 * attaches a SecuritySoapHeader filled from the two constants below, forwards its arguments and
 * returns the server's result unchanged. IsExistsWebService and CheckUrlVisit probe reachability
 * over plain HTTP. WriteCardSyncToWeb first checks that a card exists on the server, then pushes
 * the local entity converted by ConvertEnt. The Card_CollectList methods read the not-yet-uploaded
 * rows of the local UserList table in CardList.mdb and send them one by one. They set UploadFlag
 * to 1 for each row the server accepts, so unsent rows are retried on the next run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelraRa.Components.Entity;

namespace MelraRa.Components.BusApp
{
    /// <summary>
    ///WebService 的摘要说明
    /// </summary>
    public class WebService
    {
        #region 指定远程WebService密码
        //for webservice login password and username
        private const string InvokeUserName = "MelraRa";
        /// <summary>
        /// Sent with InvokeUserName in the SOAP header of every proxy call except GetVersion, so
        /// changing either constant changes the credentials of all calls at once.
        /// </summary>
        private const string InvokeUserPwd = "YOUR_WEBSERVICE_PASSWORD";
        #endregion




        /// <summary>
        /// Holds no state: every member is static, so callers use the class name rather than an
        /// instance.
        /// </summary>
        public WebService()
        {
        }

        /// <summary>
        /// 判断webservice是否存在
        /// </summary>
        /// <returns></returns>
        public static bool IsExistsWebService()
        {
            // The URL comes from the WebServiceURL app setting. If the key is missing, url is null
            // and WebRequest.Create throws, which the catch below turns into false.
            string url = System.Configuration.ConfigurationSettings.AppSettings["WebServiceURL"];
            try
            {

                System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                // Timeout is in milliseconds, so the probe waits at most 6 seconds for a response
                // before throwing.
                wReq.Timeout = 6000;
                // Any response counts as reachable. An HTTP error status makes GetResponse throw a
                // WebException instead, so the probe reports false.
                System.Net.WebResponse wResp = wReq.GetResponse();
                wResp.Close();
                return true;

            }
            catch
            {

                // Catches every exception type, so no failure of the probe escapes to the caller.
                // Card_CollectListToWeb(string) uses this to return early when the server cannot
                // be reached.
                return false;

            }
        }


        /// <summary>
        /// 判断WEB URL是否能正常访问
        /// </summary>
        /// <returns></returns>
        public static bool CheckUrlVisit(string url)
        {
            try
            {
                // The cast assumes an http or https URL: another scheme yields a different
                // WebRequest type and an InvalidCastException, which is not caught here. No
                // timeout is set, so the HttpWebRequest default applies.
                System.Net.HttpWebRequest req =
                  (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                System.Net.HttpWebResponse res =
                  (System.Net.HttpWebResponse)req.GetResponse();
                // Only status 200 counts. Other success codes such as 204 close the response and
                // fall through to the final false.
                if (res.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    res.Close();
                    return true;
                }
                res.Close();
            }
            catch (System.Net.WebException)
            {
                // Only WebException is caught: unreachable hosts and error statuses give false,
                // while a malformed URL still throws to the caller.
                return false;
            }
            return false;
        }


        #region 同步名片信息到WEB服务器
        /// <summary>
        /// 同步名片信息到WEB服务器
        /// </summary>
        /// <param name="_Card"></param>
        /// <param name="BuildMelraRaUserID"></param>
        /// <returns></returns>
        public static bool WriteCardSyncToWeb(Entity.UserListEnt _Card, int BuildMelraRaUserID,ref string strError)
        {
            // Cleared first, so a true result always leaves strError empty.
            strError = "";

            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // The server copy is used only as an existence check. A null result means the card ID
            // is unknown there, and nothing is updated.
            WebService_MelraRa.UserListEnt ServerUserListEnt = WS.GetEntByCardID(_Card.CardID);

            if (ServerUserListEnt == null)
            {
                // The message embeds the card ID in parentheses, e.g. CardID 12345 gives "(12345)"
                // followed by the invalid-card text.
                strError = "("+_Card.CardID + ")当前名片无效！";
                return false;
            }

            // The record sent is built entirely from the local card plus the caller's
            // BuildMelraRaUserID; values already held on the server are not merged in.
            WebService_MelraRa.UserListEnt _UserEnt = ConvertEnt(_Card);
            _UserEnt.BuildMelraRaUserID = BuildMelraRaUserID;

            // A false from the server is reported as a communication failure. Exceptions thrown by
            // the proxy, such as a network error, are not caught and reach the caller.
            if (!WS.UserList_UpdateRecord(_UserEnt))
            {
                strError = "无法与服务器通讯！";
                return false;
            }

            return true;

        }



        /// <summary>
        /// Copies the card fields one by one into the proxy's entity type. The local fields id,
        /// SendCardDate, GetDate, FlagContent, ClassName, Flag, SponsorID, SponsorName, S8Code,
        /// GroupID and GetLocation are not copied, so a field added to both entity types also needs
        /// a line here to be synced.
        /// </summary>
        public static WebService_MelraRa.UserListEnt ConvertEnt(Entity.UserListEnt _Card)
        {
            WebService_MelraRa.UserListEnt _ent = new MelraRa.WebService_MelraRa.UserListEnt();
            _ent.CardID = _Card.CardID;
            _ent.PersonType = _Card.PersonType;
            _ent.UserName = _Card.UserName;
            _ent.Sex = _Card.Sex;
            _ent.Job = _Card.Job;
            _ent.AreaCode = _Card.AreaCode;
            _ent.CompanyType = _Card.CompanyType;

            _ent.CompanyName = _Card.CompanyName;
            _ent.Address = _Card.Address;
            _ent.PostCode = _Card.PostCode;
            _ent.Tel = _Card.Tel;
            _ent.Fax = _Card.Fax;
            _ent.email = _Card.email;
            _ent.url = _Card.url;
            _ent.QQ = _Card.QQ;
            _ent.IM1Type = _Card.IM1Type;
            _ent.IM1 = _Card.IM1;
            _ent.IM2Type = _Card.IM2Type;
            _ent.IM2 = _Card.IM2;
            _ent.MobileTel = _Card.MobileTel;
            _ent.CompanyProfile = _Card.CompanyProfile;
            _ent.Memo = _Card.Memo;

            _ent.ExpoName = _Card.ExpoName;

            _ent.VisitorType = _Card.VisitorType;
            _ent.ExhibitionSiteNo = _Card.ExhibitionSiteNo;
            _ent.VisitorPurpose = _Card.VisitorPurpose;
            _ent.ExhibitorType = _Card.ExhibitorType;
            _ent.BuyInfo = _Card.BuyInfo;
            _ent.SalesInfo = _Card.SalesInfo;
            _ent.CooperationInfo = _Card.CooperationInfo;
            _ent.CardSenderNo = _Card.CardSenderNo;

            return _ent;

        }


        /// <summary>
        /// 指定名片号是否有效并且是已经下载了的；
        /// </summary>
        /// <param name="CardID"></param>
        /// <returns></returns>
        public static bool IsExistsCardID(string CardID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // Returns the server's answer directly; no local check or caching is done.
            return WS.IsExistsCardID(CardID);

        }


        /// <summary>
        /// 根据名片ID获取
        /// </summary>
        /// <param name="CardID"></param>
        /// <returns></returns>
        public static WebService_MelraRa.UserListEnt GetCardEntByCardID(string CardID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // Passes the server's result straight through. WriteCardSyncToWeb calls the same proxy
            // method and treats a null result as an invalid card, so callers here should expect
            // null too.
            return WS.GetEntByCardID(CardID);

        }



        /// <summary>
        ///更新名片初始化到web上
        /// </summary>
        /// <param name="CardID"></param>
        /// <param name="BuildUKeyCode"></param>
        /// <param name="S50"></param>
        /// <returns></returns>
        public static bool WriteCardIDToWeb(string CardID,string BuildUKeyCode,bool S50)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;
            // CardID, BuildUKeyCode and S50 are forwarded unchanged to CardDefault, and the bool
            // returned is the server's.
            return WS.CardDefault(CardID, BuildUKeyCode, S50);
        }


        public static bool UpdateSponsorID(string CardID, int SponsorID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;
            // Forwards the new sponsor ID for the card and returns the server's bool result
            // unchanged.
            return WS.UpdateSponsorID(CardID, SponsorID);
        }

        #endregion

        #region UKEY相关


        /// <summary>
        /// 从WEB上读取一个UKeyCode
        /// </summary>
        /// <returns></returns>
        public static string UKeyToWeb(string LoginUserID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;
            // Calls UKey_AddRecord for the given login and returns the string the server sends
            // back.
            return WS.UKey_AddRecord(LoginUserID);
        }




        #endregion

        #region 主办单位、会议商

        public static System.Data.DataTable GetSponsorList()
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;
            // The DataTable is rebuilt from the SOAP response, so edits to it stay local and are
            // not written back to the server.
            return WS.GetSponsorList();
        }
        #endregion

        #region 授权管理

        public static int GetAllowDefaultCardCount(string UKeyCode)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            WebService_MelraRa.UKey_ListEnt _ent= WS.GetEntByUKeyCode(UKeyCode);
            // An unknown UKey code yields 0 rather than null or an error, so callers cannot tell a
            // missing key from a key allowed no cards.
            if (_ent == null)
                return 0;
            else
                return _ent.AllowDefaultCardCount;
        }



        /// <summary>
        /// 授权制作UKEY登陆
        /// </summary>
        /// <returns></returns>
        public static bool UKey_ManagerLogin(string LoginUserID, string LoginPassword, ref string ErrorMessage)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // ErrorMessage is passed by reference straight through to the proxy, so whatever the
            // server writes into it reaches the caller.
            return WS.UKeyManagerLogin(LoginUserID, LoginPassword, ref ErrorMessage);
        }


        /// <summary>
        /// 获取用户可以新建UKEY的数量
        /// </summary>
        /// <param name="LoginUserID"></param>
        /// <returns></returns>
        public static int GetAllowBuildUKeyCount(string LoginUserID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            WebService_MelraRa.Admin_UserEnt _ent=WS.GetAdminUserEntByLoginUserID(LoginUserID);
            int AllowBuildUKeyCount=0;
            // Same null-to-zero rule as GetAllowDefaultCardCount: an unknown login reads as
            // allowed to build no UKeys.
            if (_ent != null)
                AllowBuildUKeyCount = _ent.AllowBuildUKeyCount;

            return AllowBuildUKeyCount;
        }


        /// <summary>
        /// 更新可以授权的UKEY
        /// </summary>
        /// <param name="LoginUserID"></param>
        /// <param name="AllowBuildUKeyCount"></param>
        public static void UpdateAllowBuildUKeyCount(string LoginUserID,int AllowBuildUKeyCount)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // This method returns nothing, so the caller learns of a failure only if the proxy
            // throws.
            WS.UpdateAllowBuildUKeyCount(LoginUserID, AllowBuildUKeyCount);

        }
        #endregion



        #region 同步采集到的名片到WEB

        /// <summary>
        /// Uploads every UserList row whose UploadFlag is 0 and whose CardID is not "-", tagged
        /// with the given UKey code. It returns quietly when IsExistsWebService fails, when the
        /// query yields no DataSet, or when no rows are pending.
        /// </summary>
        public static void Card_CollectListToWeb(string UKeyCode)
        {
            //如果没有网络服务器则直接退出
            if (!IsExistsWebService()) return;


            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // The CardID<>'-' filter belongs to this overload only; the two CardListToWeb variants
            // below send those rows too.
            string strSQL = "select id,CardID,GetDate,ClassName,FlagContent,Flag,S8Code from UserList where UploadFlag=0 and CardID<>'-'";
            
            // DbHelperOleDb keeps one static connection string that other classes such as
            // sys_AreaCodeApp also set, so it is pointed at CardList.mdb before each query. The
            // ExecuteSql updates in the loop reuse it.
            Maticsoft.DBUtility.DbHelperOleDb.connectionString=connectionString;
            DataSet ds = Maticsoft.DBUtility.DbHelperOleDb.Query(strSQL);
            if (ds == null) return;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count <= 0) return;

            //注意：如果本名片也是采集来的，则不要忽略
            foreach (DataRow dr in dt.Rows)
            {
                // GetDate must hold a value Convert.ToDateTime can parse, because a null column
                // becomes an empty string and throws. A null Flag is sent as 0. An exception here
                // stops the loop, leaving later rows at UploadFlag 0.
                bool b=WS.Card_CollectListAddRecord2(UKeyCode, dr["S8Code"].ToString(), dr["CardID"].ToString(), Convert.ToDateTime(dr["GetDate"].ToString()), dr["ClassName"].ToString(), dr["FlagContent"].ToString(), dr["Flag"] == System.DBNull.Value ? 0 : int.Parse(dr["Flag"].ToString()));
                if (b)
                {
                    // Only rows the server accepted are marked, so a rejected row keeps UploadFlag
                    // 0 and is sent again on the next call.
                    Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql(string.Format("update UserList set UploadFlag=1 where id={0}", dr["id"]));
                }
            }

        }


        /// <summary>
        /// 当前会展同步采集到的名片到WEB
        /// 【记录同步过去】
        /// </summary>
        public static void Card_CollectListToWeb()
        {
            // Without settings there is no login or current expo, so the upload falls back to the
            // UKey overload with the fixed code "A00000". That path also adds its reachability
            // probe and its CardID filter.
            SettingsEnt _ent = SettingsApp.GetEnt();
            if (_ent == null)
            {
                Card_CollectListToWeb("A00000");
                return;
            }

            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // Unlike the UKey overload, this query keeps rows whose CardID is "-", and no
            // reachability probe runs first, so an unreachable server shows up as an exception
            // from the proxy.
            string strSQL = "select id,CardID,GetDate,ClassName,FlagContent,Flag,S8Code from UserList where UploadFlag=0";
            Maticsoft.DBUtility.DbHelperOleDb.connectionString = connectionString;
            DataSet ds = Maticsoft.DBUtility.DbHelperOleDb.Query(strSQL);
            if (ds == null) return;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count <= 0) return;

            //注意：如果本名片也是采集来的，则不要忽略
            foreach (DataRow dr in dt.Rows)
            {
                // The second argument is always an empty string here. Rows are tagged with the
                // saved login and the current expo ID from settings.
                bool b = WS.CardListToWeb(_ent.LoginUserID, "", dr["S8Code"].ToString(), dr["CardID"].ToString(), Convert.ToDateTime(dr["GetDate"].ToString()), dr["ClassName"].ToString(), dr["FlagContent"].ToString(), dr["Flag"] == System.DBNull.Value ? 0 : int.Parse(dr["Flag"].ToString()),_ent.CurrentExpoID);
                if (b)
                {
                    Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql(string.Format("update UserList set UploadFlag=1 where id={0}", dr["id"]));
                }
            }

        }


        /// <summary>
        /// Same upload as the parameterless overload, but the caller supplies the login. When
        /// settings are missing, the expo ID sent is 0 instead of falling back to the UKey path.
        /// </summary>
        public static void Card_CollectListToWebByLoginUserID(string LoginUserID)
        {

            int CurrentExpoID = 0;

            SettingsEnt _ent = SettingsApp.GetEnt();
            if (_ent != null)
            {
                CurrentExpoID = _ent.CurrentExpoID;
            }

            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            string strSQL = "select id,CardID,GetDate,ClassName,FlagContent,Flag,S8Code from UserList where UploadFlag=0";
            Maticsoft.DBUtility.DbHelperOleDb.connectionString = connectionString;
            DataSet ds = Maticsoft.DBUtility.DbHelperOleDb.Query(strSQL);
            if (ds == null) return;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count <= 0) return;

            //注意：如果本名片也是采集来的，则不要忽略
            foreach (DataRow dr in dt.Rows)
            {
                bool b = WS.CardListToWeb(LoginUserID, "", dr["S8Code"].ToString(), dr["CardID"].ToString(), Convert.ToDateTime(dr["GetDate"].ToString()), dr["ClassName"].ToString(), dr["FlagContent"].ToString(), dr["Flag"] == System.DBNull.Value ? 0 : int.Parse(dr["Flag"].ToString()), CurrentExpoID);
                if (b)
                {
                    // A successful send sets UploadFlag to 1 for that row alone, so if the loop
                    // stops partway, rows already marked are not sent again.
                    Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql(string.Format("update UserList set UploadFlag=1 where id={0}", dr["id"]));
                }
            }

        }



        #endregion



        /// <summary>
        /// Passes the login pair to GetMelraRaUserEnt and returns the proxy entity unchanged; no
        /// local validation is made.
        /// </summary>
        public static WebService_MelraRa.MelraRa_UserEnt GetMelraRaUserEntByLogin(string LoginUserID, string LoginPassword)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            return WS.GetMelraRaUserEnt(LoginUserID, LoginPassword);
        }


        public static DataSet GetExpoListDS()
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            return WS.GetExpoListDS();
        }



        /// <summary>
        /// Maps the given ExpoID through the server's GetLanvibexExpoID and returns its int
        /// unchanged.
        /// </summary>
        public static int GetLanvibexExpoID(int ExpoID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            return WS.GetLanvibexExpoID(ExpoID);
        }

        /// <summary>
        /// 获取指定用户用已经制作的名片数
        /// </summary>
        /// <param name="MelraRaUserID"></param>
        public static int GetBuildCardCounts(int MelraRaUserID)
        {

            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            // Returns the server's count for this user ID; GetSystemBuildCardCounts below gives
            // the total across all users.
            return WS.GetBuildCardCounts(MelraRaUserID);

        }

        /// <summary>
        /// 整个系统已经制作的名片数
        /// </summary>
        /// <returns></returns>
        public static int GetSystemBuildCardCounts()
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            return WS.GetSystemBuildCardCounts();
        }

        public static DataTable GetBuildCardDT(int MelraRaUserID)
        {
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            WS.SecuritySoapHeaderValue = new WebService_MelraRa.SecuritySoapHeader();
            WS.SecuritySoapHeaderValue.InvokeUserName = InvokeUserName;
            WS.SecuritySoapHeaderValue.InvokeUserPwd = InvokeUserPwd;

            return WS.GetBuildCardDT(MelraRaUserID);
        }

        public static string GetVersion()
        {
            // The only call made without the security header: InvokeUserName and InvokeUserPwd are
            // not sent.
            WebService_MelraRa.WebService WS = new MelraRa.WebService_MelraRa.WebService();
            return WS.GetVersion();
        }

        #region 访问名片WEB数据库相关
        /// <summary>
        /// Points at CardList.mdb in the UserData folder under the executable's directory. The
        /// Card_CollectList methods copy it into DbHelperOleDb before querying UserList.
        /// Application.StartupPath is read once, when the class is first initialised.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\UserData\\CardList.mdb";

        #endregion
    }
}
