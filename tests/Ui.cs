using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalneRia.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: clicks, and answers to the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }

        /// <summary>A left click: raises Click and MouseClick, as a real click does.</summary>
        public static void Click(Control control)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Raise(control, "OnClick", e);
            Raise(control, "OnMouseClick", e);
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs action; each modal dialog that opens meanwhile is handed to answer, on the dialog's own
        /// thread, and answer closes it. Returns the dialogs in the order they opened.
        /// </summary>
        public static List<Form> Modal(Action action, Action<Form> answer)
        {
            List<Form> seen = new List<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && !seen.Contains(f))
                    {
                        seen.Add(f);
                        f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer(f);
                            }
                            catch (Exception e)
                            {
                                failure = failure ?? e;
                                f.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new InvalidOperationException("answering " + seen.Last().Name + " failed", failure);
            }
            return seen;
        }

        /// <summary>Answers a FormMessage with its first button.</summary>
        public static void Ok(Form f)
        {
            Click(Find<Label>(f, "lblOK"));
        }

        /// <summary>The text a FormMessage shows.</summary>
        public static string Text(Form f)
        {
            return Find<Label>(f, "lblText").Text;
        }
    }
}
