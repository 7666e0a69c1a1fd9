using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;

namespace ZalneRia.Tests
{
    /// <summary>The program as it starts: splash, main window, its bars, tabs, settings and exit.</summary>
    public class MainWindowTests : PlatformTest
    {
        /// <summary>
        /// Finds a control by name inside formTop only, so a control of the same name elsewhere in
        /// the window is not picked up.
        /// </summary>
        private static Control Top(FormPage page, string name)
        {
            return Ui.Find<Control>(Ui.Find<UserTopControl>(page, "formTop"), name);
        }

        private static Control Tab(FormPage page)
        {
            // The table area must hold exactly one control, the current tab; Single fails if an
            // earlier tab was left behind.
            return Ui.Find<UserTableControl>(page, "formTable").Controls.Cast<Control>().Single();
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name through reflection; it fails if the field
            // does not exist.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void SplashThenTheMainWindow()
        {
            Program.InChild(this, () =>
            {
                // MyFormStrartClass is not public, so it is created through reflection with its
                // non-public constructor. Creating it already shows the FormStrart splash.
                Type type = typeof(FormPage).Assembly.GetType("ZalneRia.MyFormStrartClass");
                ApplicationContext context = (ApplicationContext)Activator.CreateInstance(type, true);
                DateTime start = DateTime.Now;
                Assert.True(Application.OpenForms.OfType<FormStrart>().Single().Visible);
                WaitFor(() => context.MainForm != null);
                // The main form must arrive between 4 and 10 seconds after start, and the splash
                // must be closed by then.
                Assert.InRange((DateTime.Now - start).TotalSeconds, 4, 10);
                Assert.Empty(Application.OpenForms.OfType<FormStrart>());

                FormPage page = (FormPage)context.MainForm;
                Assert.True(page.Visible);
                WaitFor(() => UserBottomControl.strs == null);
                Assert.Equal("平台版本：1.0.0.0", Ui.Find<Label>(page, "lblUpgrade").Text);
                Assert.Equal("无", Ui.Find<Label>(page, "lblDisk").Text);
                Assert.Equal("欢迎您,游客！", Top(page, "lblUser").Text);
                Assert.NotNull(Ui.Find<UserRightControl>(page, "formRight"));
                Assert.IsType<UserHomeControl>(Tab(page));
                page.Close();
            });
        }

        private static string[] CourseNames(FormPage page)
        {
            // Names of the labels on the grid's course cards, which are course IDs, in control
            // order.
            return Ui.Find<Panel>(page, "panelTab").Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Name).ToArray();
        }

