/*
 * Shows logged records in an eight-column grid: date, time, output range, log period, reading,
 * voltages and temperature. Callers fill it with AddtoSpreadSheet, which writes at RowIndex and
 * adds a row when the grid is full, or with AddRowstoSpreadSheet followed by setSpreadsheetCell.
 * CreateCSVFile writes the grid to a CSV file in batches and adds the output-range list of the
 * shared JALBEVIODataLog to each row. On close the user is asked to save; a Yes hands the save to
 * saveData_timer, and the form closes itself only once SaveCSVData returns Yes. While the form is
 * open, a two-second timer brings it back to the front whenever it is visible.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Interface_III
{
    public partial class DataLogForm : Form
    {
        /// <summary>
        /// The next row AddtoSpreadSheet writes. clearAllLogData resets it to 0.
        /// </summary>
        public int RowIndex = 0;
        private JALBEVIODataLog theDataLog;
        /// <summary>
        /// Set after a successful save or by TurnSaveButtonOff. While true, closing skips the save
        /// prompt.
        /// </summary>
        private bool CSVFileSaved = false;

        private string _FileName;

        /// <summary>
        /// Set just before the form closes itself after a save, so FormClosing does not prompt a
        /// second time.
        /// </summary>
        private bool closeFormOn = false;


        private bool bringTofrontOn = false;

        public DataLogForm(JALBEVIODataLog aDataLog)
        {
            InitializeComponent();

            theDataLog = aDataLog;
            // Overrides the 1000 ms interval set in InitializeComponent.
            bringToFront_timer.Interval = 2000;
            bringToFront_timer.Enabled = true;
            bringToFront_timer.Start();
        }

        public void setLocation(int x, int y)
        {
            Location = new Point(x, y);
        }
        /// <summary>
        /// Setting the name also shows it in the title bar.
        /// </summary>
        public string FileName
        {
            set 
            {
                this.Text = "JALBEVIO Data Log (" + value + ")";                
                _FileName = value;
            }
            get
            {
                return _FileName;
            }
        }
        public void deleteRowstoSpreadSheet()
        {
            this.dataLog_dataGridView.Rows.Clear();
        }
        /// <summary>
        /// Grows the grid to at least RowCount rows and never shrinks it. The new rows start with
        /// null cell values.
        /// </summary>
        public void AddRowstoSpreadSheet(int RowCount)
        {
            if (this.dataLog_dataGridView.Rows.Count < RowCount)
            {
                // Only the missing rows are added. For example, 3 rows and a RowCount of 5 give 5.
                this.dataLog_dataGridView.Rows.Add(RowCount - this.dataLog_dataGridView.Rows.Count);
            }            
        }

        /// <summary>
        /// Nothing checks the bounds here. The row and the column must already exist, or the grid
        /// indexer throws.
        /// </summary>
        public void setSpreadsheetCell(string thevalue, int row, int column)
        {
            this.dataLog_dataGridView.Rows[row].Cells[column].Value = thevalue;
        }

        /// <summary>
        /// Writes one record into row RowIndex, then advances RowIndex. outputRange is read as a
        /// number and a unit separated by a space, and OutputReading as integer text.
        /// </summary>
        public void AddtoSpreadSheet(string theDate, string theTime, string outputRange, string LogPeriod,
                                     string OutputReading, string AvgVoltage, string MinVoltage, string AvgTemp)
        {
            string[] copySheetData;

            // When RowIndex reaches the row count, one row is appended. The previous row's values
            // are read out before Rows.Add and written back after it. Every cell of that row must
            // be non-null, because Value.ToString() is called on each one.
            if (RowIndex == this.dataLog_dataGridView.RowCount)
            {
                copySheetData = new string[this.dataLog_dataGridView.Columns.Count];
                if (RowIndex > 0)
                {
                    for (int i = 0; i < this.dataLog_dataGridView.Rows[RowIndex - 1].Cells.Count; ++i)
                    {
                        copySheetData[i] = this.dataLog_dataGridView.Rows[RowIndex - 1].Cells[i].Value.ToString();
                    }
                }
                this.dataLog_dataGridView.Rows.Add();
                if (RowIndex > 0)
                {
                    for (int i = 0; i < this.dataLog_dataGridView.Rows[RowIndex - 1].Cells.Count; ++i)
                    {
                        this.dataLog_dataGridView.Rows[RowIndex - 1].Cells[i].Value = copySheetData[i];
                    }
                }
            }
            this.dataLog_dataGridView.Rows[RowIndex].Cells[0].Value = theDate;
            this.dataLog_dataGridView.Rows[RowIndex].Cells[1].Value = theTime;
            this.dataLog_dataGridView.Rows[RowIndex].Cells[2].Value = outputRange;
            this.dataLog_dataGridView.Rows[RowIndex].Cells[3].Value = LogPeriod;
            // "5 %" gives range 5 with percent set, and "1000 PPM" gives range 1000 in PPM. A
            // single token leaves range at 0, so the reading shows as 0.00.
            string[] outRange = outputRange.Split(' ');
            double range = 0;
            bool percent = false;
            if (outRange.Length > 1)
            {
                if (outRange[1].Replace(" ", "") == "%")
                {
                    range = Convert.ToDouble(outRange[0]);
                    percent = true;
                }
                else
                {
                    range = Convert.ToDouble(outRange[0]);
                }
            }
            // Bit 7 marks a tenfold scale. 135 has it set, so 135 - 128 = 7, times 10 gives 70. A
            // reading of 50 stays 50. Convert.ToInt16 throws on text that is not an integer.
            double outputReading = Convert.ToInt16(OutputReading);
            if ((Convert.ToInt16(OutputReading) & (int)Math.Pow(2, 7)) > 0)
            {
                outputReading = Convert.ToInt16(OutputReading) - (int)Math.Pow(2, 7);
                outputReading *= 10.0;
            }
            
            string unit = "PPM";
            if (percent)
            {
                unit = "%";
            }

            // The shown value is range * reading / 100, with fewer decimals as it grows: none from
            // 100 up, one from 10 up, two below 10. Range 1000 PPM with reading 50 gives "500
            // PPM". Range 5 % with reading 70 gives 3.5, shown as "3.50 %".
            if ((range * outputReading / 100.0) >= 100)
            {
                this.dataLog_dataGridView.Rows[RowIndex].Cells[4].Value = string.Format("{0:0} {1}", range * outputReading / 100.0, unit);
            }
            if ((range * outputReading / 100.0) < 100 &&
                (range * outputReading / 100.0) >= 10.0)
            {
                this.dataLog_dataGridView.Rows[RowIndex].Cells[4].Value = string.Format("{0:0.0} {1}", range * outputReading / 100.0, unit);
            }
            if ((range * outputReading / 100.0) < 10.0 )
            {
                this.dataLog_dataGridView.Rows[RowIndex].Cells[4].Value = string.Format("{0:0.00} {1}", range * outputReading / 100.0, unit);
            }

            this.dataLog_dataGridView.Rows[RowIndex].Cells[5].Value = AvgVoltage;
            this.dataLog_dataGridView.Rows[RowIndex].Cells[6].Value = MinVoltage;
            this.dataLog_dataGridView.Rows[RowIndex].Cells[7].Value = AvgTemp;
            RowIndex++;
        }


        /// <summary>
        /// Only the upper bound is checked. An index past the last column returns "".
        /// </summary>
        public string dataLogHeader(int index)
        {
            string header = "";
            if (index < this.dataLog_dataGridView.ColumnCount)
            {
                header = this.dataLog_dataGridView.Columns[index].HeaderText;
            }

            return header;
        }

        /// <summary>
        /// Returns "" when the column or the row is past the end, or when the cell is null.
        /// </summary>
        public string dataLogCellValue(int rowindex, int colindex)
        {
            string cellvalue = "";
            if (colindex < this.dataLog_dataGridView.ColumnCount)
            {
                if (rowindex < this.dataLog_dataGridView.Rows.Count)
                {
                    if (this.dataLog_dataGridView.Rows[rowindex].Cells[colindex].Value != null)
                    {
                        cellvalue = this.dataLog_dataGridView.Rows[rowindex].Cells[colindex].Value.ToString();
                    }
                }
            }

            return cellvalue;
        }

        /// <summary>
        /// Looks the column up by its Name, such as "Reading", not by header text. Any exception,
        /// such as one from an unknown name, is swallowed and the result is "".
        /// </summary>
        public string dataLogCellValue(int rowindex, string columnName)
        {
            string cellvalue = "";
            try
            {
                if (rowindex < this.dataLog_dataGridView.Rows.Count)
                {
                    if (this.dataLog_dataGridView.Rows[rowindex].Cells[columnName].Value != null)
                    {
                        cellvalue = this.dataLog_dataGridView.Rows[rowindex].Cells[columnName].Value.ToString();
                    }
                }
            }
            catch
            { }
            return cellvalue;
        }

        /// <summary>
        /// Counts every row, including rows blanked by clearAllLogData.
        /// </summary>
        public int dataLogRows
        {
            get
            {
                return this.dataLog_dataGridView.Rows.Count;
            }
        }
        /// <summary>
        /// Blanks the cells but keeps the rows. AddtoSpreadSheet then reuses them from row 0, and
        /// CreateCSVFile stops at the first row whose first cell is "".
        /// </summary>
        public void clearAllLogData()
        {
            for (int i = 0; i < this.dataLog_dataGridView.RowCount; ++i)
            {
                for (int j = 0; j < this.dataLog_dataGridView.Rows[i].Cells.Count; ++j)
                {
                    this.dataLog_dataGridView.Rows[i].Cells[j].Value = "";
                }
            }
            RowIndex = 0;
        }

        /// <summary>
        /// Also marks the data as saved, so closing the form asks nothing.
        /// </summary>
        public void TurnSaveButtonOff()
        {
            this.save_button.Visible = false;
            CSVFileSaved = true;
        }
        /// <summary>
        /// First overwrites the file with a header line that has an extra "Valid Output Ranges"
        /// column, then appends the data rows. That first write is outside any try, so its
        /// exceptions reach the caller. A failed append makes the method return false.
        /// </summary>
        public bool CreateCSVFile(string FileName)
        {
            string outString = "";
            int j = 0;
            bool success = true;
            int i = 0;
            int OutputReadingColumn = 0;
            int k = 0;
            int pendingRows = 0;
            for (j = 0; j < dataLog_dataGridView.ColumnCount; )
            {
                outString += this.dataLog_dataGridView.Columns[j].HeaderText;
                // Compares without regard to case. If no header matches, the index stays 0.
                if (this.dataLog_dataGridView.Columns[j].HeaderText.ToUpper() == "OUTPUT READING")
                {
                    OutputReadingColumn = j;
                }
                j++;
                if(j < dataLog_dataGridView.ColumnCount)
                {
                    outString += ",";
                }
                else
                {
                    outString += ",Valid Output Ranges";
                    outString += "\r\n";
                }
            }
            File.WriteAllText(FileName, outString);
            outString = "";
                       
            for (i = 0; i < dataLog_dataGridView.Rows.Count; ++i)
            {
                j = 0;
                // A row whose first cell is null adds no text but still counts toward the batch. A
                // first cell of "" ends the export.
                if (this.dataLog_dataGridView.Rows[i].Cells[j].Value != null)
                {                    
                    if (this.dataLog_dataGridView.Rows[i].Cells[j].Value.ToString() == "")
                    {
                        break;
                    }
                    while (j < dataLog_dataGridView.ColumnCount)
                    {
                        if (OutputReadingColumn == j)
                        {
                            // Keeps only the number before the unit, so "500 PPM" is written as
                            // "500".
                            string[] outputRead = this.dataLog_dataGridView.Rows[i].Cells[j].Value.ToString().Split(' ');
                            outString += outputRead[0];
                        }
                        else
                        {
                            outString += this.dataLog_dataGridView.Rows[i].Cells[j].Value.ToString();
                        }
                        j++;
                        if (j < dataLog_dataGridView.ColumnCount)
                        {
                            outString += ",";
                        }
                        else
                        {
                            outString += ",";
                            // For example, the entries "5", "10" and "" are written as "5-10".
                            if (theDataLog.outputRangeData.Length > 0)
                            {
                                // Entries are joined with "-" before every entry except the first.
                                // The loop stops at the first null or blank entry.
                                for (k = 0; k < theDataLog.outputRangeData.Length; )
                                {
                                    if (k > 0)
                                    {
                                        outString += "-";
                                    }
                                    outString += theDataLog.outputRangeData[k];
                                    k++;
                                    if (theDataLog.outputRangeData.Length > k &&
                                        (theDataLog.outputRangeData[k] == null ||
                                        theDataLog.outputRangeData[k].Replace(" ", "") == ""))
                                    {
                                        break;
                                    }
                                }                                
                            }
                            outString += "\r\n";
                        }

                    }
                }
                try
                {
                    // pendingRows climbs from 0 to 5 over five rows, so the append happens on
                    // every sixth row and writes six rows at once. A failed append ends the loop
                    // with success set to false.
                    if (pendingRows > 4)
                    {
                        File.AppendAllText(FileName, outString);
                        outString = "";
                        pendingRows = 0;
                    }                    
                    else
                    {
                        pendingRows++;
                    }

                }
                catch
                {
                    success = false;
                    break;
                }

                
            }
            try
            {
                // Writes the rows left over after the loop, including those before a blank row
                // that ended it.
                if (pendingRows > 0)
                {
                    File.AppendAllText(FileName, outString);
                    outString = "";
                    pendingRows = 0;
                }
            }

            catch
            {
                success = false;
            }
            return success;
        }

        private void dataLog_dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (this.dataLog_dataGridView.Rows.Count > 0)
                {
                }
            }
        }

        /// <summary>
        /// Stops the bring-to-front timer and blocks the UI thread for one second before deciding
        /// whether to prompt.
        /// </summary>
        private void DataLogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bringToFront_timer.Stop();
            System.Threading.Thread.Sleep(1000);
            if (!CSVFileSaved && !closeFormOn)
            {
                DialogResult response = MessageBox.Show("Do you want to save the data file ?", "Save Data ?", MessageBoxButtons.YesNoCancel);

                // Cancel keeps the form open, and brought to front again. No lets the close go
                // ahead without saving.
                if (response == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    bringToFront_timer.Start();
                }
                // Cancels this close and starts saveData_timer, so the save dialog opens from a
                // timer tick after this handler returns. That tick then closes the form again,
                // with closeFormOn set.
                if (response == DialogResult.Yes)
                {
                    e.Cancel = true;
                    saveData_timer.Start();
                }
            }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            SaveCSVData();
        }
        
        /// <summary>
        /// Returns Yes whenever the data is marked saved, including by an earlier save. Otherwise
        /// it returns the dialog result: OK after a failed export, or Cancel. When
        /// theDataLog.Filename is empty, no dialog is shown and the result is No unless the data
        /// was already saved. The export itself is done by theDataLog, once ExportFilename is set,
        /// and its outcome is read back from ExportFileSucceeded.
        /// </summary>
        private DialogResult SaveCSVData()
        {
            DialogResult result = DialogResult.No;
            
            if (theDataLog.Filename != "")
            {                
                exportFile_saveFileDialog.InitialDirectory = theDataLog.exportDirectory;
                exportFile_saveFileDialog.FileName = "";
                exportFile_saveFileDialog.Filter = "Export File (*.csv) | *.csv";
                exportFile_saveFileDialog.DefaultExt = "csv";
                exportFile_saveFileDialog.Title = "EXPORT DATA LOG";
                result = exportFile_saveFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    theDataLog.ExportFilename = exportFile_saveFileDialog.FileName;
                    theDataLog.ExportFileThread();
                    if (!theDataLog.ExportFileSucceeded)
                    {
                        MessageBox.Show("File Save Did not work");
                    }
                    else
                    {
                        CSVFileSaved = true;
                    }
                }
            }
            if (CSVFileSaved)
            {
                result = DialogResult.Yes;
            }
            return result;
        }

        /// <summary>
        /// The timer stops itself first, so each Start yields exactly one save attempt.
        /// </summary>
        private void saveData_timer_Tick(object sender, EventArgs e)
        {
            saveData_timer.Stop();
            DialogResult result = SaveCSVData();
            // The form closes only on Yes. A cancelled or failed save leaves it open, and brought
            // to front again.
            if (result == DialogResult.Yes)
            {
                closeFormOn = true;
                this.Close();
            }
            else
            {
                bringToFront_timer.Start();
            }
        }

        /// <summary>
        /// Only a visible form is brought forward.
        /// </summary>
        private void bringToFront_timer_Tick(object sender, EventArgs e)
        { 
            bringTofrontOn = true;
            if (this.Visible)
            {
                this.BringToFront();
            }
            bringTofrontOn = false;
        }
    }
}
