namespace ZalneRia
{
    partial class UserHomeControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelCourses = new System.Windows.Forms.Panel();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.pbScroll = new System.Windows.Forms.PictureBox();
            this.pbBottom = new System.Windows.Forms.PictureBox();
            this.pbTop = new System.Windows.Forms.PictureBox();
            this.panelTab = new System.Windows.Forms.Panel();
            this.panelBg = new System.Windows.Forms.Panel();
            this.pbHomeCourse = new System.Windows.Forms.PictureBox();
            this.pbHomeDate = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.panelCourses.SuspendLayout();
            this.panelScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTop)).BeginInit();
            this.panelBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCourses
            // 
            this.panelCourses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCourses.BackColor = System.Drawing.Color.Transparent;
            this.panelCourses.Controls.Add(this.panelScroll);
            this.panelCourses.Controls.Add(this.pbBottom);
            this.panelCourses.Controls.Add(this.pbTop);
            this.panelCourses.Controls.Add(this.panelTab);
            this.panelCourses.Location = new System.Drawing.Point(0, 57);
            this.panelCourses.Name = "panelCourses";
            this.panelCourses.Size = new System.Drawing.Size(611, 484);
            this.panelCourses.TabIndex = 2;
            // 
            // panelScroll
            // 
            this.panelScroll.AllowDrop = true;
            this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScroll.BackgroundImage = global::ZalneRia.Properties.Resources.homeScrollBack;
            this.panelScroll.Controls.Add(this.pbScroll);
            this.panelScroll.Location = new System.Drawing.Point(594, 18);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(17, 450);
            this.panelScroll.TabIndex = 7;
            // 
            // pbScroll
            // 
            this.pbScroll.BackgroundImage = global::ZalneRia.Properties.Resources.homScroll;
            this.pbScroll.Location = new System.Drawing.Point(0, 0);
            this.pbScroll.Name = "pbScroll";
            this.pbScroll.Size = new System.Drawing.Size(16, 157);
            this.pbScroll.TabIndex = 0;
            this.pbScroll.TabStop = false;
            this.pbScroll.MouseLeave += new System.EventHandler(this.pbScroll_MouseLeave);
            this.pbScroll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbScroll_MouseMove);
            this.pbScroll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbScroll_MouseDown);
            this.pbScroll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbScroll_MouseUp);
            this.pbScroll.MouseEnter += new System.EventHandler(this.pbScroll_MouseEnter);
            // 
            // pbBottom
            // 
            this.pbBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBottom.BackgroundImage = global::ZalneRia.Properties.Resources.homeScrollBottom;
            this.pbBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBottom.Location = new System.Drawing.Point(594, 466);
            this.pbBottom.Name = "pbBottom";
            this.pbBottom.Size = new System.Drawing.Size(17, 18);
            this.pbBottom.TabIndex = 6;
            this.pbBottom.TabStop = false;
            this.pbBottom.MouseLeave += new System.EventHandler(this.pbBottom_MouseLeave);
            this.pbBottom.Click += new System.EventHandler(this.pbBottom_Click);
            this.pbBottom.MouseEnter += new System.EventHandler(this.pbBottom_MouseEnter);
            // 
            // pbTop
            // 
            this.pbTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTop.BackgroundImage = global::ZalneRia.Properties.Resources.homeScrollTop;
            this.pbTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTop.Enabled = false;
            this.pbTop.Location = new System.Drawing.Point(594, 0);
            this.pbTop.Name = "pbTop";
            this.pbTop.Size = new System.Drawing.Size(17, 18);
            this.pbTop.TabIndex = 5;
            this.pbTop.TabStop = false;
            this.pbTop.MouseLeave += new System.EventHandler(this.pbTop_MouseLeave);
            this.pbTop.Click += new System.EventHandler(this.pbTop_Click);
            this.pbTop.MouseEnter += new System.EventHandler(this.pbTop_MouseEnter);
            // 
            // panelTab
            // 
            this.panelTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTab.Location = new System.Drawing.Point(0, 0);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(591, 1000);
            this.panelTab.TabIndex = 1;
            this.panelTab.MouseEnter += new System.EventHandler(this.panelTab_MouseEnter);
            // 
            // panelBg
            // 
            this.panelBg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBg.BackColor = System.Drawing.Color.Transparent;
            this.panelBg.BackgroundImage = global::ZalneRia.Properties.Resources.homeBg;
            this.panelBg.Controls.Add(this.pbHomeCourse);
            this.panelBg.Controls.Add(this.pbHomeDate);
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(601, 57);
            this.panelBg.TabIndex = 1;
            this.panelBg.MouseEnter += new System.EventHandler(this.panelBg_MouseEnter);
            // 
            // pbHomeCourse
            // 
            this.pbHomeCourse.BackgroundImage = global::ZalneRia.Properties.Resources.homeCourse;
            this.pbHomeCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeCourse.Location = new System.Drawing.Point(149, 0);
            this.pbHomeCourse.Name = "pbHomeCourse";
            this.pbHomeCourse.Size = new System.Drawing.Size(74, 57);
            this.pbHomeCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeCourse.TabIndex = 2;
            this.pbHomeCourse.TabStop = false;
            this.pbHomeCourse.MouseLeave += new System.EventHandler(this.pbHomeCourse_MouseLeave);
            this.pbHomeCourse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHomeCourse_Click);
            this.pbHomeCourse.MouseEnter += new System.EventHandler(this.pbHomeCourse_MouseEnter);
            // 
            // pbHomeDate
            // 
            this.pbHomeDate.BackgroundImage = global::ZalneRia.Properties.Resources.homeDateEnter;
            this.pbHomeDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeDate.Location = new System.Drawing.Point(78, 0);
            this.pbHomeDate.Name = "pbHomeDate";
            this.pbHomeDate.Size = new System.Drawing.Size(71, 57);
            this.pbHomeDate.TabIndex = 1;
            this.pbHomeDate.TabStop = false;
            this.pbHomeDate.MouseLeave += new System.EventHandler(this.pbHomeDate_MouseLeave);
            this.pbHomeDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHomeDate_Click);
            this.pbHomeDate.MouseEnter += new System.EventHandler(this.pbHomeDate_MouseEnter);
            // 
            // pbRight
            // 
            this.pbRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRight.BackgroundImage = global::ZalneRia.Properties.Resources.homeRight;
            this.pbRight.Location = new System.Drawing.Point(601, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(10, 29);
            this.pbRight.TabIndex = 3;
            this.pbRight.TabStop = false;
            // 
            // UserHomeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pbRight);
            this.Controls.Add(this.panelCourses);
            this.Controls.Add(this.panelBg);
            this.Name = "UserHomeControl";
            this.Size = new System.Drawing.Size(611, 553);
            this.Load += new System.EventHandler(this.UserHomeControl_Load);
            this.panelCourses.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTop)).EndInit();
            this.panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBg;
        private System.Windows.Forms.PictureBox pbHomeDate;
        private System.Windows.Forms.PictureBox pbHomeCourse;
        private System.Windows.Forms.Panel panelCourses;
        private System.Windows.Forms.Panel panelTab;
        private System.Windows.Forms.PictureBox pbRight;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.PictureBox pbScroll;
        private System.Windows.Forms.PictureBox pbBottom;
        private System.Windows.Forms.PictureBox pbTop;
    }
}