        [Fact]
        public void HomeGridByDateAndByCourseWithAddAndDelete()
        {
            Program.InChild(this, () =>
            {
                Install("1201a", "3201a", "2201a");
                // selectTab 0 starts the grid in date order, newest install first. Installing
                // 1201a, 3201a, 2201a therefore shows 2201a, 3201a, 1201a, and pbHomeCourse
                // re-sorts by ID.
                UserHomeControl.selectTab = 0;
                using (FormPage page = OpenMain())
                {
                    Assert.Equal(new[] { "2201a", "3201a", "1201a" }, CourseNames(page));
                    Ui.Click(Ui.Find<PictureBox>(page, "pbHomeCourse"));
                    Assert.Equal(new[] { "1201a", "2201a", "3201a" }, CourseNames(page));

                    // With no disc, adding goes through FormZenretro and ends with a message
                    // asking for a disc.
                    Form[] add = Ui.Modal(() => Ui.Click(Ui.Find<Panel>(page, "panelAdd")), f =>
                    {
                        if (f is FormZenretro)
                        {
                            Ui.Click(Ui.Find<PictureBox>(f, "pbOK"));
                        }
                        else
                        {
                            Ui.Ok(f);
                        }
                    }).ToArray();
                    Assert.Equal("请插入要学习的课程盘！", Ui.Text(add.Last()));

                    // The delete box is the picture box named by the course ID that carries a Tag.
                    // Confirming removes 3201a and keeps the ID order.
                    PictureBox delete = Ui.All(page).OfType<PictureBox>().Single(p => p.Name == "3201a" && p.Tag != null);
                    Form confirm = Ui.Modal(() => Ui.Click(delete), Ui.Ok).Single();
                    Assert.Equal("确定要删除英语一年级上册·精装版吗？", Ui.Text(confirm));
                    Assert.Equal(new[] { "1201a", "2201a" }, CourseNames(page));

                    // Keeps one card from the current grid. Changing the sort rebuilds the grid,
                    // so the old card must be disposed, not left hidden.
                    Control grid = Ui.Find<Panel>(page, "panelTab");
                    Control card = grid.Controls.OfType<Panel>().First();
                    Install("1202a", "1203a", "1204a", "1205a", "1206a");
                    Ui.Click(Ui.Find<PictureBox>(page, "pbHomeDate"));
                    Assert.True(card.IsDisposed);
                    Ui.Click(Ui.Find<PictureBox>(page, "pbHomeCourse"));
                    // After five more installs the grid holds seven courses in ID order, enough to
                    // show the scroll thumb.
                    Assert.Equal(new[] { "1201a", "1202a", "1203a", "1204a", "1205a", "1206a", "2201a" }, CourseNames(page));
                    PictureBox thumb = Ui.Find<PictureBox>(page, "pbScroll");
                    // A drag of 0 leaves the grid at 0. A drag of -5 from the top must not go
                    // above 0, and two downward drags of 5 pixels leave the grid at -232.
                    Drag(thumb, 0);
                    Assert.Equal(0, grid.Top);
                    Drag(thumb, -5);
                    Drag(thumb, 5);
                    Drag(thumb, 5);
                    Assert.Equal(-232, grid.Top);

                    // Eight more installs bring the total to fifteen. The window is maximised and
                    // the home tab rebuilt, and the same two drags must again leave the grid at
                    // -232.
                    Install("2202a", "2203a", "2204a", "2205a", "2206a", "1201b", "1202b", "1203b");
                    Ui.Click(Top(page, "pbMax"));
                    WaitFor(() => page.Width >= Screen.PrimaryScreen.WorkingArea.Width);
                    page.GetTabControl(1);
                    // Pump(1) lets the rebuilt tab lay out. The grid and the thumb are looked up
                    // again because the old ones were replaced.
                    Pump(1);
                    grid = Ui.Find<Panel>(page, "panelTab");
                    thumb = Ui.Find<PictureBox>(page, "pbScroll");
                    Drag(thumb, 5);
                    Drag(thumb, 5);
                    Assert.Equal(-232, grid.Top);
                }
            });
        }

