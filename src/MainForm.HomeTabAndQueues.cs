/*
 * Runs the analyzer tab of the main form and the serial command queues behind it. Hour-counter
 * properties mirror values into read-only text boxes, and clicking one of those boxes queues a
 * read request for the current analyzer ID. The tab is custom painted with column bands, frames
 * and a span-factor bar. A clock timer updates the time display, shows a first-run notice, and
 * rescans the serial ports with auto-connect while no port is open. Fixed-size ring buffers hold
 * received lines and outgoing commands, and commands entered by the user are sent ahead of polling
 * commands.
 */
namespace Interface_III {
	using System;
	using System.IO;
	using System.IO.Ports;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Diagnostics;
	using System.Management;
	using System.Windows.Forms.DataVisualization.Charting;			// The ChartForm is using the added References to charting namespaces.
	using Microsoft.Win32;
	
	public partial class MainForm : System.Windows.Forms.Form {

        /// <summary>
        /// A negative value is ignored, so neither the text box nor the stored value changes.
        /// Otherwise the box shows the value with an " Hrs" suffix, for example 12 becomes "12
        /// Hrs".
        /// </summary>
        public int HoursBelow {
            get {
                return _hoursBelow;
            }
            set {
                if (value < 0 ) return;
                hoursBelowTemp_textBox.Text = value + " Hrs";
                _hoursBelow = value; 
            }
        }
        /// <summary>
        /// Queues the read request as the analyzer ID, then "R", then the command code, on the
        /// polling output queue. With no analyzer object loaded, the click does nothing.
        /// </summary>
        void hoursBelowTemp_textBox_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_HoursBelow32F);
        }
        /// <summary>
        /// Same guard as the current-value properties: negative values leave both the field and its
        /// text box unchanged.
        /// </summary>
        public int PreviousHoursBelow
        {
            get
            {
                return _previousHoursBelow;
            }
            set
            {
                if (value < 0) return;
                previousHoursBelowTemp_textBox.Text = value + " Hrs";
                _previousHoursBelow = value; 
            }
        }
        public int HoursTurnedOff {
            get {
                return _hoursTurnedOff;
            }
            set {
                if (value < 0 ) return;
                hoursTurnedOff_textBox.Text = value + " Hrs";
                _hoursTurnedOff = value; 
            }
        }
        /// <summary>
        /// Same request pattern as the hours-below box, using the powered-down command code.
        /// </summary>
        void hoursTurnedOff_textBox_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_HoursPoweredDown);
        }
        public int PreviousHoursTurnedOff
        {
            get
            {
                return _previousHoursTurnedOff;
            }
            set
            {
                if (value < 0) return;
                previousHoursTurnedOff_textBox.Text = value + " Hrs";
                _previousHoursTurnedOff = value;
            }
        }
        public int TotalHoursOperation {
            get {
                return _totalHoursOperation;
            }
            set {
                if (value < 0 ) return;
                totalHoursOperation_textBox.Text = value + " Hrs";
                _totalHoursOperation = value; 
            }
        }
        /// <summary>
        /// Same request pattern, using the hours-of-operation command code.
        /// </summary>
        void TotalHoursOperation_textBox_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_HoursOfOperation);
        }
            
        public int PreviousTotalHoursOperation
        {
            get
            {
                return _previousTotalHoursOperation;
            }
            set
            {
                if (value < 0) return;
                previousTotalHoursOperation_textBox.Text = value + " Hrs";
                _previousTotalHoursOperation = value;
            }
        }

        /// <summary>
        /// Unlike the other counters, the box shows the bare number with no " Hrs" suffix.
        /// </summary>
        public int PPMHours {
            get {
                return _PPMHours;
            }
            set {
                if (value < 0 ) return;
                PPMHours_textBox.Text = value.ToString();
                _PPMHours = value; 
            }
        }
        /// <summary>
        /// Same request pattern, using the PPM hours command code.
        /// </summary>
        void PPMHours_textBox_Click(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_HoursofOperation100KPPM);
        }
        public int PreviousPPMHours {
            get {
                return _previousPPMHours;
            }
            set {
                if (value < 0 ) return;
                previousPPMHours_textBox.Text = value.ToString();
                _previousPPMHours = value; 
            }
        }

        /// <summary>
        /// These last-value counters keep the same non-negative rule but update no control, so they
        /// only keep a value for other code to read.
        /// </summary>
        public int LastHoursAbove {
            get { return _lasthoursAbove; }
            set { if (value < 0 ) return; _lasthoursAbove = value; }
        }
        public int LastHoursBelow {
            get { return _lasthoursBelow; }
            set { if (value < 0 ) return; _lasthoursBelow = value; }
        }
        public int LastHoursTurnedOff {
            get { return _lasthoursTurnedOff; }
            set { if (value < 0 ) return; _lasthoursTurnedOff = value; }
        }
        public int LastTotalHoursOperation {
            get { return _lasttotalHoursOperation; }
            set { if (value < 0 ) return; _lasttotalHoursOperation = value; }
        }
        public int LastPPMHours {
            get { return _lastPPMHours; }
            set { if (value < 0 ) return; _lastPPMHours = value; }
        }

        /// <summary>
        /// The early return when no analyzer is loaded also leaves the pickers and label in their
        /// current enabled state.
        /// </summary>
        void analyzerTime_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null) return;
            if (analyzerTime_radioButton.Checked)
            {
                analyzerDate_dateTimePicker.Enabled = true;
                analyzerTime_dateTimePicker.Enabled = true;
                analyzerTime_label.Enabled = true;
            
                // The seven time-log reads are queued from P6 down to P0. The output queue is
                // first in, first out, so they are sent in that order.
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6);
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5);
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4);
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP3);
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2);
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1);
                writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0);
                // The refresh calls run in the reverse order of the queued requests, P0 up to P6.
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP3);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6);
            }
            else
            {
                // Unchecking only disables the pickers and label and sends nothing to the
                // analyzer.
                analyzerDate_dateTimePicker.Enabled = false;
                analyzerTime_dateTimePicker.Enabled = false;
                analyzerTime_label.Enabled = false;
            }
        }

        /// <summary>
        /// Process.Start with a URL hands it to the shell's default handler. Any failure there,
        /// such as no registered browser, is caught and shown as a message box.
        /// </summary>
        void fentevex2_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string address = "http://www.analyzer-vendor.example";
            try
            {
                System.Diagnostics.Process.Start(address); 
            }
            catch
            {
                MessageBox.Show("Error: Can not Open your Browser");
            }
        }

        /// <summary>
        /// A mailto URL opens the default mail client with the subject and body taken from the
        /// query string. Failures are reported the same way as for the web link.
        /// </summary>
        void fentevexEmail_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string address = "mailto:sales@analyzer-vendor.example?Subject=InterfaceIII Request&Body=InterfaceIII Request";
            try
            {
                System.Diagnostics.Process.Start(address);
            }
            catch
            {
                MessageBox.Show("Error: Can not Open your Email Client");
            }
        }

        void analyzer_tabPage_Paint(object sender, PaintEventArgs e)
        {
            paint_analyzer(e.Graphics);
        }
        
        /// <summary>
        /// Draws the tab background: shaded column bands, column divider lines, a grey header band,
        /// frames around control groups, and the span-factor bars. Every position that must follow
        /// the content subtracts the tab page's current scroll offsets.
        /// </summary>
        private void paint_analyzer(Graphics g) 
        {
            Brush backBrush = new System.Drawing.SolidBrush(Color.FromArgb(140, 140, 140));
            Brush SolidBlackBrush = new System.Drawing.SolidBrush(Color.FromArgb(0,0,0));
            Pen SystemInfoCompanyPen = new Pen(Color.Black);
            Pen progressBarFrameLinesPen = new Pen(Color.Black);
            Pen SetupDataLinesPen = new Pen(Color.Black);
            Pen SensorDataLinesPen = new Pen(Color.Black);
            Brush backgroundBrush1 = new System.Drawing.SolidBrush(Color.FromArgb(67, 149, 209));
            Brush backgroundBrush2 = new System.Drawing.SolidBrush(Color.FromArgb(67, 149, 209));

            // These fills read the column boundary fields before they are recomputed below, so
            // each paint uses the boundaries stored by the previous paint. The very first paint
            // uses the fields' starting values.
            g.FillRectangle(backgroundBrush1, new Rectangle(analyzer_column1size, 0, analyzer_column2size - analyzer_column1size, 2000));
            g.FillRectangle(backgroundBrush2, new Rectangle(analyzer_column3size, 0, analyzer_column3size, 2000));
            // The header band is as tall as the info title label minus the vertical scroll. As the
            // page scrolls down, the band shrinks with the label.
            g.FillRectangle(backBrush, new Rectangle(new Point(0, 0), new Size(2000, analyzerInfoTitle_label.Height 
                - analyzer_tabPage.VerticalScroll.Value)));

            // Each column boundary sits just right of its title label. The first has a 1-pixel gap
            // and the others a 10-pixel gap, and each is stored for the next paint's fills.
            analyzer_column1size = analyzerInfoTitle_label.Width + analyzerInfoTitle_label.Location.X + 1;
            g.DrawLine(progressBarFrameLinesPen, new Point(analyzer_column1size, 0), new Point(analyzer_column1size, 2000));

            analyzer_column2size = analyzerSetupTitle_label.Width + analyzerSetupTitle_label.Location.X + 10;
            g.DrawLine(progressBarFrameLinesPen, new Point(analyzer_column2size, 0), new Point(analyzer_column2size, 2000));
            
            analyzer_column3size = sensorCalibrationTitle_label.Width + sensorCalibrationTitle_label.Location.X + 10;
            g.DrawLine(progressBarFrameLinesPen, new Point(analyzer_column3size, 0), new Point(analyzer_column3size, 2000));
            // The same scroll-adjusted height is used, so this separator line stays under the
            // header band.
            int pos = analyzerInfoTitle_label.Height - analyzer_tabPage.VerticalScroll.Value;
            g.DrawLine(SystemInfoCompanyPen, new Point(0, pos), new Point(2000, pos));

            //-- SETUP FRAME --
            int frameWidth = analyzerSetupTitle_label.Width;
            // The general setup frame starts below setup_col2_label and ends one title height
            // above the alarm setup title.
            int frameHeight = alarmSetup_title_label.Location.Y - setup_col2_label.Location.Y - alarmSetup_title_label.Height;
            int frameX = setup_col2_label.Location.X;
            int frameY = setup_col2_label.Location.Y + setup_col2_label.Height;
            g.DrawRectangle(SetupDataLinesPen, new Rectangle(new Point(frameX, frameY), new Size(frameWidth, frameHeight))); //GENERAL

            //-- SETUP FRAME --
            frameWidth = analyzerSetupTitle_label.Width; 
            // The alarm configuration frame starts under controlsBothAlarms_label and extends 5
            // pixels below the solenoid pulse-time control.
            frameHeight = SolenoidValvePulseTime_numericUpDown.Location.Y + SolenoidValvePulseTime_numericUpDown.Height + 5
                    - (controlsBothAlarms_label.Location.Y + controlsBothAlarms_label.Height);
            frameX = controlsBothAlarms_label.Location.X;
            frameY = controlsBothAlarms_label.Location.Y + controlsBothAlarms_label.Height;
            g.DrawRectangle(SetupDataLinesPen, new Rectangle(new Point(frameX, frameY), new Size(frameWidth, frameHeight))); //ALARM CONFIG

            // -- FRAME FOR ALARM1 ---
            frameWidth = analyzerSetupTitle_label.Width; 
            // The Alarm 1 frame starts 2 pixels under the alarm setup title and ends at the bottom
            // of the Alarm 1 status box.
            frameHeight = alarm1Status_textBox.Location.Y + alarm1Status_textBox.Height - alarmSetup_title_label.Location.Y - alarmSetup_title_label.Height;
            frameX = alarmSetup_title_label.Location.X;
            frameY = alarmSetup_title_label.Location.Y + alarmSetup_title_label.Height + 2;
            g.DrawRectangle(SetupDataLinesPen, new Rectangle(new Point(frameX, frameY), new Size(frameWidth, frameHeight))); //ALARM CONFIG

            //draw the vertical line between Alarm 1 & Alarm 2 column in Alarm Setup
            frameX = alarm1SetPoint_numericUpDown.Location.X + alarm1SetPoint_numericUpDown.Width + 5
                - analyzer_tabPage.HorizontalScroll.Value;
            // The divider reuses the Alarm 1 frame's top and height, so it spans the same rows as
            // that frame.
            g.DrawLine(SetupDataLinesPen, new Point(frameX, frameY), new Point(frameX, frameY + frameHeight));

            // -- FRAME FOR SENSITIVITY CALIBRATION
            frameWidth = sensorCalibrationTitle_label.Width;
            // The sensor frame reaches down to the bottom of the previous-hours-turned-off box, so
            // it encloses the hour counters as well.
            frameHeight = previousHoursTurnedOff_textBox.Location.Y + previousHoursTurnedOff_textBox.Height - SensorStatus_label.Location.Y - SensorStatus_label.Height;
            frameX = SensorStatus_label.Location.X;
            frameY = SensorStatus_label.Location.Y + SensorStatus_label.Height + 2;
            g.DrawRectangle(SetupDataLinesPen, new Rectangle(new Point(frameX, frameY), new Size(frameWidth, frameHeight))); //Sensor Config.

            // -- Company Info Area -- 
            frameX = contactInfo_textBox.Location.X - 5;
            frameY = contactInfo_textBox.Location.Y - 5;
            frameHeight = fentevex2_linkLabel.Location.Y + fentevex2_linkLabel.Height - frameY + 5;
            frameWidth = fentevexEmail_linkLabel.Width + 10;
            frameWidth = contactInfo_textBox.Width + 10;
            // The black rectangle is 4 pixels larger on every side than the grey fill drawn next,
            // which leaves a 4-pixel black border around the contact area.
            g.FillRectangle(SolidBlackBrush, new Rectangle(new Point(frameX - 4, frameY - 4), new Size(frameWidth + 8, frameHeight + 8))); // Black backing for Company Name
            g.FillRectangle(backBrush, new Rectangle(new Point(frameX, frameY), new Size(frameWidth, frameHeight))); // Company Name

            frameX = analyzerName_label.Location.X - 2;
            frameY = analyzerName_label.Location.Y - 2;
            frameHeight = analyzerSN_ReadOnly_textBox.Location.Y + analyzerSN_ReadOnly_textBox.Height - frameY + 2;
            frameWidth = analyzerName_label.Width + 4;
            Brush progressBarBkgBrush = new System.Drawing.SolidBrush(Color.FromArgb(67, 149, 209));

            // This is a Read Only Description.
            spanFactor_ReadOnly_progressBar.Visible = false;
            // Draw green rectangle and yellow and red span factor progress bars          
            if (MainForm_JALBEVIOPort.Is232PortOpen)
            {
                // The span factor is scaled by 400 and truncated to an int. For example, 1.0 gives
                // 400 (green only), 1.5 gives 600 and 2.5 gives 1000.
                int percent = (int)((SpanFactor * 400));
                paintSpanFactor(g, spanFactor_ReadOnly_progressBar.Location.X, spanFactor_ReadOnly_progressBar.Location.Y
                    - analyzer_tabPage.VerticalScroll.Value, spanFactor_ReadOnly_progressBar.Height, spanFactor_ReadOnly_progressBar.Width, percent);

                spanFactor_progressBar.Visible = false;
                // The editable bar is hidden and painted over at its own position, adjusted for
                // both scroll offsets. Both bars use the same percent.
                paintSpanFactor(g, spanFactor_progressBar.Location.X - analyzer_tabPage.HorizontalScroll.Value, 
                    spanFactor_progressBar.Location.Y - analyzer_tabPage.VerticalScroll.Value, 
                    spanFactor_progressBar.Height, 
                    spanFactor_progressBar.Width, percent);
            } //if is232open
            g.ResetTransform();
        }

        void analyzer_tabPage_Scroll(object sender, ScrollEventArgs e)
        {
            analyzer_tabPage.Invalidate();
        }

        /// <summary>
        /// Draws a horizontal bar of the given length. Values up to 400 show plain green. From 401
        /// to 900 a yellow part is drawn over it, and above 900 a red part. In each case the width
        /// is length times (percent - 400) / 600.
        /// </summary>
        public void paintSpanFactor(Graphics g, int x, int y, int height, int length, int percent)
        {
            Brush yelloBackBrush = new System.Drawing.SolidBrush(Color.Yellow);
            Brush blueBackBrush = new System.Drawing.SolidBrush(Color.Blue);
            Brush redBackBrush = new System.Drawing.SolidBrush(Color.Red);
            Brush greenBackBrush = new System.Drawing.SolidBrush(Color.Green);

            // Draw green rectangle and yellow and red progress bar          
            g.DrawRectangle(new Pen(System.Drawing.Color.Gray), new Rectangle(new Point(x, y), new Size(length, height)));
            // Green fills the whole bar first, so any value with no colored overlay reads as in
            // range.
            g.FillRectangle(greenBackBrush, new Rectangle(new Point(x, y), new Size(length, height)));

            //draws yellow and red on top of the green
            //  the yellow and red try to draw above an upper bound
            if (percent > 400 && !(percent > 900))
            {
                // Example: with a 300-pixel bar and percent 600, the yellow width is 300 * 200 /
                // 600 = 100 pixels. At 900 it reaches 250 pixels.
                g.FillRectangle(yelloBackBrush, new Rectangle(new Point(x, y), new Size(length * (percent - 400) / 600, height)));
            }
            if (percent > 900)
            {
                if (percent > 1000)
                {
                    // Clamping to 1000 caps the red part at the full length (600 / 600) so it
                    // never draws past the bar.
                    percent = 1000;
                }
                // Example: with a 300-pixel bar and percent 950, the red width is 300 * 550 / 600
                // = 275 pixels. Any value of 1000 or more fills the whole bar red.
                g.FillRectangle(redBackBrush, new Rectangle(new Point(x, y), new Size(length * (percent - 400) / 600, height)));
            }

        }

        void clock_timer_Tick(object sender, EventArgs e)
        {
            // Tick Clock function called on an interval.  Sets the displayed time to the current time
            //  and rescans the ports when no analyzer is connected.
            string HourString = "";
            string  MinuteString = "";
            string SecondsString = "";

            try
            {
                // A marker file on the desktop records that the program has run before. When it is
                // missing, the file is created, the help manual button is clicked and a notice is
                // shown. Any file error is swallowed, so the tick continues.
                if (!File.Exists(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_firstTimeFile))
                {
                    File.Create(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_firstTimeFile).Close();
                    helpManual_button.PerformClick();
                    MessageBox.Show("!!!! FIRST TIME USER ALERT !!!\r\nPlease read the Command Center manual before using this program.\r\nIt has pertinent info on setup of the analyzer.");
                }
            }
            catch
            {
            }
            
            // Hours, minutes and seconds under 10 get a leading zero, so 9:05:03 shows as
            // "09:05:03".
            HourString = System.Convert.ToString(System.DateTime.Now.Hour);
            if (System.DateTime.Now.Hour < 10)
            {
                HourString = "0" + System.DateTime.Now.Hour;
            }

            MinuteString = System.Convert.ToString(System.DateTime.Now.Minute);
            if (System.DateTime.Now.Minute < 10)
            {
                MinuteString = "0" + System.DateTime.Now.Minute;
            }

            SecondsString = System.Convert.ToString(System.DateTime.Now.Second);
            if (System.DateTime.Now.Second < 10)
            {
                SecondsString = "0" + System.DateTime.Now.Second;
            }
            
            // The date part is month/day/year without padding, for example 3/7/2024. A second line
            // then shows the polling state in red or green.
            clock_label.Text = string.Format("{0}/{1}/{2}", System.DateTime.Today.Month, System.DateTime.Today.Day,System.DateTime.Today.Year) + " - " + string.Format("{0}:{1}:{2}", HourString, MinuteString, SecondsString);
            if (!polling_enabled_checkBox.Checked)
            {
                clock_label.Text += "\nPolling Disabled";
                clock_label.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                clock_label.Text += "\nPolling Enabled";
                clock_label.ForeColor = System.Drawing.Color.Green;
            }

            // Both pickers are set to the current time, truncated to whole seconds.
            computerTime_dateTimePicker.Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            computerDate_dateTimePicker.Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);

            // An open port stops rescanning and resets the wait counter, so a later disconnect
            // starts the wait from zero.
            if (MainForm_JALBEVIOPort.Is232PortOpen)
            {
                MainForm_pollPortsHoldCount = 0;
                MainForm_pollPorts = false;
            }
            else
            {
                //  we wait before a rescan so we don't hog the program resources from Windows.
                if (MainForm_pollPortsHoldCount < 30)
                {
                    MainForm_pollPortsHoldCount += 1;
                }
                else
                {
                    // Trace from a count of 0: the counter climbs to 30 over 30 ticks, and on tick
                    // 31 polling is switched on and a scan runs at once.
                    MainForm_pollPorts = true;
                }
            }
            
            if (MainForm_JALBEVIOPort != null)
            {
                // After a scan the counter returns to 0 while polling stays on. The next scan
                // therefore comes when the counter passes 20, which is every 21 ticks until a port
                // opens.
                if (!MainForm_JALBEVIOPort.Is232PortOpen && MainForm_pollPorts && MainForm_pollPortsHoldCount > 20)
                {
                    // only scan ports when we are searching for an analyzer

                    try
                    {
                        // Both port calls swallow exceptions, so a failed reset or enumeration
                        // does not stop the combo box update below.
                        MainForm_JALBEVIOPort.resetFailure();
                    }
                    catch
                    {
                    }

                    try
                    {
                        MainForm_JALBEVIOPort.getAllRS232Ports();
                    }
                    catch
                    {
                    }

                    // The first scan builds the port list unconditionally. Later scans rebuild it
                    // only when the count differs.
                    if (!MainForm_UpdateComportListInitialized) //  first time.
                    {
                        UpdateComportList(false);
                    }
                    else
                    {
                        // has an analyzer been found??  Power or Serial Cord plugged in recently? Regular heartbeat of the ports.
                        // REGULAR HEARTBEAT
                        if (MainForm_JALBEVIOPort.ComPortNames.Length != 0)
                        {
                            // the port count no longer matches the comportlist combobox, rebuild it.
                            if (MainForm_JALBEVIOPort.ComPortNames.Length + 1 != comportList_comboBox.Items.Count)
                            {
                                // The combo box is expected to hold one entry more than the number
                                // of ports found. With 3 ports and 4 items nothing happens; with 4
                                // ports and 4 items the list is rebuilt. The selection is cleared
                                // before rebuilding.
                                MainForm_comPortCount = MainForm_JALBEVIOPort.ComPortNames.Length;
                                comportList_comboBox.SelectedIndex = -1;
                                UpdateComportList(false);
                            }
                        }
                        else
                        {
                            // With no ports found, the combo box should hold only its single extra
                            // entry, and it is rebuilt if it holds any other number.
                            if (MainForm_JALBEVIOPort.ComPortNames.Length == 0)
                            {
                                MainForm_comPortCount = MainForm_JALBEVIOPort.ComPortNames.Length;
                                if (comportList_comboBox.Items.Count != 1)
                                {
                                    UpdateComportList(false);
                                }
                            }
                        }
                    }
                    
                    // Auto Connect
                    if (MainForm_NewAddPortIsAvailable)
                    {
                        // Stopping and restarting the clock timer around the hand-off restarts its
                        // interval, so the next tick comes a full interval after auto-connect
                        // begins. The blank baud rate and the newly added port name are left for
                        // the auto-connect timer.
                        clock_timer.Stop();
                        MainForm_NewAddPortIsAvailable = false;
                        MainForm_autocomport = MainForm_NewAddedPortName;
                        MainForm_autobaud = "";
                        MainForm_autoconnect = true;
                        autoconnect_timer.Start();
                        clock_timer.Start();
                    }
                    // Resetting here starts the 21-tick gap before the next scan.
                    MainForm_pollPortsHoldCount = 0;
                }
            }//if allowed to.


        }

        /// <summary>
        /// The picture box Tag holds the help topic key, and a box with no Tag does nothing. One
        /// help window is reused until it is disposed. It is built with the first clicked picture
        /// box and is not rebuilt for later ones.
        /// </summary>
        private void pictureBox_Help_Click(object sender, System.EventArgs e) {
            PictureBox tempPicBox = ((PictureBox)(sender));
            if (tempPicBox.Tag != null) {
                if (MainForm_ahelpBoxForm == null) {
                    MainForm_ahelpBoxForm = new helpBox(this, tempPicBox);
                }
                else {
                    if (MainForm_ahelpBoxForm.IsDisposed) {
                        MainForm_ahelpBoxForm = new helpBox(this, tempPicBox);
                    }
                }

                // The help text file is expected under JALBEVIO\Help on the desktop, and the topic
                // for the Tag key is looked up there each time.
                MainForm_ahelpBoxForm.HelpFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\JALBEVIO\\Help\\HelpFile.txt";
                MainForm_ahelpBoxForm.writeHelp(MainForm_ahelpBoxForm.GetHelp(tempPicBox.Tag.ToString()));
                MainForm_ahelpBoxForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                MainForm_ahelpBoxForm.Show();
                MainForm_ahelpBoxForm.BringToFront();

            }
        }

        /// <summary>
        /// Reuses one error window, creating a new one only when none exists or the last one was
        /// closed and disposed.
        /// </summary>
        public void showError(String ErrorText) {
            if (theErrorWindow == null) {
                theErrorWindow = new ErrorWindow();
            }
            else {
                if (theErrorWindow.IsDisposed) {
                    theErrorWindow = new ErrorWindow();
                }
            }

            theErrorWindow.WriteErrorText(ErrorText);
            theErrorWindow.WindowState = System.Windows.Forms.FormWindowState.Normal;

            // Location is set both before and after Show, which keeps the window at the main
            // form's top-left corner even if its start-position rule moves it on first display.
            theErrorWindow.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
            theErrorWindow.Show();
            theErrorWindow.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
            // The beep sounds on every error, including when the window was already open.
            Console.Beep();
            theErrorWindow.BringToFront();
        }

        /// <summary>
        /// These enter and leave handlers are shared by many controls. The focused control turns
        /// white and goes back to the unselected color on leave. The cast assumes each handler is
        /// wired only to its own control type.
        /// </summary>
        private void comboBox_Leave(object sender, EventArgs e)
        {
            ComboBox tempComboBox = ((ComboBox)(sender));
            tempComboBox.BackColor = MainForm_unSelectedBox_Color;
        }

        private void comboBox_Enter(object sender, EventArgs e)
        {
            ComboBox tempComboBox = ((ComboBox)(sender));
            tempComboBox.BackColor = System.Drawing.Color.White;
        }

        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            NumericUpDown tempNumericUpDown = ((NumericUpDown)(sender));
            tempNumericUpDown.BackColor = MainForm_unSelectedBox_Color;
        }

        private void numericUpDown_Enter(object sender, EventArgs e)
        {
            NumericUpDown tempNumericUpDown = ((NumericUpDown)(sender));
            tempNumericUpDown.BackColor = System.Drawing.Color.White;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            TextBox tempTextBox = ((TextBox)(sender));
            tempTextBox.BackColor = MainForm_unSelectedBox_Color;
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox tempTextBox = ((TextBox)(sender));
            tempTextBox.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Splits incoming serial text into entries in the received ring buffer. Characters are
        /// appended to the slot at the write index. A CR or LF closes that slot only if it holds
        /// more than 2 characters or is exactly "?". Otherwise the following characters keep
        /// appending to the same slot.
        /// </summary>
        public void writeCommand(string responseString)
        {
            int index;
            for (index = 0; index < responseString.Length; index++)
            {
                if (responseString.Substring(index, 1) == "\n" || responseString.Substring(index, 1) == "\r")
                {
                    // Example: "OK\r" leaves "OK" open because it has only 2 characters, so a
                    // following "AB\r" makes one entry "OKAB". Repeated CR/LF pairs on an already
                    // closed slot create no empty entries.
                    if (MainForm_ReceivedCommand[MainForm_ReceivedCommandWriteIndex].Length > 2)
                    {
                        incrReceivedCommandWriteIndex();
                    }
                    if (MainForm_ReceivedCommand[MainForm_ReceivedCommandWriteIndex].Length == 1)
                    {
                        // A lone "?" is the one short reply that is closed as its own entry.
                        if (MainForm_ReceivedCommand[MainForm_ReceivedCommandWriteIndex] == "?")
                        {
                            incrReceivedCommandWriteIndex();
                        }
                    }
                }
                else
                {
                    // NUL characters are stripped from the whole remaining string, which shortens
                    // it while the loop is still indexing it. Substring(index, 1) below then reads
                    // the character that has moved into this position, if any is left.
                    responseString = responseString.Replace("\0", "");
                    if (index < responseString.Length)
                    {
                        MainForm_ReceivedCommand[MainForm_ReceivedCommandWriteIndex] += responseString.Substring(index, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the oldest completed entry and advances the read index. It returns an empty
        /// string when the read index has caught up with the write index. The slot at the write
        /// index is still being filled and is never returned.
        /// </summary>
        public string readCommand()
        {
            string stringReadCommand = "";

            if (MainForm_ReceivedCommandReadIndex != MainForm_ReceivedCommandWriteIndex)
            {
                stringReadCommand = MainForm_ReceivedCommand[MainForm_ReceivedCommandReadIndex];
                incrReceivedCommandReadIndex();
            }

            return stringReadCommand;
        }

        /// <summary>
        /// Wraps from the last slot back to 0.
        /// </summary>
        public void incrReceivedCommandReadIndex()
        {
            if (MainForm_ReceivedCommandReadIndex < (MainForm_ReceivedCommand.Length - 1))
                MainForm_ReceivedCommandReadIndex = MainForm_ReceivedCommandReadIndex + 1;
            else
                MainForm_ReceivedCommandReadIndex = 0;
        }

        /// <summary>
        /// Advances the write slot with wraparound and clears it for new text. If the write index
        /// lands on the read index, the read index is pushed forward too, so the oldest unread
        /// entry is dropped. As a result, at most Length - 1 completed entries are held.
        /// </summary>
        public void incrReceivedCommandWriteIndex()
        {
            if (MainForm_ReceivedCommandWriteIndex < (MainForm_ReceivedCommand.Length - 1))
                MainForm_ReceivedCommandWriteIndex++;
            else
                MainForm_ReceivedCommandWriteIndex = 0;
            MainForm_ReceivedCommand[MainForm_ReceivedCommandWriteIndex] = "";

            // Example with 4 slots: read 0 and write 3 moves write to 0. Read then moves to 1, and
            // slot 0, which was just cleared, is skipped.
            if (MainForm_ReceivedCommandReadIndex == MainForm_ReceivedCommandWriteIndex)
                incrReceivedCommandReadIndex();
        }

        /// <summary>
        /// Empties every slot and puts both indexes at 0, which discards any unread entries and any
        /// partial line.
        /// </summary>
        public void ClearReceivedCommand()
        {
            int i = 0;

            while (i < MainForm_ReceivedCommand.Length)
            {
                MainForm_ReceivedCommand[i] = "";
                i++;
            }

            MainForm_ReceivedCommandWriteIndex = 0;
            MainForm_ReceivedCommandReadIndex = 0;
        }

        /// <summary>
        /// True when at least one completed entry is waiting for readCommand.
        /// </summary>
        public bool ReadCommandReady()
        {
            return (MainForm_ReceivedCommandReadIndex != MainForm_ReceivedCommandWriteIndex);
        }

        /// <summary>
        /// Appends one command to the polling output queue. Characters go into the current slot
        /// until the first line break that follows some content. That break closes the slot, and
        /// the rest of the string is discarded.
        /// </summary>
        public void writeOutputQueue(string responseString)
        {
            int index;
            for (index = 0; index < responseString.Length; index++)
            {
                if (responseString.Substring(index, 1) == "\n" || responseString.Substring(index, 1) == "\r")
                {
                    if (MainForm_OutputQueue[MainForm_OutputQueueWriteIndex].Length > 0)
                    {
                        incrOutputQueueWriteIndex();
                        // The break leaves index below the string length, so the check after the
                        // loop does not close a second slot.
                        break;
                    }
                }
                else
                {
                    MainForm_OutputQueue[MainForm_OutputQueueWriteIndex] += responseString.Substring(index, 1);
                }
            }
            // A non-empty string with no closing break is closed here. For example, "R12" is
            // queued as one entry, while "R12\rR13" queues only "R12".
            if (responseString.Length > 0)
                if (index == responseString.Length)
                    incrOutputQueueWriteIndex();
        }

        /// <summary>
        /// Same splitting rules as writeOutputQueue, but into the user queue that readOutputQueue
        /// serves first.
        /// </summary>
        public void writeOutputQueueUSER(string responseString)
        {
            int index;
            for (index = 0; index < responseString.Length; index++)
            {
                if (responseString.Substring(index, 1) == "\n" || responseString.Substring(index, 1) == "\r")
                {
                    if (MainForm_OutputQueueUSER[MainForm_OutputQueueUSERWriteIndex].Length > 0)
                    {
                        incrOutputQueueUSERWriteIndex();
                        // Only a command ended by a line break sets the temporary stop-polling
                        // flag. A string with no break is still queued after the loop but leaves
                        // the flag alone.
                        MainForm_TemporaryStopPolling = true;
                        break;
                    }
                }
                else
                {
                    MainForm_OutputQueueUSER[MainForm_OutputQueueUSERWriteIndex] += responseString.Substring(index, 1);
                }
            }
            if (responseString.Length > 0)
                if (index == responseString.Length)
                    incrOutputQueueUSERWriteIndex();
        }

        public void incrOutputQueueUSERReadIndex()
        {
            if (MainForm_OutputQueueUSERReadIndex < (MainForm_OutputQueueUSER.Length - 1))
                MainForm_OutputQueueUSERReadIndex = MainForm_OutputQueueUSERReadIndex + 1;
            else
                MainForm_OutputQueueUSERReadIndex = 0;
        }

        /// <summary>
        /// Same wraparound, clear and overrun rule as the received buffer: catching the read index
        /// drops the oldest unsent user command.
        /// </summary>
        public void incrOutputQueueUSERWriteIndex()
        {
            if (MainForm_OutputQueueUSERWriteIndex < (MainForm_OutputQueueUSER.Length - 1))
                MainForm_OutputQueueUSERWriteIndex++;
            else
                MainForm_OutputQueueUSERWriteIndex = 0;
            MainForm_OutputQueueUSER[MainForm_OutputQueueUSERWriteIndex] = "";

            if (MainForm_OutputQueueUSERReadIndex == MainForm_OutputQueueUSERWriteIndex)
                incrOutputQueueUSERReadIndex();
        }

        /// <summary>
        /// User commands are always taken before polling commands. The polling queue is read only
        /// when the user queue is empty. An empty string means both are empty.
        /// </summary>
        public string readOutputQueue()
        {
            string stringReadCommand = "";
            if (MainForm_OutputQueueUSERReadIndex != MainForm_OutputQueueUSERWriteIndex)
            {
                stringReadCommand = MainForm_OutputQueueUSER[MainForm_OutputQueueUSERReadIndex];
                incrOutputQueueUSERReadIndex();
            }
            else if (MainForm_OutputQueueReadIndex != MainForm_OutputQueueWriteIndex)
            {
                stringReadCommand = MainForm_OutputQueue[MainForm_OutputQueueReadIndex];
                incrOutputQueueReadIndex();
            }

            return stringReadCommand;
        }

        /// <summary>
        /// True if either queue has a completed entry. The non-short-circuit operator evaluates
        /// both comparisons, which gives the same result as ||.
        /// </summary>
        public bool readOutputQueueReady()
        {
            return ((MainForm_OutputQueueReadIndex != MainForm_OutputQueueWriteIndex) |
                        (MainForm_OutputQueueUSERReadIndex != MainForm_OutputQueueUSERWriteIndex));
        }
        
        public void incrOutputQueueReadIndex()
        {
            if (MainForm_OutputQueueReadIndex < (MainForm_OutputQueue.Length - 1))
                MainForm_OutputQueueReadIndex = MainForm_OutputQueueReadIndex + 1;
            else
                MainForm_OutputQueueReadIndex = 0;
        }

        /// <summary>
        /// Same overrun rule as the user queue: a full polling queue loses its oldest unsent
        /// command.
        /// </summary>
        public void incrOutputQueueWriteIndex()
        {
            if (MainForm_OutputQueueWriteIndex < (MainForm_OutputQueue.Length - 1))
                MainForm_OutputQueueWriteIndex++;
            else
                MainForm_OutputQueueWriteIndex = 0;
            MainForm_OutputQueue[MainForm_OutputQueueWriteIndex] = "";

            if (MainForm_OutputQueueReadIndex == MainForm_OutputQueueWriteIndex)
                incrOutputQueueReadIndex();
        }

        /// <summary>
        /// Resets both output queues, so pending user and polling commands are all discarded.
        /// </summary>
        public void ClearOutputQueue()
        {
            int i = 0;

            while (i < MainForm_OutputQueue.Length)
            {
                MainForm_OutputQueue[i] = "";
                i++;
            }

            MainForm_OutputQueueWriteIndex = 0;
            MainForm_OutputQueueReadIndex = 0;

            i = 0;
            while (i < MainForm_OutputQueueUSER.Length)
            {
                MainForm_OutputQueueUSER[i] = "";
                i++;
            }
            MainForm_OutputQueueUSERWriteIndex = 0;
            MainForm_OutputQueueUSERReadIndex = 0;
        }

        /// <summary>
        /// Every assignment, including one that sets the same value again, restarts the VT100
        /// timeout count at zero.
        /// </summary>
        public bool InitiatedVT100
        {
            get
            {
                return MainForm_initiatedVT100;
            }
            set
            {
                MainForm_initiatedVT100 = value;
                MainForm_InitiatedVT100TimeOutCount = 0;
            }
        }

        /// <summary>
        /// Shows the terminal as closed, passing "NO COM" in place of a port name while keeping the
        /// current baud rate.
        /// </summary>
        public void closeVT100Terminal()
        {
            VT100_openCom_button.Text = "OPEN COM";
            setVT100_CommInfo("NO COM", MainForm_baudrate);
        }

        /// <summary>
        /// Shows the terminal as open on the port in use at the current baud rate. The button text
        /// switches so the next press offers closing.
        /// </summary>
        public void openVT100Terminal()
        {
            VT100_openCom_button.Text = "CLOSE COM";
            setVT100_CommInfo(MainForm_comPortUsed, MainForm_baudrate);
        }

        private void VT100_textBox_KeyUp(object sender, KeyEventArgs e)
        {
        	
        }
	}
}
