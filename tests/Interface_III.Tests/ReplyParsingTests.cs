/*
 * Feeds reply lines straight into MainForm's receive buffer and parser, the way the serial timer
 * does. It then checks the resulting controls, bit fields and queued commands. LoadedForm loads
 * model 21 and clears the commands that the initial setup queues, so later readOutputQueue calls
 * see only what a reply caused. No port is opened: writeCommand buffers text, and
 * pushAnalyzerValues consumes the complete lines.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    /// <summary>
    /// The reply rules the connect and poll path rest on, fed through writeCommand and
    /// pushAnalyzerValues as the serial timer feeds them.
    /// </summary>
    public class ReplyParsingTests
    {
        static MainForm LoadedForm()
        {
            Harness.NewDesktopWithData();
            MainForm form = new MainForm();
            form.getAnalyzer("21", true);
            // outputInitialAnalyzer fills the output queue, and the next call empties it so each
            // test starts with an empty queue.
            form.outputInitialAnalyzer();
            form.ClearOutputQueue();
            return form;
        }

        static void Reply(MainForm form, string line)
        {
            // A line needs its CR LF ending before pushAnalyzerValues treats it as complete.
            form.writeCommand(line + "\r\n");
            form.pushAnalyzerValues();
        }

        [Fact]
        public void RepliesFillTheHomeTab()
        {
            using (MainForm form = LoadedForm())
            {
                Reply(form, "A0RL0 SN1");
                Reply(form, "A0RT1 70");
                // T3 is in hundredths of a volt, so 1250 shows as 12.5 V.
                Reply(form, "A0RT3 1250");
                Reply(form, "A0RB 1");
                Reply(form, "A0RE6 16");
                Assert.Equal("SN1", Harness.Get<TextBox>(form, "analyzerSN_ReadOnly_textBox").Text);
                Assert.Equal("70 ° F", form.AmbientTempString);
                Assert.Equal("12.5 V", Harness.Get<TextBox>(form, "power_ReadOnly_textBox").Text);
                Assert.Equal("10 %", Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox").Text);
                Assert.Equal("Span Only", Harness.Get<TextBox>(form, "security_ReadOnly_textBox").Text);

                // A line end that comes in a chunk of its own, padded with NULs.
                form.writeCommand("A0RL0 SN2\r");
                // The CR in the first chunk leaves the line incomplete. This chunk completes it,
                // and its NULs must not end up in the serial number.
                form.writeCommand("\n\0\0");
                form.pushAnalyzerValues();
                Assert.Equal("SN2", Harness.Get<TextBox>(form, "analyzerSN_ReadOnly_textBox").Text);
            }
        }

        [Fact]
        public void SetupBitWordsSetTheControls()
        {
            using (MainForm form = LoadedForm())
            {
                // H: alarm 1 on (1), above (2), closed (4), failsafe (8), latching (128).
                Reply(form, "A0RH 143");
                // 143 = 1 + 2 + 4 + 8 + 128. No bit in that sum turns alarm 2 on.
                Assert.Equal("ON", Harness.Get<TextBox>(form, "alarm1Status_textBox").Text);
                Assert.Equal("OFF", Harness.Get<TextBox>(form, "alarm2Status_textBox").Text);
                Assert.Equal("Above", Harness.Get<ComboBox>(form, "alarm1AboveBelowSetpoint_comboBox").Text);
                Assert.Equal("Closed", Harness.Get<ComboBox>(form, "alarm1OpenClose_comboBox").Text);
                Assert.Equal(1, Harness.Get<ComboBox>(form, "alarmFailsafe_comboBox").SelectedIndex);
                Assert.Equal(1, Harness.Get<ComboBox>(form, "alarmLatching_comboBox").SelectedIndex);
                // A zero word turns the checked flags back off.
                Reply(form, "A0RH 0");
                Assert.Equal("OFF", Harness.Get<TextBox>(form, "alarm1Status_textBox").Text);
                Assert.Equal("Below", Harness.Get<ComboBox>(form, "alarm1AboveBelowSetpoint_comboBox").Text);

                // E6: the output calibration bit for full scale (4) checks its box.
                Reply(form, "A0RE6 44");
                // 44 = 32 + 8 + 4, so the 4 bit is set along with others.
                Assert.True(Harness.Get<CheckBox>(form, "fullscale_checkBox").Checked);
            }
        }

        [Fact]
        public void SetPointsAreShownAsPerMilleOfTheRange()
        {
            using (MainForm form = LoadedForm())
            {
                TextBox setPoint = Harness.Get<TextBox>(form, "alarm1SetPoint_textBox");
                // F is in per mille of the range that B selects: 500 of 10 % is 5.00. After B 2,
                // the same 500 of 25 % is 12.5.
                Reply(form, "A0RB 1");
                Reply(form, "A0RF 500");
                Assert.Equal("5.00", setPoint.Text);
                Reply(form, "A0RB 2");
                Reply(form, "A0RF 500");
                Assert.Equal("12.5", setPoint.Text);
            }
        }

        [Fact]
        public void AFailedWriteReReadsItsOwnCode()
        {
            using (MainForm form = LoadedForm())
            {
                // For this reply to a W write, pushAnalyzerValues returns false and queues the
                // read A0RW for the same code.
                form.writeCommand("A0WW 9 0 F\r\n");
                Assert.False(form.pushAnalyzerValues());
                Assert.Equal("A0RW", form.readOutputQueue());
            }
        }

        [Fact]
        public void ErrorRowsAtTheEndOfTheGridAreListedAndPollingGoesOn()
        {
            using (MainForm form = LoadedForm())
            {
                DataGridView grid = Harness.Get<DataGridView>(form, "CommandConfig_dataGridView");
                // Trims the grid so that I3 is its last row, and the error scan must handle
                // reaching that end.
                while (grid.Rows[grid.Rows.Count - 1].Cells[0].Value.ToString() != "I3")
                {
                    grid.Rows.RemoveAt(grid.Rows.Count - 1);
                }
                Reply(form, "A0RI1 2");
                // The calls far outnumber the error rows, so the scan passes the end of the grid
                // again and again and must keep going.
                for (int i = 0; i < 41; i++)
                {
                    form.getAnalyzerErrors();
                }
                ListBox errors = Harness.Get<ListBox>(form, "Error_listBox");
                // The I1 reply 2 must give exactly one listed error, with no duplicates from the
                // repeated scans.
                Assert.Equal(new[] { "ERR01 = Heater failure" }, errors.Items.Cast<string>().ToArray());
            }
        }
    }
}
