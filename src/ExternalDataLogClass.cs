/*
 * Records readings from the main form to a CSV file at a set number of minutes, with an optional
 * start and end time or no time limit, and shows progress while it records. Checking the Enable
 * box locks the inputs, sizes the progress bar and starts a 500 ms timer. Each tick first creates
 * the file with a header and one row, then appends rows as intervals pass. Unchecking the box
 * stops everything, including when the end time or an error unchecks it from code. FileUtilities
 * supplies the desktop path and an appending debug log.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.IO;

namespace Interface_III
{
    public partial class ExternalDataLogClass:Form
    {
        /// <summary>
        /// Time of the last row written, cut to whole seconds; ticks measure the interval from
        /// here.
        /// </summary>
        private DateTime lastdatetime;
        private MainForm theMainForm;
        public bool DataLogRunning=false;
        /// <summary>
        /// False until the first tick that creates the file; cleared on disable, so the next enable
        /// writes a fresh file and header.
        /// </summary>
        public bool DataLogStarted = false;
        public string ExternalDataLogDirectory = "";
        private DateTimePicker starttime_dateTimePicker;
        private Label starttime_label;
        private CheckBox EnableDatalog_checkBox;
        private TextBox ExternalDataLogFile_textBox;
        private System.Windows.Forms.FolderBrowserDialog externalDataLog_folderBrowserDialog;
        private Label ExternalDataDirectory_label;
        private System.Windows.Forms.Timer ExternalDatalog_timer;
        private DateTimePicker endtime_dateTimePicker;
        private Label EndTime_label;
        private NumericUpDown IntervalSet_numericUpDown;
        private Label IntervalSet_label;
        private Label label1;
        /// <summary>
        /// Counts rows written after the first one and drives the progress bar; reset to 0 on
        /// enable and when it passes the bar's Maximum.
        /// </summary>
        private uint intervalcount = 0;
        private uint interval = 1;
        private ProgressBar recordingData_progressBar;
        private Label recordingData_label;
        /// <summary>
        /// Set when logging starts; WriteExternalDataLog appends to this name, so it must be set
        /// before any row is written.
        /// </summary>
        private string FileName = "";
        private bool changetime = false;
        private CheckBox NoTimeLimit_checkBox;
        private Label ExtraVariables_label;
        private DataGridView extraVariable_dataGridView;
        private DataGridViewTextBoxColumn VariableLetter;
        /// <summary>
        /// Whole minutes between rows; the numeric box limits it to 1 to 120.
        /// </summary>
        public uint Interval { get { return interval; } set { interval = value; } }


        public ExternalDataLogClass(MainForm aMainForm)
        {
            InitializeComponent();
            UpDowns.ShowTextOnMono(this);

            FileUtilities aFileUtilities = new FileUtilities();
            theMainForm = aMainForm;

            ExternalDataLogFile_textBox.Text = aFileUtilities.getDesktopPath();
            this.ExternalDataLogDirectory = aFileUtilities.getDesktopPath();

            // The timer is left stopped; only checking the Enable box starts it.
            ExternalDatalog_timer.Enabled = true;
            ExternalDatalog_timer.Stop();
        }

        private void ExternalDataLogFile_textBox_Click(object sender, EventArgs e)
        {
            // The box is disabled while logging, so the folder cannot change under an open log.
            // Cancelling the dialog keeps the old path.
            if(ExternalDataLogFile_textBox.Enabled==true){
            FileUtilities aFileUtilities = new FileUtilities();
            externalDataLog_folderBrowserDialog.SelectedPath = aFileUtilities.getDesktopPath();

            if (this.externalDataLog_folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.ExternalDataLogFile_textBox.Text = this.externalDataLog_folderBrowserDialog.SelectedPath;
                this.ExternalDataLogDirectory = this.externalDataLog_folderBrowserDialog.SelectedPath;
            }
            }
        }       
        
        private void ExternalDatalog_timer_Tick(object sender, EventArgs e)
        {
           // An empty path stops the timer without unchecking the Enable box, so the inputs stay
           // locked.
           if(this.ExternalDataLogFile_textBox.Text == "")
           {
               this.DataLogRunning = false;               
               this.ExternalDatalog_timer.Stop();
           }
           else
           {
               try
               {
                   if (DataLogStarted == false)
                   {

                       // Now, with milliseconds dropped, so later interval sums work in whole
                       // seconds.
                       DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                              DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                       // The picker value is a full DateTime, so its date part takes part in this
                       // check as well as the time.
                       if (starttime_dateTimePicker.Value.CompareTo(now) <= 0 || this.NoTimeLimit_checkBox.Checked == true)
                       {
                           DataLogStarted = true;
                           String analyzerName = theMainForm.AnalyzerName;
                           // The name parts are not zero-padded: analyzer name, month, day, year,
                           // then hour and minute, so 9:05 ends in "9_5.csv". A restart in the
                           // same minute gives the same name.
                           FileName = "ExternalDataLog__" + analyzerName + "__" + DateTime.Now.Month + "_" + DateTime.Now.Day;

                           FileName = FileName + "_" + DateTime.Now.Year;

                           FileName = FileName + "___" + DateTime.Now.Hour + "_" + DateTime.Now.Minute;

                           FileName = FileName + ".csv";

                           String filecontent;
                           filecontent = "DATE,TIME,READING,VOLTAGE1,VOLTAGE2,CELLBLOCK,AMBIENT";

                           // Each non-blank cell in the grid's first column adds an upper-cased
                           // header column. Cells holding only spaces are skipped, and
                           // WriteExternalDataLog applies the same test, so header and data
                           // columns line up.
                           for (int row = 0; row < this.extraVariable_dataGridView.RowCount; row++)
                           {
                               if (this.extraVariable_dataGridView.Rows[row].Cells[0].Value != null)
                               {
                                   if (this.extraVariable_dataGridView.Rows[row].Cells[0].Value.ToString().Replace(" ", "") != "")
                                   {
                                       filecontent = filecontent + "," +
                                           this.extraVariable_dataGridView.Rows[row].Cells[0].Value.ToString().ToUpper();
                                   }
                               }
                           }
                           filecontent = filecontent + "\r\n";

                           // WriteAllText replaces any file with this name, so the header is
                           // always the first line.
                           System.IO.File.WriteAllText(ExternalDataLogDirectory + "\\" + FileName, filecontent);

                           // The first row is written at once, and the interval is counted from
                           // this moment.
                           this.WriteExternalDataLog();
                           lastdatetime = now;
                       }
                   }
                   else
                   {
                       DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                                   DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                       // With Interval 5 and the last row at 10:00:00, a tick at 10:04:59 waits
                       // and one at 10:05:00 writes.
                       if ((now.Subtract(lastdatetime)).TotalMinutes >= Interval)
                       {
                           intervalcount++;
                           // When the count passes Maximum it restarts at 0 and the bar keeps its
                           // last value, since Value may not exceed Maximum.
                           if (intervalcount > this.recordingData_progressBar.Maximum)
                           {
                               intervalcount = 0;
                           }
                           else
                           {
                               this.recordingData_progressBar.Value = (int)intervalcount;
                           }
                           this.WriteExternalDataLog();
                           // The clock is read again after the write, so the next interval starts
                           // when this row ends.
                           lastdatetime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                              DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                       }
                       else
                       {
                           // The end check runs only on ticks that write no row. Both hour and
                           // minute must match the end picker. With 500 ms ticks, the first such
                           // tick in the end minute writes a final row.
                           int timelimit = 0;
                           if (DateTime.Now.Hour == this.endtime_dateTimePicker.Value.Hour)
                           {
                               timelimit++;
                           }
                           if (DateTime.Now.Minute == this.endtime_dateTimePicker.Value.Minute)
                           {
                               timelimit++;
                           }
                           if (timelimit == 2)
                           {
                               if (this.NoTimeLimit_checkBox.Checked == false)
                               {
                                   this.WriteExternalDataLog();

                                   // Unchecking runs the Enable handler, which stops the timer and
                                   // unlocks the inputs.
                                   EnableDatalog_checkBox.Checked = false;
                               }
                           }
                       }
                   }
               }
               catch
               {
                   // Any failure, such as a missing folder or a locked file, stops logging the
                   // same way.
                   EnableDatalog_checkBox.Checked = false;
               }
            }
        }

        

        public void WriteExternalDataLog()
        {
            // Date as month/day/year and time as hour:minute, neither padded, so 14:05 is written
            // "14:5".
            String date = (DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year);
            String time = (DateTime.Now.Hour + ":" + DateTime.Now.Minute);
            String reading = theMainForm.getO2H2SReading();
            String cellblock = theMainForm.CellBlockTempString;
            String ambient = theMainForm.AmbientTempString;
            String voltage = theMainForm.PowerSupplyVoltageString;
            // The VOLTAGE2 column is always written empty.
            String av_voltage = "";

            String tempString = date + "," + time + "," + reading + "," + voltage + "," + av_voltage + "," + cellblock + "," + ambient;

            for (int row = 0; row < this.extraVariable_dataGridView.RowCount; row++)
            {
                if (this.extraVariable_dataGridView.Rows[row].Cells[0].Value != null)
                {
                    if (this.extraVariable_dataGridView.Rows[row].Cells[0].Value.ToString().Replace(" ", "") != "")
                    {
                        // Each extra column is filled with what the main form returns for the
                        // upper-cased name and index 0.
                        tempString = tempString + "," +
                            theMainForm.getCommandConfig_dataGridViewValueAnyCase(this.extraVariable_dataGridView.Rows[row].Cells[0].Value.ToString().ToUpper(), 0);
                    }
                }
            }
            tempString = tempString + "\r\n";
            // AppendAllText adds to the file made at start, so FileName and the directory must not
            // change while logging.
            System.IO.File.AppendAllText(ExternalDataLogDirectory + "\\" + FileName, tempString);
        }

        private void EnableDatalog_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (EnableDatalog_checkBox.Checked == true)
            {
                this.DataLogRunning = true;
                intervalcount = 0;
                // Every 500 ms, so each minute boundary is seen within half a second.
                this.ExternalDatalog_timer.Interval = 500;
                this.ExternalDatalog_timer.Start();

                this.starttime_dateTimePicker.Enabled = false;
                this.endtime_dateTimePicker.Enabled = false;
                this.ExternalDataLogFile_textBox.Enabled = false;
                this.IntervalSet_numericUpDown.Enabled = false;

                recordingData_progressBar.Value = 0;

                // When end is not before start, the bar length is the truncated span: 08:00 to
                // 10:10 gives 130.
                TimeSpan timeRange = this.endtime_dateTimePicker.Value.Subtract(this.starttime_dateTimePicker.Value);
                // The whole span in minutes: 2 h 10 min gives 130.
                int Minutes = (int)timeRange.TotalMinutes;

                DateTime differencetime = starttime_dateTimePicker.Value.AddMinutes(1);

                // An end before the start means the window crosses midnight. The loop steps one
                // minute at a time from start+1 until hour and minute match the end. From 23:50 to
                // 00:10 it starts at 23:51 and stops after 19 steps, so Minutes is 19. It always
                // ends within 1440 steps.
                if (endtime_dateTimePicker.Value < starttime_dateTimePicker.Value)
                {
                    Minutes = 0;
                    while (!(differencetime.Minute == endtime_dateTimePicker.Value.Minute) || !(differencetime.Hour == endtime_dateTimePicker.Value.Hour))
                    {
                        differencetime = differencetime.AddMinutes(1);
                        Minutes++;
                    }
                }

                if (this.NoTimeLimit_checkBox.Checked == true)
                {
                    // Without a time limit the bar covers one day of minutes.
                    Minutes = 1440;
                }

                recordingData_progressBar.Minimum = 0;
                // The bar is set in minutes, while intervalcount grows once per row.
                recordingData_progressBar.Maximum = Minutes + 1;
                recordingData_label.Visible = true;
                recordingData_progressBar.Visible = true;
                // This main-form flag stays true only while logging; the else branch and
                // FormClosing clear it.
                theMainForm.SpanFactorErrorEnable = true;
            }
            else
            {
                theMainForm.SpanFactorErrorEnable = false;
                this.DataLogRunning = false;
                this.DataLogStarted = false;
                this.ExternalDatalog_timer.Stop();

                this.starttime_dateTimePicker.Enabled = true;
                this.endtime_dateTimePicker.Enabled = true;
                this.ExternalDataLogFile_textBox.Enabled = true;
                this.IntervalSet_numericUpDown.Enabled = true;

                recordingData_label.Visible = false;
                recordingData_progressBar.Visible = false;
                recordingData_progressBar.Value = 0;
            }
           
        }

        private void IntervalSet_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The decimal from the box becomes a whole number; the box's range of 1 to 120 keeps
            // the cast in range.
            Interval = (uint)this.IntervalSet_numericUpDown.Value;
        }

        private void starttime_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
        }

        private void endtime_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
        }

        private void checkstarttime()
        {
            if (starttime_dateTimePicker.Value.CompareTo(this.endtime_dateTimePicker.Value) > 0)
            {
                if (this.changetime == false)
                {
                    this.changetime = true;
                    this.endtime_dateTimePicker.Value = starttime_dateTimePicker.Value;
                    this.endtime_dateTimePicker.Value = this.endtime_dateTimePicker.Value.AddMinutes(Interval);
                    this.changetime = false;
                }
            }
        }

        private void NoTimeLimit_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if(this.NoTimeLimit_checkBox.Checked==true)
            {
                this.starttime_label.Visible = false;
                this.EndTime_label.Visible = false;
                this.starttime_dateTimePicker.Visible = false;
                this.endtime_dateTimePicker.Visible=false;
            }
            else
            {
                // Turning the time limit back on while recording writes one last row and stops
                // logging, instead of going on under the old start and end times.
                if (DataLogStarted == true)
                {
                    this.WriteExternalDataLog();
                    EnableDatalog_checkBox.Checked = false;
                }
                this.starttime_label.Visible = true;
                this.EndTime_label.Visible = true;
                this.starttime_dateTimePicker.Visible = true;
                this.endtime_dateTimePicker.Visible = true;

            }
        }

        /// <summary>
        /// The form can close while logging, so this clears the main form's flag that the Enable
        /// handler would otherwise leave set.
        /// </summary>
        private void ExternalDataLogClass_FormClosing(object sender, FormClosingEventArgs e)
        {
            theMainForm.SpanFactorErrorEnable = false;
        }
    }

    public class FileUtilities
    {
        /// <summary>
        /// Opened and closed again on each writeDebugLog call; it holds no file open between calls.
        /// </summary>
        StreamWriter DebugStream;

        public FileUtilities()
        {

        }

        public String getDesktopPath()
        {
            return System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }
        public String getJALBEVIOPath()
        {
            // The same desktop path with a JALBEVIO subfolder added.
            return System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\JALBEVIO";
        }

        /// <summary>
        /// Returns true on success and false on any exception. The JALBEVIO\Debug folder must
        /// already exist, because File.Create does not create directories.
        /// </summary>
        public bool writeDebugLog(String Line)
        {
            String filepath = getDesktopPath() + "\\JALBEVIO\\Debug\\DebugLog.txt";
            bool failed = false;

            try
            {
                if (!System.IO.File.Exists(filepath))
                {
                    // Close releases the new file's handle before AppendText opens it again.
                    System.IO.File.Create(filepath).Close();
                }

                DebugStream = System.IO.File.AppendText(filepath);
                // Unpadded year/month/day-hour:minute:second, so 9:05:03 reads "9:5:3".
                String timeStamp = DateTime.Now.Year + "/" + DateTime.Now.Month + "/" +
                DateTime.Now.Day + "-" + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
                // WriteLine adds its own line end after the "\r\n", so a blank line follows each
                // entry.
                DebugStream.WriteLine(timeStamp + "::" + Line + "\r\n");
                DebugStream.Close();
            }
            catch
            {
                failed = true;
            }
            return !failed;
        }
    }
}
