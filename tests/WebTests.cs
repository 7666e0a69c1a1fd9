/*
 * Checks news downloads, outgoing web links and the right panel's page by running the main window
 * in a child process. The child is checked through files in the per-test settings folder. The
 * ZALNERIA_LOG file is checked after the child ends. The served news file is swapped and restored
 * around one test. Reflection reads the panel's private URL field.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalneRia.Tests
{
    /// <summary>News, web links and the right panel, through the web and browser stand-ins.</summary>
    public class WebTests : PlatformTest
    {
        private static string NewMsgs
        {
            // The path follows the configuration folder that the base constructor redirected, so
            // the file is only present if this run saved it.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalneRia/NewMsgs.xml"); }
        }

        private static string News
        {
            // This is the served news document the program downloads. NoNewsSavesNothing
            // overwrites it.
            get { return Path.Combine(Environment.GetEnvironmentVariable("ZALNERIA_WEB"), "pt.platform.example/Static/pt/ts/info.xml"); }
        }

        [Fact]
        public void NewsIsSavedAndShown()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // Waits until the program has written the file before reading it for the
                    // expected headline.
                    WaitFor(() => File.Exists(NewMsgs));
                    Assert.Contains("新课程上线", File.ReadAllText(NewMsgs));
                }
            });
            // This runs in the parent after the child exits. The line must match the log as a
            // whole line.
            AssertLogged("ZenretroNews.exe");
        }

        [Fact]
        public void NoNewsSavesNothing()
        {
            // The original content is kept so the finally block can put it back even when the
            // child fails.
            string news = File.ReadAllText(News);
            File.WriteAllText(News, "####");
            try
            {
                Program.InChild(this, () =>
                {
                    using (FormPage page = OpenMain())
                    {
                        // A missing file cannot be waited for, so the window gets a fixed three
                        // seconds before the check.
                        Pump(3);
                        Assert.False(File.Exists(NewMsgs));
                    }
                });
            }
            finally
            {
                File.WriteAllText(News, news);
            }
        }

        [Fact]
        public void LinksOpenTheBrowser()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // Find searches recursively, so controls nested inside formTop or page are
                    // reached by name.
                    Control top = Ui.Find<UserTopControl>(page, "formTop");
                    Ui.Click(Ui.Find<Label>(top, "lblRegister"));
                    Ui.Click(Ui.Find<PictureBox>(top, "pbUser"));
                    Ui.Click(Ui.Find<Label>(page, "lblFeed"));
                    // Clicks pbZenretro1 through pbZenretro6.
                    for (int i = 1; i <= 6; i++)
                    {
                        Ui.Click(Ui.Find<PictureBox>(page, "pbZenretro" + i));
                    }
                    using (FormZenretro zenretro = new FormZenretro())
                    {
                        zenretro.Show();
                        Ui.Click(Ui.Find<PictureBox>(zenretro, "pbonline"));
                        Ui.Click(Ui.Find<PictureBox>(zenretro, "pbzyk"));
                    }
                    using (FormSetUp setUp = new FormSetUp())
                    {
                        setUp.Show();
                        Ui.Click(Ui.Find<PictureBox>(setUp, "pbZenretro"));
                        Ui.Click(Ui.Find<LinkLabel>(setUp, "linkUrl"));
                    }
                }
            });
            // Each check passes only on an exact whole-line match in the log. The order of the
            // lines is not checked.
            AssertLogged("xdg-open http://www.eduportal.example/register/register.html");
            AssertLogged("xdg-open http://www.eduportal.example/register/login.html");
            AssertLogged("xdg-open http://www.portal.example/help/index/guest/cs/1");
            foreach (string site in new[] { "shop", "online", "education", "family", "resources", "distraction" })
            {
                AssertLogged("xdg-open http://www.platform.example/" + site + "/");
            }
            AssertLogged("xdg-open http://www.learning.example/online/home2.html");
            AssertLogged("xdg-open http://zyk.learning.example/");
            AssertLogged("xdg-open http://www.vendor.example/");
        }

        [Fact]
        public void RightPanelShowsTheLocalPageOrThePortal()
        {
            Program.InChild(this, () =>
            {
                // htmlUrl is private, so reflection is needed to read the URL the control chose.
                FieldInfo url = typeof(UserRightControl).GetField("htmlUrl", BindingFlags.NonPublic | BindingFlags.Instance);
                using (Form form = new Form())
                {
                    UserRightControl right = new UserRightControl();
                    form.Controls.Add(right);
                    form.Show();
                    string page = (string)url.GetValue(right);
                    // While logged out, the control points at a page file under the program's
                    // startup folder. That file is then read to check its content.
                    Assert.Equal(Application.StartupPath + "/html/Ad/formRight.html", page);
                    string html = File.ReadAllText(page);
                    Assert.Contains("id=\"updateId\"", html);
                    Assert.Contains("id=\"for1.0.0.0update\"", html);
                    Assert.Contains("href=\"http://pt.partner.example/\"", html);

                    // A second control is created after logging in and read without showing the
                    // form again, so its URL reflects the logged-in state at the time it is built
                    // and added.
                    LogInAs("student");
                    right = new UserRightControl();
                    form.Controls.Add(right);
                    Assert.Equal("http://www.portal.example/static/pt/indexe.html?uid=1", url.GetValue(right));
                }
            });
        }
    }
}
