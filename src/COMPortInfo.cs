using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;

namespace Interface_III
{
    /// <summary>
    /// One serial port with the text the port list shows for it: "&lt;port&gt;, &lt;device&gt;".
    /// </summary>
    public class COMPortInfo
    {
        public string Description;

        /// <summary>
        /// Describes the serial ports: from the Plug and Play device names where WMI answers
        /// ("USB Serial Port (COM3)" gives "COM3, USB Serial Port"), else the ports by name alone.
        /// </summary>
        public static List<COMPortInfo> GetCOMPortsInfo()
        {
            List<COMPortInfo> ports = new List<COMPortInfo>();
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_PnPEntity WHERE Caption LIKE '%(COM%'");
                foreach (ManagementObject device in searcher.Get())
                {
                    string caption = device["Caption"].ToString();
                    int open = caption.LastIndexOf("(COM");
                    string port = caption.Substring(open + 1, caption.IndexOf(')', open) - open - 1);
                    ports.Add(new COMPortInfo { Description = port + ", " + caption.Substring(0, open).Trim() });
                }
            }
            catch (Exception)
            {
                // No WMI (as under Mono): each port is described by its name.
                foreach (string port in SerialPort.GetPortNames())
                {
                    ports.Add(new COMPortInfo { Description = port + ", Serial Port" });
                }
            }
            return ports;
        }
    }
}
