// Stand-in for the maker's card service (WebService_MelraRa.asmx): its contract, one operation for
// each method of the program's SOAP client (WebService_MelraRa/Reference.cs), with the same names
// and parameter names, document/literal wrapped in the namespace MelraRa.WebService; and the work
// of each operation over the in-memory store. The client's SecuritySoapHeader is not checked.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using MelraRa.WebService_MelraRa;

namespace CardService
{
    [ServiceContract(Namespace = "MelraRa.WebService", Name = "WebServiceSoap")]
    public interface IWebService
    {
        [OperationContract(Action = "MelraRa.WebService/GetEntByCardID")]
        UserListEnt GetEntByCardID(string CardID);

        [OperationContract(Action = "MelraRa.WebService/UserList_UpdateRecord")]
        bool UserList_UpdateRecord(UserListEnt Ent);

        [OperationContract(Action = "MelraRa.WebService/IsExistsCardID")]
        bool IsExistsCardID(string CardID);

        [OperationContract(Action = "MelraRa.WebService/CardDefault")]
        bool CardDefault(string CardID, string BuildUKeyCode, bool S50);

        [OperationContract(Action = "MelraRa.WebService/UpdateSponsorID")]
        bool UpdateSponsorID(string CardID, int SponsorID);

        [OperationContract(Action = "MelraRa.WebService/UKey_AddRecord")]
        string UKey_AddRecord(string LoginUserID);

        [OperationContract(Action = "MelraRa.WebService/GetSponsorList")]
        [return: XmlElement("GetSponsorListResult")]
        DataTable GetSponsorList();

        [OperationContract(Action = "MelraRa.WebService/GetEntByUKeyCode")]
        UKey_ListEnt GetEntByUKeyCode(string UKeyCode);

        [OperationContract(Action = "MelraRa.WebService/UKeyManagerLogin")]
        bool UKeyManagerLogin(string LoginUserID, string LoginPassword, ref string ErrorMessage);

        [OperationContract(Action = "MelraRa.WebService/GetAdminUserEntByLoginUserID")]
        Admin_UserEnt GetAdminUserEntByLoginUserID(string LoginUserID);

        [OperationContract(Action = "MelraRa.WebService/UpdateAllowBuildUKeyCount")]
        void UpdateAllowBuildUKeyCount(string LoginUserID, int AllowBuildUKeyCount);

        [OperationContract(Action = "MelraRa.WebService/Card_CollectListAddRecord2")]
        bool Card_CollectListAddRecord2(string UKeyCode, string MachineCode, string BrushCardID, DateTime BrushDate, string ClassName, string FlagContent, int Flag);

        [OperationContract(Action = "MelraRa.WebService/CardListToWeb")]
        bool CardListToWeb(string LoginUserID, string CollectCardID, string MachineCode, string BrushCardID, DateTime BrushDate, string ClassName, string FlagContent, int Flag, int ExpoID);

        [OperationContract(Action = "MelraRa.WebService/GetMelraRaUserEnt")]
        MelraRa_UserEnt GetMelraRaUserEnt(string LoginUserID, string LoginPassword);

        [OperationContract(Action = "MelraRa.WebService/GetExpoListDS")]
        [return: XmlElement("GetExpoListDSResult")]
        DataSet GetExpoListDS();

        [OperationContract(Action = "MelraRa.WebService/GetLanvibexExpoID")]
        int GetLanvibexExpoID(int ExpoID);

        [OperationContract(Action = "MelraRa.WebService/GetBuildCardCounts")]
        int GetBuildCardCounts(int MelraRaUserID);

        [OperationContract(Action = "MelraRa.WebService/GetSystemBuildCardCounts")]
        int GetSystemBuildCardCounts();

        [OperationContract(Action = "MelraRa.WebService/GetBuildCardDT")]
        [return: XmlElement("GetBuildCardDTResult")]
        DataTable GetBuildCardDT(int MelraRaUserID);

        [OperationContract(Action = "MelraRa.WebService/GetVersion")]
        string GetVersion();
    }

    public class WebService : IWebService
    {
        private readonly CardStore store;
        private readonly ILogger<WebService> log;

        public WebService(CardStore store, ILogger<WebService> log)
        {
            this.store = store;
            this.log = log;
        }

