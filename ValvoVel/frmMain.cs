/*
 * Main MDI window of a card-collecting desktop client: it prepares a local Access database, shows
 * login and current-expo state, and polls an attached card reader once per timer tick. A card read
 * in ReadCard is saved with umfDLL.InsertDB, after which a NewCardFlag row is set to 1; the same
 * tick then finds that flag through IsHaveNewCard, clears it, refreshes the counts and brings up
 * the card list. Status messages go through ShowErrorInfo and are counted down and hidden by the
 * same timer. A thread started on load and by the sync commands marshals straight back to the UI
 * thread to check the version and sync with the web service. Child windows are kept in public
 * fields and reused until disposed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Threading;
using System.Data.OleDb;
using System.Reflection;

using MelraRa;
using MelraRa.Components;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;
using Maticsoft.DBUtility;

namespace ValvoVel
{
    public partial class frmMain : Form
    {
        string ver = "V" + Assembly.GetExecutingAssembly().GetName().Version.ToString(2) ;
        /// <summary>
        /// Points at the user copy of the database under UserData, which InitializeUserData creates
        /// before any query runs; every database call below copies it into DbHelperOleDb first.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\UserData\\CardList.mdb";

        /// <summary>
        /// Child windows are cached here so each toolbar or menu command reuses an open instance
        /// instead of stacking duplicates; a disposed instance is treated like null.
        /// </summary>
        public frmUserList _frmUserList;
        public frmFairTong _frmFairTong;
        public frmWriteCard _frmWriteCard;
        public frmECatalog _frmECatalog;
        /// <summary>
        /// 设备
        /// </summary>
        private int ihdev ;
        /// <summary>
        /// Receives the return value of each fw_beep call.
        /// </summary>
        private int state ;
        /// <summary>
        /// Time of the last successful save; it starts at construction time and only moves when a
        /// new card is stored.
        /// </summary>
        private DateTime LastReadCardTime = System.DateTime.Now;
        /// <summary>
        /// True only between a positive handle from fw_init and the close path in ConnectDevice;
        /// the timer reads cards only while it is set.
        /// </summary>
        private bool isComOpen = false;
        /// <summary>
        /// Card number from the latest LoadCard poll; zero means no card was present.
        /// </summary>
        private UInt64 cardnumber = 0;
        private UInt64 LastReadCardNumber = 0;



        /// <summary>
        /// Key list from etokenAPI.GetUKey, loaded at most once while it is empty and then handed
        /// to every ReadCardAll call.
        /// </summary>
        ArrayList KeyList = new ArrayList();
        /// <summary>
        /// UKey硬件ID
        /// </summary>
        private string UKeyCode = "";
        /// <summary>
        /// 卡槽编号
        /// </summary>
        private string S8Code = "";
        /// <summary>
        /// A card whose number equals this string is ignored by ReadCard, and while it is non-empty
        /// a new-card flag does not open the card list.
        /// </summary>
        public string NoReadCardID = "";

        /// <summary>
        /// 提示错误信息的时长
        /// </summary>
        private int ErrorInfoWaitSecond = 10;
        /// <summary>
        /// 有错误信息要提示
        /// </summary>
        private bool IsHaveErrorInfo = false;


        /// <summary>
        /// Signature used by ThreadMethod to run DelegateMethod on the UI thread through Invoke.
        /// </summary>
        delegate void MyDelegate();
        /// <summary>
        /// While false, every card that reads cleanly is followed by the settings dialog in
        /// ReadCard.
        /// </summary>
        public static bool IsSetExpo = false;


        public frmMain()
        {
            InitializeComponent();
        }

        #region 窗体

        /// <summary>
        /// Opens the card list as a maximized-on-reuse MDI child; when it is already open it is
        /// activated and reloaded, so calling this repeatedly also serves as a refresh.
        /// </summary>
        private void ShowForm_UserList()
        {
            if ((_frmUserList == null) || (_frmUserList.IsDisposed))
            {
                _frmUserList = new frmUserList();
                _frmUserList.MdiParent = this;
                _frmUserList.Show();
            }
            else
            {

                _frmUserList.Activate();
                _frmUserList.WindowState = FormWindowState.Maximized;
                _frmUserList.ReloadUserList();
            }
        }

        /// <summary>
        /// Opens the card-writing child; a first open needs a logged-in user, and a login dialog
        /// that does not return OK leaves nothing opened.
        /// </summary>
        private void ShowForm_WriteCard()
        {
            if ((_frmWriteCard == null) || (_frmWriteCard.IsDisposed))
            {
                if (!LoginUserHelper.IsLogined)
                {
                    MessageBox.Show("当前功能需要用户登录后才能操作！\n\n按 确定 进行登录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frmLogin _frmLogin = new frmLogin();
                    _frmLogin.IsFirstLogin = false;
                    if (_frmLogin.ShowDialog() == DialogResult.OK)
                    {
                        // Refreshes the login link, card counts and expo name right after login,
                        // before the child opens.
                        ShowUserInfo();
                    }
                    else
                        return;
                }

                _frmWriteCard = new frmWriteCard();
                _frmWriteCard.MdiParent = this;
                _frmWriteCard.Show();
            }
            else
            {
                _frmWriteCard.Activate();
                _frmWriteCard.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion



        /// <summary>
        /// Creates UserData on first run by copying the template database from SysData; when a copy
        /// already exists it is kept and only UpdateDB runs against it, so user data survives a
        /// reinstall.
        /// </summary>
        private void InitializeUserData()
        {
            //用户自定义数据
            string strUserDataDir = Application.StartupPath + "\\UserData\\";
            string target = strUserDataDir +  "\\CardList.mdb";
            string source = Application.StartupPath + "\\SysData\\CardList.mdb";
            if (!System.IO.Directory.Exists(strUserDataDir))
            {
                System.IO.Directory.CreateDirectory(strUserDataDir);
            }
            if (!System.IO.File.Exists(target))
            {
                System.IO.File.Copy(source, target);
            }
            else
            {
                //防止升级软件的时候，数据库结构不一样
                UpdateDB();
            }
        }

        /// <summary>
        /// InitializeUserData must come first: ShowUserInfo and ShowCardCountsInfo read the
        /// database it ensures exists.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            InitializeUserData();

            ShowUserInfo();
            ShowCardCountsInfo();

            //打开读写器
            ConnectDevice();

            // Marked as background so it cannot keep the process alive; all its real work runs on
            // the UI thread through Invoke.
            Thread thread = new Thread(new ThreadStart(ThreadMethod));
            thread.IsBackground = true;
            thread.Start();
        }
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Under Mono the login link, the build-card label and the two boxes that lie over the
            // toolbar end up stacked below it once the window shows; raising them keeps them seen.
            foreach (Control c in new Control[] { pictureBoxLoginUser, LinkLblLoginUser, lblBuildTitle, btnFair, cbRead, cbAutoRefresh })
                c.BringToFront();
        }

        /// <summary>
        /// 显示用户信息
        /// </summary>
        public void ShowUserInfo()
        {
            // Logged-in path shows the user ID in blue with the online icon and compares the
            // user's issued-card count to the system threshold.
            if (LoginUserHelper.IsLogined)
            {
                LinkLblLoginUser.Text = LoginUserHelper.UserID;
                LinkLblLoginUser.LinkColor = Color.Blue;
                pictureBoxLoginUser.Image = Properties.Resources.online_24;

                #region 发卡量
                int UserCounts = WebService.GetBuildCardCounts(LoginUserHelper.ID);
                int SysCounts = WebService.GetSystemBuildCardCounts();
                // With 3 cards issued and a threshold of 10 the label asks for 7 more; at or above
                // the threshold the online-exhibit button is made visible.
                if (UserCounts < SysCounts)
                {
                    lblBuildTitle.Text = string.Format("您已发卡：{0:n0}张，再发{1:n0}张卡就可在线参展", UserCounts, (SysCounts - UserCounts));
                }
                else
                {
                    lblBuildTitle.Text = string.Format("您已发卡{0:n0}张，可以", UserCounts);
                    btnFair.Visible = true;
                }
                #endregion
            }
            else
            {
                LinkLblLoginUser.Text = "[未登录]";
                btnFair.Visible = false;
                LinkLblLoginUser.LinkColor = Color.Red;
                pictureBoxLoginUser.Image = Properties.Resources.offline_24;
                lblBuildTitle.Text = "";
            }


            // When the settings record is missing the expo box keeps its previous text; when it
            // exists but CurrentExpoID is 0, or no expo is found for ExpoListID, it shows "无".
            SettingsEnt _settingsEnt = SettingsApp.GetEnt();
            if (_settingsEnt != null)
            {
                string strExpoName = "无";
                if (_settingsEnt.CurrentExpoID != 0)
                {
                    ExpoListEnt _Ent = ExpoListApp.GetEntByID(_settingsEnt.ExpoListID.ToString());
                    if (_Ent != null) strExpoName = _Ent.ExpoName;

                }
                txtExpoName.Text = strExpoName;
            }
        }

        /// <summary>
        /// The link opens the profile dialog when logged in and the login dialog otherwise; the
        /// display is refreshed only when the dialog returns OK.
        /// </summary>
        private void LinkLblLoginUser_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LoginUserHelper.IsLogined)
            {
                ValvoVel.frmMyInfo _frmMyInfo = new ValvoVel.frmMyInfo();
                if (_frmMyInfo.ShowDialog() == DialogResult.OK)
                {
                    ShowUserInfo();
                }
            }
            else
            {
                frmLogin _frmLogin = new frmLogin();
                _frmLogin.IsFirstLogin = false;
                if (_frmLogin.ShowDialog() == DialogResult.OK)
                {
                    ShowUserInfo();
                }
            }
        }
        /// <summary>
        /// Opens the reader when it is closed and the checkbox is ticked, or closes it when the
        /// checkbox is unticked; when it is open and ticked nothing happens, so extra calls are
        /// harmless.
        /// </summary>
        public void ConnectDevice()
        {
            byte[] bData = new byte[64];
            if (isComOpen == false && cbRead.Checked == true)
            {
                string strError = "";
                // A failed key lookup shows the error, unticks the box and returns before fw_init,
                // leaving KeyList so the next attempt tries again.
                if (KeyList.Count == 0)
                {
                    KeyList = etokenAPI.GetUKey(ref strError, ref UKeyCode, "YOUR_UKEY_PASSWORD");
                    if (strError != "")
                    {
                        strError += "\n\n【未接入采集设备，除了不能采集名片外，其它功能正常使用！】";
                        MessageBox.Show(strError, "错误：无法采集名片", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lblState.Text = "未连接设备，无法采集名片";

                        cbRead.Checked = false;
                        return;
                    }
                }

                ihdev = umfDLL.fw_init(100, 0);
                // A positive handle counts as an open device; anything else unticks the checkbox
                // so the timer never polls.
                if (ihdev > 0)
                {
                    lblState.Text = "名片采集已开启";
                    isComOpen = true;
                    state = umfDLL.fw_beep(ihdev, 10);

                    cbRead.Checked = true;

                    //显示槽位
                    S8Code = umfDLL.GetS8Code(ihdev);
                    // The slot code is appended to the state label unless the window title already
                    // contains it at a position past 0.
                    if (this.Text.IndexOf(S8Code) <= 0)
                    {
                        lblState.Text += " (No.:" + S8Code;
                        lblState.Text += ")";
                    }
                }
                else
                {
                    lblState.Text = "打开设备失败，请检查设备连接！";
                    MessageBox.Show("打开设备失败，请检查设备连接！", "错误：无法采集名片", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbRead.Checked = false;

                }

            }
            else
            {
                if (cbRead.Checked == false)
                {
                    // The handle is released only when one was obtained; resetting it to 0 and
                    // clearing isComOpen stops the timer from calling ReadCard.
                    if (ihdev > 0) umfDLL.fw_exit(ihdev);
                    ihdev = 0;
                    lblState.Text = "名片采集已关闭";
                    isComOpen = false;

                    cbRead.Checked = false;
                }
            }
        }

        /// <summary>
        /// By the time Click fires the checkbox already holds its new state, so ConnectDevice opens
        /// or closes the reader to match.
        /// </summary>
        private void cbRead_Click(object sender, EventArgs e)
        {
            ConnectDevice();
        }

        /// <summary>
        /// Called once per tick while the reader is open; it returns quietly on no card, the
        /// excluded card number or a repeat, and otherwise reads, validates, saves and signals the
        /// result with a short or long beep.
        /// </summary>
        private void ReadCard()
        {
            cardnumber = umfDLL.LoadCard(ihdev, 0);
            if (cardnumber != 0)
            {
                //是否为约定读取卡片
                if (cardnumber.ToString() == NoReadCardID) return;

                // The same card left on the reader is skipped silently for 15 seconds after its
                // save; after that each tick that still sees it beeps and restarts the repeat
                // message.
                if (cardnumber == LastReadCardNumber)
                {
                    //避免重复采集
                    TimeSpan ts1 = System.DateTime.Now.Subtract(LastReadCardTime);
                    if (ts1.TotalSeconds > 15)
                    {
                        state = umfDLL.fw_beep(ihdev, 100);

                        ShowErrorInfo("当前卡片重复刷卡！");
                    }
                    return;
                }

                UserListEnt _Ent = umfDLL.GetEmptyCard();
                string strError = "";

                // The entity from GetEmptyCard is replaced by this read; the card number is then
                // stamped on whatever came back.
                _Ent = umfDLL.ReadCardAll(ihdev, ref strError, KeyList);
                _Ent.CardID = cardnumber.ToString();

                if (strError == "")
                {
                    // A PersonType of -1 marks a card of the wrong kind; it is rejected without
                    // being saved or remembered as the last card.
                    if (_Ent.PersonType == -1)
                    {
                        ShowErrorInfo("当前卡片不是易施名片卡！");
                        state = umfDLL.fw_beep(ihdev, 100);
                        return;
                    }

                    ShowErrorInfo("采集到一份新名片(" + _Ent.UserName.Replace("\0", "") + ")！");
                    // Removing before adding keeps exactly one subscription however many cards are
                    // read, so a click reloads the list once.
                    lblError.Click -= new EventHandler(lblError_Click);
                    lblError.Click += new EventHandler(lblError_Click);
                    lblError.Cursor = System.Windows.Forms.Cursors.Hand;

                    // Remembered before the save, so a card whose insert fails is still treated as
                    // a repeat for the next 15 seconds.
                    LastReadCardNumber = cardnumber;
                    LastReadCardTime = System.DateTime.Now;

                    _Ent.S8Code = umfDLL.GetS8Code(ihdev);
                    Maticsoft.DBUtility.DbHelperOleDb.connectionString = frmMain.connectionString;
                    if (!umfDLL.InsertDB(_Ent))//保存到数据系统
                    {
                        ShowErrorInfo("保存数据失败!");
                        state = umfDLL.fw_beep(ihdev, 100);
                    }
                    else
                    {
                        state = umfDLL.fw_beep(ihdev, 10);
                        //设置未查看名片成功
                        Maticsoft.DBUtility.DbHelperOleDb.connectionString = frmMain.connectionString;
                        // Raising the flag makes the later part of this same tick refresh the
                        // counts and open the card list.
                        Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql("update NewCardFlag set NewCardFlag=1");
                        ShowCardCountsInfo();
                    }

                    // Null characters are stripped before the blank check, so a name made only of
                    // padding counts as empty and triggers the notice.
                    if (_Ent.UserName.Replace("\0", "") == "")
                        MessageBox.Show("当前采集的名片资料空白或者有错误，请不要担心，我们正在人工校对数据，稍晚些时候请连接互联网用“名片同步”将会修正为正确数据！", "名片采集提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);


                    //提示设置展会信息
                    if (IsSetExpo == false)
                    {
                        frmSetting _frmSetting = new frmSetting();
                        _frmSetting.Owner = this;
                        if (_frmSetting.ShowDialog() == DialogResult.OK)
                        {
                            ShowUserInfo();
                        }
                    }
                }
                else
                {
                    ShowErrorInfo("名片卡读取错误！");
                    state = umfDLL.fw_beep(ihdev, 100);
                }
            }
        }

        /// <summary>
        /// Clicking the new-card message reloads an open card list and re-ticks auto refresh.
        /// </summary>
        private void lblError_Click(object sender, EventArgs e)
        {
            if ((_frmUserList != null) && (!_frmUserList.IsDisposed))
                _frmUserList.ReloadUserList();
            cbAutoRefresh.Checked = true;
        }


        /// <summary>
        /// 显示错误信息
        /// </summary>
        private void ShowErrorInfo(string strError)
        {
            // The trailing space is a placeholder that the timer overwrites with the remaining
            // seconds; each call restarts the count at 10.
            lblError.Visible = true;
            lblError.Text = strError + "... ";
            ErrorInfoWaitSecond = 10;
            IsHaveErrorInfo = true;
        }

        private void tsbUserList_Click(object sender, EventArgs e)
        {
            ShowForm_UserList();
        }

        private void tsmi_名片管理_Click(object sender, EventArgs e)
        {
            ShowForm_UserList();
        }
    

        private void lbVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/DownSoft.aspx");
        }

        private void lbURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/Login.aspx");
        }

        /// <summary>
        /// Reads the first row of NewCardFlag and casts it to bool, so the table is expected to
        /// hold at least one row.
        /// </summary>
        private bool IsHaveNewCard()
        {
            Maticsoft.DBUtility.DbHelperOleDb.connectionString = frmMain.connectionString;
            DataSet ds = Maticsoft.DBUtility.DbHelperOleDb.Query("select NewCardFlag from NewCardFlag");
            return (bool)ds.Tables[0].Rows[0]["NewCardFlag"];
        }

        /// <summary>
        /// Runs every 1000 ms; the order matters: ReadCard may set the new-card flag and start a
        /// message, and the checks below act on both in the same tick.
        /// </summary>
        private void timerAutoReadCard_Tick(object sender, EventArgs e)
        {
            lblCurrentTime.Text =  "当前时间：" + System.DateTime.Now.ToString();

            if (isComOpen)
            {
                ReadCard();
            }

            if (IsHaveNewCard() == true)
            {
                Maticsoft.DBUtility.DbHelperOleDb.connectionString = frmMain.connectionString;
                // The flag is cleared before the refresh so one saved card opens the list only
                // once.
                Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql("update NewCardFlag set NewCardFlag=0");

                ShowCardCountsInfo();

                if (NoReadCardID == "")
                {
                    ShowForm_UserList();
                }
            }

            if (IsHaveErrorInfo)
            {
                ErrorInfoWaitSecond--;
                // A message shown as "X... " reads "X...9" on the first tick, counts down to
                // "X...1", and is hidden on the tenth tick, when the counter is reset to 10.
                if (ErrorInfoWaitSecond > 0)
                    lblError.Text = lblError.Text.Substring(0, lblError.Text.Length - 1) + ErrorInfoWaitSecond.ToString();
                else
                {
                    ErrorInfoWaitSecond = 10;
                    IsHaveErrorInfo = false;
                    lblError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills the status-bar count as total then new cards, both with thousands separators, e.g.
        /// "1,234,新名片：5".
        /// </summary>
        public void ShowCardCountsInfo()
        {
            int iCounts = 0, iNewCounts = 0;
            UserListApp.GetCountsInfo(ref iCounts, ref iNewCounts);
            lblRecordCount.Text = String.Format("{0:n0},新名片：{1:n0}", iCounts, iNewCounts);
        }

        private void tsmi_退出_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定退出系统？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Application.Exit();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定退出系统？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Application.Exit();
        }

        /// <summary>
        /// Invoke blocks this thread until DelegateMethod finishes, so the network checks and sync
        /// run on the UI thread.
        /// </summary>
        void ThreadMethod()
        {
            this.Invoke(new MyDelegate(DelegateMethod));
        }

        /// <summary>
        /// Sets the title with the version, then, if the web service answers, checks for a newer
        /// version, refreshes the expo list, uploads this user's collected cards and pulls card
        /// updates; offline it only marks the status bar, and in both cases the card list is opened
        /// or reloaded.
        /// </summary>
        void DelegateMethod()
        {
            this.Text = "MelraRa - 电子名片 " + ver;

            
            if (WebService.IsExistsWebService())
            {
                string strMaxVersion = WebService.GetVersion();
                // Any non-empty server version different from ver, older or newer, shows the
                // download link in place of the sample-upload link.
                if (strMaxVersion != "" && (strMaxVersion != ver))
                {
                    lbVersion.Visible = true;
                    lbURL.Visible = false;
                    lbVersion.Text = "【客户端版本更新至" + strMaxVersion + "，请下载更新】";
                    MessageBox.Show("客户端版本更新至" + strMaxVersion + "，请下载更新", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                tsslblWeb.Text = "[已连接网络]";

                ExpoListApp.UpdateExpoList();
                WebService.Card_CollectListToWebByLoginUserID(LoginUserHelper.UserID);

                UserListApp.UpdateUserListFromWeb();
            }
            else
            {
                tsslblWeb.Text = "[脱机使用]";
            }

            ShowForm_UserList();
        }

        private void tsmi_关于_Click(object sender, EventArgs e)
        {
            AboutUs _frmAboutUs = new AboutUs();
            _frmAboutUs.Owner = this;
            _frmAboutUs.ShowDialog();
        }

        /// <summary>
        /// The product gallery opens only after a successful login, and a cancelled login opens
        /// nothing.
        /// </summary>
        private void tsbECatalog_Click(object sender, EventArgs e)
        {
            if ((_frmECatalog == null) || (_frmECatalog.IsDisposed))
            {
                if (!LoginUserHelper.IsLogined)
                {
                    MessageBox.Show("当前功能需要用户登录后才能操作！\n\n按 确定 进行登录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frmLogin _frmLogin = new frmLogin();
                    _frmLogin.IsFirstLogin = false;
                    if (_frmLogin.ShowDialog() == DialogResult.OK)
                    {
                        ShowUserInfo();

                        _frmECatalog = new frmECatalog();
                        _frmECatalog.MdiParent = this;
                        _frmECatalog.WindowState = FormWindowState.Maximized;
                        _frmECatalog.Show();
                    }
                }
                else
                {
                    _frmECatalog = new frmECatalog();
                    _frmECatalog.MdiParent = this;
                    _frmECatalog.WindowState = FormWindowState.Maximized;
                    _frmECatalog.Show();
                }


            }
            else
            {
                _frmECatalog.Activate();
                _frmECatalog.WindowState = FormWindowState.Maximized;
            }
        }

        private void tsmi_账号设置_Click(object sender, EventArgs e)
        {
            frmSetting _frmSetting = new frmSetting();
            _frmSetting.Owner = this;
            _frmSetting.ShowDialog();
            ShowUserInfo();
        }

        private void tstCardBuild_Click(object sender, EventArgs e)
        {
            ShowForm_WriteCard();
        }

        private void tsmi_名片制作_Click(object sender, EventArgs e)
        {
            ShowForm_WriteCard();
        }

        private void tsmi_help_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/Video_List.aspx");
        }

        private void lanvibex_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.partner-one.example");
        }

        private void dalvovo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.partner-two.example");
        }

        /// <summary>
        /// Same version check as DelegateMethod, but driven by the menu, so it also reports when
        /// the versions match or the service cannot be reached.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (WebService.IsExistsWebService())
            {
                string strMaxVersion = WebService.GetVersion();
                if (strMaxVersion != "" && (strMaxVersion != ver))
                {
                    lbVersion.Visible = true;
                    lbURL.Visible = false;
                    lbVersion.Text = "【客户端版本更新至" + strMaxVersion + "，请下载更新】";
                    MessageBox.Show("客户端版本更新至" + strMaxVersion + "，请下载更新", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("您当前使用的版本就是最新版，无需更新！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                tsslblWeb.Text = "[已连接网络]";
            }
            else
            {
                tsslblWeb.Text = "[脱机使用]";
                MessageBox.Show("连接网络失败！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Sync needs a login and a reachable service; the confirmation box appears right after the
        /// thread starts, without waiting for the sync itself to run.
        /// </summary>
        private void tsbSync_Click(object sender, EventArgs e)
        {
            if (LoginUserHelper.IsLogined)
            {
                if (WebService.IsExistsWebService())
                {
                    Thread thread = new Thread(new ThreadStart(ThreadMethod));
                    thread.Start();

                    MessageBox.Show("已经同步！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("无法连接到服务端！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("没有登录，请先登录后再同步操作！", "错误：", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tsmi_fankui_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/ContactUs.aspx");
        }

        /// <summary>
        /// Unlike the toolbar button, this starts the sync thread without checking login or
        /// reachability first.
        /// </summary>
        private void tsmi_同步名片_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(ThreadMethod));
            thread.Start();
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            frmExport _frmExport = new frmExport();
            _frmExport.Owner = this;
            _frmExport.ShowDialog();
        }

        private void tsmi_名片导出_Click(object sender, EventArgs e)
        {
            frmExport _frmExport = new frmExport();
            _frmExport.Owner = this;
            _frmExport.ShowDialog();
        }

        /// <summary>
        /// Opens or activates the expo information child, then selects the pane given by ListIndex;
        /// the menus pass 0, 1, 3, 4, 5 and 6.
        /// </summary>
        private void ShowForm_FairTong(int ListIndex)
        {
            if ((_frmFairTong == null) || (_frmFairTong.IsDisposed))
            {
                _frmFairTong = new frmFairTong();
                _frmFairTong.MdiParent = this;
                _frmFairTong.WindowState = FormWindowState.Maximized;
                _frmFairTong.Show();
            }
            else
            {
                _frmFairTong.Activate();
                _frmFairTong.WindowState = FormWindowState.Maximized;
            }

            _frmFairTong.ShowRightForm(ListIndex);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(0);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(1);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(3);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(4);
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(5);
        }
        private void 在线参展ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(6);
        }

        private void tsbFairTong_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(0);
        }

        private void btnSetExpo_Click(object sender, EventArgs e)
        {
            frmSetting _frmSetting = new frmSetting();
            _frmSetting.Owner = this;
            if (_frmSetting.ShowDialog() == DialogResult.OK)
                ShowUserInfo();

        }




        /// <summary>
        /// Adds the GetLocation column to UserList when it is absent, so a database copied from an
        /// older template can store the collection location.
        /// </summary>
        private void UpdateDB()
        {
            Maticsoft.DBUtility.DbHelperOleDb.connectionString = frmMain.connectionString;
            //增加采集的地点
            if (!Maticsoft.DBUtility.DbHelperOleDb.IsExistsField("UserList", "GetLocation"))
                Maticsoft.DBUtility.DbHelperOleDb.AddColumnToTable("UserList", "GetLocation", "varchar(255)");
        }



        /// <summary>
        /// Clicking the issued-card label opens the profile dialog, and an OK result refreshes the
        /// counts and login display.
        /// </summary>
        private void lblBuildTitle_Click(object sender, EventArgs e)
        {
            frmMyInfo _frmMyInfo = new frmMyInfo();
            if (_frmMyInfo.ShowDialog() == DialogResult.OK)
            {
                ShowUserInfo();
            }

        }

        /// <summary>
        /// The online-exhibit button opens the same pane as its menu item, pane 6.
        /// </summary>
        private void btnFair_Click(object sender, EventArgs e)
        {
            ShowForm_FairTong(6);
        }
    }

}
