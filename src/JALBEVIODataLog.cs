/*
 * Decodes a binary data-log file into rows of a DataLogForm table, then shows that table, writes
 * it out as CSV, or graphs it in a dataLogGraphForm; a CSV saved earlier can also be loaded back
 * and graphed. ReadFile(string) reads the file twice: a counting pass sizes the table, then a
 * filling pass adds the rows and writes a raw-byte dump and a debug text file on the desktop.
 * Header bytes decoded by getHeaderInfo go into the log* fields, and each later reading takes its
 * timestamp, range, voltages and temperature from them until the next header resets them.
 * ExportFile and GraphData(string) set ExportFilename or dataLogGraphFormOn around ReadFile to
 * choose what happens after the read. GraphData(bool) reads the values back out of
 * CurrentDataLogForm's cells, so the table must be filled first.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Interface_III
{
  public class JALBEVIODataLog
  {  
    /// <summary>
    /// Position of the next accepted header byte passed to getHeaderInfo. resetLogInfo sets it to
    /// 0, so the first accepted byte after a 17 falls into the default case and the second one is
    /// read as the temperature.
    /// </summary>
    private int logByteCount = 0;
    /// <summary>
    /// Temperature in F after logAverageTempOffset is subtracted; a raw byte of 130 gives 70.
    /// </summary>
    private int logAverageTemp = 0;
    /// <summary>
    /// Average voltage in tenths of a volt: raw byte minus 20, plus DCOffset. A raw 140 gives 120,
    /// shown as "12 V" in the table.
    /// </summary>
    private int logAverageVoltage = 0;
    public int logAverageVoltageOffset = 0;
    /// <summary>
    /// Minimum voltage, worked out the same way as logAverageVoltage.
    /// </summary>
    private int logMinimumVoltage = 0;
    /// <summary>
    /// Header start time fields, each stored as raw byte minus 20. logYear counts years from 2000,
    /// and a logYear of 0 means no time was decoded.
    /// </summary>
    private int logSeconds = 0;
    private int logMinutes = 0;
    private int logHours = 0;
    private int logDOW = 0;
    private int logDOM = 0;
    private int logMonth = 0;
    private int logYear = 0;
    /// <summary>
    /// Index counted from the end of outputRangeData; 0 selects its last entry.
    /// </summary>
    private int logOutputRange = 0;
    /// <summary>
    /// Minutes between readings, used to step each reading's timestamp forward from the header
    /// time.
    /// </summary>
    private int logPeriod = 0;
    /// <summary>
    /// True from a 17 byte until an 18 byte. While it is set, accepted bytes are decoded as header
    /// fields instead of readings.
    /// </summary>
    private bool inHeader = false;
    /// <summary>
    /// Counts every byte since the last 17, including the bytes that are rejected, so the test for
    /// the third header byte can match it by position.
    /// </summary>
    private int headerByteCount = 0;
    private bool inReadings = false;
    /// <summary>
    /// Only used to find the desktop path for the raw dump file.
    /// </summary>
    private FileUtilities MyFile = new FileUtilities();
    public string Filename;
    public int OutputRangeValue = 0;
    public string ExportFilename = "";
    public string downloadDirectory = "";
    public string exportDirectory = "";
    /// <summary>
    /// Holds the whole file read by the last ReadFile pass.
    /// </summary>
    public byte[] readBytes;
    /// <summary>
    /// Added to both voltage fields when nonzero. A nonzero value also turns off the roll-over of
    /// negative voltages in getHeaderInfo.
    /// </summary>
    public int DCOffset = 0;
    /// <summary>
    /// While true, ReadFile neither shows the table nor exports a CSV, because GraphData(string)
    /// builds the graph itself afterwards.
    /// </summary>
    private bool dataLogGraphFormOn = false;
    /// <summary>
    /// Number of readings processed since the last header; multiplied by logPeriod to give each
    /// reading's time offset.
    /// </summary>
    private int readingIndex = 0;
    public string analyzerName = "";
    public string debugInfo;
    public string debugfilename = "";
    public string exportInfo;
    /// <summary>
    /// Output range labels. ReadFile indexes it from the end, and GraphData copies it into the
    /// graph form, so it must be set before either one uses it.
    /// </summary>
    public string[] outputRangeData;
    /// <summary>
    /// Subtracted from the raw temperature byte. With 60, a raw 20 gives -40, which ReadFile shows
    /// as "N/A".
    /// </summary>
    public int logAverageTempOffset = 60;
    /// <summary>
    /// Set by ExportFileThread so a caller can poll for the end of the export and then check its
    /// result.
    /// </summary>
    public bool ExportFileDone = false;
    public bool ExportFileSucceeded = false;
    /// <summary>
    /// Set only when ReadFile cannot find the file; it is not cleared on success.
    /// </summary>
    public String ErrorMessage = "";

    public System.DateTime LogTime;
    public DataLogForm CurrentDataLogForm;
    public dataLogGraphForm GraphDataForm;
    public MainForm theMainForm;

    //Constructor
    public JALBEVIODataLog(MainForm aMainForm)
    {
      // Kept so readCSVData can place the forms it opens relative to the main window.
      this.theMainForm = aMainForm;

      FileUtilities tmpFileUtilities = new FileUtilities();

      // Both folder paths are built under the same application path from FileUtilities.
      this.downloadDirectory = tmpFileUtilities.getJALBEVIOPath() + "\\Download";
      this.exportDirectory = tmpFileUtilities.getJALBEVIOPath() + "\\Export";


    }// end of constructor
    /// <summary>
    /// Disposes the table form if it is still open. Any exception is swallowed, and the field is
    /// always set to null afterwards, so the next read creates a new form.
    /// </summary>
    public void ClearAllForms()
    {
      try
      {
        if (this.CurrentDataLogForm != null)
        {
          if (CurrentDataLogForm.IsDisposed == false)
          {
            CurrentDataLogForm.Dispose();
          }
        }
      }
      catch
      {
      }
      CurrentDataLogForm = null;
    }// End of Clear All Forms
    /// <summary>
    /// Requires CurrentDataLogForm to be set; a disposed form is left hidden.
    /// </summary>
    public void showDataLogForm()
    {
      if (CurrentDataLogForm.IsDisposed == false)
      {
        CurrentDataLogForm.Show();
        CurrentDataLogForm.BringToFront();
        CurrentDataLogForm.Focus();
      }


    }
    /// <summary>
    /// Decodes one header byte by its position, stores it in the matching log field and returns a
    /// line of debug text. Most fields store raw byte minus 20, but the returned text shows the raw
    /// byte itself; voltages are shown as raw/10.
    /// </summary>
    private String getHeaderInfo(Byte data, int bytecount)
    {
      String info = "";


      switch (bytecount)
      {
        case 1:
          // Example: with the offset at 60, a raw byte of 130 stores 70 and gives the text
          // "TEMP=70 F".
          logAverageTemp = data - logAverageTempOffset;
          info = "TEMP=" + (data - logAverageTempOffset) + " F";
          break;
        case 2:
          logAverageVoltage = data - 20;
          if (DCOffset != 0)
          {
            logAverageVoltage = logAverageVoltage + DCOffset;
          }

          // Example for a raw byte of 10 with DCOffset 0: 10-20 is negative, so tmp becomes 265
          // and logAverageVoltage becomes 245 (24.5 V in the table). UInt16 holds even 254+255
          // without overflow.
          if ((logAverageVoltage < 0) && (DCOffset == 0)) // ROLL OVER THE BYTE TO REMOVE NEGATIVE VALUES
          {
            UInt16 tmp = (UInt16)data;
            tmp = (UInt16)(tmp + 255);
            logAverageVoltage = tmp - 20;
            info = "AVG V=" + ((float)tmp / 10.0) + " V";
          }
          else
          {
            info = "AVG V=" + ((float)data / 10.0) + " V";
          }
          break;
        case 3:
          logMinimumVoltage = data - 20;
          if (DCOffset != 0)
          {
            logMinimumVoltage = logMinimumVoltage + DCOffset;
          }

          // Same roll-over as the average voltage: a raw byte of 5 gives tmp 260 and a stored
          // value of 240.
          if ((logMinimumVoltage < 0) && (DCOffset == 0)) // ROLL OVER THE BYTE TO REMOVE NEGATIVE VALUES
          {
            UInt16 tmp = (UInt16)data;
            tmp = (UInt16)(tmp + 255);
            logMinimumVoltage = tmp - 20;
            info = "MIN V=" + ((float)tmp / 10.0) + " V";
          }
          else
          {
            info = "MIN V=" + ((float)data / 10.0) + " V";
          }

          break;
        case 4:
          logSeconds = data - 20;
          info = "SECONDS=" + data + " Sec";
          break;
        case 5:
          logMinutes = data - 20;
          info = "MINUTES=" + data + " Min";
          break;
        case 6:
          logHours = data - 20;
          info = "HOURS=" + data + "Hrs ";
          break;
        case 7:
          logDOW = data - 20;
          info = "DOW=" + data + " ";
          break;
        case 8:
          logDOM = data - 20;
          info = "DOM=" + data + " ";
          break;
        case 9:
          logMonth = data - 20;
          //  Cal month is saved with 0 in it for 9
          if (logMonth == 0)
          {
            logMonth = 9;
          }
          info = "MONTH=" + data + " ";
          break;
        case 10:
          // Stored as years after 2000: a raw byte of 32 gives 12, which ReadFile turns into 2012.
          logYear = data - 20;
          info = "YEAR=20" + data + " ";
          break;
        case 11:
          // A raw byte of 20 gives 0, which selects the last entry of outputRangeData.
          logOutputRange = data - 20;
          info = "OUTPUT RANGE=" + data + " ";
          break;
        case 12:
          logPeriod = data - 20;
          info = "PERIOD=" + data + " min";
          break;
        default:
          // Reached for position 0 (the first accepted byte after a header flag) and for any
          // position above 12.
          info = "UNUSED DATA BYTE=" + (data - 20) + ":" + bytecount;
          break;

      }

      return info;
    }
    /// <summary>
    /// Called at every 17 byte, so a header with fewer fields leaves the rest at 0. A logYear of 0
    /// then gives readings the placeholder year 2000, and the year test in ReadFile drops them.
    /// </summary>
    private void resetLogInfo()
    {

      logAverageTemp = 0;
      logAverageVoltage = 0;
      logMinimumVoltage = 0;
      logSeconds = 0;
      logMinutes = 0;
      logHours = 0;
      logDOW = 0;
      logDOM = 0;
      logMonth = 0;
      logYear = 0;
      logOutputRange = 0;
      logPeriod = 0;
      logByteCount = 0;

      // Restarting readingIndex makes the next reading's time equal the new header's start time.
      readingIndex = 0;

    }
    public void ExportFileThread()
    {

      // Both flags are cleared first, so a poller never sees a finished state left over from an
      // earlier export.
      ExportFileDone = false;
      ExportFileSucceeded = false;

      // If either name is null, no export is done and ExportFileSucceeded stays false.
      if (this.Filename != null && this.ExportFilename != null)
        ExportFileSucceeded = ExportFile(this.Filename, this.ExportFilename);


      ExportFileDone = true;
    }

    public bool ExportFile(string readFilename, string exportFilename)
    {

      bool ospassed = true;
      // ExportFilename is set only for the length of ReadFile; a non-empty value is what makes
      // ReadFile write a CSV. The return value is ReadFile's.
      this.ExportFilename = exportFilename;

      ospassed = ReadFile(readFilename);

      // Cleared again so that later reads show the table instead of writing a CSV.
      this.ExportFilename = "";

      return ospassed;
    }
    public bool GraphData(string readFilename)
    {

      // The flag keeps ReadFile from showing the table or exporting.
      this.dataLogGraphFormOn = true;

      if (ReadFile(readFilename) == false)
      {
        // The flag is cleared on both paths; if it stayed set, later reads would neither show nor
        // export anything.
        this.dataLogGraphFormOn = false;
        return false;
      }
      this.dataLogGraphFormOn = false;
      // Passing true keeps the graph's save button on.
      return this.GraphData(true);
    }
    /// <summary>
    /// Builds the graph arrays from the filled table. It replaces any graph form, counts rows up to
    /// the first empty date cell, and finds the first row whose date is earlier than the row before
    /// it. Rows from there to the end are copied first, then rows from the top up to that point.
    /// Dates 3/05, 3/06, 3/01, 3/02 come out as 3/01, 3/02, 3/05, 3/06. Returns false for an empty
    /// table or for any cell that cannot be parsed.
    /// </summary>
    public Boolean GraphData(Boolean saveon)
    {
      Boolean ospassed = true;

      int i = 0;
      int dateColumn = 0;
      int gridRowcount = 0;
      int dataRows = 0;
      int gridRowAlldata = 0;

      string lastday;
      String[] splitday;
      String[] splitday2;

      String lday, ltime, range, avgVoltage, minVoltage, avgTemp;
      DateTime time1, time2;
      Boolean rep = false;
      Boolean firstData = false;


      if (this.GraphDataForm == null)
      {
        this.GraphDataForm = new dataLogGraphForm(this);
      }
      else
      {
        if (this.GraphDataForm.IsDisposed == true)
        {
          this.GraphDataForm = new dataLogGraphForm(this);
        }
        else
        {
          // An open graph form is closed and replaced, so only one graph is shown at a time.
          this.GraphDataForm.Close();
          this.GraphDataForm = new dataLogGraphForm(this);
        }
      }

      if (saveon == false)
      {
        GraphDataForm.TurnSaveButtonOff();
      }

      if (this.outputRangeData.Length > 0)
      {
        GraphDataForm.OutputRange = new String[outputRangeData.Length];

        while (i < this.outputRangeData.Length)
        {
          GraphDataForm.OutputRange[i] = this.outputRangeData[i];
          i++;
        }
      }


      try
      {
        try
        {
          // An exception while reading past the last row ends the count; it is caught and the rows
          // counted so far are kept.
          while (CurrentDataLogForm.dataLogCellValue(gridRowcount, dateColumn) != "")
          {
            gridRowcount++;
          }
        }
        catch
        {
        }
        if (gridRowcount > 0)
        {
          // Now I have a row count
          dataRows = gridRowcount;
          gridRowAlldata = dataRows;
          gridRowcount = 0; dateColumn = 0;
          lastday = "";
          // Find Repeated Data

          while (CurrentDataLogForm.dataLogCellValue(gridRowcount, dateColumn) != "")
          {
            if (lastday != "")
            {
              try
              {
                // Dates are M/D/Y. Only the day is compared, so rows on the same day never count
                // as a break, and a date that cannot be parsed is treated as being in order.
                splitday = lastday.Split('/');
                splitday2 = CurrentDataLogForm.dataLogCellValue(gridRowcount, 0).Split('/');

                time1 = new System.DateTime(Convert.ToInt16(splitday[2]), Convert.ToInt16(splitday[0]), Convert.ToInt16(splitday[1]));
                time2 = new System.DateTime(Convert.ToInt16(splitday2[2]), Convert.ToInt16(splitday2[0]), Convert.ToInt16(splitday2[1]));
                if (time1 > time2)
                {
                  break;
                }
              }
              catch
              {
              }
            }

            // Row 0 is never compared, because lastday is still empty there; a break can only
            // happen at row 1 or later.
            lastday = CurrentDataLogForm.dataLogCellValue(gridRowcount, 0);

            gridRowcount++;
          }

          // if not end row count reduce total counter
          if (CurrentDataLogForm.dataLogCellValue(gridRowcount, dateColumn) != "")
          {
            // end of data
            dataRows = dataRows - gridRowcount;
          }
          else
          {
            // With no break found, reading starts at row 0 and dataRows stays equal to the full
            // count, so the wrap branch below never runs.
            gridRowcount = 0;
          }

          this.GraphDataForm.XData = new System.DateTime[gridRowAlldata];
          this.GraphDataForm.YData = new double[gridRowAlldata];
          this.GraphDataForm.VoltsData = new double[gridRowAlldata];
          this.GraphDataForm.VoltsMinData = new double[gridRowAlldata];
          this.GraphDataForm.TempData = new double[gridRowAlldata];
          this.GraphDataForm.YUnits = new string[gridRowAlldata];
          this.GraphDataForm.OutputRangeData = new Int32[gridRowAlldata];
          this.GraphDataForm.OutputRangeUnits = new string[gridRowAlldata];

          i = 0;
          lday = "";
          firstData = false;
          rep = false;


          // gridRowcount now points at the first row in date order: the break row, or row 0.
          firstData = (CurrentDataLogForm.dataLogCellValue(gridRowcount, dateColumn) != "");

          while (firstData == true)
          {
            lday = CurrentDataLogForm.dataLogCellValue(gridRowcount, 0);
            ltime = CurrentDataLogForm.dataLogCellValue(gridRowcount, 1);
            range = CurrentDataLogForm.dataLogCellValue(gridRowcount, 2);
            avgVoltage = CurrentDataLogForm.dataLogCellValue(gridRowcount, "AvgVoltage");
            minVoltage = CurrentDataLogForm.dataLogCellValue(gridRowcount, "MinimumVoltage");
            avgTemp = CurrentDataLogForm.dataLogCellValue(gridRowcount, "AverageTemp");

            string[] dateParts = lday.Split('/');
            string[] timeParts = ltime.Split(':');
            string[] rangeParts = range.Split(' ');
            string[] avgVoltageParts = avgVoltage.Split(' ');

            string[] minVoltageParts = minVoltage.Split(' ');
            string[] avgTempParts = avgTemp.Split(' ');

            // A row with a short date or time returns false at once, leaving the graph form built
            // but not shown.
            if (dateParts.Length < 3) return false;
            if (timeParts.Length < 3) return false;
            try
            {
              this.GraphDataForm.XData[i] = new System.DateTime(Convert.ToInt16(dateParts[2]), Convert.ToInt16(dateParts[0]), Convert.ToInt16(dateParts[1]), Convert.ToInt16(timeParts[0]), Convert.ToInt16(timeParts[1]), Convert.ToInt16(timeParts[2]));

              //Assumes ppm is unless %

              string[] readingParts = CurrentDataLogForm.dataLogCellValue(gridRowcount, 4).Split(' ');

              String Yunit = "PPM";
              if (readingParts.Length > 1)
              {
                if (readingParts[1].IndexOf("%") >= 0)
                {
                  Yunit = "%";
                }
              }
              this.GraphDataForm.YUnits[i] = Yunit;

              // Percent readings are turned into ppm: "2.5 %" gives 10^6 * 2.5 / 100 = 25000.
              if (Yunit == "%")
                this.GraphDataForm.YData[i] = Math.Pow(10.0, 6.0) * Convert.ToDouble(readingParts[0]) / 100;//set YData value to PPM since module returns % value
              else
                this.GraphDataForm.YData[i] = Convert.ToDouble(readingParts[0]);

              Int32 rangeValue = 0;
              this.GraphDataForm.OutputRangeUnits[i] = "PPM";
              // A range cell like "5 %" gives 50000 with the unit "%". A cell with no unit part
              // leaves 0 and "PPM".
              if (rangeParts.Length > 1)
              {
                if (rangeParts[1] == "%")
                {
                  rangeValue = (Int32)(Math.Pow(10.0, 6.0) * (Convert.ToDouble(rangeParts[0]) / 100));

                  this.GraphDataForm.OutputRangeUnits[i] = "%";
                }
                else
                {
                  rangeValue = (Int32)Convert.ToDouble(rangeParts[0]);

                }
              }
              this.GraphDataForm.OutputRangeData[i] = rangeValue;

              this.GraphDataForm.VoltsData[i] = Convert.ToDouble(avgVoltageParts[0]);

              this.GraphDataForm.VoltsMinData[i] = Convert.ToDouble(minVoltageParts[0]);
              if (avgTempParts[0] != "N/A")
              {
                this.GraphDataForm.TempData[i] = Convert.ToDouble(avgTempParts[0]);
              }
              else
              {
                // "N/A" temperatures are graphed as 0.
                this.GraphDataForm.TempData[i] = 0;
              }

              i++;
              gridRowcount++;

              firstData = false;

              // After the last table row, if a break was found, reading wraps to row 0 and sets
              // rep. From then on it stops at the break row, whose index is gridRowAlldata -
              // dataRows.
              if (rep == false && gridRowcount < gridRowAlldata)
              {
                firstData = (this.CurrentDataLogForm.dataLogCellValue(gridRowcount, dateColumn) != "");
              }
              else
              {
                if (gridRowAlldata != dataRows && rep == false)
                {
                  rep = true;
                  gridRowcount = 0;
                  firstData = true;
                }
              }

              if (rep == true)
              {

                if (gridRowcount < gridRowAlldata - dataRows)
                {
                  firstData = (CurrentDataLogForm.dataLogCellValue(gridRowcount, dateColumn) != "");
                }

              }


            }
            catch
            {
              // Any conversion error in a row abandons the graph and returns false.
              return false;
            }


          } // End of while loop
          this.GraphDataForm.OutputRangeValue = this.OutputRangeValue;

          this.GraphDataForm.FileName = this.Filename;
          this.GraphDataForm.setMaxXY();
          // Because the rows were read in date order, XData[0] is the earliest point and XData[i -
          // 1] the latest.
          this.GraphDataForm.GraphDateTimeSpan = this.GraphDataForm.XData[i - 1].Subtract(this.GraphDataForm.XData[0]);
          this.GraphDataForm.Show();
          this.GraphDataForm.BringToFront();
          this.GraphDataForm.Focus();

          this.GraphDataForm.invalidationAll();
        }
        else
        {
          ospassed = false;

        }
      }
      catch
      {
        ospassed = false;
      }

      return ospassed;
    }

      public void ReadFileThread()
    {
        // Reads only when Filename is non-empty and the file exists.
        if (Filename != "")
        {
            if(System.IO.File.Exists(Filename))
              ReadFile(Filename);
        }
    }
    /// <summary>
    /// Reads the file twice. The first pass only counts the readings that will become rows. The
    /// table is then sized to that count, and the second pass fills it and does the show or export
    /// step. With no countable readings, it shows a message and returns false without running the
    /// second pass.
    /// </summary>
    public bool ReadFile(string thefile)
    {
        Log_dataCount = 0; 

        ReadFile(thefile, true);
      // Second Pass Read Data

      if (Log_dataCount > 0)
      {
        CurrentDataLogForm.deleteRowstoSpreadSheet();
        CurrentDataLogForm.AddRowstoSpreadSheet(Log_dataCount);
       // Filename is updated only once the file is known to hold readings.
       Filename = thefile;

          return ReadFile(thefile, false);
      }
      else
      {
          MessageBox.Show("No Data Found, Please wait a couple of minutes");
          return false;
      }
    }
    /// <summary>
    /// Counts readings that pass the year test during the counting pass; used to size the table.
    /// </summary>
    private int Log_dataCount = 0;
    /// <summary>
    /// Parses the byte stream. Bytes before the first 17 are skipped. A 17 starts a header, whose
    /// accepted bytes are decoded by position; an 18 switches to readings, where each accepted byte
    /// minus 20 is one reading. The counting pass only increments Log_dataCount, while the filling
    /// pass adds table rows and writes the raw and debug text. Returns whether the file existed,
    /// not whether decoding worked.
    /// </summary>
    private bool ReadFile(string thefile, bool CountDataFlag)
    {
      String readstring = "";
      int newlinecount = 0;
      bool fileFound = true;
      int bytecount = 0;
      int debugValueCount = 0;
      bool controlByteSeen = false;

      string logDay = "";
      string logTime = "";
      string logRange = "";

     int writecounter = 0;
     int debugcounter = 0;
     int errorcounter = 0;
     DateTime outputdatetime;

      FileUtilities tmpFileUtils = new FileUtilities();

        // Every write to this path is inside try/catch, so if the folder is missing the debug
        // output is lost but the read goes on.
        debugfilename = tmpFileUtils.getDesktopPath() + "\\JALBEVIO\\tmp\\ReadFileDebug.txt";

      if (CountDataFlag == true)
        Log_dataCount = 0;

      // Parser state is reset for each pass, so the two passes decode the same bytes in the same
      // way.
      inHeader = false;
      headerByteCount = 0;
      inReadings = false;

      // FIND SIZE OF THE DATA GRIDVIEW

      if (File.Exists(thefile) == false)
      {
        ErrorMessage = "File Does not Exist\r\n";
        fileFound = false;
      }


      if (fileFound == true)
      {

        try
        {
          // Only the filling pass truncates the raw dump and debug files.
          if (CountDataFlag == false)
            {
                File.WriteAllText(MyFile.getDesktopPath() + "\\AMIRAWDataLogFile.txt", "RAW DATA FILE\r\n");
                File.WriteAllText(debugfilename, ""); 
            }
        }
        catch
        {
        }

        readBytes = File.ReadAllBytes(thefile);

        bytecount = 0;


        // A live form is reused after its data is cleared; a disposed or missing one is replaced.
        if (this.CurrentDataLogForm != null)
        {
          if (CurrentDataLogForm.IsDisposed == true)
          {
            CurrentDataLogForm = new DataLogForm(this);
          }
          else
          {
            CurrentDataLogForm.clearAllLogData();
          }
        }
        else
        {
          CurrentDataLogForm = new DataLogForm(this);
        }
        CurrentDataLogForm.FileName = thefile;

        if (CountDataFlag == false)
          debugInfo = "";

        // If there is no 17 anywhere, this loop runs to the end of the file and the main loop
        // never runs, so there are no readings.
        while (bytecount < readBytes.Length)
        {
          if (readBytes[bytecount] == (Byte)17)
          {

            inHeader = true;
            headerByteCount = 0;
            resetLogInfo();

            if (CountDataFlag == false)
            {

              debugInfo += "Flag 17" + "\r\n";

              if (newlinecount != 0)
              {
                readstring += "\r\n";
              }
              readstring += "FLAG 17" + "\r\n";

              newlinecount = 0;
              debugInfo += "HEADER----------------" + "\r\n";
            }
            break;

          }
          bytecount++;

        } // END OF FIND FIRST FLAG

        // Steps past the 17 so the main loop starts on the first header byte.
        bytecount++;


        // headerByteCount is 1 on the first header byte; a 13 there sets it to 100, so the
        // third-byte rule in the value test can no longer match for that header.
        headerByteCount++;
        debugValueCount = 0; //Start New Line
        errorcounter = 0;

        // PROCESS ALL OTHER FLAGS
        while (bytecount < readBytes.Length)
        {
          // Writes the raw dump as three-wide decimals, six per line (five on the first line after
          // a flag).
          if (CountDataFlag == false)
          {
            if (newlinecount > 4)
            {
              readstring += "\r\n";
              newlinecount = 0;
            }
            else
            {
              newlinecount++;
            }
            readstring += String.Format("{0,3:d} ", readBytes[bytecount]);
          }
          if (inHeader == true)
          {
            if (headerByteCount == 1)
            {
              if (readBytes[bytecount] == (Byte)13)
              {
                headerByteCount = 100;
              }
            }
          }

          // A byte counts as a value if it is 20 or more with no control byte seen since the last
          // flag; or if it is in a header and is not 10, 13, 17 or 18; or if it is the third
          // header byte, whatever its value. Any other byte goes to the control branch.
          if ((((readBytes[bytecount] - 20 >= 0) && (!(controlByteSeen)))
            || (((inHeader == true) &&
            (readBytes[bytecount] != (Byte)10) &&
            (readBytes[bytecount] != (Byte)13) &&
            (readBytes[bytecount] != (Byte)18) &&
            (readBytes[bytecount] != (Byte)17))
            || ((inHeader == true) && (headerByteCount == 3)))))
          {
            if (inHeader == true)
            {
              if (CountDataFlag == false)
              {
                // Both passes decode the header, because readings in both passes need its fields.
                debugInfo += getHeaderInfo(readBytes[bytecount], logByteCount) + "\r\n";
              }
              else
              {
                getHeaderInfo(readBytes[bytecount], logByteCount);
              }

              logByteCount++;
            }
            else
            {
              try
              {
                logDay = "";
                logTime = "";
                logRange = "";

              // Placeholder time used when no year was decoded; its year 2000 fails the year test
              // below, so such readings are dropped.
              outputdatetime = new System.DateTime(2000, 1, 1, 1, 1,1);
              if (logYear != 0)
              {
                  // Example: a header time of 3/14/2012 10:00:00 with a period of 15 gives
                  // 10:30:00 for readingIndex 2. Invalid fields such as month 13 throw, go to the
                  // catch, and skip the readingIndex increment.
                  outputdatetime = new System.DateTime(logYear + 2000, logMonth, logDOM, logHours, logMinutes, logSeconds);
                outputdatetime = outputdatetime.AddMinutes((double)(logPeriod * readingIndex));
              }

              // M/DD/YYYY and HH:MM:SS are the formats GraphData splits on '/' and ':'.
              logDay = String.Format("{0}/{1:00}/{2:00}", outputdatetime.Month, outputdatetime.Day, outputdatetime.Year);
              logTime = String.Format("{0:00}:{1:00}:{2:00}", outputdatetime.Hour, outputdatetime.Minute, outputdatetime.Second);                

                 if (CountDataFlag == false)
                {
              debugInfo +=
                  String.Format("{0}/{1:00}/{2:00} - {3:00}:{4:00}:{5:00}", outputdatetime.Month, outputdatetime.Day, outputdatetime.Year,
                      outputdatetime.Hour, outputdatetime.Minute, outputdatetime.Second);
              debugInfo += " :: Data = " + (readBytes[bytecount] - 20) + "\r\n";
                }

              try
              {

                // Example: with four ranges and logOutputRange 1, entry 2 is used. An index out of
                // range, or a null array, gives "-1".
                logRange = outputRangeData[outputRangeData.Length - 1 - logOutputRange].ToString();
              }
              catch
              {
                logRange = "-1";
              }
              // Append reading
              if (outputdatetime.Year > 2011)
              {
                 String LogTempString = (logAverageTemp).ToString() + " F";
                 // -40 is what a raw temperature byte of 20 gives with the default offset of 60.
                 if (logAverageTemp == (20 - logAverageTempOffset)) // Bounding Condition for NO TEMP INFO
                 {
                     LogTempString = "N/A";
                 }
                 if (logAverageTemp > 130) // Security For N/A just in case flags get messed up
                 {
                     LogTempString = "N/A";
                 }
                 if (CountDataFlag == false)
                {
                // Voltages are stored in tenths, so 120 shows as "12 V".
                CurrentDataLogForm.AddtoSpreadSheet(logDay, logTime, logRange, (logPeriod).ToString() + " min", (readBytes[bytecount] - 20).ToString(),
                                          ((Single)logAverageVoltage / 10f).ToString() + " V", ((Single)logMinimumVoltage / 10f).ToString() + " V", LogTempString);
                }
                 else
                 {
                     Log_dataCount++;
                 }
              }
              readingIndex++;
            }
            catch
            {
              if (CountDataFlag == false)
                {
                debugInfo += "ERROR IN OUTPUT DATA" + "\r\n" + logMonth + "/" + logDOM + "/" + logYear +
                  "-" + logHours + ":" + logMinutes + ":" + logSeconds + "\r\n" + "DATA=" + readBytes[bytecount] + "\r\n";
                }
              errorcounter++;
              // errorcounter is not reset at a new header, so more than 500 failures across the
              // whole file stop the read by moving bytecount to the end.
              if (errorcounter > 500)
              {
                  if (CountDataFlag == false)
                  {
                  MessageBox.Show("Data Error Count is Greater than 500 Incorrect Reads, Failed To Read Data. Terminated DataLog Display");
                  }
                bytecount = readBytes.Length;
              }
            }
          }

            // debugValueCount only groups the debug text into lines of four values.
            debugValueCount++;
            if (debugValueCount == 4)
            {
              if (CountDataFlag == false && inHeader == false && inReadings == false)
              {
                debugInfo += "\r\n";
              }
              debugValueCount = 0;
            }
          }
          else
          {
            // Only bytes below 20 set controlByteSeen, which makes later bytes of 20 or more
            // outside a header be ignored until the next 17 or 18.
            if (readBytes[bytecount] - 20 < 0)
            {
               controlByteSeen = true;
            }
            // Ends a partly filled debug line when a control byte breaks a run of values.
            if (debugValueCount != 0)
            {
              if (CountDataFlag == false)
              { 
              if (inHeader == false)
              {
                debugInfo += "\r\n";
              }
            }
            }


            // 17 starts a new header and clears every decoded header field; 18 ends the header and
            // starts the reading records. Either one clears controlByteSeen so values are
            // accepted again.
            if (readBytes[bytecount] == (Byte)17 || readBytes[bytecount] == (Byte)18)
            {

              if (readBytes[bytecount] == (Byte)17)
              {
                inHeader = true;
                headerByteCount = 0;
                resetLogInfo();

                if (CountDataFlag == false)
                {

                  if (newlinecount != 0)
                  {
                    readstring += "\r\n";
                  }
                  readstring += "FLAG 17" + "\r\n";
                  newlinecount = 0;
                  debugInfo += "HEADER----------------" + "\r\n";
                }

              }
              else
              {
                // An 18 ends the header; the following values are readings that use the header
                // fields just decoded.
                this.inReadings = true;
                inHeader = false;
              }

              if (readBytes[bytecount] == (Byte)18)
              {
                  if (CountDataFlag == false)
                  {
                  if (newlinecount != 0)
                  {
                    readstring += "\r\n";
                  }
                  readstring += "FLAG 18" + "\r\n";
                  newlinecount = 0;
                  debugInfo += "DATA------------------" + "\r\n";
                }
              }
              controlByteSeen = false;
            }


            // Each control byte restarts the four-per-line grouping of debug values.
            debugValueCount = 0;
          }
          bytecount++;

          // Counted after the byte is handled, so the first byte after a 17 is seen with
          // headerByteCount 1.
          if (inHeader == true)
          {
            headerByteCount++;
          }

          // Write to file periodically
          try
          {
              if (CountDataFlag == false)
              { 
                  // Flushes the raw text every twelfth byte: the counter goes from 0 to 11 and is
                  // then reset.
                  if (writecounter > 10)
                  {
                      File.AppendAllText(MyFile.getDesktopPath() + "\\AMIRAWDataLogFile.txt", readstring);
                      readstring = "";
                      writecounter = 0;
                  }
                  else
                  {
                      writecounter++;
                  }
              }
          }
          catch
          {
          }

          try
            {
                if (CountDataFlag == false)
                { 
                    // The debug text is flushed on the same twelve-byte cycle, and debugInfo is
                    // emptied after each write.
                    if (debugcounter > 10)
                    {

                        File.AppendAllText(debugfilename, debugInfo);
                        debugInfo = "";
                        debugcounter = 0;

                    }
                    else
                    {
                        debugcounter++;
                    }
                }
            }
            catch
            {
            }

        } // END OF PROCESS ALL OTHER FLAGS (END OF DATA LOOP)
        if (CountDataFlag == false)
          {

            // END OF READ ALL FILE DATA
            try
            {
                // Appends whatever raw and debug text is left after the last periodic flush.
                File.AppendAllText(MyFile.getDesktopPath() + "\\AMIRAWDataLogFile.txt", readstring);
                File.AppendAllText(debugfilename, debugInfo);
            }
            catch
            {
            }
            // After the filling pass: with no export name and no graph flag, the table is shown.
            // With the graph flag, nothing happens here. Otherwise any existing CSV is deleted and
            // the table is written to ExportFilename.
            if (this.ExportFilename == "" && this.dataLogGraphFormOn == false)
            {
                //Show the table log form
                if (fileFound == true)
                {
                    CurrentDataLogForm.Show();
                    CurrentDataLogForm.BringToFront();
                    CurrentDataLogForm.Focus();
                }
            }
            else
            {
                if (this.dataLogGraphFormOn == false)
                {
                    //make CSV File
                    if (File.Exists(ExportFilename))
                    { try { File.Delete(ExportFilename); }
                      catch { }
                    }
                    CurrentDataLogForm.CreateCSVFile(this.ExportFilename);
                }
            }

          }


       }

        if (CountDataFlag == false)
          {
            try
            {

              // debugInfo ends up holding the whole debug file, since the in-memory text was
              // emptied at each flush; if the file cannot be read, it holds an error line instead.
              debugInfo = File.ReadAllText(debugfilename);
            }
            catch
            {
              debugInfo = "ERROR Reading Debug File\r\n";
            }

          }

      return fileFound;
    }


    /// <summary>
    /// Loads a CSV file saved earlier into the table and then graphs it. Returns false for a
    /// missing file, a name without ".csv" and on any format error found.
    /// </summary>
    public bool readCSVData(string csvFileName)
    {
      // error stays false unless a check below fails, and only then is the table shown and
      // graphed.
      bool error = false;
      String[] readstring;
      int iline;
      int ipoint;
      String[] tmpsplit;
      int rangeColumn;
      String Yunit = "";

        if (File.Exists(csvFileName) == true)
        {
            // IndexOf > 0 means ".csv" must appear somewhere after the first character, not only
            // at the very end of the name.
            if (csvFileName.IndexOf(".csv") > 0)
            {
                readstring = File.ReadAllLines(csvFileName);

                if (readstring.Length > 1)
                {
                    if (readstring[0] != null)
                    {

                        tmpsplit = readstring[0].Split(',');

                        if (this.CurrentDataLogForm != null)
                        {
                            if (CurrentDataLogForm.IsDisposed == true)
                            {
                                CurrentDataLogForm = new DataLogForm(this);
                            }
                            else
                            {
                                CurrentDataLogForm.clearAllLogData();
                            }
                        }
                        else
                        {
                            CurrentDataLogForm = new DataLogForm(this);
                        }
                        CurrentDataLogForm.deleteRowstoSpreadSheet();
                        CurrentDataLogForm.AddRowstoSpreadSheet(readstring.Length - 1);

                        // TEST COLUMN HEADERS
                        ipoint = 0;
                        // Compares every header cell except the last with the form's column names.
                        // A mismatch shows a message and stops the loop but does not set error, so
                        // rangeColumn ends at the mismatched cell.
                        while (ipoint < tmpsplit.Length - 1)
                        {
                            if (CurrentDataLogForm.dataLogHeader(ipoint) != tmpsplit[ipoint])
                            {
                                MessageBox.Show("ERROR: Incorrect Column Names in CSV File !!!");
                                break;
                            }
                            ipoint++;
                        }
                        // When all names match, this is the index of the last cell; with nine
                        // cells it is 8.
                        rangeColumn = ipoint;


                        //ipoint now equals last in loop
                        // Check for extra column
                        if (error == false && tmpsplit[ipoint] == null)
                        {
                            MessageBox.Show("ERROR: No Output Range Values Column In CSV File !!!");
                            error = true;
                        }

                        // Read Extra Column
                        if (error == false)
                        {
                            // The first data line's cell in this column lists the ranges separated
                            // by '-', so "a-b-c" gives three entries. An empty piece, as from a
                            // doubled '-', sets error.
                            if (tmpsplit[ipoint] == ("Valid Output Ranges"))
                            {
                                tmpsplit = readstring[1].Split(',');
                                tmpsplit = tmpsplit[rangeColumn].Split('-');
                                ipoint = 0;
                                if (tmpsplit.Length == 0)
                                {
                                    error = true;
                                }

                                if (error == false)
                                {
                                    this.outputRangeData = new String[tmpsplit.Length];
                                    while (ipoint < tmpsplit.Length)
                                    {
                                        if (tmpsplit[ipoint] == null || ((tmpsplit[ipoint].Replace(" ", "") == "")))
                                        {
                                            error = true;
                                            break;
                                        }
                                        else
                                        {
                                            outputRangeData[ipoint] = tmpsplit[ipoint];
                                        }
                                        ipoint++;
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("ERROR: No \"Valid Output Ranges Column\" In CSV File !!!");
                                error = true;
                            }
                        }

                        // READ IN ALL DATA
                        if (error == false)
                        {
                            iline = 1;
                            while (iline < readstring.Length)
                            {
                                tmpsplit = readstring[iline].Split(',');
                                if (tmpsplit.Length < 1)
                                {
                                    error = true;
                                    MessageBox.Show("ERROR: Data Line has missing Information");
                                }
                                ipoint = 0;
                                while (ipoint < tmpsplit.Length)
                                {
                                    if (ipoint == 2) // Update concentration level with % or ppm.
                                    {
                                        // Column 2 decides the unit. IndexOf > 0 means a '%' as
                                        // the very first character is not counted.
                                        if ((tmpsplit[ipoint].IndexOf("%")) > 0)
                                        {
                                            Yunit = "%";
                                        }
                                        else
                                        {
                                            Yunit = "PPM";
                                        }
                                    }
                                    if (ipoint == 4) // Update to include PPM or %
                                    {
                                        // The unit is appended so GraphData's split on ' ' finds
                                        // it in the reading column.
                                        tmpsplit[ipoint] = tmpsplit[ipoint] + " " + Yunit;
                                    }
                                    // Cells are written only for columns where the form has a
                                    // non-empty header name.
                                    if (CurrentDataLogForm.dataLogHeader(ipoint) != "")
                                        CurrentDataLogForm.setSpreadsheetCell(tmpsplit[ipoint], iline - 1, ipoint);
                                    ipoint++;
                                }
                                iline++;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("ERROR: No Data Lines In CSV File !!!");
                    error = true;
                }
            }
            else
            {
                error = true;
            }
        }
        else
        {
            error = true;
        }
        if (error == false)
        {
            // Filename is set only after a successful load, so a failed load leaves the earlier
            // name in place.
            this.Filename = csvFileName;

            // Turn Off Save Button
            CurrentDataLogForm.TurnSaveButtonOff();
            //Show the table log form
            CurrentDataLogForm.Show();
            CurrentDataLogForm.BringToFront();
            CurrentDataLogForm.Focus();
            CurrentDataLogForm.FileName = this.Filename;
            CurrentDataLogForm.setLocation(this.theMainForm.Location.X + 10, this.theMainForm.Location.Y + 60);
            this.dataLogGraphFormOn = false;
            // The graph is built from the table just filled, with its save button off; both forms
            // are placed at offsets from the main window.
            this.GraphData(false);
            this.GraphDataForm.setLocation(this.theMainForm.Location.X + 40, this.theMainForm.Location.Y + 100);
        }
      return (!error);
    }
  } // end of class

} // end of namespace
