/*
 * A borderless 360×170 dialog asking whether to quit or to minimise to the tray. The two text
 * buttons come from FormMessage.SetButton: each sets the dialog result to Yes or No and closes the
 * form. The corner picture only closes the form, so the caller sees neither Yes nor No and should
 * do nothing. Hovering the corner picture swaps between the fExit and fExitEnter images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 退出提示：Yes 退出程序，No 最小化到系统托盘，关闭则都不做
    /// </summary>
    public class FormExit : Form
    {
        private Label lblText = new Label();
        private Label lblYes = new Label();
        private Label lblNo = new Label();
        private PictureBox pbExit = new PictureBox();

        public FormExit()
        {
            this.lblText.BackColor = Color.Transparent;
            this.lblText.ForeColor = Color.FromArgb(85, 85, 85);
            this.lblText.Location = new Point(20, 50);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(320, 50);
            this.lblText.Text = "您是要退出学习平台，还是最小化到系统托盘？";
            this.lblText.TextAlign = ContentAlignment.MiddleCenter;
            // SetButton sets no position, so each button's Location is assigned right after the
            // call.
            FormMessage.SetButton(this, this.lblYes, "lblYes", "退出", DialogResult.Yes, "exitBtn", "exitBtn_on");
            this.lblYes.Location = new Point(80, 120);
            FormMessage.SetButton(this, this.lblNo, "lblNo", "最小化", DialogResult.No, "exitBtn", "exitBtn_on");
            this.lblNo.Location = new Point(190, 120);

            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("fExit");
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(330, 5);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(25, 25);
            this.pbExit.MouseEnter += delegate { this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("fExitEnter"); };
            this.pbExit.MouseLeave += delegate { this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("fExit"); };
            // This closes the form without setting Yes or No.
            this.pbExit.Click += delegate { this.Close(); };

            this.BackgroundImage = PlatformDataBLL.GetImageByName("formExit");
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 170);
            this.Controls.AddRange(new Control[] { this.lblText, this.lblYes, this.lblNo, this.pbExit });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormExit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "退出";
        }
    }
}
