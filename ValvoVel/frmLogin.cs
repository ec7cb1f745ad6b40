using System;
using System.Windows.Forms;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;

namespace ValvoVel;

/// <summary>
/// 用户登录窗口类.
/// </summary>
public partial class frmLogin : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmLogin()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 是否为程序启动时的首次登录; the program's callers open it later and set false.
    /// </summary>
    public bool IsFirstLogin { get; set; } = true;

    /// <summary>
    /// 窗口加载事件: the account saved at the last login is filled in.
    /// </summary>
    private void frmLogin_Load(object sender, EventArgs e)
    {
        SettingsEnt settings = SettingsApp.GetEnt();
        if (settings != null)
        {
            this.txtUserID.Text = settings.LoginUserID;
            this.txtPassword.Text = settings.LoginPassword ?? "";
        }
    }

    /// <summary>
    /// 登录按钮单击事件.
    /// </summary>
    private void btnLogin_Click(object sender, EventArgs e)
    {
        MelraRa.WebService_MelraRa.MelraRa_UserEnt user;
        try
        {
            user = WebService.GetMelraRaUserEntByLogin(this.txtUserID.Text.Trim(), this.txtPassword.Text);
        }
        catch (Exception)
        {
            this.ShowError("无法连接到服务端！");
            return;
        }

        if (user == null)
        {
            this.ShowError("用户名或密码错误！");
            this.txtPassword.Focus();
            return;
        }

        LoginUserHelper.IsLogined = true;
        LoginUserHelper.ID = user.id;
        LoginUserHelper.UserID = user.LoginUserID;

        // The account is kept in Settings, the password DES-encrypted as SettingsApp reads it.
        SettingsEnt settings = SettingsApp.GetEnt() ?? new SettingsEnt();
        settings.MelraRaUserID = user.id;
        settings.LoginUserID = user.LoginUserID;
        settings.LoginPassword = SettingsApp.EncryptPassword(this.txtPassword.Text);
        SettingsApp.UpdateRecord(settings);

        this.DialogResult = DialogResult.OK;
    }

    private void ShowError(string strError)
    {
        this.lblError.Text = strError;
        this.lblError.Visible = true;
    }
}
