namespace ValvoVel;

public partial class frmSetting
{
    private System.Windows.Forms.Label lblExpo;
    private System.Windows.Forms.ComboBox cbExpo;
    private System.Windows.Forms.Label lblNewExpo;
    private System.Windows.Forms.TextBox txtNewExpoName;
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
        this.lblExpo = new System.Windows.Forms.Label();
        this.cbExpo = new System.Windows.Forms.ComboBox();
        this.lblNewExpo = new System.Windows.Forms.Label();
        this.txtNewExpoName = new System.Windows.Forms.TextBox();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblExpo
        // 
        this.lblExpo.AutoSize = true;
        this.lblExpo.Location = new System.Drawing.Point(14, 22);
        this.lblExpo.Name = "lblExpo";
        this.lblExpo.Size = new System.Drawing.Size(65, 12);
        this.lblExpo.TabIndex = 0;
        this.lblExpo.Text = "当前展会：";
        // 
        // cbExpo
        // 
        this.cbExpo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbExpo.FormattingEnabled = true;
        this.cbExpo.Location = new System.Drawing.Point(89, 19);
        this.cbExpo.Name = "cbExpo";
        this.cbExpo.Size = new System.Drawing.Size(200, 20);
        this.cbExpo.TabIndex = 1;
        this.cbExpo.SelectedIndexChanged += new System.EventHandler(this.cbExpo_SelectedIndexChanged);
        // 
        // lblNewExpo
        // 
        this.lblNewExpo.AutoSize = true;
        this.lblNewExpo.Location = new System.Drawing.Point(26, 52);
        this.lblNewExpo.Name = "lblNewExpo";
        this.lblNewExpo.Size = new System.Drawing.Size(53, 12);
        this.lblNewExpo.TabIndex = 2;
        this.lblNewExpo.Text = "新展会：";
        this.lblNewExpo.Visible = false;
        // 
        // txtNewExpoName
        // 
        this.txtNewExpoName.Location = new System.Drawing.Point(89, 49);
        this.txtNewExpoName.Name = "txtNewExpoName";
        this.txtNewExpoName.Size = new System.Drawing.Size(200, 21);
        this.txtNewExpoName.TabIndex = 3;
        this.txtNewExpoName.Visible = false;
        // 
        // btnSave
        // 
        this.btnSave.Image = global::ValvoVel.Properties.Resources.Save_16;
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.Location = new System.Drawing.Point(133, 86);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 27);
        this.btnSave.TabIndex = 4;
        this.btnSave.Text = "  保 存";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = global::ValvoVel.Properties.Resources.delete_16;
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.Location = new System.Drawing.Point(214, 86);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 27);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = "  取 消";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // frmSetting
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(310, 130);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.txtNewExpoName);
        this.Controls.Add(this.lblNewExpo);
        this.Controls.Add(this.cbExpo);
        this.Controls.Add(this.lblExpo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmSetting";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "设置";
        this.Load += new System.EventHandler(this.frmSetting_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
