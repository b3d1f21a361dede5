using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SolteVio.Help;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Support
{
    /// <summary>
    /// The program's settings file, <startup folder>/dll/App.dll. Under the test host the startup
    /// folder is the host's own, so the dll folder is made there and removed at exit.
    /// </summary>
    public static class Settings
    {
        private static readonly string folder = Path.Combine(Application.StartupPath, "dll");

        static Settings()
        {
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(folder, true);
            }
        }

        public static string FilePath => Path.Combine(folder, "App.dll");

        /// <summary>Back to the defaults the program writes itself, and no cached port.</summary>
        public static void Reset()
        {
            File.Delete(FilePath);
            typeof(Configure).GetField("serialPort", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }
    }
}
