/*
 * Drives serial communication with an analyzer from a Windows Forms timer. On each tick it does
 * one of three things: drains a shared ring buffer of received bytes into a data-log file,
 * collects a graph download, or, when no download runs, sends queued or startup commands and
 * polls. The ring buffer MainForm_downloaddata is read from MainForm_downloaddataStartIndex up to
 * MainForm_downloaddataEndIndex; this file only ever resets the end index. A download ends once
 * the buffer stays empty for a number of ticks equal to a millisecond threshold divided by the
 * timer interval. The DownLoadDataOn property owns starting and stopping a data-log download, and
 * the remaining handlers manage the port list, password-gated editing, clearing the log and
 * opening a downloaded file as a table or graph.
 */
using System;
using System.IO;
using System.Data;
using System.IO.Ports;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;

using JALBEVIOEngineeringCommandCenter2;


namespace Interface_III
{
public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs on each poll tick while DownLoadDataOn is set and no graph download is active. If
        /// the buffer stays empty for more than MainForm_WaitThreshold /
        /// pollAnalyzer_timer.Interval consecutive ticks, the download ends; with a threshold of
        /// 3000 and an interval of 100 it ends on the 31st empty tick. Otherwise up to 1001 bytes
        /// per tick move from the ring buffer to the open file stream.
        /// </summary>
        private void ProcessDownLoad()
        {
            try
            {
                int readCount = 0;
                // Equal start and end indices mean there are no unread bytes. Any unread byte
                // resets the idle count in the else branch.
                if (MainForm_downloaddataEndIndex == MainForm_downloaddataStartIndex)
                {
                    if (MainForm_downloadWaitCount > MainForm_WaitThreshold / pollAnalyzer_timer.Interval)
                    {
                        // Turning the download off here closes the file stream but keeps
                        // MainForm_downloaddataTotalCount, because the setter only clears counters
                        // when the download was already off. The total is then read to tell an
                        // empty download from a finished one.
                        DownLoadDataOn = false;
                        // If no byte arrived during the whole download, the progress window is
                        // closed and the user is asked to click Download again.
                        if (MainForm_downloaddataTotalCount == 0)
                        {
                            if (MainForm_theDownLoadOnForm != null)
                            {
                                if (!MainForm_theDownLoadOnForm.IsDisposed)
                                {
                                    MainForm_theDownLoadOnForm.Close();
                                }
                            }
                            writeVT100Text("ERROR: NO DATA DOWNLOADED FROM ANALYZER\r\n");
                            showError("ERROR: NO DATA DOWNLOADED FROM ANALYZER.\r\nPLEASE CLICK DOWNLOAD BUTTON AGAIN.");
                        }
                        else
                        {
                            writeVT100Text("DOWNLOAD COMPLETE\r\n");
                            // The download window may already be open from the data branch below.
                            // It is recreated only if it is missing or closed, and is then told
                            // the file is ready.
                            if (MainForm_theDownLoadOnForm == null || MainForm_theDownLoadOnForm.IsDisposed)
                            {
                                MainForm_theDownLoadOnForm = new downLoadOnForm(this);
                                MainForm_theDownLoadOnForm.Show();
                                MainForm_theDownLoadOnForm.BringToFront();
                                MainForm_theDownLoadOnForm.Focus();
                            }
                            MainForm_theDownLoadOnForm.downloadReady = true;
                        }
                    }
                    else
                    {
                        MainForm_downloadWaitCount++;
                    }
                }
                else
                {
                    MainForm_downloadWaitCount = 0;
                }
                // This is tested again after the idle check, so a download that just ended above
                // reads nothing more on this tick.
                if (DownLoadDataOn == true)
                {
                    // readCount is incremented before the test, and the loop breaks once it
                    // exceeds 1000, so at most 1001 bytes are copied per tick. The 1100-byte
                    // buffer leaves room for that.
                    int maxReadCount = 1000;
                    Byte[] readBuffer = new byte[maxReadCount + 100];
                    int readBufferIndex = 0;
                    while (MainForm_downloaddataEndIndex != MainForm_downloaddataStartIndex)
                    {
                        try
                        {
                            // Each byte advances the read index, which wraps at the array end, and
                            // counts toward both this tick's limit and the download total.
                            readBuffer[readBufferIndex] = MainForm_downloaddata[MainForm_downloaddataStartIndex];
                            readBufferIndex++;
                            MainForm_downloaddataStartIndex++;
                            if (MainForm_downloaddataStartIndex == MainForm_downloaddata.Length)
                            { MainForm_downloaddataStartIndex = 0; }
                            readCount++;
                            MainForm_downloaddataTotalCount++;
                            if (readCount > maxReadCount)
                            { break; }
                        }
                        catch 
                        {
                            writeVT100Text("ERROR Writing data Log\r\n");
                            DownLoadDataOn = false;
                        }
                    }
                    // The whole batch is written in one call, and the download window is opened as
                    // soon as any data arrives.
                    if (readBufferIndex != 0)
                    {
                        MainForm_downloadFileStream.Write(readBuffer, 0, readBufferIndex);

                        if (MainForm_theDownLoadOnForm == null || MainForm_theDownLoadOnForm.IsDisposed)
                        {
                            MainForm_theDownLoadOnForm = new downLoadOnForm(this);
                            MainForm_theDownLoadOnForm.Show();
                            MainForm_theDownLoadOnForm.BringToFront();
                            MainForm_theDownLoadOnForm.Focus();
                        }
                    }
                    // The bar advances by the bytes read but never reaches its maximum: when
                    // another step would hit it, the value drops to half. With a maximum of 10000,
                    // a value of 9500 and 1001 bytes read, 9500 is not below 8999, so the bar
                    // falls back to 5000. It shows activity rather than a fraction of the log.
                    if (DownLoadData_progressBar.Value < DownLoadData_progressBar.Maximum - readCount)
                    {
                        DownLoadData_progressBar.Value += readCount;
                    }
                    else
                    {
                        DownLoadData_progressBar.Value = DownLoadData_progressBar.Maximum / 2;
                    }
                }
            }
            catch
            {
                // Any failure, such as a failed file write, ends the download through the setter,
                // which closes the stream.
                DownLoadDataOn = false;
                showError("ERROR Writing data Log\r\n");
            }
        }

