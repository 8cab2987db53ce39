/*
 * Exercises the data transfer tab of a connected MainForm: the terminal, the variables grid, the
 * password, export and the terminal's own keywords. Typed text goes through the input box's KeyUp
 * handler, and answers are read from the VT100Buffer character array. Private handlers are called
 * by name through Harness.Call, so each step follows the same handler path a keypress or click
 * takes. Grid writes need a password, given in the password window that the input box's click
 * handler opens; grid rows are found by their command name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    /// <summary>
    /// The data transfer tab against the analyzer stand-in: terminal, variables grid, password,
    /// export and the terminal's own keywords.
    /// </summary>
    public class TerminalTests
    {
        /// <summary>The data transfer tab, whose buttons only click while it shows.</summary>
        static void ShowVariablesTab(MainForm form)
        {
            Harness.Get<TabControl>(form, "main_tabControl").SelectedIndex = 1;
            // DoEvents lets the tab switch be processed before any button on the tab is clicked.
            Application.DoEvents();
        }

        internal static string Terminal(MainForm form)
        {
            // The buffer is a fixed char array padded with NUL characters; removing them leaves
            // only the text that arrived.
            return new string(Harness.Get<char[]>(form, "VT100Buffer")).Replace("\0", "");
        }

        internal static void Type(MainForm form, string text)
        {
            TextBox input = Harness.Get<TextBox>(form, "userInput_textBox");
            input.Text = text;
            // The KeyUp handler is called with Return, the key that sends the typed line.
            Harness.Call(form, "userInput_textBox_KeyUp", input, new KeyEventArgs(Keys.Return));
        }

        static int Row(MainForm form, string command)
        {
            DataGridView grid = Harness.Get<DataGridView>(form, "CommandConfig_dataGridView");
            // First throws when no row has that command, so a misspelled name fails the test here.
            return grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == command).Index;
        }

        static void GivePassword(MainForm form, string word)
        {
            // A click on the input box opens the password window.
            Harness.Call(form, "userInput_textBox_Click", Harness.Get<TextBox>(form, "userInput_textBox"), EventArgs.Empty);
            Form password = Harness.Get<Form>(form, "MainForm_aPasswordForm");
            password.Controls.Find("password_textBox", false)[0].Text = word;
            ((Button)password.Controls.Find("ok_button", false)[0]).PerformClick();
            // A condition that is never true makes PumpUntil simply pump messages for one second,
            // which lets the password take effect.
            Harness.PumpUntil(() => false, 1);
        }

        [Fact]
        public void ATypedReadShowsTheAnalyzersAnswer()
        {
            Harness.Connected(null, form =>
            {
                ShowVariablesTab(form);
                Type(form, "a0rl1");
                // The terminal text is the failure message, so a timeout shows what did arrive.
                Assert.True(Harness.PumpUntil(() => Terminal(form).Contains("A0RL1 TRK2207"), 20), Terminal(form));
                Harness.Get<Button>(form, "VT100_clearDisplay_button").PerformClick();
                Assert.DoesNotContain("TRK2207", Terminal(form));
            });
        }

        [Fact]
        public void TheGridReadsOnAClickAndWritesOnlyWithThePassword()
        {
            Harness.Connected(null, form =>
            {
                ShowVariablesTab(form);
                DataGridView grid = Harness.Get<DataGridView>(form, "CommandConfig_dataGridView");
                TextBox input = Harness.Get<TextBox>(form, "userInput_textBox");
                int l2 = Row(form, "L2");
                grid.Rows[l2].Cells[1].Value = "EDITED";
                // A click on the name cell reads the variable again, and the analyzer's value
                // replaces the local edit.
                Harness.Call(form, "CommandConfig_dataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, l2));
                Harness.GridShows(form, "L2", "PLANT1");

                GivePassword(form, "GUESS");
                // A wrong password leaves the input read-only and the grid cell refuses to enter
                // edit mode.
                Assert.True(input.ReadOnly);
                grid.CurrentCell = grid.Rows[l2].Cells[1];
                Assert.False(grid.BeginEdit(true));

                GivePassword(form, "JALBEVIO");
                // The unlock may come some time after OK, so it is polled for up to 10 s.
                Assert.True(Harness.PumpUntil(() => !input.ReadOnly, 10));
                // The value is typed into the cell, as a user edits it.
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "SITE9";
                // Committing the edit sends the write, and the next cell click reads the value
                // back.
                Assert.True(grid.EndEdit());
                Harness.Call(form, "CommandConfig_dataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, l2));
                Harness.GridShows(form, "L2", "SITE9");

                // Reading the user ID again shows the analyzer kept it.
                Label user = Harness.Get<Label>(form, "userid_entry_label");
                // The label reads the user ID straight from the analyzer, a path separate from the
                // grid.
                Harness.Call(form, "userid_entry_label_Click", user, EventArgs.Empty);
                Assert.True(Harness.PumpUntil(() => user.Text == "SITE9", 30), user.Text);

                // Refresh All reads every variable again, and L2 must still hold the written
                // value.
                Harness.Get<Button>(form, "refreshAll_button").PerformClick();
                Harness.GridShows(form, "L2", "SITE9");
            });
        }

        [Fact]
        public void ExportWritesTheGridToCsv()
        {
            string desktop = null;
            Harness.Connected(null, form =>
            {
                desktop = new FileUtilities().getDesktopPath();
                ShowVariablesTab(form);
                Harness.GridShows(form, "O9", "9:15:18:10:10:26");
                // Export shows one message box when it finishes; the answering process is awaited
                // before the form closes.
                using (var answer = Harness.AnswerMessageBoxes(1))
                {
                    Harness.Get<Button>(form, "exportVar_button").PerformClick();
                    answer.WaitForExit();
                }
            });
            // The desktop path is kept outside the callback so the file can be checked after the
            // form has closed; exactly one export file must exist.
            string[] files = Directory.GetFiles(Path.Combine(desktop, "JALBEVIO", "Export"), "JALBEVIOExportVars_*.csv");
            Assert.Single(files);
            string[] lines = File.ReadAllLines(files[0]);
            // Each exported row starts with the command, the value, an empty column and the
            // description.
            Assert.Contains(lines, l => l.StartsWith("L0,SN10442,,Analyzer serial number,"));
            Assert.Contains(lines, l => l.StartsWith("T1,72,,Ambient temperature,"));
        }

        [Fact]
        public void HexViewAndSaveOutputShowWhatArrives()
        {
            Harness.Connected(null, form =>
            {
                string saved = Path.Combine(new FileUtilities().getDesktopPath(), "saved.txt");
                Type(form, "hexon");
                Type(form, "saveout " + saved);
                Type(form, "A0RN1");
                // Waits for the saved file to hold the analyzer's answer, which shows that saving
                // writes what arrives.
                Assert.True(Harness.PumpUntil(() => File.Exists(saved) && File.ReadAllText(saved).Contains("A0RN1 1"), 20));
                ErrorWindow hex = Harness.Get<ErrorWindow>(form, "MainForm_VT100HexOutput");
                Assert.True(hex.Visible);
                TextBox hexText = hex.Controls.OfType<TextBox>().First();
                // The hex window shows each arriving character in brackets with its code.
                Assert.Contains("[N: 78]", hexText.Text);
                // More than the window's 400-character buffer between two ticks all shows.
                hex.AddErrorText(new string('~', 450));
                // 450 characters exceed the window's 400-character buffer, and all of them must
                // still appear.
                Assert.True(Harness.PumpUntil(() => hexText.Text.Count(ch => ch == '~') == 450, 5), hexText.Text);
                Type(form, "saveoff");
                Type(form, "hexoff");
                // saveoff clears the save flag, so nothing more is written to the file.
                Assert.False(Harness.Get<bool>(form, "MainForm_saveoutflag"));
                // The keywords themselves never go to the analyzer.
                Assert.DoesNotContain("?", File.ReadAllText(saved).Split('\n').Select(l => l.Trim()));
            });
        }
    }
}
