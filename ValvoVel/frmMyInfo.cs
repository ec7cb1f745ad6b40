/*
 * Shows the signed-in user and a grid of the cards that user has built, fetched from the web
 * service by the user's numeric ID, and logs out by clearing the shared LoginUserHelper state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelraRa.Components.BusApp;

namespace ValvoVel;

/// <summary>
/// 我的信息窗口类: the user signed in, the cards the user has made, and logout.
/// </summary>
public partial class frmMyInfo : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmMyInfo()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 窗口加载事件.
    /// </summary>
    private void frmMyInfo_Load(object sender, EventArgs e)
    {
        if (!LoginUserHelper.IsLogined)
        {
            this.lblUser.Text = "用户：[未登录]";
            this.btnLogout.Enabled = false;
            return;
        }

        this.lblUser.Text = "用户：" + LoginUserHelper.UserID;
        try
        {
            DataTable dt = WebService.GetBuildCardDT(LoginUserHelper.ID);
            // The n0 format groups thousands, so 1234 rows shows as 1,234.
            this.lblBuildCount.Text = string.Format("已制作名片：{0:n0}张", dt.Rows.Count);
            this.dgvBuildCard.DataSource = dt;
        }
        catch (Exception)
        {
            // Any exception from the call leaves the grid unbound, and only this label reports it.
            this.lblBuildCount.Text = "无法连接到服务端！";
        }
    }

    /// <summary>
    /// 注销按钮单击事件.
    /// </summary>
    private void btnLogout_Click(object sender, EventArgs e)
    {
        LoginUserHelper.IsLogined = false;
        LoginUserHelper.ID = 0;
        LoginUserHelper.UserID = null;
        this.DialogResult = DialogResult.OK;
    }
}
