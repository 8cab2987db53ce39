/*
 * Connects the analyzer's settings to the form's controls in both directions. Property setters
 * take values read from the analyzer and decode bit words and scaled numbers into check boxes,
 * combo boxes and text. While they do this they set a Prevent… flag, so the controls' change
 * handlers do not send the same value back. The handlers do the reverse: they encode a user edit
 * into the same word, queue a command built as analyzer ID + "W" + register code + " " + value
 * through writeOutputQueueUSER, and then call refreshInitialAnalyzer. Security, percent units and
 * output calibration all share _E6Number, and every alarm flag shares _AlarmSettings. Edited
 * numeric controls store a poll countdown in their Tag, and CheckForTimeOutTag makes the setters
 * wait until it has run out.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Interface_III
{
    public partial class MainForm : Form
    {
        #region Security and units

        /// <summary>
        /// Rewrites only the security bits of the shared _E6Number word and sends the whole word to
        /// the analyzer, keeping the other bits as they were. Polling is switched off around the
        /// write and then put back as it was.
        /// </summary>
        private void securitySelection_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //**************************************
            //store polling setting and disable it.
            //**************************************
            if (MainForm_JALBEVIOAnalyzer == null) return;
            // Set while the combo box is filled from analyzer data, so a programmatic selection
            // does not send a write.
            if (PreventSecuritySelectionChange) return;
            Boolean bPollingEnabled = polling_enabled_checkBox.Checked;
            while (readCommand() != null && readCommand() != "") { };
            polling_enabled_checkBox.Checked = false;

            //**************************************
            //Control for U0 Security
            //**************************************

            ushort securityBits = (ushort)(_E6Number & ~MainForm_JALBEVIOAnalyzer.COM_FullSecurityBits);
            // All security bits were cleared above, so index 0 ORs in the no-security pattern and
            // index 1 the span pattern. Any other index, including -1, sends the word with every
            // security bit cleared.
            if (securitySelection_comboBox.SelectedIndex == 0)
            { securityBits = (ushort)(securityBits | MainForm_JALBEVIOAnalyzer.COM_NoSecurityBits); }
            if (securitySelection_comboBox.SelectedIndex == 1)
            { securityBits = (ushort)(securityBits | MainForm_JALBEVIOAnalyzer.COM_SpanSecurityBits); }
            _E6Number = securityBits;

            // Example: analyzer ID "01", register code "X" and word 5 give "01WX 5". The word is
            // sent as a decimal number.
            writeOutputQueueUSER(
            MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_Security + " " + _E6Number);

            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_Security);

            polling_enabled_checkBox.Checked = bPollingEnabled;
            genericShiftFocus();
        }
        /// <summary>
        /// Reads and writes the shared _E6Number word. The setter also derives the three
        /// percent-unit flags from it, unless the analyzer's type override forces all three flags.
        /// </summary>
        public ushort PercentUnit
        {
            get { return _E6Number; }
            set
            {
                try
                {
                    if (MainForm_JALBEVIOAnalyzer.COM_TypeOverRide == "TRACE" || MainForm_JALBEVIOAnalyzer.COM_TypeOverRide == "PERCENT")
                    {
                        if (MainForm_JALBEVIOAnalyzer.COM_TypeOverRide == "TRACE")
                        {
                            _PercentUnit = false;
                            _PercentUnit1000PPM = false;
                            _PercentUnit100Percent = false;
                        }
                        else
                        {
                            _PercentUnit = true;
                            _PercentUnit1000PPM = true;
                            _PercentUnit100Percent = true;
                        }
                    }
                    else
                    {
                        // Each of the three tests below can set _PercentUnit, so _PercentUnit ends
                        // up true if any one of them matches. A later test never clears it.
                        if ((value & MainForm_JALBEVIOAnalyzer.COM_PercentUnitBit) > 0)
                        {
                            _PercentUnit = true;
                        }
                        else { _PercentUnit = false; }

                        // The 1000 ppm bit forces _PercentUnit on as well, even when the percent
                        // bit itself is clear.
                        if ((value & MainForm_JALBEVIOAnalyzer.COM_Percent1000PPMBit) > 0)
                        {
                            _PercentUnit1000PPM = true;
                            _PercentUnit = true;
                        }
                        else { _PercentUnit1000PPM = false; }

                        // This bit has the opposite sense: a clear bit means 100 percent. Example:
                        // value 0 (no override) leaves _PercentUnit1000PPM false but sets
                        // _PercentUnit100Percent and _PercentUnit true.
                        if ((value & MainForm_JALBEVIOAnalyzer.COM_Percent100PercentBit) == 0)
                        {
                            _PercentUnit100Percent = true;
                            _PercentUnit = true;
                        }
                        else { _PercentUnit100Percent = false; }


                    }
                    // This is reached only if nothing above threw. If the analyzer object is null,
                    // the catch swallows the exception and _E6Number keeps its old value.
                    _E6Number = value;
                }
                catch { }
            }
        }

        #endregion

        #region Analog output calibration

        /// <summary>
        /// Shares _E6Number with the security and percent-unit code. The setter replaces the whole
        /// word and makes each calibration check box match its bit.
        /// </summary>
        public ushort AnalogOutput
        {
            get { return _E6Number; }
            set
            {
                _E6Number = value;

                // Holds off AnalogCalibrationInput_Click while the check boxes are set from the
                // analyzer's value, so no write goes back out. Each box follows its bit.
                PreventAnalogOutputChange = true;
                // Each flag and its check box follow one bit on its own, so a value with two
                // calibration bits set checks two boxes. Only the click handler keeps the boxes
                // mutually exclusive.
                _AnalogOutputZero = (value & MainForm_JALBEVIOAnalyzer.COM_OutputCalZeroBit) > 0;
                AdjustZero_checkBox.Checked = _AnalogOutputZero;
                _AnalogOutputMidScale = (value & MainForm_JALBEVIOAnalyzer.COM_OutputCalMidScaleBit) > 0;
                midrange_checkBox.Checked = _AnalogOutputMidScale;
                _AnalogOutputSpan = (value & MainForm_JALBEVIOAnalyzer.COM_OutputCalSpanBit) > 0;
                fullscale_checkBox.Checked = _AnalogOutputSpan;
                // The same value is stored again after the boxes are set, so _E6Number ends equal
                // to value whatever happened while the boxes changed.
                _E6Number = value;
                PreventAnalogOutputChange = false;
            }
        }

        /// <summary>
        /// Sets one of the three output calibration modes (zero, mid range, full scale) from a
        /// clicked check box, or clears all modes when a box is unchecked, and sends the resulting
        /// word.
        /// </summary>
        private void AnalogCalibrationInput_Click(object sender, EventArgs e)
        {
            if (PreventAnalogOutputChange) return;
            // With no open port nothing is sent, and every box is unchecked so the screen does not
            // show a mode the analyzer never received.
            if (MainForm_CheckCommunication("No Comport Open") == false)
            {
                UnCheckAnalogCalibration();
                return;
            }

            CheckBox clickedBox = (CheckBox)sender;

            // The mask covers all three calibration bits. Clearing them first means at most one
            // mode bit is set when the word is sent.
            UInt16 calibrationBits = (UInt16)(
                MainForm_JALBEVIOAnalyzer.COM_OutputCalSpanBit |
                MainForm_JALBEVIOAnalyzer.COM_OutputCalMidScaleBit |
                MainForm_JALBEVIOAnalyzer.COM_OutputCalZeroBit);

            _E6Number = (UInt16)(_E6Number & (~calibrationBits));

            // Unchecking all boxes and then checking the clicked one makes the boxes behave like
            // radio buttons. For example, clicking Zero while Full Scale is checked leaves only
            // Zero checked.
            if (clickedBox.Checked == true)
            {
                UnCheckAnalogCalibration();
                clickedBox.Checked = true;
                // The mode is chosen by the box's caption. A caption other than these three sets
                // no bit, so the word goes out with all modes cleared.
                switch (clickedBox.Text)
                {
                    case "Zero":

                        _E6Number = (UInt16)(_E6Number | MainForm_JALBEVIOAnalyzer.COM_OutputCalZeroBit);
                        break;
                    case "Full Scale":
                        _E6Number = (UInt16)(_E6Number | MainForm_JALBEVIOAnalyzer.COM_OutputCalSpanBit);
                        break;
                    case "Mid Range":
                        _E6Number = (UInt16)(_E6Number | MainForm_JALBEVIOAnalyzer.COM_OutputCalMidScaleBit);
                        break;
                }
                // Runs the setter under PreventAnalogOutputChange so the flags and boxes match the
                // new word without starting another click.
                AnalogOutput = _E6Number;
            }
            // This runs for a checked or an unchecked box. Unchecking the active box therefore
            // sends the word with all three mode bits cleared.
            writeOutputQueueUSER(
            MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_OutputCalibration + " " + _E6Number);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_OutputCalibration);
        }
        /// <summary>
        /// Clears the boxes only. It does not change _E6Number or the _AnalogOutput flags.
        /// </summary>
        private void UnCheckAnalogCalibration()
        {
            AdjustZero_checkBox.Checked = false;
            fullscale_checkBox.Checked = false;
            midrange_checkBox.Checked = false;

        }
        #endregion

        #region Alarm 1 set point

        /// <summary>
        /// The analyzer stores the set point in thousandths of the selected output range. The
        /// setter turns that raw value into range units for the text box, and changeAlarm1SetPoint
        /// does the reverse conversion.
        /// </summary>
        public double Alarm1SetPoint
        {
            get { return _Alarm1SetPoint; }
            set
            {
                // Set for the whole conversion so changeAlarm1SetPoint, if reached while the text
                // changes, sends nothing. It is cleared after the catch, so it is also cleared
                // after a failure.
                preventAlarm1SetPtChange = true;
                try
                {
                    _Alarm1SetPoint = value;
                    // The range combo item is read as a number followed by a unit, for example
                    // "500 PPM". A SelectedIndex of -1 throws here, and the catch leaves the text
                    // as it was.
                    string theConversion = (string)outputRangeSelection_comboBox.Items[outputRangeSelection_comboBox.SelectedIndex];
                    string[] range_Converstion = theConversion.Split(' ');
                    double a_ppm_100percent = 0;
                    string aDisplayString = "";
                    int pos_of_ppm = 0;
                    if (range_Converstion.Length > 1)
                    {
                        // Leading spaces in the item make empty tokens after Split, so the loop
                        // moves pos_of_ppm to the first non-empty token. That token is taken as
                        // the full-scale number.
                        while (pos_of_ppm < range_Converstion.Length)
                        {
                            if (range_Converstion[pos_of_ppm].Replace(" ", "") != "") break;
                            pos_of_ppm++;
                        }
                        a_ppm_100percent = Convert.ToDouble(range_Converstion[pos_of_ppm]);
                    }
                    if (range_Converstion[pos_of_ppm + 1].Replace(" ", "") == "%")
                    {
                    }
                    // Example: range "500 PPM" and raw value 150 give 500 * 150 / 1000 = 75 in
                    // range units.
                    a_ppm_100percent = (a_ppm_100percent * _Alarm1SetPoint) / 1000;
                    // The number of decimals shrinks as the value grows. 250 is shown as "250", 75
                    // as "75.0" and 7.5 as "7.50".
                    if (a_ppm_100percent >= 100)
                    {
                        aDisplayString = String.Format("{0:0}", a_ppm_100percent);
                    }
                    if (a_ppm_100percent < 100 && a_ppm_100percent >= 10)
                    {
                        aDisplayString = String.Format("{0:0.0}", a_ppm_100percent);
                    }
                    if (a_ppm_100percent < 10)
                    {
                        aDisplayString = String.Format("{0:0.00}", a_ppm_100percent);
                    }
                    // A null Tag becomes an empty string so the ToString call at
                    // CheckForTimeOutTag does not throw.
                    if (alarm1SetPoint_textBox.Tag == null) { alarm1SetPoint_textBox.Tag = ""; }
                    // When the reading box shows "LBS" after its first character, the display is
                    // divided by 21 with one decimal. Example: 75 becomes "3.6". IndexOf > 0 does
                    // not match "LBS" at position 0.
                    if (o2H2Sreading_ReadOnly_textBox.Text.IndexOf("LBS") > 0)
                    {
                        aDisplayString = String.Format("{0:0.0}", a_ppm_100percent / 21);
                    }
                    // A polled value waits until the countdown of the user's last edit has run out.
                    if (CheckForTimeOutTag(alarm1SetPoint_textBox.Tag.ToString()))
                    {
                        alarm1SetPoint_textBox.Text = aDisplayString;
                    }
                    // The label is only ever enabled here, never disabled, so it follows the box
                    // only once the box is enabled.
                    if (alarm1SetPoint_textBox.Enabled)
                    { alarm1SetPoint_label.Enabled = true; }
                }
                catch { }
                preventAlarm1SetPtChange = false;
            }
        }

        /// <summary>
        /// The Enter key commits the value. Leaving the box commits it too, so Enter followed by a
        /// focus change sends the same value twice.
        /// </summary>
        private void alarm1SetPoint_textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { changeAlarm1SetPoint(); }
        }

        private void alarm1SetPoint_textBox_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void alarm1SetPoint_textBox_Leave(object sender, EventArgs e)
        {
            changeAlarm1SetPoint();
        }
        /// <summary>
        /// Turns the typed value in range units back into the analyzer's thousandths of range and
        /// queues it. It also starts the countdown that keeps polls from overwriting the box until
        /// the countdown runs out.
        /// </summary>
        public void changeAlarm1SetPoint()
        {
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            // True while the Alarm1SetPoint setter is filling the box, so text set from the
            // analyzer is not written back.
            if (preventAlarm1SetPtChange)
            { return; }
            try
            {
                string theConversion = (string)outputRangeSelection_comboBox.Items[outputRangeSelection_comboBox.SelectedIndex];
                string[] range_Converstion = theConversion.Split(' ');
                double a_ppm_100percent = 0;
                if (range_Converstion.Length > 1)
                {
                    a_ppm_100percent = Convert.ToDouble(range_Converstion[0]);
                }
                // With a zero or unparsed full scale, the stored _Alarm1SetPoint stays as it was
                // and that old value is what gets sent.
                if (a_ppm_100percent > 0)
                {

                    if (o2H2Sreading_ReadOnly_textBox.Text.IndexOf("LBS") > 0)
                    {
                        // This reverses the setter's LBS display. Example: range 500, text "3.6"
                        // gives 3.6 * 21 * 1000 / 500 = 151.2.
                        _Alarm1SetPoint = System.Convert.ToDouble(alarm1SetPoint_textBox.Text) * 21 * 1000 / a_ppm_100percent;
                    }
                    else
                    {
                        _Alarm1SetPoint = System.Convert.ToDouble(alarm1SetPoint_textBox.Text) * 1000 / a_ppm_100percent;
                    }
                }
                // The Tag holds a count of poll ticks. Example: a threshold of 3000 and a timer
                // interval of 500 store "6". CheckForTimeOutTag then holds back polled values
                // until the count has run out.
                alarm1SetPoint_textBox.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
                // The cast to int truncates, so 151.2 is sent as 151. The value read back and
                // shown may therefore differ slightly from what was typed.
                string theCommand = MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_Alarm1SetPoint + " " + (int)_Alarm1SetPoint;
                writeOutputQueueUSER(theCommand);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_Alarm1SetPoint);
            }
            catch
            {
                // A bad number or range makes this queue a read ("R") of the set point instead of
                // a write. The analyzer's stored value then comes back through polling and
                // replaces the text.
                string theCommand =
                    MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_Alarm1SetPoint + " " + (int)_Alarm1SetPoint;
                writeOutputQueue(theCommand);
            }
        }

        private void alarm1SetPoint_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Alarm 2 set point

        /// <summary>
        /// Works like Alarm1SetPoint: raw thousandths of range become range units with the same
        /// decimal rules and the same LBS / 21 display. It writes the text box directly, without a
        /// poll countdown check.
        /// </summary>
        public double Alarm2SetPoint
        {
            get { return _Alarm2SetPoint; }
            set
            {
                preventAlarm2SetPtChange = true;
                try
                {
                    _Alarm2SetPoint = value;

                    string theConversion = (string)outputRangeSelection_comboBox.Items[outputRangeSelection_comboBox.SelectedIndex];
                    string[] range_Converstion = theConversion.Split(' ');
                    double a_ppm_100percent = 0;
                    string aDisplayString = "";
                    if (range_Converstion.Length > 1)
                    {
                        a_ppm_100percent = Convert.ToDouble(range_Converstion[0]);
                    }
                    if (range_Converstion[1].Replace(" ", "") == "%")
                    {
                    }
                    a_ppm_100percent = (a_ppm_100percent * _Alarm2SetPoint) / 1000;

                    if (a_ppm_100percent >= 100)
                    {
                        aDisplayString = String.Format("{0:0}", a_ppm_100percent);
                    }
                    if (a_ppm_100percent < 100 && a_ppm_100percent >= 10)
                    {
                        aDisplayString = String.Format("{0:0.0}", a_ppm_100percent);
                    }
                    if (a_ppm_100percent < 10)
                    {
                        aDisplayString = String.Format("{0:0.00}", a_ppm_100percent);
                    }
                    if (o2H2Sreading_ReadOnly_textBox.Text.IndexOf("LBS") > 0)
                    {
                        aDisplayString = String.Format("{0:0.0}", a_ppm_100percent / 21);
                    }
                    // No CheckForTimeOutTag test is made here, so a polled value replaces the text
                    // even while the user is editing it.
                    alarm2SetPoint__textBox.Text = aDisplayString;
                    if (alarm2SetPoint__textBox.Enabled)
                    { alarm2SetPoint_label.Enabled = true; }

                }
                catch { }
                preventAlarm2SetPtChange = false;


            }
        }
        /// <summary>
        /// Converts the typed value to thousandths of range and writes it. Unlike the alarm 1
        /// version, it sets no Tag countdown, and it refreshes the alarm settings register rather
        /// than the set point register.
        /// </summary>
        public void changeAlarm2SetPoint()
        {
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (preventAlarm2SetPtChange)
            { return; }
            try
            {
                string theConversion = (string)outputRangeSelection_comboBox.Items[outputRangeSelection_comboBox.SelectedIndex];
                string[] range_Converstion = theConversion.Split(' ');
                double a_ppm_100percent = 0;
                if (range_Converstion.Length > 1)
                {
                    a_ppm_100percent = Convert.ToDouble(range_Converstion[0]);
                }
                if (a_ppm_100percent > 0)
                {
                    // The same box as the Alarm2SetPoint setter tests, so the factor of 21 undoes
                    // the display's.
                    if (o2H2Sreading_ReadOnly_textBox.Text.IndexOf("LBS") > 0)
                    {
                        _Alarm2SetPoint = System.Convert.ToDouble(alarm2SetPoint__textBox.Text) * 21 * 1000 / a_ppm_100percent;
                    }
                    else
                    {
                        _Alarm2SetPoint = System.Convert.ToDouble(alarm2SetPoint__textBox.Text) * 1000 / a_ppm_100percent;
                    }

                }

                // Example: range 500 and text "40" give 40 * 1000 / 500 = 80, sent as " 80".
                // Fractions are cut off by the int cast.
                string theCommand = MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_Alarm2SetPoint + " " + (int)_Alarm2SetPoint;
                writeOutputQueueUSER(theCommand);
                refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
            }
            catch
            {
                // On a parse failure a read of the set point register is queued with no value
                // after the space.
                string theCommand =
                    MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_Alarm2SetPoint + " ";
                writeOutputQueue(theCommand);
            }
        }
        /// <summary>
        /// Leaving the box and pressing Enter both commit, as they do for alarm 1.
        /// </summary>
        private void alarm2SetPoint__textBox_Leave(object sender, EventArgs e)
        {
            changeAlarm2SetPoint();
        }

        private void alarm2SetPoint__textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { changeAlarm2SetPoint(); }
        }
        private void alarm2SetPoint_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Alarm 1 delay

        /// <summary>
        /// The getter reads the control and not a field, so it returns what is shown, which may be
        /// a user edit not yet sent.
        /// </summary>
        public int Alarm1Delay
        {
            get { return (int)alarm1Delay_numericUpDown.Value; }
            set
            {
                try
                {
                    PreventAlarm1DelayChange = true;
                    try
                    {
                        // Values outside the control's Minimum and Maximum throw, and the inner
                        // catch swallows this, so the control keeps its old value. A polled value
                        // waits until the countdown of the user's last change has run out.
                        if (CheckForTimeOutTag(Convert.ToString(alarm1Delay_numericUpDown.Tag)))
                        {
                            alarm1Delay_numericUpDown.Value = value;
                        }
                        // The unit suffix comes from the analyzer's description for this control
                        // name. It is applied only when it is neither null nor blank, so the
                        // control keeps its old unit otherwise.
                        string unit = MainForm_JALBEVIOAnalyzer.GetControlUnits("alarm1Delay_numericUpDown");
                        if ((unit != null) && (unit.Replace(" ", "") != ""))
                        {
                            alarm1Delay_numericUpDown.Units = unit;
                        }
                    }
                    catch { }
                    // The flag is reset after the inner catch, so it is cleared even when the
                    // Value assignment throws.
                    PreventAlarm1DelayChange = false;
                }
                catch { }
            }
        }

        /// <summary>
        /// Sends the new delay right away and starts the poll countdown. The countdown keeps the
        /// next polled value from putting back the old delay before the analyzer has taken the new
        /// one.
        /// </summary>
        private void alarm1Delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (PreventAlarm1DelayChange) return;
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            // The countdown is stored before the command is queued, so a poll that arrives right
            // after already sees the control as recently edited.
            alarm1Delay_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
            String theCommand = MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_DelayOnTimeforAlarm1 + " " + alarm1Delay_numericUpDown.Value;
            writeOutputQueueUSER(theCommand);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
        }

        #endregion

        #region Alarm 2 delay
        /// <summary>
        /// Like Alarm1Delay, but without looking up units.
        /// </summary>
        public int Alarm2Delay
        {
            get { return (int)alarm2Delay_numericUpDown.Value; }
            set
            {
                try
                {
                    PreventAlarm2DelayChange = true;
                    try
                    {
                        // A null Tag becomes "" so ToString below cannot throw.
                        if (alarm2Delay_numericUpDown.Tag == null)
                        {
                            alarm2Delay_numericUpDown.Tag = "";
                        }
                        if (CheckForTimeOutTag(alarm2Delay_numericUpDown.Tag.ToString()))
                        {
                            alarm2Delay_numericUpDown.Value = value;
                        }
                    }
                    catch { }
                    PreventAlarm2DelayChange = false;
                }
                catch { }
            }
        }
        /// <summary>
        /// Same write-and-countdown sequence as the alarm 1 delay, using the alarm 2 delay
        /// register.
        /// </summary>
        private void alarm2Delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (PreventAlarm2DelayChange) return;
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            alarm2Delay_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
            String theCommand = MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_DelayOnTimeforAlarm2 + " " + alarm2Delay_numericUpDown.Value;
            writeOutputQueueUSER(theCommand);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
        }
        #endregion

        #region Alarm settings

        /// <summary>
        /// Decodes the analyzer's alarm settings word into the alarm status boxes and the
        /// above/below, open/closed and latching combo boxes. PreventAlarmSettingChange is held for
        /// the whole decode.
        /// </summary>
        public ushort AlarmSettings
        {
            get { return _AlarmSettings; }
            set
            {
                PreventAlarmSettingChange = true;
                try
                {
                    _AlarmSettings = value;
                    // An active alarm shows "ON" in black on red, and an inactive one shows "OFF"
                    // in white on green.
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_Alarm1OnBit) > 0)
                    {
                        _Alarm1On = true;
                        alarm1Status_textBox.Text = "ON";
                        alarm1Status_textBox.BackColor = Color.Red;
                        alarm1Status_textBox.ForeColor = Color.Black;

                    }
                    else
                    {
                        _Alarm1On = false;
                        alarm1Status_textBox.Text = "OFF";
                        alarm1Status_textBox.BackColor = Color.Green;
                        alarm1Status_textBox.ForeColor = Color.White;


                    }
                    // Index 0 means above the set point and index 1 below, matching what
                    // setAlarmAboveBelow expects.
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_Alarm1AboveBit) > 0)
                    {
                        alarm1AboveBelowSetpoint_comboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        alarm1AboveBelowSetpoint_comboBox.SelectedIndex = 1;
                    }
                    // Index 1 means a closed relay. Changing the index starts the open/closed
                    // handler, which only updates the relay picture and the bit while the flag is
                    // set.
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_Alarm1CloseBit) > 0)
                    {
                        alarm1OpenClose_comboBox.SelectedIndex = 1;
                    }
                    else
                    {
                        alarm1OpenClose_comboBox.SelectedIndex = 0;
                    }
                    // The latching bit is shared by both alarms, so there is only one latching
                    // combo box.
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_AlarmLatchBit) > 0)
                    {
                        alarmLatching_comboBox.SelectedIndex = 1;
                    }
                    else
                    {
                        alarmLatching_comboBox.SelectedIndex = 0;
                    }

                    if ((value & MainForm_JALBEVIOAnalyzer.COM_Alarm2OnBit) > 0)
                    {
                        _Alarm2On = true;
                        alarm2Status_textBox.Text = "ON";
                        alarm2Status_textBox.BackColor = Color.Red;
                        alarm2Status_textBox.ForeColor = Color.Black;
                    }
                    else
                    {
                        _Alarm2On = false;
                        alarm2Status_textBox.Text = "OFF";
                        alarm2Status_textBox.BackColor = Color.Green;
                        alarm2Status_textBox.ForeColor = Color.White;
                    }
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_Alarm2AboveBit) > 0)
                    {
                        alarm2AboveBelowSetpoint_comboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        alarm2AboveBelowSetpoint_comboBox.SelectedIndex = 1;
                    }
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_Alarm2CloseBit) > 0)
                    {
                        alarm2OpenClose_comboBox.SelectedIndex = 1;
                    }
                    else
                    {
                        alarm2OpenClose_comboBox.SelectedIndex = 0;
                    }

                    _AlarmSettings = value;
                }
                catch { }
                PreventAlarmSettingChange = false;
            }
        }
        /// <summary>
        /// Shows the relay picture for the chosen state and sets or clears the alarm 1 close bit in
        /// _AlarmSettings. The picture and bit are updated even during a decode; the command is
        /// sent only when the change came from the user.
        /// </summary>
        private void alarm1OpenClose_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (alarm1OpenClose_comboBox.SelectedItem.ToString().ToUpper() == "OPEN")
            {
                Alarm1Relay_pictureBox.Image = Interface_III.Properties.Resources._switch;
                if (MainForm_JALBEVIOAnalyzer != null)
                {
                    _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm1CloseBit);
                }
            }
            else
            {
                if (alarm1OpenClose_comboBox.SelectedItem.ToString().ToUpper() == "CLOSED")
                {
                    Alarm1Relay_pictureBox.Image = Interface_III.Properties.Resources.switchclose;
                    if (MainForm_JALBEVIOAnalyzer != null)
                    {
                        _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm1CloseBit);
                    }

                }
                else
                {
                    // For any other item text, the picture is hidden and the bit follows the
                    // index: index 1 means closed, anything else means open.
                    Alarm1Relay_pictureBox.Visible = false;
                    if (MainForm_JALBEVIOAnalyzer != null)
                    {
                        _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm1CloseBit);
                        if (alarm1OpenClose_comboBox.SelectedIndex == 1)
                        {
                            _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm1CloseBit);
                        }
                    }
                }
            }
            genericShiftFocus();
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            // Checked only after the picture and bit are updated, so a decode from AlarmSettings
            // still refreshes the relay picture without sending a write.
            if (PreventAlarmSettingChange) return;
            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings + " " + _AlarmSettings);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
        }
        /// <summary>
        /// Mirror of the alarm 1 handler for the close bit of alarm 2.
        /// </summary>
        private void alarm2OpenClose_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (alarm2OpenClose_comboBox.SelectedItem.ToString().ToUpper() == "OPEN")
            {
                Alarm2Relay_pictureBox.Image = Interface_III.Properties.Resources._switch;
                if (MainForm_JALBEVIOAnalyzer != null)
                {
                    _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm2CloseBit);
                }
            }
            else
            {
                if (alarm2OpenClose_comboBox.SelectedItem.ToString().ToUpper() == "CLOSED")
                {
                    Alarm2Relay_pictureBox.Image = Interface_III.Properties.Resources.switchclose;
                    if (MainForm_JALBEVIOAnalyzer != null)
                    {
                        _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm2CloseBit);
                    }

                }
                else
                {
                    // Unlike alarm 1, the picture here is hidden only when an analyzer object
                    // exists.
                    if (MainForm_JALBEVIOAnalyzer != null)
                    {
                        Alarm2Relay_pictureBox.Visible = false;
                        _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm2CloseBit);
                        if (alarm2OpenClose_comboBox.SelectedIndex == 1)
                        {
                            _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm2CloseBit);
                        }
                    }
                }
            }
            genericShiftFocus();
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (PreventAlarmSettingChange) return;
            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings + " " + _AlarmSettings);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
        }
        /// <summary>
        /// Passes the selected item's text to setAlarmAboveBelow, which sets the above bit and
        /// queues the write. The refresh is then started from here.
        /// </summary>
        private void alarm1AboveBelowSetpoint_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PreventAlarmSettingChange) return;
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (alarm1AboveBelowSetpoint_comboBox.SelectedIndex == -1)
                return;
            // Returning on index -1 keeps the Items lookup from throwing when the selection is
            // cleared.
            setAlarmAboveBelow(alarm1AboveBelowSetpoint_comboBox.Items[alarm1AboveBelowSetpoint_comboBox.SelectedIndex].ToString(), 1);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
            genericShiftFocus();
        }
        private void alarm2AboveBelowSetpoint_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PreventAlarmSettingChange) return;
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (alarm2AboveBelowSetpoint_comboBox.SelectedIndex == -1)
                return;
            setAlarmAboveBelow(alarm2AboveBelowSetpoint_comboBox.Items[alarm2AboveBelowSetpoint_comboBox.SelectedIndex].ToString(), 2);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
            genericShiftFocus();
        }
        /// <summary>
        /// Sets the above bit for alarm 1 or 2 from the text "ABOVE" or "BELOW" (any case) and
        /// selects the matching combo index. Any other text takes the bit from the current index,
        /// where 0 means above. An alarmnumber other than 1 or 2 changes nothing but still sends
        /// the current word.
        /// </summary>
        public void setAlarmAboveBelow(String abovebelow, int alarmnumber)
        {
            if (alarmnumber == 1)
            {
                if (abovebelow.ToUpper() == "ABOVE")
                {
                    alarm1AboveBelowSetpoint_comboBox.SelectedIndex = 0;
                    if (MainForm_JALBEVIOAnalyzer != null)
                    {
                        _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm1AboveBit);
                    }
                }
                else
                {
                    if (abovebelow.ToUpper() == "BELOW")
                    {
                        alarm1AboveBelowSetpoint_comboBox.SelectedIndex = 1;
                        if (MainForm_JALBEVIOAnalyzer != null)
                        {
                            _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm1AboveBit);
                        }
                    }
                    else
                    {
                        // Fallback for other captions: the bit is cleared and then set again only
                        // when index 0 is selected.
                        if (MainForm_JALBEVIOAnalyzer != null)
                        {
                            _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm1AboveBit);
                            if (alarm1AboveBelowSetpoint_comboBox.SelectedIndex == 0)
                            {
                                _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm1AboveBit);
                            }
                        }
                    }
                }
            }
            if (alarmnumber == 2)
            {
                if (abovebelow.ToUpper() == "ABOVE")
                {
                    alarm2AboveBelowSetpoint_comboBox.SelectedIndex = 0;
                    if (MainForm_JALBEVIOAnalyzer != null)
                    {
                        _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm2AboveBit);
                    }
                }
                else
                {
                    if (abovebelow.ToUpper() == "BELOW")
                    {
                        alarm2AboveBelowSetpoint_comboBox.SelectedIndex = 1;
                        if (MainForm_JALBEVIOAnalyzer != null)
                        {
                            _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm2AboveBit);
                        }
                    }
                    else
                    {
                        // This branch uses MainForm_JALBEVIOAnalyzer before its null check, so a null
                        // analyzer throws here.
                        _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_Alarm2AboveBit);
                        if (MainForm_JALBEVIOAnalyzer != null)
                        {
                            if (alarm2AboveBelowSetpoint_comboBox.SelectedIndex == 0)
                            {
                                _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_Alarm2AboveBit);
                            }
                        }
                    }
                }
            }
            // The write is skipped during a decode. This method does not call
            // refreshInitialAnalyzer; its combo handlers do that after it returns.
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (PreventAlarmSettingChange) return;
            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings + " " + _AlarmSettings);
        }
        #endregion

        #region Alarm bypass
        /// <summary>
        /// The getter reads the control value. The setter applies the unit suffix with a leading
        /// space and then sets the value, unless a recent user edit's countdown is still running.
        /// </summary>
        public int AlarmBypass
        {
            get { return (int)alarmBypass_numericUpDown.Value; }
            set
            {
                PreventAlarmByPassChange = true;
                try
                {
                    // GetControlUnits is looked up by the control's name, so renaming the control
                    // changes which units are found.
                    string unit = MainForm_JALBEVIOAnalyzer.GetControlUnits(alarmBypass_numericUpDown.Name);
                    if ((unit != null) && (unit.Replace(" ", "") != ""))
                    {
                        alarmBypass_numericUpDown.Units = " " + unit;
                    }
                    if (alarmBypass_numericUpDown.Tag == null)
                    {
                        alarmBypass_numericUpDown.Tag = "";
                    }
                    //**************************************
                    //Do not update value till timer is expired
                    //Not doing so will send erroneous value to the analyzer and thus causing havoc
                    if (CheckForTimeOutTag(alarmBypass_numericUpDown.Tag.ToString()))
                    {
                        alarmBypass_numericUpDown.Value = value;
                    }

                }
                catch { }
                PreventAlarmByPassChange = false;
            }
        }
        /// <summary>
        /// Writes the new bypass time to the alarm hold-off register right away. It starts the same
        /// poll countdown as the delay controls so polled values do not overwrite it in the
        /// meantime.
        /// </summary>
        private void alarmBypass_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (PreventAlarmByPassChange) return;
            alarmBypass_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();

            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_AlarmHoldOffDelay + " " + alarmBypass_numericUpDown.Value);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);
        }
        #endregion

        #region Alarm failsafe and latching

        /// <summary>
        /// Uses the same _AlarmSettings word as AlarmSettings. The getter returns the whole word,
        /// not just the failsafe bit, and the setter stores the whole value.
        /// </summary>
        public int AlarmFailsafe
        {
            get { return _AlarmSettings; }
            set
            {
                PreventAlarmFailSafeChange = true;
                try
                {
                    // The failsafe bit selects index 1 when set and index 0 when clear. The combo
                    // handler turns this back into the bit.
                    if ((value & MainForm_JALBEVIOAnalyzer.COM_AlarmFailSafeBit) > 0)
                    {
                        alarmFailsafe_comboBox.SelectedIndex = 1;
                    }
                    else { alarmFailsafe_comboBox.SelectedIndex = 0; }
                    // The word is stored only if the combo update did not throw. A null analyzer
                    // object makes the bit test throw first, so the word keeps its old value.
                    _AlarmSettings = (ushort)value;
                }
                catch { }
                PreventAlarmFailSafeChange = false;
            }
        }

        /// <summary>
        /// Sets or clears the failsafe bit from the selected index and sends the full alarm
        /// settings word.
        /// </summary>
        private void alarmFailsafe_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }
            if (PreventAlarmFailSafeChange) return;
            // The bit is cleared and then set again only for index 1. Example: index 0 always ends
            // with the bit clear, whatever it was before.
            _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_AlarmFailSafeBit);
            genericShiftFocus();
            if (alarmFailsafe_comboBox.SelectedIndex == 1)
            {
                _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_AlarmFailSafeBit);
            }
            // Runs the setter under PreventAlarmFailSafeChange so the combo matches the new word
            // without sending it a second time.
            AlarmFailsafe = _AlarmSettings;
            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings + " " + _AlarmSettings);
            refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_AlarmSettings);

        }
        /// <summary>
        /// Index 1 turns latching on and any other index turns it off. The full alarm settings word
        /// is then sent, without the refresh the other handlers call.
        /// </summary>
        private void alarmLatching_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PreventAlarmSettingChange) return;
            if (MainForm_JALBEVIOAnalyzer == null)
            {
                return;
            }

            if (alarmLatching_comboBox.SelectedIndex == 1)
            {
                _AlarmSettings = (ushort)(_AlarmSettings | MainForm_JALBEVIOAnalyzer.COM_AlarmLatchBit);
            }
            else
            {
                _AlarmSettings = (ushort)(_AlarmSettings & ~MainForm_JALBEVIOAnalyzer.COM_AlarmLatchBit);
            }
            genericShiftFocus();
            writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_AlarmSettings + " " + _AlarmSettings);
        }
        #endregion

        #region Power supply voltage

        /// <summary>
        /// The analyzer reports the supply voltage as a scaled integer. The value is stored before
        /// the scale lookup, so the getter returns the new value even if the lookup throws.
        /// </summary>
        public double PowerSupplyVoltage
        {
            get { return _PowerSupplyVoltage; }
            set
            {
                _PowerSupplyVoltage = value;
                double myDivisor = MainForm_JALBEVIOAnalyzer.GetControlScaleFactor(power_ReadOnly_textBox.Name);

                // By default the value is divided by 100, so 2410 is shown as "24.1". A scale
                // factor above 1 replaces this: with a factor of 10, 241 also shows "24.1".
                string theString = String.Format("{0:0.0}", value / 100);
                if (myDivisor > 1)
                {
                    theString = String.Format("{0:0.0}", value / myDivisor);
                }
                power_ReadOnly_textBox.Text = theString + " V";
            }
        }
        /// <summary>
        /// Returns the text as displayed, with one decimal and the " V" suffix, for example "24.1
        /// V".
        /// </summary>
        public string PowerSupplyVoltageString
        {
            get { return power_ReadOnly_textBox.Text; }
        }
        #endregion
    }
}
