/*
 * Sets alarms, output range, security, calibration and the analyzer clock from the HOME tab of a
 * connected MainForm. For each control it checks the value the analyzer answers with through
 * Harness.GridShows, which waits for that grid row to show the value. Tests that depend on set
 * points first wait for the initial reading of 20.0, so that reading is not mistaken for the
 * answer to a write. PerformClickOn toggles a check box the way a user's click does.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    /// <summary>
    /// HOME tab setup against the analyzer stand-in: each write must reach the analyzer, whose
    /// answer the variables grid and the screen then show.
    /// </summary>
    public class SetupTests
    {
        [Fact]
        public void AlarmSettingsAreWrittenAndShownBack()
        {
            Harness.Connected(null, form =>
            {
                TextBox setPoint = Harness.Get<TextBox>(form, "alarm1SetPoint_textBox");
                // The first read of the set points must finish before editing, or its 20.0 could
                // overwrite the typed value.
                Assert.True(Harness.PumpUntil(() => setPoint.Text == "20.0", 20), setPoint.Text);

                // 10 % of the 25 % range is 400 per mille.
                setPoint.Text = "10";
                // The change method is called directly, and the write it queues is checked in the
                // grid.
                form.changeAlarm1SetPoint();
                Harness.GridShows(form, "F", "400");
                // The read-back value is shown again with one decimal.
                Assert.True(Harness.PumpUntil(() => setPoint.Text == "10.0", 20), setPoint.Text);

                Harness.Get<ComboBox>(form, "alarm1OpenClose_comboBox").SelectedIndex = 1;
                // Opening mode index 1 raises H from 10 to 14 (bit 4 added), and failsafe index 0
                // then lowers it to 6 (bit 8 cleared).
                Harness.GridShows(form, "H", "14");
                Harness.Get<ComboBox>(form, "alarmFailsafe_comboBox").SelectedIndex = 0;
                Harness.GridShows(form, "H", "6");
                Harness.Get<NumericUpDown>(form, "alarm1Delay_numericUpDown").Value = 7;
                Harness.GridShows(form, "X", "7");
            });
        }

        [Fact]
        public void ASetPointThatIsNotANumberIsReadAgainNotWritten()
        {
            Harness.Connected(null, form =>
            {
                // The queue is cleared first, so the only entry afterwards is the one the change
                // method queues.
                form.ClearOutputQueue();
                Harness.Get<TextBox>(form, "alarm1SetPoint_textBox").Text = "ten";
                form.changeAlarm1SetPoint();
                // Text that is not a number makes the method queue a read of F, not a write.
                Assert.StartsWith("A0RF", form.readOutputQueue());
                // Equal read and write indexes mean that read was the only entry, so no write was
                // queued.
                Assert.Equal(Harness.Get<int>(form, "MainForm_OutputQueueUSERReadIndex"), Harness.Get<int>(form, "MainForm_OutputQueueUSERWriteIndex"));
            });
        }

        [Fact]
        public void OutputSecurityAndCalibrationAreWrittenAndShownBack()
        {
            Harness.Connected(null, form =>
            {
                TextBox setPoint = Harness.Get<TextBox>(form, "alarm1SetPoint_textBox");
                Assert.True(Harness.PumpUntil(() => setPoint.Text == "20.0", 20), setPoint.Text);

                // A new range is written and the set points are read again in it: 800 per mille
                // of 10 % is 8 %.
                Harness.Get<ComboBox>(form, "outputRangeSelection_comboBox").SelectedIndex = 1;
                Harness.GridShows(form, "B", "1");
                // After the range changes the set point is read again: 800 per mille of 10 % gives
                // 8.00, now shown with two decimals.
                Assert.True(Harness.PumpUntil(() => setPoint.Text == "8.00", 20), setPoint.Text);

                // Span Only: the no-security bit (8) off, the span bit (16) on.
                Harness.Get<ComboBox>(form, "securitySelection_comboBox").SelectedIndex = 1;
                // 48 holds the span bit 16 and not the no-security bit 8.
                Harness.GridShows(form, "E6", "48");
                Harness.Get<CheckBox>(form, "AdjustZero_checkBox").PerformClickOn();
                // Adjust Zero sets bit 1: 48 becomes 49.
                Harness.GridShows(form, "E6", "49");
                Harness.Get<NumericUpDown>(form, "fullScale_numericUpDown").Value = 90;
                Harness.GridShows(form, "E4", "90");
                Harness.Get<NumericUpDown>(form, "SolenoidValvePulseTime_numericUpDown").Value = 9;
                Harness.GridShows(form, "W", "9");
                // 1-5 V clears the current-output bit (4) of J1; the span factor goes out times 4.
                Harness.Get<ComboBox>(form, "AnalogSelect_comboBox").SelectedIndex = 1;
                // J1 becomes 0 once the current-output bit is cleared.
                Harness.GridShows(form, "J1", "0");
                Harness.Get<NumericUpDown>(form, "spanFactor_numericUpDown").Value = 1.25m;
                // 1.25 × 4 = 5 is the value written to D.
                Harness.GridShows(form, "D", "5");
            });
        }

        [Fact]
        public void SetAnalyzerTimeSendsTheComputerClock()
        {
            Harness.Connected(null, form =>
            {
                // P6 is first set to 20 and read back, so that the value that follows comes from
                // the button.
                form.writeOutputQueue("A0WP6 20");
                form.writeOutputQueue("A0RP6");
                Harness.GridShows(form, "P6", "20");
                Harness.Get<Button>(form, "setAnalyzerTime_button").PerformClick();
                // P6 receives the two-digit year, and the time picker shows hh:mm:ss.
                Harness.GridShows(form, "P6", (DateTime.Now.Year % 100).ToString());
                Assert.Matches(@"^\d\d:\d\d:\d\d$", Harness.Get<DateTimePicker>(form, "analyzerTime_dateTimePicker").Text);
                Harness.Get<NumericUpDown>(form, "datalogInterval_numericUpDown").Value = 30;
                Harness.GridShows(form, "P7", "30");
            });
        }
    }

    static class CheckBoxClick
    {
        /// <summary>A user's click: OnClick toggles the box, then raises Click.</summary>
        public static void PerformClickOn(this CheckBox box)
        {
            // Calls the protected OnClick through reflection, so Checked toggles and Click
            // handlers run, as they would for a real click; setting Checked alone would not raise
            // Click.
            box.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }
    }
}
