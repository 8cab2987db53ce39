/*
 * Checks how MainForm finds out which analyzer model it is talking to and fills the home tab. Also
 * checks how an AnalyzerConfig builds its poll list from a command file. Most tests start an
 * analyzer on a named port, open the form against it and wait on the UI. The poll-list and range
 * tests only read files written into a fresh desktop folder and open no port. The probe-failure
 * test suspends and then kills the analyzer mid-probe to reach the failed-port path.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void OpenComConnectsToTheAnalyzerAndTheHomeTabShowsItsValues()
        {
            Harness.Connected(null, form =>
            {
                TextBox reading = Harness.Get<TextBox>(form, "o2H2Sreading_ReadOnly_textBox");
                TextBox volts = Harness.Get<TextBox>(form, "power_ReadOnly_textBox");
                TextBox sensor = Harness.Get<TextBox>(form, "sensorSN_textBox");
                // The home-tab fields fill in from separate replies, so the test waits until all
                // three are set before comparing exact texts.
                Assert.True(Harness.PumpUntil(() => reading.Text.EndsWith("%") && volts.Text != "" && sensor.Text != "", 30), reading.Text);
                Assert.Equal("O2 Analyzer", form.AnalyzerName);
                Assert.Equal("24.0 V", volts.Text);
                Assert.Equal("72 ° F", form.AmbientTempString);
                Assert.Equal("25 %", Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox").Text);
                Assert.Equal("S7731", sensor.Text);
            });
        }

        [Fact]
        public void TwoModelsOnOneJ0AreToldApartByTheirProbes()
        {
            // J0 22 has an H2S row probing C:V2.00 and an O2 row probing C:V1.03; the stand-in
            // reports V1.03.
            Harness.Connected("22", form =>
            {
                Assert.Equal("O2 Analyzer", form.AnalyzerName);
                Assert.Equal("25 %", Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox").Text);
            });
        }

        [Fact]
        public void APortLostWhileProbingLeavesTheChoiceToTheUser()
        {
            // This is a device-style path that the analyzer process serves. It is deleted in
            // finally, along with the Modbus path Harness.ModbusPort derives from it, whether or
            // not the test passes.
            const string port = "/dev/ttyACM3";
            Harness.NewDesktopWithData();
            Process analyzer = Harness.StartAnalyzer(port, "22");
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Harness.Get<Button>(form, "VT100_openCom_button").PerformClick();
                    Assert.True(Harness.PumpUntil(() => form.AnalyzerName == "O2 Analyzer", 60));
                    // The H2S row probes a set of two commands. The analyzer stops answering,
                    // and goes away while the first command waits for its answer: the second
                    // command finds the port failed.
                    AnalyzerConfig config = form.MainForm_JALBEVIOAnalyzer;
                    // The '&' makes the first model row probe two commands in turn.
                    config.IDmultivars[0] = "C:V2.00&L0:SN10442";
                    // SIGSTOP freezes the analyzer, so the first probe command gets no answer. The
                    // thread kills the process 600 ms later while that command is still waiting,
                    // so the second command meets a failed port.
                    Process.Start("kill", "-STOP " + analyzer.Id).WaitForExit();
                    new System.Threading.Thread(() => { System.Threading.Thread.Sleep(600); analyzer.Kill(); }).Start();
                    // Exactly one message box is expected. It is answered so the ChooseAnalyzer
                    // constructor, which runs the probe, can return.
                    using (var answer = Harness.AnswerMessageBoxes(1))
                    using (ChooseAnalyzer chooser = new ChooseAnalyzer(form, config, "A0"))
                    {
                        answer.WaitForExit();
                        // SelectedIndex -1 means no model was picked for the user.
                        Assert.Equal(-1, Harness.Get<ListBox>(chooser, "chooseAnalyzer_listBox").SelectedIndex);
                    }
                    form.Close();
                }
            }
            finally
            {
                File.Delete(port);
                File.Delete(Harness.ModbusPort(port));
            }
        }

        [Fact]
        public void ThePollListHoldsTheCommandFilesPolledRows()
        {
            string dir = Harness.NewDesktop();
            string header = "COMMAND,BITS,DESCRIPTION,CLASS,COMMENTS,POLLING";
            AnalyzerConfig config = new AnalyzerConfig { CommandFileName = "Poll.csv" };

            // Only rows with POLLING TRUE enter the list, and the letter A becomes the command
            // A0RA.
            File.WriteAllLines(Path.Combine(dir, "Poll.csv"), new[] { header, "A,,Reading,,,TRUE", "B,,Range,,,FALSE" });
            Assert.True(config.SetAnalyzerCommandPolling(dir));
            Assert.Equal("A0RA", config.pollCommand(0));

            // A repeated row leaves an empty slot at the end of the list.
            File.WriteAllLines(Path.Combine(dir, "Poll.csv"), new[] { header, "A,,Reading,,,TRUE", "A,,Reading,,,TRUE", "B,,Range,,,TRUE" });
            Assert.True(config.SetAnalyzerCommandPolling(dir));
            // Deleting matches a stored code regardless of case and returns false when nothing
            // matches. The next entry then moves up into slot 0.
            Assert.False(config.deletePollCommand("A0RZ"));
            Assert.True(config.deletePollCommand("a0ra"));
            Assert.Equal("A0RB", config.pollCommand(0));
        }

        [Fact]
        public void AModelWithMoreRangesThanItsFirstRangeIndexLoadsThemAll()
        {
            string desktop = Harness.NewDesktopWithData();
            string model = Path.Combine(desktop, "JALBEVIO", "Analyzers", "O2Analyzer.txt");
            // Reorders the three numbers on the VAR_B_ARR line so that the first is 0. All three
            // ranges must still reach the combo box.
            File.WriteAllText(model, File.ReadAllText(model).Replace("VAR_B_ARR,str,2,1,0", "VAR_B_ARR,str,0,1,2"));
            using (MainForm form = new MainForm())
            {
                form.getAnalyzer("21", true);
                Assert.Equal(3, Harness.Get<ComboBox>(form, "outputRangeSelection_comboBox").Items.Count);
            }
        }
    }
}
