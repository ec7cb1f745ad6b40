/*
 * Shows business cards in a maximized window, filtered by a group combo box whose items pair a
 * group ID with the name shown. Loading rebuilds the group list from the CardGroup table and then
 * rebinds the grid, while a group change only rebinds. Clicking an unread card marks it read in
 * storage and in the grid, then refreshes the parent's card counts. The group button or a
 * double-click stores the current card ID in EditID, opens the grouping dialog modally and reloads
 * once it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelraRa.Components.BusApp;
using Maticsoft.DBUtility;

namespace ValvoVel;

/// <summary>
/// 名片清单窗口类.
/// </summary>
public partial class frmUserList : Form
{
    /// <summary>
    /// 要分组的名片ID, read by frmUserGroup when it opens; 0 when no card is selected.
    /// </summary>
    public static int EditID = 0;

    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmUserList()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 组合框的列表项: the ID behind the name shown.
    /// </summary>
    public class ListItem
    {
        public ListItem(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// 窗口加载事件.
    /// </summary>
    private void frmUserList_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        this.ReloadUserList();
    }

    /// <summary>
    /// 重新加载分组和名片清单; the group chosen stays chosen while it exists.
    /// </summary>
    public void ReloadUserList()
    {
        // Remember the chosen group's ID before clearing; it is empty on first load, when nothing
        // is selected yet.
        string selectedID = this.cbGroup.SelectedItem is ListItem selected ? selected.ID : "";
        // Detached so the index changes made while rebuilding don't rebind the grid; BindUserList
        // runs once at the end.
        this.cbGroup.SelectedIndexChanged -= this.cbGroup_SelectedIndexChanged;
        this.cbGroup.Items.Clear();
        // An empty ID means no filter and "0" selects ungrouped cards, since BindUserList feeds
        // the ID into GroupID=?.
        this.cbGroup.Items.Add(new ListItem("", "[全部名片]"));
        this.cbGroup.Items.Add(new ListItem("0", "[未分组]"));
        DbHelperOleDb.connectionString = frmMain.connectionString;
        foreach (DataRow dr in DbHelperOleDb.Query("select id,GroupName from CardGroup order by GroupName").Tables[0].Rows)
        {
            this.cbGroup.Items.Add(new ListItem(dr["id"].ToString(), dr["GroupName"].ToString()));
        }

        // Falls back to all cards; if the remembered ID, e.g. "5", still exists, that item is
        // chosen instead.
        this.cbGroup.SelectedIndex = 0;
        for (int i = 0; i < this.cbGroup.Items.Count; i++)
        {
            if (((ListItem)this.cbGroup.Items[i]).ID == selectedID)
            {
                this.cbGroup.SelectedIndex = i;
            }
        }

        this.cbGroup.SelectedIndexChanged += this.cbGroup_SelectedIndexChanged;
        this.BindUserList();
    }

    /// <summary>
    /// 按所选分组绑定名片.
    /// </summary>
    private void BindUserList()
    {
        string strSql = "select id,UserName as [姓名],CompanyName as [公司],Job as [职务],Tel as [电话],MobileTel as [手机],"
            + "email as [Email],GetDate as [采集时间],ReadFlag as [已读] from UserList";
        string groupID = ((ListItem)this.cbGroup.SelectedItem).ID;
        DbHelperOleDb.connectionString = frmMain.connectionString;
        DataSet ds = groupID == "" ? DbHelperOleDb.Query(strSql + " order by id desc")
            : DbHelperOleDb.Query(strSql + " where GroupID=? order by id desc", int.Parse(groupID));
        this.dgvUserList.DataSource = ds.Tables[0];
        // The id column stays in the data, hidden, because CellClick and btnGroup_Click read it.
        this.dgvUserList.Columns["id"].Visible = false;
    }

    private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.BindUserList();
    }

    /// <summary>
    /// 选中名片即标记为已读.
    /// </summary>
    private void dgvUserList_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the column header arrive with RowIndex -1.
        if (e.RowIndex < 0)
        {
            return;
        }

        DataGridViewRow row = this.dgvUserList.Rows[e.RowIndex];
        // Only unread rows reach the database, so repeat clicks cost nothing.
        if (!(bool)row.Cells["已读"].Value)
        {
            UserListApp.ReadFlag((int)row.Cells["id"].Value);
            row.Cells["已读"].Value = true;
            (this.MdiParent as frmMain)?.ShowCardCountsInfo();
        }
    }

    /// <summary>
    /// 为所选名片分组.
    /// </summary>
    private void btnGroup_Click(object sender, EventArgs e)
    {
        // With no current row EditID is 0.
        EditID = this.dgvUserList.CurrentRow == null ? 0 : (int)this.dgvUserList.CurrentRow.Cells["id"].Value;
        new frmUserGroup().ShowDialog(this);
        this.ReloadUserList();
    }
}
