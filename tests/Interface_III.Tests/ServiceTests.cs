/*
 * Drives the service windows that terminal keywords open (Modbus, raw terminal, external data log
 * and the laser programmer) against the simulated analyzer, and checks each write by reading the
 * value back through the main form. Most tests run inside Harness.Connected, which hands over a
 * connected MainForm. The raw terminal test instead builds its own form, and starts and stops the
 * analyzer itself in a finally block. Windows are reached by field name through Harness.Get and
 * buttons by control name through Click. Answers that arrive later are awaited with
 * Harness.PumpUntil, whose last argument is a timeout in seconds. Dialogs that block a click are
 * answered by an xdotool process that is started before the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    /// <summary>
    /// Service windows, opened with their terminal keywords, against the analyzer stand-in.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// Searches the whole control tree by name; Find returns an empty array when no control
        /// matches, so the indexing throws and the test fails at that point.
        /// </summary>
        static void Click(Form window, string button)
        {
            ((Button)window.Controls.Find(button, true)[0]).PerformClick();
        }

        [Fact]
        public void ModbusReadsAndWritesTheAnalyzersRegisters()
        {
            Harness.Connected(null, form =>
            {
                TerminalTests.Type(form, "modbus");
                // The keyword creates the window and keeps it in a MainForm field, which is
                // fetched here by name.
                Form modbus = Harness.Get<Form>(form, "MainForm_aModBusInterface");
                Assert.True(modbus.Visible);
                ComboBox port = (ComboBox)modbus.Controls.Find("port_comboBox", true)[0];
                // The combo box items come from Harness.ModbusPort, so the selection is built
                // through that helper and not from the bare port name.
                port.SelectedItem = Harness.ModbusPort("/dev/ttyACM3");
                ((NumericUpDown)modbus.Controls.Find("start_numericUpDown", true)[0]).Value = 6;
                ((NumericUpDown)modbus.Controls.Find("count_numericUpDown", true)[0]).Value = 2;
                TextBox output = (TextBox)modbus.Controls.Find("output_textBox", true)[0];

                // Registers 6 and 7 are the set points F and G.
                Click(modbus, "ReadRegisters_button");
                // Only the first two register lines and the start of the next line are fixed;
                // anything printed after that is not checked.
                Assert.StartsWith("Register 6 = 800\r\nRegister 7 = 200\r\n  1:   3:   4:   3:", output.Text);
                ((NumericUpDown)modbus.Controls.Find("value_numericUpDown", true)[0]).Value = 300;
                // Writing and then reading again shows the write reached the analyzer; reading F
                // through the main form's queue afterwards shows the same 300 in the variables
                // grid.
                Click(modbus, "WriteRegister_button");
                Click(modbus, "ReadRegisters_button");
                Assert.StartsWith("Register 6 = 300\r\n", output.Text);
                form.writeOutputQueue("A0RF");
                Harness.GridShows(form, "F", "300");

                // Coil 0 is alarm 1's on bit in H (10 before).
                ((NumericUpDown)modbus.Controls.Find("start_numericUpDown", true)[0]).Value = 0;
                // With start at 0 the coil button sets coil 0, and H goes from 10 to 11, so this
                // coil is the lowest bit.
                Click(modbus, "CoilOn_button");
                form.writeOutputQueue("A0RH");
                Harness.GridShows(form, "H", "11");
            });
        }

        [Fact]
        public void RawTerminalPlaysAScriptAndShowsTheAnswers()
        {
            // A fresh desktop folder is made for each run, so the script file written there
            // replaces nothing.
            string desktop = Harness.NewDesktopWithData();
            // The analyzer is started here and stopped in finally, so a failed assertion still
            // frees the port for the next test.
            var analyzer = Harness.StartAnalyzer("/dev/ttyACM3");
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    TerminalTests.Type(form, "rawterminal");
                    Form raw = Harness.Get<Form>(form, "MainForm_comportInterface");
                    Assert.True(raw.Visible);
                    TextBox output = Harness.Get<TextBox>(raw, "output_textBox");
                    string script = Path.Combine(desktop, "script.txt");
                    File.WriteAllLines(script, new[] { "A0RL0", "A0RT1" });
                    // The script button asks for the file in a dialog: type its path and Return.
                    Action loadScript = () =>
                    {
                        // The shell sleeps two seconds so the file dialog is open before xdotool
                        // types the path and presses Return; the click blocks until the dialog
                        // closes, and WaitForExit then ends the process.
                        using (var typist = System.Diagnostics.Process.Start("sh", "-c 'sleep 2; xdotool type --delay 20 " + script + "; xdotool key Return'"))
                        {
                            Click(raw, "script_button");
                            typist.WaitForExit();
                        }
                    };
                    // Before a port is chosen the script only gives the notice.
                    loadScript();
                    // With no port open, the script only produces the notice; the terminal text is
                    // the failure message, so a failure shows what arrived.
                    Assert.True(Harness.PumpUntil(() => output.Text.Contains("-> Port Not Open"), 5), output.Text);
                    ((ComboBox)raw.Controls.Find("port_comboBox", true)[0]).SelectedItem = "/dev/ttyACM3";
                    // Selecting a port opens it at once, and this is checked before the second run
                    // so that a failed open is reported here.
                    Assert.True(Harness.Get<System.IO.Ports.SerialPort>(raw, "openSerialPort").IsOpen, output.Text);
                    loadScript();
                    // Lines go out in order, so the last answer arriving means the whole script
                    // ran; each sent line is echoed after "->" and is followed by its answer.
                    Assert.True(Harness.PumpUntil(() => output.Text.Contains("A0RT1 72"), 20), output.Text);
                    Assert.Contains("->A0RL0\r\nA0RL0 SN10442", output.Text);
                    form.Close();
                }
            }
            finally
            {
                Harness.StopAnalyzer(analyzer, "/dev/ttyACM3");
            }
        }

        [Fact]
        public void ExternalLogWritesTheReadingsEachInterval()
        {
            Harness.Connected(null, form =>
            {
                string desktop = new FileUtilities().getDesktopPath();
                TextBox reading = Harness.Get<TextBox>(form, "o2H2SReading_textBox");
                TextBox volts = Harness.Get<TextBox>(form, "power_ReadOnly_textBox");
                // Waits up to 20 s until every value a log row uses is filled in; a row written
                // earlier would hold empty fields and fail the pattern below.
                Assert.True(Harness.PumpUntil(() => reading.Text != "" && volts.Text != "" && form.AmbientTempString != "" && form.CellBlockTempString != "", 20));
                TerminalTests.Type(form, "externallog");
                Form log = Harness.Get<Form>(form, "MainForm_theExternalDL");
                ((DataGridView)log.Controls.Find("extraVariable_dataGridView", true)[0]).Rows.Add("l0");
                ((CheckBox)log.Controls.Find("NoTimeLimit_checkBox", true)[0]).Checked = true;
                ((CheckBox)log.Controls.Find("EnableDatalog_checkBox", true)[0]).Checked = true;

                // A row at once, then one a minute.
                Func<string[]> rows = () => Directory.GetFiles(desktop, "ExternalDataLog__O2 Analyzer__*.csv").SelectMany(File.ReadAllLines).ToArray();
                // The header and the first row appear as soon as logging is enabled; the file
                // pattern reads every matching file on the desktop.
                Assert.True(Harness.PumpUntil(() => rows().Length == 2, 10));
                // The L0 row added to the extra-variable grid becomes an upper-case column after
                // AMBIENT.
                Assert.Equal("DATE,TIME,READING,VOLTAGE1,VOLTAGE2,CELLBLOCK,AMBIENT,L0", rows()[0]);
                // VOLTAGE2 is empty, the temperatures carry their units, and the last column holds
                // the L0 value read from the analyzer.
                Assert.Matches(@"^\d+/\d+/\d+,\d+:\d+,2\d\.\d %,24\.0 V,,75 ° F,72 ° F,SN10442$", rows()[1]);
                // The third line must come within 75 s, just over the one-minute interval; logging
                // is then switched off so no more rows are written.
                Assert.True(Harness.PumpUntil(() => rows().Length == 3, 75));
                ((CheckBox)log.Controls.Find("EnableDatalog_checkBox", true)[0]).Checked = false;
            });
        }
    
        [Fact]
        public void LaserProgrammerShowsWritesAndUploadsTheAnalyzersRegisters()
        {
            Harness.Connected("L1", form =>
            {
                // Waits up to 90 s for the grid to show N23 as 1032 before anything is written.
                Assert.True(Harness.PumpUntil(() => form.getCommandConfig_dataGridViewValue("N23", 0) == "1032", 90));
                TerminalTests.Type(form, "A0WN02 9284");
                // The grid must show the written N02, because the programmer window reads its
                // phase from that value.
                Harness.GridShows(form, "N02", "9284");
                TerminalTests.Type(form, "fpga");
                Form programmer = form.theFPGAProgrammer;
                Assert.True(programmer.Visible);
                // Register N01 = 1000 shows as 1000 x 250000 / 32768 Hz, N02 = 9284 as 51
                // degrees; the controls unlock with the programmer's password.
                TextBox frequency = Harness.Get<TextBox>(programmer, "OneFFrequency_textBox");
                // 1000 × 250000 / 32768 = 7629.39…, shown without decimals as 7629.
                Assert.Equal("7629", frequency.Text);
                Assert.Equal(51, Harness.Get<NumericUpDown>(programmer, "DemodulatorPhase_numericUpDown").Value);
                // The field is locked until a password is given, and setting the password text
                // alone unlocks it, with no button press.
                Assert.False(frequency.Enabled);
                Harness.Get<TextBox>(programmer, "Password_textBox").Text = "PASSWORD";
                Assert.True(frequency.Enabled);
                frequency.Text = "31380";
                Click(programmer, "OneFFrequency_button");
                // Back in register units, 31380 × 32768 / 250000 = 4113.04…, which is written to
                // N01 as 4113.
                Assert.True(Harness.PumpUntil(() => form.getCommandConfig_dataGridViewValue("N01", 0) == "4113", 60));
                // 2500 Hz is decimation code 20.
                Harness.Get<TextBox>(programmer, "Bandwidth_textBox").Text = "2500";
                Click(programmer, "Bandwidth_button");
                Assert.True(Harness.PumpUntil(() => form.getCommandConfig_dataGridViewValue("N03", 0) == "20", 60));

                // A ramp the programmer refuses (too many null points, or past full scale) sends
                // nothing, and polling comes back.
                Assert.True(form.getPollAnalyzer());
                // The first ramp asks for 300 null points and the second has 9000 for C1; each
                // refusal shows a message box that xdotool closes with Return after 4 s.
                foreach (string[] ramp in new[] { new[] { "300", "2000", "4000" }, new[] { "100", "9000", "5000" } })
                {
                    Harness.Get<TextBox>(programmer, "NullPoints_textBox").Text = ramp[0];
                    Harness.Get<TextBox>(programmer, "C1_textBox").Text = ramp[1];
                    Harness.Get<TextBox>(programmer, "C2_textBox").Text = ramp[2];
                    using (var answer = System.Diagnostics.Process.Start("sh", "-c 'sleep 4; xdotool key Return'"))
                    {
                        Click(programmer, "updateWaveForm_button");
                        answer.WaitForExit();
                    }
                    // The ramp values form the failure message, so the refused ramp that left
                    // polling off is named.
                    Assert.True(form.getPollAnalyzer(), string.Join(",", ramp));
                }
                // Null points stay at 100 from the last loop pass, which gives 4100 + 2 × 100 =
                // 4300 frames.
                Harness.Get<TextBox>(programmer, "C1_textBox").Text = "2000";
                Harness.Get<TextBox>(programmer, "C2_textBox").Text = "4000";
                // The ramp goes out as 4100 + 2 x N11 (100) frames, each checked by the stand-in.
                Click(programmer, "updateWaveForm_button");
                // The store button turns enabled once the upload has finished.
                Assert.True(Harness.PumpUntil(() => Harness.Get<Button>(programmer, "StoreToMemory_button").Enabled, 30));
                TerminalTests.Type(form, "a0rwf");
                // The analyzer's own count, 4300 of 4300, confirms that every frame arrived.
                Assert.True(Harness.PumpUntil(() => TerminalTests.Terminal(form).Contains("A0RWF 4300/4300"), 20), TerminalTests.Terminal(form));
                // Storing sends N48 and lets the window close without asking.
                Click(programmer, "StoreToMemory_button");
                // N48 goes out with 0 before the window closes.
                Assert.True(Harness.PumpUntil(() => TerminalTests.Terminal(form).Contains("A0WN48 0"), 20), TerminalTests.Terminal(form));
                programmer.Close();
                // Close hides the window without a prompt only after the store.
                Assert.False(programmer.Visible);
            });
        }
    }
}
