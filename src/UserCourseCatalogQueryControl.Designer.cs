namespace ZalneRia
{
    partial class UserCourseCatalogQueryControl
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

        private void InitializeComponent()
        {
            this.panelContent = new System.Windows.Forms.Panel();
            this.webCourse = new System.Windows.Forms.WebBrowser();
            this.lblQQ = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblCourseType = new System.Windows.Forms.Label();
            this.lblCourse = new System.Windows.Forms.Label();
            this.lblCourseIType = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.lblCourseTypeName = new System.Windows.Forms.Label();
            this.lblCourseITypeName = new System.Windows.Forms.Label();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.lblPhoneName = new System.Windows.Forms.Label();
            this.lblQQName = new System.Windows.Forms.Label();
            this.lbCourseUrl = new System.Windows.Forms.LinkLabel();
            this.panelCourse = new System.Windows.Forms.Panel();
            this.pbCourseTest = new System.Windows.Forms.PictureBox();
            this.pbCourseUrl = new System.Windows.Forms.PictureBox();
            this.lblExit = new System.Windows.Forms.Label();
            this.pbCourse = new System.Windows.Forms.PictureBox();
            this.panelContent.SuspendLayout();
            this.panelCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContent.AutoScroll = true;
            this.panelContent.BackColor = System.Drawing.Color.White;
            this.panelContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelContent.Controls.Add(this.webCourse);
            this.panelContent.Location = new System.Drawing.Point(20, 260);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(622, 264);
            this.panelContent.TabIndex = 5;
            // 
            // webCourse
            // 
            this.webCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webCourse.IsWebBrowserContextMenuEnabled = false;
            this.webCourse.Location = new System.Drawing.Point(0, 0);
            this.webCourse.MinimumSize = new System.Drawing.Size(20, 20);
            this.webCourse.Name = "webCourse";
            this.webCourse.Size = new System.Drawing.Size(620, 262);
            this.webCourse.TabIndex = 5;
            this.webCourse.NewWindow += new System.ComponentModel.CancelEventHandler(this.webCourse_NewWindow);
            // 
            // lblQQ
            // 
            this.lblQQ.AutoSize = true;
            this.lblQQ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblQQ.Location = new System.Drawing.Point(-2, 45);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(65, 12);
            this.lblQQ.TabIndex = 10;
            this.lblQQ.Text = "客服  QQ：";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblPhone.Location = new System.Drawing.Point(-2, 23);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(65, 12);
            this.lblPhone.TabIndex = 8;
            this.lblPhone.Text = "销售热线：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblMoney.Location = new System.Drawing.Point(-2, 1);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(65, 12);
            this.lblMoney.TabIndex = 7;
            this.lblMoney.Text = "价    格：";
            // 
            // lblCourseType
            // 
            this.lblCourseType.AutoSize = true;
            this.lblCourseType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblCourseType.Location = new System.Drawing.Point(210, 76);
            this.lblCourseType.Name = "lblCourseType";
            this.lblCourseType.Size = new System.Drawing.Size(65, 12);
            this.lblCourseType.TabIndex = 6;
            this.lblCourseType.Text = "课程版本：";
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblCourse.Location = new System.Drawing.Point(210, 54);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(65, 12);
            this.lblCourse.TabIndex = 5;
            this.lblCourse.Text = "课程名称：";
            // 
            // lblCourseIType
            // 
            this.lblCourseIType.AutoSize = true;
            this.lblCourseIType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseIType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblCourseIType.Location = new System.Drawing.Point(210, 98);
            this.lblCourseIType.Name = "lblCourseIType";
            this.lblCourseIType.Size = new System.Drawing.Size(65, 12);
            this.lblCourseIType.TabIndex = 4;
            this.lblCourseIType.Text = "教材版本：";
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblContent.Location = new System.Drawing.Point(20, 240);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(65, 12);
            this.lblContent.TabIndex = 11;
            this.lblContent.Text = "详细介绍：";
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = true;
            this.lblCourseName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblCourseName.Location = new System.Drawing.Point(282, 54);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(96, 12);
            this.lblCourseName.TabIndex = 14;
            this.lblCourseName.Text = "语文一年级上册";
            // 
            // lblCourseTypeName
            // 
            this.lblCourseTypeName.AutoSize = true;
            this.lblCourseTypeName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseTypeName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblCourseTypeName.Location = new System.Drawing.Point(282, 76);
            this.lblCourseTypeName.Name = "lblCourseTypeName";
            this.lblCourseTypeName.Size = new System.Drawing.Size(44, 12);
            this.lblCourseTypeName.TabIndex = 15;
            this.lblCourseTypeName.Text = "简装版";
            // 
            // lblCourseITypeName
            // 
            this.lblCourseITypeName.AutoSize = true;
            this.lblCourseITypeName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseITypeName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblCourseITypeName.Location = new System.Drawing.Point(282, 98);
            this.lblCourseITypeName.Name = "lblCourseITypeName";
            this.lblCourseITypeName.Size = new System.Drawing.Size(44, 12);
            this.lblCourseITypeName.TabIndex = 16;
            this.lblCourseITypeName.Text = "人教版";
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoneyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblMoneyName.Location = new System.Drawing.Point(70, 1);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(40, 12);
            this.lblMoneyName.TabIndex = 17;
            this.lblMoneyName.Text = "198.8";
            // 
            // lblPhoneName
            // 
            this.lblPhoneName.AutoSize = true;
            this.lblPhoneName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhoneName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblPhoneName.Location = new System.Drawing.Point(70, 23);
            this.lblPhoneName.Name = "lblPhoneName";
            this.lblPhoneName.Size = new System.Drawing.Size(96, 12);
            this.lblPhoneName.TabIndex = 18;
            this.lblPhoneName.Text = "000-0000-0000";
            // 
            // lblQQName
            // 
            this.lblQQName.AutoSize = true;
            this.lblQQName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQQName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblQQName.Location = new System.Drawing.Point(70, 45);
            this.lblQQName.Name = "lblQQName";
            this.lblQQName.Size = new System.Drawing.Size(159, 12);
            this.lblQQName.TabIndex = 19;
            this.lblQQName.Text = "10000000  10000001";
            // 
            // lbCourseUrl
            // 
            this.lbCourseUrl.AutoSize = true;
            this.lbCourseUrl.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.lbCourseUrl.Location = new System.Drawing.Point(210, 197);
            this.lbCourseUrl.Name = "lbCourseUrl";
            this.lbCourseUrl.Size = new System.Drawing.Size(53, 12);
            this.lbCourseUrl.TabIndex = 13;
            this.lbCourseUrl.TabStop = true;
            this.lbCourseUrl.Text = "我要购买";
            this.lbCourseUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCourseUrl_LinkClicked);
            // 
            // panelCourse
            // 
            this.panelCourse.BackColor = System.Drawing.Color.Transparent;
            this.panelCourse.Controls.Add(this.lblPhone);
            this.panelCourse.Controls.Add(this.lblMoney);
            this.panelCourse.Controls.Add(this.lblQQ);
            this.panelCourse.Controls.Add(this.lblQQName);
            this.panelCourse.Controls.Add(this.lblMoneyName);
            this.panelCourse.Controls.Add(this.lblPhoneName);
            this.panelCourse.Location = new System.Drawing.Point(210, 120);
            this.panelCourse.Name = "panelCourse";
            this.panelCourse.Size = new System.Drawing.Size(241, 56);
            this.panelCourse.TabIndex = 22;
            // 
            // pbCourseTest
            // 
            this.pbCourseTest.BackgroundImage = global::ZalneRia.Properties.Resources.pbCourseUrlTest;
            this.pbCourseTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCourseTest.Location = new System.Drawing.Point(300, 186);
            this.pbCourseTest.Name = "pbCourseTest";
            this.pbCourseTest.Size = new System.Drawing.Size(55, 26);
            this.pbCourseTest.TabIndex = 21;
            this.pbCourseTest.TabStop = false;
            this.pbCourseTest.MouseLeave += new System.EventHandler(this.pbCourseTest_MouseLeave);
            this.pbCourseTest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCourseTest_MouseClick);
            this.pbCourseTest.MouseEnter += new System.EventHandler(this.pbCourseTest_MouseEnter);
            // 
            // pbCourseUrl
            // 
            this.pbCourseUrl.BackgroundImage = global::ZalneRia.Properties.Resources.pbCourseUrl;
            this.pbCourseUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCourseUrl.Location = new System.Drawing.Point(212, 186);
            this.pbCourseUrl.Name = "pbCourseUrl";
            this.pbCourseUrl.Size = new System.Drawing.Size(80, 26);
            this.pbCourseUrl.TabIndex = 20;
            this.pbCourseUrl.TabStop = false;
            this.pbCourseUrl.MouseLeave += new System.EventHandler(this.pbCourseUrl_MouseLeave);
            this.pbCourseUrl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCourseUrl_MouseClick);
            this.pbCourseUrl.MouseEnter += new System.EventHandler(this.pbCourseUrl_MouseEnter);
            // 
            // lblExit
            // 
            this.lblExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.lblExit.Image = global::ZalneRia.Properties.Resources.goBack;
            this.lblExit.Location = new System.Drawing.Point(570, 186);
            this.lblExit.Name = "lblExit";
            this.lblExit.Padding = new System.Windows.Forms.Padding(13, 7, 13, 7);
            this.lblExit.Size = new System.Drawing.Size(55, 26);
            this.lblExit.TabIndex = 12;
            this.lblExit.Text = "返回";
            this.lblExit.MouseLeave += new System.EventHandler(this.lblExit_MouseLeave);
            this.lblExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblExit_Click);
            this.lblExit.MouseEnter += new System.EventHandler(this.lblExit_MouseEnter);
            // 
            // pbCourse
            // 
            this.pbCourse.BackColor = System.Drawing.Color.Transparent;
            this.pbCourse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCourse.Location = new System.Drawing.Point(20, 0);
            this.pbCourse.Name = "pbCourse";
            this.pbCourse.Size = new System.Drawing.Size(189, 223);
            this.pbCourse.TabIndex = 1;
            this.pbCourse.TabStop = false;
            // 
            // UserCourseCatalogQueryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelCourse);
            this.Controls.Add(this.pbCourseTest);
            this.Controls.Add(this.pbCourseUrl);
            this.Controls.Add(this.lblCourseITypeName);
            this.Controls.Add(this.lblCourseTypeName);
            this.Controls.Add(this.lblCourseName);
            this.Controls.Add(this.lbCourseUrl);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.lblCourseType);
            this.Controls.Add(this.pbCourse);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.lblCourseIType);
            this.Name = "UserCourseCatalogQueryControl";
            this.Size = new System.Drawing.Size(660, 540);
            this.Load += new System.EventHandler(this.UserCourseCatalogQueryControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserCourseCatalogQueryControl_MouseEnter);
            this.panelContent.ResumeLayout(false);
            this.panelCourse.ResumeLayout(false);
            this.panelCourse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbCourse;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblCourseType;
        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.Label lblCourseIType;
        private System.Windows.Forms.Label lblQQ;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.WebBrowser webCourse;
        private System.Windows.Forms.Label lblCourseName;
        private System.Windows.Forms.Label lblCourseTypeName;
        private System.Windows.Forms.Label lblCourseITypeName;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.Label lblPhoneName;
        private System.Windows.Forms.Label lblQQName;
        private System.Windows.Forms.LinkLabel lbCourseUrl;
        private System.Windows.Forms.PictureBox pbCourseUrl;
        private System.Windows.Forms.PictureBox pbCourseTest;
        private System.Windows.Forms.Panel panelCourse;
    }
}
