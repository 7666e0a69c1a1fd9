/*
 * Shows the user's courses as a grid of cards inside panelTab, under two header tabs: pbHomeDate
 * (selectTab 0), which sorts courses newest first, and pbHomeCourse (selectTab 1), which keeps the
 * list order it receives. The Load handler calls GetBackImageList before GetCourseList, because
 * GetCourseList reads imgList[0..3] and the column count that GetBackImageList computes. Wheel,
 * arrow buttons and thumb drags each move panelTab by one 232-pixel row, change pageIndex, call
 * SetScrollBtn and then rebuild every card with GetCourseList. Clicks on cards go out through
 * static events, so subscribers receive them from every instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class UserHomeControl : UserControl
    {
        #region 变量

        /// <summary>
        /// GetBackImageList fills this with four images. The tab code uses index 0 and 1 as the
        /// date tab's hover and normal look, and 2 and 3 as the course tab's. Until
        /// GetBackImageList runs the list is empty, so GetCourseList throws at imgList[3] and its
        /// empty catch ends the rebuild.
        /// </summary>
        List<Image> imgList = new List<Image>();

        /// <summary>
        /// Replaced on every GetCourseList call. When the fetch returns null, no card is rebuilt.
        /// </summary>
        List<Model.CourseModel> courseList = new List<Model.CourseModel>();


        /// <summary>
        /// Static, so one value is shared by all instances. Each constructor call and each tab
        /// click overwrites it.
        /// </summary>
        public static int selectTab = 0;

        /// <summary>
        /// One card row: a 212-pixel card plus a 20-pixel gap. This is the same 232 stride the
        /// layout uses, so one step shifts the grid by exactly one row.
        /// </summary>
        readonly int mWheel = 232;

        /// <summary>
        /// pageRow is the row count of the grid. GetCourseList recomputes it from the course count,
        /// which overrides the value that GetBackImageList derives from the panel height.
        /// </summary>
        int pageRow = 3;
        int pageCol = 2;
        /// <summary>
        /// pageIndex is the number of rows scrolled past. It is kept between 0 and pageRow -
        /// topCount. pageScroll is how far the thumb moves per row, and topCount is how many rows
        /// fit in view.
        /// </summary>
        int pageIndex = 0;
        int pageScroll = 0;
        int topCount = 2;

        string newCourseID = "";

        /// <summary>
        /// These fields point at the controls of the card built most recently, plus the shared
        /// delete hint label.
        /// </summary>
        Panel panel;
        Panel panelAdd;
        PictureBox pictureBox;
        PictureBox pictureBoxExit;
        Label lblName;
        Label lblExit;

        #endregion

        #region 方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserHomeControl(int width, int height, int type)
        {
            // InitializeComponent must come first because it creates panelCourses, which is
            // resized just below.
            InitializeComponent();

            this.Size = new Size(width, height);

            // 69 pixels are reserved above the grid. If more than 716 remain, three rows fit: 20 +
            // 232 * 3 = 716. Otherwise two rows fit: 20 + 232 * 2 = 484. For example, height 800
            // leaves 731 and gives three rows; the designer's 553 leaves 484 and gives two rows.
            if (height - 69 > 716)
            {
                topCount = 3;
                panelCourses.Height = 716;
            }
            else
            {
                topCount = 2;
                panelCourses.Height = 484;
            }

            // Chooses the tab that the first GetCourseList call highlights and sorts for.
            selectTab = type;
        }

        /// <summary>
        /// 加载背景图集合
        /// </summary>
        void GetBackImageList()
        {
            // The names are requested in the order the tab handlers index them: date hover, date,
            // course hover, course.
            List<string> list = new List<string>();
            list.Add("homeDateEnter");
            list.Add("homeDate");
            list.Add("homeCourseEnter");
            list.Add("homeCourse");

            imgList = PlatformDataBLL.GetImageList(list);

            // 30 pixels are the left margin and 183 pixels are one card width (163) plus its gap.
            // With the designer width of 611, (611 - 30) / 183 = 3 columns, and (484 - 20) / 232 =
            // 2 rows.
            pageCol = (panelCourses.Width - 30) / 183;
            pageRow = (panelCourses.Height - 20) / 232;
        }

        void SetScrollBtn()
        {
            // pbTop starts disabled in the designer. pbTop_Click and pbBottom_Click check no
            // bounds of their own and depend on this method disabling the arrow, because a
            // disabled control gets no clicks.
            if (pageIndex == 0)
            {
                pbTop.Enabled = false;
            }
            else
            {
                pbTop.Enabled = true;
            }

            // pageRow - topCount is the last position, where the final rows fill the view. For
            // example, with 5 rows and topCount 2, the bottom arrow turns off at pageIndex 3.
            if (pageIndex == pageRow - topCount)
            {
                pbBottom.Enabled = false;
            }
            else
            {
                pbBottom.Enabled = true;
            }
        }

        /// <summary>
        /// 加载课程列表图集
        /// </summary>
        public void GetCourseList()
        {
            // The empty catch swallows any exception in the body, such as a failed date conversion
            // or a Substring on a short ID or image name. Controls built before the failure are
            // kept.
            try
            {
                // Returns without rebuilding while the control has no area.
                if (this.Width == 0 || this.Height == 0)
                {
                    return;
                }
                
                // These fields reference only the controls of the card built last. The other cards
                // are disposed before panelTab is cleared below.
                if (panel != null)
                {
                    panel.Dispose();
                }
                if (panelAdd != null)
                {
                    panelAdd.Dispose();
                }
                if (pictureBox != null)
                {
                    pictureBox.Dispose();
                }
                if (pictureBoxExit != null)
                {
                    pictureBoxExit.Dispose();
                }
                if (lblName != null)
                {
                    lblName.Dispose();
                }

                if (lblExit != null)
                {
                    lblExit.Dispose();
                }

                // Both tabs are first reset to their normal look, then only the selected tab gets
                // its highlighted image.
                pbHomeCourse.BackgroundImage = imgList[3];
                pbHomeDate.BackgroundImage = imgList[1];

                if (selectTab == 1)
                {
                    pbHomeCourse.BackgroundImage = imgList[2];
                }
                else
                {
                    pbHomeDate.BackgroundImage = imgList[0];
                }

                // Fetched again on every call, including each scroll step.
                courseList = BLL.CourseBLL.GetCourseListByType();

                if (courseList != null)
                {
                    // This is an exchange sort, descending by CourseTime. Whenever a later entry
                    // is newer, it is swapped forward, so index 0 ends up with the latest time.
                    // Each comparison converts both dates again. A CourseTime that
                    // Convert.ToDateTime cannot parse throws before the old cards are removed.
                    if (courseList.Count > 0 && selectTab == 0)
                    {
                        for (int i = 0; i < courseList.Count; i++)
                        {
                            for (int j = i + 1; j < courseList.Count; j++)
                            {
                                DateTime dt1 = Convert.ToDateTime(courseList[i].CourseTime);
                                DateTime dt2 = Convert.ToDateTime(courseList[j].CourseTime);

                                if (dt1 < dt2)
                                {
                                    Model.CourseModel model = courseList[i];
                                    courseList[i] = courseList[j];
                                    courseList[j] = model;
                                }
                            }
                        }

                        newCourseID = courseList[0].CourseID;
                    }

                    // This always leaves room for at least one slot past the full rows. For
                    // example, 6 courses in 3 columns give 3 rows, 5 courses give 2, and an empty
                    // list gives 1 row.
                    pageRow = courseList.Count / pageCol + 1;
                    
                    // For example, 3 rows give 20 + 696 = 716 pixels, which overflows a 484-pixel
                    // view.
                    panelTab.Height = 20 + 232 * pageRow;

                    if (panelTab.Height > panelCourses.Height)
                    {
                        // The divisor is positive here, because panelCourses is 20 + 232 *
                        // topCount tall and the grid is taller, so pageRow exceeds topCount. With
                        // the designer's 450-pixel track and 157-pixel thumb, 3 rows at topCount 2
                        // give 293 per step, and 5 rows give 97.
                        pageScroll = (panelScroll.Height - pbScroll.Height) / (pageRow - topCount);
                        // The thumb's y follows the scroll position, for example 97 * 2 = 194 at
                        // pageIndex 2.
                        pbScroll.Location = new Point(0, pageScroll * pageIndex);
                    }
                    else
                    {
                        // This method never shows these again; the Load handler does.
                        pbTop.Visible = false;
                        panelScroll.Visible = false;
                        pbBottom.Visible = false;
                    }

                    // The old cards are disposed, not only detached, so a rebuild frees their handles.
                    for (int i = panelTab.Controls.Count - 1; i >= 0; i--)
                    {
                        panelTab.Controls[i].Dispose();
                    }
                    panelTab.Controls.Clear();

                    #region 自定义“删除课程”提示框

                    // A single hint label is shared by all delete buttons. It is added before any
                    // card, so it sits at the front of the z-order and draws over the cards.
                    lblExit = new Label();
                    lblExit.Size = new Size(65, 18);
                    lblExit.BackColor = System.Drawing.Color.White;
                    lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    lblExit.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                    lblExit.Text = "删除课程";
                    lblExit.Visible = false;
                    panelTab.Controls.Add(lblExit);

                    #endregion

                    // Kept apart from the slot index because an extra add card takes a slot
                    // without using up a course.
                    int tag = 0;
                    for (int y = 0; y < pageRow; y++)
                    {
                        for (int x = 0; x < pageCol; x++)
                        {
                            // tag is the index into courseList; the row-major slot index is
                            // y * pageCol + x. The slot after the last course holds the add card,
                            // and the break also ends the outer loop. While the grid overflows, an
                            // add card is also placed in the last slot of row pageIndex + 1, the
                            // second visible row, e.g. slot 5 for 3 columns at pageIndex 0, and the
                            // course due there moves to the next slot. Every scroll step rebuilds
                            // the grid, so that slot moves with pageIndex.
                            if (tag == courseList.Count)
                            {
                                panelAdd = new Panel();
                                panelAdd.Cursor = Cursors.Hand;
                                panelAdd.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
                                panelAdd.Size = new Size(163, 212);
                                // Slot geometry: x = 30 + 183 * column and y = 20 + 232 * row. For
                                // example, column 2 of row 1 sits at (396, 252).
                                panelAdd.Location = new Point(30 + 183 * x, 20 + 232 * y);
                                panelAdd.Name = "panelAdd";
                                panelAdd.MouseEnter += new EventHandler(panelAdd_MouseEnter);
                                panelAdd.MouseLeave += new EventHandler(panelAdd_MouseLeave);
                                panelAdd.MouseClick += new MouseEventHandler(panelAdd_Click);

                                panelTab.Controls.Add(panelAdd);
                                break;
                                
                            }
                            else if (y * pageCol + x == pageCol * (pageIndex + 2) - 1 && panelTab.Height > panelCourses.Height)
                            {
                                panelAdd = new Panel();
                                panelAdd.Cursor = Cursors.Hand;
                                panelAdd.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
                                panelAdd.Size = new Size(163, 212);
                                panelAdd.Location = new Point(30 + 183 * x, 20 + 232 * y);
                                panelAdd.Name = "panelAdd";
                                panelAdd.MouseEnter += new EventHandler(panelAdd_MouseEnter);
                                panelAdd.MouseLeave += new EventHandler(panelAdd_MouseLeave);
                                panelAdd.MouseClick += new MouseEventHandler(panelAdd_Click);

                                panelTab.Controls.Add(panelAdd);
                                // This cancels the tag++ at the end of the loop body, so the
                                // course due here is placed in the next slot instead of being
                                // skipped.
                                tag--;
                            }
                            else
                            {
                                string id = "";

                                // id is taken from UserBottomControl.strs[0] only when
                                // directoryType is set and that entry exists. Otherwise it stays
                                // empty.
                                if (UserBottomControl.directoryType)
                                {
                                    if (UserBottomControl.strs != null && UserBottomControl.strs[0] != null)
                                    {
                                        id = UserBottomControl.strs[0];
                                    }
                                }

                                // A course is drawn in the highlighted style when its ID equals
                                // id, either as is or after one of these substitutions.
                                // String.Replace changes every occurrence of the pair, not only
                                // the first.
                                if (id == courseList[tag].CourseID ||
                                    id.Replace("14", "12") == courseList[tag].CourseID ||
                                    id.Replace("14", "42") == courseList[tag].CourseID ||
                                    id.Replace("24", "22") == courseList[tag].CourseID ||
                                    id.Replace("24", "52") == courseList[tag].CourseID ||
                                    id.Replace("15", "12") == courseList[tag].CourseID ||
                                    id.Replace("15", "22") == courseList[tag].CourseID ||
                                    id.Replace("16", "12") == courseList[tag].CourseID ||
                                    id.Replace("16", "22") == courseList[tag].CourseID ||
                                    id.Replace("16", "32") == courseList[tag].CourseID)
                                {
                                    // The highlighted card uses the homeNewImg background and its
                                    // own hover handlers, which restore homeNewImg rather than
                                    // homeImg.
                                    panel = new Panel();
                                    panel.Cursor = Cursors.Default;
                                    panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
                                    panel.Size = new Size(163, 212);
                                    panel.Location = new Point(30 + 183 * x, 20 + 232 * y);
                                    // The card panel is named after the course image. Its children
                                    // are named after CourseID, which is what the forwarded click
                                    // events expose through sender.Name.
                                    panel.Name = courseList[tag].CourseImage;
                                    panel.MouseEnter += new EventHandler(panelNew_MouseEnter);
                                    panel.MouseLeave += new EventHandler(panelNew_MouseLeave);

                                    pictureBox = new PictureBox();
                                    pictureBox.Name = courseList[tag].CourseID;
                                    pictureBox.Cursor = Cursors.Hand;

                                    // The first character of CourseID picks the image size and
                                    // offset. IDs starting with "6" load an image named by the
                                    // first four characters of CourseImage, so a shorter image
                                    // name throws.
                                    if (courseList[tag].CourseID.Substring(0, 1) == "6")
                                    {
                                        pictureBox.Size = new Size(140, 163);
                                        pictureBox.Location = new Point(15, 16);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[tag].CourseImage.Substring(0, 4));
                                    }
                                    else if (courseList[tag].CourseID.Substring(0, 1) == "3")
                                    {
                                        pictureBox.Size = new Size(130, 163);
                                        pictureBox.Location = new Point(23, 15);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[tag].CourseImage);
                                    }
                                    else
                                    {
                                        pictureBox.Size = new Size(135, 173);
                                        pictureBox.Location = new Point(15, 2);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[tag].CourseImage);
                                    }

                                    // Stretch fits any source image into the fixed box chosen
                                    // above.
                                    pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                                    pictureBox.MouseEnter += new EventHandler(pictureNewBox_MouseEnter);
                                    pictureBox.MouseLeave += new EventHandler(pictureNewBox_MouseLeave);
                                    pictureBox.MouseClick += new MouseEventHandler(pictureBox_Click);

                                    pictureBoxExit = new PictureBox();
                                    // Tag carries the ready-made delete confirmation text, with
                                    // name and version joined by "·", for pBoxDelete_Click
                                    // subscribers to read from sender.
                                    pictureBoxExit.Tag = "确定要删除" + courseList[tag].CourseName + "·" + courseList[tag].CourseVersion + "吗？";
                                    pictureBoxExit.Name = courseList[tag].CourseID;
                                    pictureBoxExit.BackgroundImage = PlatformDataBLL.GetImageByName("homeExit");
                                    pictureBoxExit.Size = new Size(9, 9);
                                    pictureBoxExit.Location = new Point(150, 5);
                                    pictureBoxExit.Cursor = Cursors.Hand;
                                    pictureBoxExit.MouseEnter += new EventHandler(pictureBoxExit_MouseEnter);
                                    pictureBoxExit.MouseLeave += new EventHandler(pictureBoxExit_MouseLeave);
                                    pictureBoxExit.MouseClick += new MouseEventHandler(pictureBoxExit_Click);

                                    lblName = new Label();
                                    lblName.Name = courseList[tag].CourseID;
                                    lblName.Cursor = Cursors.Hand;
                                    lblName.BackColor = Color.Transparent;
                                    lblName.ForeColor = Color.FromArgb(85, 85, 85);
                                    lblName.Size = new Size(150, 12);
                                    // IDs starting with "6", and the two listed IDs, show the name
                                    // alone at x 37. Every other course shows name·version at x
                                    // 15.
                                    if (courseList[tag].CourseID.Substring(0, 1) == "6")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[tag].CourseName;
                                    }
                                    else if (courseList[tag].CourseID == "3201a" ||
                                        courseList[tag].CourseID == "3202a")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[tag].CourseName;
                                    }
                                    else
                                    {
                                        lblName.Location = new Point(15, 185);
                                        lblName.Text = courseList[tag].CourseName + "·" + courseList[tag].CourseVersion;
                                    }
                                    lblName.MouseEnter += new EventHandler(lblNameNew_MouseEnter);
                                    lblName.MouseLeave += new EventHandler(lblNameNew_MouseLeave);
                                    lblName.MouseClick += new MouseEventHandler(lblName_Click);

                                    panel.Controls.Add(pictureBox);
                                    panel.Controls.Add(lblName);
                                    panelTab.Controls.Add(panel);
                                }
                                else
                                {
                                    // A normal card is built the same way, but with the homeImg
                                    // background and the plain hover handlers.
                                    panel = new Panel();
                                    panel.Cursor = Cursors.Default;
                                    panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
                                    panel.Size = new Size(163, 212);
                                    panel.Location = new Point(30 + 183 * x, 20 + 232 * y);
                                    panel.Name = courseList[tag].CourseImage;
                                    panel.MouseEnter += new EventHandler(panel_MouseEnter);
                                    panel.MouseLeave += new EventHandler(panel_MouseLeave);

                                    pictureBox = new PictureBox();
                                    pictureBox.Name = courseList[tag].CourseID;
                                    pictureBox.Cursor = Cursors.Hand;

                                    if (courseList[tag].CourseID.Substring(0, 1) == "6")
                                    {
                                        pictureBox.Size = new Size(140, 163);
                                        pictureBox.Location = new Point(15, 16);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[tag].CourseImage.Substring(0, 4));
                                    }
                                    else if (courseList[tag].CourseID.Substring(0, 1) == "3")
                                    {
                                        pictureBox.Size = new Size(130, 163);
                                        pictureBox.Location = new Point(23, 15);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[tag].CourseImage);
                                    }
                                    else
                                    {
                                        pictureBox.Size = new Size(135, 173);
                                        pictureBox.Location = new Point(15, 2);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[tag].CourseImage);
                                    }

                                    pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                                    pictureBox.MouseEnter += new EventHandler(pictureBox_MouseEnter);
                                    pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                                    pictureBox.MouseClick += new MouseEventHandler(pictureBox_Click);

                                    pictureBoxExit = new PictureBox();
                                    pictureBoxExit.Tag = "确定要删除" + courseList[tag].CourseName + "·" + courseList[tag].CourseVersion + "吗？";
                                    pictureBoxExit.Name = courseList[tag].CourseID;
                                    pictureBoxExit.BackgroundImage = PlatformDataBLL.GetImageByName("homeExit");
                                    pictureBoxExit.Size = new Size(9, 9);
                                    pictureBoxExit.Location = new Point(150, 5);
                                    pictureBoxExit.Cursor = Cursors.Hand;
                                    pictureBoxExit.MouseEnter += new EventHandler(pictureBoxExit_MouseEnter);
                                    pictureBoxExit.MouseLeave += new EventHandler(pictureBoxExit_MouseLeave);
                                    pictureBoxExit.MouseClick += new MouseEventHandler(pictureBoxExit_Click);

                                    lblName = new Label();
                                    lblName.Name = courseList[tag].CourseID;
                                    lblName.Cursor = Cursors.Hand;
                                    lblName.BackColor = Color.Transparent;
                                    lblName.ForeColor = Color.FromArgb(85, 85, 85);
                                    lblName.Size = new Size(150, 12);
                                    if (courseList[tag].CourseID.Substring(0, 1) == "6")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[tag].CourseName;
                                    }
                                    else if (courseList[tag].CourseID == "3201a" ||
                                        courseList[tag].CourseID == "3202a")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[tag].CourseName;
                                    }
                                    else
                                    {
                                        lblName.Location = new Point(15, 185);
                                        lblName.Text = courseList[tag].CourseName + "·" + courseList[tag].CourseVersion;
                                    }
                                    lblName.MouseEnter += new EventHandler(lblName_MouseEnter);
                                    lblName.MouseLeave += new EventHandler(lblName_MouseLeave);
                                    lblName.MouseClick += new MouseEventHandler(lblName_Click);

                                    panel.Controls.Add(pictureBox);
                                    // Only this style of card gets the delete button added to its
                                    // panel.
                                    panel.Controls.Add(pictureBoxExit);
                                    panel.Controls.Add(lblName);
                                    panelTab.Controls.Add(panel);
                                }
                            }

                            // Moves to the next course after each slot. The add-card branch breaks
                            // out before reaching this line.
                            tag++;
                        }
                    }
                }

                // Forces a full collection and waits for finalizers on every rebuild, including
                // each scroll step, so the UI thread blocks until both finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch
            {
            
            }
        }

        #region 刷新图片背景

        private void panelNew_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            // MouseWheel is raised on the focused control, and the wheel handler is attached to
            // panelTab. Refocusing it on each hover keeps wheel scrolling working while the
            // pointer is over a card.
            panelTab.Focus();
        }

        private void panelNew_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            panelTab.Focus();
        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            panelTab.Focus();
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            panelTab.Focus();
        }

        /// <summary>
        /// Moving onto a child control raises MouseLeave on the card panel. The child therefore
        /// sets its parent's background itself, so the card stays highlighted.
        /// </summary>
        private void pictureNewBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;
            Panel panel = (Panel)pBox.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            panelTab.Focus();
        }

        private void pictureNewBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;
            Panel panel = (Panel)pBox.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            panelTab.Focus();
        }

        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;
            Panel panel = (Panel)pBox.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            panelTab.Focus();
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;
            Panel panel = (Panel)pBox.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            panelTab.Focus();
        }

        private void pictureBoxExit_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;
            Panel panel = (Panel)pBox.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");

            // The card and lblExit are both children of panelTab, so they share coordinates. For
            // example, a card at (30, 20) puts the hint at (130, 2), just above the card's top
            // edge.
            Point p = panel.Location;
            int x = p.X + 100;
            int y = p.Y - 18;

            lblExit.Location = new Point(x, y);
            lblExit.Visible = true;
        }

        private void pictureBoxExit_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;
            Panel panel = (Panel)pBox.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            
            // Hides the shared hint again. Unlike the other hover handlers, these two leave focus
            // alone.
            lblExit.Visible = false;
        }


        private void lblNameNew_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // The label turns orange and underlined. A new Font is created on every enter and
            // leave.
            lbl.ForeColor = Color.FromArgb(251, 73, 0);
            lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            Panel panel = (Panel)lbl.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            panelTab.Focus();
        }

        private void lblNameNew_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel panel = (Panel)lbl.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            panelTab.Focus();
        }

        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(251, 73, 0);
            lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            Panel panel = (Panel)lbl.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            panelTab.Focus();
        }

        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel panel = (Panel)lbl.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            panelTab.Focus();
        }

        /// <summary>
        /// The add card swaps between homeAdd and homeAddEnter, in the same way as the course
        /// cards.
        /// </summary>
        private void panelAdd_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeAddEnter");
            panelTab.Focus();
        }

        private void panelAdd_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
            panelTab.Focus();
        }

        #endregion

        #region 添加，删除，播放

        public delegate void PBoxAdd_Click(Object sender, MouseEventArgs e);
        /// <summary>
        /// Static, so subscribers receive clicks from every instance. The add and delete events are
        /// raised for any mouse button; play and label clicks are raised only for the left button.
        /// </summary>
        public static event PBoxAdd_Click pBoxAdd_Click;

        private void panelAdd_Click(Object sender, MouseEventArgs e)
        {
            if (pBoxAdd_Click != null)
            {
                pBoxAdd_Click(sender, e);
            }
        }

        public delegate void PBoxDelete_Click(Object sender, MouseEventArgs e);
        public static event PBoxDelete_Click pBoxDelete_Click;

        /// <summary>
        /// Raises the event with the delete button as sender. Its Name holds the CourseID and its
        /// Tag holds the confirmation text.
        /// </summary>
        private void pictureBoxExit_Click(Object sender, MouseEventArgs e)
        {
            if (pBoxDelete_Click != null)
            {
                pBoxDelete_Click(sender, e);
            }
        }

        public delegate void PBoxPlay_Click(Object sender, MouseEventArgs e);
        public static event PBoxPlay_Click pBoxPlay_Click;

        /// <summary>
        /// Play clicks arrive from the card image, whose Name is the CourseID.
        /// </summary>
        private void pictureBox_Click(Object sender, MouseEventArgs e)
        {
            if (pBoxPlay_Click != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    pBoxPlay_Click(sender, e);
                }
            }
        }

        public delegate void LblPlay_Click(Object sender, MouseEventArgs e);
        public static event LblPlay_Click lblPlay_Click;

        /// <summary>
        /// A label click raises its own event, separate from the image click, but the sender's Name
        /// is again the CourseID.
        /// </summary>
        private void lblName_Click(Object sender, MouseEventArgs e)
        {
            if (lblPlay_Click != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    lblPlay_Click(sender, e);
                }
            }
        }

        #endregion

        #region 各种切换事件

        private void pbHomeDate_MouseEnter(object sender, EventArgs e)
        {
            // Hovering always highlights the tab. Leaving restores the normal image only when the
            // tab is not selected.
            pbHomeDate.BackgroundImage = imgList[0];
        }

        private void pbHomeDate_MouseLeave(object sender, EventArgs e)
        {
            if (selectTab == 0)
            {
                pbHomeDate.BackgroundImage = imgList[0];
            }
            else
            {
                pbHomeDate.BackgroundImage = imgList[1];
            }
        }

        private void pbHomeCourse_MouseEnter(object sender, EventArgs e)
        {
            pbHomeCourse.BackgroundImage = imgList[2];
        }

        private void pbHomeCourse_MouseLeave(object sender, EventArgs e)
        {
            if (selectTab == 1)
            {
                pbHomeCourse.BackgroundImage = imgList[2];
            }
            else
            {
                pbHomeCourse.BackgroundImage = imgList[3];
            }
        }

        /// <summary>
        /// Only a left click on a tab that is not already selected rebuilds the grid. A click on
        /// the current tab does nothing.
        /// </summary>
        private void pbHomeDate_Click(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (selectTab != 0)
                {
                    selectTab = 0;
                    GetCourseList();
                }
            }
        }

        private void pbHomeCourse_Click(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (selectTab != 1)
                {
                    selectTab = 1;
                    GetCourseList();
                }
            }
        }

        #endregion

        #endregion

        private void UserHomeControl_Load(object sender, EventArgs e)
        {
            // This order is required: GetCourseList indexes imgList, which GetBackImageList fills.
            GetBackImageList();
            GetCourseList();

            // The scroll controls are shown only when the grid is taller than the view. The wheel
            // handler is attached once, and only when the grid overflows at load.
            if (panelTab.Height <= panelCourses.Height)
            {
                pbTop.Visible = false;
                panelScroll.Visible = false;
                pbBottom.Visible = false;
            }
            else
            {
                pbTop.Visible = true;
                panelScroll.Visible = true;
                pbBottom.Visible = true;
                panelTab.MouseWheel += new MouseEventHandler(panelTab_MouseWheel);
            }
        }

        private void panelBg_MouseEnter(object sender, EventArgs e)
        {
            // Resets the control's own cursor when the pointer reaches the header or the empty
            // grid area.
            Cursor = Cursors.Arrow;
        }

        private void panelTab_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void panelTab_MouseWheel(object sender, MouseEventArgs e)
        {
            // A negative Delta scrolls down: the grid moves up one row and pageIndex rises, but
            // never past pageRow - topCount. Each step rebuilds the cards, which also moves the
            // extra add card and the thumb. For example, with 4 rows and topCount 2, Top can go
            // from 0 to -464.
            if (e.Delta < 0)
            {
                if (pageIndex < pageRow - topCount)
                {
                    panelTab.Top -= mWheel;
                    pageIndex++;

                    SetScrollBtn();
                    GetCourseList();
                }
            }
            else
            {
                if (pageIndex > 0)
                {
                    panelTab.Top += mWheel;
                    pageIndex--;

                    SetScrollBtn();
                    GetCourseList();
                }
            }
        }

        private void pbTop_MouseEnter(object sender, EventArgs e)
        {
            pbTop.BackgroundImage = ZalneRia.Properties.Resources.homeScrollTopEnter;
        }

        private void pbTop_MouseLeave(object sender, EventArgs e)
        {
            pbTop.BackgroundImage = ZalneRia.Properties.Resources.homeScrollTop;
        }

        private void pbBottom_MouseEnter(object sender, EventArgs e)
        {
            pbBottom.BackgroundImage = ZalneRia.Properties.Resources.homeScrollBottomEnter;
        }

        private void pbBottom_MouseLeave(object sender, EventArgs e)
        {
            pbBottom.BackgroundImage = ZalneRia.Properties.Resources.homeScrollBottom;
        }


        /// <summary>
        /// Has no bounds check; SetScrollBtn disables pbTop at pageIndex 0, which keeps the index
        /// from going negative.
        /// </summary>
        private void pbTop_Click(object sender, EventArgs e)
        {
            panelTab.Top += mWheel;
            pageIndex--;

            SetScrollBtn();
            GetCourseList();
        }

        private void pbBottom_Click(object sender, EventArgs e)
        {
            panelTab.Top -= mWheel;
            pageIndex++;

            SetScrollBtn();
            GetCourseList();
        }


        private void pbScroll_MouseEnter(object sender, EventArgs e)
        {
            pbScroll.BackgroundImage = ZalneRia.Properties.Resources.homScrollEnter;
        }

        private void pbScroll_MouseLeave(object sender, EventArgs e)
        {
            pbScroll.BackgroundImage = ZalneRia.Properties.Resources.homScroll;
        }

        /// <summary>
        /// MouseY is the drag offset from the press point, in pbScroll's own coordinates. It is
        /// reset on each press, so a press and release without movement scrolls nothing.
        /// </summary>
        int MouseY;
        int MouseDownY;

        private void pbScroll_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownY = e.Location.Y;
                MouseY = 0;
            }
        }

        private void pbScroll_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Updated only while the left button is held.
                MouseY = e.Location.Y - MouseDownY;
            }
        }

        /// <summary>
        /// Only the sign of MouseY counts, so one drag moves at most one row in either direction.
        /// Like the wheel, it keeps pageIndex between 0 and pageRow - topCount.
        /// </summary>
        private void pbScroll_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // After one step up, MouseY is still negative, so the second test cannot also fire
                // in the same release.
                if (MouseY < 0 && pageIndex > 0)
                {
                    panelTab.Top += mWheel;
                    pageIndex--;

                    SetScrollBtn();
                    GetCourseList();
                }

                if (MouseY > 0 && pageIndex < pageRow - topCount)
                {
                    panelTab.Top -= mWheel;
                    pageIndex++;

                    SetScrollBtn();
                    GetCourseList();
                }
            }
        }

    }
}
