namespace ValvoVel;

public partial class frmLogin
{
    private System.Windows.Forms.Label lblUserID;
    private System.Windows.Forms.TextBox txtUserID;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblError;
    private System.Windows.Forms.Button btnLogin;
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
        this.lblUserID = new System.Windows.Forms.Label();
        this.txtUserID = new System.Windows.Forms.TextBox();
        this.lblPassword = new System.Windows.Forms.Label();
        this.txtPassword = new System.Windows.Forms.TextBox();
        this.lblError = new System.Windows.Forms.Label();
        this.btnLogin = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblUserID
        // 
        this.lblUserID.AutoSize = true;
        this.lblUserID.Location = new System.Drawing.Point(26, 22);
        this.lblUserID.Name = "lblUserID";
        this.lblUserID.Size = new System.Drawing.Size(53, 12);
        this.lblUserID.TabIndex = 0;
        this.lblUserID.Text = "用户名：";
        // 
        // txtUserID
        // 
        this.txtUserID.Location = new System.Drawing.Point(89, 19);
        this.txtUserID.Name = "txtUserID";
        this.txtUserID.Size = new System.Drawing.Size(140, 21);
        this.txtUserID.TabIndex = 1;
        // 
        // lblPassword
        // 
        this.lblPassword.AutoSize = true;
        this.lblPassword.Location = new System.Drawing.Point(26, 52);
        this.lblPassword.Name = "lblPassword";
        this.lblPassword.Size = new System.Drawing.Size(53, 12);
        this.lblPassword.TabIndex = 2;
        this.lblPassword.Text = "密  码：";
        // 
        // txtPassword
        // 
        this.txtPassword.Location = new System.Drawing.Point(89, 49);
        this.txtPassword.Name = "txtPassword";
        this.txtPassword.PasswordChar = '*';
        this.txtPassword.Size = new System.Drawing.Size(140, 21);
        this.txtPassword.TabIndex = 3;
        // 
        // lblError
        // 
        this.lblError.AutoSize = true;
        this.lblError.ForeColor = System.Drawing.Color.Red;
        this.lblError.Location = new System.Drawing.Point(87, 78);
        this.lblError.Name = "lblError";
        this.lblError.Size = new System.Drawing.Size(0, 12);
        this.lblError.TabIndex = 4;
        this.lblError.Visible = false;
        // 
        // btnLogin
        // 
        this.btnLogin.Location = new System.Drawing.Point(73, 100);
        this.btnLogin.Name = "btnLogin";
        this.btnLogin.Size = new System.Drawing.Size(75, 27);
        this.btnLogin.TabIndex = 5;
        this.btnLogin.Text = "登 录";
        this.btnLogin.UseVisualStyleBackColor = true;
        this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Location = new System.Drawing.Point(154, 100);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 27);
        this.btnClose.TabIndex = 6;
        this.btnClose.Text = "取 消";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // frmLogin
        // 
        this.AcceptButton = this.btnLogin;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(254, 145);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnLogin);
        this.Controls.Add(this.lblError);
        this.Controls.Add(this.txtPassword);
        this.Controls.Add(this.lblPassword);
        this.Controls.Add(this.txtUserID);
        this.Controls.Add(this.lblUserID);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmLogin";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "用户登录";
        this.Load += new System.EventHandler(this.frmLogin_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
