namespace ZalneRia
{
    partial class FormPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalneRia.FormPage));
            this.notifyIconZenretro = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsZenretro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiService = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdFile = new System.Windows.Forms.FolderBrowserDialog();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelUrl = new System.Windows.Forms.Panel();
            this.pbZenretro5 = new System.Windows.Forms.PictureBox();
            this.pbZenretro6 = new System.Windows.Forms.PictureBox();
            this.pbZenretro3 = new System.Windows.Forms.PictureBox();
            this.pbZenretro4 = new System.Windows.Forms.PictureBox();
            this.pbZenretro1 = new System.Windows.Forms.PictureBox();
            this.pbZenretro2 = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pbCourseT = new System.Windows.Forms.PictureBox();
            this.formTable = new ZalneRia.UserTableControl();
            this.formRight = new ZalneRia.UserRightControl();
            this.formTop = new ZalneRia.UserTopControl();
            this.formBottom = new ZalneRia.UserBottomControl();
            this.cmsZenretro.SuspendLayout();
            this.panelUrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseT)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIconZenretro
            // 
            this.notifyIconZenretro.ContextMenuStrip = this.cmsZenretro;
            this.notifyIconZenretro.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconZenretro.Icon")));
            this.notifyIconZenretro.Text = "智乐园学习平台";
            this.notifyIconZenretro.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconZenretro_MouseClick);
            // 
            // cmsZenretro
            // 
            this.cmsZenretro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiService,
            this.tmiShow,
            this.tmiExit});
            this.cmsZenretro.Name = "cmsZenretro";
            this.cmsZenretro.Size = new System.Drawing.Size(137, 70);
            // 
            // tmiService
            // 
            this.tmiService.Name = "tmiService";
            this.tmiService.Size = new System.Drawing.Size(136, 22);
            this.tmiService.Text = "系统设置";
            this.tmiService.Click += new System.EventHandler(this.tmiService_Click);
            // 
            // tmiShow
            // 
            this.tmiShow.Name = "tmiShow";
            this.tmiShow.Size = new System.Drawing.Size(136, 22);
            this.tmiShow.Text = "显示主窗体";
            this.tmiShow.Click += new System.EventHandler(this.tmiShow_Click);
            // 
            // tmiExit
            // 
            this.tmiExit.Name = "tmiExit";
            this.tmiExit.Size = new System.Drawing.Size(136, 22);
            this.tmiExit.Text = "退出";
            this.tmiExit.Click += new System.EventHandler(this.tmiExit_Click);
            // 
            // fbdFile
            // 
            this.fbdFile.Description = "请选择要添加的课程路径！";
            this.fbdFile.ShowNewFolderButton = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLeft.BackColor = System.Drawing.Color.Transparent;
            this.panelLeft.BackgroundImage = global::ZalneRia.Properties.Resources.leftBg;
            this.panelLeft.Location = new System.Drawing.Point(1, 130);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(7, 523);
            this.panelLeft.TabIndex = 11;
            // 
            // panelUrl
            // 
            this.panelUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUrl.BackColor = System.Drawing.Color.Transparent;
            this.panelUrl.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl;
            this.panelUrl.Controls.Add(this.pbZenretro1);
            this.panelUrl.Controls.Add(this.pbZenretro2);
            this.panelUrl.Controls.Add(this.pbZenretro3);
            this.panelUrl.Controls.Add(this.pbZenretro4);
            this.panelUrl.Controls.Add(this.pbZenretro5);
            this.panelUrl.Controls.Add(this.pbZenretro6);
            this.panelUrl.Location = new System.Drawing.Point(602, 30);
            this.panelUrl.Name = "panelUrl";
            this.panelUrl.Size = new System.Drawing.Size(184, 189);
            this.panelUrl.TabIndex = 10;
            this.panelUrl.Visible = false;
            // 
            // pbZenretro5
            // 
            this.pbZenretro5.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl_5;
            this.pbZenretro5.Location = new System.Drawing.Point(65, 95);
            this.pbZenretro5.Name = "pbZenretro5";
            this.pbZenretro5.Size = new System.Drawing.Size(53, 76);
            this.pbZenretro5.TabIndex = 4;
            this.pbZenretro5.TabStop = false;
            this.pbZenretro5.MouseLeave += new System.EventHandler(this.pbZenretro5_MouseLeave);
            this.pbZenretro5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbZenretro5_Click);
            this.pbZenretro5.MouseEnter += new System.EventHandler(this.pbZenretro5_MouseEnter);
            // 
            // pbZenretro6
            // 
            this.pbZenretro6.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl_6;
            this.pbZenretro6.Location = new System.Drawing.Point(120, 95);
            this.pbZenretro6.Name = "pbZenretro6";
            this.pbZenretro6.Size = new System.Drawing.Size(53, 76);
            this.pbZenretro6.TabIndex = 5;
            this.pbZenretro6.TabStop = false;
            this.pbZenretro6.MouseLeave += new System.EventHandler(this.pbZenretro6_MouseLeave);
            this.pbZenretro6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbZenretro6_Click);
            this.pbZenretro6.MouseEnter += new System.EventHandler(this.pbZenretro6_MouseEnter);
            // 
            // pbZenretro3
            // 
            this.pbZenretro3.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl_3;
            this.pbZenretro3.Location = new System.Drawing.Point(120, 18);
            this.pbZenretro3.Name = "pbZenretro3";
            this.pbZenretro3.Size = new System.Drawing.Size(53, 69);
            this.pbZenretro3.TabIndex = 2;
            this.pbZenretro3.TabStop = false;
            this.pbZenretro3.MouseLeave += new System.EventHandler(this.pbZenretro3_MouseLeave);
            this.pbZenretro3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbZenretro3_Click);
            this.pbZenretro3.MouseEnter += new System.EventHandler(this.pbZenretro3_MouseEnter);
            // 
            // pbZenretro4
            // 
            this.pbZenretro4.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl_4;
            this.pbZenretro4.Location = new System.Drawing.Point(10, 95);
            this.pbZenretro4.Name = "pbZenretro4";
            this.pbZenretro4.Size = new System.Drawing.Size(53, 76);
            this.pbZenretro4.TabIndex = 3;
            this.pbZenretro4.TabStop = false;
            this.pbZenretro4.MouseLeave += new System.EventHandler(this.pbZenretro4_MouseLeave);
            this.pbZenretro4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbZenretro4_Click);
            this.pbZenretro4.MouseEnter += new System.EventHandler(this.pbZenretro4_MouseEnter);
            // 
            // pbZenretro1
            // 
            this.pbZenretro1.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl_1;
            this.pbZenretro1.Location = new System.Drawing.Point(10, 18);
            this.pbZenretro1.Name = "pbZenretro1";
            this.pbZenretro1.Size = new System.Drawing.Size(53, 69);
            this.pbZenretro1.TabIndex = 0;
            this.pbZenretro1.TabStop = false;
            this.pbZenretro1.MouseLeave += new System.EventHandler(this.pbZenretro1_MouseLeave);
            this.pbZenretro1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbZenretro1_Click);
            this.pbZenretro1.MouseEnter += new System.EventHandler(this.pbZenretro1_MouseEnter);
            // 
            // pbZenretro2
            // 
            this.pbZenretro2.BackgroundImage = global::ZalneRia.Properties.Resources.topFormUrl_2;
            this.pbZenretro2.Location = new System.Drawing.Point(65, 18);
            this.pbZenretro2.Name = "pbZenretro2";
            this.pbZenretro2.Size = new System.Drawing.Size(53, 69);
            this.pbZenretro2.TabIndex = 1;
            this.pbZenretro2.TabStop = false;
            this.pbZenretro2.MouseLeave += new System.EventHandler(this.pbZenretro2_MouseLeave);
            this.pbZenretro2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbZenretro2_Click);
            this.pbZenretro2.MouseEnter += new System.EventHandler(this.pbZenretro2_MouseEnter);
            // 
            // pbLeft
            // 
            this.pbLeft.BackColor = System.Drawing.Color.Transparent;
            this.pbLeft.BackgroundImage = global::ZalneRia.Properties.Resources.homeLeft;
            this.pbLeft.Location = new System.Drawing.Point(5, 100);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(11, 30);
            this.pbLeft.TabIndex = 15;
            this.pbLeft.TabStop = false;
            this.pbLeft.Visible = false;
            // 
            // pbCourseT
            // 
            this.pbCourseT.BackgroundImage = global::ZalneRia.Properties.Resources.homeUp;
            this.pbCourseT.Location = new System.Drawing.Point(1, 100);
            this.pbCourseT.Name = "pbCourseT";
            this.pbCourseT.Size = new System.Drawing.Size(85, 57);
            this.pbCourseT.TabIndex = 16;
            this.pbCourseT.TabStop = false;
            this.pbCourseT.MouseEnter += new System.EventHandler(this.pbCourseT_MouseEnter);
            // 
            // formTable
            // 
            this.formTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formTable.BackColor = System.Drawing.Color.White;
            this.formTable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.formTable.Location = new System.Drawing.Point(7, 100);
            this.formTable.Name = "formTable";
            this.formTable.Size = new System.Drawing.Size(611, 553);
            this.formTable.TabIndex = 9;
            // 
            // formRight
            // 
            this.formRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formRight.BackColor = System.Drawing.Color.Transparent;
            this.formRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.formRight.Location = new System.Drawing.Point(617, 100);
            this.formRight.Name = "formRight";
            this.formRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.formRight.Size = new System.Drawing.Size(284, 622);
            this.formRight.TabIndex = 7;
            // 
            // formTop
            // 
            this.formTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formTop.BackColor = System.Drawing.Color.Transparent;
            this.formTop.Location = new System.Drawing.Point(1, 1);
            this.formTop.Name = "formTop";
            this.formTop.Size = new System.Drawing.Size(900, 100);
            this.formTop.TabIndex = 6;
            // 
            // formBottom
            // 
            this.formBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formBottom.BackColor = System.Drawing.Color.Transparent;
            this.formBottom.Location = new System.Drawing.Point(1, 653);
            this.formBottom.Name = "formBottom";
            this.formBottom.Size = new System.Drawing.Size(617, 68);
            this.formBottom.TabIndex = 5;
            // 
            // FormPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.HotTrack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(902, 722);
            this.Controls.Add(this.pbCourseT);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelUrl);
            this.Controls.Add(this.pbLeft);
            this.Controls.Add(this.formTable);
            this.Controls.Add(this.formRight);
            this.Controls.Add(this.formTop);
            this.Controls.Add(this.formBottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(902, 722);
            this.Name = "FormPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智乐园学习平台";
            this.TransparencyKey = System.Drawing.SystemColors.HotTrack;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPage_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPage_FormClosed);
            this.Load += new System.EventHandler(this.FormPage_Load);
            this.Shown += new System.EventHandler(this.FormPage_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPage_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPage_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPage_MouseUp);
            this.SizeChanged += new System.EventHandler(this.FormPage_SizeChanged);
            this.cmsZenretro.ResumeLayout(false);
            this.panelUrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UserTopControl formTop;
        private UserTableControl formTable;
        private UserBottomControl formBottom;
        private System.Windows.Forms.Panel panelUrl;
        private System.Windows.Forms.PictureBox pbZenretro1;
        private System.Windows.Forms.PictureBox pbZenretro6;
        private System.Windows.Forms.PictureBox pbZenretro5;
        private System.Windows.Forms.PictureBox pbZenretro4;
        private System.Windows.Forms.PictureBox pbZenretro3;
        private System.Windows.Forms.PictureBox pbZenretro2;
        private System.Windows.Forms.NotifyIcon notifyIconZenretro;
        private System.Windows.Forms.ContextMenuStrip cmsZenretro;
        private System.Windows.Forms.ToolStripMenuItem tmiShow;
        private System.Windows.Forms.ToolStripMenuItem tmiService;
        private System.Windows.Forms.ToolStripMenuItem tmiExit;
        private UserRightControl formRight;
        private System.Windows.Forms.FolderBrowserDialog fbdFile;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.PictureBox pbLeft;
        private System.Windows.Forms.PictureBox pbCourseT;

        private UserPageControl userPage;
        private UserHomeControl userHome;
        private UserIndividualCenterControl userIndividualCenter;
        private UserCourseCatalogControl userCourseCatalog;
        private UserHelpControl userHelp;
        private System.Windows.Forms.PictureBox pMaxBox;
        private System.Windows.Forms.FormWindowState setWindow;
        public delegate void PbLogin_Click(object sender, System.EventArgs e);
    }
}
