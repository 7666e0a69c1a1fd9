/*
 * Shows one resource image, looked up by key from PlatformDataBLL, in a borderless 800×600 window
 * centred on screen. The image fills the client area and is zoomed to keep its proportions. A
 * small exit picture in the top-right corner closes the window. The subclasses only fix or pass on
 * the key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 平台资源：显示一册课程的资源图片
    /// </summary>
    public class FormCourse : Form
    {
        private PictureBox pbCourse = new PictureBox();
        private PictureBox pbExit = new PictureBox();

        public FormCourse(string key)
        {
            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("topExit");
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(770, 3);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(27, 31);
            this.pbExit.Click += new EventHandler(pbExit_Click);
            this.pbCourse.Dock = DockStyle.Fill;
            this.pbCourse.Image = PlatformDataBLL.GetImageByName(key);
            // The picture's control name is the resource key itself.
            this.pbCourse.Name = key;
            this.pbCourse.SizeMode = PictureBoxSizeMode.Zoom;
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 600);
            // pbExit is added before pbCourse, so it sits in front in z-order and is not hidden
            // under the picture that fills the form.
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbCourse);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormCourse";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// 语文一年级上册
    /// </summary>
    public class FormCourse2 : FormCourse
    {
        public FormCourse2() : base("s1201a")
        {
        }
    }

    /// <summary>
    /// 语文六年级下册
    /// </summary>
    public class FormCourse4 : FormCourse
    {
        public FormCourse4() : base("s1206b")
        {
        }
    }

    /// <summary>
    /// 数学课程资源
    /// </summary>
    public class FormCourse5 : FormCourse
    {
        /// <summary>
        /// Unlike the other subclasses, this one takes its key from the caller.
        /// </summary>
        public FormCourse5(string key) : base(key)
        {
        }
    }
}
