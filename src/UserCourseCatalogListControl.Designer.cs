namespace ZalneRia
{
    partial class UserCourseCatalogListControl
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
            this.SuspendLayout();
            // 
            // UserCourseCatalogListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "UserCourseCatalogListControl";
            this.Size = new System.Drawing.Size(600, 540);
            this.Load += new System.EventHandler(this.UserCourseCatalogListControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserCourseCatalogListControl_MouseEnter);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
