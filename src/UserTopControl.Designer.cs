namespace ZalneRia
{
    partial class UserTopControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserTopControl));
            this.toolTipSet = new System.Windows.Forms.ToolTip(this.components);
            this.pbSetUp = new System.Windows.Forms.PictureBox();
            this.pbMin = new System.Windows.Forms.PictureBox();
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.pbMax = new System.Windows.Forms.PictureBox();
            this.panelTopLeft = new System.Windows.Forms.Panel();
            this.panelTopRight = new System.Windows.Forms.Panel();
            this.lblWeb = new System.Windows.Forms.Label();
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.panelTopCenter = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbResource = new System.Windows.Forms.PictureBox();
            this.panelLogin = new System.Windows.Forms.Panel();
            this.pbUser = new System.Windows.Forms.PictureBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.pbCourse = new System.Windows.Forms.PictureBox();
            this.pbPage = new System.Windows.Forms.PictureBox();
            this.pbCenter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMax)).BeginInit();
            this.panelTopRight.SuspendLayout();
            this.panelTopCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).BeginInit();
            this.panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSetUp
            // 
            this.pbSetUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSetUp.BackgroundImage = global::ZalneRia.Properties.Resources.topSet;
            this.pbSetUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSetUp.Location = new System.Drawing.Point(111, 8);
            this.pbSetUp.Name = "pbSetUp";
            this.pbSetUp.Size = new System.Drawing.Size(27, 31);
            this.pbSetUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSetUp.TabIndex = 47;
            this.pbSetUp.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbSetUp, "设置");
            this.pbSetUp.MouseLeave += new System.EventHandler(this.pbSetUp_MouseLeave);
            this.pbSetUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbSetUp_Click);
            this.pbSetUp.MouseEnter += new System.EventHandler(this.pbSetUp_MouseEnter);
            // 
            // pbMin
            // 
            this.pbMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.topMin;
            this.pbMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMin.Location = new System.Drawing.Point(138, 8);
            this.pbMin.Name = "pbMin";
            this.pbMin.Size = new System.Drawing.Size(27, 31);
            this.pbMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbMin.TabIndex = 48;
            this.pbMin.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbMin, "最小化");
            this.pbMin.MouseLeave += new System.EventHandler(this.pbMin_MouseLeave);
            this.pbMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMin_Click);
            this.pbMin.MouseEnter += new System.EventHandler(this.pbMin_MouseEnter);
            // 
            // pbExit
            // 
            this.pbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.topExit;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(192, 8);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(27, 31);
            this.pbExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbExit.TabIndex = 50;
            this.pbExit.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbExit, "退出");
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.pbExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            // 
            // pbMax
            // 
            this.pbMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.topMax;
            this.pbMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMax.Location = new System.Drawing.Point(165, 8);
            this.pbMax.Name = "pbMax";
            this.pbMax.Size = new System.Drawing.Size(27, 31);
            this.pbMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbMax.TabIndex = 49;
            this.pbMax.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbMax, "最大化");
            this.pbMax.MouseLeave += new System.EventHandler(this.pbMax_MouseLeave);
            this.pbMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMax_Click);
            this.pbMax.MouseEnter += new System.EventHandler(this.pbMax_MouseEnter);
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.BackgroundImage = global::ZalneRia.Properties.Resources.topLeft;
            this.panelTopLeft.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(26, 100);
            this.panelTopLeft.TabIndex = 56;
            this.panelTopLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseMove);
            this.panelTopLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDoubleClick);
            this.panelTopLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDown);
            this.panelTopLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseUp);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopRight.BackgroundImage = global::ZalneRia.Properties.Resources.topRight;
            this.panelTopRight.Controls.Add(this.lblWeb);
            this.panelTopRight.Controls.Add(this.lblRegister);
            this.panelTopRight.Controls.Add(this.pbSetUp);
            this.panelTopRight.Controls.Add(this.lblLogin);
            this.panelTopRight.Controls.Add(this.pbMin);
            this.panelTopRight.Controls.Add(this.pbExit);
            this.panelTopRight.Controls.Add(this.pbMax);
            this.panelTopRight.Location = new System.Drawing.Point(670, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(230, 100);
            this.panelTopRight.TabIndex = 2;
            this.panelTopRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseMove);
            this.panelTopRight.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseDoubleClick);
            this.panelTopRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseDown);
            this.panelTopRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseUp);
            this.panelTopRight.MouseEnter += new System.EventHandler(this.panelTopRight_MouseEnter);
            // 
            // lblWeb
            // 
            this.lblWeb.AutoSize = true;
            this.lblWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeb.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblWeb.Location = new System.Drawing.Point(17, 15);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(77, 12);
            this.lblWeb.TabIndex = 51;
            this.lblWeb.Text = "示例学习网";
            this.lblWeb.MouseLeave += new System.EventHandler(this.lblWeb_MouseLeave);
            this.lblWeb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblWeb_MouseDoubleClick);
            this.lblWeb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblWeb_MouseClick);
            this.lblWeb.MouseEnter += new System.EventHandler(this.lblWeb_MouseEnter);
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegister.ForeColor = System.Drawing.Color.White;
            this.lblRegister.Image = global::ZalneRia.Properties.Resources.lblLogin;
            this.lblRegister.Location = new System.Drawing.Point(6, 75);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Padding = new System.Windows.Forms.Padding(10, 5, 11, 5);
            this.lblRegister.Size = new System.Drawing.Size(50, 22);
            this.lblRegister.TabIndex = 52;
            this.lblRegister.Text = "注册";
            this.lblRegister.MouseLeave += new System.EventHandler(this.lblRegister_MouseLeave);
            this.lblRegister.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblRegister_MouseClick);
            this.lblRegister.MouseEnter += new System.EventHandler(this.lblRegister_MouseEnter);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin.ForeColor = System.Drawing.Color.White;
            this.lblLogin.Image = global::ZalneRia.Properties.Resources.lblLogin;
            this.lblLogin.Location = new System.Drawing.Point(6, 49);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Padding = new System.Windows.Forms.Padding(10, 5, 11, 5);
            this.lblLogin.Size = new System.Drawing.Size(50, 22);
            this.lblLogin.TabIndex = 50;
            this.lblLogin.Text = "登录";
            this.lblLogin.MouseLeave += new System.EventHandler(this.lblLogin_MouseLeave);
            this.lblLogin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLogin_Click);
            this.lblLogin.MouseEnter += new System.EventHandler(this.lblLogin_MouseEnter);
            // 
            // panelTopCenter
            // 
            this.panelTopCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopCenter.BackgroundImage = global::ZalneRia.Properties.Resources.topBg;
            this.panelTopCenter.Controls.Add(this.pictureBox1);
            this.panelTopCenter.Controls.Add(this.pbResource);
            this.panelTopCenter.Controls.Add(this.panelLogin);
            this.panelTopCenter.Controls.Add(this.lblUser);
            this.panelTopCenter.Controls.Add(this.pbHelp);
            this.panelTopCenter.Controls.Add(this.pbCourse);
            this.panelTopCenter.Controls.Add(this.pbPage);
            this.panelTopCenter.Controls.Add(this.pbCenter);
            this.panelTopCenter.ForeColor = System.Drawing.Color.Transparent;
            this.panelTopCenter.Location = new System.Drawing.Point(26, 0);
            this.panelTopCenter.Name = "panelTopCenter";
            this.panelTopCenter.Size = new System.Drawing.Size(644, 100);
            this.panelTopCenter.TabIndex = 1;
            this.panelTopCenter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseMove);
            this.panelTopCenter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDoubleClick);
            this.panelTopCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDown);
            this.panelTopCenter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseUp);
            this.panelTopCenter.MouseEnter += new System.EventHandler(this.panelTopCenter_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::ZalneRia.Properties.Resources.wz_03;
            this.pictureBox1.Location = new System.Drawing.Point(293, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(167, 29);
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // pbResource
            // 
            this.pbResource.BackgroundImage = global::ZalneRia.Properties.Resources.topResource;
            this.pbResource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbResource.Location = new System.Drawing.Point(304, 45);
            this.pbResource.Name = "pbResource";
            this.pbResource.Size = new System.Drawing.Size(91, 55);
            this.pbResource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResource.TabIndex = 58;
            this.pbResource.TabStop = false;
            this.pbResource.MouseLeave += new System.EventHandler(this.pbResource_MouseLeave);
            this.pbResource.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbResource_MouseClick);
            this.pbResource.MouseEnter += new System.EventHandler(this.pbResource_MouseEnter);
            // 
            // panelLogin
            // 
            this.panelLogin.BackColor = System.Drawing.Color.Transparent;
            this.panelLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLogin.BackgroundImage")));
            this.panelLogin.Controls.Add(this.pbUser);
            this.panelLogin.Location = new System.Drawing.Point(2, 27);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(54, 56);
            this.panelLogin.TabIndex = 57;
            // 
            // pbUser
            // 
            this.pbUser.BackColor = System.Drawing.Color.Transparent;
            this.pbUser.BackgroundImage = global::ZalneRia.Properties.Resources.topUser;
            this.pbUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUser.Location = new System.Drawing.Point(2, 2);
            this.pbUser.Name = "pbUser";
            this.pbUser.Size = new System.Drawing.Size(50, 50);
            this.pbUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUser.TabIndex = 55;
            this.pbUser.TabStop = false;
            this.pbUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbUser_Click);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(60, 27);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(83, 12);
            this.lblUser.TabIndex = 56;
            this.lblUser.Text = "欢迎您,游客！";
            // 
            // pbHelp
            // 
            this.pbHelp.BackColor = System.Drawing.Color.Transparent;
            this.pbHelp.BackgroundImage = global::ZalneRia.Properties.Resources.topHelp;
            this.pbHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Location = new System.Drawing.Point(395, 45);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(91, 55);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHelp.TabIndex = 41;
            this.pbHelp.TabStop = false;
            this.pbHelp.MouseLeave += new System.EventHandler(this.pbHelp_MouseLeave);
            this.pbHelp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHelp_Click);
            this.pbHelp.MouseEnter += new System.EventHandler(this.pbHelp_MouseEnter);
            // 
            // pbCourse
            // 
            this.pbCourse.BackColor = System.Drawing.Color.Transparent;
            this.pbCourse.BackgroundImage = global::ZalneRia.Properties.Resources.topCourse;
            this.pbCourse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCourse.Location = new System.Drawing.Point(189, 45);
            this.pbCourse.Name = "pbCourse";
            this.pbCourse.Size = new System.Drawing.Size(115, 55);
            this.pbCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCourse.TabIndex = 40;
            this.pbCourse.TabStop = false;
            this.pbCourse.MouseLeave += new System.EventHandler(this.pbCourse_MouseLeave);
            this.pbCourse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCourse_Click);
            this.pbCourse.MouseEnter += new System.EventHandler(this.pbCourse_MouseEnter);
            // 
            // pbPage
            // 
            this.pbPage.BackColor = System.Drawing.Color.Transparent;
            this.pbPage.BackgroundImage = global::ZalneRia.Properties.Resources.topPageEnter;
            this.pbPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPage.Location = new System.Drawing.Point(63, 45);
            this.pbPage.Name = "pbPage";
            this.pbPage.Size = new System.Drawing.Size(126, 55);
            this.pbPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPage.TabIndex = 38;
            this.pbPage.TabStop = false;
            this.pbPage.MouseLeave += new System.EventHandler(this.pbPage_MouseLeave);
            this.pbPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbPage_Click);
            this.pbPage.MouseEnter += new System.EventHandler(this.pbPage_MouseEnter);
            // 
            // pbCenter
            // 
            this.pbCenter.BackColor = System.Drawing.Color.Transparent;
            this.pbCenter.BackgroundImage = global::ZalneRia.Properties.Resources.topCenter;
            this.pbCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCenter.Location = new System.Drawing.Point(189, 45);
            this.pbCenter.Name = "pbCenter";
            this.pbCenter.Size = new System.Drawing.Size(125, 55);
            this.pbCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCenter.TabIndex = 39;
            this.pbCenter.TabStop = false;
            this.pbCenter.Visible = false;
            this.pbCenter.MouseLeave += new System.EventHandler(this.pbCenter_MouseLeave);
            this.pbCenter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCenter_Click);
            this.pbCenter.MouseEnter += new System.EventHandler(this.pbCenter_MouseEnter);
            // 
            // UserTopControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelTopLeft);
            this.Controls.Add(this.panelTopRight);
            this.Controls.Add(this.panelTopCenter);
            this.Name = "UserTopControl";
            this.Size = new System.Drawing.Size(900, 100);
            this.Load += new System.EventHandler(this.UserTopControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSetUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMax)).EndInit();
            this.panelTopRight.ResumeLayout(false);
            this.panelTopRight.PerformLayout();
            this.panelTopCenter.ResumeLayout(false);
            this.panelTopCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).EndInit();
            this.panelLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenter)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTopCenter;
        private System.Windows.Forms.PictureBox pbCenter;
        private System.Windows.Forms.PictureBox pbPage;
        private System.Windows.Forms.PictureBox pbHelp;
        private System.Windows.Forms.PictureBox pbCourse;
        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.PictureBox pbSetUp;
        private System.Windows.Forms.PictureBox pbMin;
        private System.Windows.Forms.PictureBox pbMax;
        private System.Windows.Forms.PictureBox pbUser;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Panel panelLogin;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.ToolTip toolTipSet;
        private System.Windows.Forms.PictureBox pbResource;
        private System.Windows.Forms.Label lblWeb;
        private System.Windows.Forms.Panel panelTopRight;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.Panel panelTopLeft;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
