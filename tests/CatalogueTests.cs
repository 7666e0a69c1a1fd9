/*
 * Builds each catalogue control on a bare form and checks what it lists and shows: the subject and
 * edition grid, a course's detail page and the way back, the buy and try links, the 弟子规 volumes
 * and the help sections. The static subject, edition and CourseType selectors are set before a
 * control is built, so each test starts from the same choice. The tests click controls found by
 * name and read label texts back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalneRia.Tests
{
    public class CatalogueTests : PlatformTest
    {
        /// <summary>
        /// Shows the control on a form whose client size matches the 611×553 the control is built
        /// with, so it is laid out before any click.
        /// </summary>
        private static Form Host(Control control)
        {
            Form form = new Form();
            form.ClientSize = new System.Drawing.Size(611, 553);
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads every label inside the list's panels in control order, taking each panel as one
        /// course card, so the result is the course names as displayed.
        /// </summary>
        private static string[] CourseLabels(Control catalogue)
        {
            UserCourseCatalogListControl list = Ui.Find<UserCourseCatalogListControl>(catalogue, "UserCourseCatalogListControl");
            return list.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text).ToArray();
        }

        [Fact]
        public void MathsDeluxeCoursesAndADetailPage()
        {
            // CourseType true goes with the list view: opening a course's detail sets it false and
            // lblExit sets it back, as the asserts below check.
            UserCourseCatalogControl.CourseType = true;
            UserCourseCatalogControl.Subject = "1";
            UserCourseCatalogListControl.Edition = "1";
            using (Form form = Host(new UserCourseCatalogControl(611, 553)))
            {
                Ui.Click(Ui.Find<PictureBox>(form, "pbMathematics"));
                Assert.Equal("数学一年级上册·简装版", CourseLabels(form).First());
                // Choosing 精装版 gives twelve maths courses, from 一年级上册 to 六年级下册, which is six
                // grades with two terms each.
                Ui.Click(Ui.All(form).OfType<Label>().First(l => l.Text == "精装版"));
                Assert.Equal(12, CourseLabels(form).Length);
                Assert.All(CourseLabels(form), name => Assert.StartsWith("数学", name));
                Assert.Contains("数学六年级下册·精装版", CourseLabels(form));

                // Course labels are named by course ID; clicking 2203b opens the detail page for
                // 数学三年级下册 in the edition already chosen.
                Ui.Click(Ui.Find<Label>(form, "2203b"));
                Assert.False(UserCourseCatalogControl.CourseType);
                Assert.Equal("数学三年级下册", Ui.Find<Label>(form, "lblCourseName").Text);
                Assert.Equal("精装版", Ui.Find<Label>(form, "lblCourseTypeName").Text);
                Assert.Equal("￥298.8", Ui.Find<Label>(form, "lblMoneyName").Text);

                // Leaving the detail page brings back the same twelve-course list, so the chosen
                // edition is kept.
                Ui.Click(Ui.Find<Label>(form, "lblExit"));
                Assert.True(UserCourseCatalogControl.CourseType);
                Assert.Equal(12, CourseLabels(form).Length);
            }
        }

        [Fact]
        public void SubjectWithoutTheChosenEditionFallsBackToOneItHas()
        {
            UserCourseCatalogControl.Subject = "1";
            UserCourseCatalogListControl.Edition = "1";
            using (Form form = Host(new UserCourseCatalogControl(611, 553)))
            {
                // The chosen edition is not used for English here, so the list falls back to a 精装版
                // one. Olympiad then also lists twelve courses, starting at 一年级上册·精装版.
                Ui.Click(Ui.Find<PictureBox>(form, "pbEnglish"));
                Assert.Equal("英语一年级上册·精装版", CourseLabels(form).First());
                Ui.Click(Ui.Find<PictureBox>(form, "pbOlympiad"));
                Assert.Equal(12, CourseLabels(form).Length);
                Assert.Equal("奥数一年级上册·精装版", CourseLabels(form).First());
            }
        }

        [Fact]
        public void BuyAndTryLinksOpenTheBrowser()
        {
            // Opens course 2201a directly by the two selector values and its ID, without going
            // through the list.
            using (Form form = Host(new UserCourseCatalogQueryControl("2", "2", "2201a", 611, 553)))
            {
                Ui.Click(Ui.Find<PictureBox>(form, "pbCourseUrl"));
                Ui.Click(Ui.Find<PictureBox>(form, "pbCourseTest"));
            }
            // Both buttons open the system browser, and the log shows the xdg-open calls. The shop
            // URL and the trial URL are each built from the course ID.
            AssertLogged("xdg-open http://www.platform.example/shop/2201a.html");
            AssertLogged("xdg-open http://www.platform.example/online/test/2201a.html");
        }

        [Fact]
        public void CourseWithoutTrialHidesTheTryLink()
        {
            // Course 2101a under these selectors offers no trial, so the try button is not shown
            // at all.
            using (Form form = Host(new UserCourseCatalogQueryControl("1", "2", "2101a", 611, 553)))
            {
                Assert.False(Ui.Find<PictureBox>(form, "pbCourseTest").Visible);
            }
        }

        [Fact]
        public void DzgVolumeOpensItsDetailAndReturns()
        {
            using (Form form = Host(new UserDzgControl(611, 553)))
            {
                // 弟子规 volumes are picture boxes named by course ID; 620201 opens 第二辑 with its
                // 三碟装+漫画 package.
                Ui.Click(Ui.Find<PictureBox>(form, "620201"));
                Assert.Equal("弟子规·第二辑", Ui.Find<Label>(form, "lblCourseName").Text);
                Assert.Equal("三碟装+漫画", Ui.Find<Label>(form, "lblCourseTypeName").Text);

                Ui.Click(Ui.Find<Label>(form, "lblExit"));
                // After exit no lblCourseName is left anywhere in the form, so the detail page is
                // taken out of the control tree, not just hidden. panelDzg is visible again.
                Assert.Empty(form.Controls.Find("lblCourseName", true));
                Assert.True(Ui.Find<Panel>(form, "panelDzg").Visible);
            }
        }

        [Fact]
        public void EachHelpSectionShowsItsPage()
        {
            Program.InChild(this, () =>
            {
                using (Form form = Host(new UserHelpControl(611, 553, 1)))
                {
                    // Section buttons in order. Clicking the i-th sets SelectTab to i + 1, and
                    // html/help/(i + 1).html must exist under the program folder; for example,
                    // pbSystemMake is section 3 with html/help/3.html.
                    string[] sections = { "pbOperating", "pbQuestion", "pbSystemMake", "pbCourseMake" };
                    for (int i = 0; i < sections.Length; i++)
                    {
                        Ui.Click(Ui.Find<PictureBox>(form, sections[i]));
                        Assert.Equal(i + 1, UserHelpControl.SelectTab);
                        Assert.True(File.Exists(Path.Combine(Application.StartupPath, "html/help/" + (i + 1) + ".html")));
                    }
                }
            });
        }
    }
}
