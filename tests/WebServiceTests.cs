/*
 * Drives the WebService wrapper's calls and the BusApp sync methods that move data between the
 * local CardList database and the card service. The constructor gives every test a fresh local
 * database, while the service's data carries over between tests, so the assertions use fresh card
 * numbers or counts read just before. The helpers insert cards straight into UserList through
 * DbHelperOleDb and read back UploadFlag, so the effects of an upload are checked on the local
 * side as well as through the service.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Maticsoft.DBUtility;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The card service wrapper and the sync of the BusApp classes, against the card service's
    /// stand-in (stubs/CardService, seeded from its seed.json), which Tests.dll.config names. The
    /// service's store lives for the whole run and is shared by all tests, so each test works on
    /// card numbers no other test uses and compares with what the service says before.
    /// </summary>
    public class WebServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh copy of the
        /// template and from the connection strings that Reset assigns.
        /// </summary>
        public WebServiceTests() { TestDb.Reset(); }

        /// <summary>
        /// The counter is static, so it keeps counting across instances and separates two calls
        /// made in the same millisecond.
        /// </summary>
        static int next;

        /// <summary>A card number the service has never issued, different on each call and run.</summary>
        static string UnissuedCardID()
        {
            // The method takes the milliseconds from Ticks, adds the counter, keeps seven digits
            // by modulo, zero-pads them and puts a 3 in front. For example, 1234567 gives
            // "31234567". The seven digits repeat every 10,000,000 ms, which is about 2.8 hours.
            return "3" + ((DateTime.Now.Ticks / 10000 + next++) % 10000000).ToString("D7");
        }

        static int AddCard(string cardId, string name, object sendCardDate)
        {
            // DbHelperOleDb's connection string is static and shared, so each helper points it at
            // the current test's database before use.
            DbHelperOleDb.connectionString = UserListApp.connectionString;
            // The "?" placeholders are positional and bound in the order the values are given.
            // UploadFlag is left to its column default, which the tests read as false.
            DbHelperOleDb.ExecuteSql("insert into UserList (CardID, UserName, CompanyName, GetDate, SendCardDate, S8Code, ClassName, FlagContent, Flag) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                cardId, name, "示例公司", DateTime.Now, sendCardDate, "5F3A9C21", "客户", "", 0);
            // The highest id is taken as the row just inserted, which relies on ids growing with
            // each insert.
            return (int)DbHelperOleDb.GetSingle("select top 1 id from UserList order by id desc");
        }

        static bool Uploaded(int id)
        {
            DbHelperOleDb.connectionString = UserListApp.connectionString;
            return (bool)DbHelperOleDb.GetSingle("select UploadFlag from UserList where id=?", id);
        }

        [Fact]
        public void CardNumber_IsSetUpThenTheCardWrittenAndCountedForItsMaker()
        {
            string cardId = UnissuedCardID();
            Assert.False(WebService.IsExistsCardID(cardId));
            // The number is first registered with the service against UKey A00001 with S50 true.
            // It has no send date yet because no card has been written.
            Assert.True(WebService.WriteCardIDToWeb(cardId, "A00001", true));
            Assert.True(WebService.IsExistsCardID(cardId));
            MelraRa.WebService_MelraRa.UserListEnt served = WebService.GetCardEntByCardID(cardId);
            Assert.Equal(new object[] { "A00001", true, null }, new object[] { served.BuildUKeyCode, served.S50, served.SendCardDate });

            // The maker's count is read before the write, so the later assertion holds whatever
            // earlier tests or runs added.
            int made = WebService.GetBuildCardCounts(3);
            // WriteCardSyncToWeb takes a UserListEnt loaded from the local UserList. The fields
            // set afterwards travel with it even though they were never saved locally.
            UserListEnt card = UserListApp.GetEntByID(AddCard(cardId, "王小明", null).ToString());
            card.Job = "工程师";
            card.Sex = true;
            card.PersonType = 2;
            string error = null;
            Assert.True(WebService.WriteCardSyncToWeb(card, 3, ref error));
            // On success, error is set to an empty string rather than left null.
            Assert.Equal("", error);

            served = WebService.GetCardEntByCardID(cardId);
            // The service now holds the local card's fields, plus the maker id 3 from the write as
            // BuildMelraRaUserID.
            Assert.Equal(new object[] { "王小明", "示例公司", "工程师", true, 2, 3 },
                new object[] { served.UserName, served.CompanyName, served.Job, served.Sex, served.PersonType, served.BuildMelraRaUserID });
            // Writing the card gives it a send date, where before the write it was null.
            Assert.IsType<DateTime>(served.SendCardDate);
            Assert.Equal(made + 1, WebService.GetBuildCardCounts(3));
        }

        [Fact]
        public void Sponsors_AreListedAndOneIsSetOnACard()
        {
            DataTable dt = WebService.GetSponsorList();
            Assert.NotEqual("", dt.TableName);
            Assert.Equal(3, dt.Rows.Count);
            // The seed holds three sponsors, and the first has id 1. The table comes back with a
            // non-empty name.
            Assert.Equal(new object[] { 1, "广州市会展行业协会" }, new object[] { dt.Rows[0]["id"], dt.Rows[0]["SponsorName"] });

            int sponsorId = (int)dt.Rows[1]["id"];
            // Card 10000002 exists in the service's seed. 99999998 does not, so updating its
            // sponsor gives false.
            Assert.True(WebService.UpdateSponsorID("10000002", sponsorId));
            Assert.Equal(sponsorId, WebService.GetCardEntByCardID("10000002").SponsorID);
            Assert.False(WebService.UpdateSponsorID("99999998", sponsorId));
        }

        [Fact]
        public void UKeys_AreMadeByASignedInManagerWithinTheAuthorisedCounts()
        {
            string error = null;
            // A wrong password and an unknown user give different messages. On success, error is
            // reset to an empty string.
            Assert.False(WebService.UKey_ManagerLogin("admin", "wrong", ref error));
            Assert.Equal("密码错误！", error);
            Assert.False(WebService.UKey_ManagerLogin("nobody", "admin888", ref error));
            Assert.Equal("用户名不存在！", error);
            Assert.True(WebService.UKey_ManagerLogin("admin", "admin888", ref error));
            Assert.Equal("", error);

            // The default card allowance of a UKey code is 50 for the seeded A00001 and 0 for an
            // unknown code.
            Assert.Equal(50, WebService.GetAllowDefaultCardCount("A00001"));
            Assert.Equal(0, WebService.GetAllowDefaultCardCount("Z99999"));

            int allowed = WebService.GetAllowBuildUKeyCount("admin");
            // Each call issues a new code, an A and five digits, so two calls never return the
            // same code.
            string code = WebService.UKeyToWeb("admin");
            Assert.Matches(@"^A\d{5}$", code);
            Assert.NotEqual(code, WebService.UKeyToWeb("admin"));
            // The allowance is read first and then set one lower, so the check holds whatever
            // value earlier runs left.
            WebService.UpdateAllowBuildUKeyCount("admin", allowed - 1);
            Assert.Equal(allowed - 1, WebService.GetAllowBuildUKeyCount("admin"));

            // An unknown manager gets an empty code and a zero allowance instead of an exception.
            Assert.Equal("", WebService.UKeyToWeb("nobody"));
            Assert.Equal(0, WebService.GetAllowBuildUKeyCount("nobody"));
        }

        [Fact]
        public void CollectedCards_GoUpAgainstAUKeyTheCurrentExpoOrTheSignedInUser()
        {
            // A card number of "-" gives a card without a number. The upload below sends only
            // numbered cards.
            int numbered = AddCard("10000004", "赵六", null);
            int unnumbered = AddCard("-", "无编号", null);
            // An upload against a UKey that the service does not know leaves the card unsent.
            // Against A00001, only the numbered card goes up.
            WebService.Card_CollectListToWeb("Z99999");
            Assert.False(Uploaded(numbered));
            WebService.Card_CollectListToWeb("A00001");
            Assert.True(Uploaded(numbered));
            Assert.False(Uploaded(unnumbered));

            // No settings yet: the program's default UKey A00000, which the service never issued.
            WebService.Card_CollectListToWeb();
            Assert.False(Uploaded(unnumbered));
            // Once settings exist, with user 1 and expo 101, the upload without arguments sends
            // the unnumbered card too.
            Assert.True(SettingsApp.UpdateRecord(new SettingsEnt { MelraRaUserID = 1, LoginUserID = "demo", LoginPassword = "", CurrentExpoID = 101, ExpoListID = 0 }));
            WebService.Card_CollectListToWeb();
            Assert.True(Uploaded(unnumbered));

            // Collected before anyone signed in: kept until a user signs in.
            int later = AddCard("10000005", "孙七", null);
            // A null login user sends nothing. The same card goes up once "demo" is given.
            WebService.Card_CollectListToWebByLoginUserID(null);
            Assert.False(Uploaded(later));
            WebService.Card_CollectListToWebByLoginUserID("demo");
            Assert.True(Uploaded(later));
        }

        [Fact]
        public void SignIn_GivesTheUserOnlyForTheRightPassword()
        {
            MelraRa.WebService_MelraRa.MelraRa_UserEnt user = WebService.GetMelraRaUserEntByLogin("demo", "demo123");
            // The seeded user "demo" has id 1, and signing in fills CurrentLoginDate.
            Assert.Equal(new object[] { 1, "demo" }, new object[] { user.id, user.LoginUserID });
            Assert.IsType<DateTime>(user.CurrentLoginDate);
            // A wrong password and an unknown user both give null rather than an exception.
            Assert.Null(WebService.GetMelraRaUserEntByLogin("demo", "wrong"));
            Assert.Null(WebService.GetMelraRaUserEntByLogin("nobody", "demo123"));
        }

        [Fact]
        public void Expos_ComeAsOneTableWithTypedColumns()
        {
            DataSet ds = WebService.GetExpoListDS();
            // Assert.Single checks that there is exactly one table and returns it.
            DataTable dt = Assert.Single(ds.Tables.Cast<DataTable>());
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(new[] { typeof(int), typeof(string), typeof(DateTime), typeof(DateTime) },
                new[] { "id", "ExpoName", "BeginDate", "EndDate" }.Select(c => dt.Columns[c].DataType));
            // DataTable.Select filters on the expression, and [0] takes the seeded expo 101.
            DataRow expo = dt.Select("id=101")[0];
            Assert.Equal(new object[] { "2026中国（广州）国际电子展", new DateTime(2026, 4, 10), new DateTime(2026, 4, 13) },
                new object[] { expo["ExpoName"], expo["BeginDate"], expo["EndDate"] });
        }

        [Fact]
        public void PartnerExpoID_IsTheDataFilesOrZero()
        {
            // Expo 101 maps to 5101 in the seed, and an unknown expo gives 0.
            Assert.Equal(5101, WebService.GetLanvibexExpoID(101));
            Assert.Equal(0, WebService.GetLanvibexExpoID(999));
        }

        [Fact]
        public void MadeCards_AreCountedAndListedForTheirMakerAgainstTheThreshold()
        {
            // These counts are absolute, unlike the relative ones elsewhere. The only write for
            // maker 1, in the last test, is refused.
            Assert.Equal(10, WebService.GetSystemBuildCardCounts());
            Assert.Equal(2, WebService.GetBuildCardCounts(1));
            DataTable dt = WebService.GetBuildCardDT(1);
            Assert.NotEqual("", dt.TableName);
            // The card numbers are sorted before comparing, so the order in which the service
            // returns rows does not matter.
            Assert.Equal(new[] { "20000001", "20000002" }, dt.Rows.Cast<DataRow>().Select(r => r["CardID"]).OrderBy(c => c));
            DataRow card = dt.Select("CardID='20000001'")[0];
            Assert.Equal(new object[] { "张伟", "广州华信电子有限公司", new DateTime(2025, 6, 1, 10, 30, 0) },
                new object[] { card["UserName"], card["CompanyName"], card["SendCardDate"] });
        }

        [Fact]
        public void Version_IsTheServersAndTheServiceAnswers()
        {
            Assert.True(WebService.IsExistsWebService());
            // The version string comes from the service, as does the reachability check before it.
            Assert.Equal("V1.0", WebService.GetVersion());
        }

        [Fact]
        public void Upload_MarksCollectedCardsAndDoesNotSendThemAgain()
        {
            int sent = AddCard("10000006", "周八", null);
            WebService.Card_CollectListToWebByLoginUserID("demo");
            Assert.True(Uploaded(sent));

            // Sent again, the card's GetDate would be read once more: with none, the upload would throw.
            DbHelperOleDb.ExecuteSql("update UserList set GetDate=null where id=?", sent);
            // The second upload has to send this new card. It succeeds even though the first
            // card's GetDate is now null, which shows that cards already marked are left out.
            int another = AddCard("10000007", "吴九", null);
            WebService.Card_CollectListToWebByLoginUserID("demo");
            Assert.True(Uploaded(another));
        }

        [Fact]
        public void UpdateUserListFromWeb_ChangesALocalCardOnlyWhenTheServiceIsNewer()
        {
            // The service's record is read first, so the expected values are whatever it holds
            // now.
            MelraRa.WebService_MelraRa.UserListEnt served = WebService.GetCardEntByCardID("20000002");
            // The local copy carries a 2020 send date, older than the service's. The next card's
            // send date of now is newer than anything the service holds.
            int older = AddCard("20000002", "旧名字", new DateTime(2020, 1, 1));
            int newer = AddCard("20000003", "本地新改", DateTime.Now);

            // UpdateUserListFromWeb compares send dates card by card and overwrites local fields
            // only where the service's date is later.
            UserListApp.UpdateUserListFromWeb();

            UserListEnt card = UserListApp.GetEntByID(older.ToString());
            Assert.Equal(new object[] { served.UserName, served.CompanyName, served.MobileTel, served.SendCardDate },
                new object[] { card.UserName, card.CompanyName, card.MobileTel, card.SendCardDate });
            Assert.Equal("本地新改", UserListApp.GetEntByID(newer.ToString()).UserName);
        }

        [Fact]
        public void UpdateExpoList_AddsTheServicesExposThenUpdatesThem()
        {
            int served = WebService.GetExpoListDS().Tables[0].Rows.Count;
            ExpoListApp.UpdateExpoList();
            // After the update, the local list has exactly one row for each expo the service
            // lists.
            Assert.Equal(served, ExpoListApp.GetEntList("1=1").Count);
            ExpoListEnt expo = ExpoListApp.GetEntByExpoID("102");
            Assert.Equal(new object[] { "2026深圳国际礼品展", new DateTime(2026, 6, 18) }, new object[] { expo.ExpoName, expo.BeginDate });

            // The local expo 102 is overwritten with older values. The next update must restore
            // the service's values without adding a row.
            Assert.True(ExpoListApp.UpdateRecord(102, "旧名称", new DateTime(2020, 1, 1), new DateTime(2020, 1, 2)));
            ExpoListApp.UpdateExpoList();
            Assert.Equal(served, ExpoListApp.GetEntList("1=1").Count);
            expo = ExpoListApp.GetEntByExpoID("102");
            Assert.Equal(new object[] { "2026深圳国际礼品展", new DateTime(2026, 6, 18) }, new object[] { expo.ExpoName, expo.BeginDate });
        }

        [Fact]
        public void WriteCardSyncToWeb_RefusesANumberTheServiceDoesNotKnow()
        {
            // 99999999 was never set up with the service, so the write is refused. The message
            // puts the number in parentheses.
            UserListEnt card = UserListApp.GetEntByID(AddCard("99999999", "无效", null).ToString());
            string error = null;
            Assert.False(WebService.WriteCardSyncToWeb(card, 1, ref error));
            Assert.Equal("(99999999)当前名片无效！", error);
        }
    }
}