        public UserListEnt GetEntByCardID(string CardID) => store.Use(s => s.Card(CardID));

        /// <summary>
        /// Writes a made card: the fields the client's WebService.ConvertEnt sends, and the user
        /// who made it; the card counts as sent now.
        /// </summary>
        public bool UserList_UpdateRecord(UserListEnt Ent) => store.Use(s =>
        {
            UserListEnt card = Ent == null ? null : s.Card(Ent.CardID);
            if (card == null)
                return false;
            card.PersonType = Ent.PersonType;
            card.UserName = Ent.UserName;
            card.Sex = Ent.Sex;
            card.Job = Ent.Job;
            card.AreaCode = Ent.AreaCode;
            card.CompanyType = Ent.CompanyType;
            card.CompanyName = Ent.CompanyName;
            card.Address = Ent.Address;
            card.PostCode = Ent.PostCode;
            card.Tel = Ent.Tel;
            card.Fax = Ent.Fax;
            card.email = Ent.email;
            card.url = Ent.url;
            card.QQ = Ent.QQ;
            card.IM1Type = Ent.IM1Type;
            card.IM1 = Ent.IM1;
            card.IM2Type = Ent.IM2Type;
            card.IM2 = Ent.IM2;
            card.MobileTel = Ent.MobileTel;
            card.CompanyProfile = Ent.CompanyProfile;
            card.Memo = Ent.Memo;
            card.ExpoName = Ent.ExpoName;
            card.VisitorType = Ent.VisitorType;
            card.ExhibitionSiteNo = Ent.ExhibitionSiteNo;
            card.VisitorPurpose = Ent.VisitorPurpose;
            card.ExhibitorType = Ent.ExhibitorType;
            card.BuyInfo = Ent.BuyInfo;
            card.SalesInfo = Ent.SalesInfo;
            card.CooperationInfo = Ent.CooperationInfo;
            card.CardSenderNo = Ent.CardSenderNo;
            card.BuildMelraRaUserID = Ent.BuildMelraRaUserID;
            card.SendCardDate = DateTime.Now;
            return true;
        });

        public bool IsExistsCardID(string CardID) => store.Use(s => s.Card(CardID) != null);

        /// <summary>Sets up a card number on a blank card: issues it if new, and notes the UKey that wrote it.</summary>
        public bool CardDefault(string CardID, string BuildUKeyCode, bool S50) => store.Use(s =>
        {
            UserListEnt card = s.Card(CardID) ?? s.AddCard(CardID);
            card.BuildUKeyCode = BuildUKeyCode;
            card.S50 = S50;
            card.BuildDate = DateTime.Now;
            return true;
        });

        public bool UpdateSponsorID(string CardID, int SponsorID) => store.Use(s =>
        {
            UserListEnt card = s.Card(CardID);
            if (card == null)
                return false;
            card.SponsorID = SponsorID;
            return true;
        });

        public string UKey_AddRecord(string LoginUserID) => store.Use(s =>
        {
            Admin_UserEnt admin = s.Admin(LoginUserID);
            return admin == null ? "" : s.AddUKey(admin.UserName).UKeyCode;
        });

        public DataTable GetSponsorList() => store.Use(s =>
        {
            DataTable dt = new DataTable("Sponsor");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("SponsorName", typeof(string));
            foreach (Sponsor sponsor in s.Sponsors)
                dt.Rows.Add(sponsor.id, sponsor.SponsorName);
            return dt;
        });

        public UKey_ListEnt GetEntByUKeyCode(string UKeyCode) => store.Use(s => s.UKey(UKeyCode));

        public bool UKeyManagerLogin(string LoginUserID, string LoginPassword, ref string ErrorMessage)
        {
            Admin_UserEnt admin = store.Use(s => s.Admin(LoginUserID));
            if (admin == null)
            {
                ErrorMessage = "用户名不存在！";
                return false;
            }
            if (admin.LoginPassword != LoginPassword)
            {
                ErrorMessage = "密码错误！";
                return false;
            }
            ErrorMessage = "";
            return true;
        }

        public Admin_UserEnt GetAdminUserEntByLoginUserID(string LoginUserID) => store.Use(s => s.Admin(LoginUserID));

