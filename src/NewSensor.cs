/*
 * Collects a newly fitted sensor's serial number in a small fixed dialog placed relative to the
 * given coordinates. A valid entry on OK sets two MainForm members and closes the dialog. Cancel
 * or Escape closes it without touching MainForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>
    /// Takes the serial number of a sensor just fitted. OK asks the analyzer to reset its sensor
    /// record and stores the new serial (MainForm's ResetSensor and SensorSN).
    /// </summary>
    public class NewSensor : Form
    {
        private MainForm theMainForm;
        private TextBox serial_textBox;

        public NewSensor(MainForm aMainForm, int x, int y)
        {
            theMainForm = aMainForm;
            Text = "NEW SENSOR";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.Manual;
            // The dialog is offset 40 px right and 100 px down from the point passed in, so x=200,
            // y=150 places it at (240, 250).
            Location = new Point(x + 40, y + 100);
            ClientSize = new Size(300, 110);
            Label serial_label = new Label { Text = "New sensor serial number", Location = new Point(12, 12), Size = new Size(276, 18) };
            serial_textBox = new TextBox { Name = "serial_textBox", Location = new Point(12, 34), Size = new Size(276, 21) };
            Button ok_button = new Button { Name = "ok_button", Text = "OK", Location = new Point(132, 70), Size = new Size(75, 26) };
            Button cancel_button = new Button { Text = "Cancel", Location = new Point(213, 70), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            ok_button.Click += new EventHandler(ok_button_Click);
            cancel_button.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { serial_label, serial_textBox, ok_button, cancel_button });
            // Enter presses OK and Escape presses Cancel, so keyboard use follows the same paths
            // as the buttons.
            AcceptButton = ok_button;
            CancelButton = cancel_button;
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            string serial = serial_textBox.Text.Trim();
            // Trimming first means leading and trailing spaces are accepted, but an inner space
            // such as "AB 12" is rejected, as is an empty or all-space entry; the dialog stays
            // open so the user can retry.
            if (serial == "" || serial.IndexOf(' ') >= 0)
            {
                MessageBox.Show("PLEASE ENTER THE SENSOR SERIAL NUMBER (NO SPACES)");
                return;
            }
            // Both MainForm members are set only after the check passes; closing by Cancel leaves
            // them unchanged.
            theMainForm.ResetSensor = true;
            theMainForm.SensorSN = serial;
            Close();
        }
    }
}
