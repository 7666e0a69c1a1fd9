/*
 * Shows the installed course list as fixed-height rows of 230 pixels, split into pages, with a bar
 * of page-number links under the list. GetCourseListXml loads and reverses the shared course list,
 * works out PageSize from the list panel's height and PageCount from the item count, and lays out
 * the page links. SetCourseList then draws the rows of one page and updates the link texts and
 * their enabled states. GetCourseListXml must run before SetCourseList, because that is where
 * PageSize and PageCount are set. Clicks on each row's buttons go to the owning FormPage or to the
 * static events, and the delete path reloads the list and redraws the current page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    public partial class UserMyCourseControl : UserControl
    {
        /// <summary>
        /// 课程实体集合
        /// </summary>
        public static List<CourseModel> xmlCourseList = new List<CourseModel>();

        /// <summary>
        /// Number of pages, recomputed on each reload; an empty list leaves it as it was (0 at first).
        /// </summary>
        private int PageCount;

        /// <summary>
        /// Current page, 1-based, kept across reloads and changed by every paging handler before
        /// SetCourseList is called.
        /// </summary>
        private int PageIndex = 1;

        /// <summary>
        /// Rows per page; the initial 1 is replaced by panelList.Height / 230 on every non-empty
        /// reload.
        /// </summary>
        private int PageSize = 1;

        /// <summary>
        /// Owning page that receives the play requests from the row buttons.
        /// </summary>
        private FormPage formPage;

        /// <summary>
        /// Signature of the static labelCancel_Click event, raised with the clicked delete label as
        /// sender.
        /// </summary>
        public delegate void LabelCancel_Click(object sender, MouseEventArgs e);

        /// <summary>
        /// Signature of the static labelUpdate_Click event.
        /// </summary>
        public delegate void LabelUpdate_Click(object sender, MouseEventArgs e);


        /// <summary>
        /// Width and height are applied after InitializeComponent, so the anchored panelList
        /// stretches with the control; at height 504 it stays 470, which gives two rows per page.
        /// </summary>
        public UserMyCourseControl(FormPage _formPage, int width, int height)
        {
            InitializeComponent();
            this.Size = new Size(width, height);
            formPage = _formPage;
        }

        /// <summary>
        /// 获取课程集合
        /// </summary>
        public void GetCourseListXml()
        {
            try
            {
                // A control with no size yet can't fit any row, so nothing is loaded and no state
                // changes.
                if (this.Width == 0 || this.Height == 0) return;

                // Centers the paging bar horizontally and places it 54 pixels above the bottom,
                // overriding its designer anchor position.
                int left = (this.Width - panelTab.Width) / 2;
                panelTab.Location = new Point(left, this.Height - 54);
                // The static list is cleared and then replaced with whatever CourseBLL returns, so
                // all instances see the same reloaded list.
                xmlCourseList.Clear();
                xmlCourseList = CourseBLL.GetCourseListByType();
                if (xmlCourseList.Count > 0)
                {
                    // Reverses the whole list in place, so the rows show the courses in the
                    // opposite order from the one CourseBLL returns.
                    xmlCourseList.Reverse(0, xmlCourseList.Count);
                    // Integer division: a 470-pixel list gives 2 rows, a 766-pixel list gives 3.
                    PageSize = panelList.Height / 230;            //每行230
                    // Ceiling division: 5 courses with PageSize 2 give 5 % 2 = 1, so 5 / 2 + 1 = 3
                    // pages.
                    PageCount = xmlCourseList.Count % PageSize == 0 ? xmlCourseList.Count / PageSize : xmlCourseList.Count / PageSize + 1;

                    // With fewer than 7 pages every page gets its own link, so all links are
                    // hidden first and then only the needed ones are shown, right-aligned so the
                    // last one sits at x = 228.
                    if (PageCount < 7)
                    {
                        lbl1.Visible = false;
                        lbl2.Visible = false;
                        lbl3.Visible = false;
                        lbl4.Visible = false;
                        lbl5.Visible = false;
                        lblN.Visible = false;
                        lbl6.Visible = false;
                        // Each extra page moves the shown links 17 pixels left, and lblPageUp
                        // stays 41 pixels left of lbl1; for 3 pages lbl1..lbl3 sit at 194, 211 and
                        // 228 and lblPageUp at 153.
                        if (PageCount == 1)
                        {
                            lbl1.Visible = true;
                            lblPageUp.Location = new Point(187, 12);
                            lbl1.Location = new Point(228, 12);
                        }
                        else if (PageCount == 2)
                        {
                            lbl1.Visible = true;
                            lbl2.Visible = true;
                            lblPageUp.Location = new Point(170, 12);
                            lbl1.Location = new Point(211, 12);
                            lbl2.Location = new Point(228, 12);
                        }
                        else if (PageCount == 3)
                        {
                            lbl1.Visible = true;
                            lbl2.Visible = true;
                            lbl3.Visible = true;
                            lblPageUp.Location = new Point(153, 12);
                            lbl1.Location = new Point(194, 12);
                            lbl2.Location = new Point(211, 12);
                            lbl3.Location = new Point(228, 12);
                        }
                        else if (PageCount == 4)
                        {
                            lbl1.Visible = true;
                            lbl2.Visible = true;
                            lbl3.Visible = true;
                            lbl4.Visible = true;
                            lblPageUp.Location = new Point(136, 12);
                            lbl1.Location = new Point(177, 12);
                            lbl2.Location = new Point(194, 12);
                            lbl3.Location = new Point(211, 12);
                            lbl4.Location = new Point(228, 12);
                        }
                        else if (PageCount == 5)
                        {
                            lbl1.Visible = true;
                            lbl2.Visible = true;
                            lbl3.Visible = true;
                            lbl4.Visible = true;
                            lbl5.Visible = true;
                            lblPageUp.Location = new Point(119, 12);
                            lbl1.Location = new Point(160, 12);
                            lbl2.Location = new Point(177, 12);
                            lbl3.Location = new Point(194, 12);
                            lbl4.Location = new Point(211, 12);
                            lbl5.Location = new Point(228, 12);
                        }
                        else
                        {
                            // Exactly 6 pages: lbl1..lbl5 plus lblN, whose "..." text is replaced
                            // by "6" so it acts as a plain page link.
                            lbl1.Visible = true;
                            lbl2.Visible = true;
                            lbl3.Visible = true;
                            lbl4.Visible = true;
                            lbl5.Visible = true;
                            lblN.Text = "6";
                            lblN.Visible = true;
                            lblPageUp.Location = new Point(102, 12);
                            lbl1.Location = new Point(143, 12);
                            lbl2.Location = new Point(160, 12);
                            lbl3.Location = new Point(177, 12);
                            lbl4.Location = new Point(194, 12);
                            lbl5.Location = new Point(211, 12);
                            lblN.Location = new Point(228, 12);
                        }
                    }
                    // Seven or more pages keep the designer layout with lbl6 as the last-page
                    // link; SetCourseList fills in its number.
                    if (PageCount >= 7)
                    {
                        lbl6.Visible = true;
                    }
                }
                else
                {
                    // With no courses the paging bar is hidden and PageCount keeps its previous
                    // value.
                    panelTab.Visible = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 设置课程集合
        /// </summary>
        private void SetCourseList(int PageIndex, int PageSize)
        {
            try
            {
                // The parameters shadow the fields of the same names, so this method only reads
                // the page values; callers set the PageIndex field first.
                txtN.Text = PageIndex.ToString();
                // Page 1 can't go back, and it can only go forward when there is more than one
                // page; a single page disables both buttons.
                if (PageIndex == 1)
                {
                    lblPageUp.Enabled = false;
                    if (PageCount > PageIndex)
                    {
                        lblNextPage.Enabled = true;
                    }
                    else
                    {
                        lblNextPage.Enabled = false;
                    }
                }
                else if (PageIndex == PageCount)
                {
                    // The last page can't go forward, and it can go back only if it isn't also
                    // page 1.
                    if (PageCount > 1)
                    {
                        lblPageUp.Enabled = true;
                    }
                    else
                    {
                        lblPageUp.Enabled = false;
                    }
                    lblNextPage.Enabled = false;
                }
                else
                {
                    lblPageUp.Enabled = true;
                    lblNextPage.Enabled = true;
                }
                // Window ending exactly at the last page: for PageCount 10 and PageIndex 4 the
                // links read 4, 5, 6, 7, 8, then lblN shows 9 and lbl6 shows 10.
                if (PageIndex + 6 == PageCount)
                {
                    lbl1.Enabled = false;
                    lbl1.Text = PageIndex.ToString();
                    lbl2.Text = (PageIndex + 1).ToString();
                    lbl3.Text = (PageIndex + 2).ToString();
                    lbl4.Text = (PageIndex + 3).ToString();
                    lbl5.Text = (PageIndex + 4).ToString();
                    // Because the outer test already fixed PageIndex + 6 == PageCount, only the
                    // second branch can run here, which shows lbl6.
                    if (PageIndex + 5 == PageCount)
                    {
                        lblN.Text = (PageIndex + 5).ToString();
                        lbl6.Visible = false;
                    }
                    else if (PageIndex + 6 == PageCount)
                    {
                        lblN.Text = (PageIndex + 5).ToString();
                        lbl6.Visible = true;
                    }
                    // Here lbl6 moves to x = 223, not 228, since lblN holds a number instead of
                    // the "...".
                    lbl6.Location = new Point(223, 12);
                    lbl6.Text = PageCount.ToString();
                }
                else if (PageIndex + 6 < PageCount)
                {
                    // Window with a gap: for PageCount 20 and PageIndex 3 the links read 3 to 7,
                    // then "...", then 20. If PageIndex + 6 is greater than PageCount, neither
                    // branch runs and the links keep their previous texts.
                    lbl1.Enabled = false;
                    lbl1.Text = PageIndex.ToString();
                    lbl2.Text = (PageIndex + 1).ToString();
                    lbl3.Text = (PageIndex + 2).ToString();
                    lbl4.Text = (PageIndex + 3).ToString();
                    lbl5.Text = (PageIndex + 4).ToString();
                    lblN.Text = "...";
                    lbl6.Location = new Point(228, 12);
                    lbl6.Text = PageCount.ToString();
                }
                // Only the page links in panelTab are LinkLabels; every one is re-enabled, and the
                // one showing the current page number is disabled, which draws it in
                // DisabledLinkColor as the current-page marker.
                foreach (Control control in panelTab.Controls)
                {
                    LinkLabel link = control as LinkLabel;
                    if (link != null)
                    {
                        link.Enabled = true;
                        if (link.Text == PageIndex.ToString())
                        {
                            link.Enabled = false;
                        }
                    }
                }

                // Takes the current page's slice: page 3 with PageSize 2 reads indices 4 and 5,
                // and indices past the end of the list are skipped, so the last page may hold
                // fewer rows.
                List<CourseModel> pageCourseList = new List<CourseModel>();

                for (int i = 0; i < PageSize; i++)
                {
                    int index = (PageIndex - 1) * PageSize + i;
                    if (index < xmlCourseList.Count)
                    {
                        pageCourseList.Add(xmlCourseList[index]);
                    }
                }
                // The previous page's rows are removed before the new ones are added.
                panelList.Controls.Clear();

                for (int i = 0; i < pageCourseList.Count; i++)
                {
                    #region "父Panel"
                    // Each row is a panel as wide as the list and 230 pixels high, stacked at y =
                    // i * 230, which matches the divisor used for PageSize.
                    Panel panelSel = new Panel();
                    panelSel.Cursor = Cursors.Arrow;
                    panelSel.Size = new Size(panelList.Width, 230);
                    panelSel.Location = new Point(0, i * 230);
                    panelSel.Paint += new PaintEventHandler(panelSel_Paint);

                    PictureBox pb = new PictureBox();
                    pb.Size = new Size(177, 220);
                    pb.Location = new Point(1, 10);
                    // A CourseID starting with "6" uses the first four characters of CourseImage
                    // as the image name, and other IDs use the whole value. An empty CourseID
                    // makes Substring throw, and the empty catch then stops building the remaining
                    // rows.
                    if (pageCourseList[i].CourseID.Substring(0, 1) == "6")
                    {
                        pb.BackgroundImage = PlatformDataBLL.GetImageByName(pageCourseList[i].CourseImage.Substring(0, 4));
                    }
                    else
                    {
                        pb.BackgroundImage = PlatformDataBLL.GetImageByName(pageCourseList[i].CourseImage);
                    }
                    pb.BackgroundImageLayout = ImageLayout.Zoom;
                    pb.BackColor = Color.Transparent;

                    Label lblCourseName = new Label();
                    lblCourseName.Size = new Size(70, 12);
                    lblCourseName.Location = new Point(185, 20);
                    lblCourseName.ForeColor = Color.FromArgb(85, 85, 85);
                    lblCourseName.Text = "课程名称：";

                    Label lblCourseNameT = new Label();
                    lblCourseNameT.Size = new Size(200, 12);
                    lblCourseNameT.Location = new Point(255, 20);
                    lblCourseNameT.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    lblCourseNameT.ForeColor = Color.FromArgb(85, 85, 85);
                    lblCourseNameT.Text = pageCourseList[i].CourseName;

                    Label lblCourseVersion = new Label();
                    lblCourseVersion.Size = new Size(70, 12);
                    lblCourseVersion.Location = new Point(185, 42);
                    lblCourseVersion.ForeColor = Color.FromArgb(85, 85, 85);
                    lblCourseVersion.Text = "课程版本：";

                    Label lblCourseVersionT = new Label();
                    lblCourseVersionT.Size = new Size(200, 12);
                    lblCourseVersionT.Location = new Point(255, 42);
                    lblCourseVersionT.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    lblCourseVersionT.ForeColor = Color.FromArgb(85, 85, 85);
                    lblCourseVersionT.Text = pageCourseList[i].CourseVersion;

                    Label lblIVersion = new Label();
                    lblIVersion.Size = new Size(100, 12);
                    lblIVersion.Location = new Point(185, 64);
                    lblIVersion.ForeColor = Color.FromArgb(85, 85, 85);
                    lblIVersion.Text = "适用教材版本：";

                    Label lblIVersionT = new Label();
                    lblIVersionT.Size = new Size(panelList.Width - 300, 15);
                    lblIVersionT.Location = new Point(285, 64);
                    lblIVersionT.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    lblIVersionT.ForeColor = Color.FromArgb(85, 85, 85);
                    // The text-edition value is shown only for IDs that don't start with "6"; for
                    // those, the label is cleared again below.
                    if (pageCourseList[i].CourseID.Substring(0, 1) != "6")
                    {
                        lblIVersionT.Text = pageCourseList[i].CourseIVersion;
                    }

                        Label lblCourseTime = new Label();
                        lblCourseTime.Size = new Size(70, 15);
                        lblCourseTime.Location = new Point(185, 86);
                        lblCourseTime.ForeColor = Color.FromArgb(85, 85, 85);
                        lblCourseTime.Text = "安装时间：";

                        Label lblCourseTimeT = new Label();
                        lblCourseTimeT.Size = new Size(200, 15);
                        lblCourseTimeT.Location = new Point(255, 86);
                        lblCourseTimeT.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        lblCourseTimeT.ForeColor = Color.FromArgb(85, 85, 85);
                        lblCourseTimeT.Text = pageCourseList[i].CourseTime;

                        Label lblCourseContent = new Label();
                        lblCourseContent.Size = new Size(70, 15);
                        lblCourseContent.Location = new Point(185, 108);
                        lblCourseContent.ForeColor = Color.FromArgb(85, 85, 85);
                        lblCourseContent.Text = "课程简介：";

                    string content = pageCourseList[i].CourseContent;
                    // Rough line estimate of 18 pixels per character over the text width: 100
                    // characters in a 611-wide row give 1800 / 411 = 4 lines, so the label is 48
                    // pixels high.
                    int lineCount = (content.Length * 18) / (panelSel.Width - 200);
                    // The summary sits in a 40-pixel scrolling flow panel, so a label taller than
                    // that scrolls; the flow panel positions its child itself, so the label's own
                    // Location has no effect.
                    FlowLayoutPanel panel = new FlowLayoutPanel();
                    panel.AutoScroll = true;
                    panel.Location = new Point(185, 130);
                    panel.Size = new Size(panelSel.Width - 200, 40);
                    Label lblCourseContentT = new Label();
                    lblCourseContentT.Location = new Point(255, 108);
                    lblCourseContentT.ForeColor = Color.FromArgb(153, 153, 153);
                    lblCourseContentT.Size = new Size(panelSel.Width - 225, lineCount * 12);
                    lblCourseContentT.Text = content;

                    Label lblOpen = new Label();
                    // The CourseID is stored in the Name of the action labels, and their click
                    // handlers read it back to know which course was clicked.
                    lblOpen.Name = pageCourseList[i].CourseID;
                    lblOpen.Size = new Size(80, 26);
                    lblOpen.Location = new Point(185, 180);
                    lblOpen.Image = Properties.Resources.openCourse;
                    lblOpen.Cursor = Cursors.Hand;
                    lblOpen.Padding = new Padding(13, 7, 13, 7);
                    lblOpen.ForeColor = Color.FromArgb(231, 255, 236);
                    lblOpen.Text = "开始学习";
                    lblOpen.MouseEnter += new EventHandler(lblOpen_MouseEnter);
                    lblOpen.MouseLeave += new EventHandler(lblOpen_MouseLeave);
                    lblOpen.MouseClick += new MouseEventHandler(lblOpen_Click);

                    // "删除" 
                    Label lblCancel = new Label();
                    lblCancel.Name = pageCourseList[i].CourseID;
                    lblCancel.Size = new Size(55, 26);
                    lblCancel.Location = new Point(280, 180);
                    lblCancel.Image = Properties.Resources.delBtn;
                    lblCancel.Padding = new Padding(12, 7, 12, 7);
                    lblCancel.Cursor = Cursors.Hand;
                    lblCancel.ForeColor = Color.FromArgb(231, 255, 236);
                    // The confirmation text is kept in Tag, where handlers of labelCancel_Click
                    // can read it from the sender.
                    lblCancel.Tag = "确定要删除" + pageCourseList[i].CourseName + "·" + pageCourseList[i].CourseVersion + "吗？";
                    lblCancel.Text = "删除";
                    lblCancel.MouseEnter += new EventHandler(lblCancel_MouseEnter);
                    lblCancel.MouseLeave += new EventHandler(lblCancel_MouseLeave);
                    lblCancel.MouseClick += new MouseEventHandler(lblCancel_Click);

                    // "在线学习"
                    Label lblActivation = new Label();
                    lblActivation.Name = pageCourseList[i].CourseID;
                    lblActivation.Size = new Size(80, 26);
                    lblActivation.Location = new Point(350, 180);
                    lblActivation.Image = Properties.Resources.delBtn;
                    lblActivation.Padding = new Padding(12, 7, 12, 7);
                    lblActivation.Cursor = Cursors.Hand;
                    lblActivation.ForeColor = Color.FromArgb(231, 255, 236);
                    lblActivation.Text = "在线学习";
                    lblActivation.MouseEnter += new EventHandler(lblActivation_MouseEnter);
                    lblActivation.MouseLeave += new EventHandler(lblActivation_MouseLeave);
                    lblActivation.MouseClick += new MouseEventHandler(lblActivation_Click);
                    panelSel.Controls.Add(lblActivation);

                    // IDs starting with "6" get product captions and a fixed combination text
                    // instead of the course captions.
                    if (pageCourseList[i].CourseID.Substring(0, 1) == "6")
                    {
                        lblCourseName.Text = "产品名称：";
                        lblCourseVersion.Text = "组    合：";
                        lblCourseVersionT.Text = "三碟装+漫画";
                        lblIVersion.Text = "产品版本：";
                        lblIVersionT.Text = "";
                        lblCourseContent.Text = "产品简介：";
                    }
                    #endregion

                    panelSel.Controls.Add(pb);
                    panelSel.Controls.Add(lblCourseName);
                    panelSel.Controls.Add(lblCourseNameT);
                    panelSel.Controls.Add(lblCourseVersion);
                    panelSel.Controls.Add(lblCourseVersionT);
                    panelSel.Controls.Add(lblIVersion);
                    panelSel.Controls.Add(lblIVersionT);
                    panelSel.Controls.Add(lblCourseTime);
                    panelSel.Controls.Add(lblCourseTimeT);
                    panelSel.Controls.Add(lblCourseContent);
                    panel.Controls.Add(lblCourseContentT);
                    panelSel.Controls.Add(panel);
                    panelSel.Controls.Add(lblOpen);

                    // The first entry of UserBottomControl.strs is compared with this row's
                    // CourseID, both as is and after the listed digit-pair substitutions; any
                    // match disables the delete label. For example, "1401" with "14" replaced by
                    // "12" becomes "1201" and matches a course whose ID is "1201". Replace changes
                    // every occurrence of the pair, not just the first one.
                    if (UserBottomControl.strs != null)
                    {
                        string id = UserBottomControl.strs[0];
                        if (id == pageCourseList[i].CourseID || id.Replace("14", "12") == pageCourseList[i].CourseID || id.Replace("14", "42") == pageCourseList[i].CourseID || id.Replace("24", "22") == pageCourseList[i].CourseID || id.Replace("24", "52") == pageCourseList[i].CourseID || id.Replace("15", "12") == pageCourseList[i].CourseID || id.Replace("15", "22") == pageCourseList[i].CourseID)
                        {
                            lblCancel.Enabled = false;
                        }
                        if (id.Replace("16", "12") == pageCourseList[i].CourseID || id.Replace("16", "22") == pageCourseList[i].CourseID || id.Replace("16", "32") == pageCourseList[i].CourseID)
                        {
                            lblCancel.Enabled = false;
                        }
                    }

                    // The delete label is added only after its enabled state has been decided.
                    panelSel.Controls.Add(lblCancel);

                    panelList.Controls.Add(panelSel);
                }
            }
            catch
            {

            }
            // Runs after the try block, so a collection is forced even when building the rows
            // failed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void UserMyCourseControl_Load(object sender, EventArgs e)
        {
            // The order is required: GetCourseListXml sets PageSize and PageCount, which
            // SetCourseList uses for the first page.
            GetCourseListXml();
            SetCourseList(PageIndex, PageSize);
        }

        private void panelSel_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            // Only the bottom edge is drawn, as a one-pixel dotted gray line, so the rows are
            // separated by a line; the other three sides have width 0.
            ControlPaint.DrawBorder(e.Graphics, p.ClientRectangle, Color.White, 0,
                ButtonBorderStyle.None, Color.White, 0, ButtonBorderStyle.None,
                Color.White, 0, ButtonBorderStyle.None, Color.FromArgb(178, 178, 178),
                1, ButtonBorderStyle.Dotted);
        }

        private void lblOpen_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.openCourse_on;
        }

        private void lblOpen_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.openCourse;
        }

        /// <summary>
        /// Only a left click opens the course; the CourseID comes from the label's Name, set when
        /// the row was built.
        /// </summary>
        private void lblOpen_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Label lbl = (Label)sender;
                formPage.Play2(lbl.Name);
            }
        }

        private void lblActivation_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.delBtn_on;
        }

        private void lblActivation_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.delBtn;
        }

        private void lblActivation_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Label lbl = (Label)sender;
                // The course is fetched again by ID from CourseBLL and not from the cached list,
                // and the result is passed to the online player.
                CourseModel cm = CourseBLL.GetCourseByID(lbl.Name);
                formPage.WebPlay(cm);
            }
        }

        private void lblUpdate_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.delBtn_on;
        }

        private void lblUpdate_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.delBtn;
        }

        /// <summary>
        /// Static, so a handler added here receives update clicks from every instance of this
        /// control.
        /// </summary>
        public static event LabelUpdate_Click labelUpdate_Click;

        private void lblUpdate_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (labelUpdate_Click != null)
                {
                    labelUpdate_Click(sender, e);
                }

                // The list is reloaded after the subscribers have run, so changes they made show
                // up at the same page number.
                GetCourseListXml();
                SetCourseList(PageIndex, PageSize);
            }
        }

        private void lblCancel_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.delBtn_on;
        }

        private void lblCancel_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.delBtn;
        }

        /// <summary>
        /// Static, so a handler added here receives delete clicks from every instance; the sender
        /// is the row's delete label with the CourseID in Name and the confirmation text in Tag.
        /// </summary>
        public static event LabelCancel_Click labelCancel_Click;

        private void lblCancel_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Subscribers run before the reload, so the reload sees whatever they changed.
                if (labelCancel_Click != null)
                {
                    labelCancel_Click(sender, e);
                }
                // PageIndex is kept across the reload, so the same page number is redrawn, or the
                // last page when the delete left fewer pages.
                GetCourseListXml();
                if (PageIndex > PageCount)
                {
                    PageIndex = PageCount;
                }
                SetCourseList(PageIndex, PageSize);
            }
        }





        private void UserMyCourseControl_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #region "翻页"
        /// <summary>
        /// No bounds check here; SetCourseList disables lblPageUp on page 1.
        /// </summary>
        private void lblPageUp_Click(object sender, EventArgs e)
        {
            PageIndex--;
            SetCourseList(PageIndex, PageSize);
        }

        /// <summary>
        /// No bounds check here; SetCourseList disables lblNextPage on the last page.
        /// </summary>
        private void lblNextPage_Click(object sender, EventArgs e)
        {
            PageIndex++;
            SetCourseList(PageIndex, PageSize);
        }

        private void pbSel_MouseEnter(object sender, EventArgs e)
        {
            pbSel.BackgroundImage = Properties.Resources.btnSelEnter;
        }

        private void pbSel_MouseLeave(object sender, EventArgs e)
        {
            pbSel.BackgroundImage = Properties.Resources.btnSel;
        }

        /// <summary>
        /// Jumps to the page typed in txtN; a number outside 1..PageCount, or text Convert.ToInt32
        /// can't parse, falls back to page 1.
        /// </summary>
        private void pbSel_Click(object sender, EventArgs e)
        {
            try
            {
                PageIndex = Convert.ToInt32(txtN.Text);
                if (PageIndex > 0 && PageIndex <= PageCount)
                {
                    SetCourseList(PageIndex, PageSize);
                }
                else
                {
                    PageIndex = 1;
                    SetCourseList(PageIndex, PageSize);
                }
            }
            catch
            {
                PageIndex = 1;
                SetCourseList(PageIndex, PageSize);
            }
        }

        private void lbl_Click(object sender, EventArgs e)
        {
            // The clicked link is disabled at once, and the link of the new current page is then
            // set again by SetCourseList.
            LinkLabel lnk = (LinkLabel)sender;
            lnk.Enabled = false;
            PageIndex = Convert.ToInt32(lnk.Text);
            // PageIndex is assigned before this check, so a number above PageCount is stored
            // without redrawing.
            if (PageIndex <= PageCount)
            {
                SetCourseList(PageIndex, PageSize);
            }
        }

        private void lblN_Click(object sender, EventArgs e)
        {
            // As "..." the link advances one page, which moves the number window forward by one;
            // with a number it jumps to that page.
            if (lblN.Text == "...")
            {
                PageIndex++;
                SetCourseList(PageIndex, PageSize);
            }
            else
            {
                PageIndex = Convert.ToInt32(lblN.Text);
                SetCourseList(PageIndex, PageSize);
            }
        }

        private void panelList_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelTab_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
        #endregion
    }
}
