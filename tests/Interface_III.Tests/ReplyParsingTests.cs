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
            form.outputInitialAnalyzer();
            form.ClearOutputQueue();
            return form;
        }

        static void Reply(MainForm form, string line)
        {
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
                Reply(form, "A0RT3 1250");
                Reply(form, "A0RB 1");
                Reply(form, "A0RE6 16");
                Assert.Equal("SN1", Harness.Get<TextBox>(form, "analyzerSN_ReadOnly_textBox").Text);
                Assert.Equal("70 ° F", form.AmbientTempString);
                Assert.Equal("12.5 V", Harness.Get<TextBox>(form, "power_ReadOnly_textBox").Text);
                Assert.Equal("10 %", Harness.Get<TextBox>(form, "outputRange_ReadOnly_textBox").Text);
                Assert.Equal("Span Only", Harness.Get<TextBox>(form, "security_ReadOnly_textBox").Text);
            }
        }

        [Fact]
        public void AFailedWriteReReadsItsOwnCode()
        {
            using (MainForm form = LoadedForm())
            {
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
                while (grid.Rows[grid.Rows.Count - 1].Cells[0].Value.ToString() != "I3")
                {
                    grid.Rows.RemoveAt(grid.Rows.Count - 1);
                }
                Reply(form, "A0RI1 2");
                for (int i = 0; i < 41; i++)
                {
                    form.getAnalyzerErrors();
                }
                ListBox errors = Harness.Get<ListBox>(form, "Error_listBox");
                Assert.Equal(new[] { "ERR01 = Heater failure" }, errors.Items.Cast<string>().ToArray());
            }
        }
    }
}
