/*
 * Opens the program's forms, fills their controls and clicks their buttons, then checks the
 * controls, the static helpers and the local database. Before each test, the constructor resets
 * the database and clears LoginUserHelper, since the forms read and write those statics. The
 * helpers insert rows straight into the database, find controls by name through nested containers
 * and read the grid's name column. Message boxes and child windows raised by a click go through
 * TestDb.WhileOpening, which returns the texts of the boxes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HmDataPrinter;
using Maticsoft.DBUtility;
using MelraRa.Components.BusApp;
using ValvoVel;
using Xunit;

namespace Tests;

/// <summary>
/// The windows as the program opens them, shown on the test run's display and driven through
/// their controls; the modal windows a path opens are handled by TestDb.WhileOpening.
/// </summary>
public class WindowTests
{
    /// <summary>
    /// These binding flags reach the protected DataGridView.OnCellClick, frmExport's dialog field
    /// and the FileDialog's own controls.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public WindowTests()
    {
        TestDb.Reset();
        // The login state is static and outlives a test. Without clearing it, forms would start
        // signed in whenever an earlier test signed in.
        LoginUserHelper.IsLogined = false;
        LoginUserHelper.ID = 0;
        LoginUserHelper.UserID = null;
    }

    static T Show<T>(T form) where T : Form
    {
        form.Show();
        // DoEvents lets Load and other queued messages run before the test reads the controls.
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// The search goes through nested containers. Single throws if the name is missing or repeated.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    static void Click(Form form, string button) => Find<Button>(form, button).PerformClick();

    static object Single(string sql, params object[] values)
    {
        // The shared static connection string is pointed at this test's database before every
        // query.
        DbHelperOleDb.connectionString = UserListApp.connectionString;
        return DbHelperOleDb.GetSingle(sql, values);
    }

    static int Insert(string table, string columns, params object[] values)
    {
        DbHelperOleDb.connectionString = UserListApp.connectionString;
        // There is one "?" per value, so three values give "values (?,?,?)". The table and column
        // names are concatenated as given.
        DbHelperOleDb.ExecuteSql("insert into " + table + " (" + columns + ") values (" + string.Join(",", values.Select(v => "?")) + ")", values);
        return (int)Single("select max(id) from " + table);
    }

    static int cards;

    /// <summary>
    /// A static counter builds the card numbers: "0010" followed by 1, 2 and so on, giving "00101"
    /// first.
    /// </summary>
    static int AddCard(string name, int group) => Insert("UserList", "CardID, UserName, GetDate, GroupID", "0010" + ++cards, name, DateTime.Now, group);

    static string[] Names(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["姓名"].Value.ToString()).ToArray();

    [Fact]
    public void CardList_FiltersByGroupKeepsItOnReloadMarksAClickedCardReadAndOpensTheGroupDialog()
    {
        int clients = Insert("CardGroup", "GroupName", "客户");
        AddCard("甲", clients);
        AddCard("乙", Insert("CardGroup", "GroupName", "供应商"));
        // Group 0 means no group, so this card counts as ungrouped.
        AddCard("丙", 0);
        using frmUserList list = Show(new frmUserList());
        ComboBox groups = Find<ComboBox>(list, "cbGroup");
        DataGridView grid = Find<DataGridView>(list, "dgvUserList");
        // The two fixed entries come first, then the groups, which are not in insertion order.
        Assert.Equal(new[] { "[全部名片]", "[未分组]", "供应商", "客户" }, groups.Items.Cast<object>().Select(i => i.ToString()));
        // The rows appear in reverse order of insertion, so the newest card is at the top.
        Assert.Equal(new[] { "丙", "乙", "甲" }, Names(grid));
        // Setting SelectedIndex filters the grid at once. Index 1 shows the ungrouped cards, and
        // index 3 shows the group inserted first.
        groups.SelectedIndex = 1;
        Assert.Equal(new[] { "丙" }, Names(grid));
        groups.SelectedIndex = 3;
        Assert.Equal(new[] { "甲" }, Names(grid));

        int added = AddCard("丁", clients);
        // Reloading keeps the selected group and shows the new card at the top of it.
        list.ReloadUserList();
        Assert.Equal("客户", groups.SelectedItem.ToString());
        Assert.Equal(new[] { "丁", "甲" }, Names(grid));

        // OnCellClick is protected, so reflection raises a click on row 0, the newest card.
        // Marking it read lowers the unread count from 4 to 3.
        typeof(DataGridView).GetMethod("OnCellClick", Private).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
        int all = 0, unread = 0;
        UserListApp.GetCountsInfo(ref all, ref unread);
        Assert.Equal(new[] { 4, 3 }, new[] { all, unread });

        Form opened = null;
        // The group dialog is not a message box, so the callback records it and closes it. The 0
        // means no box is awaited.
        TestDb.WhileOpening(() => Click(list, "btnGroup"), 0, f => (opened = f).Close());
        Assert.IsType<frmUserGroup>(opened);
        // The click on row 0 set EditID to that card's id, which the group dialog reads.
        Assert.Equal(added, frmUserList.EditID);
    }

    [Fact]
    public void UserGroup_PutsTheCardInANewGroup()
    {
        // frmUserGroup reads its card from the static frmUserList.EditID, so EditID is set before
        // the dialog is built.
        int id = frmUserList.EditID = AddCard("甲", 0);
        frmUserGroup dialog = Show(new frmUserGroup());
        Assert.Equal("姓名：甲", Find<Label>(dialog, "lblUserName").Text);
        ComboBox groups = Find<ComboBox>(dialog, "cbGroup");
        // Choosing the new-group entry makes saving take the group name from the text box.
        groups.SelectedIndex = groups.FindStringExact("-新建分组-");
        Find<TextBox>(dialog, "txtNewGroupName").Text = "VIP客户";

        Assert.Equal(new[] { "标记成功！" }, TestDb.WhileOpening(() => Click(dialog, "btnSave"), 1));
        // A successful save closes the dialog, and closing it disposes it.
        Assert.True(dialog.IsDisposed);
        Assert.Equal(Single("select id from CardGroup where GroupName='VIP客户'"), UserListApp.GetEntByID(id.ToString()).GroupID);

        // A card whose group was deleted shows as ungrouped and is saved so.
        id = frmUserList.EditID = AddCard("乙", 99);
        dialog = Show(new frmUserGroup());
        Assert.Equal("[未分组]", Find<ComboBox>(dialog, "cbGroup").Text);
        Assert.Equal(new[] { "标记成功！" }, TestDb.WhileOpening(() => Click(dialog, "btnSave"), 1));
        Assert.Equal(0, UserListApp.GetEntByID(id.ToString()).GroupID);
    }

    [Fact]
    public void UserGroup_RefusesAnEmptyNewNameAndAMissingCard()
    {
        frmUserList.EditID = AddCard("甲", 0);
        using frmUserGroup named = Show(new frmUserGroup());
        ComboBox groups = Find<ComboBox>(named, "cbGroup");
        groups.SelectedIndex = groups.FindStringExact("-新建分组-");
        // A name of only spaces counts as empty. The message is shown, the dialog stays open and
        // no group row is added.
        Find<TextBox>(named, "txtNewGroupName").Text = "  ";
        Assert.Equal(new[] { "请输入新分组名称" }, TestDb.WhileOpening(() => Click(named, "btnSave"), 1));
        Assert.False(named.IsDisposed);
        Assert.Equal(0, Single("select count(*) from CardGroup"));

        // An EditID of 0 names no card, so the dialog shows a red error and disables saving.
        frmUserList.EditID = 0;
        using frmUserGroup none = Show(new frmUserGroup());
        Label label = Find<Label>(none, "lblUserName");
        Assert.Equal(new object[] { "错误：没有指定名片！", System.Drawing.Color.Red }, new object[] { label.Text, label.ForeColor });
        Assert.False(Find<Button>(none, "btnSave").Enabled);
    }

    [Fact]
    public void Login_RefusesAWrongPasswordThenSignsInAndMyInfoLogsOut()
    {
        using frmLogin login = Show(new frmLogin());
        Find<TextBox>(login, "txtUserID").Text = "demo";
        Find<TextBox>(login, "txtPassword").Text = "wrong";
        Click(login, "btnLogin");
        // A wrong password shows its message in the label, not in a box, and leaves DialogResult
        // at None so the dialog stays open.
        Assert.Equal("用户名或密码错误！", Find<Label>(login, "lblError").Text);
        Assert.Equal(new object[] { DialogResult.None, false }, new object[] { login.DialogResult, LoginUserHelper.IsLogined });

        Find<TextBox>(login, "txtPassword").Text = "demo123";
        Click(login, "btnLogin");
        Assert.Equal(DialogResult.OK, login.DialogResult);
        Assert.Equal(new object[] { true, 1, "demo" }, new object[] { LoginUserHelper.IsLogined, LoginUserHelper.ID, LoginUserHelper.UserID });
        // Signing in also stores the user id, the login name and the password in the local
        // settings.
        var saved = SettingsApp.GetEnt();
        Assert.Equal(new object[] { 1, "demo", "demo123" }, new object[] { saved.MelraRaUserID, saved.LoginUserID, saved.LoginPassword });

        using frmMyInfo info = Show(new frmMyInfo());
        // Logging out ends the info dialog with OK and clears all three LoginUserHelper fields.
        Click(info, "btnLogout");
        Assert.Equal(DialogResult.OK, info.DialogResult);
        Assert.Equal(new object[] { false, 0, null }, new object[] { LoginUserHelper.IsLogined, LoginUserHelper.ID, LoginUserHelper.UserID });
    }

    [Fact]
    public void Setting_SavesANewExpoThatTheMainWindowThenShows()
    {
        // The flag is cleared first, so the assertion below shows that saving set it.
        frmMain.IsSetExpo = false;
        using frmSetting setting = Show(new frmSetting());
        ComboBox expos = Find<ComboBox>(setting, "cbExpo");
        // The new-expo entry makes saving create a local expo from the typed name.
        expos.SelectedIndex = expos.FindStringExact("-新建-");
        Find<TextBox>(setting, "txtNewExpoName").Text = "本地展会";
        Click(setting, "btnSave");
        Assert.Equal(DialogResult.OK, setting.DialogResult);
        Assert.True(frmMain.IsSetExpo);

        // Not shown: its Load would open the card reader and start the sync thread.
        using frmMain main = new frmMain();
        // ShowUserInfo is called directly to fill the window from the saved setting.
        main.ShowUserInfo();
        Assert.Equal("本地展会", Find<TextBox>(main, "txtExpoName").Text);
    }

    /// <summary>As wangfang (id 2): WebServiceTests counts demo's seed cards. The number is set up first.</summary>
    [Fact]
    public void WriteCard_MakesACardForTheUserAndRefusesAnUnknownNumber()
    {
        // The issued number is a 4 followed by seven clock digits, and the unknown one puts a 5 in
        // place of the 4. For example, 41234567 gives 51234567.
        string issued = "4" + (DateTime.Now.Ticks / 10000 % 10000000).ToString("D7"), unknown = "5" + issued.Substring(1);
        Assert.True(WebService.WriteCardIDToWeb(issued, "A00001", true));
        // The form writes for the signed-in user in LoginUserHelper, so the test sets id 2
        // directly instead of going through frmLogin.
        LoginUserHelper.IsLogined = true;
        LoginUserHelper.ID = 2;
        int made = WebService.GetBuildCardCounts(2);

        using frmWriteCard write = Show(new frmWriteCard());
        Find<TextBox>(write, "txtCardID").Text = issued;
        Find<TextBox>(write, "txtUserName").Text = "王小明";
        Find<ComboBox>(write, "cbPersonType").SelectedIndex = 1;
        Assert.Equal(new[] { "名片制作成功！" }, TestDb.WhileOpening(() => Click(write, "btnSave"), 1));
        var served = WebService.GetCardEntByCardID(issued);
        // Selecting index 1 gives PersonType 2 on the service, and the maker's count rises by
        // exactly one.
        Assert.Equal(new object[] { "王小明", 2, made + 1 }, new object[] { served.UserName, served.PersonType, WebService.GetBuildCardCounts(2) });

        Find<TextBox>(write, "txtCardID").Text = unknown;
        // Only the number changes. The refusal leaves the maker's count where the first save put
        // it.
        Assert.Equal(new[] { "(" + unknown + ")当前名片无效！" }, TestDb.WhileOpening(() => Click(write, "btnSave"), 1));
        Assert.Equal(made + 1, WebService.GetBuildCardCounts(2));
    }

    /// <summary>
    /// The file dialog is given a name without ":", which HmExcelAssist takes for no path chosen: its
    /// thread then ends in an error box, not in the export that ends the process under Mono.
    /// </summary>
    [Fact]
    public void Export_HandsTheGridsRowsHeadersAndFileToHmExcelAssist()
    {
        AddCard("甲", 0);
        AddCard("乙", 0);
        string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".xls");
        using frmExport export = Show(new frmExport());
        DataGridView grid = Find<DataGridView>(export, "dgvCards");
        Assert.Equal(new[] { "乙", "甲" }, Names(grid));
        // The form's private file dialog is read first. Its own file-name box and save button are
        // private fields of FileDialog.
        object dialog = typeof(frmExport).GetField("saveFileDialog", Private).GetValue(export);
        Control Part(string name) => (Control)typeof(FileDialog).GetField(name, Private).GetValue(dialog);
        // This action runs on the dialog window when WhileOpening meets it. It types the file name
        // and presses save, as a user would.
        Action<Form> save = f =>
        {
            Part("fileNameComboBox").Text = file;
            ((Button)Part("openSaveButton")).PerformClick();
        };

        Assert.Equal(new[] { "记录导出出错,请重试!" }, TestDb.WhileOpening(() => Click(export, "btnExport"), 1, save));
        string[] headers = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
        // The table's columns are the grid's header texts. The same list, joined with commas, is
        // what strFieldNameList holds.
        Assert.Equal(headers, HmExcelAssist.dtDataSource.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(new[] { "乙", "甲" }, HmExcelAssist.dtDataSource.Rows.Cast<DataRow>().Select(r => r["姓名"]));
        Assert.Equal(new[] { string.Join(",", headers), file }, new[] { HmExcelAssist.strFieldNameList, HmExcelAssist.saveFileName });
    }

    [Fact]
    public void FairTong_ShowRightFormSelectsTheChannelAskedFor()
    {
        using frmFairTong fair = Show(new frmFairTong());
        ListBox channels = Find<ListBox>(fair, "lbChannel");
        // ShowRightForm takes a channel number. Channel 6 also sets the link label's text.
        fair.ShowRightForm(3);
        Assert.Equal("展会列表", channels.SelectedItem);
        fair.ShowRightForm(6);
        Assert.Equal("在线参展", channels.SelectedItem);
        Assert.StartsWith("在线参展：", Find<LinkLabel>(fair, "lnkPage").Text);
    }
}
