/*
 * Lists the logged-in user's learning records as rows of a check box and three labels, and lets
 * the user delete the checked rows or all rows, rebuilding the list after each change. The user
 * comes from FormLogin.model, which must be set before this control is built. The last region
 * holds label, button and check-box factories plus GetChecked, shared by the other personal-centre
 * pages: a check box keeps its ID in Name and its state in Tag, and GetChecked collects the Names
 * of checked boxes in a panel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 个人中心--学习记录：列出记录，删除选中的记录，清空全部记录
    /// </summary>
    public class UserLearningRecordsControl : UserControl
    {
        private Panel panelList = new Panel();

        public UserLearningRecordsControl(int width, int height)
        {
            this.Size = new Size(width, height);
            this.BackColor = Color.White;
            this.panelList.AutoScroll = true;
            this.panelList.Location = new Point(10, 40);
            this.panelList.Name = "panelList";
            // The list is 90 pixels shorter than the control, leaving 40 above for the column
            // headings and 50 below for the buttons.
            this.panelList.Size = new Size(width - 20, height - 90);
            this.Controls.Add(NewLabel("课程名称", new Point(40, 15), 200));
            this.Controls.Add(NewLabel("开始时间", new Point(250, 15), 130));
            this.Controls.Add(NewLabel("学习时长", new Point(390, 15), 80));
            this.Controls.Add(this.panelList);
            this.Controls.Add(NewButton("lblDel", "删除", new Point(width - 160, height - 40), new EventHandler(lblDel_Click)));
            this.Controls.Add(NewButton("lblDelAll", "清空", new Point(width - 85, height - 40), new EventHandler(lblDelAll_Click)));
            this.Name = "UserLearningRecordsControl";
            GetRecordsList();
        }

        private void GetRecordsList()
        {
            // Clearing first means each rebuild starts empty and rows are never duplicated.
            this.panelList.Controls.Clear();
            int y = 0;
            foreach (RecordsModel records in RecordsBLL.GetLearningRecordsList(FormLogin.model.UserLoginName))
            {
                // Rows are 25 pixels apart: the check box at x=10, then name, start time and
                // duration.
                this.panelList.Controls.Add(NewCheck(records.RecordsID, new Point(10, y)));
                this.panelList.Controls.Add(NewLabel(records.RecordsName, new Point(30, y), 200));
                this.panelList.Controls.Add(NewLabel(records.BeginTime, new Point(240, y), 130));
                this.panelList.Controls.Add(NewLabel(records.RecordsTime, new Point(380, y), 80));
                y += 25;
            }
        }

        private void lblDel_Click(object sender, EventArgs e)
        {
            // Only boxes inside panelList are scanned, so headings and buttons on the control are
            // never picked up; with nothing checked an empty list is passed.
            RecordsBLL.DelLearningRecordsXml(FormLogin.model.UserLoginName, GetChecked(this.panelList));
            GetRecordsList();
        }

        private void lblDelAll_Click(object sender, EventArgs e)
        {
            RecordsBLL.DelAllLearningRecordsXml(FormLogin.model.UserLoginName);
            GetRecordsList();
        }

        #region 个人中心共用的控件
        /// <summary>
        /// Height is fixed at 15 and AutoEllipsis trims overlong text with an ellipsis instead of
        /// wrapping it.
        /// </summary>
        internal static Label NewLabel(string text, Point location, int width)
        {
            Label lbl = new Label();
            lbl.AutoEllipsis = true;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Location = location;
            lbl.Size = new Size(width, 15);
            lbl.Text = text;
            return lbl;
        }

        /// <summary>
        /// A Label with a background image serves as a button; the hover handlers swap between the
        /// normal and "_on" images.
        /// </summary>
        internal static Label NewButton(string name, string text, Point location, EventHandler click)
        {
            Label lbl = new Label();
            lbl.Cursor = Cursors.Hand;
            lbl.ForeColor = Color.FromArgb(231, 255, 236);
            lbl.Image = PlatformDataBLL.GetImageByName("cancelBtn");
            lbl.Location = location;
            lbl.Name = name;
            lbl.Size = new Size(65, 26);
            lbl.Text = text;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.MouseEnter += delegate { lbl.Image = PlatformDataBLL.GetImageByName("cancelBtn_on"); };
            lbl.MouseLeave += delegate { lbl.Image = PlatformDataBLL.GetImageByName("cancelBtn"); };
            lbl.Click += click;
            return lbl;
        }

        /// <summary>
        /// 选择框：Name 为记录的ID，Tag 为是否选中
        /// </summary>
        internal static PictureBox NewCheck(string id, Point location)
        {
            PictureBox pb = new PictureBox();
            pb.BackgroundImage = PlatformDataBLL.GetImageByName("checkno");
            pb.Cursor = Cursors.Hand;
            pb.Location = location;
            pb.Name = id;
            pb.Size = new Size(15, 15);
            // Tag starts false, and each click flips it and swaps the image to match, so the image
            // always shows the Tag state.
            pb.Tag = false;
            pb.Click += delegate
            {
                pb.Tag = !(bool)pb.Tag;
                pb.BackgroundImage = PlatformDataBLL.GetImageByName((bool)pb.Tag ? "checkyes" : "checkno");
            };
            return pb;
        }

        /// <summary>
        /// 选中的ID（字符串）
        /// </summary>
        internal static ArrayList GetChecked(Control panel)
        {
            ArrayList list = new ArrayList();
            foreach (Control c in panel.Controls)
            {
                // The type test runs first, so labels in the same panel are skipped before their
                // Tag is cast to bool.
                if (c is PictureBox && (bool)c.Tag)
                {
                    // Name holds the record ID given to NewCheck, so the list holds IDs as
                    // strings.
                    list.Add(c.Name);
                }
            }
            return list;
        }
        #endregion
    }
}
