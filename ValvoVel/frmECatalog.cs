using System;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;

namespace ValvoVel;

/// <summary>
/// 产品图库窗口类: the signed-in user's gallery page on the maker's site.
/// </summary>
public partial class frmECatalog : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmECatalog()
    {
        InitializeComponent();
    }

    private void frmECatalog_Load(object sender, EventArgs e)
    {
        string url = "http://www.vendor.example/ECatalog.aspx?UserID=" + HttpUtility.UrlEncode(LoginUserHelper.UserID);
        this.lnkPage.Text = "产品图库：" + url;
        this.lnkPage.Tag = url;
        this.wbPage.Navigate(url);
    }

    private void lnkPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start((string)this.lnkPage.Tag);
    }
}
