namespace ValvoVel
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_名片管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_名片制作 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_名片导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_账号设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_同步名片 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmIRP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_fankui = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_关于 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslblWeb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRecordCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblLanvibex = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblDalvovo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbUserList = new System.Windows.Forms.ToolStripButton();
            this.tstCardBuild = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbSync = new System.Windows.Forms.ToolStripButton();
            this.tsbFairTong = new System.Windows.Forms.ToolStripButton();
            this.tsbECatalog = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.cbRead = new System.Windows.Forms.CheckBox();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.LinkLabel();
            this.lblError = new System.Windows.Forms.Label();
            this.lbURL = new System.Windows.Forms.LinkLabel();
            this.timerAutoReadCard = new System.Windows.Forms.Timer(this.components);
            this.LinkLblLoginUser = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtExpoName = new System.Windows.Forms.TextBox();
            this.btnSetExpo = new System.Windows.Forms.Button();
            this.pictureBoxLoginUser = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBuildTitle = new System.Windows.Forms.Label();
            this.btnFair = new System.Windows.Forms.Button();
            this.在线参展ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoginUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSystem,
            this.tsmIRP,
            this.tsmHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1013, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmSystem
            // 
            this.tsmSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_名片管理,
            this.tsmi_名片制作,
            this.tsmi_名片导出,
            this.tsmi_账号设置,
            this.tsmi_同步名片,
            this.toolStripMenuItem2,
            this.tsmi_退出,
            this.toolStripSeparator1});
            this.tsmSystem.Name = "tsmSystem";
            this.tsmSystem.Size = new System.Drawing.Size(83, 21);
            this.tsmSystem.Text = "名片管理(&S)";
            // 
            // tsmi_名片管理
            // 
            this.tsmi_名片管理.Image = global::ValvoVel.Properties.Resources.list_cn_32;
            this.tsmi_名片管理.Name = "tsmi_名片管理";
            this.tsmi_名片管理.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.L)));
            this.tsmi_名片管理.Size = new System.Drawing.Size(209, 22);
            this.tsmi_名片管理.Text = "名片清单(&L)";
            this.tsmi_名片管理.ToolTipText = "名片清单";
            this.tsmi_名片管理.Click += new System.EventHandler(this.tsmi_名片管理_Click);
            // 
            // tsmi_名片制作
            // 
            this.tsmi_名片制作.Image = global::ValvoVel.Properties.Resources.edit_32;
            this.tsmi_名片制作.Name = "tsmi_名片制作";
            this.tsmi_名片制作.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.B)));
            this.tsmi_名片制作.Size = new System.Drawing.Size(209, 22);
            this.tsmi_名片制作.Text = "名片制作(&B)";
            this.tsmi_名片制作.ToolTipText = "名片制作";
            this.tsmi_名片制作.Click += new System.EventHandler(this.tsmi_名片制作_Click);
            // 
            // tsmi_名片导出
            // 
            this.tsmi_名片导出.Image = global::ValvoVel.Properties.Resources.Export_161;
            this.tsmi_名片导出.Name = "tsmi_名片导出";
            this.tsmi_名片导出.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.E)));
            this.tsmi_名片导出.Size = new System.Drawing.Size(209, 22);
            this.tsmi_名片导出.Text = "名片导出(&E)";
            this.tsmi_名片导出.Click += new System.EventHandler(this.tsmi_名片导出_Click);
            // 
            // tsmi_账号设置
            // 
            this.tsmi_账号设置.Image = global::ValvoVel.Properties.Resources.set_32;
            this.tsmi_账号设置.Name = "tsmi_账号设置";
            this.tsmi_账号设置.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
            this.tsmi_账号设置.Size = new System.Drawing.Size(209, 22);
            this.tsmi_账号设置.Text = "账号设置(&S)";
            this.tsmi_账号设置.ToolTipText = "账号设置";
            this.tsmi_账号设置.Visible = false;
            this.tsmi_账号设置.Click += new System.EventHandler(this.tsmi_账号设置_Click);
            // 
            // tsmi_同步名片
            // 
            this.tsmi_同步名片.Image = global::ValvoVel.Properties.Resources.sync_16;
            this.tsmi_同步名片.Name = "tsmi_同步名片";
            this.tsmi_同步名片.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.T)));
            this.tsmi_同步名片.Size = new System.Drawing.Size(209, 22);
            this.tsmi_同步名片.Text = "同步名片(&T)";
            this.tsmi_同步名片.ToolTipText = "同步名片";
            this.tsmi_同步名片.Click += new System.EventHandler(this.tsmi_同步名片_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem2.Text = "---------";
            // 
            // tsmi_退出
            // 
            this.tsmi_退出.Image = global::ValvoVel.Properties.Resources.exit_32;
            this.tsmi_退出.Name = "tsmi_退出";
            this.tsmi_退出.Size = new System.Drawing.Size(209, 22);
            this.tsmi_退出.Text = "退出(&E)";
            this.tsmi_退出.ToolTipText = "退出系统";
            this.tsmi_退出.Click += new System.EventHandler(this.tsmi_退出_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // tsmIRP
            // 
            this.tsmIRP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.在线参展ToolStripMenuItem});
            this.tsmIRP.Name = "tsmIRP";
            this.tsmIRP.Size = new System.Drawing.Size(84, 21);
            this.tsmIRP.Text = "展会资讯(&B)";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "展会信息";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem5.Text = "通知公告";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem6.Text = "展会列表";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem7.Text = "会场展馆";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem8.Text = "会展服务";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // tsmHelp
            // 
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_help,
            this.tsmi_fankui,
            this.toolStripMenuItem1,
            this.tsmi_关于});
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Size = new System.Drawing.Size(61, 21);
            this.tsmHelp.Text = "帮助(&H)";
            // 
            // tsmi_help
            // 
            this.tsmi_help.Image = global::ValvoVel.Properties.Resources.help_16;
            this.tsmi_help.Name = "tsmi_help";
            this.tsmi_help.Size = new System.Drawing.Size(140, 22);
            this.tsmi_help.Text = "使用帮助";
            this.tsmi_help.Click += new System.EventHandler(this.tsmi_help_Click);
            // 
            // tsmi_fankui
            // 
            this.tsmi_fankui.Name = "tsmi_fankui";
            this.tsmi_fankui.Size = new System.Drawing.Size(140, 22);
            this.tsmi_fankui.Text = "反馈问题";
            this.tsmi_fankui.Click += new System.EventHandler(this.tsmi_fankui_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem1.Text = "检查更新(&K)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // tsmi_关于
            // 
            this.tsmi_关于.Image = global::ValvoVel.Properties.Resources.info_32;
            this.tsmi_关于.Name = "tsmi_关于";
            this.tsmi_关于.Size = new System.Drawing.Size(140, 22);
            this.tsmi_关于.Text = "关于";
            this.tsmi_关于.Click += new System.EventHandler(this.tsmi_关于_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblWeb,
            this.toolStripStatusLabel2,
            this.lblRecordCount,
            this.toolStripStatusLabel1,
            this.lblCurrentTime,
            this.tsslblLanvibex,
            this.tsslblDalvovo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 446);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1013, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslblWeb
            // 
            this.tsslblWeb.Name = "tsslblWeb";
            this.tsslblWeb.Size = new System.Drawing.Size(64, 17);
            this.tsslblWeb.Text = "[脱机使用]";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel2.Text = "名片总数:";
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(15, 20);
            this.lblRecordCount.Text = "0";
            this.lblRecordCount.ToolTipText = "总页数";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(271, 17);
            this.toolStripStatusLabel1.Text = "欢迎使用MelraRa，客服热线：000-00000000";
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(56, 17);
            this.lblCurrentTime.Text = "当前时间";
            this.lblCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsslblLanvibex
            // 
            this.tsslblLanvibex.IsLink = true;
            this.tsslblLanvibex.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.tsslblLanvibex.Name = "tsslblLanvibex";
            this.tsslblLanvibex.Size = new System.Drawing.Size(56, 17);
            this.tsslblLanvibex.Text = "Lanvibex";
            this.tsslblLanvibex.Click += new System.EventHandler(this.lanvibex_Click);
            // 
            // tsslblDalvovo
            // 
            this.tsslblDalvovo.IsLink = true;
            this.tsslblDalvovo.Name = "tsslblDalvovo";
            this.tsslblDalvovo.Size = new System.Drawing.Size(50, 17);
            this.tsslblDalvovo.Text = "Dalvovo";
            this.tsslblDalvovo.Click += new System.EventHandler(this.dalvovo_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(5, 2, 2, 2);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbUserList,
            this.tstCardBuild,
            this.tsbExport,
            this.tsbSync,
            this.tsbFairTong,
            this.tsbECatalog,
            this.tsbExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1013, 56);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "快捷菜单";
            // 
            // tsbUserList
            // 
            this.tsbUserList.Image = global::ValvoVel.Properties.Resources.list_cn_32;
            this.tsbUserList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUserList.Name = "tsbUserList";
            this.tsbUserList.Size = new System.Drawing.Size(60, 53);
            this.tsbUserList.Text = "名片清单";
            this.tsbUserList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbUserList.Click += new System.EventHandler(this.tsbUserList_Click);
            // 
            // tstCardBuild
            // 
            this.tstCardBuild.Image = global::ValvoVel.Properties.Resources.edit_32;
            this.tstCardBuild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstCardBuild.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tstCardBuild.Name = "tstCardBuild";
            this.tstCardBuild.Size = new System.Drawing.Size(60, 53);
            this.tstCardBuild.Text = "名片制作";
            this.tstCardBuild.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tstCardBuild.Click += new System.EventHandler(this.tstCardBuild_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = global::ValvoVel.Properties.Resources.Export_32;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(60, 53);
            this.tsbExport.Text = "名片导出";
            this.tsbExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbSync
            // 
            this.tsbSync.Image = global::ValvoVel.Properties.Resources.sync_32;
            this.tsbSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSync.Name = "tsbSync";
            this.tsbSync.Size = new System.Drawing.Size(60, 53);
            this.tsbSync.Text = "同步名片";
            this.tsbSync.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSync.Click += new System.EventHandler(this.tsbSync_Click);
            // 
            // tsbFairTong
            // 
            this.tsbFairTong.Image = global::ValvoVel.Properties.Resources.info_32;
            this.tsbFairTong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFairTong.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tsbFairTong.Name = "tsbFairTong";
            this.tsbFairTong.Size = new System.Drawing.Size(60, 53);
            this.tsbFairTong.Text = "展会资讯";
            this.tsbFairTong.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbFairTong.Click += new System.EventHandler(this.tsbFairTong_Click);
            // 
            // tsbECatalog
            // 
            this.tsbECatalog.Image = global::ValvoVel.Properties.Resources.picture_32;
            this.tsbECatalog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbECatalog.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbECatalog.Name = "tsbECatalog";
            this.tsbECatalog.Size = new System.Drawing.Size(60, 53);
            this.tsbECatalog.Text = "产品图库";
            this.tsbECatalog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbECatalog.ToolTipText = "产品图库";
            this.tsbECatalog.Click += new System.EventHandler(this.tsbECatalog_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = global::ValvoVel.Properties.Resources.exit_32;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(60, 53);
            this.tsbExit.Text = "退出系统";
            this.tsbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // cbRead
            // 
            this.cbRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRead.AutoSize = true;
            this.cbRead.Checked = true;
            this.cbRead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cbRead.Location = new System.Drawing.Point(721, 28);
            this.cbRead.Name = "cbRead";
            this.cbRead.Size = new System.Drawing.Size(76, 16);
            this.cbRead.TabIndex = 42;
            this.cbRead.Tag = "后台采集名片";
            this.cbRead.Text = "名片采集";
            this.cbRead.UseVisualStyleBackColor = true;
            this.cbRead.Click += new System.EventHandler(this.cbRead_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cbAutoRefresh.Location = new System.Drawing.Point(721, 48);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(76, 16);
            this.cbAutoRefresh.TabIndex = 41;
            this.cbAutoRefresh.Tag = "自动刷新名片记录";
            this.cbAutoRefresh.Text = "自动刷新";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            // 
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblState.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblState.Location = new System.Drawing.Point(719, 6);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(96, 12);
            this.lblState.TabIndex = 70;
            this.lblState.Text = "名片采集已关闭";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVersion
            // 
            this.lbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVersion.AutoSize = true;
            this.lbVersion.LinkColor = System.Drawing.Color.Red;
            this.lbVersion.Location = new System.Drawing.Point(783, 451);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(149, 12);
            this.lbVersion.TabIndex = 72;
            this.lbVersion.TabStop = true;
            this.lbVersion.Text = "【有新版本，请下载更新】";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVersion.Visible = false;
            this.lbVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbVersion_LinkClicked);
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Linen;
            this.lblError.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(241, 4);
            this.lblError.Margin = new System.Windows.Forms.Padding(20);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(93, 20);
            this.lblError.TabIndex = 73;
            this.lblError.Text = "发生错误";
            this.lblError.Visible = false;
            // 
            // lbURL
            // 
            this.lbURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbURL.AutoSize = true;
            this.lbURL.Location = new System.Drawing.Point(815, 451);
            this.lbURL.Name = "lbURL";
            this.lbURL.Size = new System.Drawing.Size(173, 12);
            this.lbURL.TabIndex = 74;
            this.lbURL.TabStop = true;
            this.lbURL.Text = "[上传电子样本，提升成交机会]";
            this.lbURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbURL_LinkClicked);
            // 
            // timerAutoReadCard
            // 
            this.timerAutoReadCard.Enabled = true;
            this.timerAutoReadCard.Interval = 1000;
            this.timerAutoReadCard.Tick += new System.EventHandler(this.timerAutoReadCard_Tick);
            // 
            // LinkLblLoginUser
            // 
            this.LinkLblLoginUser.AutoSize = true;
            this.LinkLblLoginUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkLblLoginUser.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLblLoginUser.Location = new System.Drawing.Point(512, 31);
            this.LinkLblLoginUser.Name = "LinkLblLoginUser";
            this.LinkLblLoginUser.Size = new System.Drawing.Size(68, 21);
            this.LinkLblLoginUser.TabIndex = 82;
            this.LinkLblLoginUser.TabStop = true;
            this.LinkLblLoginUser.Text = "[请登录]";
            this.LinkLblLoginUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLblLoginUser_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(479, 60);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(68, 17);
            this.linkLabel1.TabIndex = 84;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "当前展会：";
            // 
            // txtExpoName
            // 
            this.txtExpoName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpoName.BackColor = System.Drawing.Color.White;
            this.txtExpoName.Location = new System.Drawing.Point(541, 58);
            this.txtExpoName.Name = "txtExpoName";
            this.txtExpoName.ReadOnly = true;
            this.txtExpoName.Size = new System.Drawing.Size(83, 21);
            this.txtExpoName.TabIndex = 85;
            // 
            // btnSetExpo
            // 
            this.btnSetExpo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetExpo.Location = new System.Drawing.Point(627, 57);
            this.btnSetExpo.Name = "btnSetExpo";
            this.btnSetExpo.Size = new System.Drawing.Size(39, 23);
            this.btnSetExpo.TabIndex = 86;
            this.btnSetExpo.Text = "设置";
            this.btnSetExpo.UseVisualStyleBackColor = true;
            this.btnSetExpo.Click += new System.EventHandler(this.btnSetExpo_Click);
            // 
            // pictureBoxLoginUser
            // 
            this.pictureBoxLoginUser.Image = global::ValvoVel.Properties.Resources.offline_24;
            this.pictureBoxLoginUser.Location = new System.Drawing.Point(483, 31);
            this.pictureBoxLoginUser.Name = "pictureBoxLoginUser";
            this.pictureBoxLoginUser.Size = new System.Drawing.Size(25, 22);
            this.pictureBoxLoginUser.TabIndex = 81;
            this.pictureBoxLoginUser.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::ValvoVel.Properties.Resources.top_new1;
            this.pictureBox1.Location = new System.Drawing.Point(803, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(207, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // lblBuildTitle
            // 
            this.lblBuildTitle.AutoSize = true;
            this.lblBuildTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBuildTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBuildTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblBuildTitle.Location = new System.Drawing.Point(572, 31);
            this.lblBuildTitle.Name = "lblBuildTitle";
            this.lblBuildTitle.Size = new System.Drawing.Size(165, 20);
            this.lblBuildTitle.TabIndex = 88;
            this.lblBuildTitle.Text = "再发卡10张即可在线参展";
            this.lblBuildTitle.Click += new System.EventHandler(this.lblBuildTitle_Click);
            // 
            // btnFair
            // 
            this.btnFair.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnFair.Location = new System.Drawing.Point(699, 29);
            this.btnFair.Name = "btnFair";
            this.btnFair.Size = new System.Drawing.Size(75, 23);
            this.btnFair.TabIndex = 90;
            this.btnFair.Text = "在线参展";
            this.btnFair.UseVisualStyleBackColor = true;
            this.btnFair.Visible = false;
            this.btnFair.Click += new System.EventHandler(this.btnFair_Click);
            // 
            // 在线参展ToolStripMenuItem
            // 
            this.在线参展ToolStripMenuItem.Name = "在线参展ToolStripMenuItem";
            this.在线参展ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.在线参展ToolStripMenuItem.Text = "在线参展";
            this.在线参展ToolStripMenuItem.Click += new System.EventHandler(this.在线参展ToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 468);
            this.Controls.Add(this.btnFair);
            this.Controls.Add(this.LinkLblLoginUser);
            this.Controls.Add(this.cbAutoRefresh);
            this.Controls.Add(this.cbRead);
            this.Controls.Add(this.lblBuildTitle);
            this.Controls.Add(this.btnSetExpo);
            this.Controls.Add(this.txtExpoName);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.pictureBoxLoginUser);
            this.Controls.Add(this.lbURL);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoginUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_名片管理;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmi_退出;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmi_关于;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_名片制作;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_账号设置;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbECatalog;
        private System.Windows.Forms.ToolStripButton tsbUserList;
        private System.Windows.Forms.ToolStripButton tstCardBuild;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox cbRead;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.LinkLabel lbVersion;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.LinkLabel lbURL;
        private System.Windows.Forms.Timer timerAutoReadCard;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentTime;
        private System.Windows.Forms.ToolStripStatusLabel tsslblLanvibex;
        private System.Windows.Forms.ToolStripStatusLabel tsslblDalvovo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripLabel lblRecordCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslblWeb;
        private System.Windows.Forms.ToolStripMenuItem tsmi_help;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton tsbSync;
        private System.Windows.Forms.ToolStripMenuItem tsmi_fankui;
        private System.Windows.Forms.ToolStripMenuItem tsmi_同步名片;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripMenuItem tsmi_名片导出;
        private System.Windows.Forms.ToolStripButton tsbFairTong;
        private System.Windows.Forms.PictureBox pictureBoxLoginUser;
        private System.Windows.Forms.LinkLabel LinkLblLoginUser;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox txtExpoName;
        private System.Windows.Forms.Button btnSetExpo;
        private System.Windows.Forms.ToolStripMenuItem tsmIRP;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.Label lblBuildTitle;
        private System.Windows.Forms.Button btnFair;
        private System.Windows.Forms.ToolStripMenuItem 在线参展ToolStripMenuItem;
    }
}
