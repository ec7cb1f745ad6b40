namespace ValvoVel;

public partial class frmECatalog
{
    private System.Windows.Forms.LinkLabel lnkPage;
    private System.Windows.Forms.WebBrowser wbPage;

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
        this.lnkPage = new System.Windows.Forms.LinkLabel();
        this.wbPage = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        // 
        // lnkPage
        // 
        this.lnkPage.Dock = System.Windows.Forms.DockStyle.Top;
        this.lnkPage.Location = new System.Drawing.Point(0, 0);
        this.lnkPage.Name = "lnkPage";
        this.lnkPage.Padding = new System.Windows.Forms.Padding(6);
        this.lnkPage.Size = new System.Drawing.Size(784, 26);
        this.lnkPage.TabIndex = 0;
        this.lnkPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPage_LinkClicked);
        // 
        // wbPage
        // 
        this.wbPage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.wbPage.Location = new System.Drawing.Point(0, 26);
        this.wbPage.Name = "wbPage";
        this.wbPage.Size = new System.Drawing.Size(784, 374);
        this.wbPage.TabIndex = 1;
        // 
        // frmECatalog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 400);
        this.Controls.Add(this.wbPage);
        this.Controls.Add(this.lnkPage);
        this.Name = "frmECatalog";
        this.Text = "产品图库";
        this.Load += new System.EventHandler(this.frmECatalog_Load);
        this.ResumeLayout(false);
    }
}
