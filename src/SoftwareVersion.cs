using System;
using System.IO;
using System.Reflection;

namespace Interface_III
{
    /// <summary>
    /// Version facts of this program, for the title bar.
    /// </summary>
    public class SoftwareVersion
    {
        /// <summary>
        /// When the program's file was built, read from the file itself.
        /// </summary>
        public DateTime BuildDate
        {
            get { return File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location); }
        }
    }
}
