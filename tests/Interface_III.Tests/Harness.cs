using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Interface_III.Tests
{
    /// <summary>
    /// Reaches MainForm's private members the way its own code does, and gives each test a
    /// Desktop of its own (Mono takes the Desktop from XDG_DESKTOP_DIR when it is set).
    /// </summary>
    static class Harness
    {
        public static string NewDesktop()
        {
            string desktop = Path.Combine(Path.GetTempPath(), "iii-" + Guid.NewGuid().ToString("N"), "Desktop");
            Directory.CreateDirectory(Path.Combine(desktop, "JALBEVIO"));
            File.WriteAllText(Path.Combine(desktop, "JALBEVIO", "FirstTime.txt"), "");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            Xunit.Assert.Equal(desktop, new FileUtilities().getDesktopPath());
            return desktop;
        }

        /// <summary>
        /// A Desktop holding the program's data files from the repository's JALBEVIO folder.
        /// </summary>
        public static string NewDesktopWithData()
        {
            string desktop = NewDesktop();
            string source = Path.Combine(RepoRoot(), "JALBEVIO");
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(desktop, "JALBEVIO", file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
            return desktop;
        }

        public static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Interface_III.csproj")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>
        /// Starts the analyzer stand-in on a pty linked at port; StopAnalyzer ends it.
        /// </summary>
        public static Process StartAnalyzer(string port, string j0 = null)
        {
            Process analyzer = Process.Start(new ProcessStartInfo("python3",
                Path.Combine(RepoRoot(), "stubs", "analyzer.py") + " --link " + port + " --modbus-link " + ModbusPort(port) + (j0 == null ? "" : " --j0 " + j0))
            { UseShellExecute = false, RedirectStandardOutput = true });
            analyzer.StandardOutput.ReadLine();
            return analyzer;
        }

        /// <summary>
        /// Opens the port the stand-in answers on with OPEN COM, waits for the analyzer's
        /// serial number and output range, then runs check on the connected window.
        /// </summary>
        public static void Connected(string j0, Action<MainForm> check)
        {
            const string port = "/dev/ttyACM3";
            NewDesktopWithData();
            Process analyzer = StartAnalyzer(port, j0);
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Get<Button>(form, "VT100_openCom_button").PerformClick();
                    TextBox serial = Get<TextBox>(form, "analyzerSN_ReadOnly_textBox");
                    TextBox range = Get<TextBox>(form, "outputRange_ReadOnly_textBox");
                    Xunit.Assert.True(PumpUntil(() => serial.Text == "SN10442" && range.Text != "", 60), "no answer on " + port);
                    try
                    {
                        check(form);
                    }
                    finally
                    {
                        // Closing stops the timers and the controller responder thread.
                        form.Close();
                    }
                }
            }
            finally
            {
                StopAnalyzer(analyzer, port);
            }
        }

        /// <summary>
        /// Waits until the variables grid shows value for command (the analyzer's answer).
        /// </summary>
        public static void GridShows(MainForm form, string command, string value)
        {
            Xunit.Assert.True(PumpUntil(() => form.getCommandConfig_dataGridViewValue(command, 0) == value, 20),
                command + " shows '" + form.getCommandConfig_dataGridViewValue(command, 0) + "', not '" + value + "'");
        }

        /// <summary>The stand-in's Modbus port beside its analyzer port.</summary>
        public static string ModbusPort(string port)
        {
            return port.Replace("ttyACM", "ttyUSB");
        }

        public static void StopAnalyzer(Process analyzer, string port)
        {
            analyzer.Kill();
            analyzer.WaitForExit();
            File.Delete(port);
            File.Delete(ModbusPort(port));
        }

        /// <summary>
        /// Presses Return every two seconds, count times, as a user clicks the OK of the message
        /// boxes or dialogs the test expects; wait for it to exit once they have all come.
        /// </summary>
        public static Process AnswerMessageBoxes(int count)
        {
            return Process.Start("sh", "-c 'for i in $(seq " + count + "); do sleep 2; xdotool key Return; done'");
        }

        /// <summary>
        /// Runs the form's message loop (its timers) until done() or the time is up.
        /// </summary>
        public static bool PumpUntil(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (done()) return true;
                System.Threading.Thread.Sleep(20);
            }
            return false;
        }

        public static T Get<T>(object owner, string name)
        {
            Type t = owner.GetType();
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null) return (T)f.GetValue(owner);
            return (T)t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner, null);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }
}
