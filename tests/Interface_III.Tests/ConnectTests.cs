using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Opens the port the stand-in answers on with OPEN COM and waits for its serial number.
        /// </summary>
        static void ConnectThen(string j0, System.Action<MainForm> check)
        {
            const string port = "/dev/ttyACM3";
            Harness.NewDesktopWithData();
            var analyzer = Harness.StartAnalyzer(port, j0);
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Harness.Get<Button>(form, "VT100_openCom_button").PerformClick();
                    TextBox serial = Harness.Get<TextBox>(form, "analyzerSN_ReadOnly_textBox");
                    TextBox range = Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox");
                    Assert.True(Harness.PumpUntil(() => serial.Text == "SN10442" && range.Text != "", 60), "no answer on " + port);
                    check(form);
                }
            }
            finally
            {
                Harness.StopAnalyzer(analyzer, port);
            }
        }

        [Fact]
        public void OpenComConnectsToTheAnalyzerAndTheHomeTabShowsItsValues()
        {
            ConnectThen(null, form =>
            {
                TextBox reading = Harness.Get<TextBox>(form, "o2H2Sreading_ReadOnly_textBox");
                TextBox volts = Harness.Get<TextBox>(form, "power_ReadOnly_textBox");
                TextBox sensor = Harness.Get<TextBox>(form, "sensorSN_textBox");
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
            ConnectThen("22", form =>
            {
                Assert.Equal("O2 Analyzer", form.AnalyzerName);
                Assert.Equal("25 %", Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox").Text);
            });
        }
    }
}
