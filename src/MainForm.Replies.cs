/*
 * Turns each reply read from the analyzer link into form state and follow-up requests, and keeps
 * the data log download controls in step with a background download thread. pushAnalyzerValues
 * takes one reply and checks that it carries the current analyzer ID followed by a read or write
 * letter. It compacts the space-split fields so the value sits at position 1 and an optional third
 * field at position 2, then strips the prefix to leave the bare command code. It marks matching
 * rows in the command configuration grid and tests the code against the analyzer object's command
 * constants, storing the value in a form property or queuing further reads through
 * writeOutputQueue. CheckDataLogThread uses DataLogHidden to hide or show the download controls
 * while the thread runs, and steps a progress bar that is mirrored on the download form.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Drawing;

namespace Interface_III
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parses one reply from the analyzer and routes its value to the matching property, grid
        /// row or follow-up request. Returns true when a handler or a grid row claimed the reply,
        /// and also when no analyzer object is set or the reply is the special data log command.
        /// Returns false when nothing is ready, the reply is empty or malformed, or a write reply
        /// carries an "F" field.
        /// </summary>
        public bool pushAnalyzerValues()
        {
            // Nothing is read unless a reply is waiting, so a false result here means no reply was
            // consumed.
            if (!ReadCommandReady()) { return false; }

            string reply;
            int n;
            String readingUnits = "";
            string[] incomingStrings;
            // somethingDone records a grid-row match and somethingFound a handler match. Either
            // one makes the method return true, and a grid match does not stop the handler chain
            // below from also testing the code.
            bool somethingDone = false;
            bool somethingFound = false;
            bool RecheckDataLog = true;

            // The reply is read before the analyzer object is checked. With no analyzer object
            // set, the reply is still consumed and then dropped with a true result.
            reply = readCommand();

            if (MainForm_JALBEVIOAnalyzer == null) { return true; }

            // A null or empty reply returns false, the same result as when no reply was waiting.
            if (reply == null || reply.Length == 0) { return false; }

            readingUnits = "";
            // Splitting on single spaces leaves an empty entry for every extra space. For example,
            // "A0RJ1  12.5" gives three entries: "A0RJ1", "" and "12.5". The two loops below
            // compact these entries.
            incomingStrings = reply.Split(new Char[] { ' ' });

            // Only a reply whose first field contains the current ID followed by R or W is
            // accepted. IndexOf finds that pair anywhere in the field, not only at its start.
            if (incomingStrings.Length < 2 || ((incomingStrings[1] == null)) ||
                (incomingStrings[0].IndexOf(MainForm_currentAnalyzerID + "R") < 0 &&
                 incomingStrings[0].IndexOf(MainForm_currentAnalyzerID + "W") < 0)             )
            { 
              return false; 
            }

            // Copies the first non-empty field after the command into slot 1. If that field came
            // from slot 2, it is blanked so the second loop can't take it again as the third
            // field.
            for (n = 1; n < incomingStrings.Length; n++)
            {
                if (incomingStrings[n] != "")
                {
                    incomingStrings[1] = incomingStrings[n];
                    if (n == 2) 
                    {
                        incomingStrings[n] = "";
                    }
                    // n is advanced by hand because break skips the for-loop increment, so the
                    // next loop starts just after the field just taken.
                    n += 1;
                    break;
                }
            }
            // Copies the next non-empty field into slot 2. Trace: "A0RJ1  12.5  C3" splits to
            // A0RJ1, "", 12.5, "", C3. The first loop puts 12.5 in slot 1 and clears slot 2; this
            // loop puts C3 in slot 2 and leaves n at 5.
            for (; n < incomingStrings.Length; n++)
            {
                if (incomingStrings[n] != "")
                {
                    if (incomingStrings.Length >= 3)
                    {
                        incomingStrings[2] = incomingStrings[n];
                    }
                    n += 1;
                    break;
                }
            }

            // For a write reply, any remaining field equal to "F" makes the method queue a read of
            // the same command and give up on this reply. The analyzer's current value then
            // arrives in a later read reply.
            if (incomingStrings[0].IndexOf(MainForm_currentAnalyzerID + "W") >= 0 )
            {
                for (; n < incomingStrings.Length; n++)
                {
                    if (incomingStrings[n] == "F")
                    {
                        // Only the direction letter after the ID changes: "A0WW" re-reads as "A0RW".
                        writeOutputQueue(MainForm_currentAnalyzerID + "R" + incomingStrings[0].Substring(MainForm_currentAnalyzerID.Length + 1));
                        return false;
                    }
                }
            }


            // RecheckDataLog is true on every path through here, so the data log reset handler
            // further down always runs its body.
            RecheckDataLog = true;
            if (incomingStrings[0].IndexOf(MainForm_currentAnalyzerID + "W") >= 0)
            {
                RecheckDataLog = true;
            }

            if (incomingStrings[0] == "")
            {
                somethingFound = true;
            }
            else
            {
                // Drops the first three characters, which assumes a two-character ID plus the R or
                // W letter at the start. For example, "A0RJ1" becomes "J1", and every comparison
                // below uses this bare code.
                incomingStrings[0] = incomingStrings[0].Substring(3, incomingStrings[0].Length - 3);
                if (MainForm_JALBEVIOAnalyzer == null) { writeVT100Text("NULL JALBEVIOAnalyzer Object for " + reply + "\r\n"); }
                // The special data log reply is claimed at once and skips both the grid scan and
                // every handler.
                if (incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ReadDataLogSpecial)
                    return true;

                // Scans command configuration entries 1 to 299, with entry n shown in grid row n -
                // 1. The scan ends at the first null or empty entry, or at the first non-matching
                // entry after a match. Only one run of consecutive entries sharing the code is
                // therefore updated.
                n = 1;
                somethingDone = false;
                while (n < 300)
                {
                    if (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) == null
                       || MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) == "")
                    {
                        // The no-match message is written only when no entry matched. It appears
                        // at most 50 times while MainForm_NOMATCHcount keeps counting, since
                        // nothing here resets it.
                        if (!somethingDone)
                        {
                            if (MainForm_NOMATCHcount < 50)
                            {
                                writeVT100Text("ERROR: NO MATCH TO CommandConfig COMMAND=" + reply + "\r\n");
                                MainForm_NOMATCHcount++;
                            }
                        }
                        break;
                    }

                    if (incomingStrings[0] == MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n))
                    {
                        try
                        {
                            // A null bit column is turned into an empty string so the ToString
                            // calls below have a value to work on.
                            if (CommandConfig_dataGridView.Rows[n - 1].Cells[2].Value == null)
                            {
                                CommandConfig_dataGridView.Rows[n - 1].Cells[2].Value = "";
                            }

                            // Column 2 holds a bit number. When it is filled in, column 1 shows
                            // whether that bit is set in the reply value instead of the value
                            // itself. Several rows for one code can thus each show one bit of the
                            // same word.
                            if (CommandConfig_dataGridView.Rows[n - 1].Cells[2].Value.ToString().Replace(" ", "") != "")
                            {
                                string bitText = CommandConfig_dataGridView.Rows[n - 1].Cells[2].Value.ToString().Replace(" ", "");
                                if (bitText == "") { bitText = "0"; }
                                string valueText = "0";

                                if (incomingStrings.Length > 1)
                                {
                                    valueText = incomingStrings[1].Replace(" ", "");
                                }

                                // Both texts must be whole numbers from 0 to 65535 or Convert
                                // throws. For example, a value of "12.5" lands in the catch below
                                // and leaves the row's value and time unchanged.
                                int bitIndex = System.Convert.ToUInt16(bitText);
                                int replyValue = System.Convert.ToUInt16(valueText);
                                // Worked example: bit 3 gives mask 8. A value of 12 (binary 1100)
                                // has that bit set, so column 1 shows "1". A value of 5 (binary
                                // 0101) gives 8 & 5 = 0, so column 1 shows "0".
                                int bitMask = (ushort)(Math.Pow(2, bitIndex));
                                if ((bitMask & replyValue) > 0)
                                {
                                    CommandConfig_dataGridView.Rows[n - 1].Cells[1].Value = "1";
                                }
                                else
                                {
                                    CommandConfig_dataGridView.Rows[n - 1].Cells[1].Value = "0";
                                }
                            }
                            else
                            {
                                // Without a bit number, the value field is shown as received.
                                CommandConfig_dataGridView.Rows[n - 1].Cells[1].Value = incomingStrings[1];
                            }

                            // The RESPONSE column records the local time of the latest matching
                            // reply for that row.
                            CommandConfig_dataGridView.Rows[n - 1].Cells["RESPONSE"].Value = DateTime.Now.ToLongTimeString();
                            somethingDone = true;
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged at most 50 times in all, counted in
                            // MainForm_ERRORcount. After that, a failing row is skipped without
                            // any message.
                            if (MainForm_ERRORcount < 50)
                            {
                                writeVT100Text("ERROR on CommandConfig COMMAND=" + reply + "\r\n");
                                writeVT100Text("ERROR is " + ex.Message + "\r\n");
                                MainForm_ERRORcount++;
                            }
                        }
                    }

                    else
                    {
                        if (somethingDone) { break; }
                    }
                    n++;
                }
            }

            // From here on, each block compares the bare code with one of the analyzer object's
            // command constants. Most are guarded by !somethingFound, so the first block that
            // claims a code wins. A failed parse is swallowed by the empty catch, yet the reply
            // still counts as claimed.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_channelEnable)
            {
                somethingFound = true;
                // Convert.ToUInt16 accepts only whole numbers from 0 to 65535. Any other value
                // leaves channelEnable as it was.
                try { channelEnable = System.Convert.ToUInt16(incomingStrings[1]); }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_channelSequenceTime)
            {
                somethingFound = true;
                try { channelSequenceTime = System.Convert.ToUInt16(incomingStrings[1]); }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_channelCurrent)
            {
                somethingFound = true;
                try { channelOn = System.Convert.ToUInt16(incomingStrings[1]); }
                catch
                {
                }
            }

            if(!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_OutputRangeCom)
            {
                somethingFound = true;
                // The value is parsed as a double and truncated toward zero, so "4.7" stores 4 in
                // outputRange.
                try { outputRange = (int)System.Convert.ToDouble(incomingStrings[1]); }
                catch
                {
                }
            }


            // The reading field may end in a unit. Each test needs the unit after at least one
            // character (IndexOf > 0), so "20.9%" gives unit "%" and value "20.9". Lowercase "ppm"
            // is reported as "PPM".
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_Reading)
            {
                somethingFound = true;
                try
                {
                    if (incomingStrings[1].IndexOf("%") > 0)
                    {
                        readingUnits = "%";
                        incomingStrings[1] = incomingStrings[1].Replace("%", "");
                    }

                    if (incomingStrings[1].IndexOf("PPM") > 0)
                    {
                        readingUnits = "PPM";
                        incomingStrings[1] = incomingStrings[1].Replace("PPM", "");
                    }

                    if (incomingStrings[1].IndexOf("ppm") > 0)
                    {
                        readingUnits = "PPM";
                        incomingStrings[1] = incomingStrings[1].Replace("ppm", "");
                    }

                    if (incomingStrings[1].IndexOf("LBS") > 0)
                    {
                        readingUnits = "LBS";
                        incomingStrings[1] = incomingStrings[1].Replace("LBS", "");
                    }

                    String channelInfo = "";
                    // A non-blank third field is taken as channel information and sets the reading
                    // box font to 10 point bold. Without it, the font goes back to 12 point only
                    // if it is currently 10, so other sizes are left alone.
                    if (incomingStrings.Length >= 3)
                    {
                        if (incomingStrings[2] != null && incomingStrings[2].Replace(" ", "") != "")
                        {

                            channelInfo = incomingStrings[2];
                            o2H2Sreading_ReadOnly_textBox.Font = new System.Drawing.Font(o2H2Sreading_ReadOnly_textBox.Font.FontFamily, 10F, System.Drawing.FontStyle.Bold);
                        }
                    }
                    if (channelInfo == "")
                    {
                        if (o2H2Sreading_ReadOnly_textBox.Font.Size == 10)
                        {
                            o2H2Sreading_ReadOnly_textBox.Font = new System.Drawing.Font(o2H2Sreading_ReadOnly_textBox.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
                        }
                    }

                    if (channelInfo.Replace(" ", "") != "")
                    {
                        writeVT100Text("channel Selected = " + channelInfo + "\r\n");
                    }
                    // The font change above happens before this parse. A value that fails to parse
                    // still changes the font, but never reaches setO2H2SReading.
                    setO2H2SReading(System.Convert.ToDouble(incomingStrings[1]), readingUnits, channelInfo);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_CalibrationFactor)
            {
                somethingFound = true;
                try { SpanFactor = System.Convert.ToDouble(incomingStrings[1]); }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ZeroOffset)
            {
                somethingFound = true;
                try { ZeroOffset = (int)System.Convert.ToDouble(incomingStrings[1]); }
                catch
                {
                }
            }

            // This test has no !somethingFound guard. It stores the same truncated value in both
            // PercentUnit and SensorPercentTrace.
            if (incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PercentUnit)
            {
                somethingFound = true;
                try
                {
                    PercentUnit = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                    SensorPercentTrace = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SoftwareVersion)
            {
                somethingFound = true;
                try
                {
                    SoftwareVersion = incomingStrings[1];
                }
                catch
                {
                }
            }

            // Here somethingFound is set only after the parse succeeds. An unparsable security
            // value leaves the reply unclaimed by this block and open to the blocks below.
            if (incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_Security)
            {
                try
                {
                    SecuritySelection = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                    somethingFound = true;
                }
                catch
                {
                }
            }

            // Handlers with empty bodies still claim their code, so these replies return true
            // without changing any state.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SensorFactor)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HighRangeGain)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_OutputSpan)
            {
                somethingFound = true;
                try
                {
                    OutputSpan = System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HeaterControl)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            if (incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_OutputSelection)
            {
                somethingFound = true;
                try
                {
                    AnalogOutput = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            // After any alarm set point or delay is stored, a read of the alarm settings word is
            // queued. AlarmSettings is then refreshed by a later reply.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_Alarm1SetPoint)
            {
                somethingFound = true;
                try
                {
                    Alarm1SetPoint = System.Convert.ToDouble(incomingStrings[1]);
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_Alarm2SetPoint)
            {
                somethingFound = true;
                try
                {
                    Alarm2SetPoint = System.Convert.ToDouble(incomingStrings[1]);
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_DelayOnTimeforAlarm1)
            {
                somethingFound = true;
                try
                {
                    Alarm1Delay = (int)System.Convert.ToDouble(incomingStrings[1]);
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_DelayOnTimeforAlarm2)
            {
                somethingFound = true;
                try
                {
                    Alarm2Delay = (int)System.Convert.ToDouble(incomingStrings[1]);
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_AlarmSettings)
            {
                somethingFound = true;
                try
                {
                    // The same value feeds both AlarmSettings and AlarmFailsafe.
                    AlarmSettings = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                    AlarmFailsafe = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ErrorFlags)
            {
                somethingFound = true;
                try
                {

                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_MemoryWriteErrors)
            {
                somethingFound = true;
                try
                {

                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_MemoryWriteFailures)
            {
                somethingFound = true;
                try
                {

                }
                catch
                {
                }
            }
            // This block stores J4Variable without setting somethingFound. The reply is still
            // tested by the blocks below, and it counts as handled only if a grid row matched.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_Polling)
            {
                J4Variable = incomingStrings[1];
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_AnalyzerType)
            {
                somethingFound = true;
                try
                {
                    string[] incomingCSVs = new string[0];
                    
                    // The model file is read from the analyzer directory on the desktop. If the
                    // analyzer object has no name, the file name comes from ModelFromJ0 applied to
                    // the reply value. No file is read when that model is "multi" in any letter
                    // case.
                    if (MainForm_JALBEVIOAnalyzer.AnalyzerName == "")
                    {
                        if (MainForm_JALBEVIOAnalyzer.ModelFromJ0(incomingStrings[1]).ToLower() != "multi")
                        {
                            // A missing model file leaves no lines, as in the named case below.
                            try
                            {
                                incomingCSVs = File.ReadAllLines(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_analyzerDirectory + "\\" + MainForm_JALBEVIOAnalyzer.ModelFromJ0(incomingStrings[1]));
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            incomingCSVs = File.ReadAllLines(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + MainForm_analyzerDirectory + "\\" + MainForm_JALBEVIOAnalyzer.AnalyzerName);
                        }
                        catch
                        {

                        }
                    }

                    string[] defaultSpecificCsvLine;
                    int lineIndex = 0;
                    // Finds the first line containing "ANALYZER" in any letter case. With no file
                    // or no such line, lineIndex ends equal to the line count and the naming step
                    // is skipped.
                    while (lineIndex < incomingCSVs.Length)
                    {
                        if (incomingCSVs[lineIndex].ToUpper().IndexOf("ANALYZER") >= 0) { break; }
                        lineIndex++;
                    }

                    if (lineIndex < incomingCSVs.Length)
                    {
                        defaultSpecificCsvLine = incomingCSVs[lineIndex].Split(new char[] { ',' });
                        // The name is the second comma field, so "Analyzer,Model X" gives "Model
                        // X". The form's AnalyzerName is replaced only when it is empty or still
                        // holds a .TXT file name. A read of the security setting is queued
                        // whenever a line with two or more fields is found.
                        if (defaultSpecificCsvLine.Length > 1)
                        {
                            if (AnalyzerName == "" || AnalyzerName.ToUpper().IndexOf(".TXT") >= 0)
                            {
                                AnalyzerName = defaultSpecificCsvLine[1];
                            }
                            writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_Security);
                        }
                    }

                    // Whether or not a file was found, the raw value becomes AnalyzerVersion and a
                    // read of the output selection is queued.
                    AnalyzerVersion = incomingStrings[1];
                    writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_OutputSelection);
                }
                catch
                {
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_AnalyzerVars)
            {
                somethingFound = true;
                try
                {
                    AnalyzerVars = (ushort)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SensorType)
            {
                somethingFound = true;
                try
                {
                    SensorType = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            // FillInCalibrationHistory takes the raw field and a slot number: 0 for the last
            // calibration, and 1 to 5 for the previous calibrations K1 to K5.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_LastCalibrationInfo)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 0);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousCalInfoK1)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 1);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousCalInfoK2)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 2);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousCalInfoK3)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 3);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousCalInfoK4)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 4);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousCalInfoK5)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 5);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ResetDataLog)
            {
                somethingFound = true;
                try
                {
                    // Because RecheckDataLog is always true when this block is reached, the
                    // message box appears whenever ClearDataLogSet is false. ClearDataLogSet is
                    // set only while the download button is enabled, which suppresses the box for
                    // later reset replies.
                    if (RecheckDataLog)
                    {
                        RecheckDataLog = false;

                        if (!ClearDataLogSet)
                        {
                            MessageBox.Show("Data Log Clear Write Response Received");
                        }

                        if (downloadData_button.Enabled)
                        {
                            ClearDataLogSet = true;
                        }
                    }
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousCalInfoK5)
            {
                somethingFound = true;
                try
                {
                    FillInCalibrationHistory(incomingStrings[1], 4);
                }
                catch
                {
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SerialNumber)
            {
                somethingFound = true;
                try
                {
                    SerialNumber = incomingStrings[1];
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ProductionTrackingNumber)
            {
                somethingFound = true;
                try
                {
                    TrackingNumber = incomingStrings[1];
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_UserInfo)
            {
                somethingFound = true;
                try
                {
                    if (incomingStrings[1] != null)
                    {
                        UserID = incomingStrings[1];
                    }
                }
                catch
                {
                }
            }


            // The M, O and P groups are tested only when the bare code starts with that letter.
            // The empty check comes first so that Substring(0, 1) has a character to take.
            if (incomingStrings[0] != "" && incomingStrings[0].Substring(0, 1) == "M")     // we are the M command
            {

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM0)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }
                
                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM1)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM2)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM3)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM4)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM5)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM6)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM7)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM8)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }
                
                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartUpHistoryM9)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }
            }

            if(!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_AnalyzerID)
            {
                somethingFound = true;
                try
                {
                    if (incomingStrings[1] != null)
                    {
                        string newID = incomingStrings[1];
                        // Only a two-character ID other than "A1" replaces AnalyzerID. Any other
                        // value is ignored, but the reply still counts as claimed.
                        if (newID.Length == 2)
                        {
                            if (newID != "A1")
                            {
                                AnalyzerID = incomingStrings[1];
                            }
                        }
                    }
                }
                catch
                {
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ModBusID)
            {
                somethingFound = true;
                try
                {
                    ModBusID = incomingStrings[1];
                }
                catch
                {
                }
            }

            // O0 is tested outside the O-prefix group below, so it is tried whatever the first
            // letter of the code is.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO0)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            if (incomingStrings[0] != "" && incomingStrings[0].Substring(0, 1) == "O")     // we are the O command
            {
                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO1)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO2)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO3)
                {
                    somethingFound = true;
                    try
                    {

                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO4)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO5)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO6)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO7)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO8)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_StartupHistoryO9)
                {
                    somethingFound = true;
                    try
                    {
                    }
                    catch
                    {
                    }
                }
            }


            if (incomingStrings[0] != "" && incomingStrings[0].Substring(0, 1) == "P")     // we are the P command
            {
                // P0 to P6 fill the analyzer clock fields: seconds, minutes, hours, day of month,
                // month and year, each truncated to int. P3 is claimed without storing anything.
                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0)
                {
                    somethingFound = true;
                    try
                    {
                        AnalyzerSeconds = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }
                
                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1)
                {
                    somethingFound = true;
                    try
                    {
                        AnalyzerMinutes = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2)
                {
                    somethingFound = true;
                    try
                    {
                        AnalyzerHours = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP3)
                {
                    somethingFound = true;
                    try
                    {

                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4)
                {
                    somethingFound = true;
                    try
                    {
                        AnalyzerDOM = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5)
                {
                    somethingFound = true;
                    try
                    {
                        AnalyzerMonth = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6)
                {
                    somethingFound = true;
                    try
                    {
                        AnalyzerYear = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }

                if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP7)
                {
                    somethingFound = true;
                    try
                    {
                        // Searches the command configuration from entry 0 for "J1" and, if it is
                        // absent, for "P0". Each scan stops at the first empty entry. The value
                        // also goes to WatchDogAnalyzerVars only when neither code is listed.
                        n = 0;
                        while (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) != "")
                        {
                            if (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) == "J1")
                            { break; }
                            n++;
                        }

                        if (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) == "")
                        {
                            n = 0;
                            while (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) != "")
                            {
                                if (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) == "P0")
                                { break; }
                                n++;
                            }

                            if (MainForm_JALBEVIOAnalyzer.GetCommandConfigCommand(n) == "")
                            {
                                // The double is truncated to int before the ushort cast, so
                                // "300.9" stores 300.
                                WatchDogAnalyzerVars = (ushort)(int)System.Convert.ToDouble(incomingStrings[1]);
                            }
                        }

                        // DatalogInterval is set from the value whenever it parses, whichever of
                        // the searches above succeeded.
                        DatalogInterval = (int)System.Convert.ToDouble(incomingStrings[1]);
                    }
                    catch
                    {
                    }
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_CurrentDataPosition)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_ReadDataLogSpecial)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SensorTemperature)
            {
                somethingFound = true;
                try
                {
                    SensorTemperature = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PowerSectionTemperature)
            {
                somethingFound = true;
                try
                {
                    // The power section temperature is stored in AmbientTemp, truncated to int.
                    AmbientTemp = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_Pressure)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PowerSupplyVoltage)
            {
                somethingFound = true;
                try
                {
                    PowerSupplyVoltage = System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            // The hour counters from here down are truncated to int, so a fractional count such as
            // "12.9" stores 12.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HoursOfOperation)
            {
                somethingFound = true;
                try
                {
                    TotalHoursOperation = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HoursofOperation100KPPM)
            {
                somethingFound = true;
                try
                {
                    PPMHours = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousSensorHours100KPPM)
            {
                somethingFound = true;
                try
                {
                    PreviousPPMHours = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HoursAbove110F)
            {
                somethingFound = true;
                try
                {
                    HoursAbove = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousSensorHoursAbove110F)
            {
                somethingFound = true;
                try
                {
                    PreviousHoursAbove = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HoursBelow32F)
            {
                somethingFound = true;
                try
                {
                    HoursBelow = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousSensorHoursBelow32F)
            {
                somethingFound = true;
                try
                {
                    PreviousHoursBelow = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_HoursPoweredDown)
            {
                somethingFound = true;
                try
                {
                    HoursTurnedOff = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousSensorHours)
            {
                somethingFound = true;
                try
                {
                    PreviousTotalHoursOperation = (int)System.Convert.ToDouble(incomingStrings[1]);

                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PreviousSensorHoursPowerDown)
            {
                somethingFound = true;
                try
                {
                    PreviousHoursTurnedOff = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }

            // Date and serial number fields are stored as text, exactly as received.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SensorDateLastReset)
            {
                somethingFound = true;
                try
                {
                    SensorInstallDate = incomingStrings[1];
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_SensorSerialNumber)
            {
                somethingFound = true;
                try
                {
                    SensorSN = incomingStrings[1];
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_PulseTime)
            {
                somethingFound = true;
                try
                {
                    SolenoidValvePulseTime = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }


            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_DelayOnTimeforAlarm1)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_DelayOnTimeforAlarm2)
            {
                somethingFound = true;
                try
                {
                }
                catch
                {
                }
            }

            // The alarm hold-off delay is stored in AlarmBypass, truncated to int.
            if (!somethingFound && incomingStrings[0] == MainForm_JALBEVIOAnalyzer.COM_AlarmHoldOffDelay)
            {
                somethingFound = true;
                try
                {
                    AlarmBypass = (int)System.Convert.ToDouble(incomingStrings[1]);
                }
                catch
                {
                }
            }
            
            // Returns true when a handler claimed the code or a grid row matched. A reply that
            // only updated grid rows still returns true.
            return somethingFound || somethingDone;
        }

        /// <summary>
        /// Turning polling off forces the analyzer output display on. Turning polling on leaves
        /// that box as it is.
        /// </summary>
        private void polling_enabled_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (polling_enabled_checkBox.Checked == false)
            {
                showAnalyzerOutput_checkbox.Checked = true;
            }
        }

        /// <summary>
        /// Hides (true) or shows (false) the data log download controls. The download button
        /// follows hide whenever it is enabled, even while DownLoadDataOn is true. The full set,
        /// including the progress bar shown opposite to the button, changes only while
        /// DownLoadDataOn is false.
        /// </summary>
        public void DataLogHidden(bool hide)
        {

            if (graphData_button.Enabled)
            {
            }
            if (downloadData_button.Enabled)
            {
                downloadData_button.Visible = !hide;
            }
            if (spreadsheetData_button.Enabled)
            {
            }
            if (exportData_button.Enabled)
            {
            }
            if (DownLoadDataOn == false)
            {
                downloadData_button.Visible = !hide;
                DownLoadData_progressBar.Visible = hide;
                if (hide == true)
                {
                    // Hiding resets the bar's range to 1 to 100 each time; showing leaves the
                    // range as it was.
                    DownLoadData_progressBar.Minimum = 1;
                    DownLoadData_progressBar.Maximum = 100;
                }
                datalogInterval_label.Visible = !hide;
                datalogInterval_numericUpDown.Visible = !hide;
            }
        }

        /// <summary>
        /// Does nothing until MainForm_DataLogThread is set. While the thread runs, the controls
        /// stay hidden and the bar advances once every sixth call. The tick counts 0 to 5, and the
        /// step happens on the call that finds it above 4.
        /// </summary>
        private void CheckDataLogThread()
        {
            if (MainForm_DataLogThread != null)
            {
                if (MainForm_DataLogThread.IsAlive)
                {
                    DataLogHidden(true);
                    if (MainForm_DataLogThreadTick > 4)
                    {
                        // The bar wraps: with a range of 1 to 100, the step after value 100 resets
                        // it to 1. The download form's bar is not updated on that reset step.
                        if (DownLoadData_progressBar.Value < DownLoadData_progressBar.Maximum)
                        {
                            DownLoadData_progressBar.Value++;
                            // The download form's Maximum is raised first because a WinForms
                            // ProgressBar throws when Value is set above Maximum.
                            if(MainForm_theDownLoadOnForm.DownLoadData_progressBar.Maximum < DownLoadData_progressBar.Maximum)
                            {
                                MainForm_theDownLoadOnForm.DownLoadData_progressBar.Maximum = DownLoadData_progressBar.Maximum;
                            }
                            MainForm_theDownLoadOnForm.DownLoadData_progressBar.Value = DownLoadData_progressBar.Value;
                        }
                        else
                        {
                            DownLoadData_progressBar.Value = 1;
                        }
                        MainForm_DataLogThreadTick = 0;
                    }
                    else
                    {
                        MainForm_DataLogThreadTick++;
                    }
                }
                else
                {
                    // Once the thread has ended, the controls are shown again and the tick
                    // restarts, so the next run begins a fresh count.
                    DataLogHidden(false);
                    MainForm_DataLogThreadTick = 0;
                }

                // The bar value is copied to MainForm_downloadProgressCount on every call while a
                // thread object exists, whether or not the thread is alive.
                MainForm_downloadProgressCount = DownLoadData_progressBar.Value;
            }
        }
    }
}
