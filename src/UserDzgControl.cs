/*
 * Shows three picture buttons over a background, one per entry in courseIDs; clicking one hides
 * the button panel and lays a course detail view over the whole control. The detail view's exit
 * label removes and disposes it and shows the buttons again, so one detail view exists at a time
 * and the button panel is reused rather than rebuilt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 弟子规：三辑，单击一辑显示它的课程详细，返回后回到这里
    /// </summary>
    public class UserDzgControl : UserControl
    {
        /// <summary>
        /// Each ID becomes a button's Name, and the click handler passes that Name on as the course
        /// to show.
        /// </summary>
        private static readonly string[] courseIDs = { "620101", "620201", "620301" };
        private Panel panelDzg = new Panel();
        private UserCourseCatalogQueryControl query;

        public UserDzgControl(int width, int height)
        {
            this.Size = new Size(width, height);
            this.BackgroundImage = PlatformDataBLL.GetImageByName("DzgBg");
            this.panelDzg.BackColor = Color.Transparent;
            this.panelDzg.BackgroundImage = PlatformDataBLL.GetImageByName("dzgBack");
            this.panelDzg.Dock = DockStyle.Fill;
            this.panelDzg.Name = "panelDzg";
            for (int i = 0; i < courseIDs.Length; i++)
            {
                PictureBox pb = new PictureBox();
                pb.BackColor = Color.Transparent;
                pb.BackgroundImage = PlatformDataBLL.GetImageByName("dzg" + (i + 1));
                pb.Cursor = Cursors.Hand;
                // Buttons are spaced 190 pixels apart from x=30, so the third starts at x=410.
                pb.Location = new Point(30 + i * 190, 120);
                pb.Name = courseIDs[i];
                pb.Size = new Size(171, 202);
                // The Tag holds the image base name, so hover appends "_on" and leave restores the
                // plain image without needing the index.
                pb.Tag = "dzg" + (i + 1);
                pb.MouseEnter += delegate(object sender, EventArgs e) { ((PictureBox)sender).BackgroundImage = PlatformDataBLL.GetImageByName(((PictureBox)sender).Tag + "_on"); };
                pb.MouseLeave += delegate(object sender, EventArgs e) { ((PictureBox)sender).BackgroundImage = PlatformDataBLL.GetImageByName((string)((PictureBox)sender).Tag); };
                pb.MouseClick += new MouseEventHandler(pbDzg_MouseClick);
                this.panelDzg.Controls.Add(pb);
            }
            this.Controls.Add(this.panelDzg);
            this.Name = "UserDzgControl";
        }

        private void pbDzg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Edition "2" and subject "6" are fixed here, matching the catalogue rule that
                // subject 6 has only edition 2.
                query = new UserCourseCatalogQueryControl("2", "6", ((PictureBox)sender).Name, this.Width, this.Height);
                query.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(query_labelExitClick);
                // The panel is hidden rather than removed, so its buttons and handlers are still
                // there for the return.
                this.panelDzg.Visible = false;
                this.Controls.Add(query);
            }
        }

        private void query_labelExitClick(object sender, MouseEventArgs e)
        {
            // query holds the one open detail view; it is removed and disposed before the buttons
            // reappear.
            this.Controls.Remove(query);
            query.Dispose();
            this.panelDzg.Visible = true;
        }
    }
}
