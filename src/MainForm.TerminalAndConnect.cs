/*
 * Runs the main form's serial terminal and the search for an analyzer on a serial port.
 * writeVT100Text keeps a fixed char array, VT100Buffer, whose live text ends at a zero at
 * VT100BufferIndex. On each change it shows the whole array in the terminal box, and it can also
 * copy the text to a file and to a hex window. Typed lines are either handled as local keywords or
 * queued for output. openComport and CheckComPort open or close the port. openJALBEVIOPort picks a
 * port and baud rate and sends the analyzer ID plus "RJ0", then sets InitiatedVT100.
 * serialPort_timer_Tick reads incoming data, steps through baud rates and ports until the RJ0
 * reply arrives, then starts loading the analyzer, whose command rows outputInitialAnalyzer and
 * checkInitialAnalyzer fill and re-request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Threading;

namespace Interface_III
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Appends text to the terminal buffer and redraws the whole buffer in VT100_textBox,
        /// scrolled to the end. When the save flag is set, the raw text, zeros included, goes to
        /// the save file before any filtering. Zeros in the input are not stored, because a zero
        /// marks where the live text ends: after every character a zero is written at
        /// VT100BufferIndex. Once the array is full, the oldest characters are dropped.
        /// </summary>
        public void writeVT100Text(string textToWrite)
        {
            char[] tmp = textToWrite.ToCharArray();

            int i = 1;
            int dropCount = 0;
            if (MainForm_saveoutflag)
            {
                File.AppendAllText(MainForm_saveoutFilename, textToWrite);
            }
            // The text fits only while at least one slot stays free for the end marker. With
            // length 1000, index 900 and 50 characters: 950 > 999 is false, so nothing moves.
            if ((VT100BufferIndex + tmp.Length) > (VT100Buffer.Length - 1))
            {
                // When the new text would not fit, the buffer keeps only its newest part: dropCount
                // is how many leading characters are dropped. E.g. length 1000, index 990, 20 new
                // chars: dropCount = 990 - 980 = 10, and the index moves back to 980.
                dropCount = VT100BufferIndex - (VT100Buffer.Length - tmp.Length);
                // Moving the index back by dropCount leaves exactly tmp.Length slots free before the
                // last one, so the appends below fit.
                VT100BufferIndex = VT100Buffer.Length - tmp.Length;
                // The copy runs from dropCount to the front, so element i lands at i - dropCount.
                // With dropCount 0 (e.g. length 1000, index 980, 20 characters) every element is
                // copied onto itself and the index stays at 980.
                i = dropCount;

                while (i < VT100Buffer.Length)
                {
                    VT100Buffer[i - dropCount] = VT100Buffer[i];
                    // Stops right after moving the old end marker. That marker lands at the new
                    // VT100BufferIndex: with index 990 and dropCount 10 it moves from 990 to 980.
                    if (VT100Buffer[i] == 0)
                    {
                        break;
                    }
                    i++;
                }
            }
            foreach (char t in tmp)
            {
                if (t != 0)
                {
                    VT100Buffer[VT100BufferIndex] = t;
                    VT100BufferIndex++;
                    // The hex mirror switches itself off once its window is gone, so closing that
                    // window is enough to stop it.
                    if (MainForm_VT100HexOutputOn == true)
                    {
                        if (MainForm_VT100HexOutput == null)
                        {
                            MainForm_VT100HexOutputOn = false;
                        }
                        else if (MainForm_VT100HexOutput.IsDisposed)
                        {
                            MainForm_VT100HexOutputOn = false;
                        }
                        if (MainForm_VT100HexOutputOn == true)
                        {
                            // Each visible character is shown with its code padded to width 3,
                            // e.g. 'A' gives "[A: 65]". CR and LF are passed through as they are,
                            // so the hex view keeps the line breaks.
                            if ((t != '\n') && (t != '\r'))
                            {
                                MainForm_VT100HexOutput.AddErrorText(string.Format("[{0}:{1,3:d}]", t, (uint)t));
                            }
                            else
                            {
                                MainForm_VT100HexOutput.AddErrorText(t.ToString());
                            }
                        }
                    }
                }
                // When the index reaches the array end, for example after 980 plus 20 characters
                // in a 1000 slot array, the loop stops before writing a marker past the end. Any
                // characters left in the input are lost, and the array then has no end marker.
                if (VT100BufferIndex >= VT100Buffer.Length)
                {
                    break;
                }
                // This runs after every input character, skipped zeros included, so the live text
                // always ends at VT100BufferIndex while room remains.
                VT100Buffer[VT100BufferIndex] = (char)0;
            }
            this.SuspendLayout();
            // The whole array becomes the text, zeros and stale characters after the marker
            // included. Only the box's resulting length is tested below.
            VT100_textBox.Text = new String(VT100Buffer);

            VT100_textBox.SelectionStart = VT100_textBox.Text.Length;

            // If the box holds fewer characters than VT100BufferIndex, every zero before the index
            // is turned into a space and the text is set again. The caret is then moved back to
            // the end.
            if (VT100BufferIndex > VT100_textBox.Text.Length)
            {
                int j = 0;
                while (j < VT100BufferIndex)
                {
                    if (VT100Buffer[j] == (char)0)
                    {
                        VT100Buffer[j] = ' ';
                    }
                    j++;
                }
                VT100_textBox.Text = new string(VT100Buffer);
                VT100_textBox.SelectionStart = VT100_textBox.Text.Length;
            }
            this.ResumeLayout();

            // The caret was set to the end above, so this scrolls the newest output into view.
            VT100_textBox.ScrollToCaret();
        }

        private void VT100_clearDisplay_button_Click(object sender, EventArgs e)
        {
            VT100_clearDisplay();
        }

        /// <summary>
        /// Zeroes the whole array and the index, so the next write starts at slot 0 and meets no
        /// stale text. Focus goes back to the terminal box.
        /// </summary>
        public void VT100_clearDisplay()
        {
            VT100BufferIndex = 0;
            for (int i = 0; i < VT100Buffer.Length; i++)
            {
                VT100Buffer[i] = (char)0;
            }
            VT100_textBox.Text = "";
            VT100_textBox.Focus();
        }

        /// <summary>
        /// Shows port and rate joined by a comma; e.g. "COM3" and 9600 give "COM3,9600".
        /// </summary>
        public void setVT100_CommInfo(string comport, int baudrate)
        {
            VT100_commInformation_label.Text = comport + "," + baudrate;
        }

        private void VT100_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void VT100_textBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When turnon is set, this shows the open button and, unless the button reads "CLOSE COM",
        /// the port list; the "trying" label is then hidden. When turnon is false, the reverse
        /// happens. While the button reads "CLOSE COM", both branches hide the port list.
        /// </summary>
        public void comPortOpenInterfaceVisible(bool turnon)
        {
            if (VT100_openCom_button.Text != "CLOSE COM")
            {
                comportList_comboBox.Visible = turnon;
            }
            else
            {
                if (turnon == true)
                {
                    comportList_comboBox.Visible = turnon == false;
                }
                else
                    comportList_comboBox.Visible = turnon;
            }
            ComTrying_label.Visible = !turnon;
            VT100_openCom_button.Visible = turnon;
        }

        /// <summary>
        /// Clicking the input only checks communication, which shows the error message when the
        /// port is not ready.
        /// </summary>
        private void UserInput_Click(object sender, EventArgs e)
        {
            if (MainForm_CheckCommunication("Please Open Comport") == false)
            {
            }
        }

        /// <summary>
        /// On Return the line is echoed with a "-&gt; " prefix. It is then either run as a local
        /// keyword or queued for the analyzer, and the box is cleared either way.
        /// </summary>
        private void userInput_textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                writeVT100Text("-> " + userInput_textBox.Text + "\r\n");
                if (ProcessSpecialCommands(userInput_textBox.Text) == false)
                {
                    writeOutputQueue(userInput_textBox.Text);
                }
                userInput_textBox.Text = "";
            }
        }

        /// <summary>
        /// Terminal keywords the program handles itself instead of sending them (README lists
        /// them). True when text was one of them.
        /// </summary>
        private bool ProcessSpecialCommands(string text)
        {
            // Splits at the first space only, so a file name after "saveout" may hold spaces:
            // "saveout my log.txt" gives words[1] = "my log.txt". Keywords are matched case-blind.
            // An empty line splits to one empty word, matches nothing and returns false, so the
            // caller queues it.
            string[] words = text.Trim().Split(new char[] { ' ' }, 2);
            switch (words[0].ToLower())
            {
                case "hexon":
                    // The hex window is created only when there is none open; an open one is
                    // reused and shown again.
                    if ((MainForm_VT100HexOutput == null) || MainForm_VT100HexOutput.IsDisposed)
                    {
                        MainForm_VT100HexOutput = new ErrorWindow();
                        MainForm_VT100HexOutput.TurnOnTimer(100);
                    }
                    MainForm_VT100HexOutput.Show();
                    MainForm_VT100HexOutputOn = true;
                    return true;
                case "hexoff":
                    MainForm_VT100HexOutputOn = false;
                    return true;
                case "saveout":
                    // "saveout" with no file name is not treated as a keyword, so the caller sends
                    // the text as an ordinary line.
                    if (words.Length < 2) return false;
                    MainForm_saveoutFilename = words[1];
                    MainForm_saveoutflag = true;
                    return true;
                case "saveoff":
                    MainForm_saveoutflag = false;
                    return true;
                case "showcommands":
                    MainForm_showCommands = !MainForm_showCommands;
                    return true;
                case "rawterminal":
                    if ((MainForm_comportInterface == null) || MainForm_comportInterface.IsDisposed)
                    {
                        // Same pattern as the hex window: one instance is reused while open and
                        // rebuilt once disposed.
                        MainForm_comportInterface = new comportclass.comport();
                    }
                    MainForm_comportInterface.Show();
                    return true;
                case "modbus":
                    if ((MainForm_aModBusInterface == null) || MainForm_aModBusInterface.IsDisposed)
                    {
                        MainForm_aModBusInterface = new TheModBusInterface(MainForm_JALBEVIOPort);
                    }
                    MainForm_aModBusInterface.Show();
                    return true;
                case "fpga":
                    // The programmer's registers, read as analyzer variables N01 ... N23 (their
                    // FP addresses); the fifth is not used.
                    int[] address = { 1, 2, 3, 4, 0, 7, 8, 11, 12, 13, 14, 22, 23 };
                    int[] registers = new int[address.Length];
                    for (int i = 0; i < address.Length; i++)
                    {
                        // The "00" format pads the number, so 1 gives "N01" and 22 gives "N22". A
                        // value that does not parse leaves 0 in that register.
                        int.TryParse(getCommandConfig_dataGridViewValue("N" + address[i].ToString("00"), 0), out registers[i]);
                    }
                    // Any programmer window that is still open is closed, so the new one starts
                    // from the register values just read.
                    if ((theFPGAProgrammer != null) && !theFPGAProgrammer.IsDisposed)
                    {
                        theFPGAProgrammer.Close();
                    }
                    theFPGAProgrammer = new FPGAProgrammer(this, registers, address);
                    theFPGAProgrammer.Show();
                    return true;
                case "externallog":
                    if ((MainForm_theExternalDL == null) || MainForm_theExternalDL.IsDisposed)
                    {
                        MainForm_theExternalDL = new ExternalDataLogClass(this);
                    }
                    MainForm_theExternalDL.Show();
                    return true;
            }
            return false;
        }

        private void comStart_button_Click(object sender, EventArgs e)
        {
            openComport(sender);
        }

        /// <summary>
        /// Turns off port polling and resets the initialize count, with a 200 ms pause on the
        /// calling thread, before CheckComPort opens or closes the port. sender is cast to Button,
        /// so callers must pass a button. Focus moves to the terminal only for the terminal's own
        /// button.
        /// </summary>
        public void openComport(object sender)
        {
            MainForm_pollPortsHoldCount = 0;
            MainForm_pollPorts = false;
            Thread.Sleep(200);
            MainForm_initializecount = 0;
            Button tmpButton = (Button)sender;
            if (tmpButton.Name == "VT100_openCom_button")
            {
                VT100_textBox.Focus();
            }
            CheckComPort();
        }
        /// <summary>
        /// Puts everything back to "not connected". It stops downloads, clears the J0 text and the
        /// analyzer model, closes an open port, turns polling off, turns analyzer output on and
        /// empties both command queues. CheckComPort uses it to disconnect, and the timer uses it
        /// before each retry at a new rate or port.
        /// </summary>
        public void initializeStartCom()
        {
            if (DownLoadDataOn)
                DownLoadDataOn = false;
            InitiatedVT100 = false;       //Analyzer Has Not Been Intialized
            MainForm_initializeAnalyzerVars = false;
            MainForm_pollIndex = 0;
            E6NumberModelFound = false;
            MainForm_J0Received = "";       //Wipe Out Analyzer J0 Information.
            invalidateAnalyzerModel();
            if ((MainForm_JALBEVIOPort != null) && (MainForm_JALBEVIOPort.Is232PortOpen == true))
            {
                MainForm_JALBEVIOPort.close232Port();
            }
            polling_enabled_checkBox.Checked = false;
            showAnalyzerOutput_checkbox.Checked = true;
            ClearReceivedCommand();
            ClearOutputQueue();
            writeVT100Text("initializeStartCom() Called\r\n");
            MainForm_JALBEVIOFileUtil.writeDebugLog("initializeStartCom() Called");

        }
        /// <summary>
        /// Works as a toggle. An open port is closed through initializeStartCom and the search
        /// settings go back to the default rate. A closed port has its data and programmer windows
        /// closed before openJALBEVIOPort opens it. The timer is stopped before the change and
        /// started again after it.
        /// </summary>
        public void CheckComPort()
        {
            serialPort_timer.Stop();
            Thread.Sleep(1000);
            if (MainForm_JALBEVIOPort.Is232PortOpen == true)
            {
                initializeStartCom();
                MainForm_baudratetry = true;                    //Clears out baudrate tried.
                MainForm_baudrate = MainForm_defaultBaudRate;
                MainForm_initiatedVT100FirstTry = false;
                MainForm_JALBEVIOFileUtil.writeDebugLog("CheckComPort(): Initialized Open JALBEVIO Port");
                MainForm_pollPorts = true;
                MainForm_pollPortsHoldCount = 0;
                resetSensor();
            }
            else
            {
                if ((TwoFDataWindow != null) && (TwoFDataWindow.IsDisposed == false))
                {
                    TwoFDataWindow.Close();
                }
                if ((theFPGAProgrammer != null) && (theFPGAProgrammer.IsDisposed == false))
                {
                    theFPGAProgrammer.Close();
                }
                MainForm_pollPorts = false;
                MainForm_pollPortsHoldCount = 0;
                MainForm_InterfaceRetryCount = 0;       //To protect against an analyzer that isn't transmitting, and we go back and forth setting the baud
                openJALBEVIOPort();
                MainForm_JALBEVIOFileUtil.writeDebugLog("CheckComPort(): Opened JALBEVIO Port");
            }
            serialPort_timer.Start();
        }

        /// <summary>
        /// Returns true when the port is already open, or when it opens and the RJ0 query is sent.
        /// It returns false when there is no port object, no usable port, a failed autoconnect
        /// match, or an open failure.
        /// </summary>
        public bool openJALBEVIOPort()  //Opens COM port, ASSUMES port Selected.
        {
            String tmpStr;
            String availableComPorts;
            int i;
            bool returnComm;
            bool analyzerfound;

            i = 0;
            availableComPorts = "";
            returnComm = false;
            analyzerfound = true;

            if (MainForm_JALBEVIOPort == null)
                return false;

            MainForm_JALBEVIOPort.resetFailure();
            if (MainForm_JALBEVIOPort.Is232PortOpen == true)
            {
                writeVT100Text("openJALBEVIOPort() Executed on Open JALBEVIO Port\r\n");
                return true;
            }

            // normal operation                
            ClearReceivedCommand();
            //Acquire All the RS232 Ports
            MainForm_JALBEVIOPort.getAllRS232Ports();
            // On an enumeration failure the port's error text is shown and logged, and the failure
            // is reset. availableComPorts then stays empty, so "NO COM PORTS FOUND" follows.
            if (MainForm_JALBEVIOPort.RS232PortFailure == true)
            {
                writeVT100Text(MainForm_JALBEVIOPort.RS232PortString + "\r\n");
                MainForm_JALBEVIOFileUtil.writeDebugLog(MainForm_JALBEVIOPort.RS232PortString);
                MainForm_JALBEVIOPort.resetFailure();       //Resets RS232 Test
            }
            else
            {
                i = 0;
                while (i < MainForm_JALBEVIOPort.ComPortNames.Length)
                {
                    availableComPorts += MainForm_JALBEVIOPort.ComPortNames[i] + "\r\n";
                    i++;
                }
            }
            if (availableComPorts.Length > 0)   //String is not empty.
            {
                writeVT100Text("COM PORTS FOUND\r\n");
                MainForm_JALBEVIOFileUtil.writeDebugLog("COM PORTS FOUND\r\n" + availableComPorts);
            }
            else
            {
                writeVT100Text("NO COM PORTS FOUND\r\n");
            }
            // Item 0 of the list is a fixed entry and ports start at item 1, so list index = port
            // index + 1. The list is rebuilt when it holds only that entry, or when item 1 does
            // not name a COM port.
            if (comportList_comboBox.Items.Count == 1)     //Only Contains Analyzer Port String
            {
                UpdateComportList(true);
                if (comportList_comboBox.Items.Count > 1)
                    comportList_comboBox.SelectedIndex = 1;
                else
                    comportList_comboBox.SelectedIndex = 0;

            }
            else
            {
                if (comportList_comboBox.Items[1].ToString().IndexOf("COM") < 0)
                {
                    UpdateComportList(true);
                    if (comportList_comboBox.Items.Count > 1)
                        comportList_comboBox.SelectedIndex = 1;
                    else
                        comportList_comboBox.SelectedIndex = 0;

                }
            }

            // With no selection the first port (index 0) is used. Otherwise the selection minus
            // one gives the port, and choosing item 0 also falls back to port 0. For example, item
            // 2 gives port 1. A selection past the port count keeps the previous
            // MainForm_comPortNameIndex.
            if (comportList_comboBox.SelectedIndex == -1)
            {
                MainForm_comPortNameIndex = 0;
                if (comportList_comboBox.Items.Count > 1)
                    comportList_comboBox.SelectedIndex = 1;
                else
                    comportList_comboBox.SelectedIndex = 0;
            }
            else
            {
                if (comportList_comboBox.SelectedIndex <= MainForm_JALBEVIOPort.ComPortNames.Length)
                {
                    MainForm_comPortNameIndex = comportList_comboBox.SelectedIndex - 1;
                    if (MainForm_comPortNameIndex < 0)
                        MainForm_comPortNameIndex = 0;
                }
            }
            if ((MainForm_JALBEVIOPort.RS232PortFailure == false) && (MainForm_JALBEVIOPort.ComPortNames.Length != 0))
            {
                if (MainForm_autoconnect)
                {
                    writeVT100Text("Auto Comport initiated\r\n");
                    // Looks for an exact name match with the auto port. The break leaves i below
                    // the port count, so i equals the count only when nothing matched.
                    for (i = 0; i < MainForm_JALBEVIOPort.ComPortNames.Length; i++)
                    {
                        if (MainForm_JALBEVIOPort.ComPortNames[i] == MainForm_autocomport)    //Found a Match
                        {
                            writeVT100Text(string.Format("Auto Comport Check Valid\r\nSelected Port={0}, Auto Port={1}\r\n", MainForm_JALBEVIOPort.ComPortNames[i], MainForm_autocomport));
                            MainForm_comPortNameIndex = i;
                            try
                            {
                                comportList_comboBox.SelectedIndex = MainForm_comPortNameIndex + 1;
                            }
                            catch
                            {
                                writeVT100Text("Auto Comport Selected Index fail\r\n");
                            }
                            break;
                        }
                    }
                    if (i == MainForm_JALBEVIOPort.ComPortNames.Length)
                    {
                        writeVT100Text("Auto Comport autocomportindex fail\r\n");
                        analyzerfound = false;
                    }
                    if (analyzerfound)
                    {
                        // An empty auto baud keeps the current MainForm_baudrate. A value that
                        // does not convert to a number cancels the connect.
                        if (MainForm_autobaud.Length > 0)
                        {
                            try
                            {
                                MainForm_baudrate = Convert.ToInt32(MainForm_autobaud);
                            }
                            catch
                            {
                                analyzerfound = false;
                                writeVT100Text("Auto Comport baudrate fail\r\n");
                            }
                        }
                    }
                }
                if (analyzerfound)
                {
                    // The port is opened at the chosen name and rate. After a 250 ms wait,
                    // flushRS232 runs if the port reports open, before the query is sent.
                    MainForm_JALBEVIOPort.openComPort(MainForm_JALBEVIOPort.ComPortNames[MainForm_comPortNameIndex], MainForm_baudrate);
                    Thread.Sleep(250);
                    if (MainForm_JALBEVIOPort.Is232PortOpen)
                    {
                        MainForm_JALBEVIOPort.flushRS232();
                    }

                    // The port name is recorded even when the open fails.
                    MainForm_comPortUsed = MainForm_JALBEVIOPort.ComPortNames[MainForm_comPortNameIndex];
                    if (MainForm_JALBEVIOPort.RS232PortFailure == true)
                    {
                        writeVT100Text(MainForm_JALBEVIOPort.RS232PortString + "\r\n");
                        MainForm_JALBEVIOPort.resetFailure();
                        returnComm = false;
                    }
                    else
                    {
                        // Sends the ID plus "RJ0", with CR added by sendRS232, and echoes it.
                        // Setting InitiatedVT100 hands the wait for the reply to the timer tick,
                        // and the old J0 text and received commands are cleared so a stale reply
                        // cannot match.
                        tmpStr = MainForm_currentAnalyzerID + "RJ0";
                        sendRS232(tmpStr, true);
                        Thread.Sleep(100);
                        InitiatedVT100 = true;       //Wait for analyzer response.
                        returnComm = true;
                        ClearReceivedCommand();
                        MainForm_J0Received = "";       //Wipe Out Analyzer J0 Information.
                        MainForm_dataSent = true;
                        writeVT100Text("OPENED COM PORT\r\n");
                    }
                }
                else
                {
                    writeVT100Text("Autoconnect Failed.\r\n");
                }
            }
            else
            {
                MainForm_JALBEVIOPort.resetFailure();
                writeVT100Text("UNABLE TO OPEN COM PORT.\r\n");
                // When no ports are available, autoconnect is switched off, so later attempts use
                // the selected port.
                MainForm_autoconnect = false;
            }
            return returnComm;

        }

        /// <summary>
        /// Sends the command one character at a time with SendAllCaps set, then a CR; e.g. "RE6"
        /// goes out as R, E, 6, CR. It returns true only if the port was open. The echo to the
        /// terminal happens even when nothing was sent.
        /// </summary>
        public bool sendRS232(String command, bool VTWrite)
        {
            int i = 0;
            char[] tmp = command.ToCharArray();

            bool returnval = false;
            if (MainForm_JALBEVIOPort != null)
            {
                MainForm_JALBEVIOPort.SendAllCaps = true;
                if (MainForm_JALBEVIOPort.Is232PortOpen == true)
                {
                    while (i < command.Length)
                    {
                        MainForm_JALBEVIOPort.SendRS232(tmp[i]);
                        i++;
                    }
                    if (i == command.Length)
                    {
                        MainForm_JALBEVIOPort.SendRS232('\r');
                    }
                    returnval = true;
                }
            }
            if (VTWrite == true)
            {
                writeVT100Text(command + "\r\n");
            }
            return returnval;
        }

        /// <summary>
        /// Timer loop that runs the connection. It keeps the terminal view in step with the port
        /// state and reads incoming data. While InitiatedVT100 is set, it waits for the RJ0 reply
        /// and steps through baud rates and ports on timeout. Exceptions in the read part are
        /// swallowed, so one bad tick does not stop the timer.
        /// </summary>
        private void serialPort_timer_Tick(object sender, EventArgs e)
        {
            String VT100Text = "";
            // Checks COM PORT
            if (MainForm_JALBEVIOPort != null)
            {
                // The terminal view is opened while the port is open. Otherwise it is closed and
                // the connect controls are shown again.
                if (MainForm_JALBEVIOPort.Is232PortOpen == true)
                {
                    // ANALYZER COMMUNICATING WITH IA3
                    openVT100Terminal();
                }
                else
                {
                    closeVT100Terminal();
                    comPortOpenInterfaceVisible(true);
                }
            }
            try
            {
                //**********************************Read Portion
                if ((MainForm_JALBEVIOPort != null) && (MainForm_JALBEVIOPort.RS232PortFailure == false))
                {
                    if (MainForm_JALBEVIOPort.Is232PortOpen == true)
                    {
                        // While downloading, raw bytes go into MainForm_downloaddata, used as a
                        // ring. With a length of 100 and an end index of 99, the next byte is
                        // written at 99 and the index wraps from 100 to 0.
                        if ((DownLoadDataOn) || (TwoFDownLoadOn))      //Downloading
                        {
                            int bytesread = MainForm_JALBEVIOPort.ReadRS232();
                            for (int i = 0; i < bytesread; i++)
                            {
                                MainForm_downloaddata[MainForm_downloaddataEndIndex] = MainForm_JALBEVIOPort.RS232Buffer[i];
                                MainForm_downloaddataEndIndex++;
                                if (MainForm_downloaddataEndIndex == MainForm_downloaddata.Length)
                                    MainForm_downloaddataEndIndex = 0;
                            }
                        }
                        else
                        {
                            // Terminal text is shown only when the output box is ticked or
                            // analyzer variables are being initialized. It is always passed to
                            // writeCommand.
                            VT100Text += MainForm_JALBEVIOPort.ReadRS232(100);
                            if (VT100Text.Length > 0)
                            {
                                if (showAnalyzerOutput_checkbox.Checked || MainForm_initializeAnalyzerVars)
                                {
                                    writeVT100Text(VT100Text);
                                }
                                writeCommand(VT100Text);
                            }
                            //Read Data.
                        }
                        //**********************************************
                        //After Re-assessing Received Packets, either Correct or add to it.
                        if (InitiatedVT100 == true)
                        {
                            // While waiting for RJ0, the connect controls are hidden and the
                            // "trying" label is shown.
                            comPortOpenInterfaceVisible(false);
                            string tmpCommand = "";
                            String[] strArr;

                            tmpCommand = readCommand();
                            // Only a reply that begins with the ID plus "RJ0" counts. Splitting on
                            // single spaces leaves empty tokens: "<ID>RJ0  M1" gives ["<ID>RJ0",
                            // "", "M1"]. The loop copies the first non-empty token after the head
                            // into slot 1.
                            if ((tmpCommand != null) && (tmpCommand.IndexOf(MainForm_currentAnalyzerID + "RJ0") == 0))
                            {
                                strArr = tmpCommand.Split(' ');

                                for (int i = 1; i < strArr.Length; i++)
                                {
                                    if (strArr[i].Replace(" ", "") != "")
                                    {
                                        strArr[1] = strArr[i];
                                        break;
                                    }
                                }
                                MainForm_dataSent = false;
                                // A reply with nothing after the head keeps the wait going. A head
                                // followed by a single trailing space splits into two tokens and
                                // is accepted with an empty J0.
                                if (strArr.Length > 1)         //Has 2 Pieces of Data
                                {
                                    resetAnalyzerVersion();
                                    writeVT100Text("RETURN TEXT FROM " + MainForm_currentAnalyzerID + "RJ0 was " + tmpCommand + "\r\n");

                                    MainForm_J0Received = strArr[1];
                                    InitiatedVT100 = false;
                                    // Once RJ0 is answered, the program asks for E6 and loads the
                                    // analyzer from the J0 text. Setting
                                    // MainForm_initializeAnalyzerVars makes incoming text show
                                    // while the analyzer variables load. Polling is turned on.
                                    tmpCommand = MainForm_currentAnalyzerID + "RE6";
                                    sendRS232(tmpCommand, true);
                                    getAnalyzer(strArr[1], true);
                                    writeVT100Text("ANALYZER FOUND\r\n");
                                    MainForm_initializeAnalyzerVars = true;
                                    polling_enabled_checkBox.Checked = true;
                                }
                            }
                            if (InitiatedVT100 == true)
                            {
                                // Counts ticks spent waiting. The limit is
                                // MainForm_WaitThresholdJ0Poll divided by the tick interval in
                                // whole numbers: 3000 / 100 = 30, so the 31st tick without a reply
                                // acts.
                                MainForm_InitiatedVT100TimeOutCount++;
                                if (MainForm_InitiatedVT100TimeOutCount > MainForm_WaitThresholdJ0Poll / serialPort_timer.Interval)
                                {
                                    writeVT100Text("ANALYZER DID NOT RESPOND TO " + MainForm_currentAnalyzerID + "RJ0\r\n");
                                    //Reset Comport
                                    if (MainForm_baudratetry)
                                    {
                                        // Rate cycle on each timeout: 9600 goes to 115200 and
                                        // 57600 goes to 9600. At 115200 the first timeout retries
                                        // 115200 and sets the first-try flag; later timeouts add
                                        // one retry and go to 57600. Each pass of 57600, 9600,
                                        // 115200 therefore adds one to the retry count. A rate
                                        // outside these three matches no case and is kept.
                                        switch (MainForm_baudrate)
                                        {
                                            case 9600:      //SET to 115,200 TRY
                                                initializeStartCom();
                                                MainForm_baudrate = 115200;
                                                writeVT100Text("SET BAUD TO " + MainForm_baudrate + " ON COM=" + comportList_comboBox.Items[comportList_comboBox.SelectedIndex].ToString() + "\r\n");
                                                openJALBEVIOPort();
                                                break;
                                            case 57600:     //SET to 9600 TRY
                                                initializeStartCom();
                                                MainForm_baudrate = 9600;
                                                writeVT100Text("SET BAUD TO " + MainForm_baudrate + " ON COM=" + comportList_comboBox.Items[comportList_comboBox.SelectedIndex].ToString() + "\r\n");
                                                openJALBEVIOPort();
                                                break;
                                            case 115200:    //SET back to 57600 EXHAUSTED Trying
                                                if (MainForm_initiatedVT100FirstTry == true)
                                                {
                                                    MainForm_InterfaceRetryCount += 1;	//Protection Against logic going back and forth.
                                                }
                                                // Past the retry limit, the search moves to the next
                                                // listed port at 115200 with the count reset, but
                                                // only when one exists and autoconnect is off.
                                                // Otherwise rate stepping stops and the else branch
                                                // below takes over on the next timeout.
                                                if (MainForm_InterfaceRetryCount <= MainForm_maxInterfaceRetryCount)
                                                {		//Protection Against logic going back and forth.
                                                    initializeStartCom();
                                                    if (MainForm_initiatedVT100FirstTry == true)
                                                    {
                                                        MainForm_baudrate = 57600;
                                                    }
                                                    MainForm_initiatedVT100FirstTry = true;
                                                    writeVT100Text("SET BAUD TO " + MainForm_baudrate + " ON COM=" + comportList_comboBox.Items[comportList_comboBox.SelectedIndex].ToString() + "\r\n");
                                                    openJALBEVIOPort();
                                                }
                                                else    //Reset Interface_III Retry Count for switch to new Comport
                                                {
                                                    if ((MainForm_comPortNameIndex + 1 < MainForm_JALBEVIOPort.ComPortNames.Length) && (!MainForm_autoconnect))    //Try a New Com Port
                                                    {
                                                        MainForm_InterfaceRetryCount = 0;
                                                        initializeStartCom();
                                                        MainForm_baudrate = 115200;
                                                        MainForm_comPortNameIndex++;
                                                        comportList_comboBox.SelectedIndex = MainForm_comPortNameIndex + 1;
                                                        writeVT100Text("SET BAUD TO " + MainForm_baudrate + " ON COM=" + comportList_comboBox.Items[comportList_comboBox.SelectedIndex].ToString() + "\r\n");
                                                        openJALBEVIOPort();
                                                    }
                                                    else
                                                    {
                                                        MainForm_baudratetry = false;
                                                        //Quit.
                                                    }
                                                }
                                                break;
                                        }
                                        //Switch
                                        ComTrying_label.Text = "Trying " + MainForm_baudrate + " baud on " + comportList_comboBox.Items[comportList_comboBox.SelectedIndex].ToString();
                                        ComTrying_label.Refresh();

                                        MainForm_InitiatedVT100TimeOutCount = 0;
                                        //Initializes InitiatedVT100 Count for next round of baud rate
                                    }
                                    else	 //baud rate trying was set to false
                                    {
                                        // Once stepping has stopped, the port is reopened a single
                                        // time at the default rate. If that also times out, the
                                        // port is closed and the search flags are reset, so the
                                        // user has to connect again.
                                        if (MainForm_baudrate != MainForm_defaultBaudRate)
                                        {
                                            MainForm_baudrate = MainForm_defaultBaudRate;
                                            initializeStartCom();
                                            writeVT100Text("SET BAUD TO " + MainForm_baudrate + " ON COM=" + comportList_comboBox.Items[comportList_comboBox.SelectedIndex].ToString() + "\r\n");
                                            openJALBEVIOPort();
                                        }
                                        else	//HAS ALREADY BEEN FIRED.
                                        {
                                            initializeStartCom();
                                            InitiatedVT100 = false;
                                            MainForm_baudratetry = true;                    //Clears out baudrate tried.
                                            MainForm_baudrate = MainForm_defaultBaudRate;
                                            MainForm_initiatedVT100FirstTry = false;
                                        }
                                        //Re-initialize
                                    }
                                    // A user stop is seen only at a timeout. It closes the port
                                    // and resets the search flags as if nothing had been found.
                                    if ((MainForm_AbandonInitiatedVT100 == true) && (InitiatedVT100 == true))
                                    {
                                        initializeStartCom();
                                        InitiatedVT100 = false;
                                        MainForm_AbandonInitiatedVT100 = false;
                                        MainForm_baudratetry = true;                    //Clears out baudrate tried.
                                        MainForm_baudrate = MainForm_defaultBaudRate;
                                        MainForm_initiatedVT100FirstTry = false;
                                        writeVT100Text("COMPORT FIND STOPPED BY USER\r\n");
                                    }
                                    //Abandon Initiated VT100
                                }
                            }
                        }
                        //InitiatedVT100
                    }
                    //JALBEVIO Port is Open
                }
                //**********************************************
            }
            catch
            {
            }
            // The connect controls come back whenever no RJ0 wait or download is running.
            if ((InitiatedVT100 == false) && (DownLoadDataOn == false))
            {
                comPortOpenInterfaceVisible(true);
            }
            try
            {
                // Any port failure is cleared at the end of every tick. A missing port object
                // throws here and the catch swallows it.
                if (MainForm_JALBEVIOPort.RS232PortFailure == true)
                {
                    MainForm_JALBEVIOPort.resetFailure();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads the analyzer's command list into CommandConfig_dataGridView and queues the reads.
        /// Commands are taken for indexes 1 to 299 until the first empty one. The first pass adds
        /// rows only until the grid has one per command. Then the E6 read is queued, followed by
        /// one read per command. It always returns false and clears
        /// MainForm_initializeAnalyzerVars.
        /// </summary>
        public bool outputInitialAnalyzer()
        {
            if (MainForm_JALBEVIOAnalyzer == null)
                return false;
            String headstr = MainForm_currentAnalyzerID + "R";
            String tmp = "";
            String tmpold;

            int i, j;
            string[] strArray;
            string tmpStr;


            for (i = 1; i < 300; i++)
            {
                tmp = MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(i);
                if (tmp == "")
                    break;
                if (CommandConfig_dataGridView.RowCount < i)
                {
                    CommandConfig_dataGridView.Rows.Add();
                    CommandConfig_dataGridView.Rows[i - 1].Cells["INDEX"].Value = i.ToString();
                }
            }
            writeOutputQueue(headstr + "E6");
            tmp = "";
            tmpold = "";
            for (i = 1; i < 300; i++)
            {
                tmp = MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(i);
                if (tmp == "")
                    break;
                tmpStr = MainForm_JALBEVIOAnalyzer.GetCommandConfigLine(i);
                strArray = tmpStr.Split(',');
                j = 0;
                int k = strArray.Length;
                // Up to five CSV fields are copied. Field 0 goes to column 0, which turns light
                // green when that command is polled and white otherwise. Field j goes to column j
                // + 1, so column 1 is not written here.
                while ((j < k) && (j < 5))
                {
                    if (j == 0)
                    {
                        if (MainForm_JALBEVIOAnalyzer.isCommandPolled(i) == true)
                        {
                            CommandConfig_dataGridView.Rows[i - 1].Cells[j].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            CommandConfig_dataGridView.Rows[i - 1].Cells[j].Style.BackColor = Color.White;
                        }
                        CommandConfig_dataGridView.Rows[i - 1].Cells[j].Value = strArray[j];
                    }
                    else
                    {
                        CommandConfig_dataGridView.Rows[i - 1].Cells[(j + 1)].Value = strArray[j];
                    }
                    j++;
                }
                // Clears this row's RESPONSE so checkInitialAnalyzer treats it as still
                // unanswered. A read is queued only when the command differs from the row before:
                // commands J0, J0, K1 queue RJ0 once, then RK1.
                refreshInitialAnalyzer(tmp, i - 1);
                if (tmpold != tmp)
                    writeOutputQueue(headstr + tmp);
                tmpold = tmp;
            }
            MainForm_initializeAnalyzerVars = false;
            return false;
        }

        /// <summary>
        /// Returns true only when every row has a non-empty RESPONSE. For each empty row it queues
        /// a read of column 0, skipping a command that is the same as the previous row's. It stops
        /// after the 11th queued read, so one call sends at most 11.
        /// </summary>
        public bool checkInitialAnalyzer()
        {
            int l;
            bool returnbool;
            int outputcount;

            outputcount = 0;


            l = 0;
            returnbool = true;
            if (CommandConfig_dataGridView.Rows.Count > 0)
            {
                checkInitialAnalyzer_lastcommandletter = "";
                while ((l < CommandConfig_dataGridView.Rows.Count))
                {
                    try
                    {
                        if (CommandConfig_dataGridView.Rows[l].Cells["RESPONSE"].Value.ToString() == "")
                        {

                            if (CommandConfig_dataGridView.Rows[l].Cells[0].Value.ToString() != checkInitialAnalyzer_lastcommandletter)
                            {
                                writeOutputQueue(MainForm_currentAnalyzerID + "R" + CommandConfig_dataGridView.Rows[l].Cells[0].Value.ToString());
                                outputcount += 1;
                            }
                            returnbool = false;
                            if (outputcount > 10)
                                break;

                        }
                    }
                    catch
                    {
                        writeOutputQueue(MainForm_currentAnalyzerID + "R" + CommandConfig_dataGridView.Rows[l].Cells[0].Value.ToString());
                        returnbool = false;
                    }
                    checkInitialAnalyzer_lastcommandletter = CommandConfig_dataGridView.Rows[l].Cells[0].Value.ToString();
                    l++;
                }
            }
            return returnbool;
        }

        /// <summary>
        /// Clears RESPONSE on the first row whose command equals commandString, so the next
        /// checkInitialAnalyzer call asks for it again. Rows whose cells throw are skipped. It also
        /// resets the output timers and the latch, even when no row matched.
        /// </summary>
        public void refreshInitialAnalyzer(String commandString)
        {
            int i = 0;
            int k = CommandConfig_dataGridView.Rows[0].Cells.Count;
            int j = CommandConfig_dataGridView.Rows.Count;

            while (i < j)
            {
                try
                {
                    if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString() == commandString)
                    {
                        CommandConfig_dataGridView.Rows[i].Cells["RESPONSE"].Value = "";

                        break;
                    }
                }
                catch
                {
                }
                i += 1;
            }
            MainForm_outputInitialAnalyzerTimeCount = 0;
            MainForm_outputInitialAnalyzerTimeCountRepeats = 0;
            MainForm_outputInitialAnalyzerLatch = false;
        }

        /// <summary>
        /// Same as the overload above, but the search starts at index. outputInitialAnalyzer passes
        /// the row it just filled, so a matching command on that row is found first.
        /// </summary>
        public void refreshInitialAnalyzer(String commandString, int index)
        {
            int k = CommandConfig_dataGridView.Rows[0].Cells.Count;
            int j = CommandConfig_dataGridView.Rows.Count;

            while (index < j)
            {
                try
                {
                    if (CommandConfig_dataGridView.Rows[index].Cells[0].Value.ToString() == commandString)
                    {
                        CommandConfig_dataGridView.Rows[index].Cells["RESPONSE"].Value = "";

                        break;
                    }
                }
                catch
                {
                }
                index += 1;
            }
            MainForm_outputInitialAnalyzerTimeCount = 0;
            MainForm_outputInitialAnalyzerTimeCountRepeats = 0;
            MainForm_outputInitialAnalyzerLatch = false;
        }

        /// <summary>
        /// The AnalyzerConfig is built only on the first call. That first call also clears the
        /// password, reads the command file picked from MainForm_J0Received (so J0 must already be
        /// received) and applies EnableControls. Every call resets the counters, reads the analyzer
        /// config named FileName, sets command polling and rebuilds both range selectors and the
        /// data log's range array.
        /// </summary>
        public void initializeJALBEVIOAnalyzer(String FileName)
        {
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                MainForm_JALBEVIOAnalyzer = new AnalyzerConfig();
                MainForm_JALBEVIOAnalyzer.setCurrentAnalyzerID(MainForm_currentAnalyzerID);
                MainForm_JALBEVIOAnalyzer.J0toModelFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_configDirectory + "\\J0toAnalyzerName.csv";
                MainForm_JALBEVIOAnalyzer.J0toCommandFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_configDirectory + "\\J0toAnalyzerName.csv";
                MainForm_JALBEVIOAnalyzer.E6TranslationFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_configDirectory + "\\E6Translation.csv";
                String commandDir = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_commandDirectory;
                MainForm_JALBEVIOAnalyzer.CommandFileFromJ0(MainForm_J0Received, "");

                MainForm_password = "";
                MainForm_goodpassword = false;
                ValidateAllPasswordInputs();

                if (!MainForm_JALBEVIOAnalyzer.ReadAnalyzerCommandConfig(commandDir))
                {
                    writeVT100Text("No Command Config File Found:\r\n*** " + commandDir + "\\" + MainForm_JALBEVIOAnalyzer.CommandFileName + " \r\n");
                }
                else
                {
                    writeVT100Text("Command Config File Found.\r\n");
                }
                EnableControls(false, false);
            }
            //Reset in Case Comport wasn't closed and reopened
            MainForm_NOMATCHcount = 0;
            MainForm_ERRORcount = 0;
            MainForm_JALBEVIOAnalyzer.AnalyzerName = FileName;                //Analyzer ID	
            MainForm_JALBEVIOAnalyzer.FileLocation = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_analyzerDirectory;
            MainForm_JALBEVIOAnalyzer.ReadAnalyzerConfig(FileName);
            MainForm_JALBEVIOAnalyzer.SetAnalyzerCommandPolling(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_commandDirectory);
            int i;
            outputRangeSelection_domainUpDown.Items.Clear();
            outputRangeSelection_comboBox.Items.Clear();
            // The data log range array is sized from the first range index plus one, and holds
            // every one of OutputRanges when that value is smaller.
            MainForm_theDataLog.outputRangeData = new string[Math.Max(MainForm_JALBEVIOAnalyzer.OutputRangeIndexes[0] + 1, MainForm_JALBEVIOAnalyzer.OutputRanges.Length)];
            // Each range goes to the same position in both selectors and in the data log array.
            for (i = 0; i < MainForm_JALBEVIOAnalyzer.OutputRanges.Length; i++)
            {
                outputRangeSelection_domainUpDown.Items.Add(MainForm_JALBEVIOAnalyzer.OutputRanges[i]);
                outputRangeSelection_comboBox.Items.Add(MainForm_JALBEVIOAnalyzer.OutputRanges[i]);
                MainForm_theDataLog.outputRangeData[i] = MainForm_JALBEVIOAnalyzer.OutputRanges[i];
            }
        }
        /// <summary>
        /// True when the port is open and the analyzer has answered J0; otherwise shows the
        /// message and returns false.
        /// </summary>
        private bool MainForm_CheckCommunication(string message)
        {
            // InitiatedVT100 still set means the RJ0 reply has not arrived, so communication
            // counts as not ready even with the port open.
            if ((MainForm_JALBEVIOPort != null) && MainForm_JALBEVIOPort.Is232PortOpen && !InitiatedVT100 && (MainForm_JALBEVIOAnalyzer != null))
            {
                return true;
            }
            showError(message + "\r\n");
            return false;
        }

        /// <summary>
        /// Forgets the analyzer model, so the next J0 reply loads it again.
        /// </summary>
        private void invalidateAnalyzerModel()
        {
            if (MainForm_JALBEVIOAnalyzer != null)
            {
                MainForm_JALBEVIOAnalyzer.AnalyzerName = "";
            }
            AnalyzerName = "";
        }

        private void resetAnalyzerVersion()
        {
            // The timer calls this as soon as a valid RJ0 reply arrives, before the analyzer is
            // loaded again.
            AnalyzerVersion = "UNKNOWN";
            SoftwareVersion = "??";
        }

        /// <summary>
        /// Clears what is shown of the sensor until the analyzer reports it again.
        /// </summary>
        private void resetSensor()
        {
            sensorSN_textBox.Text = "";
            _sensorInstallDate = "";
            calibrationHistory_dataGridView.Rows.Clear();
        }

        /// <summary>
        /// Controls tagged "configurable" are enabled when enableAll is set, when the command file
        /// has no Controls file, or when the Controls file lists them TRUE; a listed control is also
        /// shown, and its alt text replaces the control's text. reloaded tells that the analyzer
        /// config was built anew.
        /// </summary>
        private void EnableControls(bool enableAll, bool reloaded)
        {
            // Walks every control under the form with an explicit stack, the form itself included.
            // Children are pushed before the tag test, so untagged containers still have their
            // children visited. A control is only ever made visible here, never hidden. An empty
            // alt text leaves the control's text as it is.
            if (MainForm_JALBEVIOAnalyzer == null) return;
            Stack<Control> controls = new Stack<Control>();
            controls.Push(this);
            while (controls.Count > 0)
            {
                Control c = controls.Pop();
                foreach (Control child in c.Controls)
                {
                    controls.Push(child);
                }
                if ((c.Tag == null) || (c.Tag.ToString() != "configurable")) continue;
                bool listed = MainForm_JALBEVIOAnalyzer.IsControlEnabled(c.Name);
                c.Enabled = enableAll || (MainForm_JALBEVIOAnalyzer.ControlLines == null) || listed;
                if (listed)
                {
                    c.Visible = true;
                }
                string altText = MainForm_JALBEVIOAnalyzer.GetControlAltText(c.Name);
                if (altText != "")
                {
                    c.Text = altText;
                }
            }
        }
        //Initialize JALBEVIO Analyzer
    }
} //namespace
