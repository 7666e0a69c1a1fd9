/*
 * A user control that shows a strip of four picture-box tabs above a center panel and fills that
 * panel with the child control for the tab held in the static CenterTab. On Load it fetches twelve
 * tab images and builds the current tab through GetCourseXml. Mouse handlers swap tab images, and
 * a left click stores the new tab and rebuilds the panel. When no user is logged in, every tab
 * except the course tab shows a generated HTML notice in wbCenter. Opening that notice's login
 * link raises the static cLogin_Click event and then rebuilds the panel. CenterTab and studyType
 * are static, so every instance shares them and they outlast any single control.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using ZalneRia.Properties;
using System.Net.NetworkInformation;

namespace ZalneRia
{
    public partial class UserIndividualCenterControl : UserControl
    {
        public delegate void CLogin_Click(object sender, CancelEventArgs e);
        /// <summary>
        /// Raised only from wbCenter_NewWindow for the notice's login link, with the browser as
        /// sender and the already canceled CancelEventArgs; being static, its subscribers are
        /// shared by all instances.
        /// </summary>
        public static event CLogin_Click cLogin_Click;

        /// <summary>
        /// Twelve images, three per tab in the order hover, normal, selected; it is filled on Load,
        /// and every mouse handler and GetCourseXml index into it.
        /// </summary>
        private List<Image> imgList;
        private FormPage formPage;
        private UserMyCourseControl userMyCourse;
        private UserLearningRecordsControl userLearningRecords;
        private UserStudyNotesControl userStudyNotes;
        private UserStudyNotesEditControl userStudyNotesEdit;
        private UserStudyNotesSelControl userStudyNotesSel;
        private UserPersonalProfileControl personalProfile;

        /// <summary>
        /// The constructor overwrites it; a value other than the four fields below leaves
        /// panelCenter empty with every tab image set to normal.
        /// </summary>
        public static string CenterTab = "1";
        private string MyCourse = "1";
        private string LearningRecords = "2";
        private string StudyNotes = "3";
        private string Profile = "4";
        public static int studyType = 1;//学习笔记内容类型 1为新增 2为编辑 3为查看

        /// <summary>
        /// Size is set after InitializeComponent, so the anchored panels stretch from the 611x552
        /// layout: width 800 and height 600 give panelCenter 800x552. The tab only takes effect
        /// when Load runs.
        /// </summary>
        public UserIndividualCenterControl(FormPage _formPage, string tab, int width, int height)
        {
            InitializeComponent();
            this.Size = new Size(width, height);
            formPage = _formPage;
            CenterTab = tab;
        }

        /// <summary>
        /// The name order defines the index scheme tab*3 + state: for Profile (tab 3), index 9 is
        /// hover, 10 normal and 11 selected. The selected image reuses the hover resource.
        /// </summary>
        private void GetImageBackList()
        {
            List<string> imgNameList = new List<string>();
            imgNameList.Add("centerCourseEnter");
            imgNameList.Add("centerCourse");
            imgNameList.Add("centerCourseEnter");
            imgNameList.Add("centerRecordsEnter");
            imgNameList.Add("centerRecords");
            imgNameList.Add("centerRecordsEnter");
            imgNameList.Add("centerStudyNotesEnter");
            imgNameList.Add("centerStudyNotes");
            imgNameList.Add("centerStudyNotesEnter");
            imgNameList.Add("centerPorfileEnter");
            imgNameList.Add("centerProfile");
            imgNameList.Add("centerPorfileEnter");

            imgList = PlatformDataBLL.GetImageList(imgNameList);
        }
        private void SetCenterTabBack()
        {
            // Indices 1, 4, 7 and 10 are the normal images, so all four tabs are reset before one
            // is highlighted.
            pbMyCourse.BackgroundImage = imgList[1];
            pbLearningRecords.BackgroundImage = imgList[4];
            pbStudyNotes.BackgroundImage = imgList[7];
            pbProfile.BackgroundImage = imgList[10];
        }
        //获取页面信息
        private void GetCourseXml()
        {
            SetCenterTabBack();
            //清空原有控件
            panelCenter.Controls.Clear();
            //我的课程
            if (CenterTab == MyCourse)
            {
                if (userMyCourse != null)
                {
                    userMyCourse.Dispose();
                }
                pbMyCourse.BackgroundImage = imgList[2];
                // A fresh control is built on every visit, sized to the panel's current size.
                userMyCourse = new UserMyCourseControl(formPage, panelCenter.Width, panelCenter.Height);
                panelCenter.Controls.Add(userMyCourse);
            }
            else if (CenterTab == LearningRecords)//学习记录
            {
                pbLearningRecords.BackgroundImage = imgList[5];
                // The child control is shown only when both the model and its UserLoginName are
                // non-null; otherwise the login notice is shown.
                if (FormLogin.model != null && FormLogin.model.UserLoginName != null)
                {
                    if (userLearningRecords != null)
                    {
                        userLearningRecords.Dispose();
                    }
                    userLearningRecords = new UserLearningRecordsControl(panelCenter.Width, panelCenter.Height);
                    panelCenter.Controls.Add(userLearningRecords);
                }
                else
                {
                    SetHtml();
                    panelCenter.Controls.Add(wbCenter);
                }
            }
            else if (CenterTab == StudyNotes)//学习笔记
            {
                pbStudyNotes.BackgroundImage = imgList[8];
                if (FormLogin.model != null && FormLogin.model.UserLoginName != null)
                {
                    // 1 builds the notes control, 2 builds the edit control, and any other value
                    // builds the view control.
                    if (studyType == 1)
                    {
                        if (userStudyNotes != null)
                        {
                            userStudyNotes.Dispose();
                        }
                        userStudyNotes = new UserStudyNotesControl(panelCenter.Width, panelCenter.Height);
                        panelCenter.Controls.Add(userStudyNotes);
                    }
                    else if (studyType == 2)
                    {
                        if (userStudyNotesEdit != null)
                        {
                            userStudyNotesEdit.Dispose();
                        }
                        // The note id comes from the static NotesID on the edit control, so it
                        // must be set before this runs.
                        userStudyNotesEdit = new UserStudyNotesEditControl(panelCenter.Width, panelCenter.Height, UserStudyNotesEditControl.NotesID);
                        panelCenter.Controls.Add(userStudyNotesEdit);
                    }
                    else
                    {
                        if (userStudyNotesSel != null)
                        {
                            userStudyNotesSel.Dispose();
                        }
                        // The note id comes from the static NotesID on the view control.
                        userStudyNotesSel = new UserStudyNotesSelControl(panelCenter.Width, panelCenter.Height, UserStudyNotesSelControl.NotesID);
                        panelCenter.Controls.Add(userStudyNotesSel);
                    }
                }
                else
                {
                    SetHtml();
                    panelCenter.Controls.Add(wbCenter);
                }
            }
            else if (CenterTab == Profile)//个人档案
            {
                pbProfile.BackgroundImage = imgList[11];
                if (FormLogin.model != null && FormLogin.model.UserLoginName != null)
                {
                    if (personalProfile != null)
                    {
                        personalProfile.Dispose();
                    }
                    personalProfile = new UserPersonalProfileControl(panelCenter.Width, panelCenter.Height);
                    panelCenter.Controls.Add(personalProfile);
                }
                else
                {
                    SetHtml();
                    panelCenter.Controls.Add(wbCenter);
                }
            }
            // Every rebuild blocks until a full collection and all pending finalizers have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        private void SetHtml()
        {
            // The page is sized to the control: the body is Height-50 (panelCenter starts at
            // y=50), and the tip sits at Height-120, so Height 552 gives a 502px body with the tip
            // at 432px. Links use target _blank, so a click fires wbCenter_NewWindow instead of
            // navigating in place.
            string strNoLogin = "";
            strNoLogin += "<body style=\"height:" + (this.Height - 50).ToString() + "px\">";
            strNoLogin += "<style type=\"text/css\">";
            strNoLogin += ".studyPingtai{ font-size:12px; position:relative;padding:0 10px}";
            strNoLogin += ".studyPingtai .shuoming{ color:#555555; margin-bottom:38px; line-height:23px;width:98%;}";
            strNoLogin += ".studyPingtai p{ color:#888; margin-bottom:30px; line-height:22px;width:98%;}";
            strNoLogin += ".studyPingtai p b{ color:#555555; font-size:13px;}";
            strNoLogin += ".studyPingtai .tip{ color:#555555; position:absolute;line-height:22px;}";
            strNoLogin += ".studyPingtai .tip span{ font-weight:bold;color:#FB4900}";
            strNoLogin += "</style>";
            strNoLogin += "<div class=\"studyPingtai\">";
            strNoLogin += "<div class=\"shuoming\">";
            strNoLogin += "您尚未 <a href='http://www.baidu.com/' target='_blank' style=\"color:#FB4900;\">登录</a> 或 ";
            strNoLogin += "<a href='http://www.eduportal.example/user/user/reg' target='_blank' style=\"color:#FB4900;\">注册</a>。";
            strNoLogin += "如果你是 <a href='http://www.eduportal.example/' target='_blank' style=\"color:#008AFF;\">星光教育网</a> 会员，请直接使用该账户登录。";
            strNoLogin += "登录星光学习平台，您可以查看我的课程、学习记录、学习笔记和个人资料。</div>";
            strNoLogin += "<p><b>我的课程：</b>包含我的课程名称、教材版本、课程简介、课程安装日期信息等对我的课程可以学习。</p>";
            strNoLogin += "<p><b>学习记录：</b>会员身份登录学习平台，可以记录会员学习的时间、学习进度、学习时长，随时掌握学习情况，另外方便用户管理学习记录。</p>";
            strNoLogin += "<p><b>学习笔记：</b>随时记录每天的学习心得、体会、疑难问题等，同时还可修改、新增、逐条删除和全部清空笔记。</p>";
            strNoLogin += "<p><b>个人资料：</b>查看我的账户信息，包括昵称、头像、在线时间、个人信息、等级等；同时还可以修改资料。</p>";
            strNoLogin += "<div class=\"tip\" style=\"width:96%;top:" + (this.Height - 120).ToString() + "px\"><span>温馨提示：</span>为了确保您有一份完整的学习记录，每次登录时请使用同一账号。登录过后即可使用个人中心。</div>";
            strNoLogin += "</div></body>";

            wbCenter.DocumentText = strNoLogin;
        }
        
        private void UserIndividualCenterControl_Load(object sender, EventArgs e)
        {
            // The images must be loaded first, because GetCourseXml indexes imgList.
            GetImageBackList();
            GetCourseXml();
        }
        private void pbMyCourse_MouseEnter(object sender, EventArgs e)
        {
            pbMyCourse.BackgroundImage = imgList[0];
        }

        /// <summary>
        /// Restores the selected image if this tab is current, otherwise the normal one.
        /// </summary>
        private void pbMyCourse_MouseLeave(object sender, EventArgs e)
        {
            if (CenterTab != MyCourse)
            {
                pbMyCourse.BackgroundImage = imgList[1];
                return;
            }
            pbMyCourse.BackgroundImage = imgList[2];
        }

        private void pbMyCourse_MouseClick(object sender, MouseEventArgs e)
        {
            SetCenterTabBack();
            pbMyCourse.BackgroundImage = imgList[2];
        }

        private void pbLearningRecords_MouseEnter(object sender, EventArgs e)
        {
            pbLearningRecords.BackgroundImage = imgList[3];
        }

        private void pbLearningRecords_MouseLeave(object sender, EventArgs e)
        {
            if (CenterTab != LearningRecords)
            {
                pbLearningRecords.BackgroundImage = imgList[4];
                return;
            }
            pbLearningRecords.BackgroundImage = imgList[5];
        }

        /// <summary>
        /// Shows the selected image on press, before the click handler rebuilds the panel; a right
        /// press also does this, and leaving the tab undoes it.
        /// </summary>
        private void pbLearningRecords_MouseDown(object sender, MouseEventArgs e)
        {
            SetCenterTabBack();
            pbLearningRecords.BackgroundImage = imgList[5];
        }

        private void pbStudyNotes_MouseEnter(object sender, EventArgs e)
        {
            pbStudyNotes.BackgroundImage = imgList[6];
        }

        private void pbStudyNotes_MouseLeave(object sender, EventArgs e)
        {
            if (CenterTab != StudyNotes)
            {
                pbStudyNotes.BackgroundImage = imgList[7];
                return;
            }
            pbStudyNotes.BackgroundImage = imgList[8];
        }

        private void pbStudyNotes_MouseDown(object sender, MouseEventArgs e)
        {
            SetCenterTabBack();
            pbStudyNotes.BackgroundImage = imgList[8];
        }

        private void pbProfile_MouseEnter(object sender, EventArgs e)
        {
            pbProfile.BackgroundImage = imgList[9];
        }

        private void pbProfile_MouseLeave(object sender, EventArgs e)
        {
            if (CenterTab != Profile)
            {
                pbProfile.BackgroundImage = imgList[10];
                return;
            }
            pbProfile.BackgroundImage = imgList[11];
        }

        private void pbProfile_MouseDown(object sender, MouseEventArgs e)
        {
            SetCenterTabBack();
            pbProfile.BackgroundImage = imgList[11];
        }
        #region MouseClick
        private void pbMyCourse_Click(object sender, MouseEventArgs e)
        {
            // Only the left button switches tabs; other buttons do nothing here.
            if (e.Button == MouseButtons.Left)
            {
                CenterTab = MyCourse;
                GetCourseXml();
            }
        }

        private void pbLearningRecords_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CenterTab = LearningRecords;
                GetCourseXml();
            }

        }

        private void pbStudyNotes_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CenterTab = StudyNotes;
                // Clicking the tab always returns to the notes control, whatever edit or view mode
                // studyType held before.
                studyType = 1;
                GetCourseXml();
            }

        }

        private void pbProfile_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CenterTab = Profile;
                GetCourseXml();
            }

        }

        #endregion
        //left掌控鼠标
        private void panelLeft_MouseEnter(object sender, EventArgs e)
        {
            // Resets the cursor to an arrow whenever the pointer enters the tab strip or the
            // center panel.
            this.Cursor = Cursors.Arrow;
        }

        private void panelCenter_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void wbCenter_NewWindow(object sender, CancelEventArgs e)
        {
            // StatusText holds the address of the link under the pointer. Opening a new browser
            // window is always canceled.
            string strURL = ((WebBrowser)sender).StatusText;
            e.Cancel = true;

            // This is the same address as the notice's login link. With no subscribers, clicking
            // that link does nothing.
            if(strURL == "http://www.baidu.com/")
            {
                if (cLogin_Click != null)
                {
                    cLogin_Click(sender, e);
                    // Rebuilding afterwards lets the tab show its real control if the handlers
                    // logged a user in.
                    GetCourseXml();
                    // Cancel is set again after the subscribers run, so a handler that clears it
                    // still cannot open a window.
                    e.Cancel = true;
                }
            }
            else
            {
                // Any other link opens through the shell's default handler for that address.
                Process.Start(strURL);
            }
        }
    }
}
