/*
 * Drives the add-ons tab, the laser analysis window and the controller message path of a connected
 * MainForm. Each action is checked by the command-grid value the analyzer ends up holding or by
 * the controls the replies update. Harness.Connected opens the form against a running analyzer and
 * passes it to each test body. GridShows and PumpUntil keep the UI loop running while serial
 * traffic completes, so every assertion waits instead of reading at once. The controller test
 * reaches the form only through its window procedure, the same entry point another program's
 * message would use.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JALBEVIOEngineeringCommandCenter2;
using Xunit;

namespace Interface_III.Tests
{
    /// <summary>
    /// Add-ons tab, laser analysis and the controller link against the analyzer stand-in.
    /// </summary>
    public class AddOnTests
    {
        [Fact]
        public void ChannelSequenceAndLeakCheckControlTheAnalyzer()
        {
            Harness.Connected(null, form =>
            {
                // Index 2 selects the add-ons tab, and DoEvents lets the tab change be handled
                // before its controls are read.
                Harness.Get<TabControl>(form, "main_tabControl").SelectedIndex = 2;
                Application.DoEvents();
                TextBox current = Harness.Get<TextBox>(form, "channelCurrent_textBox");

                // Deselecting channel 1 must reach the analyzer as a new J5 value.
                Harness.Get<CheckBox>(form, "channelSelectEnable1_checkBox").Checked = false;
                Harness.GridShows(form, "J5", "30");
                TextBox time = Harness.Get<TextBox>(form, "ChannelSequenceTime_textBox");
                time.Text = "12";
                // Setting Text raises no key event, so the KeyUp handler is called directly with
                // Return; it is what sends the time, which must then show as J6.
                Harness.Call(form, "ChannelSequenceTime_textBox_KeyUp", time, new KeyEventArgs(Keys.Return));
                Harness.GridShows(form, "J6", "12");

                Harness.Get<TextBox>(form, "ChannelOn_textBox").Text = "4";
                // Writing a channel number makes the analyzer switch, and the current-channel box
                // must follow before the PumpUntil limit runs out.
                Assert.True(Harness.PumpUntil(() => current.Text == "4", 20), current.Text);
                // The sequence starts on the first selected channel, now channel 2.
                Harness.Get<Button>(form, "startCycle_button").PerformClick();
                Assert.True(Harness.PumpUntil(() => current.Text == "2", 20), current.Text);

                Button bypass = Harness.Get<Button>(form, "channel_bypass_button");
                // Bypass changes J5 and flips the button caption. Reset then sets J5 to 31 and
                // checks channel 1 again.
                bypass.PerformClick();
                Harness.GridShows(form, "J5", "62");
                Assert.True(Harness.PumpUntil(() => bypass.Text == "Bypass Off", 10));
                Harness.Get<Button>(form, "ChannelSequenceReset_button").PerformClick();
                Harness.GridShows(form, "J5", "31");
                Assert.True(Harness.PumpUntil(() => Harness.Get<CheckBox>(form, "channelSelectEnable1_checkBox").Checked, 10));

                CheckBox leak = Harness.Get<CheckBox>(form, "LeakCheck_checkBox");
                // Each change of the leak box rewrites J1: 68 when checked, 4 when cleared.
                leak.Checked = true;
                Harness.GridShows(form, "J1", "68");
                leak.Checked = false;
                Harness.GridShows(form, "J1", "4");
            });
        }

        [Fact]
        public void LaserAnalysisShowsTheScanWithItsPeaks()
        {
            Harness.Connected("L1", form =>
            {
                // The laser button is shown for the "L1" connection and must still be shown after
                // the analysis.
                Button laser = Harness.Get<Button>(form, "TwoFAnalysis_button");
                Assert.True(laser.Visible);
                Harness.GridShows(form, "A14", "240");
                laser.PerformClick();
                Assert.True(Harness.PumpUntil(() => Harness.Get<Form>(form, "TwoFDataWindow") != null && Harness.Get<Form>(form, "TwoFDataWindow").Visible, 30));
                TwoFGraph graph = Harness.Get<TwoFGraph>(form, "TwoFDataWindow");
                // The window's private sample array holds the whole scan of 400 points.
                double[] samples = Harness.Get<double[]>(graph, "samples");
                Assert.Equal(400, samples.Length);
                // The scan's strongest point is at the first peak the analyzer reports (A5).
                Assert.Equal(120, Array.IndexOf(samples, samples.Max()));
                // Private graph fields are read by name and compared in this order, so the two
                // arrays must stay aligned.
                Assert.Equal(new[] { 120, 260, 140, 280, 100, 240 },
                    new[] { "peak1", "peak2", "maxDo", "maxTemp", "minDo", "minTemp" }.Select(f => Harness.Get<int>(graph, f)).ToArray());
                Assert.True(laser.Visible);
            });
        }

        /// <summary>
        /// The fields follow the Win32 COPYDATASTRUCT in sequential order, so StructureToPtr
        /// produces the block the WM_COPYDATA handler reads. The IntPtr fields keep pointer size on
        /// both 32- and 64-bit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct CopyDataStruct
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>WM_COPYDATA as the controller program sends it: "&lt;its handle&gt;request".</summary>
        static void ControllerSends(MainForm form, string request)
        {
            // The ANSI copy ends in a zero byte, so cbData counts one byte per character plus that
            // zero. For example, "<1234>A0RA" has 10 characters and gives cbData 11.
            IntPtr text = Marshal.StringToHGlobalAnsi(request);
            CopyDataStruct data = new CopyDataStruct { cbData = request.Length + 1, lpData = text };
            IntPtr block = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, block, false);
            // 0x004A is WM_COPYDATA, and LParam points at the struct block. WndProc is protected,
            // so it is invoked by reflection, which runs the handler synchronously on this thread
            // rather than through the message queue.
            Message m = Message.Create(form.Handle, 0x004A, IntPtr.Zero, block);
            typeof(MainForm).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { m });
        }

        [Fact]
        public void AControllerRequestIsAnsweredThroughCopyData()
        {
            Harness.Connected(null, form =>
            {
                // Sent can be filled from other code, so it is cleared and read only under its
                // lock.
                lock (CopyData.Sent) CopyData.Sent.Clear();
                // A reply starts with the requesting handle 1234, then 1024, then this form's
                // handle in angle brackets, followed by the request code.
                string prefix = "1234 1024 <" + form.Handle + ">";
                // Requests whose handle cannot be read are passed over, and the link goes on.
                foreach (string unreadable in new[] { "<1234", "<abc>A0RA" })
                {
                    ControllerSends(form, unreadable);
                    // An empty ControllerEntireMessage shows the unreadable request was dropped
                    // and the buffer is ready for the next one.
                    Assert.True(Harness.PumpUntil(() => Harness.Get<string>(form, "MainForm_ControllerEntireMessage") == "", 60), unreadable);
                }
                ControllerSends(form, "<1234>A0RA");
                Assert.True(Harness.PumpUntil(() => { lock (CopyData.Sent) return CopyData.Sent.Any(s => s.StartsWith(prefix + "A0RA ")); }, 60));
                string reading;
                lock (CopyData.Sent) reading = CopyData.Sent.First(s => s.StartsWith(prefix + "A0RA ")).Substring((prefix + "A0RA ").Length);
                // The reading must share its first two characters with row A0's value in the
                // command grid.
                Assert.Equal(form.getCommandConfig_dataGridViewValue("A", 0).Substring(0, 2), reading.Substring(0, 2));
                Assert.EndsWith("%", reading);
            });
        }
    }
}
