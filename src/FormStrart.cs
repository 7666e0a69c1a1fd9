/*
 * The 500×350 borderless splash window, with a background image and a 500×20 strip image across
 * its bottom edge. It is not shown in the taskbar.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 启动窗体
    /// </summary>
    public class FormStrart : Form
    {
        private PictureBox pbStrart = new PictureBox();

        public FormStrart()
        {
            this.pbStrart.BackColor = Color.Transparent;
            this.pbStrart.Image = PlatformDataBLL.GetImageByName("pbStrart");
            // y 330 plus the height of 20 puts the strip flush with the bottom of the 350-pixel
            // client area.
            this.pbStrart.Location = new Point(0, 330);
            this.pbStrart.Name = "pbStrart";
            this.pbStrart.Size = new Size(500, 20);
            this.BackgroundImage = PlatformDataBLL.GetImageByName("formStrart");
            this.ClientSize = new Size(500, 350);
            this.Controls.Add(this.pbStrart);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormStrart";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "智乐园学习平台";
        }
    }
}
