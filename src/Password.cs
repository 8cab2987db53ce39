/*
 * Prompts for a password in a fixed dialog with masked input and passes the typed text to a
 * callback supplied by whoever creates it. The dialog holds no MainForm reference and does no
 * checking of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>
    /// Asks for the password that unlocks the terminal input and the variables grid. OK hands
    /// the typed word to MainForm, whose poll timer checks it.
    /// </summary>
    public class Password : Form
    {
        /// <summary>
        /// Invoked once per OK press with the raw text.
        /// </summary>
        private Action<string> passwordEntered;
        private TextBox password_textBox;

        public Password(Action<string> aPasswordEntered)
        {
            passwordEntered = aPasswordEntered;
            Text = "PASSWORD";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(260, 100);
            Label password_label = new Label { Text = "Password", Location = new Point(12, 12), Size = new Size(236, 18) };
            // UseSystemPasswordChar masks the typed characters.
            password_textBox = new TextBox { Name = "password_textBox", Location = new Point(12, 34), Size = new Size(236, 21), UseSystemPasswordChar = true };
            Button ok_button = new Button { Name = "ok_button", Text = "OK", Location = new Point(92, 64), Size = new Size(75, 26) };
            Button cancel_button = new Button { Text = "Cancel", Location = new Point(173, 64), Size = new Size(75, 26) };
            ok_button.Click += new EventHandler(ok_button_Click);
            cancel_button.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { password_label, password_textBox, ok_button, cancel_button });
            AcceptButton = ok_button;
            CancelButton = cancel_button;
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            // The text goes through untrimmed and may be empty; the callback runs before the
            // dialog closes, and Cancel never calls it.
            passwordEntered(password_textBox.Text);
            Close();
        }
    }
}
