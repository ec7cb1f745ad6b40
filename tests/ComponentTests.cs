/*
 * Tests the data layer's App classes against a database rebuilt before each test: cards in
 * UserList, expos, settings, area names and lookup types, plus the Access SQL that DbHelperOleDb
 * rewrites. Values are written through one App method and read back through another, so each
 * assertion shows whether a value survived the round trip. AddCard seeds rows with direct
 * DbHelperOleDb calls and bypasses the App layer. DbHelperOleDb.connectionString is a shared
 * static, so tests set it before making direct calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using MelraRa.Components;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;
using Xunit;

namespace Tests
{
    public class ComponentTests
    {
        /// <summary>
        /// xunit creates a new instance for each test, so TestDb.Reset runs before every test. The
        /// exact counts asserted below rely on the rows it leaves.
        /// </summary>
        public ComponentTests() { TestDb.Reset(); }

        /// <summary>
        /// Returns the new row's id. After the insert, "select top 1 ... order by id desc" is
        /// rewritten to "... limit 1". The whole-number column comes back as Int32, which the
        /// unboxing cast needs.
        /// </summary>
        static int AddCard(string cardId, string name)
        {
            DbHelperOleDb.connectionString = UserListApp.connectionString;
            DbHelperOleDb.ExecuteSql("insert into UserList (CardID, UserName, CompanyName, GetDate) values (?, ?, ?, ?)",
                cardId, name,
                "示例公司", DateTime.Now);
            return (int)DbHelperOleDb.GetSingle("select top 1 id from UserList order by id desc");
        }

        [Fact]
        public void LocalCards_AreListedFlaggedCountedReadUpdatedAndDeleted()
        {
            int id = AddCard("1001", "张三");
            AddCard("1002", "李四");

            Assert.Equal(2, UserListApp.GetEntList("1=1").Count);
            // When nothing matches, the result is null, not an empty list.
            Assert.Null(UserListApp.GetEntList("CardID='none'"));
            UserListEnt card = UserListApp.GetEntByID(id.ToString());
            Assert.Equal("张三", card.UserName);
            Assert.True(UserListApp.IsExistsCard("1001"));
            Assert.False(UserListApp.IsExistsCard("9999"));

            // The second Flag call overwrites Flag and FlagContent and sets GroupID to 5, while
            // ClassName keeps "VIP" from the first call, as the assertion below checks. The
            // apostrophe in the text checks that quoting does not break the SQL.
            Assert.True(UserListApp.Flag(id, 2, "重要's", "VIP"));
            Assert.True(UserListApp.Flag(id, 3, "跟进", 5));
            card = UserListApp.GetEntByID(id.ToString());
            Assert.Equal(new object[] { 3, "跟进", "VIP", 5 }, new object[] { card.Flag, card.FlagContent, card.ClassName, card.GroupID });

            int all = 0, unread = 0;
            UserListApp.GetCountsInfo(ref all, ref unread);
            // Both new cards count as unread. ReadFlag on one of them leaves 2 in all and 1
            // unread.
            Assert.Equal(new[] { 2, 2 }, new[] { all, unread });
            UserListApp.ReadFlag(id);
            UserListApp.GetCountsInfo(ref all, ref unread);
            Assert.Equal(new[] { 2, 1 }, new[] { all, unread });

            // The trailing NUL must not reach the stored name. The update must also work while
            // DbHelperOleDb.connectionString names the area-code App's database.
            card.UserName = "张三丰\0";
            card.Job = "经理";
            DbHelperOleDb.connectionString = sys_AreaCodeApp.connectionString;
            Assert.True(UserListApp.UpdateRecord(card));
            card = UserListApp.GetEntByID(id.ToString());
            Assert.Equal("张三丰", card.UserName);
            // SendCardDate is null for an inserted card (see the next test). After UpdateRecord it
            // reads back as a DateTime.
            Assert.IsType<DateTime>(card.SendCardDate);

            Assert.True(UserListApp.DeleteRecord(id.ToString()));
            Assert.Null(UserListApp.GetEntByID(id.ToString()));
            // A second delete of the same id reports false.
            Assert.False(UserListApp.DeleteRecord(id.ToString()));
        }

        [Fact]
        public void DrToEnt_TurnsNullColumnsIntoDefaults()
        {
            int id = AddCard("1003", "王五");
            UserListEnt card = UserListApp.GetEntByID(id.ToString());
            Assert.Equal("", card.Job);
            Assert.Equal(0, card.PersonType);
            Assert.False(card.Sex);
            Assert.Null(card.SendCardDate);
            Assert.NotNull(card.GetDate);
            Assert.Equal(0, card.GroupID);
        }

        [Fact]
        public void Expos_AreAddedThreeWaysFoundAndUpdated()
        {
            Assert.True(ExpoListApp.AddRecord(new ExpoListEnt { ExpoID = 7, ExpoName = "春季展", BeginDate = new DateTime(2026, 3, 1), EndDate = new DateTime(2026, 3, 5) }));
            Assert.True(ExpoListApp.AddRecord(8, "秋季's展", new DateTime(2026, 9, 1), new DateTime(2026, 9, 3)));
            // This overload returns the new row id and stores ExpoID -1, as the next assertions
            // show.
            int id = ExpoListApp.AddRecord("本地展会");
            Assert.True(id > 0);

            ExpoListEnt local = ExpoListApp.GetEntByID(id.ToString());
            Assert.Equal(new object[] { -1, "本地展会" }, new object[] { local.ExpoID, local.ExpoName });
            ExpoListEnt autumn = ExpoListApp.GetEntByExpoID("8");
            Assert.Equal("秋季's展", autumn.ExpoName);
            Assert.Equal(new DateTime(2026, 9, 1), autumn.BeginDate);
            Assert.Null(ExpoListApp.GetEntByExpoID("99"));

            Assert.True(ExpoListApp.UpdateRecord(8, "秋季展", new DateTime(2026, 9, 2), new DateTime(2026, 9, 4)));
            // UpdateRecord(entity) matches on ExpoID, not on id. Autumn's row keeps ExpoID 8, the
            // row with ExpoID 7 takes the new name, and the count stays at 3.
            autumn.ExpoID = 7;
            autumn.ExpoName = "春季新展";
            Assert.True(ExpoListApp.UpdateRecord(autumn));
            Assert.Equal("秋季展", ExpoListApp.GetEntByExpoID("8").ExpoName);
            Assert.Equal("春季新展", ExpoListApp.GetEntByExpoID("7").ExpoName);
            Assert.Equal(3, ExpoListApp.GetEntList("1=1").Count);
        }

        [Fact]
        public void ExpoTable_LeadsWithNoneThenNew()
        {
            ExpoListApp.AddRecord("A展");
            DataTable dt = ExpoListApp.GetDT();
            // GetDT puts two fixed rows before the data: id 0 "-无-" and id -1 "-新建-".
            Assert.Equal(new object[] { 0, "-无-", -1, "-新建-", "A展" },
                new object[] { dt.Rows[0]["id"], dt.Rows[0]["ExpoName"], dt.Rows[1]["id"], dt.Rows[1]["ExpoName"], dt.Rows[2]["ExpoName"] });
        }

        [Fact]
        public void Settings_AreAddedUpdatedAndThePasswordReadBackDecrypted()
        {
            // An empty settings table gives null.
            Assert.Null(SettingsApp.GetEnt());
            DESEncryptor en = new DESEncryptor { EncryptKey = "DESKEY00", InputString = "秘密pass" };
            en.DesEncrypt();
            Assert.NotEqual("秘密pass", en.OutString);

            Assert.True(SettingsApp.UpdateRecord(new SettingsEnt { MelraRaUserID = 1, LoginUserID = "demo", LoginPassword = en.OutString, CurrentExpoID = 3, ExpoListID = 2 }));
            SettingsEnt ent = SettingsApp.GetEnt();
            Assert.Equal(new object[] { 1, "demo", "秘密pass", 3, 2 }, new object[] { ent.MelraRaUserID, ent.LoginUserID, ent.LoginPassword, ent.CurrentExpoID, ent.ExpoListID });

            ent.CurrentExpoID = 4;
            // GetEnt returned the decrypted password, so the encrypted one is put back before
            // saving. Assert.Single then checks that the second UpdateRecord changed the existing
            // row instead of adding one.
            ent.LoginPassword = en.OutString;
            Assert.True(SettingsApp.UpdateRecord(ent));
            Assert.Single(SettingsApp.GetEntList("1=1"));
            Assert.Equal(4, SettingsApp.GetEnt().CurrentExpoID);
        }

        [Fact]
        public void AreaNames_FollowTheCodeLengthAndTheForeignBranch()
        {
            // Six-digit codes work by pattern: xx0000 gives the province, xxxx00 adds the city,
            // and any other code adds the district. Nine digits add the street. Codes 110101 and
            // 441900003 show the chain skipping a missing level. Letters mark a foreign area:
            // "USA" is a country and "USANYS" adds a state. Four digits give null.
            Assert.Equal("广东省", sys_AreaCodeApp.GetAreaName("440000"));
            Assert.Equal("广东省-广州市", sys_AreaCodeApp.GetAreaName("440100"));
            Assert.Equal("广东省-广州市-天河区", sys_AreaCodeApp.GetAreaName("440106"));
            Assert.Equal("北京市-东城区", sys_AreaCodeApp.GetAreaName("110101"));
            Assert.Equal("广东省-广州市-天河区-五山街道", sys_AreaCodeApp.GetAreaName("440106001"));
            Assert.Equal("广东省-东莞市-东城街道", sys_AreaCodeApp.GetAreaName("441900003"));
            Assert.Null(sys_AreaCodeApp.GetAreaName("4401"));
            Assert.Equal("美国", sys_AreaCodeApp.GetAreaName("USA"));
            Assert.Equal("美国-纽约州", sys_AreaCodeApp.GetAreaName("USANYS"));
            Assert.True(sys_AreaCodeApp.IsChinaArea("440106"));
            Assert.False(sys_AreaCodeApp.IsChinaArea("USA"));
            Assert.Equal("天河区", sys_AreaCodeApp.GetEntByAreaCode("440106").AreaName);
            Assert.Null(sys_AreaCodeApp.GetEntByAreaCode("999999"));
            Assert.Equal(8, sys_AreaCodeApp.GetEntList("1=1").Count);
        }

        [Fact]
        public void ReferenceTypes_AreListedAndFoundById()
        {
            Assert.Equal("贸易商", sys_CompanyTypeApp.GetEntByID("2").TypeName);
            Assert.Equal("海外展商", sys_ExhibitorTypeApp.GetEntByID("2").TypeName);
            Assert.Equal("采购商", sys_PersonTypeApp.GetEntByID("2").TypeName);
            Assert.Equal("参观", sys_VisitorPurposeApp.GetEntByID("2").PurposeName);
            // A non-numeric id gives null rather than an exception.
            Assert.Null(sys_PersonTypeApp.GetEntByID("x"));
            Assert.Null(sys_CompanyTypeApp.GetEntByID("99"));
            Assert.Equal(3, sys_CompanyTypeApp.GetEntList("1=1").Count);
            Assert.Equal(2, sys_ExhibitorTypeApp.GetEntList("1=1").Count);
            Assert.Equal(3, sys_PersonTypeApp.GetEntList("1=1").Count);
            Assert.Equal(3, sys_VisitorPurposeApp.GetEntList("1=1").Count);
            Assert.Null(sys_VisitorPurposeApp.GetEntList("1=0"));
        }

        [Fact]
        public void AccessSql_DeleteStarAndSelectTop_RunOnTheStandIn()
        {
            AddCard("2001", "甲");
            AddCard("2002", "乙");
            DbHelperOleDb.connectionString = UserListApp.connectionString;
            // "select top 1 CardID ..." runs as "select CardID ... limit 1".
            Assert.Equal("2002", DbHelperOleDb.GetSingle("select top 1 CardID from UserList order by id desc"));
            // "delete * from" runs as "delete from", and the result is the number of rows removed.
            Assert.Equal(2, DbHelperOleDb.ExecuteSql("delete * from UserList"));
            // count(*) has no declared type, so Fill turns its long into Int32, which equals the
            // int 0.
            Assert.Equal(0, DbHelperOleDb.GetSingle("select count(*) from UserList"));
        }
    }
}
