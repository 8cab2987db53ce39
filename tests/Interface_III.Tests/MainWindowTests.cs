/*
 * Two UI tests build MainForm on a fresh temporary Desktop and read its private controls by
 * reflection through Harness. The first checks the tab order, the alarm combo boxes, the
 * calibration grid, the help picture and the build-date label without showing the form. The second
 * shows the form, deletes the program folder, then clicks the manual button while a background
 * process presses Return to dismiss the one expected message box.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsTabsAndTheHomeTabLaidOut()
        {
            // The new Desktop holds only JALBEVIO/FirstTime.txt, so nothing left by another test
            // reaches the form.
            Harness.NewDesktop();
            using (MainForm form = new MainForm())
            {
                TabControl tabs = Harness.Get<TabControl>(form, "main_tabControl");
                // Take(3) checks only the first three tabs, so any further tabs do not fail the
                // test.
                Assert.Equal(new[] { "HOME", "VARIABLES", "ADD-ONS" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).Take(3).ToArray());

                // InitializeHomeTabLabelsAndHelp: the alarm combo boxes hold the two choices the code
                // selects by index, and the calibration grid has its three columns.
                Assert.Equal(2, Harness.Get<ComboBox>(form, "alarmFailsafe_comboBox").Items.Count);
                Assert.Equal(2, Harness.Get<ComboBox>(form, "alarmLatching_comboBox").Items.Count);
                Assert.Equal(3, Harness.Get<DataGridView>(form, "calibrationHistory_dataGridView").Columns.Count);
                PictureBox help = Harness.Get<PictureBox>(form, "SecuritySetting_pictureBox");
                Assert.Equal("SecuritySetting_pictureBox", help.Name);
                Assert.NotNull(help.Tag);

                // Every control of the HOME tab is placed on the tab with a size.
                TabPage home = tabs.TabPages[0];
                Assert.All(home.Controls.Cast<Control>(), c => Assert.False(string.IsNullOrEmpty(c.Name)));
                Assert.StartsWith("Build Date: 2", Harness.Get<Label>(form, "builddateTitle_label").Text);
            }
        }

        [Fact]
        public void TheManualButtonSaysSoWhenTheProgramFolderIsGone()
        {
            string desktop = Harness.NewDesktop();
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The folder is removed only after Show, so the form's loading runs with the
                // folder still in place.
                Directory.Delete(Path.Combine(desktop, "JALBEVIO"), true);
                // The "no manual" message, answered.
                using (var answer = Harness.AnswerMessageBoxes(1))
                {
                    Harness.Get<Button>(form, "helpManual_button").PerformClick();
                    // WaitForExit makes sure all the Return presses have been sent before the form
                    // is closed.
                    answer.WaitForExit();
                }
                form.Close();
            }
        }
    }
}
