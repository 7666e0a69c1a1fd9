/*
 * A borderless settings dialog with three tabs that share one panel: setTab picks the tab, and
 * SetUpTab highlights that tab's picture and calls the matching Bind method. Each Bind method
 * clears panelSet and adds the long-lived controls that the constructor built. The startup
 * checkbox comes from the machine-wide Run registry key, and the other flags come from a
 * configuration XML string that is read once when the form is created. Clicking the OK label saves
 * only the current tab, either to the registry and the XML or to the XML alone, and then closes
 * the form. Left-button mouse events on the form let the user drag it.
 */
using System;
using System.Reflection;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZalneRia.BLL;
using ZalneRia.Properties;
using Microsoft.Win32;

namespace ZalneRia
{
    public class FormSetUp : Form
    {
        /// <summary>
        /// The machine hive is shared: BindSet reads the Run key through it, and lblOK_Click opens
        /// the same key for writing through it.
        /// </summary>
        private RegistryKey R_local = Registry.LocalMachine;	//本地注册表
        private RegistryKey R_run;	//本地注册表Run项
        /// <summary>
        /// The executable path is used both as the Run value's name and as its data, so startup is
        /// on only when a value with exactly this path as its name exists.
        /// </summary>
        private string R_startPath = Application.ExecutablePath;//注册表值
        /// <summary>
        /// The configuration is fetched once, so every Bind and every save starts from this
        /// snapshot, not from what was last stored.
        /// </summary>
        private string xml = SqlHelper.GetXml();
        /// <summary>
        /// Only 1, 2 and 3 have meaning: 1 selects the system settings page, 2 the upgrade page and
        /// 3 the Zenretro page. Any other value leaves the panel unchanged and every tab
        /// unhighlighted.
        /// </summary>
        private int setTab = 1;
        private PictureBox pbExit;
        private PictureBox pbSet;
        private PictureBox pbUpgrade;
        private PictureBox pbZenretro;
        private Panel panelSet;
        /// <summary>
        /// These controls are created once and are moved in and out of panelSet, so their state
        /// survives tab switches until a Bind method overwrites it.
        /// </summary>
        private CheckBox cbBoot = new CheckBox();	//开机启动
        private CheckBox cbMax = new CheckBox();	//启动时最大化
        private CheckBox cbMsg = new CheckBox();	//强制弹框提示
        private CheckBox cbExit = new CheckBox();	//退出确认
        private CheckBox cbUpgrade = new CheckBox();	//自动升级
        private TextBox txtUpgradeUrl = new TextBox();	//升级地址
        private TextBox txtFlashUrl = new TextBox();	//flash播放器地址
        private Label lblVersion = new Label();	//当前版本号
        private LinkLabel linkUrl = new LinkLabel();	//首页链接
        private Label lblOK;
        private Label lblNo;
        private IContainer components = null;