        /// <summary>
        /// Returns the graph download to idle and empties the ring buffer by setting both indices
        /// to 0, which discards any unread bytes. With TwoFDownLoadOn false, later ticks go back to
        /// normal polling.
        /// </summary>
        private void resetTwoFDownLoad()
        {
            TwoFDownLoadByteIndex = 0;
            TwoFDownLoadOn = false;
            TwoFDownLoadTimeOutCount = 0;
            TwoFDownLoadBinary = false;
            TwoFDownLoadByteIndex = 0;
            TwoFDownloadStringIndex = 0;
            MainForm_downloaddataStartIndex = 0;
            MainForm_downloaddataEndIndex = 0;
            ProcessTwoFDownLoadCount = 0;
        }

        /// <summary>
        /// Handles a graph download while TwoFDownLoadOn is set. In binary mode, raw bytes are
        /// appended to TwoFDownLoadByte. In text mode, bytes gather in TwoFDownLoadByte until a
        /// carriage return, and then the line is decoded as UTF-8 into TwoFDownloadString. A tick
        /// with no new data counts toward a timeout of MainForm_TwoFWaitThreshold /
        /// pollAnalyzer_timer.Interval ticks, after which the collected data and the limits read
        /// from the command grid go to the graph window.
        /// </summary>
        private void ProcessTwoFDownLoad()
        {
            int peak_1 = 0;
            int peak_2 = 0;
            int max_do = 0;
            int min_do = 0;
            int max_temp = 0;
            int min_temp = 0;
            bool Error = false;
            if ((MainForm_downloaddataStartIndex != MainForm_downloaddataEndIndex) && TwoFDownLoadOn)
            {
                if (TwoFDownLoadBinary)
                {
                    while (MainForm_downloaddataStartIndex != MainForm_downloaddataEndIndex)
                    {
                        // While binary data flows the idle limit is 200, and after completion it
                        // goes back to 500. With an interval of 100, a binary download therefore
                        // ends on its third idle tick.
                        MainForm_TwoFWaitThreshold = 200;
                        // A full byte array aborts the download: state and ring buffer are reset
                        // and the loop stops.
                        if (TwoFDownLoadByteIndex < TwoFDownLoadByte.Length)
                        {
                            TwoFDownLoadByte[TwoFDownLoadByteIndex] = MainForm_downloaddata[MainForm_downloaddataStartIndex];
                            // The start index wraps to 0 at the array length, as the write index does.
                            MainForm_downloaddataStartIndex++;
                            if (MainForm_downloaddataStartIndex == MainForm_downloaddata.Length)
                            { MainForm_downloaddataStartIndex = 0; }
                            TwoFDownLoadByteIndex++;
                            ProcessTwoFDownLoadCount++;
                            // After every 2000 processed bytes, a progress line showing the
                            // current idle count is written to the terminal.
                            if(ProcessTwoFDownLoadCount > 2000)
                            {
                                writeVT100Text(string.Format("Proc 2000 Bytes ({0})\r\n", TwoFDownLoadTimeOutCount));
                                ProcessTwoFDownLoadCount = 0;
                            }
                            // Any received byte restarts the idle count.
                            TwoFDownLoadTimeOutCount = 0;
                        }
                        else
                        {
                            resetTwoFDownLoad();
                            writeVT100Text("Download Error\r\n");
                            break;
                        }
                    }
                }
                else
                {
                    while (MainForm_downloaddataStartIndex != MainForm_downloaddataEndIndex)
                    {
                        // A 0x0D byte ends a line: the bytes gathered so far become one string and
                        // the byte index restarts at 0. Bytes after the last carriage return never
                        // become a line.
                        if (MainForm_downloaddata[MainForm_downloaddataStartIndex] == 0x0D)
                        {
                            // Receiving more lines than TwoFDownloadString can hold aborts the
                            // download, just as a full binary buffer does.
                            if (TwoFDownloadStringIndex < TwoFDownloadString.Length)
                            {
                                TwoFDownloadString[TwoFDownloadStringIndex] = System.Text.Encoding.UTF8.GetString(TwoFDownLoadByte, 0, TwoFDownLoadByteIndex);
                                TwoFDownLoadByteIndex = 0;
                                TwoFDownloadStringIndex++;
                                ProcessTwoFDownLoadCount++;
                                if (ProcessTwoFDownLoadCount > 200)
                                {
                                    writeVT100Text("Processed 200 Lines\r\n");
                                    ProcessTwoFDownLoadCount = 0;
                                }
                            }
                            else
                            {
                                resetTwoFDownLoad();
                                writeVT100Text("Download Error\r\n");
                                break;
                            }
                        }
                        else
                        {
                            // Line feeds and NUL bytes are dropped, so CR LF line endings yield
                            // lines without stray characters.
                            if ((MainForm_downloaddata[MainForm_downloaddataStartIndex] != 0x0A) && (MainForm_downloaddata[MainForm_downloaddataStartIndex] != 0x00))
                            {
                                TwoFDownLoadByte[TwoFDownLoadByteIndex] = MainForm_downloaddata[MainForm_downloaddataStartIndex];
                                TwoFDownLoadByteIndex++;
                            }
                        }
                        MainForm_downloaddataStartIndex++;
                        if (MainForm_downloaddataStartIndex == MainForm_downloaddata.Length)
                        { MainForm_downloaddataStartIndex = 0; }
                        TwoFDownLoadTimeOutCount = 0;
                    }
                }
            }
            else
            {
                // Reached when the buffer is empty; in this file the method is only called while
                // TwoFDownLoadOn is set.
                TwoFDownLoadTimeOutCount++;
                if (TwoFDownLoadTimeOutCount > MainForm_TwoFWaitThreshold / pollAnalyzer_timer.Interval)
                {
                    MainForm_TwoFWaitThreshold = 500;
                    writeVT100Text("DownLoadComplete\r\n");
                    int i = 0;
                    peak_1 = 0;
                    peak_2 = 0;
                    // Scans the command grid for limits. A row whose first cell starts with A3,
                    // A5, A11, A12, A13 or A14 supplies peak_2, peak_1, max_do, max_temp, min_do
                    // or min_temp from its second cell. An I0 row whose third cell, with spaces
                    // removed, starts with 10 or 11 and whose second cell is above 0 sets the
                    // error flag. A row with a null cell, or a value that will not fit a 16-bit
                    // integer, throws and is skipped by the empty catch, leaving 0 for that value.
                    int len = CommandConfig_dataGridView.Rows.Count;
                    while (i < len)
                    {
                        try
                        {
                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("A3", 0) == 0)
                            {
                                peak_2 = System.Convert.ToInt16(CommandConfig_dataGridView.Rows[i].Cells[1].Value);
                            }

                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("A5", 0) == 0)
                            {
                                peak_1 = System.Convert.ToInt16(CommandConfig_dataGridView.Rows[i].Cells[1].Value);
                            }

                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("A11", 0) == 0)
                            {
                                max_do = System.Convert.ToInt16(CommandConfig_dataGridView.Rows[i].Cells[1].Value);
                            }

                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("A12", 0) == 0)
                            {
                                max_temp = System.Convert.ToInt16(CommandConfig_dataGridView.Rows[i].Cells[1].Value);
                            }
                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("A13", 0) == 0)
                            {
                                min_do = System.Convert.ToInt16(CommandConfig_dataGridView.Rows[i].Cells[1].Value);
                            }

                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("A14", 0) == 0)
                            {
                                min_temp = System.Convert.ToInt16(CommandConfig_dataGridView.Rows[i].Cells[1].Value);
                            }

                            if (CommandConfig_dataGridView.Rows[i].Cells[0].Value.ToString().IndexOf("I0", 0) == 0)
                            {
                                if (CommandConfig_dataGridView.Rows[i].Cells[2].Value.ToString().Replace(" ","").IndexOf("10",0) == 0)
                                {
                                    if (System.Convert.ToInt32(CommandConfig_dataGridView.Rows[i].Cells[1].Value) > 0)
                                    {
                                        Error = true;
                                    }
                                }
                                if (CommandConfig_dataGridView.Rows[i].Cells[2].Value.ToString().Replace(" ", "").IndexOf("11", 0) == 0)
                                {
                                    if (System.Convert.ToInt32(CommandConfig_dataGridView.Rows[i].Cells[1].Value) > 0)
                                    {
                                        Error = true;
                                    }
                                }
                            }
                        }
                        catch 
                        { }
                        i++;
                    }

                    // The graph window is created once with the peaks and reused while it stays
                    // open.
                    if (TwoFDataWindow == null || TwoFDataWindow.IsDisposed)
                    {
                        TwoFDataWindow = new TwoFGraph(peak_1, peak_2, this);
                    }
                    // Binary data is shown only when more than 500 bytes arrived, and text data
                    // when at least one line did. Only the binary path passes on the error flag.
                    if (TwoFDownLoadBinary)
                    {
                        if (TwoFDownLoadByteIndex > 500)
                        {
                            TwoFDataWindow.UpdatePeaks(peak_1, peak_2);
                            TwoFDataWindow.ShowError(Error);
                            TwoFDataWindow.UpdateMinMaxPeaks(max_do, max_temp, min_do, min_temp);
                            TwoFDataWindow.InsertData(TwoFDownLoadByte, TwoFDownLoadByteIndex);
                            TwoFDataWindow.Show();
                            TwoFDataWindow.BringToFront();
                            TwoFDataWindow.Focus();
                        }
                    }
                    else
                    {
                        if (TwoFDownloadStringIndex > 0)
                        {
                            TwoFDataWindow.UpdatePeaks(peak_1, peak_2);
                            TwoFDataWindow.UpdateMinMaxPeaks(max_do, max_temp, min_do, min_temp);
                            TwoFDataWindow.InsertData(TwoFDownloadString, TwoFDownloadStringIndex);
                            TwoFDataWindow.Show();
                            TwoFDataWindow.BringToFront();
                            TwoFDataWindow.Focus();
                        }
                    }
                    // Failures here are ignored so that the reset and the restart of polling still
                    // run.
                    try
                    {
                        TwoFDataWindow.ResetGraphControls();
                        TwoFAnalysis_button.Visible = true;
                    }
                    catch 
                    { }
                    // After the reset the UI thread sleeps for one second, and then polling is
                    // switched back on through its check box.
                    TwoFDownLoadTimeOutCount = 0;
                    resetTwoFDownLoad();
                    System.Threading.Thread.Sleep(1000);
                    polling_enabled_checkBox.Checked = true;
                }
            }
        }
		/// <summary>
		/// Poll timer handler and centre of the serial loop. CheckDataLogThread runs on every tick,
		/// even a nested one. A modal dialog opened inside the handler pumps messages and can raise
		/// another tick, so MainForm_inPollAnalyzerTimer makes such a tick return at once. Each
		/// normal return after the flag is set clears it again.
		/// </summary>
		private void pollAnalyzer_timer_Tick(System.Object sender, EventArgs e)
		{
            CheckDataLogThread();

            if (MainForm_inPollAnalyzerTimer)
			{
				return;
			}
			MainForm_inPollAnalyzerTimer = true;
            
            // Password handling is skipped during a data-log download. A non-empty entry that
            // matches the fixed password enables editing once. Any other non-empty entry revokes
            // editing and clears the entry, and an empty entry re-applies the current state on
            // every tick.
            if (DownLoadDataOn == false)
            {
                if (MainForm_password != "")
                {
                    if (MainForm_password == "JALBEVIO")
                    {
                        if (MainForm_goodpassword == false)
                        {
                            MainForm_goodpassword = true;
                            ValidateAllPasswordInputs();
                        }
                    }
                    else
                    {
                        MainForm_goodpassword = false;
                        MainForm_password = "";
                    }
                }
                else
                {
                    MainForm_password = "";
                    ValidateAllPasswordInputs();
                }
            }

            // After a log clear, ClearDataLogSet becomes true once more than
            // MainForm_WaitThreshold / interval ticks have passed and the download button is
            // enabled.
            if (ClearDataLogSet == false)
            {
                clearDataLogTimeOut++;
                if (clearDataLogTimeOut > MainForm_WaitThreshold/pollAnalyzer_timer.Interval)
                {
                    if (downloadData_button.Enabled == true)
                    {
                        ClearDataLogSet = true;
                    }
                }
            }

			// Without an analyzer object and an open port nothing else runs, and the re-entry flag
			// is released before leaving.
			if (MainForm_JALBEVIOAnalyzer == null || MainForm_JALBEVIOPort == null || MainForm_JALBEVIOPort.Is232PortOpen == false)
			{
				MainForm_inPollAnalyzerTimer = false;
				return;
			}

            // A graph download takes precedence over a data-log download, and either one replaces
            // normal polling for the tick.
            if (DownLoadDataOn || TwoFDownLoadOn)
            {
                if (TwoFDownLoadOn)
                {
                    ProcessTwoFDownLoad();
                }
                else
                {
                    ProcessDownLoad();
                }
            }
            else
            {
                try
                {
                    // A refresh request resends the analyzer initialization and restarts the
                    // startup check, clearing its latch so that the sequence below runs again.
                    if (MainForm_initializeAnalyzerVars)
                    {
                        writeVT100Text("Initialize Analyzer\r\n");
                        outputInitialAnalyzer();
                        MainForm_outputInitialAnalyzerTimeCount = 0;
                        MainForm_outputInitialAnalyzerTimeCountRepeats = 0;
                        MainForm_outputInitialAnalyzerLatch = false;
                    }
                    // A command is sent only when the queue has one ready and no earlier command
                    // is still waiting for its reply or timeout.
                    if (readOutputQueueReady() == true && MainForm_dataSent == false)
                    {
                        // Once MainForm_initializecount has passed 20, a probe command is sent
                        // instead of a queued one. The next probe depends on the last one: RB or
                        // any other value gives RE6, RE6 gives RJ0, and RJ0 gives RJ0 again. The
                        // series is therefore RE6, RJ0, RJ0 and so on, each prefixed with the
                        // current analyzer ID.
                        if (MainForm_initializecount > 20)
                        {
                            if (MainForm_currentAnalyzerID + "RE6" == MainForm_lastinitializeCountCommand)
                            {
                                MainForm_lastinitializeCountCommand = MainForm_currentAnalyzerID + "RJ0";
                            }
                            else 
                            {
                                if (MainForm_currentAnalyzerID + "RJ0" == MainForm_lastinitializeCountCommand)
                                {
                                    MainForm_lastinitializeCountCommand = MainForm_currentAnalyzerID + "RJ0";
                                }
                                else
                                {
                                    if (MainForm_currentAnalyzerID + "RB" == MainForm_lastinitializeCountCommand)
                                    {
                                        MainForm_lastinitializeCountCommand = MainForm_currentAnalyzerID + "RE6";
                                    }
                                    else
                                    {
                                        MainForm_lastinitializeCountCommand = MainForm_currentAnalyzerID + "RE6";
                                    }
                                }
                            }
                            sendRS232(MainForm_lastinitializeCountCommand, MainForm_showCommands);
                            MainForm_lastcommandsent = MainForm_lastinitializeCountCommand;
                            MainForm_initializecount = 0;
                        }
                        else
                        {
                            // Otherwise the next queued command is sent, recorded as the last
                            // command sent, and passed to ProcessSpecialCommands.
                            string t = readOutputQueue();
                            sendRS232(t, MainForm_showCommands);
                            MainForm_lastcommandsent = t;
                            ProcessSpecialCommands(t);
                        }
                        // Sending clears any temporary stop of polling and starts the count for
                        // the reply timeout.
                        MainForm_TemporaryStopPolling = false;
                        MainForm_dataSent = true;
                        MainForm_dataSentCount = 0;
                    }
                    else
                    {
                        // checkInitialAnalyzer runs each time the wait count passes
                        // MainForm_InitialWaitThreshold; this limit is a number of ticks and is
                        // not divided by the interval. Success sets the repeat count to 100, which
                        // the increment turns into 101. After 51 failed checks the count also
                        // exceeds 50. Either way the latch becomes true and startup waiting ends.
                        if (MainForm_outputInitialAnalyzerTimeCount > MainForm_InitialWaitThreshold)
                        {
                            MainForm_outputInitialAnalyzerLatch = checkInitialAnalyzer();
                            if (MainForm_outputInitialAnalyzerLatch == true)
                            {
                                MainForm_outputInitialAnalyzerTimeCountRepeats = 100;
                            }
                            MainForm_outputInitialAnalyzerTimeCountRepeats++;
                            MainForm_outputInitialAnalyzerTimeCount = 0;
                        }
                        if (MainForm_outputInitialAnalyzerTimeCountRepeats > 50)
                        {
                            MainForm_outputInitialAnalyzerLatch = true;
                        }
                        // Until the latch is set, ticks without an outstanding command advance the
                        // probe count, and every tick advances the wait count.
                        if (MainForm_outputInitialAnalyzerLatch == false)
                        {
                            if (MainForm_dataSent == false)
                            {
                                MainForm_initializecount++;
                            }
                            MainForm_outputInitialAnalyzerTimeCount++;
                        }
                        else
                        {
                            // Once latched, the analyzer is polled only when polling is not
                            // stopped, no refresh is pending, the check box is on and no command
                            // awaits a reply. Otherwise, on the first such tick, a background
                            // thread running respondToControllerMessage is started;
                            // MainForm_FirstTimeController keeps it from starting twice.
                            if (MainForm_TemporaryStopPolling == false && MainForm_initializeAnalyzerVars == false && polling_enabled_checkBox.Checked==true && MainForm_dataSent==false)
                            {
                                pollAnalyzer(); 
                            }
                            else
                            {
                                if (MainForm_FirstTimeController == false)
                                {
                                    theControllerResponder = new Thread(new ThreadStart(respondToControllerMessage));
                                    MainForm_FirstTimeController = true;
                                    respondToControllerIsOn = true;
                                    theControllerResponder.Start();
                                }
                            }
                        }
                        CheckNumbericUpDownChange();
                    }
                    // A true result from pushAnalyzerValues ends the wait for a reply early and
                    // repaints the analyzer tab. This is skipped while InitiatedVT100 is set.
                    if (!InitiatedVT100 && pushAnalyzerValues() == true)
                    {
                        MainForm_dataSent = false;
                        MainForm_dataSentCount = 0;
                        invalidateFrontPage();
                    }
                    // Without a handled reply, an outstanding command is given up after more than
                    // MainForm_DataSentWaitThreshold / interval ticks, which lets the next command
                    // go out.
                    if (MainForm_dataSent)
                    {
                        if (MainForm_dataSentCount > MainForm_DataSentWaitThreshold / pollAnalyzer_timer.Interval)
                        {
                            MainForm_dataSentCount = 0;
                            MainForm_dataSent = false;
                        }
                        else
                        {
                            MainForm_dataSentCount++;
                        }
                    }
                }
                catch
                { }
            }

			// Errors are gathered on every tick that has an open port, including download ticks,
			// before the re-entry flag is released.
			getAnalyzerErrors();
			MainForm_inPollAnalyzerTimer = false;
			return;
		}

        /// <summary>
        /// Applies MainForm_goodpassword to the editable inputs. The command grid's value column,
        /// each of its cells and the terminal input box become writable only with a good password,
        /// and the indicator label shows the state in text and colour.
        /// </summary>
        public void ValidateAllPasswordInputs()
        {
            int i = 0;
            CommandConfig_dataGridView.Columns[1].ReadOnly = !MainForm_goodpassword;
            if (MainForm_goodpassword == true)
            {
                i = 0;
                while (i < CommandConfig_dataGridView.Rows.Count)
                {
                    CommandConfig_dataGridView.Rows[i].Cells[1].ReadOnly = false;
                    i++;
                }
                userInput_textBox.ReadOnly = false;
                passwordIndicator_label.Text = "Password On";
                passwordIndicator_label.BackColor = Color.LightGreen;
            }
            else
            {
                i = 0;
                while (i < CommandConfig_dataGridView.Rows.Count)
                {
                    CommandConfig_dataGridView.Rows[i].Cells[1].ReadOnly = true;
                    i++;
                }
                userInput_textBox.ReadOnly = true;
                passwordIndicator_label.Text = "Password Off";
                passwordIndicator_label.BackColor = Color.Red;
            }
        }

		/// <summary>
		/// Asks for confirmation before sending the write command that resets the data log. Polling
		/// is switched off while the dialog is open and is restored to its earlier state
		/// afterwards, whatever the answer. After sending, the command counts as awaiting a reply,
		/// and ClearDataLogSet stays false until the poll timer's wait has elapsed.
		/// </summary>
		private void clearData_button_Click(System.Object sender, EventArgs e)
		{
			if (MainForm_CheckCommunication("No Analyzer Communication") == false)
			{
                return;
			}

			bool LastPolling = polling_enabled_checkBox.Checked;
			polling_enabled_checkBox.Checked = false;

			if ((MessageBox.Show("This will Clear the Data Log in the Analyzer.\r\nAre You Sure You Want to Clear the Data Log ? ", "DataLog Clear", MessageBoxButtons.YesNo) == DialogResult.Yes))
			{
                ClearDataLogSet = false;
                sendRS232(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_ResetDataLog, false);
                MainForm_dataSent = true;
                MainForm_dataSentCount = 0;
            }
			polling_enabled_checkBox.Checked = LastPolling;
		}
 
        /// <summary>
        /// Starts a data-log download. The polling state is saved in
        /// MainForm_downloadPollingStoreOn and polling is stopped. The UI thread then waits one
        /// second before ClearReceivedCommand is called. Older .dat files in the download folder
        /// are moved into its Archive folder, and a new file is created for the incoming data.
        /// </summary>
        private void downloadData_button_Click(System.Object sender, EventArgs e)
        {
            if (DownLoadDataOn == true)
            {
                return;
            }

            if (MainForm_CheckCommunication("No Analyzer Communication") == false)
            {
                return;
            }

            MainForm_downloadPollingStoreOn = polling_enabled_checkBox.Checked;
            polling_enabled_checkBox.Checked = false;
            System.Threading.Thread.Sleep(1000);
            ClearReceivedCommand();

            // The name joins the analyzer text file name up to its first dot,
            // MainForm_downloadFileName, and the month, day, year, hour, minute and second without
            // zero padding. For example, ABC.txt and Log give ABC_Log_ followed by six time fields
            // and .dat, which makes eight underscore-separated parts; spreadsheetButtonProcess
            // relies on that count.
            string[] fn = MainForm_analyzerTextFile.Split('.');
            string downloadFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory
                + "\\" + fn[0] + "_" + MainForm_downloadFileName
                + "_" + System.DateTime.Now.Month.ToString() + "_" + System.DateTime.Now.Day.ToString() + "_" + System.DateTime.Now.Year.ToString()
                + "_" + System.DateTime.Now.Hour.ToString() + "_" + System.DateTime.Now.Minute.ToString() + "_" + System.DateTime.Now.Second.ToString();

            downloadFileName += ".dat";
            MainForm_datalogFileName = downloadFileName;
            bool deleteFile = true;
            if (!Directory.Exists(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory + "\\Archive"))
            {
                Directory.CreateDirectory(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory + "\\Archive");
            }
            // An archived file with the same name is replaced. A file that cannot be moved stays
            // where it is, because every failure here is ignored.
            string[] files = Directory.GetFiles(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory, "*.dat");
            try
            {
                for (int i = 0; i < files.Length; i++)
                {
                    try
                    { 
                        string[] parseFilename = files[i].Split('\\', '/');
                        if (File.Exists(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory + "\\Archive\\" + parseFilename[parseFilename.Length - 1]))
                        {
                            File.Delete(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory + "\\Archive\\" + parseFilename[parseFilename.Length - 1]);
                        }
                        File.Move(files[i], MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory + "\\Archive\\" + parseFilename[parseFilename.Length - 1]);
                    }
                    catch
                    { }
                }
            }
            catch
            { }
            // If a file with the new name remains and cannot be deleted, the download is refused
            // with a message.
            if (File.Exists(downloadFileName) == true)
            {
                try
                {
                    File.Delete(downloadFileName);
                }
                catch
                {
                    deleteFile = false;
                }
            }
            if (deleteFile == true)
            {
                // FileMode.Create creates the file or truncates it. Setting DownLoadDataOn resets
                // the ring indices and counters before the read-log command is sent.
                MainForm_downloadFileStream = File.Open(downloadFileName, FileMode.Create);
                DownLoadDataOn = true;
                sendRS232(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_ReadDataLogSpecial, false);
                MainForm_dataSent = true;
                MainForm_dataSentCount = 0;
            }
            else
            {
                DownLoadDataOn = false;
                MessageBox.Show("Can Not Delete Download File, Already Exists");
            }
        }

        /// <summary>
        /// Starts and stops a data-log download. While the download is off, any assignment first
        /// zeroes the idle count, the ring indices and the total. Setting false while on keeps the
        /// total, blocks for three serialPort_timer intervals, closes the file stream, records the
        /// polling check box, re-enables the download button and hides the progress bar. Setting
        /// true while off restores the saved polling state and shows the download as running, and
        /// setting true while on changes nothing.
        /// </summary>
        public bool DownLoadDataOn
        {
            get { return MainForm_downloaddataOn; }
            set 
            {
                if (MainForm_downloaddataOn == false)
                {
                    MainForm_downloadWaitCount = 0;
                    MainForm_downloaddataEndIndex = 0;
                    MainForm_downloaddataStartIndex = 0;
                    MainForm_downloaddataTotalCount = 0;
                }
                if (value == false)
                {
                    MainForm_downloaddataOn = value;
                    Thread.Sleep(3 * serialPort_timer.Interval);
                    MainForm_downloadWaitCount = 0;
                    try
                    {
                        if (MainForm_downloadFileStream != null)
                        {
                            MainForm_downloadFileStream.Close();
                            MainForm_downloadFileStream.Dispose();
                        }
                    }
                    catch 
                    { }
                    MainForm_downloadPollingStoreOn = polling_enabled_checkBox.Checked;

                    showAnalyzerOutput_checkbox.Checked = true;
                    downloadData_button.Text = "Download Data";
                    downloadData_button.Enabled = true;
                    downloadData_button.BackColor = Color.Transparent;
                    DownLoadData_progressBar.Visible = false;
                    DownLoadData_progressBar.Value = 0;
                }
                else
                {
                    if (MainForm_downloaddataOn == false)
                    {
                        polling_enabled_checkBox.Checked = MainForm_downloadPollingStoreOn;
                        MainForm_downloaddataOn = value;
                        downloadData_button.Text = "Downloading..";
                        downloadData_button.Enabled = false;
                        DownLoadData_progressBar.Visible = true;
                    }
                }
            }
        }

        private void dataLogDebug_textBox_DoubleClick(Object sender, EventArgs e)
        { 
            dataLogDebug_textBox.SelectAll();
        }

        private void comportList_comboBox_Enter(System.Object sender, System.EventArgs e)
        {
            MainForm_pollPortsHoldCount = 0;
            UpdateComportList(true);
        }

        /// <summary>
        /// Rebuilds the port list with a PORTS heading at index 0. The earlier entries after the
        /// heading, cut at their first comma, form PreLoad. After the first call, the sorted new
        /// port names are compared with PreLoad position by position. The first difference, or the
        /// first extra name when the list grew, becomes MainForm_NewAddedPortName. Each port is
        /// listed by the description of a matching COMPortInfo entry, or else by its bare name.
        /// </summary>
        private void UpdateComportList(System.Boolean MessageOn)
        {
            int z;
            string[] noPorts = { "NO PORTS" };

            List<string> PreLoad = new List<String>();
            List<string> PostLoad = new List<String>();
            if (comportList_comboBox.Items.Count > 1)
            {
               z = 1;
               while (z < comportList_comboBox.Items.Count)
               {
                   string[] name = comportList_comboBox.Items[z].ToString().Split(',');
                   PreLoad.Add(name[0]);
                   z++;
               }
            }
            comportList_comboBox.Items.Clear();
            comportList_comboBox.Items.Add("PORTS");
            if (MainForm_JALBEVIOPort != null)
            {
                MainForm_JALBEVIOPort.getAllRS232Ports();
                MainForm_ComportInfo = COMPortInfo.GetCOMPortsInfo();
                if (MainForm_JALBEVIOPort.ComPortNames.Length > 0)
                {
                   if (MainForm_UpdateComportListInitialized == true)
                   {
                       z = 0;
                       while (z < MainForm_JALBEVIOPort.ComPortNames.Length)
                       {
                           PostLoad.Add(MainForm_JALBEVIOPort.ComPortNames[z]);
                           z++;
                       }
                       PostLoad.Sort();
                       // A new port is reported only when the count grew. With PreLoad {COM1,
                       // COM3} and sorted names {COM1, COM2, COM3}, index 1 differs, so COM2 is
                       // taken.
                       if (PostLoad.Count > PreLoad.Count)
                       {
                           z = 0;
                           while (z < PostLoad.Count)
                           {
                              if (z < PreLoad.Count)
                              {
                                  if (PreLoad[z].ToString() != PostLoad[z].ToString())
                                  {
                                      MainForm_NewAddedPortName = PostLoad[z].ToString();
                                      MainForm_NewAddPortIsAvailable = true;
                                      break;
                                  }
                              }
                              else
                              {
                                  MainForm_NewAddedPortName = PostLoad[z].ToString();
                                  MainForm_NewAddPortIsAvailable = true;
                                  break;
                              }
                              z++;
                           }
                       }
                     }


                    foreach (String s in MainForm_JALBEVIOPort.ComPortNames)
                    {
                        z = 0;

                        while (z < MainForm_ComportInfo.Count)
                        {
                            // A description matches when its text before the first comma, with
                            // spaces removed, equals the port name, ignoring case.
                            string[] parts = MainForm_ComportInfo[z].Description.Split(',');
                            if (parts[0].Replace(" ","").ToUpper() == s.ToUpper())
                            {
                                break;
                            }
                            z++;
                        }

                        if (z < MainForm_ComportInfo.Count)
                        {
                            comportList_comboBox.Items.Add(MainForm_ComportInfo[z].Description);
                        }
                        else
                        {
                            comportList_comboBox.Items.Add(s);
                        }
                        // The heading stays selected after each addition.
                        comportList_comboBox.SelectedIndex = 0;
                    }
                    UpdateComportListError = false;
                }
                else
                {
                    comportList_comboBox.SelectedIndex = 0;
                    if (MessageOn == true)
                    {
                        String MessageString = "ERROR: NO PORT FOUND\r\n";
                        MessageString += "If no ports are present after plugging in the USB Equipped Analyzer,\r\n";
                        MessageString += "you may need to install the FTDI device driver.\r\n";
                        MessageString += "Go to the JALBEVIO Directory on the desktop and open the folder called USB Drivers.\r\n";
                        MessageString += "Under that directory open a directory called FTDI Installation Program.\r\n";
                        MessageString += "Run the program with filename CDM20824_Setup.exe.\r\n";
                        // The driver message is shown only once, because UpdateComportListError
                        // suppresses repeats until a later call finds ports.
                        if (UpdateComportListError == false)
                        {
                            UpdateComportListError = true;

                            MessageBox.Show(MessageString);
                        }
                        VT100_openCom_button.Focus();
                    }
                }
            }
            else
            {
                // Without a port object, only the NO PORTS entry follows the heading.
                foreach (String s in noPorts)
                {
                   comportList_comboBox.Items.Add(s);
                }
            }

            if (comportList_comboBox.Items.Count == 0)
            {
                if (MessageOn == true)
                {
                    VT100_openCom_button.Focus();
                }
            }

            MainForm_UpdateComportListInitialized = true;
        }

        /// <summary>
        /// Entry 0 is the heading, so the port index is the selection minus one. Selecting the
        /// heading itself maps to the first port.
        /// </summary>
        private void comportList_comboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comportList_comboBox.SelectedIndex != -1)
            {
                MainForm_comPortNameIndex = comportList_comboBox.SelectedIndex-1;
                if (MainForm_comPortNameIndex < 0)
                {
                    MainForm_comPortNameIndex = 0;
                }
                MainForm_pollPortsHoldCount = 0;
            }
        }

        /// <summary>
        /// On the terminal tab, the caret is moved to the end of the text and scrolled into view,
        /// and then focus goes to the input box.
        /// </summary>
        private void main_tabControl_Click(object sender, EventArgs e)
        {
            if (main_tabControl.SelectedIndex == 1)
            {
                VT100_textBox.Focus();
                VT100_textBox.SelectionStart = VT100_textBox.Text.Length;
                this.VT100_textBox.ScrollToCaret();
                userInput_textBox.Focus();
            }
        }

        /// <summary>
        /// Only marks a refresh; the next poll tick with an open port resends the analyzer
        /// initialization.
        /// </summary>
        public void PerformRefreshAll()
		{
            if (MainForm_JALBEVIOAnalyzer == null) { return; }
            if (MainForm_JALBEVIOPort == null) { return; }
			if (MainForm_JALBEVIOPort.Is232PortOpen == false)
			{
                return;
            }
			MainForm_initializeAnalyzerVars = true;
			return;

		}

		private void refreshAll_button_Click(object sender, EventArgs e)
		{
			PerformRefreshAll();
		}
  
        /// <summary>
        /// Forces a repaint of the analyzer tab so that newly pushed values appear.
        /// </summary>
        public void invalidateFrontPage()
        {
            analyzer_tabPage.Invalidate();
        }
 
        private void spreadsheetData_button_Click(object sender, EventArgs e)
        {
          spreadsheetButtonProcess();
        }

        /// <summary>
        /// The download window's Spreadsheet choice: the downloaded log as a table.
        /// </summary>
        public void clickSpreadSheet()
        {
            spreadsheetButtonProcess();
        }

        /// <summary>
        /// The download window's Graph choice: the downloaded log is read as for the table, and
        /// the graph is shown in its place.
        /// </summary>
        public void clickGraph()
        {
            spreadsheetButtonProcess();
            // The table form is hidden only when it exists and GraphData reports success, which
            // leaves the graph in front.
            if (MainForm_theDataLog.CurrentDataLogForm != null && MainForm_theDataLog.GraphData(true))
            {
                MainForm_theDataLog.CurrentDataLogForm.Hide();
            }
        }

        /// <summary>
        /// Opens a downloaded log as a table. It picks the file with the earliest creation time
        /// from all files in the download folder. The analyzer configuration comes either from the
        /// file name or from AnalyzerInfo.txt, and then the file is read into MainForm_theDataLog.
        /// Without a usable configuration it stops with a message.
        /// </summary>
        private void spreadsheetButtonProcess()
        {
            int rangeIndex = outputRangeSelection_comboBox.SelectedIndex;
            string DataFilePath = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_downloadDirectory;
            string[] files = Directory.GetFiles(DataFilePath);
            int z = 1;
            string dataFileName = "";
            if (files.Length == 0)
            {
                dataFileName = "";
            }
            else
            {
                dataFileName = files[0];
                z = 1;

                while (z < files.Length)
                {
                    // A CompareTo result above 0 means the current pick was created later, so the
                    // loop ends on the earliest-created file.
                    if(File.GetCreationTime(dataFileName).CompareTo(File.GetCreationTime(files[z])) > 0)
                    {
                        dataFileName = files[z];
                    }
                    z++;
                }
            }
            if (dataFileName != "")
            {
                // Clearing outputRangeData first makes the tests below reload the configuration
                // for this file.
                MainForm_theDataLog.outputRangeData = null;
                
                String[] download_data_filename = dataFileName.Split('\\', '/');
                String fn = download_data_filename[download_data_filename.Length - 1];
                download_data_filename = fn.Split('_');


                // A name that does not begin with MainForm_downloadFileName begins with the
                // analyzer name. Split on underscores, a name built by the download handler has
                // eight parts; more than eight means the analyzer name held an underscore, so its
                // first two parts are joined again. For example, AB_CD_Log_ and so on gives
                // AB_CD.txt, and AB_Log_ and so on gives AB.txt.
                if (download_data_filename[0] != MainForm_downloadFileName)
                {
                    try{
                        if (MainForm_theDataLog.outputRangeData == null || MainForm_theDataLog.outputRangeData.Length < 1)
                        {
                            if (download_data_filename.Length > 8)
                            {
                                initializeJALBEVIOAnalyzer(download_data_filename[0] + "_" + download_data_filename[1] + ".txt");
                            }
                            else
                            {
                                initializeJALBEVIOAnalyzer(download_data_filename[0] + ".txt");
                            }
                        }
                    }
                    catch 
                    { }

                    if (MainForm_theDataLog.outputRangeData == null || MainForm_theDataLog.outputRangeData.Length < 1)
                    {
                        MessageBox.Show("NO ANALYZER ENABLED. CAN NOT SELECT ANY OUTPUT RANGES.");
                        return;
                    }
                }
                else

                {
                    // A name that begins with MainForm_downloadFileName carries no analyzer name,
                    // so the third line of AnalyzerInfo.txt in the config folder names the
                    // analyzer file. This path needs at least three output ranges, while the other
                    // path needs only one.
                    try{
                        if (MainForm_theDataLog.outputRangeData == null || MainForm_theDataLog.outputRangeData.Length < 3)
                        {
                            if (MainForm_JALBEVIOFileUtil != null)
                            {
                                if (File.Exists(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_configDirectory + "\\AnalyzerInfo.txt"))
                                {
                                    string[] infoLines = File.ReadAllLines(MainForm_JALBEVIOFileUtil.getDesktopPath()
                                        + "\\" + MainForm_configDirectory + "\\AnalyzerInfo.txt");
                                    if (infoLines.Length > 2)
                                    {
                                        initializeJALBEVIOAnalyzer(infoLines[2]);
                                    }
                                }
                            }
                        }
                    }
                    catch 
                    { }

                    if (MainForm_theDataLog.outputRangeData == null || MainForm_theDataLog.outputRangeData.Length < 3)
                    {
                        MessageBox.Show("NO ANALYZER ENABLED. CAN NOT SELECT ANY OUTPUT RANGES.");
                        return;
                    }
                }
            }
            // The final check requires three output ranges on every path. Only a name containing
            // .dat is read, and the table form is placed 10 and 70 pixels from the main form's
            // corner.
            try
            {
                if (MainForm_theDataLog.outputRangeData == null || MainForm_theDataLog.outputRangeData.Length < 3)
                {
                   MessageBox.Show("NO ANALYZER ENABLED. CAN NOT SELECT DATALOG OUTPUT RANGES");
                   return;
                }
                if (dataFileName != "")
                {
                    if (dataFileName.IndexOf(".dat", 0) > 0)
                    {
                        MainForm_theDataLog.ClearAllForms();
                        MainForm_theDataLog.Filename = dataFileName;
                        MainForm_theDataLog.ReadFile(dataFileName);
                    }
                }
                MainForm_theDataLog.CurrentDataLogForm.setLocation(this.Location.X + 10, this.Location.Y + 70);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            // If the data log's debug file exists, its contents are copied into the debug text
            // box.
            if (File.Exists(MainForm_theDataLog.debugfilename))
            {
                dataLogDebug_textBox.Text = File.ReadAllText(MainForm_theDataLog.debugfilename);
            }

            // The range selection read at entry is restored before the table form is brought to
            // the front.
            outputRangeSelection_comboBox.SelectedIndex = rangeIndex;
            MainForm_theDataLog.CurrentDataLogForm.BringToFront();
        }

    }
}
