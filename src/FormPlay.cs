/*
 * Plays a course in a Flash ActiveX control under a dark 34-pixel title bar with minimise,
 * maximise and close pictures. The constructor sets the title from the course name and version,
 * and loads CoursePlay as the movie. beginTime is taken when the form object is created. When the
 * form closes and a user is logged in, according to the static FormLogin.model, a learning record
 * is written through RecordsBLL. The record holds the start and end times, the duration, and
 * whether mode 1 (disc) or another mode (online) was used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 课程播放：mode 1 光盘/本机，mode 2 在线；登录用户关闭时增加一条学习记录
    /// </summary>
    public class FormPlay : Form
    {
        private CourseModel model;
        private int mode;
        /// <summary>
        /// The start time is set when the object is built, not when it is shown, so the recorded
        /// duration counts from construction.
        /// </summary>
        private DateTime beginTime = DateTime.Now;
        private Panel panelTop = new Panel();
        private Label lblTitle = new Label();
        private PictureBox pbMin = new PictureBox();
        private PictureBox pbMax = new PictureBox();
        private PictureBox pbExit = new PictureBox();
        private AxShockwaveFlash axFlash = new AxShockwaveFlash();

        public FormPlay(CourseModel model, int mode)
        {
            this.model = model;
            this.mode = mode;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = model.CourseName + "·" + model.CourseVersion;
            // Index places the buttons from right to left: close at x 770, maximise at 740,
            // minimise at 710.
            SetPicture(this.pbExit, "pbExit", "playExit", 0);
            SetPicture(this.pbMax, "pbMax", "playMax", 1);
            SetPicture(this.pbMin, "pbMin", "playMin", 2);
            this.pbExit.Click += delegate { this.Close(); };
            this.pbMin.Click += delegate { this.WindowState = FormWindowState.Minimized; };
            this.pbMax.Click += new EventHandler(pbMax_Click);
            this.panelTop.BackColor = Color.FromArgb(51, 51, 51);
            this.panelTop.Size = new Size(800, 34);
            this.panelTop.Controls.AddRange(new Control[] { this.lblTitle, this.pbMin, this.pbMax, this.pbExit });
            this.panelTop.Dock = DockStyle.Top;
            this.axFlash.Dock = DockStyle.Fill;
            this.axFlash.Name = "axFlash";
            this.BackColor = Color.Black;
            // The height of 634 is 600 for the movie plus 34 for the title bar.
            this.ClientSize = new Size(800, 634);
            // panelTop is added last, so it is docked first and takes the top strip, and axFlash
            // then fills the rest. Reversing the order would let the movie cover the bar.
            this.Controls.Add(this.axFlash);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormPlay";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = this.lblTitle.Text;
            this.axFlash.Movie = model.CoursePlay;
            this.FormClosed += new FormClosedEventHandler(FormPlay_FormClosed);
        }

        private void SetPicture(PictureBox pb, string name, string image, int index)
        {
            // The top-right anchor keeps the buttons at the right edge when the window is
            // maximised.
            pb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pb.BackColor = Color.Transparent;
            pb.BackgroundImage = PlatformDataBLL.GetImageByName(image);
            pb.Cursor = Cursors.Hand;
            pb.Location = new Point(770 - index * 30, 3);
            pb.Name = name;
            pb.Size = new Size(27, 27);
            pb.MouseEnter += delegate { pb.BackgroundImage = PlatformDataBLL.GetImageByName(image + "Enter"); };
            pb.MouseLeave += delegate { pb.BackgroundImage = PlatformDataBLL.GetImageByName(image); };
        }

        private void pbMax_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        #region 学习记录
        private void FormPlay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // No record is written when nobody is logged in.
            if (FormLogin.model == null)
            {
                return;
            }
            string userId = FormLogin.model.UserLoginName;
            DateTime endTime = DateTime.Now;
            RecordsModel records = new RecordsModel();
            // The new record's ID is the user's current record count. For example, with 3 existing
            // records it is "3".
            records.RecordsID = RecordsBLL.GetLearningRecordsCount(userId).ToString();
            records.RecordsName = this.lblTitle.Text;
            records.BeginTime = beginTime.ToString("yyyy-MM-dd HH:mm:ss");
            records.EndTime = endTime.ToString("yyyy-MM-dd HH:mm:ss");
            // hh is only the hours part of the TimeSpan, so whole days are not shown. For example,
            // 1 h 5 min 9 s gives "01:05:09".
            records.RecordsTime = (endTime - beginTime).ToString(@"hh\:mm\:ss");
            // Any mode other than 1 is recorded as online study.
            records.RecordsContent = mode == 1 ? "光盘学习" : "在线学习";
            RecordsBLL.AddLearningRecords(userId, records);
        }
        #endregion
    }
}
