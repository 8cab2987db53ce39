/*
 * Binds values read from the analyzer to the controls of the form's analyzer page, and turns the
 * user's edits back into queued commands. Values from the analyzer arrive through property
 * setters. Most setters raise a Prevent flag while they change a control, so that control's change
 * handler does not send the value straight back. Handlers build each command from the current
 * analyzer ID, "W" or "R", a command code taken from MainForm_JALBEVIOAnalyzer and a value, queue
 * it, and mostly call refreshInitialAnalyzer for the code written. After a user edit, a numeric
 * control holds a poll-tick countdown in its Tag, and polled values leave that control alone until
 * the countdown runs out.
 */
#region

using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Threading;

using System.Xml.Serialization;
#endregion

namespace Interface_III {
	public partial class MainForm : Form {
		#region [ Properties ]
		/// <summary>
		/// Decodes the analyzer's variable word into the AC unit, heater, output-type and
		/// leak-check states. The getter returns the stored word unchanged.
		/// </summary>
		public ushort AnalyzerVars {
			get {
				return _AnalyzerVars;
			}
			set {
				// The flag stays true for the whole setter, including when LeakCheck_checkBox is
				// set near the end, and is cleared only on the last line.
				PreventLeakCheckChange = true;

				_AnalyzerVars = value;
				// A flag is set only when every bit of the mask is present and the mask is
				// nonzero, because a zero mask would match any value. For example, mask 0x0006
				// with value 0x0004 gives 0x0004, which is not 0x0006, so the flag is false.
				if ((value & MainForm_JALBEVIOAnalyzer.COM_ACUnitBits) == MainForm_JALBEVIOAnalyzer.COM_ACUnitBits && MainForm_JALBEVIOAnalyzer.COM_ACUnitBits > 0)
					_ACUnitType = true;
				else
					_ACUnitType = false;

				if ((value & MainForm_JALBEVIOAnalyzer.COM_HeaterPresentBits) == MainForm_JALBEVIOAnalyzer.COM_HeaterPresentBits && MainForm_JALBEVIOAnalyzer.COM_HeaterPresentBits > 0)
					_HeaterPresent = true;
				else
					_HeaterPresent = false;

				// The output type is shown only while the read-only box is enabled. A disabled box
				// leaves the output state and the I/V checkboxes untouched.
				if (analogOutput_ReadOnly_textBox.Enabled) {
					string tmp = "";
					if (MainForm_JALBEVIOAnalyzer != null) {
						tmp = MainForm_JALBEVIOAnalyzer.GetControlScaleFactorString(analogOutput_ReadOnly_textBox.Name);
					}

					// A scale-factor string that is blank after spaces are removed falls through
					// to the bit test. A string starting with "ALT" shows the text after those
					// three letters, so "ALT 0-10 V" shows " 0-10 V". Any other non-blank string,
					// or exactly "ALT", leaves the box text as it was.
					if (tmp.Replace(" ", "") != "") {
						if (tmp.IndexOf("ALT") == 0) {
							if (tmp.Length > 3)
								analogOutput_ReadOnly_textBox.Text = tmp.Substring(3, tmp.Length - 3);
						}
					}
					else {
						// This test has no nonzero check on the mask, so a zero mask takes the
						// 4-20 mA branch.
						if ((value & MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits) == MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits) {
							_CurrentOutput = true;
							analogOutput_ReadOnly_textBox.Text = "4 - 20 mA";
							AnalogSelect_comboBox.SelectedIndex = 0;
							try {
								// PreventIorVWrite makes adjustI_checkBox_CheckedChanged skip its
								// write. The handler still unchecks the V box.
								PreventIorVWrite = true;
								adjustI_checkBox.Checked = true;
								PreventIorVWrite = false;
							}
							catch { }
						}
						else {
							_CurrentOutput = false;
							analogOutput_ReadOnly_textBox.Text = "1 - 5 V";
							AnalogSelect_comboBox.SelectedIndex = 1;
							try {
								PreventIorVWrite = true;
								adjustV_checkBox.Checked = true;
								PreventIorVWrite = false;
							}
							catch { }
						}
					}
				}

				// Mirrors the leak check bits into the checkbox while PreventLeakCheckChange is
				// still raised.
				if ((value & MainForm_JALBEVIOAnalyzer.COM_LeakCheckBits) == MainForm_JALBEVIOAnalyzer.COM_LeakCheckBits) {
					LeakCheck_checkBox.Checked = true;
				}
				else {
					LeakCheck_checkBox.Checked = false;
				}

				PreventLeakCheckChange = false;
			}
		}

		/// <summary>
		/// Shares _AnalyzerVars with AnalyzerVars, but its setter updates only the output-type
		/// controls, and it stores the value after those controls change. It uses
		/// PreventAdjustIChange and PreventAdjustVChange rather than PreventIorVWrite, so the
		/// checkbox handlers skip their whole write branch. Both flags are cleared at the end,
		/// whichever branch ran.
		/// </summary>
		public ushort WatchDogAnalyzerVars {
			get {
				return _AnalyzerVars;
			}
			set {
				MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits = 42;
				if (analogOutput_ReadOnly_textBox.Enabled) {
					if ((value & MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits) == MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits) {
						_CurrentOutput = true;
						analogOutput_ReadOnly_textBox.Text = "4 - 20 mA";
						AnalogSelect_comboBox.SelectedIndex = 0;
						PreventAdjustIChange = true;
						adjustI_checkBox.Checked = true;

					}
					else {
						_CurrentOutput = false;
						analogOutput_ReadOnly_textBox.Text = "1 - 5 V";
						AnalogSelect_comboBox.SelectedIndex = 1;
						PreventAdjustVChange = true;
						adjustV_checkBox.Checked = true;
					}
				}
				_AnalyzerVars = value;
				PreventAdjustIChange = false;
				PreventAdjustVChange = false;
			}
		}

