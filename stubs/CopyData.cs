// Stand-in for the controller program's CopyData (the engineering command center that talks to
// this program by WM_COPYDATA). That program and user32 are not on these machines, so Send
// records what it would send instead of sending it.
using System;
using System.Collections.Generic;

namespace JALBEVIOEngineeringCommandCenter2
{
    public struct CopyData
    {
        /// <summary>
        /// Every message Send was given, oldest first: target window, message number and text.
        /// </summary>
        public static readonly List<string> Sent = new List<string>();

        public static void Send(IntPtr target, int message, string text, int timeout, bool wait)
        {
            lock (Sent)
            {
                Sent.Add(target + " " + message + " " + text);
            }
        }
    }
}