        public FormSetUp()
        {
            // This must run first, because the designer controls (panelSet, lblOK, lblNo) have to
            // exist before Load calls SetUpTab.
            this.InitializeComponent();
            // The four-part assembly version is used both as the label text and as a path segment
            // in the default upgrade download address.
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.cbBoot.AutoSize = true;
            this.cbBoot.BackColor = Color.Transparent;
            this.cbBoot.ForeColor = Color.FromArgb(85, 85, 85);
            this.cbBoot.Location = new Point(65, 50);
            this.cbBoot.Name = "cbBoot";
            this.cbBoot.Size = new Size(72, 16);
            this.cbBoot.TabIndex = 9;
            this.cbBoot.Cursor = Cursors.Hand;
            this.cbBoot.Text = "开机启动";
            this.cbBoot.UseVisualStyleBackColor = false;

            this.cbMax.AutoSize = true;
            this.cbMax.BackColor = Color.Transparent;
            this.cbMax.ForeColor = Color.FromArgb(85, 85, 85);
            this.cbMax.Location = new Point(65, 80);
            this.cbMax.Name = "cbUpgrade";
            this.cbMax.Text = "启动时最大化";
            this.cbMax.UseVisualStyleBackColor = false;
            this.cbMax.Cursor = Cursors.Hand;

            this.cbMsg.AutoSize = true;
            this.cbMsg.BackColor = Color.Transparent;
            this.cbMsg.ForeColor = Color.FromArgb(85, 85, 85);
            this.cbMsg.Location = new Point(65, 110);
            this.cbMsg.Name = "cbMsg";
            this.cbMsg.Size = new Size(96, 16);
            this.cbMsg.Text = "显示课程资源弹框信息";
            this.cbMsg.UseVisualStyleBackColor = false;
            this.cbMsg.Cursor = Cursors.Hand;

            this.cbExit.AutoSize = true;
            this.cbExit.ForeColor = Color.FromArgb(85, 85, 85);
            this.cbExit.Location = new Point(65, 140);
            this.cbExit.Name = "chkExit";
            this.cbExit.Size = new Size(72, 16);
            this.cbExit.Text = "退出提示";
            this.cbExit.UseVisualStyleBackColor = true;
            this.cbExit.Cursor = Cursors.Hand;

            this.cbUpgrade.AutoSize = true;
            this.cbUpgrade.ForeColor = Color.FromArgb(85, 85, 85);
            this.cbUpgrade.Location = new Point(70, 65);
            this.cbUpgrade.Name = "cbUpgrade";
            this.cbUpgrade.Size = new Size(72, 16);
            this.cbUpgrade.Text = "自动升级";
            this.cbUpgrade.UseVisualStyleBackColor = true;
            this.cbUpgrade.Cursor = Cursors.Hand;

            this.txtUpgradeUrl.BorderStyle = BorderStyle.None;
            this.txtUpgradeUrl.ForeColor = Color.FromArgb(85, 85, 85);
            this.txtUpgradeUrl.Location = new Point(129, 92);
            this.txtUpgradeUrl.Name = "txtUpgradeUrl";
            this.txtUpgradeUrl.Size = new Size(196, 14);
            // The version is placed as a directory just before the file name, so each version gets
            // its own download path.
            this.txtUpgradeUrl.Text = "http://pt.vendor.example/upload/" + version + "/start.exe";

            this.txtFlashUrl.BorderStyle = BorderStyle.None;
            this.txtFlashUrl.ForeColor = Color.FromArgb(85, 85, 85);
            this.txtFlashUrl.Location = new Point(129, 161);
            this.txtFlashUrl.Name = "txtUrl";
            this.txtFlashUrl.Size = new Size(196, 14);
            this.txtFlashUrl.Text = "http://pt.vendor.example/flashplayer.aspx";

            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = Color.White;
            this.lblVersion.ForeColor = Color.FromArgb(85, 85, 85);
            this.lblVersion.Location = new Point(120, 72);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(47, 12);
            this.lblVersion.Text = version;

            this.linkUrl.AutoSize = true;
            this.linkUrl.LinkColor = Color.FromArgb(244, 117, 22);
            this.linkUrl.Location = new Point(120, 152);
            this.linkUrl.Name = "linkUrl";
            this.linkUrl.Size = new Size(113, 12);
            this.linkUrl.TabStop = true;
            this.linkUrl.Text = "http://www.vendor.example/";
            this.linkUrl.Click += new EventHandler(linkUrl_Click);
        }

