namespace ValvoVel;

public partial class frmExport
{
    private System.Windows.Forms.DataGridView dgvCards;
    private System.Windows.Forms.Button btnExport;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;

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
        this.dgvCards = new System.Windows.Forms.DataGridView();
        this.btnExport = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.dgvCards)).BeginInit();
        this.SuspendLayout();
        // 
        // dgvCards
        // 
        this.dgvCards.AllowUserToAddRows = false;
        this.dgvCards.AllowUserToDeleteRows = false;
        this.dgvCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvCards.Location = new System.Drawing.Point(12, 12);
        this.dgvCards.Name = "dgvCards";
        this.dgvCards.ReadOnly = true;
        this.dgvCards.RowHeadersVisible = false;
        this.dgvCards.Size = new System.Drawing.Size(660, 300);
        this.dgvCards.TabIndex = 0;
        // 
        // btnExport
        // 
        this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExport.Image = global::ValvoVel.Properties.Resources.Export_161;
        this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExport.Location = new System.Drawing.Point(516, 322);
        this.btnExport.Name = "btnExport";
        this.btnExport.Size = new System.Drawing.Size(75, 27);
        this.btnExport.TabIndex = 1;
        this.btnExport.Text = "  导 出";
        this.btnExport.UseVisualStyleBackColor = true;
        this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Image = global::ValvoVel.Properties.Resources.delete_16;
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.Location = new System.Drawing.Point(597, 322);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 27);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = "  关 闭";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // saveFileDialog
        // 
        this.saveFileDialog.FileName = "名片.xls";
        this.saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls";
        this.saveFileDialog.Title = "导出名片";
        // 
        // frmExport
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(684, 361);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnExport);
        this.Controls.Add(this.dgvCards);
        this.Name = "frmExport";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "名片导出";
        this.Load += new System.EventHandler(this.frmExport_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvCards)).EndInit();
        this.ResumeLayout(false);
    }
}
