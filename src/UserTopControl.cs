/*
 * Builds the top bar of the main window. At load it restores a remembered login, switches among
 * five tabs by swapping button images, and lets the user log in or out. Most clicks do little
 * here: they raise static events, and the subscribers to those events do the window moves,
 * resizing, closing and view changes. Almost every handler reads the static SelectTab and the
 * imgList loaded at Load. Login state lives in static members of FormLogin, which this class
 * reads, sets and clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using ZalneRia.BLL;
using ZalneRia.Model;
using System.Net.NetworkInformation;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;

namespace ZalneRia
{
    public partial class UserTopControl : UserControl
    {
        #region 定义
        /// <summary>
        /// Static, so every instance shares one selected tab. It starts at 1, the value of IsPage,
        /// which matches the designer giving pbPage its highlighted image.
        /// </summary>
        public static int SelectTab = 1;
        /// <summary>
        /// Tab ids compared with SelectTab. Tab n uses imgList entries 2(n-1) for its highlighted
        /// image and 2(n-1)+1 for its normal image, e.g. IsResource = 4 uses 6 and 7.
        /// </summary>
        int IsPage = 1;
        int IsIndividual = 2;
        int IsCourseCatalog = 3;
        int IsResource = 4;
        int IsHelp = 5;
        /// <summary>
        /// Guard for the GetLoginVisible loop, which runs while this is false and stops once it is
        /// set true after three failed replies.
        /// </summary>
        public bool bLogin;
        public Thread thrTop;
        #endregion


        #region 加载
        public UserTopControl()
        {
            InitializeComponent();
        }

        private void UserTopControl_Load(object sender, EventArgs e)
        {
            // When the control has no area, the method ends here. No login is restored, no
            // handlers are subscribed, and imgList stays null, yet the hover and tab handlers that
            // index it rely on this method having run past this point.
            if (this.Width == 0 || this.Height == 0)
            {
                return;
            }

            // Runs before the image list is loaded, so a restored login changes only text, avatar
            // and the browser page, not tab images.
            IsLogin();

            // These subscriptions go on static events of other classes, so they outlive this
            // instance, and each Load that passes the size check adds another handler.
            UserIndividualCenterControl.cLogin_Click += new UserIndividualCenterControl.CLogin_Click(UserIndividualCenterControl_cLogin_Click);
            FormPage.pbLogin_Click += new FormPage.PbLogin_Click(FormPage_pbLogin_Click);
            GetBackImageList();
        }

        /// <summary>
        /// Restores a remembered login without a dialog. Among stored records with LoginType "True"
        /// it picks the one with the latest LoginDate, re-checks its credentials, and on success
        /// fills FormLogin's static state and shows the user's name, picture and start page. Any
        /// exception is swallowed, which leaves the bar in its guest state.
        /// </summary>
        private void IsLogin()
        {
            try
            {
                // source starts as an empty model, not null, so the null branch below is not taken
                // on the first match. Each record with LoginType "True" replaces source only when
                // its LoginDate is later than the current pick's.
                UserLoginModel source = new UserLoginModel();
                List<UserLoginModel> userList = UserBLL.GetUserList();
                // A null list skips the search, and the empty starting model then reaches the
                // VLogin test.
                if (userList != null)
                {
                    for (int i = 0; i < userList.Count; i++)
                    {
                        if (userList[i].LoginType == "True")
                        {
                            if (source == null)
                            {
                                source = userList[i];
                            }
                            else
                            {
                                if (source.LoginDate < userList[i].LoginDate)
                                {
                                    source = userList[i];
                                }
                            }
                        }
                    }
                }

                // Only a record whose VLogin is "True" is logged in automatically.
                if (source != null && source.VLogin == "True")
                {
                    // The login goes on only when GetUser returns "1". The reply stays in the
                    // static FormLogin.strs for other code to read.
                    FormLogin.strs = UserBLL.GetUser(source.UserLogin, source.UserPass);
                    if (FormLogin.strs == "1")
                    {
                        FormLogin.model = UserBLL.GetUserByID(FormLogin.strs, source.UserLogin);
                        if (source != null)
                        {
                            // The credentials are copied into FormLogin.userLogin, which
                            // FormPage_pbLogin_Click and pbUser_Click later put into portal links.
                            FormLogin.userLogin.UserLogin = source.UserLogin;
                            FormLogin.userLogin.UserPass = source.UserPass;

                            lblUser.Text = "欢迎您," + FormLogin.model.UserLoginName.ToString() + "！";
                            lblLogin.Text = "退出";
                            string ImageLocation = Application.StartupPath + "\\html\\users\\" + FormLogin.model.UserLoginName.ToString() + "_2.jpg";
                            if (File.Exists(ImageLocation))
                            {
                                pbUser.ImageLocation = ImageLocation;
                            }

                            // Points UserRightControl.wbRight at a page whose query carries the
                            // user's id.
                            UserRightControl.wbRight.Navigate("http://www.learnportal.example/static/pt/indexe.html?uid=" + FormLogin.model.UserID);
                        }
                      
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised after a successful login dialog and at the end of UpdateTab, so subscribers can
        /// refresh for the current user. Being static, it reaches the subscribers of every
        /// instance.
        /// </summary>
        public static event GetUserRight getUserRight;
        public delegate void GetUserRight(object sender, EventArgs e);
        #endregion
        /// <summary>
        /// Re-raises the add event of whichever tab SelectTab names, so subscribers rebuild that
        /// view for the new login state, then raises getUserRight. A SelectTab outside 1–5 raises
        /// no tab event but still reaches getUserRight.
        /// </summary>
        void UpdateTab(object sender, MouseEventArgs e)
        {
            if (SelectTab == IsPage)
            {
                addPageControl_Click(sender, e);
            }
            else if (SelectTab == IsIndividual)
            {
                addCenterControl_Click(sender, e);
            }
            else if (SelectTab == IsCourseCatalog)
            {
                addCourseControl_Click(sender, e);
            }
            else if (SelectTab == IsResource)
            {
                addResourceControl_Click(sender, e);
            }
            else if (SelectTab == IsHelp)
            {
                addHelpControl_Click(sender, e);
            }
            if (getUserRight != null)
            {
                getUserRight(sender, e);
            }
            // A full collection followed by waiting for pending finalizers blocks this handler
            // until the finalizers queued so far have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #region 个人中心关闭事件
        /// <summary>
        /// Rebuilds the current tab through UpdateTab.
        /// </summary>
        void FormInstallation_btnExit_Click(object sender, MouseEventArgs e)
        {
            UpdateTab(sender, e);
        }
        #endregion

        #region 登录
        /// <summary>
        /// Handles a login request raised by UserIndividualCenterControl. It shows the modal login
        /// dialog, and on OK updates the name, button text and avatar, sets Cancel and raises
        /// getUserRight.
        /// </summary>
        void UserIndividualCenterControl_cLogin_Click(object sender, CancelEventArgs e)
        {
            //切换个人中心状态
            UserBottomControl.IsShow = true;
            // UserBottomControl.IsShow is true while the dialog is open and goes back to false
            // afterwards, whatever the result.
            FormLogin frmLogin = new FormLogin(0);
            DialogResult result = frmLogin.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (FormLogin.model != null)
                {
                    lblUser.Text = "欢迎您," + FormLogin.model.UserLoginName.ToString() + "！";
                    lblLogin.Text = "退出";

                    string ImageLocation = Application.StartupPath + "\\html\\users\\" + FormLogin.model.UserLoginName.ToString() + "_2.jpg";
                    if (File.Exists(ImageLocation))
                    {
                        pbUser.ImageLocation = ImageLocation;
                    }
                }

                // Cancel is set only when the dialog closed with OK, so the raiser can tell the
                // outcome from it after the call.
                e.Cancel = true;

                if (getUserRight != null)
                {
                    getUserRight(sender, e);
                }
            }
            UserBottomControl.IsShow = false;
        }

        /// <summary>
        /// When a stored login name exists, this opens the portal in the default browser with the
        /// escaped user name and password in the query (sf=2), without a dialog. Otherwise it shows
        /// the login dialog and, on OK, updates the bar and raises getUserRight.
        /// </summary>
        void FormPage_pbLogin_Click(object sender, EventArgs e)
        {
            //切换个人中心状态
            UserBottomControl.IsShow = true;
            if (FormLogin.userLogin.UserLogin != null)
            {
                // EscapeDataString encodes characters such as & and = so each stays inside one
                // value, e.g. a&b=c becomes a%26b%3Dc.
                string strUserLogin = "un=" + Uri.EscapeDataString(FormLogin.userLogin.UserLogin) + "&pw=" + Uri.EscapeDataString(FormLogin.userLogin.UserPass) + "&sf=2&url=4";
                System.Diagnostics.Process.Start("http://www.eduportal.example/def.html?" + strUserLogin);
            }
            else
            {
                FormLogin frmLogin = new FormLogin(0);
                DialogResult result = frmLogin.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (FormLogin.model != null)
                    {
                        lblUser.Text = "欢迎您," + FormLogin.model.UserLoginName.ToString() + "！";
                        lblLogin.Text = "退出";
                        string ImageLocation = Application.StartupPath + "\\html\\users\\" + FormLogin.model.UserLoginName.ToString() + "_2.jpg";
                        if (File.Exists(ImageLocation))
                        {
                            pbUser.ImageLocation = ImageLocation;
                        }
                    }

                    if (getUserRight != null)
                    {
                        getUserRight(sender, e);
                    }
                }
            }
            // Reached from both branches, so IsShow is always put back to false.
            UserBottomControl.IsShow = false;
        }
        #endregion

        /// <summary>
        /// Builds 26 image names in highlighted/normal pairs and loads them into imgList. Handlers
        /// index by position: 0/1 page, 2/3 center, 4/5 course, 6/7 resource, 8/9 help, 16/17 set,
        /// 18/19 min, 24/25 exit. Adding or reordering a name shifts every index after it.
        /// </summary>
        private void GetBackImageList()
        {
            List<string> imageNameList = new List<string>();
            imageNameList.Add("topPageEnter");
            imageNameList.Add("topPage");

            imageNameList.Add("topCenterEnter");
            imageNameList.Add("topCenter");

            imageNameList.Add("topCourseEnter");
            imageNameList.Add("topCourse");

            imageNameList.Add("topResourceEnter");
            imageNameList.Add("topResource");

            imageNameList.Add("topHelpEnter");
            imageNameList.Add("topHelp");

            imageNameList.Add("topLoginEnter");
            imageNameList.Add("topLogin");

            imageNameList.Add("topRegisterEnter");
            imageNameList.Add("topRegister");

            imageNameList.Add("topUrlEnter");
            imageNameList.Add("topUrl");

            imageNameList.Add("topSetEnter");
            imageNameList.Add("topSet");

            imageNameList.Add("topMinEnter");
            imageNameList.Add("topMin");

            imageNameList.Add("topMaxEnter");
            imageNameList.Add("topMax");

            imageNameList.Add("topNormalEnter");
            imageNameList.Add("topNormal");

            imageNameList.Add("topExitEnter");
            imageNameList.Add("topExit");

            imgList = PlatformDataBLL.GetImageList(imageNameList);
        }

        List<Image> imgList;

        /// <summary>
        /// Moves the highlight. When TabIndex differs from SelectTab, all five tab buttons go back
        /// to their normal image, the chosen one gets its highlighted image, and SelectTab becomes
        /// TabIndex. Choosing the current tab changes nothing, and a value outside 1–5 clears every
        /// highlight but is still stored.
        /// </summary>
        private void GetTabControl(int TabIndex)
        {
            if (SelectTab != TabIndex)
            {
                #region 背景
                pbPage.BackgroundImage = imgList[1];
                pbCenter.BackgroundImage = imgList[3];
                pbCourse.BackgroundImage = imgList[5];
                pbResource.BackgroundImage = imgList[7];
                pbHelp.BackgroundImage = imgList[9];
                #endregion

                if (TabIndex == IsPage)
                {
                    pbPage.BackgroundImage = imgList[0];
                }
                else if (TabIndex == IsIndividual)
                {
                    pbCenter.BackgroundImage = imgList[2];
                }
                else if (TabIndex == IsCourseCatalog)
                {
                    pbCourse.BackgroundImage = imgList[4];
                }
                else if (TabIndex == IsResource)
                {
                    pbResource.BackgroundImage = imgList[6];
                }
                else if (TabIndex == IsHelp)
                {
                    pbHelp.BackgroundImage = imgList[8];
                }

                // 设置选中的菜单
                SelectTab = TabIndex;
            }
        }

        /// <summary>
        /// Raised first by the login/logout and register clicks, before their own work starts.
        /// </summary>
        public static event GetSetUpOrWeb getSetUpOrWeb_Click;
        public delegate void GetSetUpOrWeb(object sender, EventArgs e);

        #region 登录
        /// <summary>
        /// Left click toggles the login. Other buttons are ignored.
        /// </summary>
        private void lblLogin_Click(object sender, MouseEventArgs e)
        {
            if (e.Button==MouseButtons.Left)
            {
                if (getSetUpOrWeb_Click != null)
                {
                    getSetUpOrWeb_Click(sender, e);
                }

                // A model with a name counts as logged in. That path clears the static login
                // state, shows the guest text without an avatar, and rebuilds the current tab
                // through UpdateTab.
                if (FormLogin.model != null && FormLogin.model.UserLoginName != null)
                {
                    //清空记录登录记录
                    FormLogin.model = null;
                    // A fresh model rather than null, because FormPage_pbLogin_Click reads
                    // FormLogin.userLogin.UserLogin directly and would throw on null.
                    FormLogin.userLogin = new UserLoginModel();
                    lblLogin.Text = "登录";
                    lblUser.Text = "欢迎您,游客！";
                    pbUser.ImageLocation = null;

                    UpdateTab(sender, e);

                    // Returning here keeps a logout click from opening the login dialog straight
                    // away.
                    return;
                }

                //切换个人中心状态
                UserBottomControl.IsShow = true;
                //重新登录
                FormLogin frmLogin = new FormLogin(0);
                // On OK with a model, the bar shows the user and the current tab is rebuilt.
                // Cancel leaves the bar as it was.
                DialogResult result = frmLogin.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (FormLogin.model != null)
                    {
                        lblUser.Text = "欢迎您," + FormLogin.model.UserLoginName.ToString() + "！";
                        lblLogin.Text = "退出";
                        string ImageLocation = Application.StartupPath + "\\html\\users\\" + FormLogin.model.UserLoginName.ToString() + "_2.jpg";
                        if (File.Exists(ImageLocation))
                        {
                            pbUser.ImageLocation = ImageLocation;
                        }

                        UpdateTab(sender, e);
                    }
                }
                UserBottomControl.IsShow = false;
            }
        }
        #endregion

        #region 注册
        /// <summary>
        /// Left click raises getSetUpOrWeb_Click and opens the registration page in the default
        /// browser.
        /// </summary>
        private void lblRegister_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (getSetUpOrWeb_Click != null)
                {
                    getSetUpOrWeb_Click(sender, e);
                }

                System.Diagnostics.Process.Start("http://www.eduportal.example/register/register.html");
            }
        }
        #endregion

        #region 云课堂页面

        /// <summary>
        /// Tab events carry the click that chose the tab. They fire after GetTabControl, so
        /// subscribers already see the new SelectTab.
        /// </summary>
        public static event AddPageControl addPageControl_Click;
        public delegate void AddPageControl(object sender, MouseEventArgs e);

        /// <summary>
        /// Left click on an unselected tab highlights it and raises its event. Clicking the
        /// selected tab again does nothing.
        /// </summary>
        private void pbPage_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsPage)
                {
                    GetTabControl(IsPage);
                    if (addPageControl_Click != null)
                    {
                        addPageControl_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region 个人中心

        public static event AddCenterControl addCenterControl_Click;
        public delegate void AddCenterControl(object sender, MouseEventArgs e);

        private void pbCenter_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsIndividual)
                {
                    // The center view's sub-tab is reset to "1" before subscribers build it.
                    UserIndividualCenterControl.CenterTab = "1";
                    GetTabControl(IsIndividual);

                    if (addCenterControl_Click != null)
                    {
                        addCenterControl_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region 课程目录
        public static event AddCourseControl addCourseControl_Click;
        public delegate void AddCourseControl(object sender, MouseEventArgs e);

        private void pbCourse_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsCourseCatalog)
                {
                    // Catalog state is reset on each switch to this tab, before subscribers build
                    // the catalog.
                    UserCourseCatalogControl.CourseType = true;
                    UserCourseCatalogControl.Subject = "1";
                    UserCourseCatalogListControl.Edition = "1";
                    GetTabControl(IsCourseCatalog);
                    if (addCourseControl_Click != null)
                    {
                        addCourseControl_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region 资源中心

        public static event AddResourceControl addResourceControl_Click;
        public delegate void AddResourceControl(object sender, MouseEventArgs e);

        private void pbResource_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsResource)
                {
                    GetTabControl(IsResource);
                    if (addResourceControl_Click != null)
                    {
                        addResourceControl_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region 帮助中心
        public static event AddHelpControl addHelpControl_Click;
        public delegate void AddHelpControl(object sender, MouseEventArgs e);

        private void pbHelp_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsHelp)
                {
                    GetTabControl(IsHelp);
                    if (addHelpControl_Click != null)
                    {
                        addHelpControl_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region 背景跳动
        /// <summary>
        /// Hover on a tab button: enter always shows the highlighted image. Leave restores the
        /// normal image unless this tab is selected, so the selected tab keeps its highlight.
        /// </summary>
        private void pbPage_MouseEnter(object sender, EventArgs e)
        {
            pbPage.BackgroundImage = imgList[0];
        }

        private void pbPage_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsPage)
            {
                pbPage.BackgroundImage = imgList[1];
            }
            else
            {
                pbPage.BackgroundImage = imgList[0];
            }
        }

        private void pbCenter_MouseEnter(object sender, EventArgs e)
        {
            pbCenter.BackgroundImage = imgList[2];
        }

        private void pbCenter_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsIndividual)
            {
                pbCenter.BackgroundImage = imgList[3];
            }
            else
            {
                pbCenter.BackgroundImage = imgList[2];
            }
        }

        private void pbCourse_MouseEnter(object sender, EventArgs e)
        {
            pbCourse.BackgroundImage = imgList[4];
        }

        private void pbCourse_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsCourseCatalog)
            {
                pbCourse.BackgroundImage = imgList[5];
            }
            else
            {
                pbCourse.BackgroundImage = imgList[4];
            }
        }

        private void pbResource_MouseEnter(object sender, EventArgs e)
        {
            pbResource.BackgroundImage = imgList[6];
        }

        private void pbResource_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsResource)
            {
                pbResource.BackgroundImage = imgList[7];
            }
            else
            {
                pbResource.BackgroundImage = imgList[6];
            }
        }

        private void pbHelp_MouseEnter(object sender, EventArgs e)
        {
            pbHelp.BackgroundImage = imgList[8];
        }

        private void pbHelp_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsHelp)
            {
                pbHelp.BackgroundImage = imgList[9];
            }
            else
            {
                pbHelp.BackgroundImage = imgList[8];
            }
        }
        #endregion

        #region 教育网
        /// <summary>
        /// A single left click raises formWeb_Click. A left double click opens the site in the
        /// default browser instead.
        /// </summary>
        public static event FormWeb formWeb_Click;
        public delegate void FormWeb(object sender, MouseEventArgs e);

        private void lblWeb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formWeb_Click != null)
                {
                    formWeb_Click(sender, e);
                }
            }
        }

        private void lblWeb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Process.Start("http://www.learnportal.example/");
            }
        }
        #endregion

        #region 设置管理
        public static event FormSet formSet_Click;
        public delegate void FormSet(object sender, MouseEventArgs e);

        /// <summary>
        /// The set, minimize, maximize and exit buttons only raise their events, and only on a left
        /// click. The window action itself is up to subscribers.
        /// </summary>
        private void pbSetUp_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formSet_Click != null)
                {
                    formSet_Click(sender, e);
                }
            }
        }
        #endregion

        #region 最小化
        public static event FormMin formMin_Click;
        public delegate void FormMin(object sender, MouseEventArgs e);

        private void pbMin_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMin_Click != null)
                {
                    formMin_Click(sender, e);
                }
            }
        }
        #endregion

        #region 最大化
        public static event FormMax formMax_Click;
        public delegate void FormMax(object sender, MouseEventArgs e);

        private void pbMax_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }
        #endregion

        #region 退出
        public static event FormExit formExit_Click;
        public delegate void FormExit(object sender, MouseEventArgs e);

        private void pbExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formExit_Click != null)
                {
                    formExit_Click(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Set, min and exit swap between entries 16/17, 18/19 and 24/25. They have no selected
        /// state, so leave always restores the normal image.
        /// </summary>
        private void pbSetUp_MouseEnter(object sender, EventArgs e)
        {
            pbSetUp.BackgroundImage = imgList[16];
        }

        private void pbSetUp_MouseLeave(object sender, EventArgs e)
        {
            pbSetUp.BackgroundImage = imgList[17];
        }

        private void pbMin_MouseEnter(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = imgList[18];
        }

        private void pbMin_MouseLeave(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = imgList[19];
        }

        public static event PictureBox_MaxEnter pictureBox_MaxEnter;
        public delegate void PictureBox_MaxEnter(object sender, EventArgs e);

        /// <summary>
        /// The maximize button's hover image is not set here. Enter and leave are passed on to
        /// subscribers of these two events.
        /// </summary>
        private void pbMax_MouseEnter(object sender, EventArgs e)
        {
            if (pictureBox_MaxEnter != null)
            {
                pictureBox_MaxEnter(sender, e);
            }
        }

        public static event PictureBox_MaxLeave pictureBox_MaxLeave;
        public delegate void PictureBox_MaxLeave(object sender, EventArgs e);

        private void pbMax_MouseLeave(object sender, EventArgs e)
        {
            if (pictureBox_MaxLeave != null)
            {
                pictureBox_MaxLeave(sender, e);
            }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = imgList[24];
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = imgList[25];
        }

        #region 注册窗体拖动事件

        /// <summary>
        /// The top panels forward every mouse down, move and up unchanged, so a subscriber sees a
        /// drag from press to release. The designer wires panelTopLeft and panelTopCenter to the
        /// same panelTopCenter handlers.
        /// </summary>
        public static event FormMouseDown formMouseDown_Click;
        public delegate void FormMouseDown(object sender, MouseEventArgs e);

        public static event FormMouseMove formMouseMove_Click;
        public delegate void FormMouseMove(object sender, MouseEventArgs e);

        public static event FormMouseUp formMouseUp_Click;
        public delegate void FormMouseUp(object sender, MouseEventArgs e);

        private void panelTopCenter_MouseDown(object sender, MouseEventArgs e)
        {
            if (formMouseDown_Click != null)
            {
                formMouseDown_Click(sender, e);
            }
        }

        private void panelTopCenter_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMouseMove_Click != null)
            {
                formMouseMove_Click(sender, e);
            }
        }

        private void panelTopCenter_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMouseUp_Click != null)
            {
                formMouseUp_Click(sender, e);
            }
        }

        private void panelTopRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (formMouseDown_Click != null)
            {
                formMouseDown_Click(sender, e);
            }
        }

        private void panelTopRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMouseMove_Click != null)
            {
                formMouseMove_Click(sender, e);
            }
        }

        private void panelTopRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMouseUp_Click != null)
            {
                formMouseUp_Click(sender, e);
            }
        }


        /// <summary>
        /// Same forwarding as the panel handlers, for the pbImgBack source.
        /// </summary>
        private void pbImgBack_MouseDown(object sender, MouseEventArgs e)
        {
            if (formMouseDown_Click != null)
            {
                formMouseDown_Click(sender, e);
            }
        }

        private void pbImgBack_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMouseMove_Click != null)
            {
                formMouseMove_Click(sender, e);
            }
        }

        private void pbImgBack_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMouseUp_Click != null)
            {
                formMouseUp_Click(sender, e);
            }
        }

        /// <summary>
        /// Sets the whole control's cursor back to the arrow.
        /// </summary>
        private void panelLoginBack_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #region 窗体大小转换
        /// <summary>
        /// A left double click on the bar raises formMax_Click, the same event the maximize button
        /// raises.
        /// </summary>
        private void panelTopCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        private void panelTopBg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        private void panelTopRight_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        private void pbImgBack_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }
        #endregion

        #region 用户点击
        /// <summary>
        /// Left click on the avatar. With a logged-in model, it opens the portal with escaped
        /// credentials (sf=1). If building the link or starting the browser throws
        /// (EscapeDataString throws on null), the login page opens instead. Without a model the
        /// login page opens directly.
        /// </summary>
        private void pbUser_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (FormLogin.model != null)
                {
                    try
                    {
                        string strUserLogin = "un=" + Uri.EscapeDataString(FormLogin.userLogin.UserLogin) + "&pw=" + Uri.EscapeDataString(FormLogin.userLogin.UserPass) + "&sf=1&url=4";
                        System.Diagnostics.Process.Start("http://www.eduportal.example/def.html?" + strUserLogin);
                    }
                    catch
                    {
                        System.Diagnostics.Process.Start("http://www.eduportal.example/register/login.html");
                    }
                }
                else
                {
                    System.Diagnostics.Process.Start("http://www.eduportal.example/register/login.html");
                }
            }
        }
      
        #endregion

        #region 教育网
        /// <summary>
        /// Hover styling: orange underlined text on enter, grey regular text on leave. Each call
        /// creates a new Font.
        /// </summary>
        private void lblWeb_MouseEnter(object sender, EventArgs e)
        {
            lblWeb.ForeColor = Color.FromArgb(244, 117, 22);
            lblWeb.Font = new Font("宋体", 9, FontStyle.Underline);
        }

        private void lblWeb_MouseLeave(object sender, EventArgs e)
        {
            lblWeb.ForeColor = Color.FromArgb(85, 85, 85);
            lblWeb.Font = new Font("宋体", 9, FontStyle.Regular);
        }
        #endregion

        #region 登录
        /// <summary>
        /// Login and register share the lblLogin and lblLoginEnter images, swapped together with
        /// grey or white text on enter and leave.
        /// </summary>
        private void lblLogin_MouseEnter(object sender, EventArgs e)
        {
            lblLogin.ForeColor = Color.FromArgb(85, 85, 85);
            lblLogin.Image = Properties.Resources.lblLoginEnter;
        }

        private void lblLogin_MouseLeave(object sender, EventArgs e)
        {
            lblLogin.ForeColor = Color.White;
            lblLogin.Image = Properties.Resources.lblLogin;
        }
        #endregion

        #region 注册
        private void lblRegister_MouseEnter(object sender, EventArgs e)
        {
            lblRegister.ForeColor = Color.FromArgb(85, 85, 85);
            lblRegister.Image = Properties.Resources.lblLoginEnter;
        }

        private void lblRegister_MouseLeave(object sender, EventArgs e)
        {
            lblRegister.ForeColor = Color.White;
            lblRegister.Image = Properties.Resources.lblLogin;
        }
        #endregion

        /// <summary>
        /// Keep-alive polling. Each round waits 30 s and acts only while FormLogin.model is set. It
        /// pings a public host with a 1 s timeout and, if reachable, posts entries 1 and 2 of
        /// FormLogin.strs as uid and key. The counter i counts failures since the last good reply.
        /// </summary>
        private void GetLoginVisible()
        {
            int i = 0;
            while (!bLogin)
            {
                // Sleep blocks the calling thread for the whole wait, so bLogin is checked only
                // between rounds.
                Thread.Sleep(1000 * 30);
                try
                {
                    if (FormLogin.model != null)
                    {
                        Ping pingSender = new Ping();
                        PingReply pingReply = pingSender.Send("www.baidu.com", 1000);
                        if (pingReply.Status == IPStatus.Success)
                        {
                            WebClient wc = new WebClient();
                            NameValueCollection nvc = new NameValueCollection();
                            nvc.Add("uid", FormLogin.strs[1].ToString());
                            nvc.Add("key", FormLogin.strs[2].ToString());

                            // A random number from 0 to 999 is added to the URL path on every
                            // post.
                            byte[] data = wc.UploadValues("http://www.learnportal.example/user/user/imonline/re/" + new Random().Next(0, 1000).ToString(), "POST", nvc);
                            string strReply = Encoding.UTF8.GetString(data);
                            wc.Dispose();
                            // Replies "111" and "222" both reset i. Any other reply adds one, and
                            // the third in a row (i going 1, 2, 3) sets bLogin to end the loop and
                            // resets the bar and model to the guest state.
                            if (strReply == "111")
                            {
                                i = 0;
                            }
                            else if (strReply == "222")
                            {
                                i = 0;
                            }
                            else
                            {
                                i++;
                                if (i >= 3)
                                {
                                    bLogin = true;
                                    // 更新UI
                                    lblUser.Text = "欢迎您,游客！";
                                    lblLogin.Text = "登录";

                                    pbUser.ImageLocation = null;

                                    FormLogin.model = null;
                                }
                            }
                            // After a reachable ping, a round lasts about 30 s plus this 2 minute
                            // wait.
                            Thread.Sleep(1000 * 60 * 2);
                        }
                        else
                        {
                            // An unreachable host also adds one. At three the bar and model are
                            // reset, but bLogin stays false, so the loop keeps running and idles
                            // while no model is set. Since i is not reset, after a new login the
                            // first further failure already reaches the limit.
                            i++;

                            if (i >= 3)
                            {
                                // 更新UI
                                lblUser.Text = "欢迎您,游客！";
                                lblLogin.Text = "登录";

                                pbUser.ImageLocation = null;

                                FormLogin.model = null;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception, such as a failed post, counts the same as a failed round.
                    i++;
                    if (i >= 3)
                    {
                        // 更新UI
                        lblUser.Text = "欢迎您,游客！";
                        lblLogin.Text = "登录";

                        pbUser.ImageLocation = null;

                        FormLogin.model = null;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the control's cursor back to the arrow, like the panel enter handlers below.
        /// </summary>
        private void pbImgBack_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelTopCenter_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelTopRight_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
