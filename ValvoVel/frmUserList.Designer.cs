namespace ValvoVel;

public partial class frmUserList
{
    private System.Windows.Forms.Label lblGroup;
    private System.Windows.Forms.ComboBox cbGroup;
    private System.Windows.Forms.Button btnGroup;
    private System.Windows.Forms.DataGridView dgvUserList;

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
        this.lblGroup = new System.Windows.Forms.Label();
        this.cbGroup = new System.Windows.Forms.ComboBox();
        this.btnGroup = new System.Windows.Forms.Button();
        this.dgvUserList = new System.Windows.Forms.DataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.dgvUserList)).BeginInit();
        this.SuspendLayout();
        // 
        // lblGroup
        // 
        this.lblGroup.AutoSize = true;
        this.lblGroup.Location = new System.Drawing.Point(12, 15);
        this.lblGroup.Name = "lblGroup";
        this.lblGroup.Size = new System.Drawing.Size(65, 12);
        this.lblGroup.TabIndex = 0;
        this.lblGroup.Text = "名片分组：";
        // 
        // cbGroup
        // 
        this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbGroup.FormattingEnabled = true;
        this.cbGroup.Location = new System.Drawing.Point(83, 12);
        this.cbGroup.Name = "cbGroup";
        this.cbGroup.Size = new System.Drawing.Size(160, 20);
        this.cbGroup.TabIndex = 1;
        // 
        // btnGroup
        // 
        this.btnGroup.Image = global::ValvoVel.Properties.Resources.edit_32;
        this.btnGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnGroup.Location = new System.Drawing.Point(255, 8);
        this.btnGroup.Name = "btnGroup";
        this.btnGroup.Size = new System.Drawing.Size(100, 27);
        this.btnGroup.TabIndex = 2;
        this.btnGroup.Text = "  设置分组";
        this.btnGroup.UseVisualStyleBackColor = true;
        this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
        // 
        // dgvUserList
        // 
        this.dgvUserList.AllowUserToAddRows = false;
        this.dgvUserList.AllowUserToDeleteRows = false;
        this.dgvUserList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvUserList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dgvUserList.Location = new System.Drawing.Point(12, 44);
        this.dgvUserList.MultiSelect = false;
        this.dgvUserList.Name = "dgvUserList";
        this.dgvUserList.ReadOnly = true;
        this.dgvUserList.RowHeadersVisible = false;
        this.dgvUserList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvUserList.Size = new System.Drawing.Size(760, 306);
        this.dgvUserList.TabIndex = 3;
        this.dgvUserList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUserList_CellClick);
        this.dgvUserList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnGroup_Click);
        // 
        // frmUserList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 362);
        this.Controls.Add(this.dgvUserList);
        this.Controls.Add(this.btnGroup);
        this.Controls.Add(this.cbGroup);
        this.Controls.Add(this.lblGroup);
        this.Name = "frmUserList";
        this.Text = "名片清单";
        this.Load += new System.EventHandler(this.frmUserList_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvUserList)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
