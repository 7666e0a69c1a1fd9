namespace ZalneRia
{
    partial class UserMyCourseControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelList = new System.Windows.Forms.Panel();
            this.panelTab = new System.Windows.Forms.Panel();
            this.pbSel = new System.Windows.Forms.PictureBox();
            this.lblN = new System.Windows.Forms.LinkLabel();
            this.lbl6 = new System.Windows.Forms.LinkLabel();
            this.lbl5 = new System.Windows.Forms.LinkLabel();
            this.lbl4 = new System.Windows.Forms.LinkLabel();
            this.lbl3 = new System.Windows.Forms.LinkLabel();
            this.lbl2 = new System.Windows.Forms.LinkLabel();
            this.lbl1 = new System.Windows.Forms.LinkLabel();
            this.txtN = new System.Windows.Forms.TextBox();
            this.lblPageTest = new System.Windows.Forms.Label();
            this.lblNextPage = new System.Windows.Forms.Label();
            this.lblPageUp = new System.Windows.Forms.Label();
            this.panelTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSel)).BeginInit();
            this.SuspendLayout();
            // 
            // panelList
            // 
            this.panelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelList.BackColor = System.Drawing.Color.Transparent;
            this.panelList.Location = new System.Drawing.Point(0, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(611, 470);
            this.panelList.TabIndex = 46;
            this.panelList.MouseEnter += new System.EventHandler(this.panelList_MouseEnter);
            // 
            // panelTab
            // 
            this.panelTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelTab.BackColor = System.Drawing.Color.Transparent;
            this.panelTab.Controls.Add(this.pbSel);
            this.panelTab.Controls.Add(this.lblN);
            this.panelTab.Controls.Add(this.lbl6);
            this.panelTab.Controls.Add(this.lbl5);
            this.panelTab.Controls.Add(this.lbl4);
            this.panelTab.Controls.Add(this.lbl3);
            this.panelTab.Controls.Add(this.lbl2);
            this.panelTab.Controls.Add(this.lbl1);
            this.panelTab.Controls.Add(this.txtN);
            this.panelTab.Controls.Add(this.lblPageTest);
            this.panelTab.Controls.Add(this.lblNextPage);
            this.panelTab.Controls.Add(this.lblPageUp);
            this.panelTab.Location = new System.Drawing.Point(0, 470);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(611, 34);
            this.panelTab.TabIndex = 11;
            this.panelTab.MouseEnter += new System.EventHandler(this.panelTab_MouseEnter);
            // 
            // pbSel
            // 
            this.pbSel.BackgroundImage = global::ZalneRia.Properties.Resources.btnSel;
            this.pbSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSel.Location = new System.Drawing.Point(379, 11);
            this.pbSel.Name = "pbSel";
            this.pbSel.Size = new System.Drawing.Size(33, 16);
            this.pbSel.TabIndex = 59;
            this.pbSel.TabStop = false;
            this.pbSel.MouseLeave += new System.EventHandler(this.pbSel_MouseLeave);
            this.pbSel.Click += new System.EventHandler(this.pbSel_Click);
            this.pbSel.MouseEnter += new System.EventHandler(this.pbSel_MouseEnter);
            // 
            // lblN
            // 
            this.lblN.AutoSize = true;
            this.lblN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblN.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lblN.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblN.Location = new System.Drawing.Point(206, 11);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(23, 12);
            this.lblN.TabIndex = 58;
            this.lblN.TabStop = true;
            this.lblN.Text = "...";
            this.lblN.Click += new System.EventHandler(this.lblN_Click);
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl6.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lbl6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lbl6.Location = new System.Drawing.Point(228, 11);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(11, 12);
            this.lbl6.TabIndex = 57;
            this.lbl6.TabStop = true;
            this.lbl6.Text = "7";
            this.lbl6.Click += new System.EventHandler(this.lbl_Click);
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl5.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lbl5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lbl5.Location = new System.Drawing.Point(189, 11);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(11, 12);
            this.lbl5.TabIndex = 56;
            this.lbl5.TabStop = true;
            this.lbl5.Text = "5";
            this.lbl5.Click += new System.EventHandler(this.lbl_Click);
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl4.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lbl4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lbl4.Location = new System.Drawing.Point(172, 11);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(11, 12);
            this.lbl4.TabIndex = 55;
            this.lbl4.TabStop = true;
            this.lbl4.Text = "4";
            this.lbl4.Click += new System.EventHandler(this.lbl_Click);
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl3.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lbl3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lbl3.Location = new System.Drawing.Point(155, 11);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(11, 12);
            this.lbl3.TabIndex = 54;
            this.lbl3.TabStop = true;
            this.lbl3.Text = "3";
            this.lbl3.Click += new System.EventHandler(this.lbl_Click);
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl2.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lbl2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lbl2.Location = new System.Drawing.Point(138, 11);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(11, 12);
            this.lbl2.TabIndex = 53;
            this.lbl2.TabStop = true;
            this.lbl2.Text = "2";
            this.lbl2.Click += new System.EventHandler(this.lbl_Click);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl1.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.lbl1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lbl1.Location = new System.Drawing.Point(121, 11);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(11, 12);
            this.lbl1.TabIndex = 52;
            this.lbl1.TabStop = true;
            this.lbl1.Text = "1";
            this.lbl1.Click += new System.EventHandler(this.lbl_Click);
            // 
            // txtN
            // 
            this.txtN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(208)))), ((int)(((byte)(249)))));
            this.txtN.Location = new System.Drawing.Point(330, 6);
            this.txtN.Multiline = true;
            this.txtN.Name = "txtN";
            this.txtN.Size = new System.Drawing.Size(25, 20);
            this.txtN.TabIndex = 51;
            this.txtN.Text = "1";
            // 
            // lblPageTest
            // 
            this.lblPageTest.AutoSize = true;
            this.lblPageTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblPageTest.Location = new System.Drawing.Point(290, 11);
            this.lblPageTest.Name = "lblPageTest";
            this.lblPageTest.Size = new System.Drawing.Size(83, 12);
            this.lblPageTest.TabIndex = 50;
            this.lblPageTest.Text = "跳到第     页";
            // 
            // lblNextPage
            // 
            this.lblNextPage.AutoSize = true;
            this.lblNextPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNextPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblNextPage.Location = new System.Drawing.Point(244, 11);
            this.lblNextPage.Name = "lblNextPage";
            this.lblNextPage.Size = new System.Drawing.Size(41, 12);
            this.lblNextPage.TabIndex = 48;
            this.lblNextPage.TabStop = true;
            this.lblNextPage.Text = "下一页";
            this.lblNextPage.Click += new System.EventHandler(this.lblNextPage_Click);
            // 
            // lblPageUp
            // 
            this.lblPageUp.AutoSize = true;
            this.lblPageUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPageUp.Enabled = false;
            this.lblPageUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblPageUp.Location = new System.Drawing.Point(80, 11);
            this.lblPageUp.Name = "lblPageUp";
            this.lblPageUp.Size = new System.Drawing.Size(41, 12);
            this.lblPageUp.TabIndex = 47;
            this.lblPageUp.TabStop = true;
            this.lblPageUp.Text = "上一页";
            this.lblPageUp.Click += new System.EventHandler(this.lblPageUp_Click);
            // 
            // UserMyCourseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelTab);
            this.Controls.Add(this.panelList);
            this.Name = "UserMyCourseControl";
            this.Size = new System.Drawing.Size(611, 504);
            this.Load += new System.EventHandler(this.UserMyCourseControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserMyCourseControl_MouseEnter);
            this.panelTab.ResumeLayout(false);
            this.panelTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelTab;
        private System.Windows.Forms.Label lblPageTest;
        private System.Windows.Forms.TextBox txtN;
        private System.Windows.Forms.PictureBox pbSel;
        private System.Windows.Forms.Label lblNextPage;
        private System.Windows.Forms.Label lblPageUp;
        private System.Windows.Forms.LinkLabel lbl6;
        private System.Windows.Forms.LinkLabel lbl5;
        private System.Windows.Forms.LinkLabel lbl4;
        private System.Windows.Forms.LinkLabel lbl3;
        private System.Windows.Forms.LinkLabel lbl2;
        private System.Windows.Forms.LinkLabel lbl1;
        private System.Windows.Forms.LinkLabel lblN;
    }
}
