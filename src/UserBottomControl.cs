/*
 * Runs the bottom status strip of the main window. A background thread started on Load scans ready
 * removable drives, then optical drives, every two seconds for a course descriptor file. It parses
 * the XML that file yields, loads the matching course and shows its name in lblDisk. Results pass
 * through static fields (strs, courseModel, directoryName, directoryType, path, drives, isUSB,
 * IsShow) that the polling loop, two one-shot date-check threads and other forms can read or
 * change. The worker threads never set controls directly: they write label text through
 * SetDiskText and request a refresh by setting isUpdate, which timerBottom_Tick reads on the UI
 * thread and turns into the static getUserHome_Click event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalneRia.Model;
using System.Diagnostics;
using System.Xml;
using ZalneRia.BLL;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Security.Cryptography;

namespace ZalneRia
{
    /// <summary>
    /// UserBottomControl
    /// </summary>
    public partial class UserBottomControl : UserControl
    {
        //偷偷记录当前课程相对应的CD
        public static string[] strs = new string[2];
        //用来记录当前操作
        public static int directoryName = 2;
        //用来记录现在有没有CD文件
        public static bool directoryType = false;
        //返回给进入课程通知课表/进入课表
        public static event GetUserHome getUserHome_Click;
        //返回给进入课程通知课表/进入课表的类型
        public delegate void GetUserHome(Object sender, EventArgs e);

        /// <summary>
        /// IsCD true means no course is currently taken from the medium, so the next successful
        /// parse may load one. GetCD sets it false after a load and back to true when the medium
        /// disappears or parsing fails. The date-check threads set it false on a failed check, so
        /// the same medium is not loaded again until it is removed.
        /// </summary>
        private bool IsCD = true;
        /// <summary>
        /// Static and replaced by the GetCD thread on each load, so anything holding an earlier
        /// reference, such as an open FormPlay, keeps the older object.
        /// </summary>
        public static CourseModel courseModel = new CourseModel();
        //判断是否关联CD
        public bool bCD;

        public static System.Collections.Generic.Dictionary<int, CDFile> dictionarys =
           new System.Collections.Generic.Dictionary<int, CDFile>();
        //得到驱动
        public static string drives;
        //得到光盘照片
        public static string path;
        //得到光盘照片
        public static string path1;
        //true是usb，false不是usb
        public static bool isUSB = false;
        //是否正在显示界面
        public static bool IsShow = false;
        //检测光盘的线程
        public Thread thrBottom;
        //是否需要通知主界面刷新
        private bool isUpdate;

        public UserBottomControl()
        {
            // Must run first so that panelBC and both labels exist before they are repositioned
            // below.
            InitializeComponent();
            //自动调整当前课程标签的位置
            int x=(this.panelBC.Width - 260) / 2;
            // Centres the 260-pixel-wide label pair in panelBC. With the designer width 293, x =
            // (293 - 260) / 2 = 16 by integer division, so lblTitle sits at 16 and lblDisk at 81;
            // the 65-pixel offset matches lblTitle's designer width.
            this.lblTitle.Location = new System.Drawing.Point(x, 22);
            this.lblDisk.Location = new System.Drawing.Point(x + 65, 22);
        }

        /// <summary>
        /// Same arrow-cursor reset as the centre strip handler, for the left corner piece.
        /// </summary>
        private void panelBottomLeft_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Sets the user control's own cursor back to the arrow; child labels that set their own
        /// Hand cursor, lblUpdate and lblFeed, keep it.
        /// </summary>
        private void panelBottomCenter_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same arrow-cursor reset, for the right corner piece.
        /// </summary>
        private void panelBottomRight_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        //版本号
        private void UserBottomControl_Load(object sender, EventArgs e)
        {
            //显示版本号
            this.lblUpgrade.Text = "平台版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            //启动底部的定时器
            timerBottom.Enabled = true;
            //启动将底部的CD区域线程
            ThreadStart thrBottomStart = new ThreadStart(GetCD);
            // Started from Load rather than the constructor because Load runs once the control's
            // handle exists, which the BeginInvoke in SetDiskText needs. GetCD loops until bCD is
            // true, sleeping 2000 ms per pass.
            thrBottom = new Thread(thrBottomStart);
            // Marked as a background thread so the polling loop does not keep the process alive
            // after the forms close.
            thrBottom.IsBackground = true;
            thrBottom.Start();
        }
        //光盘线程经界面线程显示光盘名；控件关闭后不再显示
        private void SetDiskText(string text)
        {
            try
            {
                // BeginInvoke queues the assignment on the UI thread and returns at once, so the
                // worker never waits on the UI. It throws InvalidOperationException when the label
                // has no window handle, for example after disposal. That case is dropped so the
                // worker keeps polling.
                lblDisk.BeginInvoke(new MethodInvoker(delegate { lblDisk.Text = text; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        //用来传给主界面课程的内容的委托
        private ShowHandle myShow;
        //显示安装界面
        private void ShowInstallForm()
        {
            // Sets IsShow and then clears it, so on return IsShow is false and GetCD's !IsShow
            // tests see no open form.
            IsShow = true;
            IsShow = false;
        }
        /// <summary>
        /// Parameterless delegate that GetShow hands to Control.Invoke to run ShowInstallForm or
        /// ShowPlayForm on the UI thread.
        /// </summary>
        private delegate void ShowHandle();
        //显示播放界面
        private void ShowPlayForm()
        {
            // While IsShow is true, GetCD still replaces strs and courseModel for a newly read
            // medium. It skips the label text, the CourseBLL.UpdateCourseType call and the refresh
            // flag.
            IsShow = true;
            ((FormPage)this.Parent).Activate();
            // Hides the parent form while the player runs. The cast on the line above throws
            // InvalidCastException if this control's parent is not a FormPage.
            this.Parent.Visible = false;
            FormPlay fm = new FormPlay(courseModel, 1);
            // ShowDialog returns only when the player closes, so the parent becomes visible again
            // and IsShow is cleared only after that.
            fm.ShowDialog();
            this.Parent.Visible = true;
            IsShow = false;
        }

        /// <summary>
        /// Chooses the form by the string CourseType: "false" leads to ShowInstallForm, and any
        /// other value, including the "true" that GetCD writes, leads to ShowPlayForm. Either way
        /// it acts only when strs[0] equals courseModel.CourseID. Invoke runs the delegate
        /// synchronously on the UI thread, so a worker-thread caller waits until the form closes.
        /// </summary>
        private void GetShow()
        {
            if (courseModel.CourseType == "false")
            {
                if (strs[0] == courseModel.CourseID)
                {
                    myShow = new ShowHandle(ShowInstallForm);
                    this.Invoke(myShow);
                }
            }
            else
            {
                if (strs[0] == courseModel.CourseID)
                {
                    myShow = new ShowHandle(ShowPlayForm);
                    this.Invoke(myShow);
                }
            }

        }
        /// <summary>
        /// 获取控制
        /// </summary>
        private void GetCD()
        {
            // Polls until the public bCD flag becomes true.
            while (!bCD)
            {
                // Waits 2000 ms before each scan, so the first check runs two seconds after Load.
                Thread.Sleep(2000);
                GC.Collect();
                // Any exception in a pass lands in the catch at the end, which clears the course
                // and shows "无"; the loop then continues. Sources include drive access, XML
                // parsing, date conversion and the course lookup.
                try
                {
                    //XML的内容
                    string sCD = "";
                    //USB内容
                    System.IO.DriveInfo[] MyDrives = DriveInfo.GetDrives();
                    // First scan: ready removable drives only. sCD stays empty unless one of them
                    // holds a descriptor file.
                    foreach (DriveInfo d in MyDrives)
                    {
                        if (d.DriveType == DriveType.Removable && d.IsReady == true)
                        {
                            // drives keeps the root of the last drive examined, even when that
                            // drive has no descriptor. Later path building and both date-check
                            // threads use it.
                            drives = d.RootDirectory.ToString();
                            // path3 is a marker file. Its presence sets isUSB, but both branches
                            // below then run the same descriptor search.
                            string path3 = drives + @"\CodiskUSBLib\FSShellHook.dll";
                            if (System.IO.File.Exists(path3))
                            {
                                isUSB = true;
                                // Both spellings of the descriptor name are tried in turn,
                                // lower-case first. path and path1 stay set for later use in this
                                // pass and by the date-check threads.
                                path = drives + @"\content\images\coursefile.rar";
                                path1 = drives + @"\CONTENT\IMAGES\COURSE.RAR";
                                if (System.IO.File.Exists(path))
                                {
                                    // directoryName records the source kind of the last load: 2
                                    // for a removable drive, 5 for an optical drive. Coming from
                                    // an optical drive (5) to a removable one resets IsCD, strs
                                    // and directoryType, so the new medium's course is parsed and
                                    // loaded afresh.
                                    if (directoryName == 5)
                                    {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 2;
                                    }
                                    using (FileStream fs1 = new System.IO.FileStream(path, System.IO.FileMode.Open,
                                       System.IO.FileAccess.Read))
                                    {
                                        // Reads the whole file into memory. The text only serves
                                        // as a non-empty marker, since sCD is replaced below by
                                        // the FileValue attribute. An empty file leaves sCD as ""
                                        // and counts as no medium.
                                        byte[] tempbyte1 = new byte[fs1.Length];
                                        fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                        sCD = Encoding.Default.GetString(tempbyte1);
                                        fs1.Flush();
                                        fs1.Close();
                                        // break leaves the foreach over drives, so the first drive
                                        // with a descriptor wins. Leaving the using block still
                                        // disposes the stream.
                                        break;
                                    }
                                }
                                else if (System.IO.File.Exists(path1))
                                {
                                    // Same source-switch reset as for the lower-case name.
                                    if (directoryName == 5)
                                    {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 2;
                                    }
                                    using (FileStream fs1 = new System.IO.FileStream(path1, System.IO.FileMode.Open,
                                       System.IO.FileAccess.Read))
                                    {
                                        byte[] tempbyte1 = new byte[fs1.Length];
                                        fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                        sCD = Encoding.Default.GetString(tempbyte1);
                                        fs1.Flush();
                                        fs1.Close();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Drive without the marker: identical search, and isUSB is left as
                                // it was.
                                path = drives + @"\content\images\coursefile.rar";
                                path1 = drives + @"\CONTENT\IMAGES\COURSE.RAR";
                                if (System.IO.File.Exists(path))
                                {
                                    if (directoryName == 5)
                                    {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 2;
                                    }
                                    using (FileStream fs1 = new System.IO.FileStream(path, System.IO.FileMode.Open,
                                       System.IO.FileAccess.Read))
                                    {
                                        byte[] tempbyte1 = new byte[fs1.Length];
                                        fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                        sCD = Encoding.Default.GetString(tempbyte1);
                                        fs1.Flush();
                                        fs1.Close();
                                        break;
                                    }
                                }
                                else if (System.IO.File.Exists(path1))
                                {
                                    if (directoryName == 5)
                                    {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 2;
                                    }
                                    using (FileStream fs1 = new System.IO.FileStream(path1, System.IO.FileMode.Open,
                                       System.IO.FileAccess.Read))
                                    {
                                        byte[] tempbyte1 = new byte[fs1.Length];
                                        fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                        sCD = Encoding.Default.GetString(tempbyte1);
                                        fs1.Flush();
                                        fs1.Close();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Cleared after the removable scan whatever it found. isUSB is therefore true
                    // afterwards only when the optical scan below finds the marker file, and
                    // IsFileDateTo is started only when it is false.
                    isUSB = false;
                    // The optical scan runs only if no removable drive supplied a descriptor, so a
                    // removable medium takes priority over a disc.
                    if (sCD == "")
                    {
                        foreach (DriveInfo d in MyDrives)
                        {
                            // Same search on ready CD-ROM drives, with the source switch reversed:
                            // coming from a removable drive (2) resets the state and records 5.
                            if (d.DriveType == DriveType.CDRom && d.IsReady == true)
                            {
                                drives = d.RootDirectory.ToString();
                                string path3 = drives + @"\CodiskUSBLib\FSShellHook.dll";
                                if (System.IO.File.Exists(path3))
                                {
                                    isUSB = true;
                                    path = drives + @"\content\images\coursefile.rar";
                                    path1 = drives + @"\CONTENT\IMAGES\COURSE.RAR";
                                    if (System.IO.File.Exists(path))
                                    {
                                        if (directoryName == 2)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 5;
                                        }
                                        using (FileStream fs1 = new System.IO.FileStream(path, System.IO.FileMode.Open,
                                           System.IO.FileAccess.Read))
                                        {
                                            byte[] tempbyte1 = new byte[fs1.Length];
                                            fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                            sCD = Encoding.Default.GetString(tempbyte1);
                                            fs1.Flush();
                                            fs1.Close();
                                            break;
                                        }
                                    }
                                    else if (System.IO.File.Exists(path1))
                                    {
                                        if (directoryName == 2)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 5;
                                        }
                                        using (FileStream fs1 = new System.IO.FileStream(path1, System.IO.FileMode.Open,
                                           System.IO.FileAccess.Read))
                                        {
                                            byte[] tempbyte1 = new byte[fs1.Length];
                                            fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                            sCD = Encoding.Default.GetString(tempbyte1);
                                            fs1.Flush();
                                            fs1.Close();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    path = drives + @"\content\images\coursefile.rar";
                                    path1 = drives + @"\CONTENT\IMAGES\COURSE.RAR";
                                    if (System.IO.File.Exists(path))
                                    {
                                        if (directoryName == 2)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 5;
                                        }
                                        using (FileStream fs1 = new System.IO.FileStream(path, System.IO.FileMode.Open,
                                           System.IO.FileAccess.Read))
                                        {
                                            byte[] tempbyte1 = new byte[fs1.Length];
                                            fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                            sCD = Encoding.Default.GetString(tempbyte1);
                                            fs1.Flush();
                                            fs1.Close();
                                            break;
                                        }
                                    }
                                    else if (System.IO.File.Exists(path1))
                                    {
                                        if (directoryName == 2)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 5;
                                        }
                                        using (FileStream fs1 = new System.IO.FileStream(path1, System.IO.FileMode.Open,
                                           System.IO.FileAccess.Read))
                                        {
                                            byte[] tempbyte1 = new byte[fs1.Length];
                                            fs1.Read(tempbyte1, 0, tempbyte1.Length);
                                            sCD = Encoding.Default.GetString(tempbyte1);
                                            fs1.Flush();
                                            fs1.Close();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // No descriptor on any drive. If a course had been loaded (IsCD false), the
                    // home view is asked to refresh; then the state returns to the no-course
                    // values and the label shows "无". This runs on every empty pass, but isUpdate
                    // is raised only on the first pass after removal.
                    if (sCD == "")
                    {
                        if (!IsCD)
                        {
                            isUpdate = true;
                        }
                        IsCD = true;
                        strs = null;
                        directoryType = false;
                        SetDiskText("无");
                    }
                    else
                    {
                        // directoryType true means this medium's descriptor has already been
                        // parsed, so later passes with the same medium skip all parsing until
                        // something resets it.
                        if (!directoryType)
                        {
                            directoryType = true;
                            XmlDocument xmlDoc = new XmlDocument();
                            // Prefers path. If only path1 exists, path is overwritten with it, so
                            // FileInfo below and the date-check threads read the file that
                            // actually exists.
                            if (File.Exists(path))
                            {
                                // SqlHelper.GetActivationXml supplies the XML text for LoadXml.
                                // Malformed text throws into the catch.
                                xmlDoc.LoadXml(SqlHelper.GetActivationXml(path));

                            }
                            else if (File.Exists(path1))
                            {
                                path = path1;
                                xmlDoc.LoadXml(SqlHelper.GetActivationXml(path1));
                            }
                            // Reads the second child (index 1) of the CourseFile root. Its
                            // FileValue replaces sCD, and its FileVersion chooses the check below.
                            // A missing root or child throws NullReferenceException, and a
                            // non-element child throws InvalidCastException, both into the catch.
                            sCD = ((XmlElement)(xmlDoc.SelectSingleNode("CourseFile").ChildNodes.Item(1))).GetAttribute("FileValue");
                            string sCDDate = ((XmlElement)(xmlDoc.SelectSingleNode("CourseFile").ChildNodes.Item(1))).GetAttribute("FileDate");
                            string sCDVersion = ((XmlElement)(xmlDoc.SelectSingleNode("CourseFile").ChildNodes.Item(1))).GetAttribute("FileVersion");
                            FileInfo fipath = new FileInfo(path);
                            // Convert.ToDateTime throws FormatException on an unparseable
                            // FileDate, so a bad date alone resets the state through the catch.
                            DateTime dtCDDate = System.Convert.ToDateTime(sCDDate);
                            // FileVersion picks the acceptance rule. "3" loads the course with no
                            // date test. "2" requires a creation time other than one fixed
                            // instant. Any other value requires a creation time inside one of two
                            // fixed windows.
                            if (sCDVersion == "3")
                            {
                                // Loads only once per medium: IsCD is false after a load or after
                                // a failed date check, so later passes leave the course alone.
                                if (IsCD)
                                {
                                    // FileValue is split on '-' and its first part is the course
                                    // ID. For example, "1501-2" gives strs {"1501", "2"} and a
                                    // lookup of "1501".
                                    strs = sCD.Trim().Split('-');
                                    // If the lookup yields null, the property accesses below throw
                                    // and the catch resets the state.
                                    courseModel = CourseBLL.GetCourseByID(strs[0].ToString());

                                    // Set before the IsShow test, so a medium read while a course
                                    // plays is marked as loaded even though its label and database
                                    // type are not updated.
                                    IsCD = false;
                                    if (!IsShow)
                                    {
                                        // Stamps the load time in 24-hour "yyyy-MM-dd HH:mm:ss"
                                        // form. CourseType becomes the string "true", which
                                        // GetShow treats as the play case.
                                        courseModel.CourseTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        courseModel.CourseType = "true";
                                        #region 课程类型判断
                                        // The first two ID characters choose the label and the
                                        // type flag. "14", "15", "24" and "16" show the bare name
                                        // and pass 1 to UpdateCourseType. Otherwise, an ID
                                        // starting with "6" shows the bare name, any other ID
                                        // shows name·version, and 0 is passed. Substring throws
                                        // for IDs shorter than two characters, which the catch
                                        // handles.
                                        if (courseModel.CourseID.Substring(0, 2) == "14")
                                        {
                                            //是
                                            SetDiskText(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                        else if (courseModel.CourseID.Substring(0, 2) == "15")
                                        {
                                            SetDiskText(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                        else if (courseModel.CourseID.Substring(0, 2) == "24")
                                        {
                                            SetDiskText(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                        else if (courseModel.CourseID.Substring(0, 2) == "16")
                                        {
                                            SetDiskText(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                        else
                                        {
                                            //不是
                                            if (courseModel.CourseID.Substring(0, 1) == "6")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                            }
                                            else
                                            {
                                                SetDiskText(courseModel.CourseName + "·" + courseModel.CourseVersion);
                                            }
                                            CourseBLL.UpdateCourseType(courseModel, 0);
                                        }
                                        #endregion

                                        // Asks timerBottom_Tick to raise getUserHome_Click on its
                                        // next tick.
                                        isUpdate = true;
                                    }
                                }

                            }
                            else if (sCDVersion == "2")
                            {
                                // Creation time of the descriptor file on the medium.
                                DateTime creatTime = fipath.CreationTime;
                                // Formatting to whole seconds and parsing back drops the
                                // fractional part. A creation time of 2013-09-15 00:00:00.700
                                // therefore counts as equal, and the course is not loaded. Nothing
                                // is reset in that case either, so the medium stays parsed but
                                // unloaded until it is removed.
                                if (System.Convert.ToDateTime(creatTime.ToString("yyyy-MM-dd HH:mm:ss")) != System.Convert.ToDateTime("2013-09-15 00:00:00"))
                                {
                                    if (IsCD)
                                    {
                                        strs = sCD.Trim().Split('-');
                                        courseModel = CourseBLL.GetCourseByID(strs[0].ToString());

                                        IsCD = false;
                                        if (!IsShow)
                                        {
                                            // isLX marks the "14", "15" and "24" prefixes, the
                                            // ones that get a per-file date check afterwards. "16"
                                            // gets the same label and type flag but no check.
                                            bool isLX = false;
                                            courseModel.CourseTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                            courseModel.CourseType = "true";
                                            #region 课程类型判断
                                            if (courseModel.CourseID.Substring(0, 2) == "14")
                                            {
                                                //是
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                isLX = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "15")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                isLX = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "24")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                isLX = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "16")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                            }
                                            else
                                            {
                                                //不是
                                                if (courseModel.CourseID.Substring(0, 1) == "6")
                                                {
                                                    SetDiskText(courseModel.CourseName);
                                                }
                                                else
                                                {
                                                    SetDiskText(courseModel.CourseName + "·" + courseModel.CourseVersion);
                                                }
                                                CourseBLL.UpdateCourseType(courseModel, 0);
                                            }
                                            #endregion
                                            isUpdate = true;
                                            // The per-file check runs on its own background thread
                                            // so this loop keeps polling. It is skipped when isUSB
                                            // is true.
                                            if (isLX)
                                            {
                                                if (!isUSB)
                                                {
                                                    Thread threadFileDateTo = new Thread(IsFileDateTo);
                                                    threadFileDateTo.IsBackground = true;
                                                    threadFileDateTo.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Any other FileVersion: the descriptor's creation time must lie
                                // strictly between 2002-01-01 and 2004-01-01, or strictly between
                                // 2013-08-01 and 2013-09-30. For example, 2003-05-10 passes and
                                // 2013-10-02 fails.
                                FileInfo fi = new FileInfo(path);
                                DateTime creatTime = fi.CreationTime;
                                if ((System.Convert.ToDateTime(creatTime.ToString("yyyy-MM-dd HH:mm:ss")) <
                                   System.Convert.ToDateTime("2004-01-01 00:00:00") && System.Convert.ToDateTime(fi.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > System.Convert.ToDateTime("2002-01-01 00:00:00")) ||
                                   (System.Convert.ToDateTime(creatTime.ToString("yyyy-MM-dd HH:mm:ss")) < System.Convert.ToDateTime("2013-09-30 00:00:00") && fi.CreationTime > System.Convert.ToDateTime("2013-08-01 00:00:00")))
                                {
                                    if (IsCD)
                                    {
                                        strs = sCD.Trim().Split('-');
                                        courseModel = CourseBLL.GetCourseByID(strs[0].ToString());
                                        IsCD = false;
                                        if (!IsShow)
                                        {
                                            bool isLX = false;
                                            courseModel.CourseTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                            courseModel.CourseType = "true";
                                            if (courseModel.CourseID.Substring(0, 2) == "14")
                                            {
                                                //是
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                isLX = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "15")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                isLX = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "24")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                isLX = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "16")
                                            {
                                                SetDiskText(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                            }
                                            else
                                            {
                                                // This branch has no "6" prefix case, so every ID
                                                // outside the four listed prefixes shows
                                                // name·version.
                                                SetDiskText(courseModel.CourseName + "·" + courseModel.CourseVersion);
                                                CourseBLL.UpdateCourseType(courseModel, 0); ;
                                            }

                                            isUpdate = true;
                                            if (isLX)
                                            {
                                                // Here IsFileDate, not IsFileDateTo, checks the
                                                // medium's files, and it runs whatever isUSB is.
                                                Thread threadFileDate = new Thread(IsFileDate);
                                                threadFileDate.IsBackground = true;
                                                threadFileDate.Start();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Creation time outside both windows: the medium is treated
                                    // like no disc. Because directoryType is now false, the next
                                    // pass parses it again, so this reset repeats every two
                                    // seconds while the medium stays in.
                                    IsCD = true;
                                    strs = null;
                                    directoryType = false;
                                    SetDiskText("无");
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // A failure anywhere in the pass gives the same no-course state. Since
                    // directoryType is cleared, the next pass retries the whole parse.
                    IsCD = true;
                    strs = null;
                    directoryType = false;
                    SetDiskText("无");
                }
            }
        }

        /// <summary>
        /// Runs once on a background thread after GetCD loads an isLX course whose FileVersion is
        /// neither "2" nor "3". After a 2000 ms wait it re-reads the descriptor at path and walks
        /// the children of the first child (index 0) of CourseFile; each child names a file by
        /// FileUrl relative to drives. A file fails when its creation time is outside the
        /// 2013-08-01 to 2013-09-30 window and also outside the open 2002-01-01 to 2004-01-01
        /// window, and the first failure ends the walk.
        /// </summary>
        private void IsFileDate()
        {
            try
            {
                bool isFile = false;
                Thread.Sleep(2000);
                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetActivationXml(path));
                XmlNodeList nodeList = xmlDoc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlElement e = (XmlElement)(nodeList[i]);
                    CDFile file = new CDFile();
                    file.FileUrl = e.GetAttribute("FileUrl");
                    file.FileType = e.GetAttribute("FileType");
                    file.FileDate = e.GetAttribute("FileDate");
                    // The activation text file is not date-checked.
                    if (file.FileUrl != "ActivationCourse.txt")
                    {
                        // The path is the drive root string joined directly with FileUrl, with no
                        // separator added. FileInfo of a missing file reports a creation time in
                        // the year 1601, which falls outside both windows and fails.
                        FileInfo fi = new FileInfo(drives + file.FileUrl);
                        DateTime creatTime = fi.CreationTime;
                        // A time outside the 2013-08-01 to 2013-09-30 window marks a failure, but
                        // the next test clears it for times between 2002-01-01 and 2004-01-01. For
                        // example, 2003-02-01 passes and 2012-12-31 fails.
                        if (System.Convert.ToDateTime(creatTime.ToString("yyyy-MM-dd HH:mm:ss")) > System.Convert.ToDateTime("2013-09-30 00:00:00") ||
                            System.Convert.ToDateTime(creatTime.ToString("yyyy-MM-dd HH:mm:ss")) < System.Convert.ToDateTime("2013-08-01 00:00:00"))
                        {
                            isFile = true;
                        }
                        if (System.Convert.ToDateTime(fi.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > System.Convert.ToDateTime("2002-01-01 00:00:00") &&
                            System.Convert.ToDateTime(fi.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < System.Convert.ToDateTime("2004-01-01 00:00:00"))
                        {
                            isFile = false;
                        }
                        if (isFile)
                        {
                            break;
                        }
                    }
                }
                // On failure or any exception, IsCD is set false, not true as on removal, which
                // keeps GetCD from loading the course again. directoryType false makes GetCD
                // reparse, and isUpdate lets the home view refresh.
                if (isFile)
                {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    SetDiskText("无");
                }
            }
            catch
            {
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                SetDiskText("无");
            }
        }

        /// <summary>
        /// Same check as IsFileDate, started by GetCD for FileVersion "2" with an isLX prefix when
        /// isUSB is false. Every listed file is tested, including ActivationCourse.txt, and there
        /// is no second window. The first failing FileUrl is written as UTF-8 to Isfile.txt in the
        /// application startup folder. Failure and exception handling match IsFileDate.
        /// </summary>
        private void IsFileDateTo()
        {
            try
            {
                bool isFile = false;
                Thread.Sleep(2000);
                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetActivationXml(path));
                XmlNodeList nodeList = xmlDoc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlElement e = (XmlElement)(nodeList[i]);
                    CDFile file = new CDFile();
                    file.FileUrl = e.GetAttribute("FileUrl");
                    file.FileType = e.GetAttribute("FileType");
                    file.FileDate = e.GetAttribute("FileDate");
                    FileInfo fi = new FileInfo(drives + file.FileUrl);
                    DateTime creatTime = fi.CreationTime;
                    // Accepts only creation times from 2013-08-31 00:00:00 to 2013-09-30 00:00:00
                    // inclusive, after truncation to whole seconds. For example, 2013-09-10 passes
                    // and 2013-08-20 fails.
                    if (System.Convert.ToDateTime(creatTime.ToString("yyyy-MM-dd HH:mm:ss")) > System.Convert.ToDateTime("2013-09-30 00:00:00") ||
                        System.Convert.ToDateTime(fi.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < System.Convert.ToDateTime("2013-08-31 00:00:00"))
                    {
                        string filePath = Application.StartupPath + "\\Isfile.txt";
                        Byte[] buffer = Encoding.UTF8.GetBytes(file.FileUrl);
                        // FileMode.Create truncates an existing Isfile.txt, so it holds only the
                        // latest failing FileUrl.
                        using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                        {
                            fileStream.Write(buffer, 0, buffer.Length);
                            fileStream.Dispose();
                            fileStream.Close();
                        }
                        isFile = true;
                        break;
                    }
                }
                if (isFile)
                {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    SetDiskText("无");
                }
            }
            catch
            {
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                SetDiskText("无");
            }
        }

        //检查更新
        private void lblUpdate_Click(object sender, MouseEventArgs e)
        {
            // Only the left button opens FormUpgrade, as a modal dialog.
            if (e.Button == MouseButtons.Left)
            {
                FormUpgrade fm = new FormUpgrade();
                fm.ShowDialog();
            }
        }

        //打开论坛
        private void lblFeed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // With a logged-in user name, builds a login path carrying the escaped name and
                // password plus a random number from 0 to 999. Without a name, or if building or
                // starting that address throws (for example EscapeDataString on a null UserPass),
                // the guest help page opens instead.
                if (FormLogin.userLogin.UserLogin != null)
                {
                    try
                    {
                        string url = "/un/" + Uri.EscapeDataString(FormLogin.userLogin.UserLogin) +
                                           "/pw/" + Uri.EscapeDataString(FormLogin.userLogin.UserPass) + "/isc/1/togo/urlhelpurlindexurlguesturlcsurl1";
                        // Process.Start hands the address to the shell, which opens it with the
                        // default handler.
                        Process.Start("http://www.portal.example/user/user/lgpost/re/" + new Random().Next(0, 1000) + url);
                    }
                    catch
                    {
                        Process.Start("http://www.portal.example/help/index/guest/cs/1");
                    }
                }
                else
                {
                    Process.Start("http://www.portal.example/help/index/guest/cs/1");
                }
            }
        }

        /// <summary>
        /// Hover highlight: orange while the pointer is over the label, restored on leave to the
        /// designer's gray 85,85,85.
        /// </summary>
        private void lblUpdate_MouseEnter(object sender, EventArgs e)
        {
            this.lblUpdate.ForeColor = Color.FromArgb(244, 117, 23);
        }

        private void lblUpdate_MouseLeave(object sender, EventArgs e)
        {
            this.lblUpdate.ForeColor = Color.FromArgb(85, 85, 85);
        }

        /// <summary>
        /// Same highlight pair for lblFeed.
        /// </summary>
        private void lblFeed_MouseEnter(object sender, EventArgs e)
        {
            this.lblFeed.ForeColor = Color.FromArgb(244, 117, 23);
        }

        private void lblFeed_MouseLeave(object sender, EventArgs e)
        {
            this.lblFeed.ForeColor = Color.FromArgb(85, 85, 85);
        }

        private void panelBC_SizeChanged(object sender, EventArgs e)
        {
            //自动调整当前课程标签的位置
            int x = (this.panelBC.Width - 260) / 2;
            // Re-centres the labels on resize, as the constructor does; panelBC is anchored left
            // and right, so it widens with the control. A width under 260 gives a negative x, for
            // example 240 gives -10, and the title then starts left of the panel edge.
            this.lblTitle.Location = new System.Drawing.Point(x, 22);
            this.lblDisk.Location = new System.Drawing.Point(x + 65, 22);
        }

        /// <summary>
        /// Runs on the UI thread every 2000 ms, the Interval set in the designer. Clearing isUpdate
        /// before raising the event merges any number of requests from the worker threads since the
        /// last tick into one getUserHome_Click call. The timer is passed on as the sender.
        /// </summary>
        private void timerBottom_Tick(object sender, EventArgs e)
        {
            if (isUpdate)
            {
                isUpdate = false;
                // The static event is null until a handler is attached, so the test avoids a
                // NullReferenceException.
                if (getUserHome_Click != null)
                {
                    getUserHome_Click(sender, e);
                }
            }
        }


    }
}
