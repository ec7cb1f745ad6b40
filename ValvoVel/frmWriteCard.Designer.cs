namespace ValvoVel;

public partial class frmWriteCard
{
    private System.Windows.Forms.Label lblCardIDTitle;
    private System.Windows.Forms.TextBox txtCardID;
    private System.Windows.Forms.Label lblPersonTypeTitle;
    private System.Windows.Forms.ComboBox cbPersonType;
    private System.Windows.Forms.Label lblUserNameTitle;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.Label lblSexTitle;
    private System.Windows.Forms.ComboBox cbSex;
    private System.Windows.Forms.Label lblJobTitle;
    private System.Windows.Forms.TextBox txtJob;
    private System.Windows.Forms.Label lblAreaCodeTitle;
    private System.Windows.Forms.TextBox txtAreaCode;
    private System.Windows.Forms.Label lblAreaNameTitle;
    private System.Windows.Forms.Label lblAreaName;
    private System.Windows.Forms.Label lblCompanyTypeTitle;
    private System.Windows.Forms.ComboBox cbCompanyType;
    private System.Windows.Forms.Label lblCompanyNameTitle;
    private System.Windows.Forms.TextBox txtCompanyName;
    private System.Windows.Forms.Label lblAddressTitle;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.Label lblPostCodeTitle;
    private System.Windows.Forms.TextBox txtPostCode;
    private System.Windows.Forms.Label lblTelTitle;
    private System.Windows.Forms.TextBox txtTel;
    private System.Windows.Forms.Label lblFaxTitle;
    private System.Windows.Forms.TextBox txtFax;
    private System.Windows.Forms.Label lblMobileTelTitle;
    private System.Windows.Forms.TextBox txtMobileTel;
    private System.Windows.Forms.Label lblEmailTitle;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label lblUrlTitle;
    private System.Windows.Forms.TextBox txtUrl;
    private System.Windows.Forms.Label lblQQTitle;
    private System.Windows.Forms.TextBox txtQQ;
    private System.Windows.Forms.Label lblIM1TypeTitle;
    private System.Windows.Forms.NumericUpDown nudIM1Type;
    private System.Windows.Forms.Label lblIM1Title;
    private System.Windows.Forms.TextBox txtIM1;
    private System.Windows.Forms.Label lblIM2TypeTitle;
    private System.Windows.Forms.NumericUpDown nudIM2Type;
    private System.Windows.Forms.Label lblIM2Title;
    private System.Windows.Forms.TextBox txtIM2;
    private System.Windows.Forms.Label lblExpoNameTitle;
    private System.Windows.Forms.TextBox txtExpoName;
    private System.Windows.Forms.Label lblVisitorTypeTitle;
    private System.Windows.Forms.CheckBox chkVisitorType;
    private System.Windows.Forms.Label lblExhibitionSiteNoTitle;
    private System.Windows.Forms.TextBox txtExhibitionSiteNo;
    private System.Windows.Forms.Label lblVisitorPurposeTitle;
    private System.Windows.Forms.ComboBox cbVisitorPurpose;
    private System.Windows.Forms.Label lblExhibitorTypeTitle;
    private System.Windows.Forms.ComboBox cbExhibitorType;
    private System.Windows.Forms.Label lblCardSenderNoTitle;
    private System.Windows.Forms.TextBox txtCardSenderNo;
    private System.Windows.Forms.Label lblBuyInfoTitle;
    private System.Windows.Forms.TextBox txtBuyInfo;
    private System.Windows.Forms.Label lblSalesInfoTitle;
    private System.Windows.Forms.TextBox txtSalesInfo;
    private System.Windows.Forms.Label lblCooperationInfoTitle;
    private System.Windows.Forms.TextBox txtCooperationInfo;
    private System.Windows.Forms.Label lblCompanyProfileTitle;
    private System.Windows.Forms.TextBox txtCompanyProfile;
    private System.Windows.Forms.Label lblMemoTitle;
    private System.Windows.Forms.TextBox txtMemo;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnClose;

