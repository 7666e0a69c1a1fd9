/*
 * Main window of the learning platform. It is a borderless form holding a header, a footer, a
 * right panel and a central formTable, and GetTabControl rebuilds the page in formTable from the
 * static UserTopControl.SelectTab after tab clicks, size changes and mouse-up resizes. Child
 * controls raise static events that SetFormTopClick wires to handlers here during Load, so page
 * changes, course play and deletion, moving, maximizing and exiting all come back through this
 * form. Course play checks the disc data in static UserBottomControl fields or goes through login
 * and an activation check. Settings come from the XML string of SqlHelper.GetXml, and background
 * threads poll for a newer version and for news.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    public partial class FormPage : Form
    {
        //拖动窗体改变大小
        private const int Band = 10;
        /// <summary>
        /// Window style bits used by CreateParams; WS_CLIPCHILDREN makes the form's own painting
        /// skip the areas covered by child controls.
        /// </summary>
        const int WS_CLIPCHILDREN = 0x02000000;
        const int WS_MINIMIZEBOX = 0x00020000;//最小化
        const int WS_MAXIMIZEBOX = 0x00010000;//最大化
        const int WS_SYSMENU = 0x00080000;//系统菜单
        const int CS_DBLCLKS = 0x8;//双击群发窗体事件
        /// <summary>
        /// The getter replaces the whole base style rather than adding to it, so no caption or
        /// border bits remain and the form is drawn only by its child controls, while the minimize,
        /// maximize and system-menu styles are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = WS_CLIPCHILDREN | WS_MINIMIZEBOX | WS_MAXIMIZEBOX | WS_SYSMENU;    // 解决闪烁  
                // The class style is overwritten as well, leaving only the double-click style.
                cp.ClassStyle = CS_DBLCLKS;
                return cp;
            }
        }
        //URl  图片地址
        List<Image> imgList;
        /// <summary>
        /// Loads the hover and normal images for the six link boxes in panelUrl. It must run before
        /// the mouse can enter any of them, because their handlers index imgList directly.
        /// </summary>
        private void SetImageList()
        {
            // Names come in pairs, one pair per box: the even index is the hover image and the odd
            // index the normal one. For pbZenretro3 that gives imgList[4] (topFormUrl_33) on enter
            // and imgList[5] (topFormUrl_3) on leave, so reordering this list changes which
            // picture each box shows.
            List<string> list = new List<string>();
            list.Add("topFormUrl_11");
            list.Add("topFormUrl_1");
            list.Add("topFormUrl_22");
            list.Add("topFormUrl_2");
            list.Add("topFormUrl_33");
            list.Add("topFormUrl_3");
            list.Add("topFormUrl_44");
            list.Add("topFormUrl_4");
            list.Add("topFormUrl_55");
            list.Add("topFormUrl_5");
            list.Add("topFormUrl_66");
            list.Add("topFormUrl_6");
            // The hover handlers assume the returned list keeps this order and holds twelve
            // entries.
            imgList = PlatformDataBLL.GetImageList(list);
        }
        /// <summary>
        /// Attaches this form's handlers to static events of the header, right, home, course,
        /// bottom and page controls. Because the events are static, each delegate holds this form
        /// for the life of the process, and a second call would make every handler run twice per
        /// event. Load calls this once, after SetImageList.
        /// </summary>
        private void SetFormTopClick()
        {
            //平台页
            UserTopControl.addPageControl_Click += new UserTopControl.AddPageControl(formTop_addPageControl_Click);
            //个人中心页
            UserTopControl.addCenterControl_Click += new UserTopControl.AddCenterControl(formTop_addCenterControl_Click);
            //课程目录页
            UserTopControl.addCourseControl_Click += new UserTopControl.AddCourseControl(formTop_addCourseControl_Click);
            //平台资源页
            UserTopControl.addResourceControl_Click += new UserTopControl.AddResourceControl(formTop_addResourceControl_Click);
            //帮助页
            UserTopControl.addHelpControl_Click += new UserTopControl.AddHelpControl(formTop_addHelpControl_Click);
            //添加下载或连接代码
            UserTopControl.getSetUpOrWeb_Click += new UserTopControl.GetSetUpOrWeb(UserTopControl_getSetUpOrWeb_Click);
            //连接其他网站
            UserTopControl.formWeb_Click += new UserTopControl.FormWeb(formTop_formWeb_Click);
            //设置
            UserTopControl.formSet_Click += new UserTopControl.FormSet(formTop_formSet_Click);
            //最小化
            UserTopControl.formMin_Click += new UserTopControl.FormMin(formTop_formMin_Click);
            //最大化
            UserTopControl.formMax_Click += new UserTopControl.FormMax(formTop_formMax_Click);
            // Hover enter and leave on the header's maximize picture let the form swap its image
            // according to the current WindowState.
            UserTopControl.pictureBox_MaxEnter += new UserTopControl.PictureBox_MaxEnter(UserTopControl_pictureBox_MaxEnter);
            UserTopControl.pictureBox_MaxLeave += new UserTopControl.PictureBox_MaxLeave(UserTopControl_pictureBox_MaxLeave);
            //关闭
            UserTopControl.formExit_Click += new UserTopControl.FormExit(formTop_formExit_Click);
            //移动窗体
            UserTopControl.formMouseDown_Click += new UserTopControl.FormMouseDown(formTop_formMouseDown_Click);
            //移动窗体
            UserTopControl.formMouseMove_Click += new UserTopControl.FormMouseMove(formTop_formMouseMove_Click);
            //移动结束窗体
            UserTopControl.formMouseUp_Click += new UserTopControl.FormMouseUp(formTop_FormMouseUp_Click);

            //右侧打开登钻页
            UserRightControl.openDzgShow_Click += new UserRightControl.OpenDzgShow(UserRightControl_openDzgShow_Click);
            //首页课程 增加课程
            UserHomeControl.pBoxAdd_Click += new UserHomeControl.PBoxAdd_Click(UserHomeControl_pBoxAdd_Click);
            //删除课程
            UserHomeControl.pBoxDelete_Click += new UserHomeControl.PBoxDelete_Click(UserHomeControl_pBoxDelete_Click);
            //播放课程
            UserHomeControl.pBoxPlay_Click += new UserHomeControl.PBoxPlay_Click(UserHomeControl_pBoxPlay_Click);
            // Clicking the label of a home-page course starts play the same way as clicking its
            // picture.
            UserHomeControl.lblPlay_Click += new UserHomeControl.LblPlay_Click(UserHomeControl_lblPlay_Click);
            //更新课程
            UserMyCourseControl.labelUpdate_Click += new UserMyCourseControl.LabelUpdate_Click(UserMyCourseControl_labelUpdate_Click);
            //删除课程
            UserMyCourseControl.labelCancel_Click += new UserMyCourseControl.LabelCancel_Click(UserMyCourseControl_labelCancel_Click);
            // The bottom control's home request rebuilds whatever tab is selected now.
            UserBottomControl.getUserHome_Click += new UserBottomControl.GetUserHome(UserBottomControl_getUserHome_Click);
            //语文课程界面 单击图片
            UserPageControl.pbChinese_Click += new UserPageControl.PBoxChinese_Click(UserPageControl_pbChinese_Click);
            // Lets the header request a rebuild of the right-hand panel.
            UserTopControl.getUserRight += new UserTopControl.GetUserRight(UserTopControl_getUserRight);
        }

        /// <summary>
        /// Controls.Clear removes formRight's children without disposing them, and a new
        /// UserRightControl is then added, so the right panel restarts from a fresh instance.
        /// </summary>
        private void UserTopControl_getUserRight(object sender, EventArgs e)
        {
            formRight.Controls.Clear();
            UserRightControl control = new UserRightControl();
            formRight.Controls.Add(control);
        }
        /// <summary>
        /// 打开登钻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserRightControl_openDzgShow_Click(object sender, EventArgs e)
        {
            // Shows the Dzg page like the fallback branch of GetTabControl, but without disposing
            // an earlier page or forcing a collection. SelectTab is reset to 0, so later rebuilds
            // from resizing, dragging or the footer keep showing this page.
            pbCourseT.Visible = false;
            panelUrl.Visible = false;
            pbLeft.BackColor = Color.FromArgb(249, 250, 251);
            pbLeft.Visible = true;
            UserTopControl.SelectTab = 0;
            formTable.Controls.Clear();
            // The page takes formTable's width and height at the moment it is created.
            UserDzgControl control = new UserDzgControl(formTable.Width, formTable.Height);
            formTable.Controls.Add(control);
        }
        /// <summary>
        /// Opens a modal course window chosen by the clicked picture box's name and by
        /// UserPageControl.SelTab. With SelTab 1, pbChinese1a and pbChinese6b open FormCourse2 and
        /// FormCourse4 without a key, and the other ten names open FormCourse with a fixed key.
        /// With any other SelTab every name opens FormCourse5. A name outside the twelve handled
        /// ones does nothing.
        /// </summary>
        private void UserPageControl_pbChinese_Click(object sender, MouseEventArgs e)
        {
            // The cast assumes only picture boxes raise this event; any other sender throws
            // InvalidCastException.
            PictureBox pbox = (PictureBox)sender;
            if (UserPageControl.SelTab == 1)
            {
                if (pbox.Name == "pbChinese1a")
                {
                    FormCourse2 form = new FormCourse2();
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese1b")
                {
                    FormCourse form = new FormCourse("s1201b");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese2a")
                {
                    FormCourse form = new FormCourse("s1202a");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese2b")
                {
                    FormCourse form = new FormCourse("s1202b");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese3a")
                {
                    FormCourse form = new FormCourse("s1203a");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese3b")
                {
                    FormCourse form = new FormCourse("s1203b");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese4a")
                {
                    FormCourse form = new FormCourse("s1204a");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese4b")
                {
                    FormCourse form = new FormCourse("s1204b");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese5a")
                {
                    FormCourse form = new FormCourse("s1205a");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese5b")
                {
                    FormCourse form = new FormCourse("s1205b");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese6a")
                {
                    FormCourse form = new FormCourse("s1206a");
                    form.ShowDialog();
                    return;
                }
                else if (pbox.Name == "pbChinese6b")
                {
                    FormCourse4 form = new FormCourse4();
                    form.ShowDialog();
                    return;
                }
            }
            else
            {
                // Same twelve names, each mapped to FormCourse5 with its own key: pbChinese3b
                // gives s2203b here, against s1203b in the branch above.
                if (pbox.Name == "pbChinese1a")
                {
                    FormCourse5 form = new FormCourse5("s2201a");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese1b")
                {
                    FormCourse5 form = new FormCourse5("s2201b");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese2a")
                {
                    FormCourse5 form = new FormCourse5("s2202a");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese2b")
                {
                    FormCourse5 form = new FormCourse5("s2202b");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese3a")
                {
                    FormCourse5 form = new FormCourse5("s2203a");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese3b")
                {
                    FormCourse5 form = new FormCourse5("s2203b");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese4a")
                {
                    FormCourse5 form = new FormCourse5("s2204a");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese4b")
                {
                    FormCourse5 form = new FormCourse5("s2204b");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese5a")
                {
                    FormCourse5 form = new FormCourse5("s2205a");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese5b")
                {
                    FormCourse5 form = new FormCourse5("s2205b");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese6a")
                {
                    FormCourse5 form = new FormCourse5("s2206a");
                    form.ShowDialog();
                    return;
                }
                else if(pbox.Name=="pbChinese6b")
                {
                    FormCourse5 form = new FormCourse5("s2206b");
                    form.ShowDialog();
                    return;
                }
            }
        }
        /// <summary>
        /// Sends the footer's home request to the page of the tab that is selected now.
        /// </summary>
        private void UserBottomControl_getUserHome_Click(object sender, EventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// Only a left click goes on. FormZenretro is shown modally first, and play starts only
        /// when it returns OK. The picture box's Name is passed as the course ID, so home-page
        /// boxes must carry their course IDs as names.
        /// </summary>
        private void UserHomeControl_pBoxPlay_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox pbox = (PictureBox)sender;
                FormZenretro frm = new FormZenretro();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Play(pbox.Name);
                }
            }
        }
        /// <summary>
        /// Label version of the picture-box handler: the same left-button check and FormZenretro
        /// gate, with the label's Name used as the course ID.
        /// </summary>
        private void UserHomeControl_lblPlay_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Label lbl = (Label)sender;
                FormZenretro frm = new FormZenretro();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Play(lbl.Name);
                }
            }
        }

        /// <summary>
        /// 本机播放
        /// </summary>
        /// <param name="courseID"></param>
        public void Play(string courseID)
        {
            // courseid keeps the original ID for the disc path and for the prefix tests, while
            // courseID is rewritten with each variant that is compared against the disc.
            string courseid = courseID;
            // The lookup and the message are built before the try. If the lookup returns null,
            // reading CourseName throws here and reaches the caller instead of the handlers below.
            CourseModel courseModel = CourseBLL.GetCourseByID(courseID);
            string strMessage = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                // The disc matches when UserBottomControl.strs[0] equals the course ID or one of
                // its prefix-swapped variants. A null strs means there is no disc data, so IsPlay
                // stays false.
                bool IsPlay = false;
                if (UserBottomControl.strs != null)
                {
                    //8位课程盘
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        // On an exact match courseid is emptied, so the play path below becomes
                        // the drive root plus start.swf. A match on a variant keeps the original
                        // ID as the folder name.
                        IsPlay = true;
                        courseid = "";
                    }
                    else
                    {
                        // Substring(2, 3) keeps the three characters after the two-character
                        // prefix, so 12301 becomes 14301, and each later variant reuses those
                        // three characters from the rewritten value. An ID shorter than five
                        // characters makes Substring throw, and the general catch below reports
                        // it.
                        if (courseid.Substring(0, 2) == "12" || courseid.Substring(0, 2) == "42") 
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                            {
                                IsPlay = true;
                            }
                        }
                        else if (courseid.Substring(0, 2) == "22" || courseid.Substring(0, 2) == "52") 
                        {
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                            {
                                IsPlay = true;
                            }
                        }
                        // Second round for IDs still unmatched: prefix 12 or 22 tries 15 and then
                        // 16, so 12301 is compared as 12301, 14301, 15301 and 16301 in that order.
                        if (!IsPlay)
                        {
                            if (courseid.Substring(0, 2) == "12" || courseid.Substring(0, 2) == "22") {
                                courseID = "15" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    IsPlay = true;
                                }
                                else
                                {
                                    courseID = "16" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseID)
                                    {
                                        IsPlay = true;
                                    }
                                }
                            }
                            else if (courseid.Substring(0, 2) == "12" || courseid.Substring(0, 2) == "22"||courseid.Substring(0,2)=="32")
                            {
                                courseID = "16" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    IsPlay = true;
                                }
                            }
                        }
                    }
                }
                // Disc play hides this form while the modal player runs and shows it again
                // afterwards. The play path is UserBottomControl.drives plus courseid plus
                // start.swf.
                if (IsPlay)
                {
                    this.Visible = false;
                    courseModel.CoursePlay = UserBottomControl.drives + courseid + "\\start.swf";
                    FormPlay form = new FormPlay(courseModel, 1);
                    form.ShowDialog();
                    this.Visible = true;
                }
                else
                {
                    // Without a disc match the stored CoursePlay path is used if it is not empty;
                    // otherwise the user is asked to insert the course disc.
                    if (courseModel.CoursePlay != "")
                    {
                        this.Visible = false;
                        FormPlay form = new FormPlay(courseModel, 1);
                        form.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        FormMessage frmm = new FormMessage(strMessage, "确定", "", 1);
                        frmm.ShowDialog();
                    }
                }
            }
            catch (NullReferenceException e)
            {
                // A NullReferenceException shows the insert-disc prompt and writes the exception
                // text to log.txt in the startup folder. FileMode.Create overwrites the file, so
                // only the latest error is kept.
                FormMessage frmm = new FormMessage(strMessage, "确定", "", 1);
                frmm.ShowDialog();

                byte[] array = System.Text.Encoding.UTF8.GetBytes(e.ToString());
                FileStream outputStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
                outputStream.Write(array, 0, array.Length);
                outputStream.Dispose();
                outputStream.Close();
            }
            catch (Exception ec)
            {
                // Any other exception shows the missing-player message. Choosing OK opens the
                // download page in the default browser, and the error is then logged the same way.
                strMessage = "您的系统可能缺少flash 播放器，请下载安装。";
                FormMessage frm = new FormMessage(strMessage, "确定", "", 1);
                DialogResult dr = frm.ShowDialog();
                //跳转到flash 下载页面
                if (dr == DialogResult.OK)
                {
                    System.Diagnostics.Process.Start("http://pt.platform.example/flashplayer.aspx");
                }
                byte[] array = System.Text.Encoding.UTF8.GetBytes(ec.ToString());
                FileStream outputStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
                outputStream.Write(array, 0, array.Length);
                outputStream.Dispose();
                outputStream.Close();
            }
        }
        /// <summary>
        /// 本机播放
        /// </summary>
        /// <param name="courseID"></param>
        public void Play2(string courseID)
        {
            // Same disc matching as Play. The stored-path fallback and the messages pass 2 instead
            // of 1 to FormPlay and FormMessage, while a disc match still passes 1. Here the
            // second-round else branch tests only the 32 prefix.
            string courseid = courseID;
            CourseModel courseModel = CourseBLL.GetCourseByID(courseID);
            string strMessage = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                bool IsPlay = false;
                if (UserBottomControl.strs != null)
                {
                    //8位课程盘
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        IsPlay = true;
                        courseid = "";
                    }
                    else
                    {
                        if (courseid.Substring(0, 2) == "12" || courseid.Substring(0, 2) == "42") 
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                            {
                                IsPlay = true;
                            }
                        }
                        else if (courseid.Substring(0, 2) == "22" || courseid.Substring(0, 2) == "52") 
                        {
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                            {
                                IsPlay = true;
                            }
                        }
                        if (!IsPlay)
                        {
                            if (courseid.Substring(0, 2) == "12" || courseid.Substring(0, 2) == "22")
                            {
                                courseID = "15" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    IsPlay = true;
                                }
                                else
                                {
                                    courseID = "16" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseID)
                                    {
                                        IsPlay = true;
                                    }
                                }
                            }
                            else if(courseid.Substring(0,2)=="32")
                            {
                                courseID = "16" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    IsPlay = true;
                                }
                            }
                        }
                    }
                }
                if (IsPlay)
                {
                    this.Visible = false;
                    // As in Play, an exact match leaves courseid empty, so the path points at
                    // start.swf in the drive root.
                    courseModel.CoursePlay = UserBottomControl.drives + courseid + "\\start.swf";
                    FormPlay form = new FormPlay(courseModel, 1);
                    form.ShowDialog();
                    this.Visible = true;
                }
                else
                {
                    if (courseModel.CoursePlay != "")
                    {
                        this.Visible = false;
                        FormPlay form = new FormPlay(courseModel, 2);
                        form.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        FormMessage frmm = new FormMessage(strMessage, "确定", "", 2);
                        frmm.ShowDialog();
                    }
                }
            }
            catch (NullReferenceException e)
            {
                FormMessage frmm = new FormMessage(strMessage, "确定", "", 2);
                frmm.ShowDialog();

                // Errors go to the same log.txt and replace whatever Play or an earlier call wrote
                // there.
                byte[] array = System.Text.Encoding.UTF8.GetBytes(e.ToString());
                FileStream outputStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
                outputStream.Write(array, 0, array.Length);
                outputStream.Dispose();
                outputStream.Close();
            }
            catch (Exception ec)
            {
                strMessage = "您的系统可能缺少flash 播放器，请下载安装。";
                FormMessage frm = new FormMessage(strMessage, "确定", "", 2);
                DialogResult dr = frm.ShowDialog();
                //跳转到flash 下载页面
                if (dr == DialogResult.OK)
                {
                    System.Diagnostics.Process.Start("http://pt.platform.example/flashplayer.aspx");
                }
                byte[] array = System.Text.Encoding.UTF8.GetBytes(ec.ToString());
                FileStream outputStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
                outputStream.Write(array, 0, array.Length);
                outputStream.Dispose();
                outputStream.Close();
            }
        }
        /// <summary>
        /// 登录播放
        /// </summary>
        /// <param name="courseModel"></param>
        public void WebPlay(CourseModel courseModel)
        {
            // The insert-disc message is built before the try so every branch, and the outer
            // catch, can use it.
            string strMessage = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                // Pings a public host with a one-second timeout. Only a Success reply leads on to
                // login and the activation check. Ping.Send throws when the host cannot be
                // resolved or reached, and the outer catch turns that into a network-unavailable
                // message.
                System.Net.NetworkInformation.Ping objPingSender = new System.Net.NetworkInformation.Ping();
                //获得ping 到timeout的值,也就是单个的等待时间.
                System.Net.NetworkInformation.PingReply objPingReply = objPingSender.Send("www.baidu.com", 1000);
                if (objPingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    //打开登陆窗口
                    DialogResult dr = DialogResult.Cancel;
                    // FormLogin.model is null until a user logs in. In that case the login
                    // dialog's result decides what happens; otherwise the activation check runs at
                    // once.
                    if (FormLogin.model == null)
                    {
                        // IsShow stays true while the login dialog and any play it leads to are
                        // running, and is cleared at the end of this branch.
                        UserBottomControl.IsShow = true;
                        FormLogin form = new FormLogin(1);
                        dr = form.ShowDialog();
                        // Yes goes to disc play through GetCDPlay. OK means a login took place and
                        // leads to the activation check. Any other result does nothing.
                        if (dr == DialogResult.Yes)
                        {
                            GetCDPlay(courseModel);
                        }
                        else if (dr == DialogResult.OK)
                        {
                            if (FormLogin.model != null)
                            {
                                #region FormTop 显示昵称
                                ((Label)formTop.Controls.Find("lblUser", true)[0]).Text = "欢迎您," + FormLogin.model.UserLoginName.ToString() + "！";
                                ((Label)this.formTop.Controls.Find("lblLogin", true)[0]).Text = "退出";
                                string filePath = Application.StartupPath + "\\html\\users\\" + FormLogin.model.UserLoginName.ToString() + "_2.jpg";
                                if (File.Exists(filePath))
                                {
                                    ((PictureBox)formTop.Controls.Find("pbUser", true)[0]).ImageLocation = filePath;
                                }
                                #endregion
                            }
                            try
                            {
                                // UserBLL.GetUserCourseActivation decides whether this user may
                                // play the course. A false result shows nothing, and an exception
                                // shows the server-disconnected message.
                                bool IsPlay = UserBLL.GetUserCourseActivation(FormLogin.model.UserLoginName, courseModel.CourseID);
                                if (IsPlay)
                                {
                                    this.Visible = false;
                                    FormPlay formPlay = new FormPlay(courseModel, 2);
                                    formPlay.ShowDialog();
                                    this.Visible = true;
                                }
                            }
                            catch
                            {
                                FormMessage frmm = new FormMessage("与服务器连接已断开，请播打技术支持电话：0000－00000000", "确定", "", 1);
                                frmm.ShowDialog();
                            }
                        }
                        UserBottomControl.IsShow = false;
                    }
                    else
                    {

                        try
                        {
                            // Already logged in: a true activation result plays the course in mode
                            // 2, with this form hidden until the player closes.
                            bool IsPlay = UserBLL.GetUserCourseActivation(FormLogin.model.UserLoginName, courseModel.CourseID);
                            if (IsPlay)
                            {
                                this.Visible = false;
                                FormPlay form = new FormPlay(courseModel, 2);
                                form.ShowDialog();
                                this.Visible = true;
                            }
                            else
                            {
                                UserBottomControl.IsShow = true;
                                UserBottomControl.IsShow = false;
                            }
                        }
                        catch
                        {
                            FormMessage frmm = new FormMessage("与服务器连接已断开，请播打技术支持电话：0000－00000000", "确定", "", 1);
                            frmm.ShowDialog();
                        }
                    }
                }
                else
                {
                    // A reply whose status is not Success ends here with the insert-disc prompt;
                    // no exception is involved.
                    FormMessage frmm = new FormMessage(strMessage, "确定", "", 1);
                    frmm.ShowDialog();
                }
            }
            catch
            {
                FormMessage frmm = new FormMessage("网络连接不可用," + strMessage, "确定", "", 1);
                frmm.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// 本地点播 验证光盘
        /// </summary>
        /// <param name="courseModel">课程</param>
        private void GetCDPlay(CourseModel courseModel)
        {
            // Disc play chosen from the login dialog. It needs UserBottomControl.strs[0] to equal
            // the course ID exactly and strs[1] to be "1", with none of the prefix variants Play
            // accepts. Anything else asks for disc one of the course.
            try
            {
                string strMessage = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "学习光盘CD1！";
                if (UserBottomControl.strs != null)
                {
                    // strs needs at least two entries here; fewer makes the index throw, and the
                    // catch reports it as a player error, as it does for a failure inside the
                    // player.
                    if (UserBottomControl.strs[0].ToString() == courseModel.CourseID && UserBottomControl.strs[1].ToString() == "1")
                    {
                        this.Visible = false;
                        FormPlay form = new FormPlay(courseModel, 1);
                        form.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        FormMessage frmm = new FormMessage(strMessage, "确定", "", 1);
                        frmm.ShowDialog();
                        return;
                    }
                }
                else
                {
                    FormMessage frmm = new FormMessage(strMessage, "确定", "", 1);
                    frmm.ShowDialog();
                    return;
                }
            }
            catch
            {
                FormMessage frmm = new FormMessage("播放器错误", "确定", "", 1);
                frmm.ShowDialog();
                return;
            }
        }
        /// <summary>
        /// 首页增加课程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserHomeControl_pBoxAdd_Click(object sender, MouseEventArgs e)
        {
            // Left click only. After FormZenretro returns OK, addcourse reports whether the
            // inserted disc's course is there.
            if (e.Button == MouseButtons.Left)
            {
                FormZenretro frm = new FormZenretro();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    addcourse();
                }
            }
        }
        public void addcourse()
        {
            // Only chooses which message to show; nothing is stored here. A disc must be present
            // (directoryType set and strs[0] not null) and its course record must not have
            // CourseType "false"; in every other case the user is asked to insert a course disc.
            if (UserBottomControl.directoryType)
            {
                if (UserBottomControl.strs != null && UserBottomControl.strs[0] != null)
                {
                    CourseModel courseModel = CourseBLL.GetCourseByID(UserBottomControl.strs[0]);
                    if ("false" == courseModel.CourseType)
                    {
                        FormMessage strFM = new FormMessage("请插入要学习的课程盘！", "确定", "", 1);
                        strFM.ShowDialog();
                        return;
                    }
                    else
                    {
                        // The confirmation uses the name from UserBottomControl.courseModel, not
                        // from the record just looked up with strs[0].
                        string str = UserBottomControl.courseModel.CourseName + " 已经增加！";
                        FormMessage strFM = new FormMessage(str, "确定", "", 1);
                        strFM.ShowDialog();
                        return;
                    }
                }
                else
                {
                    FormMessage strFM = new FormMessage("请插入要学习的课程盘！", "确定", "", 1);
                    strFM.ShowDialog();
                    return;
                }
            }
            else
            {
                FormMessage strFM = new FormMessage("请插入要学习的课程盘！", "确定", "", 1);
                strFM.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// 首页删除课程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserHomeControl_pBoxDelete_Click(object sender, MouseEventArgs e)
        {
            // Left click only. The confirmation text comes from the picture box's Tag and the
            // course ID from its Name. On OK the course is saved with an empty play path, the
            // current time and CourseType "false", the value addcourse treats as not added, and
            // the current tab is rebuilt to show the change.
            if (e.Button == MouseButtons.Left)
            {
                PictureBox pbox = (PictureBox)sender;
                FormMessage frm = new FormMessage(pbox.Tag.ToString(), "确定", "取消", 1);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    CourseModel courseModel = new CourseModel();
                    courseModel.CourseID = pbox.Name;
                    courseModel.CoursePlay = "";
                    // The time is stored as a sortable year-month-day, 24-hour time string.
                    courseModel.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    courseModel.CourseType = "false";
                    CourseBLL.UpdateCourseType(courseModel, 0);
                    this.GetTabControl(UserTopControl.SelectTab);
                }
            }

        }

        /// <summary>
        /// 首页我的课程 更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserMyCourseControl_labelUpdate_Click(object sender, MouseEventArgs e)
        {
            // Left click only; the label's Name is the course ID passed to
            // CourseBLL.GetCourseByID.
            if (e.Button == MouseButtons.Left)
            {
                Label lbl = (Label)sender;
                CourseBLL.GetCourseByID(lbl.Name);
                UserBottomControl.IsShow = true;
                UserBottomControl.IsShow = false;
            }
        }
        /// <summary>
        /// 首页我的课程 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserMyCourseControl_labelCancel_Click(object sender, MouseEventArgs e)
        {
            // Same deletion as the home-page picture box, but the label's Tag gives the
            // confirmation text and FormMessage gets mode 2.
            if (e.Button == MouseButtons.Left)
            {
                Label lbl = (Label)sender;
                FormMessage frm = new FormMessage(lbl.Tag.ToString(), "确定", "取消", 2);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    CourseModel courseModel = new CourseModel();
                    courseModel.CourseID = lbl.Name;
                    courseModel.CoursePlay = "";
                    courseModel.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    courseModel.CourseType = "false";
                    CourseBLL.UpdateCourseType(courseModel, 0);
                    this.GetTabControl(UserTopControl.SelectTab);
                }
            }
        }
        /// <summary>
        /// File where the news thread keeps the latest message XML, in a ZalneRia folder under the
        /// roaming application-data folder.
        /// </summary>
        string newMsgsPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\ZalneRia\\NewMsgs.xml";
        /// <summary>
        /// A single Process object, started again by the news thread for each new message;
        /// FormClosing kills processes by that executable's name.
        /// </summary>
        Process pNews = new Process();
        /// <summary>
        /// Settings XML read once when the form is created. Load, the exit handler and the version
        /// thread parse this copy, while Shown reads a fresh one.
        /// </summary>
        private string xml = SqlHelper.GetXml();
        /// <summary>
        /// Pending size built up during a mouse resize and applied on mouse-up; these start values
        /// are replaced once an edge drag passes the minimum.
        /// </summary>
        int SizeX = 900;
        int SizeY = 722;
        public FormPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lower limits for mouse resizing: a drag counts only when the new width or height would
        /// be larger than these, in line with the MinimumSize set in the designer.
        /// </summary>
        public static int NormalWidth = 902;
        public static int NormalHeight = 722;
        /// <summary>
        /// Set once by the static constructor from the primary screen's working area.
        /// </summary>
        public static int MaxWidth;
        public static int MaxHeight;
        /// <summary>
        /// Time of the newest news message saved so far. It starts at DateTime.MinValue, so the
        /// first message that parses counts as new.
        /// </summary>
        private DateTime newMsgsDate;
        /// <summary>
        /// Runs once before the first FormPage is used, so later changes to the screen size are not
        /// picked up.
        /// </summary>
        static FormPage()
        {
            MaxWidth = Screen.PrimaryScreen.WorkingArea.Width;
            MaxHeight = Screen.PrimaryScreen.WorkingArea.Height;
        }

        private void FormPage_Load(object sender, EventArgs e)
        {
            // Reads the full-screen setting from the second child of the fifth child under
            // Platform. "true" maximizes the borderless form within the primary working area and
            // stores Maximized in setWindow for restoring from the tray. The empty catch swallows
            // any failure in this block, and the form then keeps its designer size.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                string isFullScreen = doc.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(1).InnerXml;
                if (isFullScreen == "true")
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    this.WindowState = FormWindowState.Maximized;
                    setWindow = FormWindowState.Maximized;
                    pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.topMax;
                }
            }
            catch
            {
            }
            // Order matters: the images must load before any hover, the events must be wired
            // before the first page is built, and the first page comes from the static SelectTab.
            SetImageList();
            SetFormTopClick();
            GetTabControl(UserTopControl.SelectTab);
            // The news poller is a background thread, so it does not keep the process alive after
            // the message loop ends.
            Thread thrNews = new Thread(new ThreadStart(ZenretroNews));
            thrNews.IsBackground = true;
            thrNews.Start();
        }
        #region 拖动窗体改变大小
        //鼠标点击时的位置
        private Point p, p1;
        //设置窗体的左边与顶边
        private int MouseX, MouseY;
        //判断、设置鼠标的状态
        private EnumMousePointPosition m_MousePointPosition;
        //枚举
        private enum EnumMousePointPosition
        {
            /// <summary>
            /// MouseSizeNone and MouseDrag both mean moving the form; the other values name the
            /// edge or corner being dragged.
            /// </summary>
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            MouseDrag
        }
        /// <summary>
        /// Sorts a point in client coordinates by a Band-wide strip (10 pixels) along each edge,
        /// and corners take precedence over edges. On a 902 by 722 form, (895, 5) has X above 892
        /// and Y below 10 and gives MouseSizeTopRight; (400, 300) lies in no strip and gives
        /// MouseDrag.
        /// </summary>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            
            if ((e.X >= -Band || e.X <= size.Width) && (e.Y >= -Band || e.Y <= size.Height))
            {
                if (e.X < Band)
                {
                    if (e.Y < Band)
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    else
                    {
                        // -Band + size.Height is where the bottom strip starts: 712 for a height
                        // of 722.
                        if (e.Y > -Band + size.Height)
                        {
                            return EnumMousePointPosition.MouseSizeBottomLeft;
                        }
                        else
                        {
                            return EnumMousePointPosition.MouseSizeLeft;
                        }
                    }
                }
                else
                {
                    if (e.X > -Band + size.Width)
                    {
                        if (e.Y < Band)
                        {
                            return EnumMousePointPosition.MouseSizeTopRight;
                        }
                        else
                        {
                            if (e.Y > -Band + size.Height)
                            {
                                return EnumMousePointPosition.MouseSizeBottomRight;
                            }
                            else
                            {
                                return EnumMousePointPosition.MouseSizeRight;
                            }
                        }
                    }
                    else
                    {
                        if (e.Y < Band)
                        {
                            return EnumMousePointPosition.MouseSizeTop;
                        }
                        else
                        {
                            if (e.Y > -Band + size.Height)
                            {
                                return EnumMousePointPosition.MouseSizeBottom;
                            }
                            else
                            {
                                return EnumMousePointPosition.MouseDrag;
                            }
                        }
                    }
                }
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }
        /// <summary>
        /// Stores the press point. MouseMove measures every later offset from p, so p is not
        /// updated while the button is held. The header's mouse-down handler writes the same field.
        /// </summary>
        private void FormPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
                p1 = e.Location;
            }
        }
        /// <summary>
        /// With no button held, the zone under the cursor is classified and the cursor shape set.
        /// The zone found last stays in force for the whole drag.
        /// </summary>
        private void FormPage_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is held nothing moves yet: MouseX/MouseY and SizeX/SizeY
            // collect the target location and size, and FormPage_MouseUp applies them. The form
            // does not change during the drag, so e minus p is the total offset since the press.
            if (e.Button == MouseButtons.Left)
            {
                //为鼠标状态赋值
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        MouseX = this.Left + e.X - p.X;
                        MouseY = this.Top + e.Y - p.Y;
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        MouseX = this.Left + e.X - p.X;
                        MouseY = this.Top + e.Y - p.Y;
                        break;

                    // Dragging the top edge up 50 pixels from a height of 722 gives SizeY 772 and
                    // moves the top up 50, so the bottom stays put. A new height of 722 or less is
                    // ignored and the earlier values stay.
                    case EnumMousePointPosition.MouseSizeTop:
                        if (this.Height + (p.Y - e.Y) > NormalHeight)
                        {
                            MouseX = this.Left;
                            MouseY = this.Top + e.Y - p.Y;
                            SizeX = this.Width;
                            SizeY = this.Height + (p.Y - e.Y);
                        }
                        break;

                    case EnumMousePointPosition.MouseSizeBottom:
                        if (this.Height + (e.Y - p.Y) > NormalHeight)
                        {
                            MouseX = this.Left;
                            MouseY = this.Top;
                            SizeX = this.Width;
                            SizeY = this.Height + (e.Y - p.Y);
                        }
                        break;

                    // Left edge: the width grows by the distance moved left and the left side
                    // follows the cursor, so the right edge stays still.
                    case EnumMousePointPosition.MouseSizeLeft:
                        if (this.Width + (p.X - e.X) > NormalWidth)
                        {
                            MouseX = this.Left + (e.X - p.X);
                            MouseY = this.Top;
                            SizeX = this.Width + (p.X - e.X);
                            SizeY = this.Height;
                        }
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        if (this.Width + (e.X - p.X) > NormalWidth)
                        {
                            MouseX = this.Left;
                            MouseY = this.Top;
                            SizeX = this.Width + (e.X - p.X);
                            SizeY = this.Height;
                        }
                        break;

                    // Corners test width and height separately, so one axis can change while the
                    // other is held at its limit; an axis that fails its test keeps its earlier
                    // values.
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        if (this.Width + (p.X - e.X) > NormalWidth)
                        {
                            MouseX = this.Left + (e.X - p.X);
                            SizeX = this.Width + (p.X - e.X);
                        }
                        if (this.Height + (p.Y - e.Y) > NormalHeight)
                        {
                            MouseY = this.Top + (e.Y - p.Y);
                            SizeY = this.Height + (p.Y - e.Y);
                        }
                        break;

                    case EnumMousePointPosition.MouseSizeTopRight:
                        if (this.Width + (e.X - p.X) > NormalWidth)
                        {
                            MouseX = this.Left;
                            SizeX = this.Width + (e.X - p.X);
                        }
                        if (this.Height + (p.Y - e.Y) > NormalHeight)
                        {
                            MouseY = this.Top + (e.Y - p.Y);
                            SizeY = this.Height + (p.Y - e.Y);
                        }
                        break;

                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        if (this.Width + (p.X - e.X) > NormalWidth)
                        {
                            MouseX = this.Left + (e.X - p.X);
                            SizeX = this.Width + (p.X - e.X);
                        }
                        if (this.Height + (e.Y - p.Y) > NormalHeight)
                        {
                            MouseY = this.Top;
                            SizeY = this.Height + (e.Y - p.Y);
                        }
                        break;

                    case EnumMousePointPosition.MouseSizeBottomRight:
                        if (this.Width + (e.X - p.X) > NormalWidth)
                        {
                            MouseX = this.Left;
                            SizeX = this.Width + (e.X - p.X);
                        }
                        if (this.Height + (e.Y - p.Y) > NormalHeight)
                        {
                            MouseY = this.Top;
                            SizeY = this.Height + (e.Y - p.Y);
                        }
                        break;
                }
            }
            else
            {
                //为窗体赋值
                this.m_MousePointPosition = this.MousePointPosition(this.Size, e);
                // Cursor shapes: arrows for the move zones, north-south for top and bottom,
                // west-east for the sides, and the matching diagonal for each corner.
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        this.Cursor = Cursors.Arrow;
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        this.Cursor = Cursors.Arrow;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                }
            }
        }
        /// <summary>
        /// Applies the collected drag when the left button is released. A location of (0, 0) is
        /// treated as no move. The size is set from SizeX/SizeY even after a plain click, and these
        /// fields keep the previous drag's values; MinimumSize raises any smaller value to 902 by
        /// 722. The page is then rebuilt at the new size.
        /// </summary>
        private void FormPage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MouseX != 0 || MouseY != 0)
                {
		            this.Location = new Point(MouseX, MouseY);
		        }
		        this.Cursor = Cursors.Arrow;
		        this.Size = new Size(SizeX, SizeY);
                m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
                GetTabControl(UserTopControl.SelectTab);
            }
        }
        #endregion
        /// <summary>
        /// 分别表示 首页界面，个人中心界面，课程目录，资源界面，帮助界面
        /// </summary>
        /// <param name="TabIndex"></param>
        public void GetTabControl(int TabIndex)
        {
            // Each call removes the current page from formTable and builds a new one sized to it:
            // 1 home, 2 personal center, 3 course catalog, 4 platform page, 5 help, any other
            // value the Dzg page. The previous instance of the same kind is disposed before its
            // replacement; pages of other kinds are only removed by Controls.Clear. pbLeft is
            // shown with a colour per page, except on the home page, where pbCourseT takes its
            // place.
            pbLeft.Visible = true;
            pbCourseT.Visible = false;
            panelUrl.Visible = false;
            formTable.Controls.Clear();
            if (TabIndex == 1)
            {
                pbLeft.Visible = false;
                pbCourseT.Visible = true;
                if (userHome != null)
                {
                    userHome.Dispose();
                }
                // The home page reopens on its static selectTab, so its inner tab survives the
                // rebuild.
                userHome = new UserHomeControl(formTable.Width, formTable.Height, UserHomeControl.selectTab);
                formTable.Controls.Add(userHome);
            }
            else if (TabIndex == 2)
            {
                pbLeft.BackColor = Color.FromArgb(252, 236, 235);
                if (userIndividualCenter != null)
                {
                    userIndividualCenter.Dispose();
                }
                // The center page receives this form together with its static CenterTab.
                userIndividualCenter = new UserIndividualCenterControl(this, UserIndividualCenterControl.CenterTab, formTable.Width, formTable.Height);
                formTable.Controls.Add(userIndividualCenter);
            }
            else if (TabIndex == 3)
            {
                pbLeft.BackColor = Color.FromArgb(252, 229, 235);
                if (userCourseCatalog != null)
                {
                    userCourseCatalog.Dispose();
                }
                userCourseCatalog = new UserCourseCatalogControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(userCourseCatalog);
            }
            else if (TabIndex == 4)
            {
                pbLeft.BackColor = Color.FromArgb(255, 255, 255);
                if (userPage != null)
                {
                    userPage.Dispose();
                }
                userPage = new UserPageControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(userPage);
            }
            else if (TabIndex == 5)
            {
                pbLeft.BackColor = Color.FromArgb(244, 247, 248);
                if (userHelp != null)
                {
                    userHelp.Dispose();
                }
                userHelp = new UserHelpControl(formTable.Width, formTable.Height, UserHelpControl.SelectTab);
                formTable.Controls.Add(userHelp);
            }
            else
            {
                pbCourseT.Visible = false;
                panelUrl.Visible = false;
                //转码登钻页
                pbLeft.BackColor = Color.FromArgb(249, 250, 251);
                pbLeft.Visible = true;
                // Any unknown index, 0 included, is set back to 0 so later rebuilds land on this
                // page again.
                UserTopControl.SelectTab = 0;
                formTable.Controls.Clear();
                UserDzgControl control = new UserDzgControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(control);
            }
            // Runs after every rebuild, each SizeChanged included, and blocks the UI thread until
            // pending finalizers have run.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// 平台页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_addPageControl_Click(object sender, MouseEventArgs e)
        {
            // All five header tab handlers rebuild from UserTopControl.SelectTab as it stands when
            // the event arrives.
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// 个人中心页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_addCenterControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// 课程目录页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_addCourseControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// 平台资源页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_addResourceControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// 帮助中心页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_addHelpControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// 取得网址或下载代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UserTopControl_getSetUpOrWeb_Click(object sender, EventArgs e)
        {
            // Hides the link panel whenever the header's download-or-site event fires.
            panelUrl.Visible = false;
        }
        /// <summary>
        /// 选201网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_formWeb_Click(object sender, EventArgs e)
        {
            // Toggles the panel with the six site pictures.
            panelUrl.Visible = panelUrl.Visible ? false : true;
        }
        /// <summary>
        /// 打开设置窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_formSet_Click(object sender, EventArgs e)
        {
            panelUrl.Visible = false;
            // FormSetUp is modal; the main form waits here until it closes.
            FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
        }
        /// <summary>
        /// 窗体最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formTop_formMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        void UserTopControl_pictureBox_MaxEnter(object sender, EventArgs e)
        {
            // Keeps the hovered maximize picture in pMaxBox. Entering shows the highlighted
            // maximize image while the window is Normal and the highlighted restore image
            // otherwise.
            pMaxBox = (PictureBox)sender;
            if (this.WindowState == FormWindowState.Normal)
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.topMaxEnter;
            }
            else
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.topNormalEnter;
            }
        }
        void UserTopControl_pictureBox_MaxLeave(object sender, EventArgs e)
        {
            // Leaving puts back the plain image for the same window state.
            pMaxBox = (PictureBox)sender;
            if (this.WindowState == FormWindowState.Normal)
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.topMax;
            }
            else
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.topNormal;
            }
        }
        /// <summary>
        /// 窗体最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formTop_formMax_Click(object sender, EventArgs e)
        {
            // Toggles between Normal and Maximized. MaximumSize is set to the primary working area
            // first, so the maximized borderless window stays within it; restoring returns to the
            // earlier normal bounds.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_formExit_Click(object sender, EventArgs e)
        {
            // Reads the exit-prompt setting from the fourth child of the fifth Platform child.
            // "false" skips the question and uses that node's SetType attribute instead: "true"
            // exits the application, and anything else sends the window to the tray.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            string exitPrompt = doc.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml;
            if (exitPrompt == "false")
            {
                string isFormSet = ((XmlElement)doc.SelectSingleNode("Platform").ChildNodes.Item(4)).GetAttribute("SetType");
                if (isFormSet == "true")
                {
                    //退出，窗体
                    Application.Exit();
                }
                else
                {
                    //退出窗体，或最小化到系统托盘
                    this.Hide();
                    // Tray mode: the form is hidden, the tray icon shown with a balloon, and the
                    // current WindowState saved in setWindow before minimizing, so the tray
                    // handlers can restore it.
                    this.notifyIconZenretro.Visible = true;
                    this.notifyIconZenretro.ShowBalloonTip(30, "提示", "学习平台最小化", ToolTipIcon.Info);
                    this.setWindow = this.WindowState;
                    this.WindowState = FormWindowState.Minimized;
                }
            }
            else
            {
                // With prompting on, FormExit decides: Yes exits, No goes to the tray, and any
                // other result leaves the window as it is.
                FormExit formexit = new FormExit();
                DialogResult dr = formexit.ShowDialog();
                if (dr == DialogResult.Yes)
                {
                    //退出，窗体
                    Application.Exit();
                }
                else if (dr == DialogResult.No)
                {
                    //退出窗体，或最小化到系统托盘
                    this.Hide();
                    this.notifyIconZenretro.Visible = true;
                    this.notifyIconZenretro.ShowBalloonTip(30, "提示", "学习平台最小化", ToolTipIcon.Info);
                    this.setWindow = this.WindowState;
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }
        /// <summary>
        /// 窗体拖动 鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_formMouseDown_Click(object sender, MouseEventArgs e)
        {
            // Starts a header drag. It hides the link panel and stores the press point in the same
            // p that edge resizing uses.
            panelUrl.Visible = false;
            p = e.Location;
        }
        /// <summary>
        /// 窗体拖动 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formTop_formMouseMove_Click(object sender, MouseEventArgs e)
        {
            //跟随鼠标移动窗体
            if (e.Button == MouseButtons.Left)
            {
                // The header moves with the form, so the cursor keeps its place inside it, and e
                // minus p is the step since the last move without p being updated.
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }
        /// <summary>
        /// 窗体拖动 鼠标弹起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formTop_FormMouseUp_Click(object sender, MouseEventArgs e)
        {
            // Releasing with the new top above the top edge of the screen maximizes the window
            // instead of placing it there; otherwise the last offset is applied.
            if (this.Top + e.Y - p.Y < 0)
            {
                FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }
        /// <summary>
        /// 鼠标移到网址面板上时恢复箭头光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelUrl_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
        private void pbZenretro1_MouseEnter(object sender, EventArgs e)
        {
            // Hand cursor plus hover image imgList[0]; leaving puts back imgList[1].
            this.Cursor = Cursors.Hand;

            pbZenretro1.BackgroundImage = imgList[0];
        }
        private void pbZenretro1_MouseLeave(object sender, EventArgs e)
        {
            pbZenretro1.BackgroundImage = imgList[1];
        }
        private void pbZenretro1_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left click opens the site in the default browser through the shell and then
                // closes the link panel.
                System.Diagnostics.Process.Start("http://www.platform.example/shop/");
                this.panelUrl.Visible = false;
            }
        }
        private void pbZenretro2_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Second box: imgList[2] on enter, imgList[3] on leave.
            pbZenretro2.BackgroundImage = imgList[2];
        }
        private void pbZenretro2_MouseLeave(object sender, EventArgs e)
        {
            pbZenretro2.BackgroundImage = imgList[3];
        }
        private void pbZenretro2_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same pattern as the first box: open the page, then hide the panel.
                System.Diagnostics.Process.Start("http://www.platform.example/online/");
                this.panelUrl.Visible = false;
            }
        }
        private void pbZenretro3_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Third box uses imgList[4] and imgList[5].
            pbZenretro3.BackgroundImage = imgList[4];
        }
        private void pbZenretro3_MouseLeave(object sender, EventArgs e)
        {
            pbZenretro3.BackgroundImage = imgList[5];
        }
        private void pbZenretro3_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Process.Start("http://www.platform.example/education/");
                this.panelUrl.Visible = false;
            }
        }
        private void pbZenretro4_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Fourth box uses imgList[6] and imgList[7].
            pbZenretro4.BackgroundImage = imgList[6];
        }
        private void pbZenretro4_MouseLeave(object sender, EventArgs e)
        {
            pbZenretro4.BackgroundImage = imgList[7];
        }
        private void pbZenretro4_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Process.Start("http://www.platform.example/family/");
                this.panelUrl.Visible = false;
            }
        }
        private void pbZenretro5_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Fifth box uses imgList[8] and imgList[9].
            pbZenretro5.BackgroundImage = imgList[8];
        }
        private void pbZenretro5_MouseLeave(object sender, EventArgs e)
        {
            pbZenretro5.BackgroundImage = imgList[9];
        }
        private void pbZenretro5_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Process.Start("http://www.platform.example/resources/");
                this.panelUrl.Visible = false;
            }
        }
        private void pbZenretro6_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Sixth box uses imgList[10] and imgList[11], the last pair SetImageList provides.
            pbZenretro6.BackgroundImage = imgList[10];
        }
        private void pbZenretro6_MouseLeave(object sender, EventArgs e)
        {
            pbZenretro6.BackgroundImage = imgList[11];
        }
        private void pbZenretro6_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Process.Start("http://www.platform.example/distraction/");
                this.panelUrl.Visible = false;
            }
        }

        private void FormPage_SizeChanged(object sender, EventArgs e)
        {
            // Every size change, including maximize, restore and the mouse-up resize, rebuilds the
            // current page at the new formTable size.
            GetTabControl(UserTopControl.SelectTab);
        }
        private void FormPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the header's worker thread if there is one, then kills every running process
            // named ZenretroNews, the viewer the news thread starts.
            if (formTop.thrTop != null)
            {
                formTop.thrTop.Abort();
            }
            Process[] ps = Process.GetProcessesByName("ZenretroNews");
            foreach (Process p in ps)
            {
                p.Kill();
            }

            // bLogin and bCD are set on the header and footer before exiting; FormClosed and the
            // tray Exit set them too.
            formTop.bLogin = true;
            formBottom.bCD = true;
            //Application.Exit 自己关闭窗体时不再调用（Mono 下会无限递归）
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                System.Windows.Forms.Application.Exit();
            }
        }
        private void FormPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the close has finished and calls Application.Exit again, so every path
            // that closes this form ends the message loop.
            formTop.bLogin = true;
            formBottom.bCD = true;
            System.Windows.Forms.Application.Exit();
        }
        
        /// <summary>
        /// 托盘退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiExit_Click(object sender, EventArgs e)
        {
            // Tray Exit sets the same flags and then calls Application.Exit, which closes this
            // form and raises its closing events.
            formTop.bLogin = true;
            formBottom.bCD = true;
            System.Windows.Forms.Application.Exit();
        }
        /// <summary>
        /// 托盘显示系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiService_Click(object sender, EventArgs e)
        {
            // Settings can be opened from the tray while the main form is hidden.
            FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
        }
        /// <summary>
        /// 托盘显示窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiShow_Click(object sender, EventArgs e)
        {
            // Restores the WindowState saved when the form went to the tray, shows the form and
            // hides the tray icon; the icon's left-click handler does the same.
            this.WindowState = setWindow;
            this.Show();
            this.notifyIconZenretro.Visible = false;
        }
        private void notifyIconZenretro_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click restores; the right button opens the icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.WindowState = setWindow;
                this.Show();
                this.notifyIconZenretro.Visible = false;
            }
        }



        /// <summary>
        /// Static event raised from Shown when the startup message returns OK. Because it is
        /// static, its handlers stay attached across form instances.
        /// </summary>
        public static event PbLogin_Click pbLogin_Click;
        private void FormPage_Shown(object sender, EventArgs e)
        {
            // Reads a fresh copy of the settings instead of the field, so changes made since
            // construction are seen. The third child of the fifth Platform child turns the startup
            // message on.
            string xml = SqlHelper.GetXml();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            string showMsg = doc.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(2).InnerXml;
            if (showMsg == "true")
            {
                // The message appears only when no user is logged in; FormLogin.userLogin is read
                // directly and must not be null.
                if (FormLogin.userLogin.UserLogin == null)
                {
                    FormMsg formMsg = new FormMsg();
                    DialogResult dr = formMsg.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        if (pbLogin_Click != null)
                        {
                            pbLogin_Click(sender, e);
                        }
                    }
                }
            }
            // The version check starts on a background thread only after the window has been
            // shown.
            Thread thrVersion = new Thread(ZenretroVersion);
            thrVersion.IsBackground = true;
            thrVersion.Start();
        }

        private void ZenretroVersion()
        {
            // Runs on a background thread, and the empty catch swallows every error, so a failed
            // download or a malformed reply simply skips the update. The fourth Platform child
            // must parse as a boolean for the check to run at all.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                bool isZenretro = Convert.ToBoolean(doc.SelectSingleNode("Platform").ChildNodes.Item(3).InnerXml);
                if (isZenretro)
                {
                    // Whether a local ZenretroUpgrade.xml exists decides which of the two server
                    // manifests is fetched.
                    string path = Application.StartupPath+"\\ZenretroUpgrade.xml";
                    if (File.Exists(path))
                    {
                        path = "http://pt.platform.example//upload/xc/ZenretroUpgrade1.xml";
                    }
                    else
                    {
                        path = "http://pt.platform.example//upload/xc/ZenretroUpgrade.xml";
                    }
                    string html = SqlHelper.GetHtml(path);
                    // An empty string from SqlHelper.GetHtml is treated as no reply.
                    if (html != "")
                    {
                        doc.LoadXml(html);
                        string thisV = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        string serverV = ((System.Xml.XmlElement)doc.SelectSingleNode("PTVersion")).GetAttribute("VersionName");
                        if (new Version(thisV) < new Version(serverV))
                        {
                            FormMessage message = new FormMessage("智乐园学习平台检测到新版本，是否立即更新！", "立即更新", "否", 1);
                            DialogResult dr = message.ShowDialog();
                            if (dr == DialogResult.OK)
                            {
                                string exefile = Application.StartupPath+"\\ZalneRiaUpgrade.exe";
                                // On OK the upgrader starts and Environment.Exit ends this process
                                // at once, without raising the form's closing events.
                                Process.Start(exefile);
                                Environment.Exit(0);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loop flag of the news thread: set true when the thread starts and set false only by the
        /// thread itself.
        /// </summary>
        bool isNews;//线程循环读取
        private void ZenretroNews()
        {
            // Polls a randomly chosen mirror for the message XML. When its timestamp is newer than
            // the last one saved, it saves the file and starts the viewer, then sleeps ten
            // minutes. Empty replies are retried at once without sleeping, and any exception ends
            // the loop.
            isNews = true;
            int NewsNumber = 0;
            while (isNews)
            {
                try
                {
                    string[] url = { "http://pt.platform.example/Static/pt/ts/info.xml",
                                "http://www.platform.example/Static/pt/ts/info.xml",
                                "http://pt2.platform.example/Static/pt/ts/info.xml"};
                    Random rad = new Random();
                    // Each pass picks one of the three mirrors, so polls in a row may go to
                    // different servers.
                    int index = rad.Next(url.Length);
                    string newsHtml = SqlHelper.GetHtml(url[index]);
                    if (newsHtml != "")
                    {
                        // A reply of exactly #### is not parsed, but it still counts as a reply
                        // and leads to the ten-minute sleep.
                        if (newsHtml != "####")
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(newsHtml);
                            // The fifth child of Msgs is read as a count of whole seconds since
                            // 1970.
                            XmlNodeList nodelist = doc.SelectSingleNode("Msgs").ChildNodes;//搜取一级节点,得到的是一个XmlNodList对象
                            System.DateTime dt_1970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                            // Appending seven zeros multiplies by the 10,000,000 ticks in a
                            // second, so "90" becomes 900000000 ticks, a 90-second span added to
                            // the local base date. The round trip through a formatted string drops
                            // fractions of a second.
                            TimeSpan toNow = new TimeSpan(long.Parse(nodelist.Item(4).InnerText+"0000000"));
                            DateTime newModifyDate = Convert.ToDateTime(dt_1970.Add(toNow).ToString("yyyy-MM-dd HH:mm:ss"));
                            // Only a strictly newer time saves and launches. A repeat of the same
                            // message is ignored and does not reset the empty-reply count.
                            if (newModifyDate > newMsgsDate)
                            {
                                NewsNumber = 0;
                                byte[] array = System.Text.Encoding.UTF8.GetBytes(newsHtml);
                                // FileMode.Create replaces the saved file each time. If the
                                // ZalneRia folder does not exist the constructor throws, and the
                                // catch ends the polling.
                                FileStream outputStream = new FileStream(newMsgsPath, FileMode.Create, FileAccess.Write);
                                outputStream.Write(array, 0, array.Length);
                                outputStream.Dispose();
                                outputStream.Close();
                                newMsgsDate = newModifyDate;
                                // The same Process object is started again for every new message.
                                pNews.StartInfo.FileName = Application.StartupPath + "\\ZenretroNews.exe";
                                pNews.Start();
                            }
                        }
                        // 600000 ms is ten minutes between polls that got a reply.
                        System.Threading.Thread.Sleep(600000);
                    }
                    else
                    {
                        // Counts empty replies: the values 0 to 2 are incremented, and the fourth
                        // empty reply, finding 3, stops the thread.
                        if (NewsNumber == 3)
                        {
                            isNews = false;
                            break;
                        }
                        NewsNumber++;
                    }
                }
                catch
                {
                    // Any download, parse or file error ends the polling for the rest of the
                    // session.
                    isNews = false;
                }
            }
        }

        /// <summary>
        /// Resets the cursor on entering the home-page header picture, so an edge-resize cursor set
        /// by the form's MouseMove does not linger over it.
        /// </summary>
        private void pbCourseT_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
