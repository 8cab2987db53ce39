/*
 * Exercises the sensor and history features of a connected MainForm. It checks both the
 * command-grid values the analyzer receives and the controls that show its answers. A new sensor
 * is entered through a separate dialog whose OK writes several grid rows at once. The history
 * tests read grids in the main form and in the DataForm windows their buttons open. Each test
 * waits with PumpUntil or GridShows, because values arrive over the serial link after the click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    /// <summary>
    /// Sensor and history jobs against the analyzer stand-in.
    /// </summary>
    public class SensorTests
    {
        [Fact]
        public void NewSensorResetsTheAnalyzerRecordAndShowsTheNewSerial()
        {
            Harness.Connected(null, form =>
            {
                Harness.Get<Button>(form, "submitNewSensor_button").PerformClick();
                // The dialog is kept in a private MainForm field and must be open after the click.
                Form newSensor = Harness.Get<Form>(form, "MainForm_NewSensorForm");
                Assert.True(newSensor.Visible);
                // Controls are found by name on the dialog itself only, since Find is told not to
                // search nested children.
                newSensor.Controls.Find("serial_textBox", false)[0].Text = "S9001";
                ((Button)newSensor.Controls.Find("ok_button", false)[0]).PerformClick();

                // OK writes the serial to V1, today's date in MM/dd/yyyy form to V0, and 100 to
                // U5.
                Harness.GridShows(form, "V1", "S9001");
                Harness.GridShows(form, "V0", DateTime.Now.ToString("MM/dd/yyyy"));
                Harness.GridShows(form, "U5", "100");
                TextBox serial = Harness.Get<TextBox>(form, "sensorSN_textBox");
                DateTimePicker installed = Harness.Get<DateTimePicker>(form, "sensorInstallDate_dateTimePicker");
                // The home tab changes only when the analyzer answers, so the serial and the
                // install date are both awaited.
                Assert.True(Harness.PumpUntil(() => serial.Text == "S9001" && installed.Value.Date == DateTime.Today, 20), serial.Text);
            });
        }

        [Fact]
        public void CalibrationHistoryIsListedAndExpands()
        {
            Harness.Connected(null, form =>
            {
                DataGridView history = Harness.Get<DataGridView>(form, "calibrationHistory_dataGridView");
                // Waits for all six history rows, since a count taken at once could be short.
                Assert.True(Harness.PumpUntil(() => history.Rows.Count == 6, 20), history.Rows.Count + " rows");
                // K0 is "4:10:9:10:2:26": span factor 4/4, 9:10 on 10/2/2026.
                Assert.Equal(new object[] { "10/2/2026", "9:10", "1" }, history.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                // The third row's third column shows a span factor of 1.5.
                Assert.Equal("1.5", history.Rows[2].Cells[2].Value);

                // The designed height is kept so the test can confirm that the second click
                // restores it exactly.
                int designed = history.Height;
                Button expand = Harness.Get<Button>(form, "expand_calHistory_button");
                expand.PerformClick();
                // When expanded, the grid is at least as tall as its header plus every row, so no
                // row needs scrolling.
                Assert.True(history.Height >= history.ColumnHeadersHeight + history.Rows.Cast<DataGridViewRow>().Sum(r => r.Height));
                expand.PerformClick();
                Assert.Equal(designed, history.Height);
            });
        }

        [Fact]
        public void PowerAndBrownOutHistoriesOpenInTheirWindows()
        {
            Harness.Connected(null, form =>
            {
                // Waits until O9 shows the expected entry before the power history window is
                // opened.
                Harness.GridShows(form, "O9", "9:15:18:10:10:26");
                Harness.Get<Button>(form, "powerhistorybutton").PerformClick();
                DataGridView power = Harness.Get<DataGridView>(Harness.Get<DataForm>(form, "MainForm_powerHistoryForm"), "DataForm_dataGridView");
                // Each history window is a DataForm whose rows begin with an index, a date and a
                // time.
                Assert.Equal(new object[] { "3", "11/4/2026", "11:30" }, power.Rows[3].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value).ToArray());
                Harness.Get<Button>(form, "brownOut_button").PerformClick();
                DataGridView brownOut = Harness.Get<DataGridView>(Harness.Get<DataForm>(form, "MainForm_BrownOutHistoryForm"), "DataForm_dataGridView");
                Assert.Equal(new object[] { "2", "10/3/2026", "11:15" }, brownOut.Rows[2].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value).ToArray());
            });
        }

        [Fact]
        public void SensorHoursAndPreviousSensorHoursAreShown()
        {
            Harness.Connected(null, form =>
            {
                TextBox previousOff = Harness.Get<TextBox>(form, "previousHoursTurnedOff_textBox");
                // The test waits only on the previous-sensor box and then compares the other boxes
                // at once.
                Assert.True(Harness.PumpUntil(() => previousOff.Text != "", 20));
                Assert.Equal("300 Hrs", Harness.Get<TextBox>(form, "hoursAboveTemp_textBox").Text);
                Assert.Equal("400 Hrs", Harness.Get<TextBox>(form, "hoursBelowTemp_textBox").Text);
                Assert.Equal("500 Hrs", Harness.Get<TextBox>(form, "hoursTurnedOff_textBox").Text);
                Assert.Equal("800 Hrs", Harness.Get<TextBox>(form, "previousHoursAboveTemp_textBox").Text);
                Assert.Equal("1000 Hrs", previousOff.Text);
                // The cell block temperature uses the same "° F" format as the ambient reading.
                Assert.Equal("75 ° F", Harness.Get<TextBox>(form, "cellBlockTemp_textBox").Text);
            });
        }
    }
}
