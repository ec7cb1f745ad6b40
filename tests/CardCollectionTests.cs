using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using MelraRa.Components;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;
using ValvoVel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Card collection (名片采集): the UKey licence check that refuses without a key, and what lies
    /// behind it as frmMain runs it: a read card stored by umfDLL.InsertDB, and the NewCardFlag
    /// hand-off to frmMain's timer. frmMain is created but not shown: its Load would open the card
    /// reader and start the sync thread.
    /// </summary>
    public class CardCollectionTests
    {
        public CardCollectionTests() { TestDb.Reset(); }

        /// <summary>Where GetUKey looks for a licence log: beside the program that runs, here the xunit runner.</summary>
        static readonly string UserLog = Application.StartupPath + "\\User.log";

        static ArrayList GetUKey(out string error)
        {
            error = "";
            string code = "";
            ArrayList keys = etokenAPI.GetUKey(ref error, ref code, "YOUR_UKEY_PASSWORD");
            Assert.Equal("", code);
            return keys;
        }

        static object Invoke(frmMain main, string method, params object[] args)
        {
            return typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);
        }

        static string Counts(frmMain main)
        {
            return ((ToolStrip)main.Controls.Find("statusStrip1", true)[0]).Items["lblRecordCount"].Text;
        }

        /// <summary>A field as the card reader gives it: GBK text padded with NUL to its width on the card.</summary>
        static string Padded(string text, int bytes)
        {
            return text + new string('\0', bytes - System.Text.Encoding.GetEncoding("gbk").GetByteCount(text));
        }

        [Fact]
        public void GetUKey_WithoutAKey_RefusesWithAnEmptyList()
        {
            Assert.False(File.Exists(UserLog));
            ArrayList keys = GetUKey(out string error);
            Assert.Equal("没有发现UKEY，请检查是否插入或者是否安装了正确的驱动！", error);
            Assert.Empty(keys);
        }

        [Fact]
        public void GetUKey_RefusesAUserLogItCannotDecrypt()
        {
            Assert.False(File.Exists(UserLog));
            File.WriteAllText(UserLog, "这不是授权数据");
            try
            {
                ArrayList keys = GetUKey(out string error);
                Assert.Equal("用户授权被破坏，需要重新授权，请联系 [示例软件]！", error);
                Assert.Empty(keys);
            }
            finally
            {
                File.Delete(UserLog);
            }
        }

        [Fact]
        public void InsertDB_StoresAReadCardWithoutPaddingThatTheMainWindowCounts()
        {
            UserListEnt card = umfDLL.GetEmptyCard();
            card.CardID = "3005001234";
            card.PersonType = 1;
            card.Sex = true;
            card.UserName = Padded("张三", 20);
            card.CompanyName = Padded("广州华信电子有限公司", 60);
            card.Tel = Padded("020-38881234", 20);
            card.S8Code = "5F3A9C21";

            DbHelperOleDb.connectionString = frmMain.connectionString;
            Assert.True(umfDLL.InsertDB(card));

            using (frmMain main = new frmMain())
            {
                main.ShowCardCountsInfo();
                Assert.Equal("1,新名片：1", Counts(main));
            }
            UserListEnt stored = UserListApp.GetEntList("1=1")[0];
            Assert.Equal(new object[] { "3005001234", 1, true, "张三", "广州华信电子有限公司", "020-38881234", "", "5F3A9C21", 0 },
                new object[] { stored.CardID, stored.PersonType, stored.Sex, stored.UserName, stored.CompanyName, stored.Tel, stored.Job, stored.S8Code, stored.GroupID });
            Assert.True(DateTime.Now - DateTime.Parse(stored.GetDate) < TimeSpan.FromMinutes(1));
            Assert.Equal(false, DbHelperOleDb.GetSingle("select UploadFlag from UserList where id=?", stored.id));
            // The stand-in reads text only up to a NUL, so the stored bytes show whether the padding went in.
            Assert.Equal(6, DbHelperOleDb.GetSingle("select length(cast(UserName as blob)) from UserList"));
        }

        [Fact]
        public void NewCardFlag_IsSeenByTheMainWindowsTimerWhichResetsItAndOpensTheCardList()
        {
            using (frmMain main = new frmMain())
            {
                Assert.False((bool)Invoke(main, "IsHaveNewCard"));
                DbHelperOleDb.connectionString = frmMain.connectionString;
                DbHelperOleDb.ExecuteSql("update NewCardFlag set NewCardFlag=1");
                Assert.True((bool)Invoke(main, "IsHaveNewCard"));

                Invoke(main, "timerAutoReadCard_Tick", main, EventArgs.Empty);
                Assert.False((bool)Invoke(main, "IsHaveNewCard"));
                Assert.Equal("0,新名片：0", Counts(main));
                Assert.NotNull(main._frmUserList);
                Assert.Same(main, main._frmUserList.MdiParent);
            }
        }
    }
}
