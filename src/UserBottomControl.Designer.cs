namespace ZalneRia
{
    partial class UserBottomControl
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerBottom = new System.Windows.Forms.Timer(this.components);
            this.panelBR = new System.Windows.Forms.Panel();
            this.lblFeed = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.panelBL = new System.Windows.Forms.Panel();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.panelBC = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDisk = new System.Windows.Forms.Label();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelBottomCenter = new System.Windows.Forms.Panel();
            this.panelBR.SuspendLayout();
            this.panelBL.SuspendLayout();
            this.panelBC.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerBottom
            // 
            this.timerBottom.Interval = 2000;
            this.timerBottom.Tick += new System.EventHandler(this.timerBottom_Tick);
            // 
            // panelBR
            // 
            this.panelBR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBR.BackgroundImage = global::ZalneRia.Properties.Resources.bottomBack;
            this.panelBR.Controls.Add(this.lblFeed);
            this.panelBR.Controls.Add(this.lblUpdate);
            this.panelBR.Location = new System.Drawing.Point(525, 0);
            this.panelBR.Name = "panelBR";
            this.panelBR.Size = new System.Drawing.Size(93, 56);
            this.panelBR.TabIndex = 5;
            // 
            // lblFeed
            // 
            this.lblFeed.AutoSize = true;
            this.lblFeed.BackColor = System.Drawing.Color.Transparent;
            this.lblFeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblFeed.Location = new System.Drawing.Point(33, 31);
            this.lblFeed.Name = "lblFeed";
            this.lblFeed.Size = new System.Drawing.Size(53, 12);
            this.lblFeed.TabIndex = 1;
            this.lblFeed.Text = "意见反馈";
            this.lblFeed.MouseLeave += new System.EventHandler(this.lblFeed_MouseLeave);
            this.lblFeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblFeed_MouseClick);
            this.lblFeed.MouseEnter += new System.EventHandler(this.lblFeed_MouseEnter);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblUpdate.Location = new System.Drawing.Point(33, 12);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(53, 12);
            this.lblUpdate.TabIndex = 0;
            this.lblUpdate.Text = "检查更新";
            this.lblUpdate.MouseLeave += new System.EventHandler(this.lblUpdate_MouseLeave);
            this.lblUpdate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblUpdate_Click);
            this.lblUpdate.MouseEnter += new System.EventHandler(this.lblUpdate_MouseEnter);
            // 
            // panelBL
            // 
            this.panelBL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelBL.BackgroundImage = global::ZalneRia.Properties.Resources.bottomTab;
            this.panelBL.Controls.Add(this.lblUpgrade);
            this.panelBL.Location = new System.Drawing.Point(0, 0);
            this.panelBL.Name = "panelBL";
            this.panelBL.Size = new System.Drawing.Size(233, 56);
            this.panelBL.TabIndex = 4;
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblUpgrade.Location = new System.Drawing.Point(104, 22);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(113, 12);
            this.lblUpgrade.TabIndex = 0;
            this.lblUpgrade.Text = "平台版本：V1.0.0.1";
            // 
            // panelBC
            // 
            this.panelBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBC.BackgroundImage = global::ZalneRia.Properties.Resources.bottomTabBg;
            this.panelBC.Controls.Add(this.lblTitle);
            this.panelBC.Controls.Add(this.lblDisk);
            this.panelBC.Location = new System.Drawing.Point(233, 0);
            this.panelBC.Name = "panelBC";
            this.panelBC.Size = new System.Drawing.Size(293, 56);
            this.panelBC.TabIndex = 3;
            this.panelBC.SizeChanged += new System.EventHandler(this.panelBC_SizeChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblTitle.Location = new System.Drawing.Point(20, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(65, 12);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "当前课程：";
            // 
            // lblDisk
            // 
            this.lblDisk.AutoSize = true;
            this.lblDisk.BackColor = System.Drawing.Color.Transparent;
            this.lblDisk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblDisk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblDisk.Location = new System.Drawing.Point(84, 22);
            this.lblDisk.Name = "lblDisk";
            this.lblDisk.Size = new System.Drawing.Size(18, 12);
            this.lblDisk.TabIndex = 1;
            this.lblDisk.Text = "无";
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottomRight.BackgroundImage = global::ZalneRia.Properties.Resources.bottomRight;
            this.panelBottomRight.Location = new System.Drawing.Point(592, 56);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(26, 12);
            this.panelBottomRight.TabIndex = 2;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelBottomLeft.BackgroundImage = global::ZalneRia.Properties.Resources.bottomLeft;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 56);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(24, 12);
            this.panelBottomLeft.TabIndex = 2;
            // 
            // panelBottomCenter
            // 
            this.panelBottomCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottomCenter.BackColor = System.Drawing.Color.Transparent;
            this.panelBottomCenter.BackgroundImage = global::ZalneRia.Properties.Resources.bottomBg;
            this.panelBottomCenter.Location = new System.Drawing.Point(24, 56);
            this.panelBottomCenter.Name = "panelBottomCenter";
            this.panelBottomCenter.Size = new System.Drawing.Size(568, 12);
            this.panelBottomCenter.TabIndex = 1;
            this.panelBottomCenter.MouseEnter += new System.EventHandler(this.panelBottomCenter_MouseEnter);
            // 
            // UserBottomControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBR);
            this.Controls.Add(this.panelBL);
            this.Controls.Add(this.panelBC);
            this.Controls.Add(this.panelBottomRight);
            this.Controls.Add(this.panelBottomLeft);
            this.Controls.Add(this.panelBottomCenter);
            this.Name = "UserBottomControl";
            this.Size = new System.Drawing.Size(618, 68);
            this.Load += new System.EventHandler(this.UserBottomControl_Load);
            this.panelBR.ResumeLayout(false);
            this.panelBR.PerformLayout();
            this.panelBL.ResumeLayout(false);
            this.panelBL.PerformLayout();
            this.panelBC.ResumeLayout(false);
            this.panelBC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottomCenter;
        private System.Windows.Forms.Label lblDisk;
        private System.Windows.Forms.Label lblUpgrade;
        private System.Windows.Forms.Timer timerBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelBC;
        private System.Windows.Forms.Panel panelBL;
        private System.Windows.Forms.Panel panelBR;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblFeed;
        private System.Windows.Forms.Label lblUpdate;
    }
}