        private void linkUrl_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        private void FormSetUp_Load(object sender, EventArgs e)
        {
            SetUpTab();
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = Resources.topExitEnter;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = Resources.topExit;
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 绑定
        /// <summary>
        /// 绑定系统设置
        /// </summary>
        private void BindSet()
        {
            // OK moves back beside Cancel, because BindZenretro may have shifted it right and
            // hidden Cancel.
            this.lblOK.Location = new Point(230, 270);
            this.lblNo.Visible = true;
            this.R_run = R_local.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            // The key is opened read-only, which needs no administrator rights. A missing key, or
            // no value named after the executable path, means startup is off.
            if (R_run == null || R_run.GetValue(R_startPath) == null)
            {
                this.cbBoot.Checked = false;
            }
            else
            {
                this.cbBoot.Checked = true;
            }
            if (this.R_run != null)
            {
                this.R_run.Close();
            }
            this.R_local.Close();
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(xml);
                // The lookup is positional. It uses the fifth child of Platform (index 4) and,
                // inside that, the children at indexes 1, 2 and 3 for maximise, message and exit.
                // Convert.ToBoolean accepts "true" or "false" in any case. Any other text, or a
                // missing node, throws into the empty catch, which leaves that box and any later
                // ones unchanged.
                this.cbMax.Checked = Convert.ToBoolean(xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(1).InnerXml);
                this.cbMsg.Checked = Convert.ToBoolean(xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(2).InnerXml);
                this.cbExit.Checked = Convert.ToBoolean(xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml);
            }
            catch
            {
            }
            // Clear only detaches the controls, so the same instances can be added again when this
            // tab is chosen later.
            panelSet.Controls.Clear();
            panelSet.Controls.Add(this.cbBoot);
            panelSet.Controls.Add(this.cbMax);
            panelSet.Controls.Add(this.cbMsg);
            panelSet.Controls.Add(this.cbExit);
        }

        private void BindUpgrade()
        {
            this.lblOK.Location = new Point(230, 270);
            this.lblNo.Visible = true;
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(xml);
                // The auto-upgrade flag is the fourth child of Platform (index 3), stored as the
                // text "true" or "false". If it cannot be parsed, the checkbox keeps its current
                // state.
                this.cbUpgrade.Checked = Convert.ToBoolean(xd.SelectSingleNode("Platform").ChildNodes.Item(3).InnerXml);
            }
            catch
            {

            }
            // The two address boxes are shown here but are not written back by lblOK_Click.
            panelSet.Controls.Clear();
            panelSet.Controls.Add(this.cbUpgrade);
            panelSet.Controls.Add(this.txtUpgradeUrl);
            panelSet.Controls.Add(this.txtFlashUrl);
        }

        private void BindZenretro()
        {
            // The about tab has nothing to save, so Cancel is hidden and OK moves right into
            // Cancel's place.
            this.lblOK.Location = new Point(280, 270);
            this.lblNo.Visible = false;
            panelSet.Controls.Clear();
            panelSet.Controls.Add(this.lblVersion);
            panelSet.Controls.Add(this.linkUrl);
        }

        /// <summary>
        /// 系统设置页面切换
        /// </summary>
        private void SetUpTab()
        {
            // All three tabs are reset to their plain images first, so that exactly the selected
            // one ends up highlighted.
            this.pbSet.BackgroundImage = Resources.showSet;
            this.pbUpgrade.BackgroundImage = Resources.showUpgrade;
            this.pbZenretro.BackgroundImage = Resources.showZenretro;

            if (this.setTab == 1)
            {
                this.panelSet.BackgroundImage = null;
                this.pbSet.BackgroundImage = Resources.showSetEnter;
                BindSet();
            }
            else if (this.setTab == 2)
            {
                this.panelSet.BackgroundImage = Resources.fromUpgradeBack;
                this.pbUpgrade.BackgroundImage = Resources.showUpgradeEnter;
                BindUpgrade();
            }
            else if (this.setTab == 3)
            {
                this.panelSet.BackgroundImage = Resources.fromServiceBack;
                this.pbZenretro.BackgroundImage = Resources.showZenretroEnter;
                BindZenretro();
            }
        }

        #endregion

        /// <summary>
        /// Hovering always highlights the tab; MouseLeave then decides whether the highlight stays.
        /// </summary>
        private void pbSet_MouseEnter(object sender, EventArgs e)
        {
            this.pbSet.BackgroundImage = Resources.showSetEnter;
        }

        private void pbSet_MouseLeave(object sender, EventArgs e)
        {
            // The active tab keeps its highlight when the pointer leaves, so only inactive tabs
            // return to the plain image.
            if (this.setTab == 1)
            {
                this.pbSet.BackgroundImage = Resources.showSetEnter;
            }
            else
            {
                this.pbSet.BackgroundImage = Resources.showSet;
            }
        }