    /// <summary>
    /// 必需的设计器变量.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源.
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// 设计器支持所需的方法.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblCardIDTitle = new System.Windows.Forms.Label();
        this.txtCardID = new System.Windows.Forms.TextBox();
        this.lblPersonTypeTitle = new System.Windows.Forms.Label();
        this.cbPersonType = new System.Windows.Forms.ComboBox();
        this.lblUserNameTitle = new System.Windows.Forms.Label();
        this.txtUserName = new System.Windows.Forms.TextBox();
        this.lblSexTitle = new System.Windows.Forms.Label();
        this.cbSex = new System.Windows.Forms.ComboBox();
        this.lblJobTitle = new System.Windows.Forms.Label();
        this.txtJob = new System.Windows.Forms.TextBox();
        this.lblAreaCodeTitle = new System.Windows.Forms.Label();
        this.txtAreaCode = new System.Windows.Forms.TextBox();
        this.lblAreaNameTitle = new System.Windows.Forms.Label();
        this.lblAreaName = new System.Windows.Forms.Label();
        this.lblCompanyTypeTitle = new System.Windows.Forms.Label();
        this.cbCompanyType = new System.Windows.Forms.ComboBox();
        this.lblCompanyNameTitle = new System.Windows.Forms.Label();
        this.txtCompanyName = new System.Windows.Forms.TextBox();
        this.lblAddressTitle = new System.Windows.Forms.Label();
        this.txtAddress = new System.Windows.Forms.TextBox();
        this.lblPostCodeTitle = new System.Windows.Forms.Label();
        this.txtPostCode = new System.Windows.Forms.TextBox();
        this.lblTelTitle = new System.Windows.Forms.Label();
        this.txtTel = new System.Windows.Forms.TextBox();
        this.lblFaxTitle = new System.Windows.Forms.Label();
        this.txtFax = new System.Windows.Forms.TextBox();
        this.lblMobileTelTitle = new System.Windows.Forms.Label();
        this.txtMobileTel = new System.Windows.Forms.TextBox();
        this.lblEmailTitle = new System.Windows.Forms.Label();
        this.txtEmail = new System.Windows.Forms.TextBox();
        this.lblUrlTitle = new System.Windows.Forms.Label();
        this.txtUrl = new System.Windows.Forms.TextBox();
        this.lblQQTitle = new System.Windows.Forms.Label();
        this.txtQQ = new System.Windows.Forms.TextBox();
        this.lblIM1TypeTitle = new System.Windows.Forms.Label();
        this.nudIM1Type = new System.Windows.Forms.NumericUpDown();
        this.lblIM1Title = new System.Windows.Forms.Label();
        this.txtIM1 = new System.Windows.Forms.TextBox();
        this.lblIM2TypeTitle = new System.Windows.Forms.Label();
        this.nudIM2Type = new System.Windows.Forms.NumericUpDown();
        this.lblIM2Title = new System.Windows.Forms.Label();
        this.txtIM2 = new System.Windows.Forms.TextBox();
        this.lblExpoNameTitle = new System.Windows.Forms.Label();
        this.txtExpoName = new System.Windows.Forms.TextBox();
        this.lblVisitorTypeTitle = new System.Windows.Forms.Label();
        this.chkVisitorType = new System.Windows.Forms.CheckBox();
        this.lblExhibitionSiteNoTitle = new System.Windows.Forms.Label();
        this.txtExhibitionSiteNo = new System.Windows.Forms.TextBox();
        this.lblVisitorPurposeTitle = new System.Windows.Forms.Label();
        this.cbVisitorPurpose = new System.Windows.Forms.ComboBox();
        this.lblExhibitorTypeTitle = new System.Windows.Forms.Label();
        this.cbExhibitorType = new System.Windows.Forms.ComboBox();
        this.lblCardSenderNoTitle = new System.Windows.Forms.Label();
        this.txtCardSenderNo = new System.Windows.Forms.TextBox();
        this.lblBuyInfoTitle = new System.Windows.Forms.Label();
        this.txtBuyInfo = new System.Windows.Forms.TextBox();
        this.lblSalesInfoTitle = new System.Windows.Forms.Label();
        this.txtSalesInfo = new System.Windows.Forms.TextBox();
        this.lblCooperationInfoTitle = new System.Windows.Forms.Label();
        this.txtCooperationInfo = new System.Windows.Forms.TextBox();
        this.lblCompanyProfileTitle = new System.Windows.Forms.Label();
        this.txtCompanyProfile = new System.Windows.Forms.TextBox();
        this.lblMemoTitle = new System.Windows.Forms.Label();
        this.txtMemo = new System.Windows.Forms.TextBox();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblCardIDTitle
        // 
        this.lblCardIDTitle.AutoSize = true;
        this.lblCardIDTitle.Location = new System.Drawing.Point(12, 18);
        this.lblCardIDTitle.Name = "lblCardIDTitle";
        this.lblCardIDTitle.TabIndex = 0;
        this.lblCardIDTitle.Text = "名片编号：";
        // 
        // txtCardID
        // 
        this.txtCardID.Location = new System.Drawing.Point(87, 15);
        this.txtCardID.Name = "txtCardID";
        this.txtCardID.Size = new System.Drawing.Size(190, 21);
        this.txtCardID.TabIndex = 1;
        // 
        // lblPersonTypeTitle
        // 
        this.lblPersonTypeTitle.AutoSize = true;
        this.lblPersonTypeTitle.Location = new System.Drawing.Point(12, 48);
        this.lblPersonTypeTitle.Name = "lblPersonTypeTitle";
        this.lblPersonTypeTitle.TabIndex = 2;
        this.lblPersonTypeTitle.Text = "人员类型：";
        // 
        // cbPersonType
        // 
        this.cbPersonType.Location = new System.Drawing.Point(87, 45);
        this.cbPersonType.Name = "cbPersonType";
        this.cbPersonType.Size = new System.Drawing.Size(190, 21);
        this.cbPersonType.TabIndex = 3;
        this.cbPersonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        // 
        // lblUserNameTitle
        // 
        this.lblUserNameTitle.AutoSize = true;
        this.lblUserNameTitle.Location = new System.Drawing.Point(12, 78);
        this.lblUserNameTitle.Name = "lblUserNameTitle";
        this.lblUserNameTitle.TabIndex = 4;
        this.lblUserNameTitle.Text = "姓    名：";
        // 
        // txtUserName
        // 
        this.txtUserName.Location = new System.Drawing.Point(87, 75);
        this.txtUserName.Name = "txtUserName";
        this.txtUserName.Size = new System.Drawing.Size(190, 21);
        this.txtUserName.TabIndex = 5;
        // 
        // lblSexTitle
        // 
        this.lblSexTitle.AutoSize = true;
        this.lblSexTitle.Location = new System.Drawing.Point(12, 108);
        this.lblSexTitle.Name = "lblSexTitle";
        this.lblSexTitle.TabIndex = 6;
        this.lblSexTitle.Text = "性    别：";
        // 
        // cbSex
        // 
        this.cbSex.Location = new System.Drawing.Point(87, 105);
        this.cbSex.Name = "cbSex";
        this.cbSex.Size = new System.Drawing.Size(190, 21);
        this.cbSex.TabIndex = 7;
        this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbSex.Items.AddRange(new object[] {
            "男",
            "女"});
        // 
        // lblJobTitle
        // 
        this.lblJobTitle.AutoSize = true;
        this.lblJobTitle.Location = new System.Drawing.Point(12, 138);
        this.lblJobTitle.Name = "lblJobTitle";
        this.lblJobTitle.TabIndex = 8;
        this.lblJobTitle.Text = "职    务：";
        // 
        // txtJob
        // 
        this.txtJob.Location = new System.Drawing.Point(87, 135);
        this.txtJob.Name = "txtJob";
        this.txtJob.Size = new System.Drawing.Size(190, 21);
        this.txtJob.TabIndex = 9;
        // 
        // lblAreaCodeTitle
        // 
        this.lblAreaCodeTitle.AutoSize = true;
        this.lblAreaCodeTitle.Location = new System.Drawing.Point(12, 168);
        this.lblAreaCodeTitle.Name = "lblAreaCodeTitle";
        this.lblAreaCodeTitle.TabIndex = 10;
        this.lblAreaCodeTitle.Text = "地区编码：";
        // 
        // txtAreaCode
        // 
        this.txtAreaCode.Location = new System.Drawing.Point(87, 165);
        this.txtAreaCode.Name = "txtAreaCode";
        this.txtAreaCode.Size = new System.Drawing.Size(190, 21);
        this.txtAreaCode.TabIndex = 11;
        this.txtAreaCode.Leave += new System.EventHandler(this.txtAreaCode_Leave);
        // 
        // lblAreaNameTitle
        // 
        this.lblAreaNameTitle.AutoSize = true;
        this.lblAreaNameTitle.Location = new System.Drawing.Point(12, 198);
        this.lblAreaNameTitle.Name = "lblAreaNameTitle";
        this.lblAreaNameTitle.TabIndex = 12;
        this.lblAreaNameTitle.Text = "地    区：";
        // 
        // lblAreaName
        // 
        this.lblAreaName.Location = new System.Drawing.Point(87, 195);
        this.lblAreaName.Name = "lblAreaName";
        this.lblAreaName.Size = new System.Drawing.Size(190, 21);
        this.lblAreaName.TabIndex = 13;
        this.lblAreaName.AutoSize = true;
        this.lblAreaName.ForeColor = System.Drawing.Color.Blue;
        // 
        // lblCompanyTypeTitle
        // 
        this.lblCompanyTypeTitle.AutoSize = true;
        this.lblCompanyTypeTitle.Location = new System.Drawing.Point(12, 228);
        this.lblCompanyTypeTitle.Name = "lblCompanyTypeTitle";
        this.lblCompanyTypeTitle.TabIndex = 14;
        this.lblCompanyTypeTitle.Text = "公司类型：";
        // 
        // cbCompanyType
        // 
        this.cbCompanyType.Location = new System.Drawing.Point(87, 225);
        this.cbCompanyType.Name = "cbCompanyType";
        this.cbCompanyType.Size = new System.Drawing.Size(190, 21);
        this.cbCompanyType.TabIndex = 15;
        this.cbCompanyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        // 
        // lblCompanyNameTitle
        // 
        this.lblCompanyNameTitle.AutoSize = true;
        this.lblCompanyNameTitle.Location = new System.Drawing.Point(12, 258);
        this.lblCompanyNameTitle.Name = "lblCompanyNameTitle";
        this.lblCompanyNameTitle.TabIndex = 16;
        this.lblCompanyNameTitle.Text = "公司名称：";
        // 
        // txtCompanyName
        // 
        this.txtCompanyName.Location = new System.Drawing.Point(87, 255);
        this.txtCompanyName.Name = "txtCompanyName";
        this.txtCompanyName.Size = new System.Drawing.Size(190, 21);
        this.txtCompanyName.TabIndex = 17;
        // 
        // lblAddressTitle
        // 
        this.lblAddressTitle.AutoSize = true;
        this.lblAddressTitle.Location = new System.Drawing.Point(12, 288);
        this.lblAddressTitle.Name = "lblAddressTitle";
        this.lblAddressTitle.TabIndex = 18;
        this.lblAddressTitle.Text = "地    址：";
        // 
        // txtAddress
        // 
        this.txtAddress.Location = new System.Drawing.Point(87, 285);
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.Size = new System.Drawing.Size(190, 21);
        this.txtAddress.TabIndex = 19;
        // 
        // lblPostCodeTitle
        // 
        this.lblPostCodeTitle.AutoSize = true;
        this.lblPostCodeTitle.Location = new System.Drawing.Point(12, 318);
        this.lblPostCodeTitle.Name = "lblPostCodeTitle";
        this.lblPostCodeTitle.TabIndex = 20;
        this.lblPostCodeTitle.Text = "邮    编：";
        // 
        // txtPostCode
        // 
        this.txtPostCode.Location = new System.Drawing.Point(87, 315);
        this.txtPostCode.Name = "txtPostCode";
        this.txtPostCode.Size = new System.Drawing.Size(190, 21);
        this.txtPostCode.TabIndex = 21;
        // 
        // lblTelTitle
        // 
        this.lblTelTitle.AutoSize = true;
        this.lblTelTitle.Location = new System.Drawing.Point(302, 18);
        this.lblTelTitle.Name = "lblTelTitle";
        this.lblTelTitle.TabIndex = 22;
        this.lblTelTitle.Text = "电    话：";
        // 
        // txtTel
        // 
        this.txtTel.Location = new System.Drawing.Point(377, 15);
        this.txtTel.Name = "txtTel";
        this.txtTel.Size = new System.Drawing.Size(190, 21);
        this.txtTel.TabIndex = 23;
        // 
        // lblFaxTitle
        // 
        this.lblFaxTitle.AutoSize = true;
        this.lblFaxTitle.Location = new System.Drawing.Point(302, 48);
        this.lblFaxTitle.Name = "lblFaxTitle";
        this.lblFaxTitle.TabIndex = 24;
        this.lblFaxTitle.Text = "传    真：";
        // 
        // txtFax
        // 
        this.txtFax.Location = new System.Drawing.Point(377, 45);
        this.txtFax.Name = "txtFax";
        this.txtFax.Size = new System.Drawing.Size(190, 21);
        this.txtFax.TabIndex = 25;
        // 
        // lblMobileTelTitle
        // 
        this.lblMobileTelTitle.AutoSize = true;
        this.lblMobileTelTitle.Location = new System.Drawing.Point(302, 78);
        this.lblMobileTelTitle.Name = "lblMobileTelTitle";
        this.lblMobileTelTitle.TabIndex = 26;
        this.lblMobileTelTitle.Text = "手    机：";
        // 
        // txtMobileTel
        // 
        this.txtMobileTel.Location = new System.Drawing.Point(377, 75);
        this.txtMobileTel.Name = "txtMobileTel";
        this.txtMobileTel.Size = new System.Drawing.Size(190, 21);
        this.txtMobileTel.TabIndex = 27;
        // 
        // lblEmailTitle
        // 
        this.lblEmailTitle.AutoSize = true;
        this.lblEmailTitle.Location = new System.Drawing.Point(302, 108);
        this.lblEmailTitle.Name = "lblEmailTitle";
        this.lblEmailTitle.TabIndex = 28;
        this.lblEmailTitle.Text = "Email：";
        // 
        // txtEmail
        // 
        this.txtEmail.Location = new System.Drawing.Point(377, 105);
        this.txtEmail.Name = "txtEmail";
        this.txtEmail.Size = new System.Drawing.Size(190, 21);
        this.txtEmail.TabIndex = 29;
        // 
        // lblUrlTitle
        // 
        this.lblUrlTitle.AutoSize = true;
        this.lblUrlTitle.Location = new System.Drawing.Point(302, 138);
        this.lblUrlTitle.Name = "lblUrlTitle";
        this.lblUrlTitle.TabIndex = 30;
        this.lblUrlTitle.Text = "网    址：";
        // 
        // txtUrl
        // 
        this.txtUrl.Location = new System.Drawing.Point(377, 135);
        this.txtUrl.Name = "txtUrl";
        this.txtUrl.Size = new System.Drawing.Size(190, 21);
        this.txtUrl.TabIndex = 31;
        // 
        // lblQQTitle
        // 
        this.lblQQTitle.AutoSize = true;
        this.lblQQTitle.Location = new System.Drawing.Point(302, 168);
        this.lblQQTitle.Name = "lblQQTitle";
        this.lblQQTitle.TabIndex = 32;
        this.lblQQTitle.Text = "QQ：";
        // 
        // txtQQ
        // 
        this.txtQQ.Location = new System.Drawing.Point(377, 165);
        this.txtQQ.Name = "txtQQ";
        this.txtQQ.Size = new System.Drawing.Size(190, 21);
        this.txtQQ.TabIndex = 33;
        // 
        // lblIM1TypeTitle
        // 
        this.lblIM1TypeTitle.AutoSize = true;
        this.lblIM1TypeTitle.Location = new System.Drawing.Point(302, 198);
        this.lblIM1TypeTitle.Name = "lblIM1TypeTitle";
        this.lblIM1TypeTitle.TabIndex = 34;
        this.lblIM1TypeTitle.Text = "IM1类型：";
        // 
        // nudIM1Type
        // 
        this.nudIM1Type.Location = new System.Drawing.Point(377, 195);
        this.nudIM1Type.Name = "nudIM1Type";
        this.nudIM1Type.Size = new System.Drawing.Size(190, 21);
        this.nudIM1Type.TabIndex = 35;
        this.nudIM1Type.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        // 
        // lblIM1Title
        // 
        this.lblIM1Title.AutoSize = true;
        this.lblIM1Title.Location = new System.Drawing.Point(302, 228);
        this.lblIM1Title.Name = "lblIM1Title";
        this.lblIM1Title.TabIndex = 36;
        this.lblIM1Title.Text = "IM1：";
        // 
        // txtIM1
        // 
        this.txtIM1.Location = new System.Drawing.Point(377, 225);
        this.txtIM1.Name = "txtIM1";
        this.txtIM1.Size = new System.Drawing.Size(190, 21);
        this.txtIM1.TabIndex = 37;
        // 
        // lblIM2TypeTitle
        // 
        this.lblIM2TypeTitle.AutoSize = true;
        this.lblIM2TypeTitle.Location = new System.Drawing.Point(302, 258);
        this.lblIM2TypeTitle.Name = "lblIM2TypeTitle";
        this.lblIM2TypeTitle.TabIndex = 38;
        this.lblIM2TypeTitle.Text = "IM2类型：";
        // 
        // nudIM2Type
        // 
        this.nudIM2Type.Location = new System.Drawing.Point(377, 255);
        this.nudIM2Type.Name = "nudIM2Type";
        this.nudIM2Type.Size = new System.Drawing.Size(190, 21);
        this.nudIM2Type.TabIndex = 39;
        this.nudIM2Type.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        // 
        // lblIM2Title
        // 
        this.lblIM2Title.AutoSize = true;
        this.lblIM2Title.Location = new System.Drawing.Point(302, 288);
        this.lblIM2Title.Name = "lblIM2Title";
        this.lblIM2Title.TabIndex = 40;
        this.lblIM2Title.Text = "IM2：";
        // 
        // txtIM2
        // 
        this.txtIM2.Location = new System.Drawing.Point(377, 285);
        this.txtIM2.Name = "txtIM2";
        this.txtIM2.Size = new System.Drawing.Size(190, 21);
        this.txtIM2.TabIndex = 41;
        // 
        // lblExpoNameTitle
        // 
        this.lblExpoNameTitle.AutoSize = true;
        this.lblExpoNameTitle.Location = new System.Drawing.Point(302, 318);
        this.lblExpoNameTitle.Name = "lblExpoNameTitle";
        this.lblExpoNameTitle.TabIndex = 42;
        this.lblExpoNameTitle.Text = "展会名称：";
        // 
        // txtExpoName
        // 
        this.txtExpoName.Location = new System.Drawing.Point(377, 315);
        this.txtExpoName.Name = "txtExpoName";
        this.txtExpoName.Size = new System.Drawing.Size(190, 21);
        this.txtExpoName.TabIndex = 43;
        // 
        // lblVisitorTypeTitle
        // 
        this.lblVisitorTypeTitle.AutoSize = true;
        this.lblVisitorTypeTitle.Location = new System.Drawing.Point(592, 18);
        this.lblVisitorTypeTitle.Name = "lblVisitorTypeTitle";
        this.lblVisitorTypeTitle.TabIndex = 44;
        this.lblVisitorTypeTitle.Text = "观    众：";
        // 
        // chkVisitorType
        // 
        this.chkVisitorType.Location = new System.Drawing.Point(667, 15);
        this.chkVisitorType.Name = "chkVisitorType";
        this.chkVisitorType.Size = new System.Drawing.Size(190, 21);
        this.chkVisitorType.TabIndex = 45;
        // 
        // lblExhibitionSiteNoTitle
        // 
        this.lblExhibitionSiteNoTitle.AutoSize = true;
        this.lblExhibitionSiteNoTitle.Location = new System.Drawing.Point(592, 48);
        this.lblExhibitionSiteNoTitle.Name = "lblExhibitionSiteNoTitle";
        this.lblExhibitionSiteNoTitle.TabIndex = 46;
        this.lblExhibitionSiteNoTitle.Text = "展 位 号：";
        // 
        // txtExhibitionSiteNo
        // 
        this.txtExhibitionSiteNo.Location = new System.Drawing.Point(667, 45);
        this.txtExhibitionSiteNo.Name = "txtExhibitionSiteNo";
        this.txtExhibitionSiteNo.Size = new System.Drawing.Size(190, 21);
        this.txtExhibitionSiteNo.TabIndex = 47;
        // 
        // lblVisitorPurposeTitle
        // 
        this.lblVisitorPurposeTitle.AutoSize = true;
        this.lblVisitorPurposeTitle.Location = new System.Drawing.Point(592, 78);
        this.lblVisitorPurposeTitle.Name = "lblVisitorPurposeTitle";
        this.lblVisitorPurposeTitle.TabIndex = 48;
        this.lblVisitorPurposeTitle.Text = "参观目的：";
        // 
        // cbVisitorPurpose
        // 
        this.cbVisitorPurpose.Location = new System.Drawing.Point(667, 75);
        this.cbVisitorPurpose.Name = "cbVisitorPurpose";
        this.cbVisitorPurpose.Size = new System.Drawing.Size(190, 21);
        this.cbVisitorPurpose.TabIndex = 49;
        this.cbVisitorPurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        // 
        // lblExhibitorTypeTitle
        // 
        this.lblExhibitorTypeTitle.AutoSize = true;
        this.lblExhibitorTypeTitle.Location = new System.Drawing.Point(592, 108);
        this.lblExhibitorTypeTitle.Name = "lblExhibitorTypeTitle";
        this.lblExhibitorTypeTitle.TabIndex = 50;
        this.lblExhibitorTypeTitle.Text = "展商类型：";
        // 
        // cbExhibitorType
        // 
        this.cbExhibitorType.Location = new System.Drawing.Point(667, 105);
        this.cbExhibitorType.Name = "cbExhibitorType";
        this.cbExhibitorType.Size = new System.Drawing.Size(190, 21);
        this.cbExhibitorType.TabIndex = 51;
        this.cbExhibitorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        // 
        // lblCardSenderNoTitle
        // 
        this.lblCardSenderNoTitle.AutoSize = true;
        this.lblCardSenderNoTitle.Location = new System.Drawing.Point(592, 138);
        this.lblCardSenderNoTitle.Name = "lblCardSenderNoTitle";
        this.lblCardSenderNoTitle.TabIndex = 52;
        this.lblCardSenderNoTitle.Text = "发卡编号：";
        // 
        // txtCardSenderNo
        // 
        this.txtCardSenderNo.Location = new System.Drawing.Point(667, 135);
        this.txtCardSenderNo.Name = "txtCardSenderNo";
        this.txtCardSenderNo.Size = new System.Drawing.Size(190, 21);
        this.txtCardSenderNo.TabIndex = 53;
        // 
        // lblBuyInfoTitle
        // 
        this.lblBuyInfoTitle.AutoSize = true;
        this.lblBuyInfoTitle.Location = new System.Drawing.Point(592, 168);
        this.lblBuyInfoTitle.Name = "lblBuyInfoTitle";
        this.lblBuyInfoTitle.TabIndex = 54;
        this.lblBuyInfoTitle.Text = "采购信息：";
        // 
        // txtBuyInfo
        // 
        this.txtBuyInfo.Location = new System.Drawing.Point(667, 165);
        this.txtBuyInfo.Name = "txtBuyInfo";
        this.txtBuyInfo.Size = new System.Drawing.Size(190, 21);
        this.txtBuyInfo.TabIndex = 55;
        // 
        // lblSalesInfoTitle
        // 
        this.lblSalesInfoTitle.AutoSize = true;
        this.lblSalesInfoTitle.Location = new System.Drawing.Point(592, 198);
        this.lblSalesInfoTitle.Name = "lblSalesInfoTitle";
        this.lblSalesInfoTitle.TabIndex = 56;
        this.lblSalesInfoTitle.Text = "销售信息：";
        // 
        // txtSalesInfo
        // 
        this.txtSalesInfo.Location = new System.Drawing.Point(667, 195);
        this.txtSalesInfo.Name = "txtSalesInfo";
        this.txtSalesInfo.Size = new System.Drawing.Size(190, 21);
        this.txtSalesInfo.TabIndex = 57;
        // 
        // lblCooperationInfoTitle
        // 
        this.lblCooperationInfoTitle.AutoSize = true;
        this.lblCooperationInfoTitle.Location = new System.Drawing.Point(592, 228);
        this.lblCooperationInfoTitle.Name = "lblCooperationInfoTitle";
        this.lblCooperationInfoTitle.TabIndex = 58;
        this.lblCooperationInfoTitle.Text = "合作信息：";
        // 
        // txtCooperationInfo
        // 
        this.txtCooperationInfo.Location = new System.Drawing.Point(667, 225);
        this.txtCooperationInfo.Name = "txtCooperationInfo";
        this.txtCooperationInfo.Size = new System.Drawing.Size(190, 21);
        this.txtCooperationInfo.TabIndex = 59;
        // 
        // lblCompanyProfileTitle
        // 
        this.lblCompanyProfileTitle.AutoSize = true;
        this.lblCompanyProfileTitle.Location = new System.Drawing.Point(592, 258);
        this.lblCompanyProfileTitle.Name = "lblCompanyProfileTitle";
        this.lblCompanyProfileTitle.TabIndex = 60;
        this.lblCompanyProfileTitle.Text = "公司简介：";
        // 
        // txtCompanyProfile
        // 
        this.txtCompanyProfile.Location = new System.Drawing.Point(667, 255);
        this.txtCompanyProfile.Name = "txtCompanyProfile";
        this.txtCompanyProfile.Size = new System.Drawing.Size(190, 21);
        this.txtCompanyProfile.TabIndex = 61;
        // 
        // lblMemoTitle
        // 
        this.lblMemoTitle.AutoSize = true;
        this.lblMemoTitle.Location = new System.Drawing.Point(592, 288);
        this.lblMemoTitle.Name = "lblMemoTitle";
        this.lblMemoTitle.TabIndex = 62;
        this.lblMemoTitle.Text = "备    注：";
        // 
        // txtMemo
        // 
        this.txtMemo.Location = new System.Drawing.Point(667, 285);
        this.txtMemo.Name = "txtMemo";
        this.txtMemo.Size = new System.Drawing.Size(190, 21);
        this.txtMemo.TabIndex = 63;
        // 
        // btnSave
        // 
        this.btnSave.Image = global::ValvoVel.Properties.Resources.Save_16;
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.Location = new System.Drawing.Point(87, 355);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 27);
        this.btnSave.TabIndex = 64;
        this.btnSave.Text = "  保 存";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnClose
        // 
        this.btnClose.Image = global::ValvoVel.Properties.Resources.delete_16;
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.Location = new System.Drawing.Point(168, 355);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 27);
        this.btnClose.TabIndex = 65;
        this.btnClose.Text = "  关 闭";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // frmWriteCard
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(880, 400);
        this.Controls.Add(this.lblCardIDTitle);
        this.Controls.Add(this.txtCardID);
        this.Controls.Add(this.lblPersonTypeTitle);
        this.Controls.Add(this.cbPersonType);
        this.Controls.Add(this.lblUserNameTitle);
        this.Controls.Add(this.txtUserName);
        this.Controls.Add(this.lblSexTitle);
        this.Controls.Add(this.cbSex);
        this.Controls.Add(this.lblJobTitle);
        this.Controls.Add(this.txtJob);
        this.Controls.Add(this.lblAreaCodeTitle);
        this.Controls.Add(this.txtAreaCode);
        this.Controls.Add(this.lblAreaNameTitle);
        this.Controls.Add(this.lblAreaName);
        this.Controls.Add(this.lblCompanyTypeTitle);
        this.Controls.Add(this.cbCompanyType);
        this.Controls.Add(this.lblCompanyNameTitle);
        this.Controls.Add(this.txtCompanyName);
        this.Controls.Add(this.lblAddressTitle);
        this.Controls.Add(this.txtAddress);
        this.Controls.Add(this.lblPostCodeTitle);
        this.Controls.Add(this.txtPostCode);
        this.Controls.Add(this.lblTelTitle);
        this.Controls.Add(this.txtTel);
        this.Controls.Add(this.lblFaxTitle);
        this.Controls.Add(this.txtFax);
        this.Controls.Add(this.lblMobileTelTitle);
        this.Controls.Add(this.txtMobileTel);
        this.Controls.Add(this.lblEmailTitle);
        this.Controls.Add(this.txtEmail);
        this.Controls.Add(this.lblUrlTitle);
        this.Controls.Add(this.txtUrl);
        this.Controls.Add(this.lblQQTitle);
        this.Controls.Add(this.txtQQ);
        this.Controls.Add(this.lblIM1TypeTitle);
        this.Controls.Add(this.nudIM1Type);
        this.Controls.Add(this.lblIM1Title);
        this.Controls.Add(this.txtIM1);
        this.Controls.Add(this.lblIM2TypeTitle);
        this.Controls.Add(this.nudIM2Type);
        this.Controls.Add(this.lblIM2Title);
        this.Controls.Add(this.txtIM2);
        this.Controls.Add(this.lblExpoNameTitle);
        this.Controls.Add(this.txtExpoName);
        this.Controls.Add(this.lblVisitorTypeTitle);
        this.Controls.Add(this.chkVisitorType);
        this.Controls.Add(this.lblExhibitionSiteNoTitle);
        this.Controls.Add(this.txtExhibitionSiteNo);
        this.Controls.Add(this.lblVisitorPurposeTitle);
        this.Controls.Add(this.cbVisitorPurpose);
        this.Controls.Add(this.lblExhibitorTypeTitle);
        this.Controls.Add(this.cbExhibitorType);
        this.Controls.Add(this.lblCardSenderNoTitle);
        this.Controls.Add(this.txtCardSenderNo);
        this.Controls.Add(this.lblBuyInfoTitle);
        this.Controls.Add(this.txtBuyInfo);
        this.Controls.Add(this.lblSalesInfoTitle);
        this.Controls.Add(this.txtSalesInfo);
        this.Controls.Add(this.lblCooperationInfoTitle);
        this.Controls.Add(this.txtCooperationInfo);
        this.Controls.Add(this.lblCompanyProfileTitle);
        this.Controls.Add(this.txtCompanyProfile);
        this.Controls.Add(this.lblMemoTitle);
        this.Controls.Add(this.txtMemo);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.btnClose);
        this.Name = "frmWriteCard";
        this.Text = "名片制作";
        this.Load += new System.EventHandler(this.frmWriteCard_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
