using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void OpenComConnectsToTheAnalyzerAndTheHomeTabShowsItsValues()
        {
            Harness.NewDesktopWithData();
            using (var analyzer = Harness.StartAnalyzer("/dev/ttyACM3"))
            using (MainForm form = new MainForm())
            {
                try
                {
                    form.Show();
                    Harness.Get<Button>(form, "VT100_openCom_button").PerformClick();
                    TextBox serial = Harness.Get<TextBox>(form, "analyzerSN_ReadOnly_textBox");
                    TextBox reading = Harness.Get<TextBox>(form, "o2H2Sreading_ReadOnly_textBox");
                    TextBox volts = Harness.Get<TextBox>(form, "power_ReadOnly_textBox");
                    Assert.True(Harness.PumpUntil(() => serial.Text == "SN10442" && reading.Text.EndsWith("%") && volts.Text != "", 60),
                        "serial '" + serial.Text + "', reading '" + reading.Text + "'");
                    Assert.Equal("O2 Analyzer", form.AnalyzerName);
                    Assert.Equal("24.0 V", volts.Text);
                    Assert.Equal("72 ° F", Harness.Get<TextBox>(form, "ambientTemp_ReadOnly_textBox").Text);
                    Assert.Equal("25 %", Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox").Text);
                }
                finally
                {
                    analyzer.Kill();
                }
            }
        }
    }
}
