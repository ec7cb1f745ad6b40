namespace ValvoVel;

public partial class frmMyInfo
{
    private System.Windows.Forms.Label lblUser;
    private System.Windows.Forms.Label lblBuildCount;
    private System.Windows.Forms.DataGridView dgvBuildCard;
    private System.Windows.Forms.Button btnLogout;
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
        this.lblUser = new System.Windows.Forms.Label();
        this.lblBuildCount = new System.Windows.Forms.Label();
        this.dgvBuildCard = new System.Windows.Forms.DataGridView();
        this.btnLogout = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.dgvBuildCard)).BeginInit();
        this.SuspendLayout();
        // 
        // lblUser
        // 
        this.lblUser.AutoSize = true;
        this.lblUser.Location = new System.Drawing.Point(15, 17);
        this.lblUser.Name = "lblUser";
        this.lblUser.Size = new System.Drawing.Size(41, 12);
        this.lblUser.TabIndex = 0;
        this.lblUser.Text = "用户：";
        // 
        // lblBuildCount
        // 
        this.lblBuildCount.AutoSize = true;
        this.lblBuildCount.Location = new System.Drawing.Point(15, 42);
        this.lblBuildCount.Name = "lblBuildCount";
        this.lblBuildCount.Size = new System.Drawing.Size(77, 12);
        this.lblBuildCount.TabIndex = 1;
        this.lblBuildCount.Text = "已制作名片：";
        // 
        // dgvBuildCard
        // 
        this.dgvBuildCard.AllowUserToAddRows = false;
        this.dgvBuildCard.AllowUserToDeleteRows = false;
        this.dgvBuildCard.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dgvBuildCard.Location = new System.Drawing.Point(15, 64);
        this.dgvBuildCard.Name = "dgvBuildCard";
        this.dgvBuildCard.ReadOnly = true;
        this.dgvBuildCard.RowHeadersVisible = false;
        this.dgvBuildCard.Size = new System.Drawing.Size(450, 200);
        this.dgvBuildCard.TabIndex = 2;
        // 
        // btnLogout
        // 
        this.btnLogout.Location = new System.Drawing.Point(309, 276);
        this.btnLogout.Name = "btnLogout";
        this.btnLogout.Size = new System.Drawing.Size(75, 27);
        this.btnLogout.TabIndex = 3;
        this.btnLogout.Text = "注 销";
        this.btnLogout.UseVisualStyleBackColor = true;
        this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = global::ValvoVel.Properties.Resources.delete_16;
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.Location = new System.Drawing.Point(390, 276);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 27);
        this.btnClose.TabIndex = 4;
        this.btnClose.Text = "  关 闭";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // frmMyInfo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(480, 318);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnLogout);
        this.Controls.Add(this.dgvBuildCard);
        this.Controls.Add(this.lblBuildCount);
        this.Controls.Add(this.lblUser);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmMyInfo";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "我的信息";
        this.Load += new System.EventHandler(this.frmMyInfo_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvBuildCard)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
