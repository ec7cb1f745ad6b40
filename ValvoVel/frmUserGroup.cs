/*
 * Lets the user move one card into an existing card group or a newly created one, stored in an
 * Access database. On load, the card named by frmUserList.EditID is fetched through UserListApp.
 * The combo box is then filled with [未分组] (ID "0") first, the CardGroup rows sorted by name, and
 * -新建分组- (ID "-") last. Choosing the last entry shows the new-name box, and Save then inserts that
 * group and reads back its id. The chosen id is written with UserListApp.Flag, together with the
 * card's current Flag and FlagContent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelraRa.Components.BusApp;
using Maticsoft.DBUtility;

namespace ValvoVel;

/// <summary>
/// 用户组窗口类.
/// </summary>
public partial class frmUserGroup : Form
{
    /// <summary>
    /// 数据LINK.
    /// </summary>
    public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
        + Application.StartupPath + "\\UserData\\CardList.mdb"; //数据库连接字符串

    /// <summary>
    /// 编辑ID.
    /// </summary>
    private int EditID = 0;

    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmUserGroup()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 关闭按钮单击事件.
    /// </summary>
    /// <param name="sender">事件消息源.</param>
    /// <param name="e">参数.</param>
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// 窗口加载事件.
    /// </summary>
    /// <param name="sender">事件消息源.</param>
    /// <param name="e">参数.</param>
    private void frmUserGroup_Load(object sender, EventArgs e)
    {
        // The id is copied from frmUserList's static field at load time, so it must be set before
        // this form is shown.
        this.EditID = frmUserList.EditID;
        var ent = UserListApp.GetEntByID(this.EditID.ToString());
        if (ent != null)
        {
            this.lblUserName.Text = "姓名：" + ent.UserName;
            this.lblCompanyName.Text = "公司：" + ent.CompanyName;
            this.BindListBox();
            // GroupID 0 matches the [未分组] entry, which BindListBox always puts at index 0.
            if (ent.GroupID == 0)
            {
                this.cbGroup.SelectedIndex = 0;
            }
            else
            {
                // A group that is no longer listed (it was deleted) leaves the card on "[未分组]".
                this.cbGroup.SelectedIndex = 0;
                for (int i = 0; i < this.cbGroup.Items.Count; i++)
                {
                    var item = (frmUserList.ListItem)this.cbGroup.Items[i];
                    // The "-" entry is skipped because int.Parse would throw on it.
                    if (item.ID != "-")
                    {
                        if (int.Parse(item.ID) == ent.GroupID)
                        {
                            this.cbGroup.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        else
        {
            // Without a card there is nothing to save, so the Save button is disabled.
            this.lblUserName.Text = "错误：没有指定名片！";
            this.lblUserName.ForeColor = Color.Red;
            this.lblCompanyName.Visible = false;
            this.btnSave.Enabled = false;
        }
    }

    /// <summary>
    /// 绑定数据到 ListBox.
    /// </summary>
    private void BindListBox()
    {
        this.cbGroup.Items.Clear();
        // ID "0" means no group and maps back to GroupID 0 on save.
        frmUserList.ListItem listI = new frmUserList.ListItem("0", "[未分组]");
        this.cbGroup.Items.Add(listI);

        string strsql = "select id,GroupName from CardGroup order by GroupName ";
        // DbHelperOleDb keeps its connection string in a static field, so it is set right before
        // each query.
        DbHelperOleDb.connectionString = connectionString;
        System.Data.DataSet ds = DbHelperOleDb.Query(strsql);
        System.Data.DataTable dt;
        // With no group rows, the list holds only [未分组] and -新建分组-.
        if (ds.Tables[0].Rows.Count > 0)
        {
            dt = ds.Tables[0];
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                this.cbGroup.Items.Add(new frmUserList.ListItem(dr["id"].ToString(), dr["GroupName"].ToString()));
            }
        }

        this.cbGroup.Items.Add(new frmUserList.ListItem("-", "-新建分组-"));
    }

    /// <summary>
    /// 选择组的改变事件.
    /// </summary>
    /// <param name="sender">事件消息源.</param>
    /// <param name="e">参数.</param>
    private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        frmUserList.ListItem listI = (frmUserList.ListItem)this.cbGroup.SelectedItem;
        // Setting SelectedIndex in the Load handler also raises this event, so the new-name box
        // starts hidden unless "-" is selected.
        if (listI.ID == "-")
        {
            this.lblNewGroupTitle.Visible = true;
            this.txtNewGroupName.Visible = true;
            this.txtNewGroupName.Text = string.Empty;
        }
        else
        {
            this.lblNewGroupTitle.Visible = false;
            this.txtNewGroupName.Visible = false;
        }
    }

    /// <summary>
    /// 保存按钮单击事件.
    /// </summary>
    /// <param name="sender">事件消息源.</param>
    /// <param name="e">参数.</param>
    private void btnSave_Click(object sender, EventArgs e)
    {
        frmUserList.ListItem listI = (frmUserList.ListItem)this.cbGroup.SelectedItem;
        // Trim makes a name of only spaces count as empty.
        if (listI.ID == "-" && this.txtNewGroupName.Text.Trim() == "")
        {
            MessageBox.Show("请输入新分组名称", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.txtNewGroupName.Focus();
        }
        else
        {
            int groupid = 0;
            if (listI.ID == "-")
            {
                // 新建分组
                string updateSql = "insert into CardGroup (GroupName) values ('" + this.txtNewGroupName.Text.Replace("'", "''").Trim() + "')";
                DbHelperOleDb.connectionString = connectionString;
                DbHelperOleDb.ExecuteSql(updateSql);

                // 获取刚创建的组ID
                string newInfo = "select top 1 id from CardGroup order by id desc";
                System.Data.DataSet d = DbHelperOleDb.Query(newInfo);
                int newID = 0;
                if (d != null)
                {
                    System.Data.DataTable t = d.Tables[0];
                    if (t != null)
                    {
                        System.Data.DataRow dr = t.Rows[0];
                        newID = int.Parse(dr[0].ToString());
                    }
                }

                // If no id was read, groupid stays 0 and the card is saved with no group.
                if (newID != 0)
                {
                    groupid = newID;
                }
            }
            else
            {
                // A listed group's ID is its numeric key, and "0" gives 0 for no group.
                groupid = int.Parse(listI.ID);
            }

            // The card is read again so that its current Flag and FlagContent are passed on while
            // only the group changes.
            var entUser = UserListApp.GetEntByID(this.EditID.ToString());
            // The form closes only when Flag returns true; otherwise it stays open and shows no
            // message.
            if (UserListApp.Flag(this.EditID, entUser.Flag, entUser.FlagContent, groupid))
            {
                MessageBox.Show("标记成功！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
    }
}
