/*
 * Inserts and ejects discs through the stubs/disc script and checks how the main window reacts:
 * the disc name in the bottom bar, automatic install, playing from the disc, a combined disc and a
 * refused old disc. Changes arrive asynchronously, so each step waits on a condition with WaitFor
 * instead of asserting at once. Dispose ejects whatever is inserted, so the next test starts with
 * an empty drive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;

namespace ZalneRia.Tests
{
    /// <summary>The bottom bar's disc watcher with the stand-in CD drive.</summary>
    public class DiscTests : PlatformTest
    {
        /// <summary>
        /// Runs the disc script with bash from stubs, four folders above the test binaries. A
        /// non-zero exit code fails the test.
        /// </summary>
        private static void Disc(string arguments)
        {
            string disc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/disc");
            using (Process p = Process.Start(new ProcessStartInfo("bash", disc + " " + arguments) { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        public override void Dispose()
        {
            Disc("eject");
            base.Dispose();
        }

        private static string DiscName(FormPage page)
        {
            return Ui.Find<Label>(page, "lblDisk").Text;
        }

        /// <summary>
        /// Answers each modal by its type: FormZenretro through pbOK, FormPlay through the given
        /// callback and then Close, and anything else through Ui.Ok.
        /// </summary>
        private static void Answer(Form f, Action<FormPlay> play)
        {
            if (f is FormZenretro)
            {
                Ui.Click(Ui.Find<PictureBox>(f, "pbOK"));
            }
            else if (f is FormPlay)
            {
                play((FormPlay)f);
                f.Close();
            }
            else
            {
                Ui.Ok(f);
            }
        }

        [Fact]
        public void InsertedDiscIsInstalledShownAndPlayed()
        {
            Program.InChild(this, () =>
            {
                // Cross-thread checks are turned on, so a disc watcher that touches controls off
                // the UI thread throws instead of passing unnoticed.
                Control.CheckForIllegalCrossThreadCalls = true;
                using (FormPage page = OpenMain())
                {
                    Disc("insert 1201a");
                    // Inserting 1201a shows its name, installs it (CourseType 'true') and adds its
                    // tile to the grid.
                    WaitFor(() => DiscName(page) == "语文一年级上册·精装版");
                    WaitFor(() => CourseBLL.GetCourseByID("1201a").CourseType == "true");
                    WaitFor(() => page.Controls.Find("1201a", true).Length > 0);
                    // A tile for a course whose disc is inserted has no delete box, which is the
                    // tagged picture box with the course ID as its name.
                    Assert.DoesNotContain(Ui.All(page).OfType<PictureBox>(), p => p.Name == "1201a" && p.Tag != null);

                    string movie = null;
                    Ui.Modal(() => Ui.Click(Ui.All(page).OfType<Label>().Single(l => l.Name == "1201a")), f => Answer(f, play => movie = Ui.Find<AxShockwaveFlashObjects.AxShockwaveFlash>(play, "axFlash").Movie));
                    // The movie is start.swf on the drive named by ZALNERIA_CDROM. Backslashes are
                    // turned into slashes before comparing.
                    Assert.Equal(Environment.GetEnvironmentVariable("ZALNERIA_CDROM") + "/start.swf", movie.Replace('\\', '/'));

                    // With the disc in, panelAdd ends with a message that names the course as
                    // added.
                    string added = Ui.Text(Ui.Modal(() => Ui.Click(Ui.Find<Panel>(page, "panelAdd")), f => Answer(f, null)).Last());
                    Assert.Equal("语文一年级上册 已经增加！", added);

                    Disc("eject");
                    WaitFor(() => DiscName(page) == "无");
                    // Ejecting sets the name back to 无 and resets UserBottomControl.strs to null.
                    Assert.Null(UserBottomControl.strs);
                }
            });
        }

        [Fact]
        public void CourseWithoutItsDiscAsksForIt()
        {
            Program.InChild(this, () =>
            {
                Install("2201a");
                using (FormPage page = OpenMain())
                {
                    // 2201a is installed but no disc is in the drive, so clicking it ends with a
                    // request for that course's disc.
                    Form ask = Ui.Modal(() => Ui.Click(Ui.All(page).OfType<Label>().Single(l => l.Name == "2201a")), f => Answer(f, null)).Last();
                    Assert.Equal("请插入数学一年级上册·精装版课程盘！", Ui.Text(ask));
                }
            });
        }

        [Fact]
        public void CombinedDiscInstallsItsMemberCourses()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // 1401a is a combined disc: the name shows, and three courses get installed,
                    // 1201a, 1401a and 4201a.
                    Disc("insert 1401a");
                    WaitFor(() => DiscName(page) == "语文·作文一年级上册");
                    WaitFor(() => CourseBLL.GetCourseListByType().Count == 3);
                    Assert.Equal(new[] { "1201a", "1401a", "4201a" }, CourseBLL.GetCourseListByType().Select(c => c.CourseID).OrderBy(id => id));
                }
            });
        }

        [Fact]
        public void OldDiscWithBadFileDatesIsRefused()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // The v2 disc's name appears first, then drops back to 无. Pump(3) checks that
                    // it stays refused and is not taken up again.
                    Disc("insert 1401a-v2");
                    WaitFor(() => DiscName(page) == "语文·作文一年级上册");
                    WaitFor(() => DiscName(page) == "无");
                    Pump(3);
                    Assert.Equal("无", DiscName(page));
                    Assert.Null(UserBottomControl.strs);
                }
            });
        }
    }
}
