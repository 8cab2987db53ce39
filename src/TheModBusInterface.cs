/*
 * Provides a manual Modbus test window whose fields choose the serial port, baud rate, slave
 * address, start address, count, write value and wait time. Every action button shares one click
 * handler, which reads the fields and sets the wait time on the shared JALBEVIOCommunications
 * object. It then dispatches on the button caption to a read, a register write or a coil write.
 * Port and baud are passed with every call rather than kept by this form. Afterwards the text box
 * shows either the formatted register values plus modbusTotalString, or modbuserror when the call
 * reports failure.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>
    /// Service window for the analyzer's Modbus RTU port: reads holding registers (function 3)
    /// or coils (1), writes a register (6) or a coil (5) through JALBEVIOCommunications, and shows
    /// the values, the bytes of the reply (modbusTotalString) and any error (modbuserror).
    /// </summary>
    public class TheModBusInterface : Form
    {
        private JALBEVIOCommunications thePort;
        private ComboBox port_comboBox;
        private ComboBox baud_comboBox;
        private NumericUpDown address_numericUpDown;
        private NumericUpDown start_numericUpDown;
        private NumericUpDown count_numericUpDown;
        private NumericUpDown value_numericUpDown;
        private NumericUpDown wait_numericUpDown;
        private TextBox output_textBox;

        public TheModBusInterface(JALBEVIOCommunications aPort)
        {
            thePort = aPort;
            Text = "MODBUS INTERFACE";
            ClientSize = new Size(520, 420);
            port_comboBox = new ComboBox { Name = "port_comboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            // The port list is read once when the form is built, so a port attached later appears
            // only after the window is reopened.
            port_comboBox.Items.AddRange(SerialPort.GetPortNames());
            baud_comboBox = new ComboBox { Name = "baud_comboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            baud_comboBox.Items.AddRange(new object[] { "9600", "57600", "115200" });
            baud_comboBox.SelectedIndex = 0;
            // The range 1 to 247 matches Modbus RTU slave addresses and fits a byte, so the later
            // cast cannot overflow.
            address_numericUpDown = new NumericUpDown { Name = "address_numericUpDown", Minimum = 1, Maximum = 247, Value = 1 };
            start_numericUpDown = new NumericUpDown { Name = "start_numericUpDown", Maximum = 65535 };
            count_numericUpDown = new NumericUpDown { Name = "count_numericUpDown", Minimum = 1, Maximum = 60, Value = 1 };
            // Limited to the signed 16-bit range so the later cast to short always fits.
            value_numericUpDown = new NumericUpDown { Name = "value_numericUpDown", Minimum = -32768, Maximum = 32767 };
            // Wait time runs from 50 to 5000 ms in steps of 50, starting at 300.
            wait_numericUpDown = new NumericUpDown { Name = "wait_numericUpDown", Minimum = 50, Maximum = 5000, Increment = 50, Value = 300 };
            Control[] fields = { port_comboBox, baud_comboBox, address_numericUpDown, start_numericUpDown, count_numericUpDown, value_numericUpDown, wait_numericUpDown };
            string[] names = { "Port", "Baud rate", "Address", "Start", "Count", "Value", "Wait (ms)" };
            // Rows are 28 px apart, so row i sits at y = 10 + 28·i; for example, "Wait (ms)" at
            // i=6 lands at y=178. Labels sit 2 px lower to line up with the field text.
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Location = new Point(10, 12 + 28 * i), Size = new Size(80, 20) });
                fields[i].Location = new Point(95, 10 + 28 * i);
                fields[i].Size = new Size(140, 22);
                Controls.Add(fields[i]);
            }
            string[] actions = { "Read Registers", "Read Coils", "Write Register", "Coil On", "Coil Off" };
            for (int i = 0; i < actions.Length; i++)
            {
                // The name drops spaces, giving for example "ReadRegisters_button". The handler
                // dispatches on Text, not Name, so captions must match the switch cases exactly.
                Button action = new Button { Name = actions[i].Replace(" ", "") + "_button", Text = actions[i], Location = new Point(260, 10 + 30 * i), Size = new Size(130, 26) };
                action.Click += new EventHandler(action_Click);
                Controls.Add(action);
            }
            output_textBox = new TextBox { Name = "output_textBox", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(10, 210), Size = new Size(500, 200), Font = new Font(FontFamily.GenericMonospace, 9F) };
            Controls.Add(output_textBox);
        }

        private void action_Click(object sender, EventArgs e)
        {
            // With no port chosen, the handler shows a hint and returns before any call is made.
            if (port_comboBox.SelectedItem == null)
            {
                output_textBox.Text = "Select the Modbus port.";
                return;
            }
            string port = port_comboBox.SelectedItem.ToString();
            // Baud items are strings such as "9600" that Convert.ToInt32 parses; SelectedIndex is
            // set to 0 in the constructor, so an item is always selected.
            int baud = Convert.ToInt32(baud_comboBox.SelectedItem);
            byte address = (byte)address_numericUpDown.Value;
            ushort start = (ushort)start_numericUpDown.Value;
            ushort count = (ushort)count_numericUpDown.Value;
            // Sized to count so a read can fill one entry per register; a register write fills
            // only the first entry.
            short[] values = new short[count];
            // Set before every action so a changed wait field takes effect on the next click.
            thePort.setModBusWaitState((int)wait_numericUpDown.Value);

            bool done;
            string result = "";
            switch (((Button)sender).Text)
            {
                case "Read Registers":
                case "Read Coils":
                    // Both reads share one call, using function code 3 for registers and 1 for
                    // coils. Only register reads are listed line by line; a coil read shows just
                    // modbusTotalString.
                    bool registers = ((Button)sender).Text == "Read Registers";
                    done = thePort.readmodbus((byte)(registers ? 3 : 1), port, baud, address, start, count, ref values);
                    if (done && registers)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // Each line is labelled by its register address, so start 100 with
                            // count 3 gives registers 100, 101 and 102.
                            result += string.Format("Register {0} = {1}\r\n", start + i, values[i]);
                        }
                    }
                    break;
                case "Write Register":
                    // Only the first entry takes the Value field; with count above 1, the other
                    // entries are passed as 0 along with count.
                    values[0] = (short)value_numericUpDown.Value;
                    done = thePort.writemodbus(port, baud, address, start, count, values);
                    break;
                default:
                    // Coil On sends 0xFF00 and Coil Off sends 0, the Modbus function 5 values for
                    // on and off, with start used as the coil address.
                    done = thePort.writemodbuscoil(port, baud, address, start, (ushort)(((Button)sender).Text == "Coil On" ? 0xFF00 : 0), values);
                    break;
            }
            // Every \n becomes \r\n, then any resulting \r\r collapses to \r. So "A\r\nB" becomes
            // "A\r\r\nB" and then "A\r\nB", giving the TextBox exactly one break per line.
            output_textBox.Text = (done ? result + thePort.modbusTotalString : thePort.modbuserror).Replace("\n", "\r\n").Replace("\r\r", "\r");
        }
    }
}
