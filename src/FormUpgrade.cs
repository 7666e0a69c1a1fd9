/*
 * Compares the running assembly's version with the VersionName attribute of the PTVersion root in
 * an XML file that SqlHelper.GetHtml fetches. Any failure while fetching or reading leaves the
 * server version as "", and the form then reports that the server cannot be reached. The download
 * picture appears only when the server version is higher. Clicking it starts ZalneRiaUpgrade.exe
 * from the program folder and ends the process at once.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 检查更新：比较本机版本和服务器版本，有新版本时可以立即更新
    /// </summary>
    public class FormUpgrade : Form
    {
        private Label lblThis = new Label();
        private Label lblServer = new Label();
        private PictureBox pbDownload = new PictureBox();
        private PictureBox pbExit = new PictureBox();

        public FormUpgrade()
        {
            string thisV = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // "" marks that no server version was read.
            string serverV = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetHtml("http://pt.platform.example//upload/xc/ZenretroUpgrade.xml"));
                // If PTVersion is missing, the cast gives null and GetAttribute throws. The empty
                // catch then leaves serverV as "".
                serverV = ((XmlElement)doc.SelectSingleNode("PTVersion")).GetAttribute("VersionName");
            }
            catch
            {
            }
            SetLabel(this.lblThis, "lblThis", "当前版本：" + thisV, 60);
            SetLabel(this.lblServer, "lblServer", serverV == "" ? "无法连接更新服务器" : "最新版本：" + serverV, 90);

            this.pbDownload.BackColor = Color.Transparent;
            this.pbDownload.BackgroundImage = PlatformDataBLL.GetImageByName("download");
            this.pbDownload.Cursor = Cursors.Hand;
            this.pbDownload.Location = new Point(130, 125);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new Size(100, 30);
            this.pbDownload.Visible = serverV != "" && new Version(thisV) < new Version(serverV);
            this.pbDownload.MouseEnter += delegate { this.pbDownload.BackgroundImage = PlatformDataBLL.GetImageByName("download_on_1"); };
            this.pbDownload.MouseLeave += delegate { this.pbDownload.BackgroundImage = PlatformDataBLL.GetImageByName("download"); };
            this.pbDownload.Click += new EventHandler(pbDownload_Click);
            // When the server is reachable but not newer, whether equal or older, the label says
            // the program is up to date.
            if (serverV != "" && !this.pbDownload.Visible)
            {
                this.lblServer.Text += "，已经是最新版本";
            }

            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("topExit");
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(330, 3);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(27, 31);
            this.pbExit.Click += delegate { this.Close(); };

            this.BackgroundImage = PlatformDataBLL.GetImageByName("formUpgradeBack");
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 170);
            this.Controls.AddRange(new Control[] { this.lblThis, this.lblServer, this.pbDownload, this.pbExit });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormUpgrade";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "检查更新";
        }

        private void SetLabel(Label lbl, string name, string text, int y)
        {
            lbl.AutoSize = true;
            lbl.BackColor = Color.Transparent;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Location = new Point(60, y);
            lbl.Name = name;
            lbl.Text = text;
        }

        /// <summary>
        /// 立即更新：启动升级程序并退出
        /// </summary>
        private void pbDownload_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\ZalneRiaUpgrade.exe");
            // Environment.Exit ends the process right away, so the upgrader can replace the
            // program's files.
            Environment.Exit(0);
        }
    }
}
