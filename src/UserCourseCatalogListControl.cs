/*
 * Shows a grid of course tiles for one subject, with edition tabs above the grid for some
 * subjects. Load calls GetCourseListXml, which fetches the courses for the static Subject and
 * Edition, clears the control and rebuilds the tab strip and one tile per course. A tab click
 * changes Edition and runs the same rebuild. Hover handlers swap the tile background image or
 * recolour a label. A left click on a tile's picture or name raises a public event whose sender's
 * Name holds the CourseID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 用户端--课程目录列表
    /// </summary>
    public partial class UserCourseCatalogListControl : UserControl
    {
        /// <summary>
        /// Static, so every instance shares it: building a second control overwrites the subject
        /// that the first one's next rebuild will use.
        /// </summary>
        public static string Subject;//分类科目
        /// <summary>
        /// Static and kept between instances: a new control opens on the edition last chosen in any
        /// instance. "1" is 简装版, "2" is 精装版 and "3" is 教师版, going by the tab texts and the click
        /// handlers below.
        /// </summary>
        public static string Edition = "1";//版本信息
        /// <summary>
        /// Replaced on each rebuild with the list for the current Edition and Subject; the grid
        /// loop reads it by index.
        /// </summary>
        private List<CourseModel> xmlCourseList = new List<CourseModel>();//课程列表xml
        /// <summary>
        /// These three fields end up pointing at the last tile built, so the disposal at the start
        /// of a rebuild reaches only that tile's controls.
        /// </summary>
        private Panel panel;
        private PictureBox pictureBox;
        private Label lblName;
        /// <summary>
        /// 用户端--课程目录列表
        /// </summary>
        public UserCourseCatalogListControl(string _Subject, int width,int height)
        {
            // The width and height passed in replace the designer's 600x540. The grid math reads
            // them when Load fires.
            InitializeComponent();
            Subject = _Subject;
            this.Size = new Size(width, height);
        }
        /// <summary>
        /// 从平台文件获取课程列表并显示
        /// </summary>
        private void GetCourseListXml()
        {
            // Any exception in the rebuild is swallowed with no message, and the controls added
            // before it stay on screen.
            try
            {
                // The null checks cover the first call from Load, when no tile has been built yet.
                if (panel != null) { panel.Dispose(); }
                if (pictureBox != null) { pictureBox.Dispose(); }
                if (lblName != null) { lblName.Dispose(); }
                // Fetched before Controls.Clear, so the old tiles stay visible until the list has
                // returned.
                this.xmlCourseList = CourseBLL.GetCourseListBySubject(Edition, Subject);
                // All child controls are removed, tabs included; both branches below build them
                // again from scratch.
                this.Controls.Clear();
                // Subjects "1" and "2" get all three edition tabs and subject "3" gets two. Any
                // other subject gets a plain strip with no tabs.
                if (Subject == "1" || Subject == "2")
                {
                    #region MyRegion
                    Panel panelBack = new Panel();
                    panelBack.Size = new Size(this.Width - 20, 16);
                    panelBack.Location = new Point(5, 15);
                    panelBack.BackgroundImage = PlatformDataBLL.GetImageByName("courseBack");
                    // This local panel hides the field of the same name, so the field still points
                    // at the last course tile.
                    Panel panel = new Panel();
                    panel.Size = new Size(177, 16);
                    panel.Location = new Point(0, 0);
                    panel.BackColor = Color.Transparent;
                    panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseTopBack");
                    // The tabs sit at x = 15 (简装版), 70 (精装版) and 125 (教师版) inside the 177-px tab
                    // panel, 55 px apart.
                    Label lblClothbound = new Label();
                    lblClothbound.Size = new Size(41, 12);
                    lblClothbound.Location = new Point(70, 2);
                    lblClothbound.Cursor = Cursors.Hand;
                    // The tab that matches Edition is drawn pink and underlined and the others
                    // grey and plain. The MouseLeave handlers repeat this test, so the active tab
                    // stays marked after hover.
                    if (Edition == "2")
                    {
                        lblClothbound.ForeColor = Color.FromArgb(233, 81, 119);
                        lblClothbound.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    else
                    {
                        lblClothbound.ForeColor = Color.FromArgb(85, 85, 85);
                        lblClothbound.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    lblClothbound.Text = "精装版";
                    // A new label and new handlers are made on every rebuild; old labels go with
                    // Controls.Clear.
                    lblClothbound.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblClothbound_Click);
                    lblClothbound.MouseEnter += new System.EventHandler(this.lblClothbound_MouseEnter);
                    lblClothbound.MouseLeave += new System.EventHandler(this.lblClothbound_MouseLeave);
                    Label lblSimple = new Label();
                    lblSimple.Size = new Size(41, 12);
                    lblSimple.Location = new Point(15, 2);
                    lblSimple.Cursor = Cursors.Hand;
                    if (Edition == "1")
                    {
                        lblSimple.ForeColor = Color.FromArgb(233, 81, 119);
                        lblSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    else
                    {
                        lblSimple.ForeColor = Color.FromArgb(85, 85, 85);
                        lblSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    lblSimple.Text = "简装版";
                    lblSimple.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSimple_Click);
                    lblSimple.MouseEnter += new System.EventHandler(this.lblSimple_MouseEnter);
                    lblSimple.MouseLeave += new System.EventHandler(this.lblSimple_MouseLeave);
                    Label lblTeacher = new Label();
                    lblTeacher.Size = new Size(41, 12);
                    lblTeacher.Location = new Point(125, 2);
                    lblTeacher.Cursor = Cursors.Hand;
                    if (Edition == "3")
                    {
                        lblTeacher.ForeColor = Color.FromArgb(233, 81, 119);
                        lblTeacher.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    else
                    {
                        lblTeacher.ForeColor = Color.FromArgb(85, 85, 85);
                        lblTeacher.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    lblTeacher.Text = "教师版";
                    lblTeacher.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTeacher_Click);
                    lblTeacher.MouseEnter += new System.EventHandler(this.lblTeacher_MouseEnter);
                    lblTeacher.MouseLeave += new System.EventHandler(this.lblTeacher_MouseLeave);
                    panel.Controls.Add(lblClothbound);
                    panel.Controls.Add(lblSimple);
                    panel.Controls.Add(lblTeacher);
                    panelBack.Controls.Add(panel);
                    this.Controls.Add(panelBack); 
                    #endregion
                }
                else if (Subject == "3")
                {
                    #region MyRegion
                    // Same strip as for subjects "1" and "2", but with no 简装版 tab.
                    Panel panelBack = new Panel();
                    panelBack.Size = new Size(this.Width - 20, 16);
                    panelBack.Location = new Point(5, 15);
                    panelBack.BackgroundImage = PlatformDataBLL.GetImageByName("courseBack");
                    Panel panel = new Panel();
                    panel.Size = new Size(177, 16);
                    // Moving the tab panel 54 px left puts 精装版 at x = 70 - 54 = 16 and 教师版 at 125
                    // - 54 = 71 within the strip. The slot where 简装版 would be falls at -39,
                    // outside the strip.
                    panel.Location = new Point(-54, 0);
                    panel.BackColor = Color.Transparent;
                    panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseTopBack");
                    Label lblClothbound = new Label();
                    lblClothbound.Size = new Size(41, 12);
                    lblClothbound.Location = new Point(70, 2);
                    lblClothbound.Cursor = Cursors.Hand;
                    if (Edition == "2")
                    {
                        lblClothbound.ForeColor = Color.FromArgb(233, 81, 119);
                        lblClothbound.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    else
                    {
                        lblClothbound.ForeColor = Color.FromArgb(85, 85, 85);
                        lblClothbound.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    lblClothbound.Text = "精装版";
                    lblClothbound.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblClothbound_Click);
                    lblClothbound.MouseEnter += new System.EventHandler(this.lblClothbound_MouseEnter);
                    lblClothbound.MouseLeave += new System.EventHandler(this.lblClothbound_MouseLeave);
                    Label lblTeacher = new Label();
                    lblTeacher.Size = new Size(41, 12);
                    lblTeacher.Location = new Point(125, 2);
                    lblTeacher.Cursor = Cursors.Hand;
                    if (Edition == "3")
                    {
                        lblTeacher.ForeColor = Color.FromArgb(233, 81, 119);
                        lblTeacher.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    else
                    {
                        lblTeacher.ForeColor = Color.FromArgb(85, 85, 85);
                        lblTeacher.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    }
                    lblTeacher.Text = "教师版";
                    lblTeacher.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTeacher_Click);
                    lblTeacher.MouseEnter += new System.EventHandler(this.lblTeacher_MouseEnter);
                    lblTeacher.MouseLeave += new System.EventHandler(this.lblTeacher_MouseLeave);
                    // This local hides the pictureBox field. At x = 50 in the moved tab panel it
                    // appears at -4..16 in the strip and is clipped to the strip's 16-px height.
                    // Its white fill sits over the tab image just left of 精装版.
                    PictureBox pictureBox=new  PictureBox();
                    pictureBox.BackColor = Color.White;  
                    pictureBox.Size = new Size(20, 60);
                    pictureBox.Location = new Point(50, 0);
                    panel.Controls.Add(pictureBox);
                    panel.Controls.Add(lblClothbound);
                    panel.Controls.Add(lblTeacher);
                    panelBack.Controls.Add(panel);
                    this.Controls.Add(panelBack); 
                    #endregion
                }
                else
                {
                    // No tab is built here, so Edition keeps its current value and still picks
                    // which list is fetched.
                    Panel panelBack = new Panel();
                    // With no tabs, the strip is 20 px narrower than in the branches above: 15 px
                    // on the left and 5 px on the right.
                    panelBack.Size = new Size(this.Width - 40, 16);
                    panelBack.Location = new Point(20, 15);
                    panelBack.BackgroundImage = PlatformDataBLL.GetImageByName("courseBack");
                    this.Controls.Add(panelBack);
                }
                
                //---------------------课程显示-------------------
                int count = (this.Height) / 230;//可以创建几行
                // A cell is 183 px wide and 230 px tall. For the default 600x540 this gives 540 /
                // 230 = 2 rows and 600 / 183 = 3 columns, so 6 slots. A width below 183 gives 0
                // columns; then any course makes the ceiling division below divide by zero, and
                // the catch ends the rebuild after the strip.
                int widthCount = this.Width / 183;//可以创建几列

                int currentCount = 0;//已经创建课程的数量
                // Rows are added only when the slots that fit are too few; extra height is never
                // given back, so the control never shrinks here.
                if (count * widthCount < xmlCourseList.Count)
                {
                    // Ceiling division: 7 courses in 3 columns gives (7 + 2) / 3 = 3 rows.
                    count = (xmlCourseList.Count + widthCount - 1) / widthCount;
                    // The new height is 50 px of top margin plus 235 px per row, so 3 rows give 50
                    // + 705 = 755. The 235 px exceeds the 230-px step used to place rows, which
                    // leaves some space below the last row.
                    this.Height = (5 * 10) + (200 + 35) * count;
                }
                // Tiles are filled row by row, left to right, so course k goes to row k /
                // widthCount and column k % widthCount.
                for (int j = 0; j < count; j++)
                {
                    for (int i = 0; i < widthCount; i++)
                    {
                        // This break only leaves the inner loop. The outer loop keeps running, but
                        // every later row breaks at once, so nothing more is added.
                        if (currentCount == xmlCourseList.Count) { break; }
                        #region 课程
                        // Each tile is a 163x201 panel that holds the course picture and the name
                        // label.
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(183 - 20, 200 + 1);
                        // Tile (i, j) has its top-left at (30 + 183i, 50 + 230j); with 3 columns
                        // the tiles start at x = 30, 213 and 396, leaving a 20-px gap between
                        // them.
                        panel.Location = new Point(30 + (183 * i), 50 + ((200 + 30) * j));

                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += new EventHandler(panel_MouseEnter);
                        panel.MouseLeave += new EventHandler(panel_MouseLeave);

                        pictureBox = new PictureBox();
                        // The picture and the label both carry the CourseID as Name. Handlers of
                        // pictureBoxClick and label_Click read it from sender to tell which course
                        // was clicked.
                        pictureBox.Name = xmlCourseList[currentCount].CourseID;
                        pictureBox.Cursor = Cursors.Hand;
                        // Subject "6" sets the picture closer to the tile's corner, at (1, 1)
                        // instead of (8, 2). It also uses a shortened image name and shows the
                        // name without the version.
                        if (Subject == "6")
                        {
                            pictureBox.Size = new Size(150 - 4, 173);
                            pictureBox.Location = new Point(1, 1);
                        }
                        else
                        {
                            pictureBox.Size = new Size(150 - 4, 173);
                            pictureBox.Location = new Point(8, 2);
                        }
                        if (Subject == "6")
                        {
                            // Only the first four characters of CourseImage name the image. A
                            // shorter string makes Substring throw, and the catch ends the
                            // rebuild.
                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[currentCount].CourseImage.Substring(0, 4));
                        }
                        else
                        {
                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[currentCount].CourseImage);
                        }
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += new EventHandler(pictureBox_MouseEnter);
                        pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                        pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(pictureBox_Click);


                        // The label sits at y = 180, just under the 173-px picture that starts at
                        // y = 1 or 2.
                        lblName = new Label();
                        lblName.Name = xmlCourseList[currentCount].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                        if (Subject == "6")
                        {
                            lblName.Size = new Size(120, 15);
                            lblName.Location = new Point(35, 180);
                            lblName.Text = xmlCourseList[currentCount].CourseName;
                        }
                        else
                        {
                            lblName.Size = new Size(200, 15);
                            lblName.Location = new Point(10, 180);
                            // Shown as name·version, for example "Course·2" for a CourseName
                            // "Course" and a CourseVersion "2".
                            lblName.Text = xmlCourseList[currentCount].CourseName + "·" + xmlCourseList[currentCount].CourseVersion;
                        }
                        
                        lblName.MouseEnter += new EventHandler(lblName_MouseEnter);
                        lblName.MouseLeave += new EventHandler(lblName_MouseLeave);
                        lblName.MouseClick += new System.Windows.Forms.MouseEventHandler(lblName_Click);
                        // The tile is added to the control only after its children are added to
                        // it. If an exception is thrown earlier, that tile never appears.
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        this.Controls.Add(panel);
                        currentCount++; 
                        #endregion
                    }
                }
                // Runs after each rebuild. It blocks the UI thread until pending finalizers
                // finish.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                
            }
            catch
            {
            }
        }
        /// <summary>
        /// Leaving a tile panel for its child picture or label raises this leave first and then the
        /// child's enter. The child handlers set the parent's background again, so the tile stays
        /// highlighted while the cursor is anywhere inside it.
        /// </summary>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }

        /// <summary>
        /// The cast assumes the picture's parent is a Panel, which holds for every tile built by
        /// the grid loop.
        /// </summary>
        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel t = (Panel)p.Parent;
            t.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel t = (Panel)p.Parent;
            t.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        /// <summary>
        /// Besides the tile background, the name itself turns pink and underlined. MouseLeave below
        /// restores the grey, plain style.
        /// </summary>
        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            p.ForeColor = Color.FromArgb(233, 81, 119);
            p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Panel t = (Panel)p.Parent;
            t.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            p.ForeColor = Color.FromArgb(85, 85, 85);
            p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Panel t = (Panel)p.Parent;
            t.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }


        //课程 图片 鼠标单击 delegate
        public delegate void PictureBoxClick(object sender, MouseEventArgs e);
        public event PictureBoxClick pictureBoxClick;
        /// <summary>
        /// Only left clicks are passed on; the event is raised only when something has subscribed.
        /// </summary>
        private void pictureBox_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (pictureBoxClick != null)
                {
                    pictureBoxClick(sender, e);
                }
            }           
        }

        //课程 文本 鼠标单击 delegate
        public delegate void LabelClick(object sender, MouseEventArgs e);
        public event LabelClick label_Click;
        /// <summary>
        /// Works like pictureBox_Click, but for the name label. The sender is that Label, so
        /// subscribers can tell which part of the tile was clicked.
        /// </summary>
        private void lblName_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (label_Click != null)
                {
                    label_Click(sender, e);
                }
            }            
        }

        /// <summary>
        /// The first build waits for Load, so the size from the constructor is already set when the
        /// rows and columns are counted.
        /// </summary>
        private void UserCourseCatalogListControl_Load(object sender, EventArgs e)
        {
            GetCourseListXml();
        }
        /// <summary>
        /// 点击简装版
        /// </summary>
        private void lblSimple_Click(object sender, MouseEventArgs e)
        {
            // Clicking the tab that is already active does nothing; a different tab sets the
            // static Edition, which every instance shares, and rebuilds this control only.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (Edition != "1")
                {
                    Edition = "1";
                    GetCourseListXml();
                }
            }
        }
        /// <summary>
        /// 点击精装版
        /// </summary>
        private void lblClothbound_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (Edition != "2")
                {
                    Edition = "2";
                    GetCourseListXml();
                }
            }
        }

        /// <summary>
        /// 点击教师版
        /// </summary>
        private void lblTeacher_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (Edition != "3")
                {
                    Edition = "3";
                    GetCourseListXml();
                }
            }
        }
        
        private void lblClothbound_MouseEnter(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            p.ForeColor = Color.FromArgb(233, 81, 119);
            p.Font =new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
        }
        /// <summary>
        /// On leave, the highlight stays only if this tab is the active edition, so hovering a tab
        /// never clears the active mark.
        /// </summary>
        private void lblClothbound_MouseLeave(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            if (Edition == "2")
            {
                p.ForeColor = Color.FromArgb(233, 81, 119);
                p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                p.ForeColor = Color.FromArgb(85, 85, 85);
                p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            } 
        }
        private void lblSimple_MouseEnter(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            p.ForeColor = Color.FromArgb(233, 81, 119);
            p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
        private void lblSimple_MouseLeave(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            if (Edition == "1")
            {
                p.ForeColor = Color.FromArgb(233, 81, 119);
                p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                p.ForeColor = Color.FromArgb(85, 85, 85);
                p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
        }
        private void lblTeacher_MouseEnter(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            p.ForeColor = Color.FromArgb(233, 81, 119);
            p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
        private void lblTeacher_MouseLeave(object sender, EventArgs e)
        {
            Label p = (Label)sender;
            if (Edition == "3")
            {
                p.ForeColor = Color.FromArgb(233, 81, 119);
                p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                p.ForeColor = Color.FromArgb(85, 85, 85);
                p.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }  
        }

        /// <summary>
        /// Fires when the cursor enters the control's own background, such as the gaps between
        /// tiles, and shows the arrow cursor there.
        /// </summary>
        private void UserCourseCatalogListControl_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
