/*
 * Keeps the command codes and bit masks for an analyzer's serial protocol, and loads the
 * comma-separated files that map a J0 value to a model file, a command file and E6 translations.
 * Setting J0toModelFileName, J0toCommandFileName or E6TranslationFileName reads that file into a
 * private array, and ModelFromJ0, ModelFromJ0WhenE6Bit, CommandFileFromJ0 and ReadAnalyzerConfig
 * scan those arrays, so the setters must run first. ModelFromJ0 can set GenericJ0 and
 * CommandFileFromJ0 reads and then clears it, so the order of those two calls decides whether
 * generic mode carries over. CommandFileName then drives ReadAnalyzerCommandConfig, which also
 * loads the matching Controls file that the control lookups scan. SetAnalyzerCommandPolling or
 * ReadAnalyzerConfig builds pollArray, whose entries are the current analyzer ID, "R" and a
 * command, and the poll methods read and edit it.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;

namespace Interface_III
{
    public class AnalyzerConfig
    {
        /// <summary>
        /// Directory that ReadAnalyzerConfig joins with a backslash and the model file name before
        /// reading.
        /// </summary>
        public string FileLocation = "";
        /// <summary>
        /// Every line of the model file loaded by ReadAnalyzerConfig, which searches it for lines
        /// beginning "Constant,UPDATE_ARR", "Constant,VAR_B_ARR" and "Constant,RANGE_ARR".
        /// </summary>
        public string[] AnalyzerFileLines;
                
        /// <summary>
        /// Each entry is the analyzer ID, "R" and a command, for example "A0RT0". It stays null
        /// until SetAnalyzerCommandPolling or ReadAnalyzerConfig builds it, and pollCommand,
        /// addPollCommand and deletePollCommand read its Length without a null check, so one of
        /// those builders must run first. Unused slots hold null or "".
        /// </summary>
        string[] pollArray;
        /// <summary>
        /// An empty name makes ModelFromJ0 look for several matching J0 rows. A non-empty name is
        /// required by ReadAnalyzerConfig and is compared against translation rows in
        /// ModelFromJ0WhenE6Bit.
        /// </summary>
        public string AnalyzerName = "";
        private string _J0toModelFileName = "";
        /// <summary>
        /// Comma-joined column 3 values that ModelFromJ0 gathers from each exact J0 row, but only
        /// when this is empty on entry. ModelFromJ0WhenE6Bit narrows it to a single part.
        /// </summary>
        public string J0SensorException = "";
        /// <summary>
        /// Set by ModelFromJ0WhenE6Bit: false when J0SensorException already held a single part on
        /// entry, true when it held several and was cut down.
        /// </summary>
        public bool J0SensorExceptionChange = false;
        /// <summary>
        /// Integers parsed from the model file's VAR_B_ARR line, one per comma-separated item.
        /// </summary>
        public int[] OutputRangeIndexes;
        /// <summary>
        /// Labels parsed from the RANGE_ARR line, each a number followed by " %" or " PPM".
        /// </summary>
        public string[] OutputRanges;

        /// <summary>
        /// IDname, IDfilename, IDcomments, IDE6setup and IDmultivars are parallel arrays filled
        /// only when ModelFromJ0 finds more than one exact row. Slot k of each describes the same
        /// row, because every field comes from a comma split and so cannot itself contain a comma.
        /// </summary>
        public string[] IDname;
        public string[] IDfilename;
        public string[] IDcomments;
        public string[] IDE6setup;
        /// <summary>
        /// Each entry is columns 7 to 11 of a row joined with "-", or "----" when the row has fewer
        /// columns.
        /// </summary>
        public string[] IDmultivars;
        
        
        /// <summary>
        /// Lines of the J0-to-model file. ModelFromJ0 uses column 0 as the J0 value, 1 as the model
        /// file, 2 as the analyzer name, 3 as the sensor exception, 4 as a comment, 6 as the E6
        /// setup and 7 to 11 as extra values.
        /// </summary>
        string[] J0toModelStrings;
        
        /// <summary>
        /// Lines of the J0-to-command file, where column 0 is the J0 value, column 2 the analyzer
        /// name and column 5 the command file name.
        /// </summary>
        string[] J0toCommandStrings;

        /// <summary>
        /// Row 0 holds column titles, one of which is "POLLING"; each later row starts with a
        /// command in column 0.
        /// </summary>
        public string[] CommandConfigLines;
        /// <summary>
        /// One slot per line of CommandConfigLines, header included, so slot indexes match line
        /// indexes.
        /// </summary>
        public string[] CommandConfigReturnValues;
        /// <summary>
        /// Rows from the Controls file: column 0 is the control name, 3 the alternate text, 4
        /// "TRUE" when the row is enabled, 5 the scale factor and 6 the units.
        /// </summary>
        public string[] ControlLines;
        
        private string _J0toCommandFileName = "";
        /// <summary>
        /// Set by CommandFileFromJ0 and read relative to the directory passed to
        /// ReadAnalyzerCommandConfig and SetAnalyzerCommandPolling.
        /// </summary>
        public string CommandFileName = "";

        private string _E6TranslationFileName = "";
        /// <summary>
        /// Lines of the E6 translation file; row 0 is skipped. Column 0 is the J0 value, 1 a model
        /// name, 2 a model file, 3 to 5 the E5, E6 and E7 bit texts, 6 a type override or "NONE",
        /// and 7 "TRUE" or "FALSE".
        /// </summary>
        string[] E6TranslationStrings;

        public double spanFactorDivisor = 4.0;

        /// <summary>
        /// Command codes are public instance fields, so each instance starts with these values and
        /// callers may reassign them. Several names share one code (E3, E6, U0), so the code alone
        /// does not tell which setting a caller means.
        /// </summary>
        public string COM_Reading = "A";

        public  string COM_OutputRangeCom = "B";

        public  string COM_SoftwareVersion = "C";

        public  string COM_CalibrationFactor = "D";

        public  string COM_HighRangeOffset = "E0";

        public  string COM_ZeroOffset = "E3";
        public  string COM_OutputZeroOffset = "E3";

        public  string COM_SensorFactor = "E1";

        public  string COM_HighRangeGain = "E2";

        public  string COM_OutputSelection = "E6";

        public  string COM_OutputSpan = "E4";

        public  string COM_HeaterControl = "E5";

        #region E6 COM CONSTS

        public string COM_Security = "E6";
        /// <summary>
        /// Math.Pow returns a double that the cast turns into an exact ushort for these small
        /// powers of two: bit 3 is 8, bit 4 is 16, and the full mask ORs them into 24.
        /// </summary>
        public ushort COM_NoSecurityBits = (ushort)(Math.Pow(2, 3));
        public ushort COM_SpanSecurityBits = (ushort)(Math.Pow(2, 4));
        public ushort COM_FullSecurityBits = (ushort)((ushort)Math.Pow(2, 3) | (ushort)Math.Pow(2, 4));

        public string COM_PercentUnit = "E6";
        /// <summary>
        /// Bits 5, 6 and 7 give 32 | 64 | 128 = 224, a mask covering the unit field; the 1000 PPM
        /// value (64) and the 100 percent value (128) lie inside it.
        /// </summary>
        public ushort COM_PercentUnitBit = (ushort)((ushort)Math.Pow(2, 5) | (ushort)Math.Pow(2, 6) | (ushort)Math.Pow(2, 7));
        public ushort COM_Percent1000PPMBit = (ushort)(Math.Pow(2, 6));
        public ushort COM_Percent100PercentBit = (ushort)(Math.Pow(2, 7));

        public string COM_OutputCalibration = "E6";
        /// <summary>
        /// Bits 0, 1 and 2 give the values 1, 2 and 4.
        /// </summary>
        public ushort COM_OutputCalZeroBit = (ushort)(Math.Pow(2, 0));
        public ushort COM_OutputCalMidScaleBit = (ushort)(Math.Pow(2, 1));
        public ushort COM_OutputCalSpanBit = (ushort)(Math.Pow(2, 2));

        #endregion

        public string COM_Alarm1SetPoint = "F";

        public string COM_Alarm2SetPoint = "G";

        #region H COM CONSTS

        public  string COM_AlarmSettings = "H";
        /// <summary>
        /// Each alarm flag is one bit of the H value, from bit 0 (1) to bit 7 (128), so all eight
        /// together give 255.
        /// </summary>
        public ushort COM_Alarm1OnBit = (ushort)Math.Pow(2, 0);
        public ushort COM_Alarm1AboveBit = (ushort)Math.Pow(2, 1);
        public ushort COM_Alarm1CloseBit = (ushort)Math.Pow(2, 2);
        public ushort COM_AlarmFailSafeBit = (ushort)Math.Pow(2, 3);
        public ushort COM_Alarm2OnBit = (ushort)Math.Pow(2, 4);
        public ushort COM_Alarm2AboveBit = (ushort)Math.Pow(2, 5);
        public ushort COM_Alarm2CloseBit = (ushort)Math.Pow(2, 6);
        public ushort COM_AlarmLatchBit = (ushort)Math.Pow(2, 7);

        #endregion

        public  string COM_ErrorFlags = "I0";

        public  string COM_MemoryWriteErrors = "I1";

        public  string COM_MemoryWriteFailures = "I2";

        public  string COM_MemoryReadFailures = "I3";

        #region J0 J1 COM CONSTS
        public string COM_AnalyzerType = "J0";
        /// <summary>
        /// Bits 0, 1 and 2 of the J0 value, giving 1, 2 and 4.
        /// </summary>
        public ushort COM_ACUnitBits = (ushort)(Math.Pow(2, 0));
        public ushort COM_HeaterPresentBits = (ushort)(Math.Pow(2, 1));
        public ushort COM_CurrentOutputBits = (ushort)(Math.Pow(2, 2));

        public string COM_AnalyzerVars = "J1";
        /// <summary>
        /// Same value (4) as COM_CurrentOutputBits, but tested against the J1 value; the leak check
        /// bit is bit 6, value 64.
        /// </summary>
        public ushort COM_AnalyzerVarsCurrentOutputBit = (ushort)(Math.Pow(2, 2));
        public ushort COM_LeakCheckBits = (ushort)(Math.Pow(2, 6));
        #endregion


        public string COM_SensorType = "J2";

        /// <summary>
        /// Set to true by ModelFromJ0 when more than one exact J0 row is found; nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool multiAnalyzer = false;
        /// <summary>
        /// Set by ModelFromJ0 when the user accepts generic files. While true, ModelFromJ0 and
        /// CommandFileFromJ0 look up the "Generic" row instead of the given J0, and
        /// CommandFileFromJ0 clears it.
        /// </summary>
        public bool GenericJ0 = false;

        public string COM_Polling = "J4";
        public bool pollPort = false;

        public string COM_channelEnable = "J5";
        /// <summary>
        /// 0x1f is 31, bits 0 to 4 set.
        /// </summary>
        public ushort COM_channelEnableBits = 0x1f;
        public string COM_channelSequenceTime = "J6";
        public string COM_channelCurrent = "J7";

        public string COM_LastCalibrationInfo = "K0";
        public string COM_PreviousCalInfoK1 = "K1";
        public string COM_PreviousCalInfoK2 = "K2";
        public string COM_PreviousCalInfoK3 = "K3";
        public string COM_PreviousCalInfoK4 = "K4";
        public string COM_PreviousCalInfoK5 = "K5";

        public string COM_SerialNumber = "L0";
        public string COM_ProductionTrackingNumber = "L1";
        public string COM_UserInfo = "L2";

        public string COM_StartUpHistoryM0 = "M0";
        public string COM_StartUpHistoryM1 = "M1";
        public string COM_StartUpHistoryM2 = "M2";
        public string COM_StartUpHistoryM3 = "M3";
        public string COM_StartUpHistoryM4 = "M4";
        public string COM_StartUpHistoryM5 = "M5";
        public string COM_StartUpHistoryM6 = "M6";
        public string COM_StartUpHistoryM7 = "M7";
        public string COM_StartUpHistoryM8 = "M8";
        public string COM_StartUpHistoryM9 = "M9";

        public string COM_AnalyzerID = "N0";

        public string COM_ModBusID = "N1";

        public string COM_StartupHistoryO0 = "O0";
        public string COM_StartupHistoryO1 = "O1";
        public string COM_StartupHistoryO2 = "O2";
        public string COM_StartupHistoryO3 = "O3";
        public string COM_StartupHistoryO4 = "O4";
        public string COM_StartupHistoryO5 = "O5";
        public string COM_StartupHistoryO6 = "O6";
        public string COM_StartupHistoryO7 = "O7";
        public string COM_StartupHistoryO8 = "O8";
        public string COM_StartupHistoryO9 = "O9";


        public string COM_TimeLogInfoP0 = "P0";
        public string COM_TimeLogInfoP1 = "P1";
        public string COM_TimeLogInfoP2 = "P2";
        public string COM_TimeLogInfoP3 = "P3";
        public string COM_TimeLogInfoP4 = "P4";
        public string COM_TimeLogInfoP5 = "P5";
        public string COM_TimeLogInfoP6 = "P6";
        public string COM_TimeLogInfoP7 = "P7";
        public string COM_TimeLogInfoP8 = "P8";
        public string COM_TimeLogInfoP9 = "P9";




        public  string COM_CurrentDataPosition = "Q";

        public  string COM_ReadDataLogSpecial = "R";

        public  string COM_ResetDataLog = "S";

        public string COM_SensorTemperature = "T0";
        public string COM_PowerSectionTemperature = "T1";
        public string COM_Pressure = "T2";
        public string COM_PowerSupplyVoltage = "T3";
        public string COM_AuxiliaryCommandT4 = "T4";

        public string COM_HoursOfOperation = "U0";
        public string COM_ResetAnalyzer = "U0";
        public string COM_HoursofOperation100KPPM = "U1";
        public string COM_HoursAbove110F = "U2";
        public string COM_HoursBelow32F = "U3";
        public string COM_HoursPoweredDown = "U4";

        public string COM_PreviousSensorHours = "U5";
        public string COM_PreviousSensorHours100KPPM = "U6";
        public string COM_PreviousSensorHoursAbove110F = "U7";
        public string COM_PreviousSensorHoursBelow32F = "U8";
        public string COM_PreviousSensorHoursPowerDown = "U9";

        public string COM_SensorDateLastReset = "V0";
        public string COM_SensorSerialNumber = "V1";

        public string COM_PulseTime = "W";

        public string COM_DelayOnTimeforAlarm1 = "X";

        public string COM_DelayOnTimeforAlarm2 = "Y";

        public string COM_AlarmHoldOffDelay = "Z";

        /// <summary>
        /// Prefix for every poll entry. setCurrentAnalyzerID copies only its first two characters
        /// into existing entries, while new entries take the whole string, so the two agree only
        /// for a two-character ID.
        /// </summary>
        private string currentAnalyzerID = "A0";

        public AnalyzerConfig()
        {

        }

        /// <summary>
        /// Stores the new ID and rewrites the first two characters of each poll entry longer than
        /// two characters, so with ID "B3" the entry "A0RT0" becomes "B3RT0". Null and "" slots are
        /// left as they are. The ID must have at least two characters, or indexing it throws as
        /// soon as an entry qualifies.
        /// </summary>
        public void setCurrentAnalyzerID(string tmpCurrentAnalyzerID)
        {
            int i;
            currentAnalyzerID = tmpCurrentAnalyzerID;
            if (pollArray != null)
            {
                if (pollArray.Length > 0)
                {

                    for (i = 0; i < pollArray.Length; i++)
                    {
                        if (pollArray[i] != null)
                        {
                            if (pollArray[i].Length > 2)
                            {
                                StringBuilder tmpString = new StringBuilder(pollArray[i]);
                                tmpString[0] = currentAnalyzerID[0];
                                tmpString[1] = currentAnalyzerID[1];

                                pollArray[i] = tmpString.ToString();
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans ControlLines for a row whose column 0 equals ControlName, ignoring case, and whose
        /// column 4 is "TRUE". A matching row that is not enabled does not end the scan, so a later
        /// row with the same name can still enable the control.
        /// </summary>
        public bool IsControlEnabled(string ControlName)
        {
            int i =0;
            bool returnvalue = false;
            // Any exception, such as a matching row with fewer than five columns or a null
            // ControlName, ends the scan and returns the value found so far, which is false.
            try
            {
                if (ControlLines != null)
                {
                   while( i< ControlLines.Length)                       
                 {
                     string[] columns = ControlLines[i].Split(',');
                     if (columns[0].ToUpper() == ControlName.ToUpper())
                     {
                         if (columns[4].ToUpper() == "TRUE")
                         {
                             returnvalue = true;
                             break;
                         }
                     }
                     i++; 
                 }
                }
            }
            catch
            {
                
            }

            return returnvalue;
        }


        /// <summary>
        /// Uses the same scan as IsControlEnabled and returns column 3 of the first enabled
        /// matching row, or "" when there is none or the scan throws.
        /// </summary>
        public string GetControlAltText(string ControlName)
        {
            int i = 0;
            string returnvalue = "";
            try
            {
                if (ControlLines != null)
                {
                    while (i < ControlLines.Length)
                    {
                        string[] columns = ControlLines[i].Split(',');
                        if (columns[0].ToUpper() == ControlName.ToUpper())
                        {
                            if (columns[4].ToUpper() == "TRUE")
                            {
                                returnvalue = columns[3];
                                break;
                            }
                        }
                        i++;
                    }
                }
            }
            catch
            {

            }

            return returnvalue;
        }

        /// <summary>
        /// Returns column 5 of the first enabled matching row, parsed with the current culture, so
        /// "0.5" gives 0.5 on a culture that uses "." as the decimal point.
        /// </summary>
        public double GetControlScaleFactor(string ControlName)
        {
            int i = 0;
            double returnvalue = 1.0;
            try
            {
                if (ControlLines != null)
                {
                    while (i < ControlLines.Length)
                    {
                        string[] columns = ControlLines[i].Split(',');
                        if (columns[0].ToUpper() == ControlName.ToUpper())
                        {
                            if (columns[4].ToUpper() == "TRUE")
                            {
                                returnvalue = Convert.ToDouble(columns[5]);
                                break;
                            }
                        }
                        i++;
                    }
                }
            }
            catch
            {

            }

            return returnvalue;
        }


        /// <summary>
        /// Returns column 5 of the first enabled matching row as raw text without parsing, or ""
        /// when there is none.
        /// </summary>
        public string GetControlScaleFactorString(string ControlName)
        {
           
            string returnvalue = "";
            int i = 0;
            
            try
            {
                if (ControlLines != null)
                {
                    while (i < ControlLines.Length)
                    {
                        string[] columns = ControlLines[i].Split(',');
                        if (columns[0].ToUpper() == ControlName.ToUpper())
                        {
                            if (columns[4].ToUpper() == "TRUE")
                            {
                                returnvalue = columns[5];
                                break;
                            }
                        }
                        i++;
                    }
                }
            }
            catch
            {

            }

            return returnvalue;
        }


        /// <summary>
        /// Returns column 6 of the first enabled matching row, or "" when none matches.
        /// </summary>
        public string GetControlUnits(string ControlName)
        {
            
            int i = 0;
            string returnstring = "";
             
            try
            {
                if (ControlLines != null)
                {
                    while (i < ControlLines.Length)
                    {
                        string[] columns = ControlLines[i].Split(',');
                        if (columns[0].ToUpper() == ControlName.ToUpper())
                        {
                            if (columns[4].ToUpper() == "TRUE")
                            {
                                returnstring = columns[6];
                                break;
                            }
                        }
                        i++;
                    }
                }
            }
            catch
            {

            }

            // Only the exact value "F" is rewritten, to "° F"; every other unit is returned
            // unchanged.
            if (returnstring == "F")
            {
                returnstring = "° F";
            }
            return returnstring;
        }

        /// <summary>
        /// Setting the path reads the whole file at once; later changes to the file on disk are not
        /// seen until the path is set again.
        /// </summary>
        public string J0toModelFileName
        {
            get { return _J0toModelFileName; }
            set
            {
                _J0toModelFileName = value;
                if (File.Exists(_J0toModelFileName))
                {
                    J0toModelStrings = File.ReadAllLines(_J0toModelFileName);
                }
                else
                {
                    // On a missing file the message is shown and J0toModelStrings keeps its
                    // earlier value, which is null before the first successful load; ModelFromJ0
                    // then throws when it reads its Length.
                    MessageBox.Show("YOU NEED TO INSTALL " + _J0toModelFileName + " INTO CONFIG DIR");
                }
            }
        }

        /// <summary>
        /// Same load-on-set pattern as J0toModelFileName, filling J0toCommandStrings for
        /// CommandFileFromJ0.
        /// </summary>
        public string J0toCommandFileName
        {
            get { return _J0toCommandFileName; }
            set
            {
                _J0toCommandFileName = value;
                if (File.Exists(_J0toCommandFileName))
                {
                    J0toCommandStrings = File.ReadAllLines(_J0toCommandFileName);
                }
                else
                {
                    MessageBox.Show("YOU NEED TO INSTALL " + _J0toCommandFileName + " INTO CONFIG DIR");
                }
            }

        
        }

        /// <summary>
        /// Returns "Multi" when several rows share the exact J0 value (and fills the ID arrays),
        /// the model name from column 1 of the first exact row otherwise, "Generic.txt" if the user
        /// accepts generic files, or "NOT_FOUND". The J0 text is compared with spaces removed and
        /// case ignored.
        /// </summary>
        public string ModelFromJ0(string J0number)
        {
            // Once generic mode is on, the lookup uses the row whose column 0 is "Generic".
            if (GenericJ0)
            {
                J0number = "Generic";

            }

            string returnvalue = "NOT_FOUND";
            int i = 0,j=0;
            string multiIDname = "";
            string multiFilename = "";
            string multicomments = "";
            string multiE6 = "";
            string multiMulti = "";
            int matchCount = 0;
            bool collectSensorExceptions = true;

            // Sensor exceptions are collected only when none are stored yet, so a repeated call
            // does not append the same values a second time.
            if (J0SensorException != "")
            {
                collectSensorExceptions = false;
            }
                
            // Multi detection runs only when no analyzer name is set. With a name set, matchCount
            // stays 0 and the single-match path below runs.
            if (AnalyzerName == "")
            {
                while (i < J0toModelStrings.Length)
                {
                    // Coarse filter: the J0 text only has to appear somewhere in the row. The
                    // exact test on column 0 below decides, so J0 "12" passes the filter on a row
                    // starting "112" but is not counted.
                    if (J0toModelStrings[i].ToUpper().Replace(" ", "").IndexOf(J0number.ToUpper().Replace(" ", "")) >= 0)
                    {
                        string[] columns = J0toModelStrings[i].Split(',');
                        try
                        {
                            
                            if (J0number.ToUpper().Replace(" ", "") == columns[0].ToUpper().Replace(" ", ""))
                            {
                                matchCount++;
                            
                                // multiFilename checks its own length, while the other strings
                                // check multiIDname, which is appended last; either way, every
                                // string gets a comma separator from the second match onward.
                                if (multiFilename.Length > 0)
                                {
                                    multiFilename += ",";
                                }
                                multiFilename += columns[1];

                                if (multiIDname.Length > 0)
                                {
                                    multicomments += ",";
                                }
                                multicomments += columns[4];

                                if (multiIDname.Length > 0)
                                {
                                    multiE6 += ",";
                                    multiMulti += ",";
                                }
                                multiE6 += columns[6];
                                // A row with fewer than twelve columns throws while the text is
                                // being built, before anything is appended, and "----" is added
                                // instead so the arrays stay aligned.
                                try
                                {
                                    multiMulti += columns[7] + "-" + columns[8] + "-" + columns[9] + "-" + columns[10] + "-" + columns[11];
                                }
                                catch
                                {
                                    multiMulti += "----";
                                }

                                if (multiIDname.Length > 0)
                                {
                                    multiIDname += ",";
                                }
                                multiIDname += columns[2]; //main ID name  

                                if (collectSensorExceptions)
                                {
                                    if (columns[3]!=null)
                                    {
                                        if (J0SensorException.Length > 0)
                                        {
                                            J0SensorException += ",";

                                        }
                                        J0SensorException += columns[3];
                                    } 
                                }
                            }

                        }
                        catch
                        {
                            
                        }
                        
                    }
                    i++;
                }
            }

            // A single exact row still gives matchCount 1 and falls to the single-model path. That
            // path scans the file again.
            if (matchCount > 1) //multiple entries found
            {
                IDname =multiIDname.Split(',');
                IDfilename = multiFilename.Split(',');
                IDcomments = multicomments.Split(',');
                IDE6setup = multiE6.Split(',');
                IDmultivars = multiMulti.Split(',');
                multiAnalyzer = true;
                returnvalue = "Multi";
                       
                            
            }
            else
            {
                // Second scan from the start; the first exact row ends it.
                i = 0;
                j = 0;
                while (i < J0toModelStrings.Length)
                {
                    if (J0toModelStrings[i].ToUpper().Replace(" ", "").IndexOf(J0number.ToUpper().Replace(" ", "")) >= 0)
                    {
                        string[] columns = J0toModelStrings[i].Split(',');
                        try
                        {
                            if (J0number.ToUpper().Replace(" ", "") == columns[0].ToUpper().Replace(" ", ""))
                            {
                                // The prefix tested is Substring(0, j), which equals "." only when
                                // j is 1 and the name begins with a dot. For a name such as
                                // "Model.txt" the loop runs to the full length and the whole name,
                                // extension included, is returned; an empty column 1 returns "".
                                j = 0;
                                while (j < columns[1].Length)
                                {
                                    if (columns[1].Substring(0, j) == ".")
                                    {
                                        break;
                                    }
                                    j++;
                                }
                                
                                returnvalue = columns[1].Substring(0, j);
                                break;
                            }
                        }
                        catch
                        {
                          
                        }
                    }
                    i++;
                }
                // With no exact row the user chooses: Yes returns "Generic.txt" and turns on
                // generic mode for later lookups, No returns "NOT_FOUND".
                if (returnvalue == "NOT_FOUND")
                {
                    if (MessageBox.Show("NO J0 MATCH, USE GENERIC FILES ? ", "GENERIC MODE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        returnvalue = "Generic.txt";
                        GenericJ0 = true;
                    }
                            
                }
                        
            }

            return returnvalue;
            
        }


        /// <summary>
        /// The AnalyzerName parameter hides the field of the same name. An empty name matches the
        /// J0 value against column 0; otherwise the name is matched against column 2. Either way,
        /// column 5 without spaces becomes CommandFileName.
        /// </summary>
        public string CommandFileFromJ0(string J0number, string AnalyzerName)
        {
            if (GenericJ0)
            {
                J0number = "Generic";

            }
            int i =0;



            // Generic mode is consumed here: the substitution above has already happened, and
            // later calls use the real J0 value unless ModelFromJ0 sets the flag again.
            GenericJ0 = false;

            while (i < J0toCommandStrings.Length)
            {
                // Each comparison drops spaces and ignores case. The IndexOf test only filters;
                // the exact column test decides, and the first exact row ends the scan.
                if (AnalyzerName == "")
                {

                    if (J0toCommandStrings[i].ToUpper().Replace(" ", "").IndexOf(J0number.ToUpper().Replace(" ", "")) >= 0)
                    {
                        string[] columns = J0toCommandStrings[i].Split(',');
                        try
                        {
                            if (J0number.ToUpper().Replace(" ", "") == columns[0].ToUpper().Replace(" ", ""))
                            {
                                // A row with fewer than six columns throws here and the catch
                                // moves on to the next row.
                                CommandFileName = columns[5].Replace(" ", "");
                                FileUtilities fl = new FileUtilities();
                                fl.writeDebugLog("Command File Var Found");
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    
                    if (J0toCommandStrings[i].ToUpper().Replace(" ", "").IndexOf(AnalyzerName.ToUpper().Replace(" ", "")) >= 0)
                    {
                        string[] columns = J0toCommandStrings[i].Split(',');
                        try
                        {
                            if (AnalyzerName.ToUpper().Replace(" ", "") == columns[2].ToUpper().Replace(" ", ""))
                            {
                                CommandFileName = columns[5].Replace(" ", "");
                                FileUtilities fl = new FileUtilities();
                                fl.writeDebugLog("Command File Var Found");
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                i++;
            }


            // With no matching row, CommandFileName keeps whatever it held before, "" at first,
            // and that is returned.
            return CommandFileName;
        }


        /// <summary>
        /// Builds pollArray from each command-file row whose POLLING column is "TRUE", taking
        /// column 0 of the row. Returns false when no file name or file is found, the header lacks
        /// a usable POLLING column, a row is too short, or no row is polled.
        /// </summary>
        public bool SetAnalyzerCommandPolling(string CommandConfigDir)
        {
            string[] commandfilelines;
            bool returnvalue = true;
            int LineNumber = 0;
            int PollingColumn = 0;
            string pollingstring = "";
            try
            {
                if (CommandFileName == "")
                {
                    returnvalue = false;

                }
                // An empty CommandFileName makes the path end in a backslash, which File.Exists
                // reports as missing, so that case also returns false.
                if (!File.Exists(CommandConfigDir + "\\" + CommandFileName))
                {
                    returnvalue = false;
                }
                else
                {
                    commandfilelines = File.ReadAllLines(CommandConfigDir + "\\" + CommandFileName);

                    foreach (string Line in commandfilelines)
                    {
                        string[] pollingcolumn = Line.Split(',');
                        if (LineNumber == 0)
                        {
                            // The header match is exact and case-sensitive. If POLLING is absent,
                            // PollingColumn ends equal to the header's column count, so the first
                            // data row indexes past its end and the catch returns false.
                            foreach (string columnname in pollingcolumn)
                            {
                                if (columnname == "POLLING")
                                {
                                    break;
                                }
                                PollingColumn++;
                            }
                            // A POLLING column in position 0 is treated the same as a missing one.
                            if (PollingColumn == 0)
                            {
                                returnvalue = false;
                                break;
                            }
                        }
                        else//all below line 0
                        {
                            try
                            {
                                // Only the exact text "TRUE" counts; "true" or " TRUE" does not.
                                if (pollingcolumn[PollingColumn] == "TRUE")
                                {
                                    if (pollingstring == "")
                                    {
                                        pollingstring += pollingcolumn[0];
                                    }
                                    else
                                    {
                                        pollingstring +=  "," + pollingcolumn[0];
                                    }
                                }
                            }
                            catch
                            {
                                // A short row, including an empty line, which splits into one
                                // column, ends the scan with false. The commands gathered before
                                // it still reach pollArray below, because the code after the loop
                                // runs regardless.
                                returnvalue = false;
                                break;
                            }

                        }
                        LineNumber++;
                    }
                    if (pollingstring == "")
                    {
                        returnvalue = false;
                    }
                    else
                    {
                        // Comparison is against the last kept entry, so "T0,T0,T1" gives "A0RT0",
                        // "A0RT1", null, while "T0,T1,T0" keeps all three.
                        string[] pollingcommands = pollingstring.Split(',');
                        // Only consecutive duplicates are skipped. Skipped slots stay null at the
                        // end of the array.
                        if (pollingcommands.Length > 0)
                        {
                            pollArray = new string[pollingcommands.Length];
                            int i =0;
                            int j = 0;
                            while (i < pollingcommands.Length)
                            { 
                                if (j == 0)
                                {
                                    pollArray[j] = currentAnalyzerID + "R" + pollingcommands[i];
                                    j++;
                                }
                                else
                                {
                                    if (pollArray[j - 1] != currentAnalyzerID + "R" + pollingcommands[i])
                                    {
                                        pollArray[j] = currentAnalyzerID + "R" + pollingcommands[i];
                                        j++;
                                    }
                                }
                                i++;

                            }
                        }
                       
                    }
                }
                
            }
            catch
            {
                returnvalue = false;
            }
            return returnvalue;

        }

        /// <summary>
        /// Reads the command file and sizes CommandConfigReturnValues to its line count. Returns
        /// false when the file is missing or empty; the Controls lookup below runs either way.
        /// </summary>
        public bool ReadAnalyzerCommandConfig(string CommandConfigDir)
        {
            bool returnvalue = true;
            if (!File.Exists(CommandConfigDir + "\\" + CommandFileName))
            {
                returnvalue = false;
            }

            if (returnvalue)
            {
                CommandConfigLines = File.ReadAllLines(CommandConfigDir + "\\" + CommandFileName);

                if (CommandConfigLines.Length == 0)
                {
                    returnvalue = false;
                    // For an empty file the value array is replaced by a one-slot array only if
                    // one already existed; a null array stays null.
                    if (CommandConfigReturnValues != null)
                    {
                        CommandConfigReturnValues = new string[1];
                    }
                }
                else
                {
                    CommandConfigReturnValues = new string[CommandConfigLines.Length];
                }
            }
            // The Controls file name is the command file name up to "Commands" plus
            // "Controls.csv", so "XYZCommands.csv" gives "XYZControls.csv". Without "Commands" in
            // the name, or without that file, ControlLines keeps its earlier value.
            int pos = CommandFileName.IndexOf("Commands");
            if (pos != -1)
            {
                if (File.Exists(CommandConfigDir + "\\" + CommandFileName.Substring(0, pos) + "Controls.csv"))
                {
                    ControlLines = File.ReadAllLines(CommandConfigDir + "\\" + CommandFileName.Substring(0, pos) + "Controls.csv");
                }
            }

            return returnvalue;

        }

        /// <summary>
        /// Returns column 0 of the line with spaces removed, or "" when no lines are loaded or the
        /// index is past the end; only the upper bound is checked.
        /// </summary>
        public string GetCommandConfigCommand(int index)
        {
            string returnvalue = "";
            bool proceed = true;

            if (CommandConfigLines == null)
            {
                returnvalue = "";
            }
            else
            {
                if (index > CommandConfigLines.Length - 1)
                {
                    proceed = false;
                }
                if (proceed)
                {
                    string[] columns = CommandConfigLines[index].Split(',');
                    if (columns[0] != null)
                    {
                        returnvalue = columns[0].Replace(" ", "");
                    }
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// Finds the POLLING column in the header with spaces removed and case ignored, then
        /// reports whether the row's value in that column is exactly "TRUE". Index 0 is the header
        /// itself, whose value there is the title, so it reports false.
        /// </summary>
        public bool isCommandPolled(int index)
        {
            bool returnvalue = false;
            if (CommandConfigLines == null)
            {

                returnvalue = false;
            }
            else
            {
                if (index > CommandConfigLines.Length - 1)
                {

                    returnvalue = false;
                }
                else
                {
                    int i = 0;
                    string[] titles = CommandConfigLines[0].Split(',');
                    while (i < titles.Length)
                    {
                        if (titles[i].Replace(" ", "").ToUpper() == "POLLING")
                        {
                            break;
                        }
                        i++;
                    }
                    if (i < titles.Length)
                    {
                        // The row must reach the POLLING column; a shorter row makes the indexing
                        // below throw, and nothing here catches it.
                        string[] columns = CommandConfigLines[index].Split(',');
                        if (columns[i] == "TRUE")
                        {
                            returnvalue = true;
                        }
                    }
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Stores a value in the slot that matches command line index. ReadAnalyzerCommandConfig
        /// must have run so that both arrays exist; an index past the last line returns false and
        /// stores nothing.
        /// </summary>
        public bool WriteCommandConfigValue(int index, string avalue)
        {
            bool returnvalue = true;

            if (index > CommandConfigLines.Length - 1)
            {
                returnvalue = false;
            }

            if (returnvalue)
            {
                CommandConfigReturnValues[index] = avalue;
            }

            return returnvalue;
        }

        /// <summary>
        /// Returns the value stored for that line, null for a slot never written, and "" for an
        /// index past the last line.
        /// </summary>
        public string GetCommandConfigValue(int index)
        {
            bool returnvalue = true;
            string avalue = "";

            if (index > CommandConfigLines.Length - 1)
            {
                returnvalue = false;
            }

            if (returnvalue)
            {
                avalue = CommandConfigReturnValues[index];
            }

            return avalue;

        }

        /// <summary>
        /// Returns the raw text of the command line, or "" for an index past the end; the lines
        /// must already be loaded.
        /// </summary>
        public string GetCommandConfigLine(int index)
        {
            bool returnvalue = true;
            string avalue = "";

            if (index > CommandConfigLines.Length - 1)
            {
                returnvalue = false;
            }

            if (returnvalue)
            {
                avalue = CommandConfigLines[index];
            }

            return avalue;
        }

        /// <summary>
        /// Loads the model file. An empty argument looks up the first J0-to-model row containing
        /// AnalyzerName and loads the model file of its column 1. An explicit name is wrapped as a
        /// two-field pair. AnalyzerName must be non-empty in both cases.
        /// </summary>
        public bool ReadAnalyzerConfig(string theFileName)
        {
            bool returnvalue = false;
            int i = 0;
            int j = 0;
            string[] pollLine;
            // Starts as a one-element array, so when no row matches it fails the length test below
            // and nothing is loaded.
            String[] modelstring = new string[1];

            if ((theFileName == null) || (theFileName.Length < 1))
            {
                if (AnalyzerName.Replace(" ","") != "")
                {
                    i = 0;
                    while (i < J0toModelStrings.Length)
                    {
                        // Case-sensitive substring test on the whole row, so the name may match in
                        // any column, and the first row containing it wins even when the name is
                        // part of a longer one.
                        if (J0toModelStrings[i].IndexOf(AnalyzerName) >= 0)
                        {
                            modelstring = J0toModelStrings[i].Split(',');
                            break;
                        }
                        i++;
                    }
                }
            }
            else
            {
                // The "AA," prefix puts the given name at index 1, where a J0-to-model row keeps
                // its model file. Text after a comma in the argument is ignored.
                String tmp = "AA," + theFileName;
                modelstring = tmp.Split(',');
            }

            i = 0;
            if (modelstring != null && AnalyzerName != "" && modelstring.Length >= 2)
            {
                if (File.Exists(FileLocation + "\\" + modelstring[1]))
                {
                    AnalyzerFileLines = File.ReadAllLines(FileLocation + "\\" + modelstring[1]);
                    if (AnalyzerFileLines.Length != 0)
                    {
                        returnvalue = true;
                        i = 0;
                        while (i < AnalyzerFileLines.Length)
                        {
                            // Each marker line must start with the marker text at position 0;
                            // indented or reordered lines are not found.
                            if (AnalyzerFileLines[i].IndexOf("Constant,UPDATE_ARR") == 0)
                            {
                                break;
                            }
                            i++;
                        }

                        if (i < AnalyzerFileLines.Length)
                        {
                            pollLine = AnalyzerFileLines[i].Split(',');
                            i = 0;
                            // Commands begin after the first field starting with "str"
                            // (case-sensitive). If there is no such field, i is already past the
                            // end and pollArray stays all null.
                            while (i < pollLine.Length)
                            {
                                if (pollLine[i].IndexOf("str") == 0)
                                {
                                    i++;
                                    break;
                                }
                                i++;
                            }
                            j = 0;
                            pollArray = new string[pollLine.Length];

                            while (i < pollLine.Length)
                            {

                                // Each command is followed by a "" marker that the next command
                                // overwrites, so "Constant,UPDATE_ARR,str,T0,T1" gives "A0RT0",
                                // "A0RT1", "", null, null. addPollCommand stops at that "" or at
                                // null.
                                pollArray[j] = currentAnalyzerID + "R" + pollLine[i];
                                j++;
                                if (j < pollArray.Length)
                                {
                                    pollArray[j] = "";
                                }
                                i++;

                            }
                        }

                        i = 0;
                        while (i < AnalyzerFileLines.Length)
                        {
                            if (AnalyzerFileLines[i].IndexOf("Constant,VAR_B_ARR") == 0)
                            {
                                break;
                            }
                            i++;
                        }

                        String[] VAR_B_ARR;
                        String tmpstring = "";
                        if (i < AnalyzerFileLines.Length)
                        {   
                            // The text starts four characters after "STR" (found in any case),
                            // skipping the marker and the comma after it, so
                            // "Constant,VAR_B_ARR,str,0,1,2" leaves "0,1,2".
                            tmpstring = AnalyzerFileLines[i].Substring(AnalyzerFileLines[i].ToUpper().IndexOf("STR")+4);
                            VAR_B_ARR = tmpstring.Split(',');
                            i = 0;

                            OutputRangeIndexes = new int[VAR_B_ARR.Length];

                            while (i < VAR_B_ARR.Length)
                            {
                                    
                                 // Convert.ToInt16 throws on a non-numeric item; this block is
                                 // outside the try below, so the exception leaves the method.
                                 OutputRangeIndexes[i] = Convert.ToInt16(VAR_B_ARR[i]);

                                i++;
                            }
                        }

                        i = 0;
                        while (i < AnalyzerFileLines.Length)
                        {
                            if (AnalyzerFileLines[i].IndexOf("Constant,RANGE_ARR") == 0)
                            {
                                break;
                            }
                            i++;
                        }

                        try
                        {
                        if (i < AnalyzerFileLines.Length)
                        {
                            tmpstring = AnalyzerFileLines[i].Substring(AnalyzerFileLines[i].ToUpper().IndexOf("STR") + 4);
                            VAR_B_ARR = tmpstring.Split(',');
                            i = 0;

                            OutputRanges = new string[VAR_B_ARR.Length];
                            bool percentRange = false;
                            while (i < VAR_B_ARR.Length)
                            {

                                 // An item containing "%" becomes the text before "%" plus " %",
                                 // so "25%" gives "25 %". Otherwise the text before "PPM" (any
                                 // case) is kept, so "1000ppm" gives "1000 PPM". The flag is reset
                                 // for each item.
                                 if (VAR_B_ARR[i].IndexOf("%")>=0)
                                 {
                                     percentRange = true;
                                 }

                                 if (percentRange)
                                 {
                                     OutputRanges[i] = VAR_B_ARR[i].Substring(0, VAR_B_ARR[i].IndexOf("%"));
                                     OutputRanges[i] +=" %";
                                 }
                                 else
                                 {
                                     OutputRanges[i] = VAR_B_ARR[i].Substring(0, VAR_B_ARR[i].ToUpper().IndexOf("PPM"));
                                     OutputRanges[i] +=" PPM";
                                 }

                                 percentRange = false;
                                 i++;
                            }
                        }
                        }
                        catch
                        {
                            // An item with neither "%" nor "PPM" makes Substring throw and ends up
                            // here with false, while AnalyzerFileLines, pollArray and
                            // OutputRangeIndexes stay loaded.
                            returnvalue = false;
                        }

                    }
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Returns the entry at pollIndex, which may be null or "" past the used slots, and "" for
        /// an index past the end; pollArray must already exist.
        /// </summary>
        public string pollCommand(int pollIndex)
        {
            string returnvalue = "";

            if (pollIndex < pollArray.Length)
            {
                returnvalue = pollArray[pollIndex];
            }
            return returnvalue;
         
        }

        /// <summary>
        /// Adds ID + "R" + command after the last used entry, growing the array by one. Returns
        /// false for an empty array, an empty command, or a command already listed before the first
        /// null or "" slot, compared ignoring case.
        /// </summary>
        public bool addPollCommand( string command)
        {
            bool returnvalue = true;
            int i = 0;
            if (pollArray.Length < 1)
            {
                returnvalue = false;
            }
           
            if ((command == null) || (command.Length < 1))
            {
                returnvalue = false;
            }

            if (returnvalue)
            {
                i = 0;
                while (i < pollArray.Length)
                {
                    if ((pollArray[i] == null)|| (pollArray[i]==""))
                    {
                        break;
                    }
                    if (pollArray[i].ToUpper() == currentAnalyzerID + "R" +command.ToUpper())
                    {
                        returnvalue = false;
                        break;
                    }
                    i++;
                }
            }

            if (returnvalue)
            {
                // The old array is copied first because pollArray is replaced by a new, larger
                // array below.
                String[] temppollArray = new String[pollArray.Length];

                i = 0;
                while (i < temppollArray.Length)
                {
                    temppollArray[i] = pollArray[i];
                    i++;
                }
             
                pollArray = new string[ temppollArray.Length + 1];

                i = 0;
                // Copying stops at the first null or "", so the new command takes that place and
                // the "" marker is dropped. For example, "A0RT0", "A0RT1", "", null, null plus
                // "T2" becomes "A0RT0", "A0RT1", "A0RT2", null, null, null.
                while (i < pollArray.Length-1)
                {
                    if ((temppollArray[i] == null)||(temppollArray[i]==""))
                    {
                        break;
                    }
                    pollArray[i] = temppollArray[i];
                    i++;
                }
                pollArray[i] = currentAnalyzerID+"R"+command;
            
            }
            return returnvalue;

        }

        /// <summary>
        /// Removes the first entry equal to command, ignoring case. The command must include the ID
        /// and "R" prefix, unlike addPollCommand. Null slots are passed over.
        /// </summary>
        public bool deletePollCommand( string command)
        {
            bool returnvalue = true;
            int i = 0;
            int j = 0;

            if (pollArray.Length < 1)
            {
                returnvalue = false;
            }

            if ((command == null) || (command.Length < 1))
            {
                returnvalue = false;
            }

            if (returnvalue)
            {
                i = 0;
                while (i < pollArray.Length)
                {
                    if ((pollArray[i] != null) && (pollArray[i].ToUpper() == command.ToUpper()))
                    {
                        j = i;
                        break;
                    }
                    i++;
                }
                // Reaching the end of the scan means no entry matched, so the array is left
                // unchanged.
                if (i == pollArray.Length)
                {
                    returnvalue = false;
                }
            }

            if (returnvalue)
            {
                String[] temppollArray = new String[pollArray.Length];

                i = 0;
                while (i < temppollArray.Length)
                {
                    temppollArray[i] = pollArray[i];
                    i++;
                }

                // The result is one slot shorter: entries before j are copied as they are and
                // entries after j move down by one, so deleting "a0rt0" from "A0RT0", "A0RT1", "",
                // null, null gives "A0RT1", "", null, null.
                pollArray = new string[temppollArray.Length - 1];
                i = 0;
                while (i < j)
                {
                    pollArray[i] = temppollArray[i];
                    i++;
                }
                while (i < pollArray.Length )
                {
                   
                    pollArray[i] = temppollArray[i + 1];
                    i++;
                }
                
            }
            return returnvalue;
        }

        /// <summary>
        /// Same load-on-set pattern as J0toModelFileName, filling E6TranslationStrings for
        /// ModelFromJ0WhenE6Bit, which throws if they were never loaded.
        /// </summary>
        public string E6TranslationFileName
        {
            get { return _E6TranslationFileName; }
            set
            {
                _E6TranslationFileName = value;
                if (File.Exists(_E6TranslationFileName))
                {
                    E6TranslationStrings = File.ReadAllLines(_E6TranslationFileName);
                }
                else
                {
                    MessageBox.Show("YOU NEED TO INSTALL " + _E6TranslationFileName + " INTO CONFIG DIR");
                }
            }


        }

        /// <summary>
        /// Type code from column 6 of a translation row. It is not cleared at the start of
        /// ModelFromJ0WhenE6Bit, so a value from an earlier call stays when no row sets it.
        /// </summary>
        public string COM_TypeOverRide = "";

        /// <summary>
        /// Model file from column 2 of the row whose bits matched, or "" when that column was
        /// turned into "dum.txt".
        /// </summary>
        public string ModelFromJ0WhenE6BitFileName = "";

        /// <summary>
        /// With an empty tmpAnalyzerName, returns column 1 of the first row whose J0 and E5, E6 and
        /// E7 texts all match, or "" if none does. With a name given, rows whose column 1 matches
        /// it set the override and sensor exception, the last such row winning, and the result is
        /// "". Only rows that contain the J0 text are examined.
        /// </summary>
        public string ModelFromJ0WhenE6Bit(string J0number, string E5bit, string E6bit, string E7Bit,string tmpAnalyzerName)
        {
            int i = 1;
            string j0StringTmp = "";
            
            /*GOES THROUGH THE E6 TRANSLATION FILE to match J0 and the E5, E6, E7 bits, come up with model file name and any exceptions
             * THEREBY ALLOWING US TO CALCULATE TWO MODELS WITH THE SAME J0*/
            
            string[] originalj0sensorexceptionstrings = J0SensorException.Split(',');
            // k is the position of the exception part to use. It rises by one for every row that
            // passes the J0 filter, capped at the last part, so part k is paired with the k-th
            // such row.
            int k = 0,m = 0; 
            
            J0SensorExceptionChange = true;
            // The whole string equals one of its own parts only when it has no comma, for example
            // "X", or the empty string. "X,Y" has no equal part, so the flag is set and the string
            // becomes "X".
            while (m < originalj0sensorexceptionstrings.Length)
            {
                if (J0SensorException == originalj0sensorexceptionstrings[m])
                {
                  J0SensorExceptionChange = false;
                  break;
                }
                m++;
            }
            if (J0SensorExceptionChange)
            {
                J0SensorException = originalj0sensorexceptionstrings[k]; 
            }
            
            // Starting at 1 skips the header row.
            while (i < E6TranslationStrings.Length)
            {
                // Comparisons drop spaces and ignore case on the row side. The E5, E6 and E7
                // arguments are not changed, so they must already be upper case without spaces to
                // match.
                if (E6TranslationStrings[i].ToUpper().Replace(" ","").IndexOf(J0number.ToUpper().Replace(" ","")) >= 0)
                {
                    string[] translationstrings = E6TranslationStrings[i].Split(',');
                    try
                    {

                        if (tmpAnalyzerName == "")
                        {
                            if (J0number.ToUpper().Replace(" ", "") == translationstrings[0].ToUpper().Replace(" ", ""))
                            {                                              
                                // A column 7 of "FALSE" applies the override for this J0
                                // unconditionally. "TRUE" applies it only when column 1 (with or
                                // without ".txt") or column 2 equals AnalyzerName ignoring case,
                                // and then column 2 is marked "dum.txt" so that a bit match on
                                // this row reports no model.
                                if (translationstrings[6] != null && translationstrings[6] != "NONE")
                                {
                                    if (translationstrings[7] == null || translationstrings[7]=="FALSE")                                     
                                    {
                                        COM_TypeOverRide = translationstrings[6];
                                    }
                                    else
                                    {
                                        if (translationstrings[7] == "TRUE")
                                        {
                                            if (translationstrings[1].ToLower()+".txt" == AnalyzerName.ToLower() || translationstrings[1].ToLower()==AnalyzerName.ToLower() || translationstrings[2].ToLower()==AnalyzerName.ToLower())
                                            {
                                                
                                                COM_TypeOverRide = translationstrings[6];
                                                translationstrings[2] = "dum.txt";
                                            }

                                        }
                                    }
                                }
                            }

                            // The first row matching J0 and all three bits ends the scan and sets
                            // the model name, the model file and the exception part for this row.
                            if (J0number.ToUpper().Replace(" ", "") == translationstrings[0].ToUpper().Replace(" ", "") && translationstrings[3].ToUpper().Replace(" ", "") == E5bit && translationstrings[4].ToUpper().Replace(" ", "") == E6bit && translationstrings[5].ToUpper().Replace(" ", "") == E7Bit)
                            {
                                j0StringTmp = translationstrings[1];
                                    
                                ModelFromJ0WhenE6BitFileName = translationstrings[2].Replace(" ", "");

                                if (ModelFromJ0WhenE6BitFileName == "dum.txt")
                                {
                                    ModelFromJ0WhenE6BitFileName = "";
                                    j0StringTmp = "";
                                    
                                } 
                                J0SensorException = originalj0sensorexceptionstrings[k]; 
                                break;
                            }
                        }
                        else
                        {
                            // In this branch the J0 text still has to appear in the row for the
                            // filter above, and column 1 must equal the name ignoring spaces and
                            // case.
                            if (tmpAnalyzerName.ToUpper().Replace(" ", "") == translationstrings[1].ToUpper().Replace(" ", ""))
                            {
                                if (translationstrings[6] != null && translationstrings[6] != "NONE")
                                {   
                                    if (translationstrings[7] == null || translationstrings[7]=="FALSE")
                                    {
                                        COM_TypeOverRide = translationstrings[6];
                                    }
                                    else
                                    {
                                        if (translationstrings[7] == "TRUE")
                                        {
                                            if (translationstrings[1].ToLower()==AnalyzerName.ToLower() || translationstrings[2].ToLower()==AnalyzerName.ToLower())
                                            {
                              
                                                COM_TypeOverRide = translationstrings[6];
                                                translationstrings[2] = "dum.txt";
                                            }
                                        }
                                            
                                    }
                                }
                                J0SensorException = originalj0sensorexceptionstrings[k]; 

                            }

                        }
                        
                    }
                    catch
                    {
                    }

                    // Rows that throw in the try, such as short ones, are skipped but still
                    // advance k.
                    if (k < originalj0sensorexceptionstrings.Length - 1)
                        {
                            k++;
                        }

                }
                i++;
            }
            return j0StringTmp;
        }

        /// <summary>
        /// Checks each J0-to-model row after the header: it opens the model file named in column 1
        /// under j0ConfigDir and compares the second field of that file's first line with column 2,
        /// ignoring case and spaces. The first mismatch or read failure is returned, so with a
        /// first line "Name,ABC 1" and column 2 "abc1" the row passes.
        /// </summary>
        public string checkJ0toAnalyzerNameFile(string filename,string j0ConfigDir)
        {
            //checks that AnalyzerName column and the model files AnalyzerName value match.  typos causes communication issues 
            //returns error if any.
            string result = "NO CONFIG ERRORS";
            if (!File.Exists(filename))
            {
                return "FILE DOES NOT EXIST";
            }
            // Reads the given file directly, independent of the lines loaded through
            // J0toModelFileName.
            string[] J0ToModelLines = File.ReadAllLines(filename);
            int i = 1;
            while (i < J0ToModelLines.Length)
            {
                string[] columns = J0ToModelLines[i].Split(',');
                try
                {
                    string[] modelsettings = File.ReadAllLines(j0ConfigDir +"\\"+ columns[1]);
                    string[] analyzercolumn = modelsettings[0].Split(',');

                    if (analyzercolumn[1].ToUpper().Replace(" ","")!=columns[2].ToUpper().Replace(" ",""))
                    {
                        return "BAD J0toAnalyzer Config line At " + columns[0] + ":" + columns[2]; 
                    }

                   
                }
                catch
                {
                    // A missing or empty model file, or a row or first line with too few fields,
                    // all give this message naming column 0 and stop the check.
                    return "CAN NOT READ "+columns[0];
                }
                i++;
            }
            return result;
        }

    }
}