        private void pbUpgrade_MouseEnter(object sender, EventArgs e)
        {
            this.pbUpgrade.BackgroundImage = Resources.showUpgradeEnter;
        }

        private void pbUpgrade_MouseLeave(object sender, EventArgs e)
        {
            if (this.setTab == 2)
            {
                this.pbUpgrade.BackgroundImage = Resources.showUpgradeEnter;
            }
            else
            {
                this.pbUpgrade.BackgroundImage = Resources.showUpgrade;
            }
        }

        private void pbZenretro_MouseEnter(object sender, EventArgs e)
        {
            this.pbZenretro.BackgroundImage = Resources.showZenretroEnter;
        }

        private void pbZenretro_MouseLeave(object sender, EventArgs e)
        {
            if (this.setTab == 3)
            {
                this.pbZenretro.BackgroundImage = Resources.showZenretroEnter;
            }
            else
            {
                this.pbZenretro.BackgroundImage = Resources.showZenretro;
            }
        }

        private void pbSet_Click(object sender, EventArgs e)
        {
            this.setTab = 1;
            this.SetUpTab();
        }

        private void pbUpgrade_Click(object sender, EventArgs e)
        {
            this.setTab = 2;
            this.SetUpTab();
        }

        private void pbZenretro_Click(object sender, EventArgs e)
        {
            this.setTab = 3;
            this.SetUpTab();
        }

