using System;
using System.Data;
using System.Windows.Forms;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;

namespace ValvoVel;

/// <summary>
/// 设置窗口类: the current expo.
/// </summary>
public partial class frmSetting : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmSetting()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 窗口加载事件: the expos with "-无-" and "-新建-" first, the current one chosen.
    /// </summary>
    private void frmSetting_Load(object sender, EventArgs e)
    {
        this.cbExpo.DisplayMember = "ExpoName";
        this.cbExpo.ValueMember = "id";
        this.cbExpo.DataSource = ExpoListApp.GetDT();
        SettingsEnt settings = SettingsApp.GetEnt();
        if (settings != null)
        {
            this.cbExpo.SelectedValue = settings.ExpoListID;
        }
    }

    /// <summary>
    /// 选择展会的改变事件: "-新建-" (id -1) asks for the new expo's name.
    /// </summary>
    private void cbExpo_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool isNew = this.cbExpo.SelectedValue is int id && id == -1;
        this.lblNewExpo.Visible = isNew;
        this.txtNewExpoName.Visible = isNew;
    }

    /// <summary>
    /// 保存按钮单击事件.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        DataRowView expo = (DataRowView)this.cbExpo.SelectedItem;
        int expoListID = (int)expo["id"];
        int currentExpoID = (int)expo["ExpoID"];
        if (expoListID == -1)
        {
            if (this.txtNewExpoName.Text.Trim() == "")
            {
                MessageBox.Show("请输入新展会名称", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtNewExpoName.Focus();
                return;
            }

            expoListID = ExpoListApp.AddRecord(this.txtNewExpoName.Text.Trim());
        }

        // GetEnt gives the password decrypted, so it is encrypted again before it is written back.
        SettingsEnt settings = SettingsApp.GetEnt() ?? new SettingsEnt { LoginUserID = "" };
        settings.LoginPassword = SettingsApp.EncryptPassword(settings.LoginPassword ?? "");
        settings.ExpoListID = expoListID;
        settings.CurrentExpoID = currentExpoID;
        SettingsApp.UpdateRecord(settings);

        frmMain.IsSetExpo = true;
        this.DialogResult = DialogResult.OK;
    }
}
