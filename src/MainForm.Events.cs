/*
 * Handles the main form's events and sends read and write commands for the connected analyzer
 * through its output queues. The command grid holds one name per row in column 0, with a value in
 * column 1 and an optional bit position in column 2. Several handlers read from that grid: the
 * brown-out history table, the click-to-read-or-write handler, the CSV export and the replies to a
 * controller process. The channel controls pack six check boxes into the J5 bit word, and the
 * channelEnable setter raises PreventChannelChange so that updating the boxes sends nothing back.
 * Controller messages arrive in WndProc as WM_COPYDATA and are parked in
 * MainForm_ControllerEntireMessage. The respondToControllerMessage loop parses that with
 * interpretControllerMessage, clears it so the next message is accepted, then replies through
 * CopyData.Send and clears the command fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using JALBEVIOEngineeringCommandCenter2;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Xml.Schema;
using System.Runtime.InteropServices;


namespace Interface_III
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Needs analyzer communication and at least 10 grid rows. It reuses the history window, or
        /// makes a new one if there is none or it has been closed, and pads it to 10 rows. It then
        /// fills one table row for each grid row whose name begins with O0, O1, O2 and so on, in
        /// that order.
        /// </summary>
        private void brownOut_button_Click(object sender, EventArgs e)
        {
            if (!MainForm_CheckCommunication("No Analyzer Communication"))
            {
                return;
            }

            if (CommandConfig_dataGridView.Rows.Count < 10)
            {
                return;
            }

            if (MainForm_BrownOutHistoryForm == null)
            {
                MainForm_BrownOutHistoryForm = new DataForm("BROWN OUT HISTORY", this);
            }
            if (MainForm_BrownOutHistoryForm.IsDisposed)
            {
                MainForm_BrownOutHistoryForm = new DataForm("BROWN OUT HISTORY", this);
            }

            int safety = 0;
            // safety bounds the loop to at most 22 AddRow calls if NumberOfRows never reaches 10.
            while (MainForm_BrownOutHistoryForm.NumberOfRows < 10)
            {
                MainForm_BrownOutHistoryForm.AddRow();

                if (safety > 20) break;
                safety++;
            }

            
            MainForm_BrownOutHistoryForm.ClearAll();
            MainForm_BrownOutHistoryForm.ColumnHeader("BROWN OUT DATA", 0);
            MainForm_BrownOutHistoryForm.ColumnHeader("DATE", 1);
            MainForm_BrownOutHistoryForm.ColumnHeader("TIME", 2);
            
            MainForm_BrownOutHistoryForm.Text = "BROWN OUT HISTORY";

            int gridRow = 0;
            string[] time;
            int row_index = 0;
            int col_index = 0;

            // row_index only advances on a match, so the entry for O1 is looked for only in grid
            // rows after the O0 match. IndexOf == 0 is a prefix test on the name.
            while (gridRow < CommandConfig_dataGridView.Rows.Count)
            {
                if (CommandConfig_dataGridView.Rows[gridRow].Cells[0].Value.ToString().IndexOf("O" + row_index) == 0)
                {
                    
                    try
                    {
                        // The value needs at least six ':' fields. For "7:30:14:05:21:23" the
                        // cells become "7", "05/21/2023" and "14:30". With fewer fields the
                        // indexing throws, the catch swallows it, cells written so far stay, and
                        // row_index still advances.
                        time = CommandConfig_dataGridView.Rows[gridRow].Cells[1].Value.ToString().Split(':');
                        col_index = 0;
                        MainForm_BrownOutHistoryForm.WriteCell(col_index, row_index, "-");
                        MainForm_BrownOutHistoryForm.WriteCell(0, row_index, time[0]);
                        MainForm_BrownOutHistoryForm.WriteCell(1, row_index, time[3] + "/" + time[4] + "/20" + time[5]);
                        MainForm_BrownOutHistoryForm.WriteCell(2, row_index, time[2] + ":" + time[1]);
                    }
                    catch
                    {
                    }
                    row_index++;
                }
                gridRow++;
            }
            
            MainForm_BrownOutHistoryForm.Show();
            MainForm_BrownOutHistoryForm.BringToFront();
            MainForm_BrownOutHistoryForm.Focus();
        }

        /// <summary>
        /// Only clicks on column 0 of a data row do anything. A blank column 2 means a plain
        /// variable, whose column 1 text is written as is. Otherwise the row belongs to a group of
        /// rows sharing the same name, and the group's bits are assembled into one value. Writes
        /// are sent only with MainForm_goodpassword; otherwise the name is read.
        /// </summary>
        private void CommandConfig_dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string message = "";
                int groupRow = 0;
                if (CommandConfig_dataGridView.Rows.Count > 0)
                {
                    if (CommandConfig_dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString().Replace(" ", "") != "")
                    {
                        // Finds the first row with the same name, ignoring spaces; the clicked row
                        // itself always matches, so the search ends at or before it.
                        while (groupRow < CommandConfig_dataGridView.Rows.Count)
                        {
                            if (CommandConfig_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString().Replace(" ", "") == CommandConfig_dataGridView.Rows[groupRow].Cells[0].Value.ToString().Replace(" ", ""))
                            {
                                break;
                            }
                            groupRow++;
                        }

                        if (groupRow < CommandConfig_dataGridView.Rows.Count)
                        {
                            int digit_value = 0;
                            // Walks the consecutive rows carrying that name; the first row with
                            // another name ends the group.
                            while (groupRow < CommandConfig_dataGridView.Rows.Count && CommandConfig_dataGridView.Rows[groupRow].Cells[0].Value.ToString().Replace(" ", "") == CommandConfig_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString().Replace(" ", ""))
                            {

                                // A row whose column 1 is null is skipped and adds nothing to the
                                // value.
                                if (CommandConfig_dataGridView.Rows[groupRow].Cells[1].Value != null)
                                {
                                    if (CommandConfig_dataGridView.Rows[groupRow].Cells[1].Value.ToString().Replace(" ", "") == "0" || CommandConfig_dataGridView.Rows[groupRow].Cells[1].Value.ToString().Replace(" ", "") == "1")
                                    {
                                        try
                                        {
                                            // Each row adds bit × 2^position. Bits 1, 0, 1 at
                                            // positions 0, 1, 2 give 1 + 0 + 4 = 5. A bit other
                                            // than 0 or 1, or a position that does not parse, sets
                                            // -1 and stops the walk.
                                            digit_value += (int)(Convert.ToInt16(CommandConfig_dataGridView.Rows[groupRow].Cells[1].Value.ToString().Replace(" ", "")) * Math.Pow(2, (Convert.ToInt16(CommandConfig_dataGridView.Rows[groupRow].Cells[2].Value.ToString().Replace(" ", "")))));
                                        }
                                        catch
                                        {
                                            digit_value = -1;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        digit_value = -1;
                                        break;
                                    }
                                }

                                    groupRow++;
                            }

                            // A failed assembly (-1) or a missing password falls back to a read.
                            // The command text is the analyzer ID, W or R, the name and, for a
                            // write, a space and the value.
                            if (digit_value >= 0 && MainForm_goodpassword)
                            {
                                 message = MainForm_currentAnalyzerID + "W" + CommandConfig_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString() + " " + digit_value;
                            }
                            else
                            {
                                message = MainForm_currentAnalyzerID + "R" + CommandConfig_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                            }
                        }


                    }
                    else
                    {
                        if (MainForm_goodpassword)
                        {
                            message = MainForm_currentAnalyzerID + "W" + CommandConfig_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString() + " " + CommandConfig_dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                        }
                        else
                        {
                            // This read is queued at once and message stays empty, so the send
                            // below is skipped.
                            writeOutputQueue(MainForm_currentAnalyzerID + "R" + CommandConfig_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
                        }
                    }
                }

                if (message != "")
                {
                    writeOutputQueue(message);
                }
            }
        }

        /// <summary>
        /// Needs an analyzer, a port and at least one grid row. The default file name is built from
        /// the current culture's short date and time, with '/' and ':' replaced by '_'.
        /// </summary>
        private void exportVars_button_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            if (MainForm_JALBEVIOPort == null) return;
            if (CommandConfig_dataGridView.Rows.Count < 1) return;

            exportVar_saveFileDialog.InitialDirectory = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\JALBEVIO\\Export\\";
            exportVar_saveFileDialog.FileName = "JALBEVIOExportVars_" + DateTime.Now.ToShortDateString().Replace("/", "_") + "_" + DateTime.Now.ToShortTimeString().Replace(":", "_") + ".csv";
            exportVar_saveFileDialog.Filter = "Export File (*.csv) | *.csv";
            if (exportVar_saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                int column,row;
                string outputstring = "";
                 row = 0;
                 // Writes every cell of every row, separated by commas, each row ending in CRLF.
                 // Cell text goes in unquoted.
                 while (row < CommandConfig_dataGridView.Rows.Count)
                 {
                     column = 0;
                     while (column < CommandConfig_dataGridView.Columns.Count)
                     {
                         outputstring += CommandConfig_dataGridView.Rows[row].Cells[column].Value.ToString();
                         column++;
                         if (column < CommandConfig_dataGridView.Columns.Count)
                         {
                             outputstring += ",";
                         }
                         else
                         {
                             outputstring += "\r\n";
                         }
                     }
                     row++;
                 }

                if (outputstring != "")
                {
                    try
                    {
                        File.WriteAllText(exportVar_saveFileDialog.FileName, outputstring); 
                    }
                    catch
                    {
                        MessageBox.Show("ERROR: Can not write " + exportVar_saveFileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the abandon flag only while a VT100 connection attempt is in progress.
        /// </summary>
        private void ComTrying_label_Click(object sender, EventArgs e)
        {
            if (InitiatedVT100)
            {
                MainForm_AbandonInitiatedVT100 = true;
            }
        }
      

        /// <summary>
        /// Load, Shown and Enter all reset the header height, so the splitter follows the scale
        /// factor collected by ScaleControl.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
             
            setOriginalPosition(); 
        }


        private void MainForm_Shown(object sender, EventArgs e)
        {
            setOriginalPosition(); 
        }

        private void MainForm_Enter(object sender, EventArgs e)
        {
            setOriginalPosition(); 
        }

        /// <summary>
        /// The channel sequence select boxes: channels 1 to 5 are J5 bits 0 to 4, bypass bit 5.
        /// </summary>
        private CheckBox[] ChannelSelectBoxes
        {
            get
            {
                return new CheckBox[] { channelSelectEnable1_checkBox, channelSelectEnable2_checkBox, channelSelectEnable3_checkBox,
                    channelSelectEnable4_checkBox, channelSelectEnable5_checkBox, channelSelectEnableBypass_checkBox };
            }
        }

        /// <summary>
        /// Does nothing without an analyzer. It queues the write, then a read of the same command,
        /// and then calls refreshInitialAnalyzer with the command name.
        /// </summary>
        private void writeChannelCommand(string command, string value)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + command + " " + value);
            // Read straight back, so the screen follows what the analyzer made of it.
            writeOutputQueue(MainForm_currentAnalyzerID + "R" + command);
            refreshInitialAnalyzer(command);
        }

        /// <summary>
        /// Box i sets bit i of the word: channels 1 and 3 plus bypass give 1 + 4 + 32 = 37. The
        /// PreventChannelChange guard stops the writes that the channelEnable setter would
        /// otherwise cause when it ticks the boxes.
        /// </summary>
        private void channelSelectEnable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PreventChannelChange || MainForm_JALBEVIOAnalyzer == null) return;
            int word = 0;
            CheckBox[] boxes = ChannelSelectBoxes;
            for (int bit = 0; bit < boxes.Length; bit++)
            {
                if (boxes[bit].Checked) word |= 1 << bit;
            }
            writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_channelEnable, word.ToString());
        }

        /// <summary>
        /// Writes the typed sequence time (J6, minutes); text that is not a number is read again.
        /// </summary>
        private void writeChannelSequenceTime()
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            ushort minutes;
            // TryParse rejects negatives, empty text and anything above 65535 (for example 70000);
            // all of these lead to a read instead of a write.
            if (ushort.TryParse(ChannelSequenceTime_textBox.Text, out minutes))
            {
                writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_channelSequenceTime, minutes.ToString());
            }
            else
            {
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_channelSequenceTime);
            }
        }

        private void ChannelSequenceTime_textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Return matches; Shift+Return does not.
            if (e.KeyData == Keys.Return)
            {
                writeChannelSequenceTime();
            }
        }

        /// <summary>
        /// Leaving the box writes too, so Return followed by leaving the box sends the value twice.
        /// </summary>
        private void ChannelSequenceTime_textBox_KeyLeave(object sender, EventArgs e)
        {
            writeChannelSequenceTime();
        }

        /// <summary>
        /// Channel Select: holds the analyzer on the typed channel (J7 1-5).
        /// </summary>
        private void ChannelOn_textBox_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so each valid intermediate text from 1 to 5 is
            // written. Channel 0 is not accepted here; Start Sequence sends it.
            if (PreventChannelChange || MainForm_JALBEVIOAnalyzer == null) return;
            ushort channel;
            if (ushort.TryParse(ChannelOn_textBox.Text, out channel) && channel >= 1 && channel <= 5)
            {
                writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_channelCurrent, channel.ToString());
            }
        }

        /// <summary>
        /// Reset: the sequence goes back to all five channels, bypass off (J5 0x1f).
        /// </summary>
        private void ChannelSequenceReset_button_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_channelEnable, MainForm_JALBEVIOAnalyzer.COM_channelEnableBits.ToString());
        }

        /// <summary>
        /// Start Sequence: J7 0 makes the analyzer step through the selected channels, one every
        /// sequence time.
        /// </summary>
        private void startCycle_button_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_channelCurrent, "0");
        }

        /// <summary>
        /// Bypass On/Off: turns the bypass bit of J5 on or off.
        /// </summary>
        private void channel_bypass_button_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            // Flips bit 5 of the last word stored by the channelEnable setter: 31 becomes 63 and
            // 63 becomes 31. All other bits are kept.
            writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_channelEnable, (channelEnable ^ (1 << 5)).ToString());
        }

        private void LeakCheck_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PreventLeakCheckChange || MainForm_JALBEVIOAnalyzer == null) return;
            // Sets or clears only COM_LeakCheckBits in AnalyzerVars and keeps every other bit.
            // PreventLeakCheckChange stops programmatic check changes from writing.
            int vars = LeakCheck_checkBox.Checked ? (AnalyzerVars | MainForm_JALBEVIOAnalyzer.COM_LeakCheckBits) : (AnalyzerVars & ~MainForm_JALBEVIOAnalyzer.COM_LeakCheckBits);
            writeChannelCommand(MainForm_JALBEVIOAnalyzer.COM_AnalyzerVars, vars.ToString());
        }

        /// <summary>
        /// Asks the analyzer for its 2F scan (R2F). The scan comes back as one sample a line;
        /// ProcessTwoFDownLoad graphs it once the line has been quiet.
        /// </summary>
        private void DownloadMore2FData()
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            // The download state is reset and switched to text mode, and TwoFDownLoadOn is set
            // before the request goes out, so the reply lines are collected as 2F data. The
            // request goes through sendRS232 rather than the output queues.
            resetTwoFDownLoad();
            TwoFDownLoadBinary = false;
            TwoFDownLoadOn = true;
            sendRS232(MainForm_currentAnalyzerID + "R2F", false);
        }

        /// <summary>
        /// The terminal input stays read-only until the password is given: a click on it then
        /// asks for the password.
        /// </summary>
        private void userInput_textBox_Click(object sender, EventArgs e)
        {
            // Once the box is no longer read-only, clicks do nothing. The password form is reused
            // unless it has been disposed, and its callback only stores the typed word in
            // MainForm_password.
            if (!userInput_textBox.ReadOnly) return;
            if ((MainForm_aPasswordForm == null) || MainForm_aPasswordForm.IsDisposed)
            {
                MainForm_aPasswordForm = new Password(delegate(string word) { MainForm_password = word; });
            }
            MainForm_aPasswordForm.Show();
            MainForm_aPasswordForm.BringToFront();
        }

        /// <summary>
        /// J5: the channels in the sequence (bits 0-4) and bypass (bit 5).
        /// </summary>
        public ushort channelEnable
        {
            get { return _channelEnable; }
            // PreventChannelChange is held while the boxes are ticked, so each CheckedChanged
            // returns without sending; it is cleared afterwards. The button text names the action
            // the next click takes, so a set bypass bit shows "Bypass Off".
            set
            {
                _channelEnable = value;
                PreventChannelChange = true;
                CheckBox[] boxes = ChannelSelectBoxes;
                for (int bit = 0; bit < boxes.Length; bit++)
                {
                    boxes[bit].Checked = (value & (1 << bit)) != 0;
                }
                channel_bypass_button.Text = (value & (1 << 5)) != 0 ? "Bypass Off" : "Bypass On";
                PreventChannelChange = false;
            }
        }

        /// <summary>
        /// J6: minutes on each channel of the sequence.
        /// </summary>
        public ushort channelSequenceTime
        {
            get { return _channelSequenceTime; }
            set
            {
                _channelSequenceTime = value;
                // A poll reply does not overwrite the text while the user is typing in the box.
                if (!ChannelSequenceTime_textBox.Focused)
                {
                    ChannelSequenceTime_textBox.Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// J7: the channel the analyzer is on.
        /// </summary>
        public ushort channelOn
        {
            get { return _channelOn; }
            set
            {
                _channelOn = value;
                channelCurrent_textBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// Puts the header back at its designed height, scaled as the form was scaled.
        /// </summary>
        private void setOriginalPosition()
        {
            // Preferred header height times the collected vertical scale, for example 120 × 1.25 =
            // 150 pixels.
            main_splitContainer.SplitterDistance = (int)(mainHeader_flowLayoutPanel.PreferredSize.Height * scale_fix.Height);
        }

        /// <summary>
        /// Stops the three timers so that no tick runs during shutdown, and aborts the data log
        /// thread if it is running. Clearing respondToControllerIsOn ends the responder loop at its
        /// next check, and Join blocks until it has exited. The final Sleep holds the UI thread for
        /// one second.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            clock_timer.Enabled = false;
            clock_timer.Stop();
            serialPort_timer.Enabled = false;
            serialPort_timer.Stop();
            pollAnalyzer_timer.Enabled = false;
            pollAnalyzer_timer.Stop();

            if (MainForm_DataLogThread != null)
            {
                if (MainForm_DataLogThread.IsAlive)
                {
                    MainForm_DataLogThread.Abort(); 
                }
            }

            if (theControllerResponder != null)
            {
                respondToControllerIsOn = false;
                theControllerResponder.Join();
            }
            Thread.Sleep(1000);

        }


        private void readData_button_Click(object sender, EventArgs e)
        {
            // The data log object is made on first use. Any of its forms still open are closed
            // before a new file is read.
            if (MainForm_theDataLog == null)
            {
                MainForm_theDataLog = new JALBEVIODataLog(this);
            }
            if (MainForm_theDataLog.CurrentDataLogForm != null)
            {
                if (!MainForm_theDataLog.CurrentDataLogForm.IsDisposed)
                {
                    MainForm_theDataLog.CurrentDataLogForm.Close();
                }
            }
            if (MainForm_theDataLog.GraphDataForm != null)
            {
                if (!MainForm_theDataLog.GraphDataForm.IsDisposed)
                {
                    MainForm_theDataLog.GraphDataForm.Close();
                }
            }

            MainForm_theDataLog.DCOffset = MainForm_theDataLog_DCOffset;

            datalogger_openFileDialog.InitialDirectory = MainForm_theDataLog.exportDirectory;
            datalogger_openFileDialog.Filter = "Data Log CSV | *.csv";
            datalogger_openFileDialog.DefaultExt = "csv";
            datalogger_openFileDialog.Title = "OPEN DATA LOG CSV";
            datalogger_openFileDialog.FileName = "";
            DialogResult openfiledialog_result = datalogger_openFileDialog.ShowDialog();
            if (openfiledialog_result == DialogResult.OK)
            {
                // A case-sensitive test for ".csv" anywhere after the first character of the path,
                // so "LOG.CSV" is not read.
                if (datalogger_openFileDialog.FileName.IndexOf(".csv") > 0)
                {
                    MainForm_theDataLog.ClearAllForms();
                    MainForm_theDataLog.OutputRangeValue = 100;
                    MainForm_theDataLog.readCSVData(datalogger_openFileDialog.FileName);
                }
            }
        }


        private void helpManual_button_Click(object sender, EventArgs e)
        {
            // The first file in the JALBEVIO desktop folder whose name contains "manual_command"
            // (any case) and ".pdf" (lower case) is opened with the shell's default program.
            string desktopPath = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\JALBEVIO\\";
            // A missing folder holds no manual either.
            string[] tempFiles = Directory.Exists(desktopPath) ? Directory.GetFiles(desktopPath) : new string[0];

            int ii = 0;
            bool foundpdf = false;
            
            while (ii < tempFiles.Length)
            {
                if ((tempFiles[ii].ToLower().IndexOf("manual_command") >= 0) && tempFiles[ii].IndexOf(".pdf") >= 0 )
                {
                    foundpdf = true;
                    System.Diagnostics.Process.Start(tempFiles[ii]); 
                    break;
                }
                ii++;
            }

            if (foundpdf == false)
            {
                MessageBox.Show("No Operators PDF Manual found in\r\n" + MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\JALBEVIO\\"); 
            }
            
        }

        private void autoconnect_timer_Tick(object sender, EventArgs e)
        {
            // Fires the open-COM button once, then stops the timer and clears the flag. Ticks
            // while the flag is false do nothing.
            if (MainForm_autoconnect)
            {
                VT100_openCom_button.PerformClick();
                autoconnect_timer.Stop();
                MainForm_autoconnect = false;
            }
        }

        #region WINDOWMESSAGE
        
        protected override void WndProc(ref Message m)
        {
           
            // A new WM_COPYDATA is taken only after the responder has cleared the previous
            // message; any that arrive earlier are dropped. lpData is read as an ANSI string
            // ending at its first NUL. If reading fails, "Bad Message" is stored with the handle
            // already zero, so no reply is sent. base.WndProc always runs.
            if (m.Msg == WM_COPYDATA)
            {
                try
                {
                    if (MainForm_ControllerEntireMessage == "")
                    {
                        //temporarily disable ability for Controller to talk to Analyzer
                        //returns again once we complete this process
                        MainForm_ControllerHandle = IntPtr.Zero;
                        COPYDATASTRUCT st = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                        MainForm_ControllerEntireMessage = Marshal.PtrToStringAnsi(st.lpData);
                    }
                }
                catch
                {
                    MainForm_ControllerMessage = "Bad Message\r\n";
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// The loop that FormClosing stops through respondToControllerIsOn. It checks both message
        /// fields on every pass without waiting.
        /// </summary>
        public void respondToControllerMessage()
        {
            while (respondToControllerIsOn)
            {
                if (MainForm_ControllerEntireMessage != "")
                {
                    interpretControllerMessage();
                    // Clearing the whole message lets WndProc accept the next one.
                    MainForm_ControllerEntireMessage = ""; 
                }
                if (MainForm_ControllerMessage != "")
                {
                    if (MainForm_ControllerHandle != IntPtr.Zero) 
                    {
                        int ii = 0;
                        while (ii < CommandConfig_dataGridView.Rows.Count)
                        {
                            string controllerCommand = CommandConfig_dataGridView.Rows[ii].Cells[0].Value.ToString();
                            // The reply is the form's own handle in angle brackets, the command, a
                            // space and the column 1 value. For "A0RXYZ" with XYZ holding 5 it is
                            // "<handle>A0RXYZ 5". AnalyzerName is answered from inside the row
                            // loop, so an empty grid gives no reply.
                            if (MainForm_ControllerCommand == "A0R" + controllerCommand)
                            {
                                //Send back to Command Center with value
                                CopyData.Send(MainForm_ControllerHandle, WM_USER, "<" + this.Handle.ToString() + ">" + MainForm_ControllerCommand + " " + CommandConfig_dataGridView.Rows[ii].Cells[1].Value.ToString(), 1000, false);
                                break;
                            }
                            else if (MainForm_ControllerCommand == "AnalyzerName")
                            {
                                //Send AnalyzerName back to Command Center
                                CopyData.Send(MainForm_ControllerHandle, WM_USER, "<" + this.Handle.ToString() + ">" + MainForm_ControllerCommand + " " + analyzerName_label.Text, 1000, false);
                                break;
                            }

                            ii++;
                        }
                    }


                    // Both fields are cleared whether or not a reply was sent.
                    MainForm_ControllerCommand = "";
                    MainForm_ControllerMessage = "";
                }
            }
        }

        public void interpretControllerMessage()
        {
            string completemessage = MainForm_ControllerEntireMessage;
            string interpretedmessage = "";

            string controllerhandle = getHandleFromControllerMessage(completemessage);
            // The message format is "<handle>command". For "<1234>A0RXYZ" the handle is 1234 and
            // the command is "A0RXYZ". A handle that is not a number counts as zero.
            int handle;
            int.TryParse(controllerhandle, out handle);
            MainForm_ControllerHandle = (IntPtr)handle;

            // "<1234>A0RXYZ" has '>' at index 5, so the command is the 6 characters after it. With
            // a zero handle the command stays empty, nothing is answered, and
            // MainForm_ControllerMessage is just "<0>\r\n".
            if (MainForm_ControllerHandle != IntPtr.Zero)
            {
                int handleEnd = completemessage.IndexOf('>');
                interpretedmessage = completemessage.Substring(handleEnd + 1, completemessage.Length - (handleEnd + 1));
            }

            MainForm_ControllerCommand = interpretedmessage;
            MainForm_ControllerMessage = "<" + MainForm_ControllerHandle.ToString() + ">" + interpretedmessage + "\r\n";
        }

        public string getHandleFromControllerMessage(string Message)
        {
            int index = 0;
            string handletoreturn = "0";

            // A message that does not start with '<' leaves index at 0. Message[0] is then not
            // '>', so the handle returned is "0". So is a message with no '>'.
            if (Message[0] == '<')
            {
                // The scan also stops at a NUL character. For "<1234>" it stops at index 5 and
                // returns Substring(1, 4), which is "1234". "<>" returns an empty string, which
                // the caller's TryParse turns into 0.
                while (index < Message.Length && Message[index] != '>' && Message[index] != 0)
                {
                    index++;
                }
            }

            if (index < Message.Length)
            {
                if (Message[index] == '>')
                {
                    handletoreturn = Message.Substring(1, index - 1);
                }
            }
            return handletoreturn;

        }

        /// <summary>
        /// Polling is paused when a drop-down opens or an alarm set-point text changes. TextChanged
        /// also fires when code sets the text, so those changes pause polling too.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            MainForm_TemporaryStopPolling = true;
        }

        private void ChannelSequenceTime_textBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void alarm1SetPoint_textBox_TextChanged(object sender, EventArgs e)
        {
            MainForm_TemporaryStopPolling = true;
        }

        private void alarm2SetPoint__textBox_TextChanged(object sender, EventArgs e)
        {
            MainForm_TemporaryStopPolling = true;
        }

        private void TwoFAnalysis_button_Click(object sender, EventArgs e)
        {
            
            // The button is hidden and repainted before the download starts. Without an open
            // serial port nothing is requested.
            if (MainForm_JALBEVIOPort != null && MainForm_JALBEVIOPort.Is232PortOpen)
            {
                TwoFAnalysis_button.Visible = false;
                TwoFAnalysis_button.Refresh();
                DownloadMore2FData();
            }
            else
            { 
                MessageBox.Show("Port Not Open"); 
            }
        }

        #region SCALING
        
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            //catch the scale factors of all loads.
            scale_fix = new SizeF(scale_fix.Width * factor.Width, scale_fix.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }
        #endregion

        private void analyzer_tabPage_Click(object sender, EventArgs e)
        {

        }

       
        private void outputRangeSelection_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (MainForm_JALBEVIOAnalyzer == null) return; 
            // preventOutputRangeChange lets code change the selection without writing it to the
            // analyzer.
            if (preventOutputRangeChange) return;

            // The Tag holds the wait threshold in poll periods, for example 3000 / 500 = "6".
            outputRangeSelection_comboBox.Tag = "" + MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval;

            // The combo box index is mapped through OutputRangeIndexes to the number the analyzer
            // expects.
            int outputRangeIndex = MainForm_JALBEVIOAnalyzer.OutputRangeIndexes[outputRangeSelection_comboBox.SelectedIndex];
            string command = MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_OutputRangeCom + " " + outputRangeIndex;   
                
                //************UPDATE USER INITIAL COMMAND IN SETTINGS******************
            writeOutputQueueUSER(command);
            
                

                // Only alarm set points whose boxes are enabled are read back after the range
                // changes.
                if (alarm1SetPoint_textBox.Enabled)
                {
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_Alarm1SetPoint); 
                }
                if (alarm2SetPoint__textBox.Enabled)
                {
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_Alarm2SetPoint); 
                }
                
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_OutputRangeCom);

                genericShiftFocus();
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


       
    }
}
