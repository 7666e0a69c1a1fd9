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
        private const string Passed = "child test passed";

        [STAThread]
        static int Main(string[] args)
        {
            Type type = Type.GetType(args[0]);
            IDisposable test = (IDisposable)Activator.CreateInstance(type);
            try
            {
                type.GetMethod(args[1]).Invoke(test, null);
                Console.WriteLine(Passed);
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

        /// <summary>
        /// Runs body in a child process of this exe; the test fails when the body fails there, or, where
        /// the program ends the process itself (programExits), when the body ends first.
        /// </summary>
        public static void InChild(object test, Action body, bool programExits = false, [CallerMemberName] string method = null)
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
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables[ChildTest] = name;
            using (Process child = Process.Start(info))
            {
                System.Threading.Tasks.Task<string> output = child.StandardOutput.ReadToEndAsync();
                System.Threading.Tasks.Task<string> error = child.StandardError.ReadToEndAsync();
                if (!child.WaitForExit(120000))
                {
                    child.Kill();
                    Assert.Fail(name + " did not end");
                }
                // Mono may fail while finalizing at exit after the test passed, so the child's own
                // word decides.
                Assert.True(programExits != output.Result.Contains(Passed), error.Result);
            }
        }
    }
}