        public void UpdateAllowBuildUKeyCount(string LoginUserID, int AllowBuildUKeyCount) => store.Use(s =>
        {
            Admin_UserEnt admin = s.Admin(LoginUserID);
            if (admin != null)
                admin.AllowBuildUKeyCount = AllowBuildUKeyCount;
            return admin != null;
        });

        public bool Card_CollectListAddRecord2(string UKeyCode, string MachineCode, string BrushCardID, DateTime BrushDate, string ClassName, string FlagContent, int Flag) => store.Use(s =>
        {
            if (s.UKey(UKeyCode) == null)
                return false;
            log.LogInformation("Collected card {BrushCardID} ({BrushDate}) recorded against UKey {UKeyCode}", BrushCardID, BrushDate, UKeyCode);
            s.AddCollected(new CollectedCard
            {
                UKeyCode = UKeyCode, MachineCode = MachineCode, BrushCardID = BrushCardID, BrushDate = BrushDate,
                ClassName = ClassName, FlagContent = FlagContent, Flag = Flag
            });
            return true;
        });

        /// <summary>
        /// Records a collected card against a signed-in user and the current expo; a card
        /// collected before anyone signed in (no user) is refused, so it stays to be sent later.
        /// </summary>
        public bool CardListToWeb(string LoginUserID, string CollectCardID, string MachineCode, string BrushCardID, DateTime BrushDate, string ClassName, string FlagContent, int Flag, int ExpoID) => store.Use(s =>
        {
            MelraRa_UserEnt user = s.User(LoginUserID);
            if (user == null)
                return false;
            log.LogInformation("Collected card {BrushCardID} ({BrushDate}) recorded against user {LoginUserID}, expo {ExpoID}", BrushCardID, BrushDate, LoginUserID, ExpoID);
            s.AddCollected(new CollectedCard
            {
                MelraRaUserID = user.id, ExpoID = ExpoID, CollectCardID = CollectCardID, MachineCode = MachineCode,
                BrushCardID = BrushCardID, BrushDate = BrushDate, ClassName = ClassName, FlagContent = FlagContent, Flag = Flag
            });
            return true;
        });

        /// <summary>Sign-in against the users of the data file (plain passwords: a stand-in).</summary>
        public MelraRa_UserEnt GetMelraRaUserEnt(string LoginUserID, string LoginPassword) => store.Use(s =>
        {
            MelraRa_UserEnt user = s.User(LoginUserID);
            if (user == null || user.Disabled || user.LoginPassword != LoginPassword)
                return null;
            user.LoginTimes++;
            user.LastLoginDate = user.CurrentLoginDate;
            user.CurrentLoginDate = DateTime.Now;
            return user;
        });

        public DataSet GetExpoListDS() => store.Use(s =>
        {
            DataTable dt = new DataTable("ExpoList");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("ExpoName", typeof(string));
            dt.Columns.Add("BeginDate", typeof(DateTime));
            dt.Columns.Add("EndDate", typeof(DateTime));
            foreach (Expo expo in s.Expos)
                dt.Rows.Add(expo.id, expo.ExpoName, expo.BeginDate, expo.EndDate);
            DataSet ds = new DataSet("ExpoListDS");
            ds.Tables.Add(dt);
            return ds;
        });

        public int GetLanvibexExpoID(int ExpoID) => store.Use(s => s.Expos.FirstOrDefault(e => e.id == ExpoID)?.LanvibexExpoID ?? 0);

        public int GetBuildCardCounts(int MelraRaUserID) => store.Use(s => s.MadeBy(MelraRaUserID).Count());

        public int GetSystemBuildCardCounts() => store.BuildCardThreshold;

        public DataTable GetBuildCardDT(int MelraRaUserID) => store.Use(s =>
        {
            DataTable dt = new DataTable("BuildCard");
            dt.Columns.Add("CardID", typeof(string));
            dt.Columns.Add("UserName", typeof(string));
            dt.Columns.Add("CompanyName", typeof(string));
            dt.Columns.Add("SendCardDate", typeof(DateTime));
            foreach (UserListEnt card in s.MadeBy(MelraRaUserID))
                dt.Rows.Add(card.CardID, card.UserName, card.CompanyName, card.SendCardDate ?? DBNull.Value);
            return dt;
        });

        public string GetVersion() => store.Version;
    }
}
