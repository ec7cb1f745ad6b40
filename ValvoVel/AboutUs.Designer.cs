namespace ValvoVel;

public partial class AboutUs
{
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.Button btnOK;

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
        this.lblName = new System.Windows.Forms.Label();
        this.lblVersion = new System.Windows.Forms.Label();
        this.btnOK = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblName.Location = new System.Drawing.Point(30, 24);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(160, 21);
        this.lblName.TabIndex = 0;
        this.lblName.Text = "MelraRa - 电子名片";
        // 
        // lblVersion
        // 
        this.lblVersion.AutoSize = true;
        this.lblVersion.Location = new System.Drawing.Point(32, 60);
        this.lblVersion.Name = "lblVersion";
        this.lblVersion.Size = new System.Drawing.Size(41, 12);
        this.lblVersion.TabIndex = 1;
        this.lblVersion.Text = "版本：";
        // 
        // btnOK
        // 
        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnOK.Location = new System.Drawing.Point(150, 90);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 27);
        this.btnOK.TabIndex = 2;
        this.btnOK.Text = "确 定";
        this.btnOK.UseVisualStyleBackColor = true;
        // 
        // AboutUs
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(244, 132);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.lblVersion);
        this.Controls.Add(this.lblName);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AboutUs";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "关于";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
