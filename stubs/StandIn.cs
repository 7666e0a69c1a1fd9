// Stand-in for the vendor's helper programs that the platform starts from beside its exe
// (ZalneRiaUpgrade.exe, the updater; ZenretroNews.exe, the news pop-up). Neither exists here: this one
// says which it is and what it was given, on standard output and in the log $ZALNERIA_LOG.
using System;
using System.IO;
using System.Reflection;

static class StandIn
{
    static void Main(string[] args)
    {
        string line = Assembly.GetEntryAssembly().GetName().Name + ".exe " + string.Join(" ", args);
        Console.WriteLine(line);
        string log = Environment.GetEnvironmentVariable("ZALNERIA_LOG");
        if (!string.IsNullOrEmpty(log))
        {
            File.AppendAllText(log, line.TrimEnd() + Environment.NewLine);
        }
    }
}
