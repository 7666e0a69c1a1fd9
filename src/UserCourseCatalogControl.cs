/*
 * Shows the course catalogue as a left column of subject buttons and a right scrolling panel
 * holding either the course list for the current subject or the detail page of one course. The
 * view, subject and course ID live in static fields, so a new instance reopens on the subject and
 * view last used. Clicking a course in the list records its ID and swaps to the detail view, and
 * the detail view's exit label swaps back. AddMenu and SetMenuBack build and repaint picture-box
 * menus and are also used by the help page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 课程目录：左侧科目菜单，右侧课程列表或一门课程的详细信息
    /// </summary>
    public class UserCourseCatalogControl : UserControl
    {
        #region 定义
        //true 显示课程列表，false 显示课程详细
        public static bool CourseType = true;
        //科目 1语文 2数学 3英语 4作文 5奥数 6弟子规
        public static string Subject = "1";
        //显示详细的课程
        private static string CourseID;
        /// <summary>
        /// Order matters: the button at index i gets Tag i+1, which must match the subject codes
        /// held in Subject, so pbChinese is 1 and pbDzg is 6.
        /// </summary>
        private static readonly string[] menuNames = { "pbChinese", "pbMathematics", "pbEnglish", "pbComposition", "pbOlympiad", "pbDzg" };
        private Panel panelLeft = new Panel();
        private Panel panelCourse = new Panel();
        #endregion

        public UserCourseCatalogControl(int width, int height)
        {
            this.Size = new Size(width, height);
            this.panelLeft.BackgroundImage = PlatformDataBLL.GetImageByName("courseLeft");
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Width = 130;
            // The delegate reads Subject each time it is called, so hover-out repainting follows
            // the current subject rather than the one at construction.
            AddMenu(this.panelLeft, menuNames, delegate { return Convert.ToInt32(Subject); }, new MouseEventHandler(pbMenu_MouseClick));
            this.panelCourse.AutoScroll = true;
            this.panelCourse.Dock = DockStyle.Fill;
            this.panelCourse.Name = "panelCourse";
            // The fill panel is added before the left-docked one; WinForms lays out docking in
            // reverse order of the Controls collection, so the left panel takes its strip first
            // and the course panel fills the rest.
            this.Controls.Add(this.panelCourse);
            this.Controls.Add(this.panelLeft);
            this.Name = "UserCourseCatalogControl";
            ShowCourse();
        }

        #region 课程列表、课程详细
        private void ShowCourse()
        {
            this.panelCourse.Controls.Clear();
            if (CourseType)
            {
                // The list is narrowed by a scroll bar's width so that, when panelCourse shows its
                // vertical scroll bar, the bar does not cover the list.
                UserCourseCatalogListControl list = new UserCourseCatalogListControl(Subject, this.panelCourse.Width - SystemInformation.VerticalScrollBarWidth, this.panelCourse.Height);
                list.pictureBoxClick += new UserCourseCatalogListControl.PictureBoxClick(course_Click);
                list.label_Click += new UserCourseCatalogListControl.LabelClick(course_Click);
                this.panelCourse.Controls.Add(list);
            }
            else
            {
                // The detail view takes the edition currently held by the list control, so it
                // matches what the list was showing.
                UserCourseCatalogQueryControl query = new UserCourseCatalogQueryControl(UserCourseCatalogListControl.Edition, Subject, CourseID, this.panelCourse.Width, this.panelCourse.Height);
                query.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(query_labelExitClick);
                this.panelCourse.Controls.Add(query);
            }
        }

        private void course_Click(object sender, MouseEventArgs e)
        {
            CourseType = false;
            // The clicked control's Name is taken as the course ID for the detail view.
            CourseID = ((Control)sender).Name;
            ShowCourse();
        }

        private void query_labelExitClick(object sender, MouseEventArgs e)
        {
            CourseType = true;
            ShowCourse();
        }
        #endregion

        #region 科目菜单
        private void pbMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks switch subjects.
            if (e.Button == MouseButtons.Left)
            {
                // Tag is the 1-based index set by AddMenu, turned into the subject code string;
                // the fourth button gives "4".
                Subject = ((PictureBox)sender).Tag.ToString();
                //英语没有简装版，作文、奥数、弟子规只有精装版
                if ((Subject == "3" && UserCourseCatalogListControl.Edition == "1") || Subject == "4" || Subject == "5" || Subject == "6")
                {
                    // Edition is changed before ShowCourse so the new list is built with it;
                    // picking English (3) while Edition is "1" switches it to "2".
                    UserCourseCatalogListControl.Edition = "2";
                }
                CourseType = true;
                // The menu is repainted at once so the new subject's button is highlighted without
                // waiting for a MouseLeave.
                SetMenuBack(this.panelLeft, Convert.ToInt32(Subject));
                ShowCourse();
            }
        }

        /// <summary>
        /// 左侧菜单（帮助中心共用）：图片名即控件名，选中的菜单显示 Enter 图片，Tag 为序号（从1开始）
        /// </summary>
        internal static void AddMenu(Panel panelLeft, string[] names, Func<int> selected, MouseEventHandler click)
        {
            // Buttons stack 40 pixels apart from y=20, so the third (i=2) sits at y=100.
            for (int i = 0; i < names.Length; i++)
            {
                PictureBox pb = new PictureBox();
                pb.BackColor = Color.Transparent;
                pb.Cursor = Cursors.Hand;
                pb.Location = new Point(5, 20 + i * 40);
                pb.Name = names[i];
                pb.Size = new Size(120, 35);
                pb.Tag = i + 1;
                // Hover shows the highlighted image even on an unselected button; MouseLeave
                // restores the selected and unselected pattern.
                pb.MouseEnter += delegate { pb.BackgroundImage = PlatformDataBLL.GetImageByName(pb.Name + "Enter"); };
                // selected is called at leave time rather than read once, so the highlight follows
                // changes made by clicks.
                pb.MouseLeave += delegate { SetMenuBack(panelLeft, selected()); };
                pb.MouseClick += click;
                panelLeft.Controls.Add(pb);
            }
            SetMenuBack(panelLeft, selected());
        }

        internal static void SetMenuBack(Panel panelLeft, int selected)
        {
            // Every child of the panel is treated as a menu PictureBox with an int Tag, as AddMenu
            // creates them.
            foreach (PictureBox pb in panelLeft.Controls)
            {
                // Only the button whose Tag equals selected gets the "Enter" image; a value
                // outside 1 to the button count leaves every button plain.
                pb.BackgroundImage = PlatformDataBLL.GetImageByName((int)pb.Tag == selected ? pb.Name + "Enter" : pb.Name);
            }
        }
        #endregion
    }
}
