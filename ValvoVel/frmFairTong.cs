using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ValvoVel;

/// <summary>
/// 展会资讯窗口类: the channels on the left, the chosen channel's page on the maker's site on
/// the right.
/// </summary>
public partial class frmFairTong : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmFairTong()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 显示指定栏目: 0 展会信息, 1 通知公告, 2 展会动态, 3 展会列表, 4 会场展馆, 5 会展服务, 6 在线参展.
    /// </summary>
    public void ShowRightForm(int ListIndex)
    {
        this.lbChannel.SelectedIndex = ListIndex;
    }

    private void lbChannel_SelectedIndexChanged(object sender, EventArgs e)
    {
        string url = "http://www.vendor.example/FairTong.aspx?Channel=" + this.lbChannel.SelectedIndex;
        this.lnkPage.Text = this.lbChannel.SelectedItem + "：" + url;
        this.lnkPage.Tag = url;
        this.wbPage.Navigate(url);
    }

    private void lnkPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start((string)this.lnkPage.Tag);
    }
}
