namespace ValvoVel;

public partial class frmFairTong
{
    private System.Windows.Forms.ListBox lbChannel;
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
        this.lbChannel = new System.Windows.Forms.ListBox();
        this.lnkPage = new System.Windows.Forms.LinkLabel();
        this.wbPage = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        // 
        // lbChannel
        // 
        this.lbChannel.Dock = System.Windows.Forms.DockStyle.Left;
        this.lbChannel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lbChannel.ItemHeight = 21;
        this.lbChannel.Items.AddRange(new object[] {
            "展会信息",
            "通知公告",
            "展会动态",
            "展会列表",
            "会场展馆",
            "会展服务",
            "在线参展"});
        this.lbChannel.Location = new System.Drawing.Point(0, 0);
        this.lbChannel.Name = "lbChannel";
        this.lbChannel.Size = new System.Drawing.Size(140, 400);
        this.lbChannel.TabIndex = 0;
        this.lbChannel.SelectedIndexChanged += new System.EventHandler(this.lbChannel_SelectedIndexChanged);
        // 
        // lnkPage
        // 
        this.lnkPage.Dock = System.Windows.Forms.DockStyle.Top;
        this.lnkPage.Location = new System.Drawing.Point(140, 0);
        this.lnkPage.Name = "lnkPage";
        this.lnkPage.Padding = new System.Windows.Forms.Padding(6);
        this.lnkPage.Size = new System.Drawing.Size(644, 26);
        this.lnkPage.TabIndex = 1;
        this.lnkPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPage_LinkClicked);
        // 
        // wbPage
        // 
        this.wbPage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.wbPage.Location = new System.Drawing.Point(140, 26);
        this.wbPage.Name = "wbPage";
        this.wbPage.Size = new System.Drawing.Size(644, 374);
        this.wbPage.TabIndex = 2;
        // 
        // frmFairTong
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 400);
        this.Controls.Add(this.wbPage);
        this.Controls.Add(this.lnkPage);
        this.Controls.Add(this.lbChannel);
        this.Name = "frmFairTong";
        this.Text = "展会资讯";
        this.ResumeLayout(false);
    }
}
