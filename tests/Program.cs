using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Some jobs use files beside the program's exe (Application.StartupPath): pages, helper programs.
    /// Under the test host that path is the host's own folder, so such a test runs its body again in a
    /// child process started from this exe, whose folder holds the program's files.
    /// </summary>
    static class Program
    {
        private const string ChildTest = "ZALNERIA_CHILD_TEST";

        [STAThread]
        static int Main(string[] args)
        {
            Type type = Type.GetType(args[0]);
            IDisposable test = (IDisposable)Activator.CreateInstance(type);
            try
            {
                type.GetMethod(args[1]).Invoke(test, null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
            finally
            {
                test.Dispose();
            }
        }

        /// <summary>Runs body in a child process of this exe; the test fails when the body fails there.</summary>
        public static void InChild(object test, Action body, [CallerMemberName] string method = null)
        {
            string name = test.GetType().FullName + " " + method;
            if (Environment.GetEnvironmentVariable(ChildTest) == name)
            {
                body();
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZalneRia.Tests.exe") + "\" " + name);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.EnvironmentVariables[ChildTest] = name;
            using (Process child = Process.Start(info))
            {
                string error = child.StandardError.ReadToEnd();
                Assert.True(child.WaitForExit(120000), name + " did not end");
                Assert.True(child.ExitCode == 0, error);
            }
        }
    }
}
