/*
 * A serial terminal window: the user picks a port and baud rate, keys typed into the read-only
 * output box go out on the port, and a 10 ms timer moves incoming characters into the transcript
 * shown in that box. A second timer plays a text file as a script, sending one line at a time and
 * pacing lines by received carriage returns or a tick count. Every handler appends to the
 * serialReceive string, and writeSerialText copies the whole string into the box. Exceptions in
 * the receive and key handlers are caught and ignored.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Interface_III;

namespace comportclass
{
    public class comport
        : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox output_textBox;
        /// <summary>
        /// Holds the whole transcript since the last reset; it only grows, and each redraw replaces
        /// the box text with all of it.
        /// </summary>
        private string serialReceive = "";
        private System.Windows.Forms.Timer pollreceive_timer;
        private System.Windows.Forms.Button reset_button;
        private int portIndex = 0;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ComboBox port_comboBox;
        private System.Windows.Forms.CheckBox echo_checkBox;
        private System.Windows.Forms.ComboBox baud_comboBox;
        private System.Windows.Forms.CheckBox upperCase_checkBox;
        private System.Windows.Forms.Button script_button;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Starts true so the first line of a newly loaded script is sent on the next script tick
        /// without waiting for a reply.
        /// </summary>
        bool scriptreceivedflag = true;
        int scriptreceivedtimeoutcount = 0;
        int scriptreceivedcharcount = 0;


        int scriptIndex = 0;
        bool scriptFlag = false;
        private System.Windows.Forms.Timer script_timer;
        private string[] theSerialPortNames;
        FileUtilities thefile;
        private SerialPort openSerialPort;
        String[] scriptlines;
        private System.Windows.Forms.Label port_label;
        private System.Windows.Forms.Label baud_label;        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because populatePorts uses the combo box and the
        /// SerialPort it creates. The 200 ms set here replaces the designer's 500 ms script
        /// interval. Both timers run from now on, and the script timer does nothing until a script
        /// is loaded.
        /// </summary>
        public comport()
        {
            InitializeComponent();
            populatePorts();
            pollreceive_timer.Interval = 10;
            pollreceive_timer.Start();
            output_textBox.Focus();
            script_timer.Interval = 200;
            script_timer.Start();

            thefile = new FileUtilities();
            openFileDialog1.InitialDirectory = thefile.getDesktopPath();
            openFileDialog1.FileName = "";
        }

        /// <summary>
        /// When ports exist, any open port is closed and the selection cleared, so the user must
        /// pick a port again before anything is sent.
        /// </summary>
        public void populatePorts()
        {
            getSerialPorts();

            portIndex = 0;

            if( theSerialPortNames.Length == 0 )
            {
                serialReceive += ("-> ERROR: NO COMPORTS\r\n");
                writeSerialText();
            }
            else
            {
                if (openSerialPort.IsOpen)
                {
                    openSerialPort.Close();
                }

                // Setting -1 raises SelectedIndexChanged, and that handler skips opening a port
                // for -1.
                port_comboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Lists the names the system reports in the port combo box, in the order returned;
        /// portIndex only counts through the loop.
        /// </summary>
        public void getSerialPorts()
        {
            theSerialPortNames = SerialPort.GetPortNames();
            portIndex = 0;
            port_comboBox.Items.Clear();
            while (portIndex < theSerialPortNames.Length)
            {

                port_comboBox.Items.Add(theSerialPortNames[portIndex]);
                portIndex++;
            }
            port_comboBox.SelectedIndex = -1;
        }


        /// <summary>
        /// Reads every byte waiting on each 10 ms tick, then redraws once rather than once per
        /// character.
        /// </summary>
        private void pollreceive_timer_Tick(object sender, EventArgs e)
        {
            char recChar = ' ';

            try
            {
                if (openSerialPort.IsOpen == true)
                {
                    if (openSerialPort.BytesToRead > 0)
                    {
                        while (openSerialPort.BytesToRead > 0)
                        {
                            recChar = (char)openSerialPort.ReadChar();
                            // Codes 0 through 7 are dropped; backspace, tab, CR and LF pass
                            // through.
                            if (recChar >= (char) 8)
                            {
                                serialReceive += (string.Format("{0:c}", recChar));

                                // A CR gets an LF added so the multiline box breaks the line, and
                                // it marks a reply as received for the script timer.
                                if (recChar == '\r')
                                {
                                    serialReceive += "\n";
                                    scriptreceivedflag = true;
                                }
                            }

                        }
                        writeSerialText();
                    }
                }
                else
                {
                }
            }
            catch
            {
            }
        }

		 
        /// <summary>
        /// Moves the caret to the end and scrolls so the newest text stays in view after the full
        /// text is replaced.
        /// </summary>
        private void writeSerialText()
        {
            output_textBox.Text = serialReceive;
            output_textBox.SelectionStart = output_textBox.Text.Length;
            output_textBox.ScrollToCaret();
        }


        /// <summary>
        /// Closes the port and clears the transcript; populatePorts then rescans, so ports added
        /// since startup appear.
        /// </summary>
        private void reset_button_Click(object sender, EventArgs e)
        {
            if (openSerialPort.IsOpen == true)
            {
                openSerialPort.Close();
            }


            port_comboBox.SelectedIndex = -1;
            serialReceive = "";
            writeSerialText();
            output_textBox.Focus();
            populatePorts();


        }

        private void output_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (openSerialPort.IsOpen == true)
                {
                    char key = e.KeyChar;
                    // Subtracting 32 maps a lowercase ASCII letter to uppercase, for example 'a'
                    // (97) to 'A' (65); other keys are sent unchanged.
                    if (upperCase_checkBox.Checked)
                    {
                        if ((key >= 'a') && (key <= 'z'))
                        {
                            key = (char)(key - 32);
                        }
                    }
                    openSerialPort.Write(key + "");

                    // Echo applies the same filter and CR handling as received text, so typed keys
                    // look like device output.
                    if (echo_checkBox.Checked)
                    {
                        char recChar = key;
                        if (recChar >= (char) 8)
                        {
                            serialReceive += (string.Format("{0:c}", recChar));
                        }

                        if (recChar == '\r')
                        {
                            serialReceive += "\n"; 
                        }
                        writeSerialText();

                    }
                }
                else
                {
                    serialReceive += "-> Port Not Open\r\n";
                    writeSerialText();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Any open port is closed before PortName changes, since the name cannot be changed on an
        /// open port. If the open fails, the selection is reset to -1, which re-enters this handler
        /// harmlessly, and a notice is shown.
        /// </summary>
        private void port_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (port_comboBox.SelectedIndex != -1)
            {
                try
                {
                    if (openSerialPort.IsOpen)
                    {
                        openSerialPort.Close();
                    }
                    if (port_comboBox.Items.Count > 0)
                        openSerialPort.PortName = port_comboBox.Items[port_comboBox.SelectedIndex].ToString();
                    openSerialPort.Parity = Parity.None;
                    openSerialPort.DataBits = 8;
                    openSerialPort.Open();
                }
                catch
                {
                    port_comboBox.SelectedIndex = -1;
                    serialReceive += "-> CAN NOT SELECT THAT COM PORT\r\n";
                    writeSerialText();
                }
            }
            output_textBox.Focus();
        }

        /// <summary>
        /// Both branches set the same rate; SerialPort accepts a rate change on an open or a closed
        /// port. The items are numeric strings, so "9600" converts to 9600.
        /// </summary>
        private void baud_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (openSerialPort.IsOpen)
            {
                openSerialPort.BaudRate = System.Convert.ToInt32(baud_comboBox.SelectedItem);

            }
            else
            {
                openSerialPort.BaudRate = System.Convert.ToInt32(baud_comboBox.SelectedItem);

            }
            writeSerialText();
            output_textBox.Focus();
        }

        /// <summary>
        /// Returns focus to the output box so typing keeps going to the port after the box is
        /// clicked.
        /// </summary>
        private void echo_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            output_textBox.Focus();
        }

        private void script_button_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (openFileDialog1.FileName.IndexOf(".txt") > 0)
                {
                    scriptlines = System.IO.File.ReadAllLines(openFileDialog1.FileName);
                    scriptIndex = 0;
                    scriptFlag = true;
                }
            }

        }

        private void script_timer_Tick(object sender, EventArgs e)
        {
            if (!scriptFlag)
            {

            }
            else
            {
                // After a line is sent, each tick without a received CR adds one to the count.
                // With the 200 ms interval, the count reaches 6 on the sixth waiting tick, so the
                // next line goes out on the seventh tick, about 1.4 s after the last one.
                if (scriptreceivedflag || scriptreceivedtimeoutcount > 5)
                {
                    if (!openSerialPort.IsOpen)
                    {
                        // A script with no port open ends with the same notice a typed key gets.
                        serialReceive += "-> Port Not Open\r\n";
                        writeSerialText();
                        scriptFlag = false;
                    }
                    else if (scriptIndex < scriptlines.Length)
                    {
                        // Clears pending input so a CR left over from earlier traffic cannot count
                        // as the reply to this line; unread bytes are lost.
                        openSerialPort.DiscardInBuffer();
                        openSerialPort.DiscardOutBuffer();
                        serialReceive += ("->" + scriptlines[scriptIndex]);
                        serialReceive += ("\r\n");
                        writeSerialText();
                        // Line breaks are stripped and a single CR is appended, so every script
                        // line ends the same way on the wire.
                        scriptlines[scriptIndex] = scriptlines[scriptIndex].Replace("\r", "");
                        scriptlines[scriptIndex] = scriptlines[scriptIndex].Replace("\n", "");
                        openSerialPort.Write(scriptlines[scriptIndex] + "\r");
                        scriptIndex++;
                        scriptreceivedflag = false;
                        scriptreceivedtimeoutcount = 0;
                        scriptreceivedcharcount = 0;

                    }
                    else
                    {
                        scriptFlag = false;
                    }
                }
                else
                {
                    scriptreceivedtimeoutcount++;
                }
            }

        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which holds the serial port and both timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Echo and upper case start checked, and the port name
        /// set here is replaced whenever a port is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comport));
            this.openSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.output_textBox = new System.Windows.Forms.TextBox();
            this.pollreceive_timer = new System.Windows.Forms.Timer(this.components);
            this.reset_button = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.port_label = new System.Windows.Forms.Label();
            this.baud_label = new System.Windows.Forms.Label();
            this.script_button = new System.Windows.Forms.Button();
            this.upperCase_checkBox = new System.Windows.Forms.CheckBox();
            this.baud_comboBox = new System.Windows.Forms.ComboBox();
            this.echo_checkBox = new System.Windows.Forms.CheckBox();
            this.port_comboBox = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.script_timer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openSerialPort
            // 
            this.openSerialPort.PortName = "COM6";
            // 
            // output_textBox
            // 
            this.output_textBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.output_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.output_textBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output_textBox.Location = new System.Drawing.Point(0, 0);
            this.output_textBox.Multiline = true;
            this.output_textBox.Name = "output_textBox";
            this.output_textBox.ReadOnly = true;
            this.output_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.output_textBox.Size = new System.Drawing.Size(800, 562);
            this.output_textBox.TabIndex = 0;
            this.output_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.output_textBox_KeyPress);
            // 
            // pollreceive_timer
            // 
            this.pollreceive_timer.Tick += new System.EventHandler(this.pollreceive_timer_Tick);
            // 
            // reset_button
            // 
            this.reset_button.Location = new System.Drawing.Point(376, 12);
            this.reset_button.Name = "reset_button";
            this.reset_button.Size = new System.Drawing.Size(106, 23);
            this.reset_button.TabIndex = 5;
            this.reset_button.Text = "RESET PORT";
            this.reset_button.UseVisualStyleBackColor = true;
            this.reset_button.Click += new System.EventHandler(this.reset_button_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.port_label);
            this.splitContainer1.Panel1.Controls.Add(this.baud_label);
            this.splitContainer1.Panel1.Controls.Add(this.script_button);
            this.splitContainer1.Panel1.Controls.Add(this.upperCase_checkBox);
            this.splitContainer1.Panel1.Controls.Add(this.baud_comboBox);
            this.splitContainer1.Panel1.Controls.Add(this.echo_checkBox);
            this.splitContainer1.Panel1.Controls.Add(this.port_comboBox);
            this.splitContainer1.Panel1.Controls.Add(this.reset_button);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.output_textBox);
            this.splitContainer1.Size = new System.Drawing.Size(800, 612);
            this.splitContainer1.SplitterDistance = 46;
            this.splitContainer1.TabIndex = 6;
            // 
            // port_label
            // 
            this.port_label.AutoSize = true;
            this.port_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.port_label.Location = new System.Drawing.Point(8, 18);
            this.port_label.Name = "port_label";
            this.port_label.Size = new System.Drawing.Size(41, 13);
            this.port_label.TabIndex = 11;
            this.port_label.Text = "PORT";
            // 
            // baud_label
            // 
            this.baud_label.AutoSize = true;
            this.baud_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baud_label.Location = new System.Drawing.Point(192, 18);
            this.baud_label.Name = "baud_label";
            this.baud_label.Size = new System.Drawing.Size(41, 13);
            this.baud_label.TabIndex = 10;
            this.baud_label.Text = "BAUD";
            // 
            // script_button
            // 
            this.script_button.Location = new System.Drawing.Point(690, 12);
            this.script_button.Name = "script_button";
            this.script_button.Size = new System.Drawing.Size(85, 23);
            this.script_button.TabIndex = 9;
            this.script_button.Text = "SCRIPT";
            this.script_button.UseVisualStyleBackColor = true;
            this.script_button.Click += new System.EventHandler(this.script_button_Click);
            // 
            // upperCase_checkBox
            // 
            this.upperCase_checkBox.AutoSize = true;
            this.upperCase_checkBox.Checked = true;
            this.upperCase_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.upperCase_checkBox.Location = new System.Drawing.Point(582, 17);
            this.upperCase_checkBox.Name = "upperCase_checkBox";
            this.upperCase_checkBox.Size = new System.Drawing.Size(94, 17);
            this.upperCase_checkBox.TabIndex = 8;
            this.upperCase_checkBox.Text = "UPPER CASE";
            this.upperCase_checkBox.UseVisualStyleBackColor = true;
            // 
            // baud_comboBox
            // 
            this.baud_comboBox.FormattingEnabled = true;
            this.baud_comboBox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baud_comboBox.Location = new System.Drawing.Point(236, 14);
            this.baud_comboBox.Name = "baud_comboBox";
            this.baud_comboBox.Size = new System.Drawing.Size(121, 21);
            this.baud_comboBox.TabIndex = 7;
            this.baud_comboBox.SelectedIndexChanged += new System.EventHandler(this.baud_comboBox_SelectedIndexChanged);
            // 
            // echo_checkBox
            // 
            this.echo_checkBox.AutoSize = true;
            this.echo_checkBox.Checked = true;
            this.echo_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.echo_checkBox.Location = new System.Drawing.Point(497, 17);
            this.echo_checkBox.Name = "echo_checkBox";
            this.echo_checkBox.Size = new System.Drawing.Size(75, 17);
            this.echo_checkBox.TabIndex = 7;
            this.echo_checkBox.Text = "ECHO ON";
            this.echo_checkBox.UseVisualStyleBackColor = true;
            this.echo_checkBox.CheckedChanged += new System.EventHandler(this.echo_checkBox_CheckedChanged);
            // 
            // port_comboBox
            // 
            this.port_comboBox.FormattingEnabled = true;
            this.port_comboBox.Location = new System.Drawing.Point(52, 14);
            this.port_comboBox.Name = "port_comboBox";
            this.port_comboBox.Size = new System.Drawing.Size(121, 21);
            this.port_comboBox.TabIndex = 6;
            this.port_comboBox.SelectedIndexChanged += new System.EventHandler(this.port_comboBox_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // script_timer
            // 
            this.script_timer.Interval = 500;
            this.script_timer.Tick += new System.EventHandler(this.script_timer_Tick);
            // 
            // comport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 612);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "comport";
            this.Text = "RS232 Serial Interface";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