        /// <summary>
        /// This holds the cursor position in client coordinates at the moment of the left press,
        /// and drag moves are measured from it.
        /// </summary>
        private Point p;
        private void FormSetUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.p = e.Location;
            }
        }

        private void FormSetUp_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The form moves by the cursor's offset from the anchor. For example, with the
                // anchor at (10,10) and the cursor at (15,12), the form shifts 5 right and 2 down,
                // which puts the cursor back over the anchor point.
                this.Left = this.Left + e.X - this.p.X;
                this.Top = this.Top + e.Y - this.p.Y;
            }
        }

        private void FormSetUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left press sets the anchor, so only a left release may move the form; after
            // a left drag the cursor already sits at the anchor, so the shift is usually zero.
            if (e.Button == MouseButtons.Left)
            {
                this.Left = this.Left + e.X - this.p.X;
                this.Top = this.Top + e.Y - this.p.Y;
            }
        }

        #region 点击设置确定
        private void lblOK_Click(object sender, EventArgs e)
        {
            // Tab 1 writes the registry first and the XML second inside one try block. A registry
            // failure therefore also skips saving the three XML flags.
            if (this.setTab == 1)
            {
                try
                {
                    if (this.cbBoot.Checked == true)
                    {
                        // CreateSubKey opens the Run key for writing, creating it if needed. Under
                        // the machine hive this usually needs administrator rights, and a refusal
                        // throws into the catch below.
                        this.R_run = R_local.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");//新建项
                        this.R_run.SetValue(R_startPath, R_startPath);
                        this.R_run.Close();
                        this.R_local.Close();
                    }
                    else
                    {
                        this.R_run = R_local.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                        // Passing false to DeleteValue means a value that is already absent is not
                        // treated as an error.
                        this.R_run.DeleteValue(R_startPath, false);　//永久删除
                        this.R_run.Close();
                        this.R_local.Close();
                        this.Visible = false;
                    }
                    // The flags are written into the same positional nodes that BindSet reads, and
                    // the whole document is then stored again through SqlHelper.SetXml.
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(xml);
                    if (this.cbMax.Checked == true)
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(1).InnerXml = "true";
                    }
                    else
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(1).InnerXml = "false";
                    }
                    if (this.cbMsg.Checked == true)
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(2).InnerXml = "true";
                    }
                    else
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(2).InnerXml = "false";
                    }
                    if (this.cbExit.Checked == true)
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml = "true";
                    }
                    else
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml = "false";
                    }
                    SqlHelper.SetXml(xd.OuterXml);
                }
                catch
                {
                    // Any exception, whether from the registry or from the XML, ends up here,
                    // unticks startup and shows the same administrator-rights message. The form
                    // then still closes below.
                    this.cbBoot.Checked = false;
                    FormMessage fm = new FormMessage("您需要管理员权限修改!", "确定", "", 1);
                    fm.ShowDialog();
                }

            }
            else if (this.setTab == 2)
            {
                // Only the auto-upgrade flag at Platform child index 3 is saved. The address text
                // boxes are not used.
                try
                {
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(xml);
                    if (this.cbUpgrade.Checked == true)
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(3).InnerXml = "true";
                    }
                    else
                    {
                        xd.SelectSingleNode("Platform").ChildNodes.Item(3).InnerXml = "false";
                    }
                    SqlHelper.SetXml(xd.OuterXml);
                }
                catch
                {
                    this.cbUpgrade.Checked = false;
                    FormMessage fm = new FormMessage("您需要管理员权限修改!", "确定", "", 1);
                    fm.ShowDialog();
                }
            }
            // This runs for every tab, including tab 3, which saves nothing, and it also runs
            // after a failure.
            this.Close();
        }
        #endregion

        private void lblNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This hover handler is shared by OK and Cancel. It casts the sender, so it must only be
        /// attached to Label controls.
        /// </summary>
        private void Label_MouseEnter(object sender, EventArgs e)
        {
            Label tempLabel = (Label)sender;
            tempLabel.ForeColor = Color.FromArgb(85, 85, 85);
            // The images come from PlatformDataBLL by name, while the designer's starting image is
            // Resources.delBtn2.
            tempLabel.Image = PlatformDataBLL.GetImageByName("delBtn_on2");
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            Label tempLabel = (Label)sender;
            // This restores the light text colour that the designer gives both buttons.
            tempLabel.ForeColor = Color.FromArgb(231, 255, 237);
            tempLabel.Image = PlatformDataBLL.GetImageByName("delBtn2");
        }

        #region InitializeComponent
        /// <summary>
        /// The designer-generated components container is disposed before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the tab pictures, the content panel and the OK and Cancel labels, and wires
        /// their events. BeginInit and EndInit, together with SuspendLayout and ResumeLayout, group
        /// the property changes so that layout runs once at the end. The form has no border and no
        /// taskbar entry, which is why the mouse handlers provide dragging.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormSetUp));
            this.pbExit = new PictureBox();
            this.pbSet = new PictureBox();
            this.pbUpgrade = new PictureBox();
            this.pbZenretro = new PictureBox();
            this.panelSet = new Panel();
            this.lblOK = new Label();
            this.lblNo = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro)).BeginInit();
            this.SuspendLayout();
            // 
            // pbExit
            // 
            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = Resources.topExit;
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(454, 3);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(27, 31);
            this.pbExit.TabIndex = 5;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new EventHandler(this.pbExit_MouseLeave);
            this.pbExit.Click += new EventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new EventHandler(this.pbExit_MouseEnter);
            // 
            // pbSet
            // 
            this.pbSet.BackColor = Color.Transparent;
            this.pbSet.BackgroundImage = Resources.showSetEnter;
            this.pbSet.Cursor = Cursors.Hand;
            this.pbSet.Location = new Point(3, 88);
            this.pbSet.Name = "pbSet";
            this.pbSet.Size = new Size(119, 25);
            this.pbSet.TabIndex = 9;
            this.pbSet.TabStop = false;
            this.pbSet.MouseLeave += new EventHandler(this.pbSet_MouseLeave);
            this.pbSet.Click += new EventHandler(this.pbSet_Click);
            this.pbSet.MouseEnter += new EventHandler(this.pbSet_MouseEnter);
            // 
            // pbUpgrade
            // 
            this.pbUpgrade.BackColor = Color.Transparent;
            this.pbUpgrade.BackgroundImage = Resources.showUpgrade;
            this.pbUpgrade.Cursor = Cursors.Hand;
            this.pbUpgrade.Location = new Point(3, 114);
            this.pbUpgrade.Name = "pbUpgrade";
            this.pbUpgrade.Size = new Size(119, 25);
            this.pbUpgrade.TabIndex = 10;
            this.pbUpgrade.TabStop = false;
            this.pbUpgrade.MouseLeave += new EventHandler(this.pbUpgrade_MouseLeave);
            this.pbUpgrade.Click += new EventHandler(this.pbUpgrade_Click);
            this.pbUpgrade.MouseEnter += new EventHandler(this.pbUpgrade_MouseEnter);
            // 
            // pbZenretro
            // 
            this.pbZenretro.BackColor = Color.Transparent;
            this.pbZenretro.BackgroundImage = Resources.showZenretro;
            this.pbZenretro.Cursor = Cursors.Hand;
            this.pbZenretro.Location = new Point(3, 140);
            this.pbZenretro.Name = "pbZenretro";
            this.pbZenretro.Size = new Size(119, 25);
            this.pbZenretro.TabIndex = 11;
            this.pbZenretro.TabStop = false;
            this.pbZenretro.MouseLeave += new EventHandler(this.pbZenretro_MouseLeave);
            this.pbZenretro.Click += new EventHandler(this.pbZenretro_Click);
            this.pbZenretro.MouseEnter += new EventHandler(this.pbZenretro_MouseEnter);
            // 
            // panelSet
            // 
            this.panelSet.BackColor = Color.Transparent;
            this.panelSet.BackgroundImage = Resources.fromUpgradeBack;
            this.panelSet.Location = new Point(125, 37);
            this.panelSet.Name = "panelSet";
            this.panelSet.Size = new Size(362, 224);
            this.panelSet.TabIndex = 12;
            // 
            // lblOK
            // 
            this.lblOK.AutoSize = true;
            this.lblOK.Cursor = Cursors.Hand;
            this.lblOK.Font = new Font("宋体", 10F);
            this.lblOK.ForeColor = Color.FromArgb(231, 255, 237);
            this.lblOK.Image = Resources.delBtn2;
            this.lblOK.Location = new Point(230, 272);
            this.lblOK.Name = "lblOK";
            this.lblOK.Padding = new Padding(12, 5, 12, 5);
            this.lblOK.Size = new Size(59, 24);
            this.lblOK.TabIndex = 13;
            this.lblOK.Text = "确定";
            this.lblOK.MouseLeave += new EventHandler(this.Label_MouseLeave);
            this.lblOK.Click += new EventHandler(this.lblOK_Click);
            this.lblOK.MouseEnter += new EventHandler(this.Label_MouseEnter);
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Cursor = Cursors.Hand;
            this.lblNo.Font = new Font("宋体", 10F);
            this.lblNo.ForeColor = Color.FromArgb(231, 255, 237);
            this.lblNo.Image = Resources.delBtn2;
            this.lblNo.Location = new Point(310, 272);
            this.lblNo.Name = "lblNo";
            this.lblNo.Padding = new Padding(12, 5, 12, 5);
            this.lblNo.Size = new Size(59, 24);
            this.lblNo.TabIndex = 14;
            this.lblNo.Text = "取消";
            this.lblNo.MouseLeave += new EventHandler(this.Label_MouseLeave);
            this.lblNo.Click += new EventHandler(this.lblNo_Click);
            this.lblNo.MouseEnter += new EventHandler(this.Label_MouseEnter);
            // 
            // FormSetUp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.fromSetUpBack;
            this.ClientSize = new Size(490, 324);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblOK);
            this.Controls.Add(this.panelSet);
            this.Controls.Add(this.pbZenretro);
            this.Controls.Add(this.pbUpgrade);
            this.Controls.Add(this.pbSet);
            this.Controls.Add(this.pbExit);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "FormSetUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new EventHandler(this.FormSetUp_Load);
            this.MouseUp += new MouseEventHandler(this.FormSetUp_MouseUp);
            this.MouseDown += new MouseEventHandler(this.FormSetUp_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormSetUp_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