		private void adjustV_checkBox_CheckedChanged(object sender, EventArgs e) {
			if (adjustV_checkBox.Checked) {
				adjustI_checkBox.Checked = false;
				if (MainForm_JALBEVIOAnalyzer != null) {
					if (!PreventAdjustVChange) {
						// The analyzer type is the variables-grid VALUE for COM_AnalyzerType. A
						// type of "W" uses the fixed WP7 command. Any other type writes the whole
						// variable word.
						if (getCommandConfig_dataGridViewValue(MainForm_JALBEVIOAnalyzer.COM_AnalyzerType, 0) == "W") {
							if (!PreventIorVWrite)
								writeOutputQueueUSER(MainForm_currentAnalyzerID + "WP7 15");
						}
						else {
							// The word is sent with the current-output bits cleared. For example,
							// AnalyzerVars 0x0013 and mask 0x0010 send 0x0003.
							if (!PreventIorVWrite)
								writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" +
														MainForm_JALBEVIOAnalyzer.COM_AnalyzerVars + " " + (AnalyzerVars & ~MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits));
						}

					}
				}
			}
			else {
				adjustI_checkBox.Checked = true;
			}
		}

		/// <summary>
		/// Mirror of adjustV_checkBox_CheckedChanged that selects current output instead of
		/// voltage.
		/// </summary>
		private void adjustI_checkBox_CheckedChanged(object sender, EventArgs e) {

			if (adjustI_checkBox.Checked) {
				adjustV_checkBox.Checked = false;
				if (MainForm_JALBEVIOAnalyzer != null) {
					if (!PreventAdjustIChange) {
						if (getCommandConfig_dataGridViewValue(MainForm_JALBEVIOAnalyzer.COM_AnalyzerType, 0) == "W") {
							if (!PreventIorVWrite)
								writeOutputQueueUSER(MainForm_currentAnalyzerID + "WP7 42");
						}
						else {
							// The word is sent with the current-output bits set. For example,
							// 0x0003 | 0x0010 sends 0x0013.
							if (!PreventIorVWrite)
								writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" +
														MainForm_JALBEVIOAnalyzer.COM_AnalyzerVars + " " + (AnalyzerVars | MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits));
						}

					}
				}
			}
			else {
				adjustV_checkBox.Checked = true;
			}
		}

		private void AnalogSelect_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 0 is 4-20 mA and index 1 is 1-5 V, matching the indexes the setters assign.
			// This handler writes unconditionally, so the setters' index changes also send a
			// command, once an analyzer is known.
			if (MainForm_JALBEVIOAnalyzer == null) return;
			// A SelectedIndex of -1 (no selection) is not above 0, so it is treated as 4-20 mA.
			bool voltageOutput = AnalogSelect_comboBox.SelectedIndex > 0;

			if (!voltageOutput) {
				if (getCommandConfig_dataGridViewValue(MainForm_JALBEVIOAnalyzer.COM_AnalyzerType, 0) == "W") {
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "WP7 42");
				}
				else
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" +
											MainForm_JALBEVIOAnalyzer.COM_AnalyzerVars + " " + (AnalyzerVars | MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits));
			}
			else {
				if (getCommandConfig_dataGridViewValue(MainForm_JALBEVIOAnalyzer.COM_AnalyzerType, 0) == "W") {
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "WP7 15");
				}
				else
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" +
											MainForm_JALBEVIOAnalyzer.COM_AnalyzerVars + " " + (AnalyzerVars & ~MainForm_JALBEVIOAnalyzer.COM_CurrentOutputBits));
			}
		}
		/*
		 * Analyzer Time
		 */
		public int AnalyzerSeconds {
			// The setter rebuilds the time picker's value from the date picker's date and the time
			// picker's current hour and minute. An out-of-range second such as 60 makes the
			// DateTime constructor throw, and the picker keeps its value.
			get {
				return analyzerTime_dateTimePicker.Value.Second;
			}
			set {
				PreventDateTimeChange = true;
				try {
					analyzerTime_dateTimePicker.Value = new DateTime(analyzerDate_dateTimePicker.Value.Year,
					analyzerDate_dateTimePicker.Value.Month,
					analyzerDate_dateTimePicker.Value.Day,
					analyzerTime_dateTimePicker.Value.Hour,
					analyzerTime_dateTimePicker.Value.Minute,
					value);
				}
				catch { }
				PreventDateTimeChange = false;
			}
		}

		/// <summary>
		/// Same rebuild as AnalyzerSeconds, replacing the minute. A value outside 0 to 59 leaves
		/// the picker unchanged.
		/// </summary>
		public int AnalyzerMinutes {
			get {
				return analyzerTime_dateTimePicker.Value.Minute;
			}
			set {
				PreventDateTimeChange = true;
				try {
					analyzerTime_dateTimePicker.Value = new DateTime(analyzerDate_dateTimePicker.Value.Year,
					analyzerDate_dateTimePicker.Value.Month,
					analyzerDate_dateTimePicker.Value.Day,
					analyzerTime_dateTimePicker.Value.Hour,
					value,
					analyzerTime_dateTimePicker.Value.Second);
				}
				catch { }
				PreventDateTimeChange = false;
			}
		}

		/// <summary>
		/// Same rebuild, replacing the hour. A value outside 0 to 23 leaves the picker unchanged.
		/// </summary>
		public int AnalyzerHours {
			get {
				return analyzerTime_dateTimePicker.Value.Hour;
			}
			set {
				PreventDateTimeChange = true;
				try {
					analyzerTime_dateTimePicker.Value = new DateTime(analyzerDate_dateTimePicker.Value.Year,
					analyzerDate_dateTimePicker.Value.Month,
					analyzerDate_dateTimePicker.Value.Day,
					value,
					analyzerTime_dateTimePicker.Value.Minute,
					analyzerTime_dateTimePicker.Value.Second);
				}
				catch { }
				PreventDateTimeChange = false;
			}
		}

		/*
		 * Analyzer Dates
		 */
		public int AnalyzerMonth {
			// The setter keeps the picker's year and day. If that day does not exist in the new
			// month, the change is dropped: day 31 with month 2 throws, and the month stays. This
			// is why AnalyzerDOM is set first.
			get {
				return analyzerDate_dateTimePicker.Value.Month;
			}
			set {
				PreventDateTimeChange = true;
				try {
					analyzerDate_dateTimePicker.Value = new DateTime(analyzerDate_dateTimePicker.Value.Year,
					value,
					analyzerDate_dateTimePicker.Value.Day);
				}
				catch { }
				PreventDateTimeChange = false;
			}
		}

		public int AnalyzerYear {
			get {
				return analyzerDate_dateTimePicker.Value.Year;
			}
			set {
				try {
					// Any value below 2000 has 2000 added, so a two-digit 24 becomes 2024 (and
					// 1999 becomes 3999).
					if (value < 2000) {
						value = value + 2000;
					}
					PreventDateTimeChange = true;
					try {
						analyzerDate_dateTimePicker.Value = new DateTime(value,
						analyzerDate_dateTimePicker.Value.Month,
						analyzerDate_dateTimePicker.Value.Day);
					}
					catch { }
					PreventDateTimeChange = false;
				}
				catch { }
			}
		}

		public int AnalyzerDOW {
			get {
				return (int)analyzerDate_dateTimePicker.Value.DayOfWeek;
			}
			// The value is not used. The setter only raises PreventDateTimeChange, which stays
			// raised until another date or time setter clears it.
			set {
				PreventDateTimeChange = true;
			}
		}

		public int AnalyzerDOM {
			get {
				return analyzerDate_dateTimePicker.Value.Day;
			}
			set {
				PreventDateTimeChange = true;// Do this because DOM is set first
				try {
					// A day the current month lacks, such as 31 in a 30-day month, throws and is
					// dropped.
					analyzerDate_dateTimePicker.Value = new DateTime(analyzerDate_dateTimePicker.Value.Year,
					analyzerDate_dateTimePicker.Value.Month,
					value);
				}
				catch { }
				PreventDateTimeChange = false;
			}
		}

		private void analyzerTime_dateTimePicker_ValueChanged(object sender, EventArgs e) {
			// Returns while a setter is updating the picker, so analyzer-fed changes are not
			// echoed back.
			if (PreventDateTimeChange) return;

			int hour = analyzerTime_dateTimePicker.Value.Hour;
			int min = analyzerTime_dateTimePicker.Value.Minute;
			int sec = analyzerTime_dateTimePicker.Value.Second;
			// Hour, minute and second go to P2, P1 and P0 unpadded. For example, 9:05:07 sends 9,
			// 5 and 7.
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2 + " " + hour);
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1 + " " + min);
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0 + " " + sec);

			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2);
			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1);
			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0);
		}

		private void analyzerDate_dateTimePicker_ValueChanged(object sender, EventArgs e) {
			if (PreventDateTimeChange) return;

			string month = analyzerDate_dateTimePicker.Value.Month.ToString();
			string day = analyzerDate_dateTimePicker.Value.Day.ToString();
			// Only the last two digits of the year are sent, so 2024 sends "24". Year goes to P6,
			// month to P5 and day to P4.
			string year = analyzerDate_dateTimePicker.Value.Year.ToString().Substring(2, 2);
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6 + " " + year);
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5 + " " + month);
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4 + " " + day);

			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6);
			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5);
			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4);
		}

		private void computerTime_radioButton_CheckedChanged(object sender, EventArgs e) {
			// The set button can be pressed only while the computer's time is selected as the
			// source.
			if (computerTime_radioButton.Checked) {
				setAnalyzerTime_button.Enabled = true;
			}
			else {
				setAnalyzerTime_button.Enabled = false;
			}
		}

		/// <summary>
		/// Copies the computer pickers' date and time to the analyzer in one batch, with polling
		/// turned off while it does so.
		/// </summary>
		private void setAnalyzerTime_button_Click(object sender, EventArgs e) {
			int year;
			int month;
			int day;
			int hour;
			int min;
			int sec;

			if (MainForm_JALBEVIOAnalyzer == null) {
				return;
			}

			// Unchecks polling, then blocks the UI thread for one second before clearing the
			// output queue. Any pending commands are dropped, so the six writes go out on their
			// own.
			polling_enabled_checkBox.Checked = false;
			setAnalyzerTime_button.Enabled = false;
			Thread.Sleep(1000);
			ClearOutputQueue();
			try {
				{
					year = computerDate_dateTimePicker.Value.Year;
					month = computerDate_dateTimePicker.Value.Month;
					day = computerDate_dateTimePicker.Value.Day;
					hour = computerTime_dateTimePicker.Value.Hour;
					min = computerTime_dateTimePicker.Value.Minute;
					sec = computerTime_dateTimePicker.Value.Second;
					// The same two-digit year and unpadded fields as the picker handlers, written
					// in order P6, P5, P4, P2, P1, P0.
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6 + " " + year.ToString().Substring(2, 2));
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5 + " " + month);
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4 + " " + day);
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2 + " " + hour);
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1 + " " + min);
					writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0 + " " + sec);

					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP6);
					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP5);
					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP4);
					// P3 is refreshed along with the others, though no value is written to it.
					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP3);
					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP2);
					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP1);
					refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP0);
				}
			}
			catch { }
			// Polling and the button come back on whether or not the batch threw.
			polling_enabled_checkBox.Checked = true;
			setAnalyzerTime_button.Enabled = true;
		}




		/// <summary>
		/// The setter takes the analyzer's pulse time, but only once the control's Tag countdown
		/// has run out, so a pending user edit is not overwritten. A null Tag becomes "", which
		/// counts as run out. A value outside the control's range throws and is ignored.
		/// </summary>
		public int SolenoidValvePulseTime {
			get {
				return (int)SolenoidValvePulseTime_numericUpDown.Value;
			}
			set {
				try {
					PreventPulseTimeChange = true;
					try {
						if (SolenoidValvePulseTime_numericUpDown.Tag == null) SolenoidValvePulseTime_numericUpDown.Tag = "";

						if (CheckForTimeOutTag(SolenoidValvePulseTime_numericUpDown.Tag.ToString())) {
							SolenoidValvePulseTime_numericUpDown.Value = value;
						}
					}
					catch { }
					PreventPulseTimeChange = false;
				}
				catch { }
			}
		}

		private void SolenoidValvePulseTime_numericUpDown_ValueChanged(object sender, EventArgs e) {
			if (MainForm_JALBEVIOAnalyzer == null) return;
			if (PreventPulseTimeChange) return;

			// The Tag becomes the number of poll ticks to wait, the threshold divided by the timer
			// interval. For example, a 3000 threshold with a 500 ms interval gives "6".
			SolenoidValvePulseTime_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_PulseTime + " " + SolenoidValvePulseTime_numericUpDown.Value);
			// After the write, a plain read of the same code is queued so the screen gets the
			// analyzer's stored value.
			writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_PulseTime);

			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_PulseTime);
		}



		/// <summary>
		/// Formats the reading with more decimals as it gets smaller, adding one more when the
		/// version label contains "MOI". For example, 12.3456 shows "12.3", or "12.35" with MOI.
		/// Exactly 100 falls in the middle band, and negative readings fall in the lowest.
		/// </summary>
		public void setO2H2SReading(double reading, string units, string channel) {
			try {
				if (reading > 100) {
					if (analyzerVersion_titlebar_label.Text.IndexOf("MOI") >= 0) {
						o2H2SReading_textBox.Text = reading.ToString("0.0") + " " + units;
					}
					else {
						o2H2SReading_textBox.Text = reading.ToString("0") + " " + units;
					}
				}
				if (reading <= 100 && reading >= 10) {
					if (analyzerVersion_titlebar_label.Text.IndexOf("MOI") >= 0) {
						o2H2SReading_textBox.Text = reading.ToString("0.00") + " " + units;
					}
					else {
						o2H2SReading_textBox.Text = reading.ToString("0.0") + " " + units;
					}
				}
				if (reading < 10) {
					if (analyzerVersion_titlebar_label.Text.IndexOf("MOI") >= 0) {
						o2H2SReading_textBox.Text = reading.ToString("0.000") + " " + units;
					}
					else {
						o2H2SReading_textBox.Text = reading.ToString("0.00") + " " + units;
					}
				}
				// The "UNKNOWN" check ignores case. Otherwise the version label's first character
				// picks the labels: "3" for H2S, "4" for Cl, "M" for moisture, anything else for
				// O2. An empty version text makes Substring throw, so the read-only copy below is
				// skipped.
				if (analyzerVersion_titlebar_label.Text.ToUpper() != "UNKNOWN") {
					bool isOther = false;
					if (analyzerVersion_titlebar_label.Text.Substring(0, 1) == "3") {
						o2H2SReading_label.Text = "H2S Reading (" + units + ")";
						o2H2SReading_ReadOnly_label.Text = "H2S READING";
						isOther = true;
					}
					if (analyzerVersion_titlebar_label.Text.Substring(0, 1) == "4") {
						o2H2SReading_label.Text = "Cl Reading (" + units + ")";
						o2H2SReading_ReadOnly_label.Text = "Cl READING";
						isOther = true;
					}
					if (analyzerVersion_titlebar_label.Text.Substring(0, 1) == "M") {
						o2H2SReading_label.Text = "MOISTURE Reading";
						o2H2SReading_ReadOnly_label.Text = "MOISTURE READING";
						isOther = true;
					}

					if (!isOther) {
						o2H2SReading_label.Text = "O2 Reading (" + units + ")";
						o2H2SReading_ReadOnly_label.Text = "O2 READING";
					}
				}
				else {
					o2H2SReading_label.Text = "H2S,Cl or O2 Reading";
					o2H2SReading_ReadOnly_label.Text = "H2S,Cl OR O2 READING";
				}

				// The read-only box copies the formatted reading, with the channel appended in
				// brackets when it is given.
				o2H2Sreading_ReadOnly_textBox.Text = o2H2SReading_textBox.Text;
				if (channel != "") {
					o2H2Sreading_ReadOnly_textBox.Text += " [" + channel + "]";
				}
			}
			catch { }
		}

		public string getO2H2SReading()
		{
			return o2H2SReading_textBox.Text;
		}

		public void getAnalyzerErrors() {
			int inc = 0;
			bool errorFound = false;
			if(CommandConfig_dataGridView == null)
			{

			}else {
			if (CommandConfig_dataGridView.Rows.Count < 2) {
				return;
			}
			// The counter is reset only when it passes 40 and a rebuild runs. After a reset, the
			// 41st call (counter 41) rebuilds again.
			getAnalyzerErrors_Counter++;
			if (getAnalyzerErrors_Counter > 40) {
				Error_listBox.Items.Clear();
				// A cached start index of 0 means the search runs again. It looks for the first
				// row whose name starts with "I0", so a match in row 0 is searched for on every
				// rebuild.
				if (getAnalyzerErrors_StartIndex == 0) {
					while (inc < CommandConfig_dataGridView.Rows.Count) {
						getAnalyzerErrors_StartIndex = inc;
						if (CommandConfig_dataGridView.Rows[inc].Cells[0].Value.ToString().IndexOf("I0") == 0) {
							break;
						}
						inc++;
					}
				}
				if (getAnalyzerErrors_StartIndex != CommandConfig_dataGridView.Rows.Count) {
				inc = 0;
				// Error rows are read until the first row whose name does not start with "I", or
				// the end of the grid.
				while ((inc < 200) && (getAnalyzerErrors_StartIndex + inc < CommandConfig_dataGridView.Rows.Count)) {
					// Rows are numbered from the start row. A row whose VALUE converts to a
					// positive integer is listed with its column-3 text, zero-padded to two
					// digits: inc 3 gives "ERR03" and inc 12 gives "ERR12". A VALUE that fails to
					// convert skips the row.
					if (CommandConfig_dataGridView.Rows[getAnalyzerErrors_StartIndex + inc].Cells[0].Value.ToString().IndexOf("I") == 0) {
						try {
							if (Convert.ToInt32(CommandConfig_dataGridView.Rows[getAnalyzerErrors_StartIndex + inc].Cells[1].Value) > 0) {	
								if (inc < 10)
									Error_listBox.Items.Add("ERR0" + inc + " = " + CommandConfig_dataGridView.Rows[getAnalyzerErrors_StartIndex + inc].Cells[3].Value.ToString());
								else
									Error_listBox.Items.Add("ERR" + inc + " = " + CommandConfig_dataGridView.Rows[getAnalyzerErrors_StartIndex + inc].Cells[3].Value.ToString());
								errorFound = true;
							}
						}
						catch { }
					}
					else {
						break;
					}
					inc++;
				}
				}
				getAnalyzerErrors_Counter = 0;
				if (!errorFound) {
					Error_listBox.Items.Add("NO ERRORS");
				}
			}
		}
		}

		/// <summary>
		/// The analyzer reports the span factor times four, and the control shows the quarter.
		/// </summary>
		public double SpanFactor {
			get {
				return (double)spanFactor_numericUpDown.Value;
			}
			set {
				try {
					// With checking on, a reported value that differs from the screen's value
					// times four (truncated) opens the error window and writes the screen value
					// back. For example, screen 2.5 gives 10; a report of 12 shows "to 3" and
					// writes 10.
					if (SpanFactorErrorEnable) {
						// Do a little verification here also
						int tmp;
						int res = 0;
						tmp = (int)(spanFactor_numericUpDown.Value * 4);
						if (value != tmp) {
							// The window is created again when it was never made or has been
							// closed.
							if (SpanFactorError == null) {
								SpanFactorError = new ErrorWindow();
							}
							if (SpanFactorError.IsDisposed) {
								SpanFactorError = new ErrorWindow();
							}
							SpanFactorError.AddErrorText("ERROR: Analyzer Attempt to Change Span Factor to " + (value / 4) + "\r\n");
							SpanFactorError.Show();
							SpanFactorError.BringToFront();
							SpanFactorError.Focus();
							if (MainForm_JALBEVIOAnalyzer != null) {
								res = (int)(spanFactor_numericUpDown.Value * 4);
								writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_CalibrationFactor + " " + res.ToString());
								refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_CalibrationFactor);
							}
						}
					}
					else {

						// With checking off, the read-only box always shows value/4, so 10 shows
						// 2.5. The numeric control changes only after its Tag countdown has run
						// out.
						spanFactor_ReadOnly_textBox.Text = (value / 4).ToString();

						PreventCalibrationChange = true;
						try {
							if (spanFactor_numericUpDown.Tag == null) spanFactor_numericUpDown.Tag = "";

							if (CheckForTimeOutTag(spanFactor_numericUpDown.Tag.ToString())) {
								spanFactor_numericUpDown.Value = (decimal)value / 4;
							}
						}
						catch { }
						PreventCalibrationChange = false;

					}
				}
				catch { }
			}
		}

		private void spanFactor_numericUpDown_ValueChanged(object sender, EventArgs e) {
			if (PreventCalibrationChange) return;

			int res = 0;
			// Starts the Tag countdown, then writes the screen value times four, truncated. For
			// example, 1.25 sends 5, and 1.3 also sends 5.
			spanFactor_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
			spanFactor_ReadOnly_textBox.Text = spanFactor_numericUpDown.Value.ToString();
			if (MainForm_JALBEVIOAnalyzer != null) {
				res = (int)(spanFactor_numericUpDown.Value * 4);
				writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_CalibrationFactor + " " + res.ToString());
				refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_CalibrationFactor);
			}
		}

		private void adjustZero_numericUpDown_ValueChanged(object sender, EventArgs e) {
			// PreventCalibrationChange is shared with the span and full-scale handlers and the
			// OutputSpan setter. The value is cast to int, so decimals are dropped.
			if (PreventCalibrationChange) return;

			adjustZero_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
			if (MainForm_JALBEVIOAnalyzer != null) {
				writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_ZeroOffset + " " + (int)adjustZero_numericUpDown.Value);
				refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_ZeroOffset);
			}
		}

		private void fullScale_numericUpDown_ValueChanged(object sender, EventArgs e) {
			// Same countdown-and-write pattern, writing the output span as an int.
			if (PreventCalibrationChange) return;

			fullScale_numericUpDown.Tag = (MainForm_NumbericUpDownWaitThreshold / pollAnalyzer_timer.Interval).ToString();
			if (MainForm_JALBEVIOAnalyzer != null) {
				writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_OutputSpan + " " + (int)fullScale_numericUpDown.Value);
				refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_OutputSpan);
			}
		}

		/// <summary>
		/// Writes the data log interval (P7) the user set.
		/// </summary>
		private void datalogInterval_numericUpDown_ValueChanged(object sender, EventArgs e) {
			// The DatalogInterval setter reuses the date/time flag, so this return stops polled
			// values from being written back.
			if (PreventDateTimeChange) return;
			if (MainForm_JALBEVIOAnalyzer == null) return;

			writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP7 + " " + datalogInterval_numericUpDown.Value);
			refreshInitialAnalyzer(MainForm_JALBEVIOAnalyzer.COM_TimeLogInfoP7);
		}

		/// <summary>
		/// Shows a K reply in row index of the calibration history (0 is the last calibration).
		/// The reply is "A:B:C:D:E:F" like the other histories: span factor times four, minute,
		/// hour, month, day, two-digit year.
		/// </summary>
		private void FillInCalibrationHistory(string history, int index) {
			// Adds rows until index exists, so index 3 with one row adds three. For example,
			// "10:5:14:3:22:24" shows 3/22/2024, 14:05 and 2.5. The hour is not padded. A reply
			// with fewer than six fields throws to the caller.
			string[] parts = history.Split(':');
			while (calibrationHistory_dataGridView.Rows.Count <= index) {
				calibrationHistory_dataGridView.Rows.Add();
			}
			DataGridViewRow row = calibrationHistory_dataGridView.Rows[index];
			row.Cells[0].Value = parts[3] + "/" + parts[4] + "/20" + parts[5];
			row.Cells[1].Value = parts[2] + ":" + parts[1].PadLeft(2, '0');
			row.Cells[2].Value = (Convert.ToDouble(parts[0]) / 4).ToString();
		}

		/// <summary>
		/// Grows the calibration history over the page to show every row, or shrinks it back.
		/// </summary>
		private void expand_calHistory_button_Click(object sender, EventArgs e) {
			// The button text holds the state, so Collapse uses the height saved by Expand.
			if (expand_calHistory_button.Text == "Expand") {
				calibrationHistory_designedHeight = calibrationHistory_dataGridView.Height;
				// The full height is the header height plus 2 plus every row's height.
				int all = calibrationHistory_dataGridView.ColumnHeadersHeight + 2;
				foreach (DataGridViewRow row in calibrationHistory_dataGridView.Rows) {
					all += row.Height;
				}
				// Moving Top up by the extra height keeps the bottom edge in place. For example,
				// height 100 and full height 160 move Top up 60 and make Height 160.
				calibrationHistory_dataGridView.Top -= Math.Max(0, all - calibrationHistory_dataGridView.Height);
				calibrationHistory_dataGridView.Height = Math.Max(all, calibrationHistory_dataGridView.Height);
				calibrationHistory_dataGridView.BringToFront();
				expand_calHistory_button.Text = "Collapse";
			}
			else {
				// Moves Top back down by the height added, then restores the saved height.
				calibrationHistory_dataGridView.Top += calibrationHistory_dataGridView.Height - calibrationHistory_designedHeight;
				calibrationHistory_dataGridView.Height = calibrationHistory_designedHeight;
				expand_calHistory_button.Text = "Expand";
			}
		}

		/// <summary>
		/// Shows the power-up history (M0-M9 rows of the variables grid, "A:B:C:D:E:F" as the
		/// brown-out history) in its own window.
		/// </summary>
		private void powerhistorybutton_Click(object sender, EventArgs e) {
			if (!MainForm_CheckCommunication("No Analyzer Communication")) {
				return;
			}
			// A window that was closed is made again. Rows are added until there are ten, then
			// cleared.
			if ((MainForm_powerHistoryForm == null) || MainForm_powerHistoryForm.IsDisposed) {
				MainForm_powerHistoryForm = new DataForm("POWER HISTORY", this);
			}
			while (MainForm_powerHistoryForm.NumberOfRows < 10) {
				MainForm_powerHistoryForm.AddRow();
			}
			MainForm_powerHistoryForm.ClearAll();
			MainForm_powerHistoryForm.ColumnHeader("POWER UP DATA", 0);
			MainForm_powerHistoryForm.ColumnHeader("DATE", 1);
			MainForm_powerHistoryForm.ColumnHeader("TIME", 2);
			for (int row = 0; row < 10; row++) {
				string[] time = getCommandConfig_dataGridViewValue("M" + row, 0).Split(':');
				// A missing M row returns "", which splits into one field, so that row is left
				// blank. For example, "123:7:9:1:15:23" shows 123, 1/15/2023 and 9:7, with the
				// minute unpadded here.
				if (time.Length < 6) continue;
				MainForm_powerHistoryForm.WriteCell(0, row, time[0]);
				MainForm_powerHistoryForm.WriteCell(1, row, time[3] + "/" + time[4] + "/20" + time[5]);
				MainForm_powerHistoryForm.WriteCell(2, row, time[2] + ":" + time[1]);
			}
			MainForm_powerHistoryForm.Show();
			MainForm_powerHistoryForm.BringToFront();
		}

		/// <summary>
		/// Reads the user ID (L2) again.
		/// </summary>
		private void userid_entry_label_Click(object sender, EventArgs e) {
			if (MainForm_JALBEVIOAnalyzer == null) {
				return;
			}
			// Queues only a read, not a write.
			writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_UserInfo);
		}

		public string SoftwareVersion {
			get {
				return _softwareVersion;
			}
			set {
				_softwareVersion = value;
				analyzer_software_version_label.Text = "Analyzer Software Version: " + _softwareVersion;
			}
		}

		public string AnalyzerName {
			get {
				return _analyzerName;
			}
			set {
				_analyzerName = value;
				analyzerName_label.Text = value;
			}
		}

		/// <summary>
		/// Backed by the title bar label, which setO2H2SReading inspects to pick the reading's name
		/// and precision.
		/// </summary>
		public string AnalyzerVersion {
			get {
				return analyzerVersion_titlebar_label.Text;
			}
			set {
				analyzerVersion_titlebar_label.Text = value;
			}
		}

		public string SerialNumber {
			get {
				return analyzerSN_ReadOnly_textBox.Text;
			}
			set {
				analyzerSN_ReadOnly_textBox.Text = value;
			}
		}

		public string TrackingNumber {
			get {
				return _trackingNumber;
			}
			set {
				_trackingNumber = value;
			}
		}

		public string UserID {
			get {
				return userid_entry_label.Text;
			}
			set {
				userid_entry_label.Text = value;
			}
		}

		/// <summary>
		/// The V0 reply, month/day/year; shown in the install date picker when it parses.
		/// </summary>
		public string SensorInstallDate {
			get {
				return _sensorInstallDate;
			}
			set {
				_sensorInstallDate = value;
				DateTime installed;
				// The raw string is always kept. The picker changes only when it parses in
				// invariant culture; for example, "3/22/2024" gives March 22.
				if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out installed)) {
					sensorInstallDate_dateTimePicker.Value = installed;
				}
			}
		}

		/// <summary>
		/// The E6 unit bits: the sensor reads in percent or in PPM (trace).
		/// </summary>
		public ushort SensorPercentTrace {
			get {
				return _E6Number;
			}
			set {
				// The incoming value is not stored. The label follows _PercentUnit.
				sensorPercentTrace_label.Text = _PercentUnit ? "Percent Sensor" : "Trace Sensor";
			}
		}

		/// <summary>
		/// The E6 security bits: no-security bit = None, span bit = Span Only, neither = Full.
		/// </summary>
		public ushort SecuritySelection {
			get {
				return _E6Number;
			}
			set {
				PreventSecuritySelectionChange = true;
				int index = 2;
				// The no-security bit wins over the span bit, so a value with both selects index
				// 0. The read-only box copies the chosen item's text.
				if ((value & MainForm_JALBEVIOAnalyzer.COM_NoSecurityBits) > 0) {
					index = 0;
				}
				else if ((value & MainForm_JALBEVIOAnalyzer.COM_SpanSecurityBits) > 0) {
					index = 1;
				}
				securitySelection_comboBox.SelectedIndex = index;
				security_ReadOnly_textBox.Text = securitySelection_comboBox.Items[index].ToString();
				_E6Number = value;
				PreventSecuritySelectionChange = false;
			}
		}

		public double OutputSpan {
			get {
				return (double)fullScale_numericUpDown.Value;
			}
			set {
				PreventCalibrationChange = true;
				try {
					fullScale_numericUpDown.Value = (decimal)value;
				}
				catch { }
				PreventCalibrationChange = false;
			}
		}

		public int AmbientTemp {
			get {
				return _ambientTemp;
			}
			set {
				_ambientTemp = value;
				// Units come from the analyzer's settings for this control's name, falling back to
				// "° F". For example, 72 shows "72 ° F".
				string units = MainForm_JALBEVIOAnalyzer.GetControlUnits(ambientTemp_ReadOnly_textBox.Name);
				if (units == "") {
					units = "° F";
				}
				ambientTemp_ReadOnly_textBox.Text = value.ToString() + " " + units;
			}
		}

		public string AmbientTempString {
			get {
				return ambientTemp_ReadOnly_textBox.Text;
			}
		}

		/// <summary>
		/// The P7 reply, the analyzer's data log interval.
		/// </summary>
		public int DatalogInterval {
			get {
				return (int)datalogInterval_numericUpDown.Value;
			}
			set {
				// Reuses PreventDateTimeChange, which datalogInterval_numericUpDown_ValueChanged
				// checks before writing.
				PreventDateTimeChange = true;
				try {
					datalogInterval_numericUpDown.Value = value;
				}
				catch { }
				PreventDateTimeChange = false;
			}
		}

		public string J4Variable {
			get {
				return _j4Variable;
			}
			set {
				_j4Variable = value;
			}
		}

		/// <summary>
		/// While set, a span factor the analyzer reports that differs from the screen's is shown
		/// as an error and written back (the external data logger turns this on).
		/// </summary>
		public bool SpanFactorErrorEnable { get; set; }

		/// <summary>
		/// A control's Tag holds a count of poll ticks while the user's edit waits for the
		/// analyzer; polled values may overwrite the control only once it has run out.
		/// </summary>
		private bool CheckForTimeOutTag(string tag) {
			// An empty or non-numeric tag, "0" or a negative count all return true. "3" returns
			// false.
			int count;
			return !int.TryParse(tag, out count) || count <= 0;
		}

		/// <summary>
		/// Counts each running Tag count down by one tick; at zero the Tag is cleared.
		/// </summary>
		private void CheckNumbericUpDownChange() {
			// "2" becomes "1" and "1" becomes "". Only direct children of analyzer_tabPage are
			// counted, so controls nested inside containers keep their Tag. Non-numeric tags are
			// left alone.
			foreach (Control c in analyzer_tabPage.Controls) {
				int count;
				if ((c.Tag != null) && int.TryParse(c.Tag.ToString(), out count)) {
					c.Tag = count > 1 ? (count - 1).ToString() : "";
				}
			}
		}

		/// <summary>
		/// The VALUE cell of the first variables grid row, from startRow on, whose COMMAND is
		/// command; "" when there is none.
		/// </summary>
		public string getCommandConfig_dataGridViewValue(string command, int startRow) {
			// Matching is exact and case-sensitive, and the first match from startRow wins. A
			// match with a null VALUE returns "".
			for (int row = startRow; row < CommandConfig_dataGridView.Rows.Count; row++) {
				DataGridViewRow r = CommandConfig_dataGridView.Rows[row];
				if ((r.Cells[0].Value != null) && (r.Cells[0].Value.ToString() == command)) {
					return r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString();
				}
			}
			return "";
		}

		/// <summary>
		/// As getCommandConfig_dataGridViewValue, with the command matched in upper case.
		/// </summary>
		public string getCommandConfig_dataGridViewValueAnyCase(string command, int startRow) {
			for (int row = startRow; row < CommandConfig_dataGridView.Rows.Count; row++) {
				object name = CommandConfig_dataGridView.Rows[row].Cells[0].Value;
				// Finds the row case-insensitively, then calls the exact lookup from that row with
				// the row's own name, so "a1" returns row "A1"'s value.
				if ((name != null) && (name.ToString().ToUpper() == command.ToUpper())) {
					return getCommandConfig_dataGridViewValue(name.ToString(), row);
				}
			}
			return "";
		}

		/// <summary>
		/// Takes the focus off the control just edited, so the analyzer's reply can show in it.
		/// </summary>
		private void genericShiftFocus() {
			main_tabControl.Focus();
		}

		/// <summary>
		/// The B reply: the analyzer's range index, shown as the matching output range.
		/// </summary>
		public int outputRange {
			get {
				return MainForm_JALBEVIOAnalyzer.OutputRangeIndexes[outputRangeSelection_comboBox.SelectedIndex];
			}
			set {
				// Maps the analyzer's range value to its position in OutputRangeIndexes and
				// selects that combo item. A value that is not in the array, or lies beyond the
				// combo's items, is ignored.
				int i = Array.IndexOf(MainForm_JALBEVIOAnalyzer.OutputRangeIndexes, value);
				if ((i < 0) || (i >= outputRangeSelection_comboBox.Items.Count)) return;
				preventOutputRangeChange = true;
				outputRangeSelection_comboBox.SelectedIndex = i;
				preventOutputRangeChange = false;
				outputRange_ReadOnly_textBox.Text = outputRangeSelection_comboBox.Items[i].ToString();
			}
		}

		public string AnalyzerID {
			get {
				return _analyzerID;
			}
			set {
				// MainForm_currentAnalyzerID is the prefix of every command queued here, so later
				// commands go to the new ID. A failure in setCurrentAnalyzerID is ignored.
				AnalyzerID_label.Visible = true;
				AnalyzerID_label.Text = "Analyzer ID: " + value;
				_analyzerID = value;
				MainForm_currentAnalyzerID = value;
				if(MainForm_JALBEVIOAnalyzer != null)
				{
					try {
						MainForm_JALBEVIOAnalyzer.setCurrentAnalyzerID(value);
					} catch { }
				}
			}
		}

		public string ModBusID {
			get {
				return _modbusID;
			}
			set {
				ModBusID_label.Visible = true;
				ModBusID_label.Text = "Modbus ID: " + value;
				_modbusID = value;
			}
		}

		public int ZeroOffset {
			get {
				return (int)adjustZero_numericUpDown.Value;
			}
			// Applies only when the Tag countdown has run out and the control is enabled. No
			// Prevent flag is raised, so a changed value runs
			// adjustZero_numericUpDown_ValueChanged, which starts a countdown and queues a write.
			set {
				try {
					if (adjustZero_numericUpDown.Tag == null) adjustZero_numericUpDown.Tag = "";

					if (CheckForTimeOutTag(adjustZero_numericUpDown.Tag.ToString())) {
						if (adjustZero_numericUpDown.Enabled) adjustZero_numericUpDown.Value = value;
					}
				}
				catch { }
			}
		}

		public string SensorSN {
			get {
				return sensorSN_textBox.Text;
			}
			set {
				try {
					// The text is replaced only when it differs.
					if (value != sensorSN_textBox.Text) {
						sensorSN_textBox.Text = value;
					}
					// When a reset is pending, queues a reset with 0 and then the new serial. It
					// then clears the flag so this happens once, and sets
					// MainForm_initializeAnalyzerVars.
					if (ResetSensor) {

						writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_ResetAnalyzer + " 0");
						writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_SensorSerialNumber + " " + value);

						ResetSensor = false;
						MainForm_initializeAnalyzerVars = true;
					}
				}
				catch { }
			}
		}

		public bool ResetSensor {
			get {
				return _ResetSensor;
			}
			set {
				_ResetSensor = value;
			}
		}

		public string SensorLastReset {
			get {
				return _sensorLastReset;
			}
			set {
				_sensorLastReset = value;
			}
		}

		private void submitNewSensor_button_Click(object sender, EventArgs e) {
			// Needs an analyzer, a port and an open 232 port. The sensor form is made again if it
			// was closed.
			if (MainForm_JALBEVIOAnalyzer == null) {
				return;
			}
			if (MainForm_JALBEVIOPort == null) {
				return;
			}

			if (!MainForm_JALBEVIOPort.Is232PortOpen) {
				return;
			}

			if (MainForm_NewSensorForm == null) {
				MainForm_NewSensorForm = new NewSensor(this, Location.X, Location.Y);
			}
			if (MainForm_NewSensorForm.IsDisposed) {
				MainForm_NewSensorForm = new NewSensor(this, Location.X, Location.Y);
			}
			MainForm_NewSensorForm.Show();
			MainForm_NewSensorForm.BringToFront();
			MainForm_NewSensorForm.Focus();

			// Enabling the combo lets SensorType_comboBox_SelectedIndexChanged send writes.
			SensorType_comboBox.Enabled = true;

		}

		public int SensorType {
			get {
				return _SensorType;
			}
			set {
				try {
					try {
						// The raw value is stored first. The low three bits pick the item, so
						// 0x0012 gives 2 and index 1. Low bits of 0 give -1, which clears the
						// selection. An index past the items throws and is ignored.
						_SensorType = value;
						SensorType_comboBox.SelectedIndex = (value & 0x7) - 1;
						writeVT100Text("->Sensor Type Selected\r\n");
					}
					catch { }
				}
				catch { }
			}
		}

		private void SensorType_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (MainForm_JALBEVIOAnalyzer == null) return;
			if (MainForm_JALBEVIOPort == null) return;
			if (!MainForm_JALBEVIOPort.Is232PortOpen) return;

			if (SensorType_comboBox.Enabled) {
				// Keeps the upper bits and replaces the low three with index + 1. For example,
				// 0x0012 with index 3 sends 0x0014.
				writeOutputQueueUSER(MainForm_currentAnalyzerID + "W" + MainForm_JALBEVIOAnalyzer.COM_SensorType + " " + ((_SensorType & 0xfff8) | (SensorType_comboBox.SelectedIndex + 1)));
			}
			genericShiftFocus();
		}

		public int SensorTemperature
		{
			get {
				return _sensorTemperature;
			}
			set {
				// apply scale factor
				double scaleFactor = MainForm_JALBEVIOAnalyzer.GetControlScaleFactor(sensorTemperature_textBox.Name);
				// A factor above 1 divides and shows two decimals, so 7250 with factor 100 shows
				// "72.50". Otherwise the raw integer is shown.
				double d = (double)value;
				string s = "";
				if (scaleFactor > 1) {
					d = d / scaleFactor;
					s = string.Format("{0:0.00}", d);
				}
				else {
					s = value.ToString();
				}

				string units = MainForm_JALBEVIOAnalyzer.GetControlUnits(sensorTemperature_textBox.Name);
				if (units == "") {
					units = "° F";
				}
				sensorTemperature_textBox.Text = s + " " + units;
				// The same raw value also updates the cell block box, using that box's own scale
				// factor.
				CellBlockTemperature = value;
				_sensorTemperature = value;
			}
		}

		public int CellBlockTemperature
		{
			get {
				return _cellBlockTemperature;
			}
			set {
				double scaleFactor = MainForm_JALBEVIOAnalyzer.GetControlScaleFactor(cellBlockTemp_textBox.Name);

				// A factor of zero or less is treated as 1. A factor of 26 subtracts 26 instead of
				// dividing, so 100 shows 74.
				if (scaleFactor <= 0) scaleFactor = 1;

				double d = (double)value;

				bool invalidTemp = false;
				string s;

				if (scaleFactor == 26)	// kludge
				{
					d = d - 26;
					scaleFactor = 1;
					s = d.ToString();
				}
				else
				{
					d = d / scaleFactor;

					if (scaleFactor > 1)
					{
						s = string.Format("{0:0.00}", d);
					}
					else
					{
						s = value.ToString();
					}
				}

				// A reading above 125 after scaling turns the box red. For example, 13000 with
				// factor 100 is 130.
				if (d > 125)
				{
					invalidTemp = true;
				}

				string units = MainForm_JALBEVIOAnalyzer.GetControlUnits(cellBlockTemp_textBox.Name);
				if (units == "") {
					units = "° F";
				}
				cellBlockTemp_textBox.Text = s + " " + units;
				if (invalidTemp) {
					cellBlockTemp_textBox.BackColor = Color.Red;
				}
				_cellBlockTemperature = value;
			} //set
		}

		public string CellBlockTempString {
			get {
				return cellBlockTemp_textBox.Text;

			}
		}

		private void sensorTemperature_textBox_MouseClick(object sender, MouseEventArgs e) {
			if (MainForm_JALBEVIOAnalyzer == null) {
				return;
			}
			if (MainForm_JALBEVIOPort == null) {
				return;
			}

			if (!MainForm_JALBEVIOPort.Is232PortOpen) {
				return;
			}
			// Clicking queues a fresh read of the sensor temperature.
			writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_SensorTemperature);
		}
		public int HoursAbove {
			get {
				return _hoursAbove;
			}
			set {
				// Negative values are ignored, so both the text and the stored value stay as they
				// were.
				if (value >= 0) {
					hoursAboveTemp_textBox.Text = value + " Hrs";
					_hoursAbove = value;
				}
			}
		}

		private void hoursAboveTemp_textBox_Click(object sender, EventArgs e) {
			if (MainForm_JALBEVIOAnalyzer == null) {
				return;
			}
			// Clicking queues a fresh read.
			writeOutputQueue(MainForm_currentAnalyzerID + "R" + MainForm_JALBEVIOAnalyzer.COM_HoursAbove110F);
		}

		private void hoursAboveTemp_textBox_TextChanged(object sender, EventArgs e) {

		}

		public int PreviousHoursAbove {
			get {
				return _previousHoursAbove;
			}
			set {
				// Same rule as HoursAbove: negative values are ignored.
				if (value >= 0) {
					previousHoursAboveTemp_textBox.Text = value + " Hrs";
					_previousHoursAbove = value;
				}
			}
		}
		#endregion
	}
}
