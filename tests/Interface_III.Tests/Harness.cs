using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Interface_III.Tests
{
    /// <summary>
    /// Reaches MainForm's private members the way its own code does, and gives each test a
    /// Desktop of its own (Mono's Desktop is $HOME/Desktop).
    /// </summary>
    static class Harness
    {
        public static string NewDesktop()
        {
            string home = Path.Combine(Path.GetTempPath(), "iii-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Desktop", "JALBEVIO"));
            File.WriteAllText(Path.Combine(home, "Desktop", "JALBEVIO", "FirstTime.txt"), "");
            Environment.SetEnvironmentVariable("HOME", home);
            return Path.Combine(home, "Desktop");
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
