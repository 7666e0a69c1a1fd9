/*
 * Hosts a browser control in the right-hand panel and, on load, points it at a local HTML page or,
 * when the logged-in user model carries a user ID, at a remote page with that ID in its query
 * string. SetRightWeb computes a height style from the control's height into updateStyle.
 * DocumentCompleted and SizeChanged reuse that field to restyle the page's "updateId" element, and
 * they only do so once the field is set. Requests to open new windows are cancelled. One fixed
 * address raises the static openDzgShow_Click event, and other web links open in the system's
 * default handler. Key presses in the browser raise bottomWndProc_Click, and the chrome pieces
 * reset the cursor on mouse entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using System.Reflection;
using System.Resources;
using System.Xml.XPath;
using ZalneRia.Properties;

namespace ZalneRia
{
    public partial class UserRightControl : UserControl
    {

        /// <summary>
        /// This is the fallback page; SetRightWeb replaces it when a user ID is available.
        /// </summary>
        private string htmlUrl = Application.StartupPath + "/html/Ad/formRight.html";
        /// <summary>
        /// An empty value means "not loaded yet", and both restyling handlers skip their work while
        /// it is empty.
        /// </summary>
        private string updateStyle = "";
        public UserRightControl()
        {
            InitializeComponent();
            // wbRight is static, so each new instance replaces the shared reference. It is built
            // after InitializeComponent because it is added to panelRight, which must already
            // exist.
            wbRight = new WebBrowser();
            wbRight.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            wbRight.IsWebBrowserContextMenuEnabled = false;
            wbRight.Location = new System.Drawing.Point(20, 0);
            wbRight.MinimumSize = new System.Drawing.Size(20, 20);
            wbRight.Name = "wbRight";
            wbRight.ScrollBarsEnabled = false;
            wbRight.Size = new System.Drawing.Size(261, 609);
            wbRight.TabIndex = 0;
            wbRight.NewWindow += new CancelEventHandler(wbRight_NewWindow);
            wbRight.SizeChanged += new EventHandler(wbRight_SizeChanged);
            wbRight.PreviewKeyDown += new PreviewKeyDownEventHandler(wbRight_PreviewKeyDown);
            wbRight.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbRight_DocumentCompleted);
            this.panelRight.Controls.Add(wbRight);
        }

        /// <summary>
        /// These events are static, so subscribers receive them from any instance without holding a
        /// reference to one.
        /// </summary>
        public static event OpenDzgShow openDzgShow_Click;
        public delegate void OpenDzgShow(object sender,EventArgs e);
        public static event BottomWndProc bottomWndProc_Click;
        public delegate void BottomWndProc(object sender, EventArgs e);

        public static WebBrowser wbRight;
        private void UserRightControl_Load(object sender, EventArgs e)
        {
            SetRightWeb();
        }

        private void SetRightWeb()
        {
            // Integer division snaps the height to whole 19px steps; for a 620px control, n = 122
            // / 19 = 6, giving 6 * 19 + 65 = 179px.
            int n = (this.Height - 498) / 19;
            updateStyle = "height:" + (n * 19 + 65).ToString() + "px; overflow:hidden;";

            if (FormLogin.model != null && FormLogin.model.UserID != null)
            {
                htmlUrl = "http://www.portal.example/static/pt/indexe.html?uid="+FormLogin.model.UserID;
                wbRight.Navigate(htmlUrl);
            }
            else
            {
                wbRight.Navigate(htmlUrl);
            }

            
        }
        private void wbRight_NewWindow(object sender, CancelEventArgs e)
        {
            // CancelEventArgs carries no URL, so the target is read from the browser's status text
            // instead.
            string strUrl = (sender as WebBrowser).StatusText;
            // The request is always cancelled, so no separate browser window appears.
            e.Cancel = true;
            if (strUrl == "http://pt.partner.example/")
            {
                if (openDzgShow_Click != null)
                {
                    openDzgShow_Click(sender,e);
                }
            }
            else
            {
                Uri linkUri;
                // Only absolute http or https addresses are started; any other text is dropped.
                if (Uri.TryCreate(strUrl, UriKind.Absolute, out linkUri)
                    && (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(linkUri.AbsoluteUri);
                }
            }
        }
        private void wbRight_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            if (bottomWndProc_Click != null)
            {
                bottomWndProc_Click(sender, e);
            }
        }

        private void wbRight_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // updateStyle stays empty until SetRightWeb runs on Load, so resizes during
                // construction and layout change nothing.
                if (updateStyle != "")
                {
                    int n = (this.Height - 498) / 19;
                    updateStyle = "height:" + (n * 19 + 65).ToString() + "px; overflow:hidden;";
                    // If the document or element is missing, the exception is swallowed by the
                    // empty catch below.
                    HtmlElement updateElement = wbRight.Document.Window.Document.GetElementById("updateId");
                    updateElement.Style = updateStyle;
                }
            }
            catch
            {

            }
           
        }
        private void wbRight_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); //程序版本;
            int vs = Convert.ToInt32(version.Replace(".", ""));
            if (vs > 1003)
            {
                HtmlElement versionElement = wbRight.Document.Window.Document.GetElementById("for1.0.0.3update");
                if (versionElement != null)
                {
                    versionElement.OuterHtml = "";
                }
            }
            else
            {
                string forstring = "for" + version + "update";
                HtmlElement versionElement = wbRight.Document.Window.Document.GetElementById(forstring);
                if (versionElement != null)
                {
                    versionElement.OuterHtml = "";
                }
                
            }

            if (updateStyle != "")
            {
                // This uses the same formula as SetRightWeb with the current height, and a missing
                // element is tolerated here.
                int n = (this.Height - 498) / 19;
                updateStyle = "height:" + (n * 19 + 65).ToString() + "px; overflow:hidden;";
                HtmlElement updateElement = wbRight.Document.Window.Document.GetElementById("updateId");
                if (updateElement != null)
                {
                    updateElement.Style = updateStyle;
                }
            }
        }

        private void pbRightBg_MouseEnter(object sender, EventArgs e)
        {
            // Every chrome piece resets the cursor to an arrow when the pointer enters it.
            this.Cursor = Cursors.Arrow;
        }

        private void pbRightLeft_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void pbRight_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void pbRightBottom_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
