namespace ValvoVel;

public partial class frmUserGroup
{
    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.Label lblCompanyName;
    private System.Windows.Forms.TextBox txtNewGroupName;
    private System.Windows.Forms.ComboBox cbGroup;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.Label lblNewGroupTitle;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserGroup));
        this.lblUserName = new System.Windows.Forms.Label();
        this.lblCompanyName = new System.Windows.Forms.Label();
        this.txtNewGroupName = new System.Windows.Forms.TextBox();
        this.cbGroup = new System.Windows.Forms.ComboBox();
        this.label59 = new System.Windows.Forms.Label();
        this.lblNewGroupTitle = new System.Windows.Forms.Label();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblUserName
        // 
        this.lblUserName.AutoSize = true;
        this.lblUserName.Location = new System.Drawing.Point(15, 17);
        this.lblUserName.Name = "lblUserName";
        this.lblUserName.Size = new System.Drawing.Size(41, 12);
        this.lblUserName.TabIndex = 0;
        this.lblUserName.Text = "姓名：";
        // 
        // lblCompanyName
        // 
        this.lblCompanyName.AutoSize = true;
        this.lblCompanyName.Location = new System.Drawing.Point(15, 42);
        this.lblCompanyName.Name = "lblCompanyName";
        this.lblCompanyName.Size = new System.Drawing.Size(41, 12);
        this.lblCompanyName.TabIndex = 1;
        this.lblCompanyName.Text = "公司：";
        // 
        // txtNewGroupName
        // 
        this.txtNewGroupName.Location = new System.Drawing.Point(89, 91);
        this.txtNewGroupName.Name = "txtNewGroupName";
        this.txtNewGroupName.Size = new System.Drawing.Size(140, 21);
        this.txtNewGroupName.TabIndex = 43;
        this.txtNewGroupName.Visible = false;
        // 
        // cbGroup
        // 
        this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbGroup.FormattingEnabled = true;
        this.cbGroup.Location = new System.Drawing.Point(89, 63);
        this.cbGroup.Name = "cbGroup";
        this.cbGroup.Size = new System.Drawing.Size(140, 20);
        this.cbGroup.TabIndex = 40;
        this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
        // 
        // label59
        // 
        this.label59.AutoSize = true;
        this.label59.Location = new System.Drawing.Point(14, 66);
        this.label59.Name = "label59";
        this.label59.Size = new System.Drawing.Size(65, 12);
        this.label59.TabIndex = 41;
        this.label59.Text = "名片分组：";
        // 
        // lblNewGroupTitle
        // 
        this.lblNewGroupTitle.AutoSize = true;
        this.lblNewGroupTitle.Location = new System.Drawing.Point(26, 94);
        this.lblNewGroupTitle.Name = "lblNewGroupTitle";
        this.lblNewGroupTitle.Size = new System.Drawing.Size(53, 12);
        this.lblNewGroupTitle.TabIndex = 42;
        this.lblNewGroupTitle.Text = "新分组：";
        this.lblNewGroupTitle.Visible = false;
        // 
        // btnSave
        // 
        this.btnSave.Image = global::ValvoVel.Properties.Resources.Save_16;
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.Location = new System.Drawing.Point(73, 128);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 27);
        this.btnSave.TabIndex = 44;
        this.btnSave.Text = "  保 存";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnClose
        // 
        this.btnClose.Image = global::ValvoVel.Properties.Resources.delete_16;
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.Location = new System.Drawing.Point(154, 128);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 27);
        this.btnClose.TabIndex = 45;
        this.btnClose.Text = "  取 消";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // frmUserGroup
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(254, 180);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.txtNewGroupName);
        this.Controls.Add(this.cbGroup);
        this.Controls.Add(this.label59);
        this.Controls.Add(this.lblNewGroupTitle);
        this.Controls.Add(this.lblCompanyName);
        this.Controls.Add(this.lblUserName);
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmUserGroup";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "名片分组";
        this.Load += new System.EventHandler(this.frmUserGroup_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
