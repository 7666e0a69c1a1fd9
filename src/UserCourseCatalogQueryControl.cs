/*
 * Shows one course's details inside a host form. The constructor loads a course model for the
 * given subject, edition and id, then fills the labels, the cover picture and a local HTML
 * description page. The Load handler adds the price and stores the buy and trial URLs in the
 * picture boxes' Tag properties, which the click handlers later open with Process.Start. A
 * left-click on the back label raises labelExitClick so the host can close the view, and the hover
 * handlers swap button images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class UserCourseCatalogQueryControl : UserControl
    {
        public static bool CourseType = true;
        private ZalneRia.Model.CourseModel model = new ZalneRia.Model.CourseModel();

        public UserCourseCatalogQueryControl(string Edition,string Subject,string courseId,int width,int height)
        {
            // Designer controls must exist before the model values are written into them below.
            InitializeComponent();
            model = ZalneRia.BLL.CourseBLL.GetCourseByID(Subject,Edition,courseId);
            // Applied after InitializeComponent, so the caller's size replaces the designer's
            // 660x540.
            this.Size = new Size(width,height);
            // Subject "6" has its own layout: titles and images are chosen by the first four
            // characters of CourseImage, so that value needs at least four characters or Substring
            // throws.
            if (Subject == "6")
            {
                this.lblCourse.Text = "产品名称：";
                // Prefixes 6201 and 6202 get their own titles; any other prefix falls through to
                // the third title.
                if (model.CourseImage.Substring(0, 4) == "6201")
                {
                    lblCourseName.Text = "弟子规·第一辑";
                }
                else if (model.CourseImage.Substring(0, 4) == "6202")
                {
                    lblCourseName.Text = "弟子规·第二辑";
                }
                else
                {
                    lblCourseName.Text = "弟子规·第三辑";
                }
                pbCourse.Size = new Size(171,202);
                pbCourse.Location = new Point(10, 20);
                pbCourse.BackgroundImage = PlatformDataBLL.GetImageByName(model.CourseImage.Substring(0,4));
                // Moved up to y=98, the row left empty by hiding the textbook-edition label and
                // value below.
                this.panelCourse.Location = new Point(210, 98);
                this.lblCourseType.Text = "组    合：";
                lblCourseTypeName.Text = "三碟装+漫画";
                this.lblCourseIType.Visible = false;
                this.lblCourseITypeName.Visible = false;
                // The page name is the first four characters of CourseID plus "a.html", so an id
                // beginning 6201 loads html/6201a.html under the startup folder.
                string path = Application.StartupPath + "/html/" + model.CourseID.Substring(0, 4) + "a.html";
                this.webCourse.Navigate(path);
                // Returning here keeps the general layout below from overwriting these texts.
                return;
            }
            // The general layout restores the designer positions and labels, then shows the
            // model's own version, name and image.
            this.panelCourse.Location = new Point(210, 120);
            this.lblCourse.Text = "课程名称：";
            this.lblCourseType.Text = "课程版本：";
            this.lblCourseTypeName.Text = this.model.CourseVersion;
            this.lblCourseITypeName.Text = this.model.CourseIVersion;
            this.lblCourseName.Text = this.model.CourseName;
            this.pbCourse.BackgroundImage = PlatformDataBLL.GetImageByName(this.model.CourseImage);
            // Here the page is named after the whole CourseID, e.g. html/<CourseID>.html.
            string html = Application.StartupPath + "/html/" + this.model.CourseID + ".html";
            this.webCourse.Navigate(html);
        }

        private void UserCourseCatalogQueryControl_Load(object sender, EventArgs e)
        {
            // The price label gets a yuan sign before the model's value.
            lblMoneyName.Text = "￥" + model.CourseMoney;
            pbCourseUrl.Tag = model.CourseUrl;
            // An empty trial URL hides the trial button, and its Tag is not set.
            if(model.CourseTestUrl=="")
            {
                pbCourseTest.Visible = false;
                return;
            }
            pbCourseTest.Tag = model.CourseTestUrl;
        }

        private void UserCourseCatalogQueryControl_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void lbCourseUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            System.Diagnostics.Process.Start(link.Tag.ToString());
        }

        /// <summary>
        /// Stops the embedded browser from opening its own window. The target is read from
        /// StatusText, the address of the link under the cursor.
        /// </summary>
        private void webCourse_NewWindow(object sender, CancelEventArgs e)
        {
            string path = ((WebBrowser)sender).StatusText;
            e.Cancel = true;
            Uri uri;
            // Only absolute addresses that are neither file nor UNC paths are passed on to the
            // shell; anything else is simply dropped because the new window was already cancelled.
            if (!Uri.TryCreate(path, UriKind.Absolute, out uri) || uri.IsFile || uri.IsUnc)
                return;
            System.Diagnostics.Process.Start(uri.AbsoluteUri);
        }

       private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            this.lblExit.Image = ZalneRia.Properties.Resources.goBack_on;
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            this.lblExit.Image = ZalneRia.Properties.Resources.goBack;
        }

        public delegate void LabelExitClick(object sender, MouseEventArgs e);
        /// <summary>
        /// Raised only for a left-click on the back label; the control does nothing itself if no
        /// one subscribes.
        /// </summary>
        public event LabelExitClick labelExitClick;

        private void lblExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.labelExitClick != null)
                    this.labelExitClick(sender, e);
            }
        }

        private void pbCourseUrl_MouseEnter(object sender, EventArgs e)
        {
            this.pbCourseUrl.BackgroundImage = ZalneRia.Properties.Resources.pbCourseUrlEnter;
        }

        private void pbCourseUrl_MouseLeave(object sender, EventArgs e)
        {
            this.pbCourseUrl.BackgroundImage = ZalneRia.Properties.Resources.pbCourseUrl;
        }

        private void pbCourseUrl_MouseClick(object sender, MouseEventArgs e)
        {
            // The URL comes from the Tag set in the Load handler.
            if (e.Button == MouseButtons.Left)
            {
                PictureBox pb = (PictureBox)sender;
                System.Diagnostics.Process.Start(pb.Tag.ToString());
            }
        }

        private void pbCourseTest_MouseEnter(object sender, EventArgs e)
        {
            this.pbCourseTest.BackgroundImage = ZalneRia.Properties.Resources.pbCourseUrlTestEnter;
        }

        private void pbCourseTest_MouseLeave(object sender, EventArgs e)
        {
            this.pbCourseTest.BackgroundImage = ZalneRia.Properties.Resources.pbCourseUrlTest;
        }

        private void pbCourseTest_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox pb = (PictureBox)sender;
                System.Diagnostics.Process.Start(pb.Tag.ToString());
            }
        }
    }
}