        /// <summary>Presses the home grid's scroll thumb, moves it by the given pixels, and lets go.</summary>
        private static void Drag(Control thumb, int by)
        {
            // Presses at (5, 20), moves in two steps to 20 + by, and releases there. by / 2 is
            // integer division, so a -5 drag passes through 18 (since -5 / 2 is -2) before
            // reaching 15.
            Ui.Raise(thumb, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 20, 0));
            Ui.Raise(thumb, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 20 + by / 2, 0));
            Ui.Raise(thumb, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 20 + by, 0));
            Ui.Raise(thumb, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 20 + by, 0));
        }

        [Fact]
        public void TabsAndThe弟子规Page()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // Each top button replaces the single tab control with its own page, and
                    // pbPage brings back the home grid.
                    Ui.Click(Top(page, "pbCourse"));
                    Assert.IsType<UserCourseCatalogControl>(Tab(page));
                    Ui.Click(Top(page, "pbResource"));
                    Assert.IsType<UserPageControl>(Tab(page));
                    Ui.Click(Top(page, "pbHelp"));
                    Assert.IsType<UserHelpControl>(Tab(page));
                    Ui.Click(Top(page, "pbPage"));
                    Assert.IsType<UserHomeControl>(Tab(page));

                    // The right panel keeps a delegate in the private static field
                    // openDzgShow_Click. Invoking it shows UserDzgControl and sets
                    // UserTopControl.SelectTab to 0.
                    Delegate openDzg = (Delegate)typeof(UserRightControl).GetField("openDzgShow_Click", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    openDzg.DynamicInvoke(null, EventArgs.Empty);
                    Assert.IsType<UserDzgControl>(Tab(page));
                    Assert.Equal(0, UserTopControl.SelectTab);

                    // Reopening tab 0 after that shows the 弟子规 page again, not the home grid.
                    page.GetTabControl(UserTopControl.SelectTab);
                    Assert.IsType<UserDzgControl>(Tab(page));
                }
            });
        }

        [Fact]
        public void ResourceTilesOpenTheirCoursePages()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    Ui.Click(Top(page, "pbResource"));
                    // Clicks a resource tile and returns the name of the picture box starting with
                    // "s" on the form it opens, then closes that form.
                    Func<string, string> open = tile =>
                    {
                        string key = null;
                        Ui.Modal(() => Ui.Click(Ui.Find<PictureBox>(page, tile)), f =>
                        {
                            key = f.Controls.OfType<PictureBox>().Single(p => p.Name.StartsWith("s")).Name;
                            f.Close();
                        });
                        return key;
                    };
                    // Tiles give course IDs: pbChinese1a gives s1201a and pbChinese6b gives
                    // s1206b. After pbshuxue the same tile gives maths, so pbChinese3a gives
                    // s2203a.
                    Assert.Equal("s1201a", open("pbChinese1a"));
                    Assert.Equal("s1204b", open("pbChinese4b"));
                    Assert.Equal("s1206b", open("pbChinese6b"));
                    Ui.Click(Ui.Find<PictureBox>(page, "pbshuxue"));
                    Assert.Equal("s2203a", open("pbChinese3a"));
                }
            });
        }

        [Fact]
        public void SettingsAreSavedToThePlatformDocument()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // Settings are changed in the dialog behind pbSetUp and confirmed with lblOK.
                    // Afterwards the platform document holds the text true for StartMax and false
                    // for ExitPrompt.
                    Ui.Modal(() => Ui.Click(Top(page, "pbSetUp")), f =>
                    {
                        Ui.All(f).OfType<CheckBox>().Single(c => c.Text == "启动时最大化").Checked = true;
                        Ui.All(f).OfType<CheckBox>().Single(c => c.Text == "退出提示").Checked = false;
                        Ui.Click(Ui.Find<Label>(f, "lblOK"));
                    });
                }
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                Assert.Equal("true", doc.SelectSingleNode("Platform/Settings/StartMax").InnerXml);
                Assert.Equal("false", doc.SelectSingleNode("Platform/Settings/ExitPrompt").InnerXml);
            });
        }

        [Fact]
        public void SettingsActAtTheNextStart()
        {
            ServeVersion("1.0.0.9");
            try
            {
                Program.InChild(this, () =>
                {
                    SetSetting("Platform/Settings/StartMax", "true");
                    SetSetting("Platform/Settings/ShowMsg", "true");
                    SetSetting("Platform/AutoUpgrade", "false");
                    FormPage page = null;
                    // FormLogin is closed with pbExit, and every other form with lblOK. The
                    // expected order is FormMsg, then FormLogin.
                    string[] shown = Ui.Modal(() =>
                    {
                        page = OpenMain();
                        Pump(3);
                    }, f => Ui.Click(Ui.Find<Control>(f, f is FormLogin ? "pbExit" : "lblOK"))).Select(f => f.Name).ToArray();
                    Assert.Equal(new[] { "FormMsg", "FormLogin" }, shown);
                    WaitFor(() => page.Width >= Screen.PrimaryScreen.WorkingArea.Width);
                    page.Dispose();
                });
            }
            finally
            {
                ServeVersion("1.0.0.0");
            }
        }

        [Fact]
        public void UpdateCheckAtStartOffersANewerVersion()
        {
            ClearLog();
            try
            {
                Program.InChild(this, () =>
                {
                    ServeVersion("0.99.0.0");
                    Assert.Empty(Ui.Modal(() =>
                    {
                        OpenMain();
                        Pump(5);
                    }, f => f.Close()));
                    ServeVersion("1.0.0.9");
                    Ui.Modal(() =>
                    {
                        OpenMain();
                        Pump(20);
                    }, Ui.Ok);
                }, true);
                AssertLogged("ZalneRiaUpgrade.exe");
            }
            finally
            {
                ServeVersion("1.0.0.0");
            }
        }

        [Fact]
        public void ExitPromptExitsOrGoesToTheTray()
        {
            Program.InChild(this, () =>
            {
                // No using here, because the exit path under test closes the page itself.
                FormPage page = OpenMain();
                NotifyIcon tray = Field<NotifyIcon>(page, "notifyIconZenretro");
                // lblNo hides the window and shows the tray icon. tmiShow reverses both, and
                // tmiService opens FormSetUp.
                Ui.Modal(() => Ui.Click(Top(page, "pbExit")), f => Ui.Click(Ui.Find<Label>(f, "lblNo")));
                Assert.False(page.Visible);
                Assert.True(tray.Visible);

                Field<ToolStripMenuItem>(page, "tmiShow").PerformClick();
                Assert.True(page.Visible);
                Assert.False(tray.Visible);
                Assert.Equal("FormSetUp", Ui.Modal(() => Field<ToolStripMenuItem>(page, "tmiService").PerformClick(), f => f.Close()).Single().Name);

                // lblYes exits: once pending events are processed, no form is left open.
                Ui.Modal(() => Ui.Click(Top(page, "pbExit")), f => Ui.Click(Ui.Find<Label>(f, "lblYes")));
                Application.DoEvents();
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void WithoutThePromptSetTypeFalseGoesToTheTrayWhichExits()
        {
            Program.InChild(this, () =>
            {
                // ExitPrompt false skips the dialog, so pbExit opens no modal and the window goes
                // to the tray. The tray's tmiExit then ends the program.
                SetSetting("Platform/Settings/ExitPrompt", "false");
                FormPage page = OpenMain();
                Assert.Empty(Ui.Modal(() => Ui.Click(Top(page, "pbExit")), f => f.Close()));
                Assert.False(page.Visible);
                Field<ToolStripMenuItem>(page, "tmiExit").PerformClick();
                Application.DoEvents();
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void WithoutThePromptSetTypeTrueExits()
        {
            Program.InChild(this, () =>
            {
                SetSetting("Platform/Settings/ExitPrompt", "false");
                // With SetType true as well, the same click exits at once without going to the
                // tray.
                SetSetting("Platform/Settings/@SetType", "true");
                FormPage page = OpenMain();
                Assert.Empty(Ui.Modal(() => Ui.Click(Top(page, "pbExit")), f => f.Close()));
                Application.DoEvents();
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void MoveMaximiseAndMinimise()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    int left = page.Left;
                    int top = page.Top;
                    Control bar = Top(page, "panelTopCenter");
                    // Dragging the top bar from (10, 10) to (30, 25) moves the window by 20 and 15
                    // pixels. Releasing on panelTopLeft ends the drag, and the window stays
                    // narrower than the work area.
                    Ui.Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Ui.Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                    Assert.Equal(left + 20, page.Left);
                    Assert.Equal(top + 15, page.Top);
                    Ui.Raise(Top(page, "panelTopLeft"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Pump(1);
                    Assert.True(page.Width < Screen.PrimaryScreen.WorkingArea.Width);

                    // pbMax makes the window fill the work area, and pbMin then minimises it.
                    Ui.Click(Top(page, "pbMax"));
                    WaitFor(() => page.Width >= Screen.PrimaryScreen.WorkingArea.Width);
                    Ui.Click(Top(page, "pbMin"));
                    WaitFor(() => page.WindowState == FormWindowState.Minimized);
                }
            });
        }

        [Fact]
        public void LoginAndLogoutFromTheTopBar()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // As a guest, lblLogin opens FormLogin. After the login the greeting names the
                    // user, and the label reads 退出, so the next click logs out and restores the
                    // guest text.
                    Assert.Equal("FormLogin", Ui.Modal(() => Ui.Click(Top(page, "lblLogin")), f =>
                    {
                        Ui.Find<ComboBox>(f, "cmbUser").Text = "student";
                        Ui.Find<TextBox>(f, "txtPass").Text = "123456";
                        Ui.Click(Ui.Find<PictureBox>(f, "pbLogin"));
                    }).Single().Name);
                    Assert.Equal("欢迎您,student！", Top(page, "lblUser").Text);
                    Assert.Equal("退出", Top(page, "lblLogin").Text);

                    Ui.Click(Top(page, "lblLogin"));
                    Assert.Null(FormLogin.model);
                    Assert.Equal("欢迎您,游客！", Top(page, "lblUser").Text);
                    Assert.Equal("登录", Top(page, "lblLogin").Text);

                    // As a guest, lblFeed opens the feedback URL with guest in its path, which the
                    // log records as an xdg-open call.
                    ClearLog();
                    Ui.Click(Ui.Find<Label>(page, "lblFeed"));
                    AssertLogged("xdg-open http://www.portal.example/help/index/guest/cs/1");
                }
            });
        }

        [Fact]
        public void ARememberedUserIsLoggedInAtStart()
        {
            Program.InChild(this, () =>
            {
                // A remembered login with RPass, VLogin and LoginType all "True" is stored before
                // start. Opening the main window logs teacher in and greets them by name.
                Model.UserLoginModel user = new Model.UserLoginModel();
                user.UserID = "teacher";
                user.UserPass = "654321";
                user.RPass = "True";
                user.VLogin = "True";
                user.LoginType = "True";
                user.LoginDate = DateTime.Now;
                UserBLL.AddLoginNameXml(user);
                using (FormPage page = OpenMain())
                {
                    Assert.Equal("teacher", FormLogin.model.UserLoginName);
                    Assert.Equal("欢迎您,teacher！", Top(page, "lblUser").Text);
                }
            });
        }
    }
}
