namespace ZalneRia
{
    partial class UserRightControl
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
            this.panelRight = new System.Windows.Forms.Panel();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbRightBottom = new System.Windows.Forms.PictureBox();
            this.pbRightBg = new System.Windows.Forms.PictureBox();
            this.pbRightLeft = new System.Windows.Forms.PictureBox();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelRight.Controls.Add(this.pbRight);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.pbRightBottom);
            this.panelRight.Controls.Add(this.pbRightBg);
            this.panelRight.Controls.Add(this.pbRightLeft);
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(284, 619);
            this.panelRight.TabIndex = 36;
            // 
            // pbRight
            // 
            this.pbRight.BackColor = System.Drawing.Color.White;
            this.pbRight.BackgroundImage = global::ZalneRia.Properties.Resources.pbRight;
            this.pbRight.Location = new System.Drawing.Point(271, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(13, 19);
            this.pbRight.TabIndex = 14;
            this.pbRight.TabStop = false;
            this.pbRight.MouseEnter += new System.EventHandler(this.pbRight_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::ZalneRia.Properties.Resources.rightBg;
            this.panel1.Location = new System.Drawing.Point(281, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(3, 608);
            this.panel1.TabIndex = 13;
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            // 
            // pbRightBottom
            // 
            this.pbRightBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbRightBottom.BackgroundImage = global::ZalneRia.Properties.Resources.rightBottom;
            this.pbRightBottom.Location = new System.Drawing.Point(0, 608);
            this.pbRightBottom.Name = "pbRightBottom";
            this.pbRightBottom.Size = new System.Drawing.Size(284, 11);
            this.pbRightBottom.TabIndex = 3;
            this.pbRightBottom.TabStop = false;
            this.pbRightBottom.MouseEnter += new System.EventHandler(this.pbRightBottom_MouseEnter);
            // 
            // pbRightBg
            // 
            this.pbRightBg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbRightBg.BackgroundImage = global::ZalneRia.Properties.Resources.rightLeftBg;
            this.pbRightBg.Location = new System.Drawing.Point(0, 29);
            this.pbRightBg.Name = "pbRightBg";
            this.pbRightBg.Size = new System.Drawing.Size(20, 579);
            this.pbRightBg.TabIndex = 2;
            this.pbRightBg.TabStop = false;
            this.pbRightBg.MouseEnter += new System.EventHandler(this.pbRightBg_MouseEnter);
            // 
            // pbRightLeft
            // 
            this.pbRightLeft.BackgroundImage = global::ZalneRia.Properties.Resources.rightLeft;
            this.pbRightLeft.Location = new System.Drawing.Point(0, 0);
            this.pbRightLeft.Name = "pbRightLeft";
            this.pbRightLeft.Size = new System.Drawing.Size(20, 29);
            this.pbRightLeft.TabIndex = 1;
            this.pbRightLeft.TabStop = false;
            this.pbRightLeft.MouseEnter += new System.EventHandler(this.pbRightLeft_MouseEnter);
            // 
            // UserRightControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelRight);
            this.Name = "UserRightControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(284, 620);
            this.Load += new System.EventHandler(this.UserRightControl_Load);
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightLeft)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.PictureBox pbRightLeft;
        private System.Windows.Forms.PictureBox pbRightBg;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbRightBottom;
        private System.Windows.Forms.PictureBox pbRight;
    }
}
