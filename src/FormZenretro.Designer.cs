using System;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class FormZenretro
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
            this.pbzyk = new System.Windows.Forms.PictureBox();
            this.pbonline = new System.Windows.Forms.PictureBox();
            this.pbOK = new System.Windows.Forms.PictureBox();
            this.pbExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbzyk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbonline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            this.SuspendLayout();
            // 
            // pbzyk
            // 
            this.pbzyk.BackColor = System.Drawing.Color.Transparent;
            this.pbzyk.BackgroundImage = global::ZalneRia.Properties.Resources.bjzyk;
            this.pbzyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbzyk.Location = new System.Drawing.Point(390, 385);
            this.pbzyk.Name = "pbzyk";
            this.pbzyk.Size = new System.Drawing.Size(145, 40);
            this.pbzyk.TabIndex = 0;
            this.pbzyk.TabStop = false;
            this.pbzyk.MouseLeave += new System.EventHandler(this.pbzyk_MouseLeave);
            this.pbzyk.Click += new System.EventHandler(this.pbzyk_Click);
            this.pbzyk.MouseEnter += new System.EventHandler(this.pbzyk_MouseEnter);
            // 
            // pbonline
            // 
            this.pbonline.BackColor = System.Drawing.Color.Transparent;
            this.pbonline.BackgroundImage = global::ZalneRia.Properties.Resources.bjonline;
            this.pbonline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbonline.Location = new System.Drawing.Point(390, 230);
            this.pbonline.Name = "pbonline";
            this.pbonline.Size = new System.Drawing.Size(145, 40);
            this.pbonline.TabIndex = 1;
            this.pbonline.TabStop = false;
            this.pbonline.MouseLeave += new System.EventHandler(this.pbonline_MouseLeave);
            this.pbonline.Click += new System.EventHandler(this.pbonline_Click);
            this.pbonline.MouseEnter += new System.EventHandler(this.pbonline_MouseEnter);
            // 
            // pbOK
            // 
            this.pbOK.BackColor = System.Drawing.Color.Transparent;
            this.pbOK.BackgroundImage = global::ZalneRia.Properties.Resources.bjok;
            this.pbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOK.Location = new System.Drawing.Point(220, 470);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(158, 42);
            this.pbOK.TabIndex = 2;
            this.pbOK.TabStop = false;
            this.pbOK.MouseLeave += new System.EventHandler(this.pbOK_MouseLeave);
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            this.pbOK.MouseEnter += new System.EventHandler(this.pbOK_MouseEnter);
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.bjexit;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(543, 40);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(23, 22);
            this.pbExit.TabIndex = 3;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            // 
            // FormZenretro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.bj;
            this.ClientSize = new System.Drawing.Size(605, 547);
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.pbonline);
            this.Controls.Add(this.pbzyk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormZenretro";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormZenretro";
            this.Load += new System.EventHandler(this.FormZenretro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbzyk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbonline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PictureBox pbzyk;
        private PictureBox pbonline;
        private PictureBox pbOK;
        private PictureBox pbExit;



    }
}
