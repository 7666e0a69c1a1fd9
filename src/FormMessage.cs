/*
 * A borderless 360×170 prompt with a centred message and one or two image-backed text buttons.
 * SetButton builds each button: a click writes a fixed DialogResult to the form and closes it, and
 * hovering swaps between two images. FormExit also uses SetButton to build its own buttons. When
 * cancelText is "", the second button stays hidden and the first moves to the middle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 提示框：第一个按钮返回OK，第二个按钮返回Cancel，cancelText为""时不显示第二个按钮
    /// </summary>
    public class FormMessage : Form
    {
        private Label lblText = new Label();
        private Label lblOK = new Label();
        private Label lblNo = new Label();

        /// <param name="style">1 背景formMessage，2 背景formMessage2</param>
        public FormMessage(string text, string okText, string cancelText, int style)
        {
            this.lblText.BackColor = Color.Transparent;
            this.lblText.ForeColor = Color.FromArgb(85, 85, 85);
            this.lblText.Location = new Point(20, 50);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(320, 60);
            this.lblText.Text = text;
            this.lblText.TextAlign = ContentAlignment.MiddleCenter;

            // Both buttons are always created, even when the second one is hidden below.
            SetButton(this, this.lblOK, "lblOK", okText, DialogResult.OK, "delBtn2", "delBtn_on2");
            SetButton(this, this.lblNo, "lblNo", cancelText, DialogResult.Cancel, "delBtn2", "delBtn_on2");
            // One button sits at x 145; with two, the OK button sits at x 95 and the second at x
            // 195.
            this.lblOK.Location = new Point(cancelText == "" ? 145 : 95, 125);
            this.lblNo.Location = new Point(195, 125);
            this.lblNo.Visible = cancelText != "";

            // Any style other than 2 falls back to the formMessage background.
            this.BackgroundImage = PlatformDataBLL.GetImageByName(style == 2 ? "formMessage2" : "formMessage");
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 170);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblOK);
            this.Controls.Add(this.lblNo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
        }

        /// <summary>
        /// 文字按钮：单击后窗体返回result
        /// </summary>
        internal static void SetButton(Form form, Label lbl, string name, string text, DialogResult result, string image, string imageOn)
        {
            // AutoSize with the padding sizes the label around its text, and the background image
            // is drawn behind it.
            lbl.AutoSize = true;
            lbl.Cursor = Cursors.Hand;
            lbl.ForeColor = Color.FromArgb(231, 255, 237);
            lbl.Image = PlatformDataBLL.GetImageByName(image);
            lbl.Name = name;
            lbl.Padding = new Padding(12, 5, 12, 5);
            lbl.Text = text;
            // Each handler captures lbl and both image names, so every button keeps its own hover
            // images.
            lbl.MouseEnter += delegate { lbl.Image = PlatformDataBLL.GetImageByName(imageOn); };
            lbl.MouseLeave += delegate { lbl.Image = PlatformDataBLL.GetImageByName(image); };
            lbl.Click += delegate
            {
                // The result is written to the form passed in, not the label's parent, so the
                // caller decides which form closes.
                form.DialogResult = result;
                form.Close();
            };
        }
    }
}
