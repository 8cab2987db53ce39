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
    }
}
