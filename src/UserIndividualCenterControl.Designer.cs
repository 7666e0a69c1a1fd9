namespace ZalneRia
{
    partial class UserIndividualCenterControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelCenter = new System.Windows.Forms.Panel();
            this.wbCenter = new System.Windows.Forms.WebBrowser();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbCenterRight = new System.Windows.Forms.PictureBox();
            this.pbCenterLeft = new System.Windows.Forms.PictureBox();
            this.panelBackImage = new System.Windows.Forms.Panel();
            this.pbLearningRecords = new System.Windows.Forms.PictureBox();
            this.pbMyCourse = new System.Windows.Forms.PictureBox();
            this.pbStudyNotes = new System.Windows.Forms.PictureBox();
            this.pbProfile = new System.Windows.Forms.PictureBox();
            this.panelCenter.SuspendLayout();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterLeft)).BeginInit();
            this.panelBackImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLearningRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMyCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudyNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCenter
            // 
            this.panelCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCenter.BackColor = System.Drawing.Color.White;
            this.panelCenter.Controls.Add(this.wbCenter);
            this.panelCenter.Location = new System.Drawing.Point(0, 50);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(611, 504);
            this.panelCenter.TabIndex = 2;
            this.panelCenter.MouseEnter += new System.EventHandler(this.panelCenter_MouseEnter);
            // 
            // wbCenter
            // 
            this.wbCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbCenter.Location = new System.Drawing.Point(0, 0);
            this.wbCenter.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbCenter.Name = "wbCenter";
            this.wbCenter.ScrollBarsEnabled = false;
            this.wbCenter.Size = new System.Drawing.Size(611, 504);
            this.wbCenter.TabIndex = 7;
            this.wbCenter.WebBrowserShortcutsEnabled = false;
            this.wbCenter.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbCenter_NewWindow);
            // 
            // panelLeft
            // 
            this.panelLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLeft.BackgroundImage = global::ZalneRia.Properties.Resources.centerLeftBack;
            this.panelLeft.Controls.Add(this.pbRight);
            this.panelLeft.Controls.Add(this.pbCenterRight);
            this.panelLeft.Controls.Add(this.pbCenterLeft);
            this.panelLeft.Controls.Add(this.panelBackImage);
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(611, 48);
            this.panelLeft.TabIndex = 7;
            this.panelLeft.MouseEnter += new System.EventHandler(this.panelLeft_MouseEnter);
            // 
            // pbRight
            // 
            this.pbRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRight.BackColor = System.Drawing.Color.Transparent;
            this.pbRight.BackgroundImage = global::ZalneRia.Properties.Resources.homeRight;
            this.pbRight.Location = new System.Drawing.Point(601, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(10, 29);
            this.pbRight.TabIndex = 9;
            this.pbRight.TabStop = false;
            // 
            // pbCenterRight
            // 
            this.pbCenterRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCenterRight.BackColor = System.Drawing.Color.Transparent;
            this.pbCenterRight.BackgroundImage = global::ZalneRia.Properties.Resources.centerRight;
            this.pbCenterRight.Location = new System.Drawing.Point(525, 0);
            this.pbCenterRight.Name = "pbCenterRight";
            this.pbCenterRight.Size = new System.Drawing.Size(76, 48);
            this.pbCenterRight.TabIndex = 8;
            this.pbCenterRight.TabStop = false;
            // 
            // pbCenterLeft
            // 
            this.pbCenterLeft.BackColor = System.Drawing.Color.Transparent;
            this.pbCenterLeft.BackgroundImage = global::ZalneRia.Properties.Resources.centerLeft;
            this.pbCenterLeft.Location = new System.Drawing.Point(11, 0);
            this.pbCenterLeft.Name = "pbCenterLeft";
            this.pbCenterLeft.Size = new System.Drawing.Size(126, 48);
            this.pbCenterLeft.TabIndex = 7;
            this.pbCenterLeft.TabStop = false;
            // 
            // panelBackImage
            // 
            this.panelBackImage.BackColor = System.Drawing.Color.Transparent;
            this.panelBackImage.Controls.Add(this.pbLearningRecords);
            this.panelBackImage.Controls.Add(this.pbMyCourse);
            this.panelBackImage.Controls.Add(this.pbStudyNotes);
            this.panelBackImage.Controls.Add(this.pbProfile);
            this.panelBackImage.Location = new System.Drawing.Point(180, 0);
            this.panelBackImage.Name = "panelBackImage";
            this.panelBackImage.Size = new System.Drawing.Size(330, 48);
            this.panelBackImage.TabIndex = 7;
            // 
            // pbLearningRecords
            // 
            this.pbLearningRecords.BackColor = System.Drawing.Color.Transparent;
            this.pbLearningRecords.BackgroundImage = global::ZalneRia.Properties.Resources.centerRecords;
            this.pbLearningRecords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLearningRecords.Location = new System.Drawing.Point(82, 3);
            this.pbLearningRecords.Name = "pbLearningRecords";
            this.pbLearningRecords.Size = new System.Drawing.Size(85, 43);
            this.pbLearningRecords.TabIndex = 4;
            this.pbLearningRecords.TabStop = false;
            this.pbLearningRecords.Visible = false;
            this.pbLearningRecords.MouseLeave += new System.EventHandler(this.pbLearningRecords_MouseLeave);
            this.pbLearningRecords.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbLearningRecords_Click);
            this.pbLearningRecords.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLearningRecords_MouseDown);
            this.pbLearningRecords.MouseEnter += new System.EventHandler(this.pbLearningRecords_MouseEnter);
            // 
            // pbMyCourse
            // 
            this.pbMyCourse.BackColor = System.Drawing.Color.Transparent;
            this.pbMyCourse.BackgroundImage = global::ZalneRia.Properties.Resources.centerCourse;
            this.pbMyCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMyCourse.Location = new System.Drawing.Point(1, 3);
            this.pbMyCourse.Name = "pbMyCourse";
            this.pbMyCourse.Size = new System.Drawing.Size(81, 43);
            this.pbMyCourse.TabIndex = 3;
            this.pbMyCourse.TabStop = false;
            this.pbMyCourse.MouseLeave += new System.EventHandler(this.pbMyCourse_MouseLeave);
            this.pbMyCourse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMyCourse_Click);
            this.pbMyCourse.MouseEnter += new System.EventHandler(this.pbMyCourse_MouseEnter);
            // 
            // pbStudyNotes
            // 
            this.pbStudyNotes.BackColor = System.Drawing.Color.Transparent;
            this.pbStudyNotes.BackgroundImage = global::ZalneRia.Properties.Resources.centerStudyNotes;
            this.pbStudyNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStudyNotes.Location = new System.Drawing.Point(82, 3);
            this.pbStudyNotes.Name = "pbStudyNotes";
            this.pbStudyNotes.Size = new System.Drawing.Size(85, 43);
            this.pbStudyNotes.TabIndex = 6;
            this.pbStudyNotes.TabStop = false;
            this.pbStudyNotes.Visible = false;
            this.pbStudyNotes.MouseLeave += new System.EventHandler(this.pbStudyNotes_MouseLeave);
            this.pbStudyNotes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbStudyNotes_Click);
            this.pbStudyNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbStudyNotes_MouseDown);
            this.pbStudyNotes.MouseEnter += new System.EventHandler(this.pbStudyNotes_MouseEnter);
            // 
            // pbProfile
            // 
            this.pbProfile.BackColor = System.Drawing.Color.Transparent;
            this.pbProfile.BackgroundImage = global::ZalneRia.Properties.Resources.centerProfile;
            this.pbProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbProfile.Location = new System.Drawing.Point(167, 3);
            this.pbProfile.Name = "pbProfile";
            this.pbProfile.Size = new System.Drawing.Size(77, 43);
            this.pbProfile.TabIndex = 5;
            this.pbProfile.TabStop = false;
            this.pbProfile.Visible = false;
            this.pbProfile.MouseLeave += new System.EventHandler(this.pbProfile_MouseLeave);
            this.pbProfile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbProfile_Click);
            this.pbProfile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbProfile_MouseDown);
            this.pbProfile.MouseEnter += new System.EventHandler(this.pbProfile_MouseEnter);
            // 
            // UserIndividualCenterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelCenter);
            this.Name = "UserIndividualCenterControl";
            this.Size = new System.Drawing.Size(611, 552);
            this.Load += new System.EventHandler(this.UserIndividualCenterControl_Load);
            this.panelCenter.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenterLeft)).EndInit();
            this.panelBackImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLearningRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMyCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudyNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelBackImage;
        private System.Windows.Forms.PictureBox pbMyCourse;
        private System.Windows.Forms.PictureBox pbProfile;
        private System.Windows.Forms.PictureBox pbStudyNotes;
        private System.Windows.Forms.PictureBox pbLearningRecords;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.WebBrowser wbCenter;
        private System.Windows.Forms.PictureBox pbCenterLeft;
        private System.Windows.Forms.PictureBox pbCenterRight;
        private System.Windows.Forms.PictureBox pbRight;
    }
}
