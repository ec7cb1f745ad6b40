/*
 * Collects a business card's fields into a UserListEnt and submits it through
 * WebService.WriteCardSyncToWeb under LoginUserHelper.ID. Loading maximizes the form, fills the
 * four type combo boxes from the sys_* apps with ID as the value, and selects the first sex item.
 * Leaving the area-code box shows the matching area name. Saving shows either the service's error
 * text or a fixed communication message, and on success asks the MDI parent frmMain to refresh its
 * user info.
 */
using System;
using System.Windows.Forms;
using MelraRa.Components.BusApp;
using MelraRa.Components.Entity;

namespace ValvoVel;

/// <summary>
/// 名片制作窗口类: the card's fields, saved to the card service for the user signed in.
/// </summary>
public partial class frmWriteCard : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmWriteCard()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 窗口加载事件: the type lists come from the sys_* tables.
    /// </summary>
    private void frmWriteCard_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        Bind(this.cbPersonType, sys_PersonTypeApp.GetEntList("1=1"), "TypeName");
        Bind(this.cbCompanyType, sys_CompanyTypeApp.GetEntList("1=1"), "TypeName");
        Bind(this.cbExhibitorType, sys_ExhibitorTypeApp.GetEntList("1=1"), "TypeName");
        Bind(this.cbVisitorPurpose, sys_VisitorPurposeApp.GetEntList("1=1"), "PurposeName");
        this.cbSex.SelectedIndex = 0;
    }

    /// <summary>
    /// Display and value members are set before DataSource, so the list already uses them when it
    /// is attached.
    /// </summary>
    private static void Bind(ComboBox comboBox, object list, string displayMember)
    {
        comboBox.DisplayMember = displayMember;
        comboBox.ValueMember = "ID";
        comboBox.DataSource = list;
    }

    private static int SelectedID(ComboBox comboBox)
    {
        // An empty list or no selection gives a null SelectedValue, which maps to 0. Otherwise the
        // value is cast to int, so every bound list must supply an int ID.
        return comboBox.SelectedValue == null ? 0 : (int)comboBox.SelectedValue;
    }

    /// <summary>
    /// 地区编码输入完毕: its full name is shown beside it.
    /// </summary>
    private void txtAreaCode_Leave(object sender, EventArgs e)
    {
        try
        {
            // A null name from the lookup clears the label, and so does an
            // ArgumentOutOfRangeException from it.
            this.lblAreaName.Text = sys_AreaCodeApp.GetAreaName(this.txtAreaCode.Text.Trim()) ?? "";
        }
        catch (ArgumentOutOfRangeException)
        {
            this.lblAreaName.Text = "";
        }
    }

    /// <summary>
    /// 保存按钮单击事件.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        // Sex is true only when the first sex item is selected, which is the default set on load.
        // VisitorPurpose is stored as the text of its ID, so ID 3 becomes "3" and no selection
        // becomes "0". The numeric up-down values are cast to int.
        UserListEnt card = new UserListEnt
        {
            CardID = this.txtCardID.Text.Trim(),
            PersonType = SelectedID(this.cbPersonType),
            UserName = this.txtUserName.Text.Trim(),
            Sex = this.cbSex.SelectedIndex == 0,
            Job = this.txtJob.Text.Trim(),
            AreaCode = this.txtAreaCode.Text.Trim(),
            CompanyType = SelectedID(this.cbCompanyType),
            CompanyName = this.txtCompanyName.Text.Trim(),
            Address = this.txtAddress.Text.Trim(),
            PostCode = this.txtPostCode.Text.Trim(),
            Tel = this.txtTel.Text.Trim(),
            Fax = this.txtFax.Text.Trim(),
            email = this.txtEmail.Text.Trim(),
            url = this.txtUrl.Text.Trim(),
            QQ = this.txtQQ.Text.Trim(),
            IM1Type = (int)this.nudIM1Type.Value,
            IM1 = this.txtIM1.Text.Trim(),
            IM2Type = (int)this.nudIM2Type.Value,
            IM2 = this.txtIM2.Text.Trim(),
            MobileTel = this.txtMobileTel.Text.Trim(),
            CompanyProfile = this.txtCompanyProfile.Text.Trim(),
            Memo = this.txtMemo.Text.Trim(),
            ExpoName = this.txtExpoName.Text.Trim(),
            VisitorType = this.chkVisitorType.Checked,
            ExhibitionSiteNo = this.txtExhibitionSiteNo.Text.Trim(),
            VisitorPurpose = SelectedID(this.cbVisitorPurpose).ToString(),
            ExhibitorType = SelectedID(this.cbExhibitorType),
            BuyInfo = this.txtBuyInfo.Text.Trim(),
            SalesInfo = this.txtSalesInfo.Text.Trim(),
            CooperationInfo = this.txtCooperationInfo.Text.Trim(),
            CardSenderNo = this.txtCardSenderNo.Text.Trim(),
        };

        // The service can fill strError through the ref parameter when it reports a failure.
        string strError = "";
        bool saved;
        try
        {
            saved = WebService.WriteCardSyncToWeb(card, LoginUserHelper.ID, ref strError);
        }
        catch (Exception)
        {
            // Any exception replaces whatever message the service may have written with the fixed
            // communication message.
            saved = false;
            strError = "无法与服务器通讯！";
        }

        if (!saved)
        {
            MessageBox.Show(strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returning here leaves the form open with its fields filled in, so the user can
            // correct them and save again.
            return;
        }

        MessageBox.Show("名片制作成功！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // The made card counts toward the online-fair threshold shown in the main window.
        (this.MdiParent as frmMain)?.ShowUserInfo();
    }

    /// <summary>
    /// 关闭按钮单击事件.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
