using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Timers;
using Microsoft.Win32;

namespace Interface_III
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private void InitializeHomeTabSetup()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.alarmLatching_label.BackColor = System.Drawing.Color.Transparent;
			this.alarmLatching_label.Enabled = false;
			this.alarmLatching_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarmLatching_label.Location = new System.Drawing.Point(355, 493);
			this.alarmLatching_label.Name = "alarmLatching_label";
			this.alarmLatching_label.Size = new System.Drawing.Size(112, 18);
			this.alarmLatching_label.TabIndex = 161;
			this.alarmLatching_label.Tag = "configurable";
            this.alarmLatching_label.Text = "Alarm Latching";
			this.alarmLatching_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm2AboveBelowSetpoint_comboBox
			// 
			this.alarm2AboveBelowSetpoint_comboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.alarm2AboveBelowSetpoint_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.alarm2AboveBelowSetpoint_comboBox.Enabled = false;
			this.alarm2AboveBelowSetpoint_comboBox.ForeColor = System.Drawing.Color.Black;
			this.alarm2AboveBelowSetpoint_comboBox.FormattingEnabled = true;
            this.alarm2AboveBelowSetpoint_comboBox.Items.AddRange(new Object[] {
            "Above",
            "Below"});
            this.alarm2AboveBelowSetpoint_comboBox.Location = new System.Drawing.Point(393, 408);
			this.alarm2AboveBelowSetpoint_comboBox.Name = "alarm2AboveBelowSetpoint_comboBox";
			this.alarm2AboveBelowSetpoint_comboBox.Size = new System.Drawing.Size(78, 23);
			this.alarm2AboveBelowSetpoint_comboBox.TabIndex = 15;
			this.alarm2AboveBelowSetpoint_comboBox.TabStop = false;
			this.alarm2AboveBelowSetpoint_comboBox.Tag = "configurable";
            this.alarm2AboveBelowSetpoint_comboBox.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.alarm2AboveBelowSetpoint_comboBox.SelectedIndexChanged += new System.EventHandler(this.alarm2AboveBelowSetpoint_comboBox_SelectedIndexChanged);
            this.alarm2AboveBelowSetpoint_comboBox.Click += new System.EventHandler(this.UserInput_Click);
			this.alarm2AboveBelowSetpoint_comboBox.Enter += new System.EventHandler(this.comboBox_Enter);
			this.alarm2AboveBelowSetpoint_comboBox.Leave += new System.EventHandler(this.comboBox_Leave);
			// 
			// AlarmAboveBelowSetPt_label
			// 
			this.AlarmAboveBelowSetPt_label.AutoSize = true;
			this.AlarmAboveBelowSetPt_label.BackColor = System.Drawing.Color.Transparent;
			this.AlarmAboveBelowSetPt_label.Enabled = false;
			this.AlarmAboveBelowSetPt_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.AlarmAboveBelowSetPt_label.Location = new System.Drawing.Point(184, 399);
			this.AlarmAboveBelowSetPt_label.Name = "AlarmAboveBelowSetPt_label";
			this.AlarmAboveBelowSetPt_label.Size = new System.Drawing.Size(118, 36);
			this.AlarmAboveBelowSetPt_label.TabIndex = 157;
			this.AlarmAboveBelowSetPt_label.Tag = "configurable";
            this.AlarmAboveBelowSetPt_label.Text = "Alarm Above or \r\nBelow Setpoint";
            this.AlarmAboveBelowSetPt_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// controlsBothAlarms_label
			// 
			this.controlsBothAlarms_label.BackColor = System.Drawing.Color.Transparent;
			this.controlsBothAlarms_label.Enabled = false;
			this.controlsBothAlarms_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.controlsBothAlarms_label.ForeColor = System.Drawing.Color.Black;
			this.controlsBothAlarms_label.Location = new System.Drawing.Point(177, 469);
			this.controlsBothAlarms_label.Name = "controlsBothAlarms_label";
			this.controlsBothAlarms_label.Size = new System.Drawing.Size(193, 21);
			this.controlsBothAlarms_label.TabIndex = 155;
			this.controlsBothAlarms_label.Tag = "configurable";
            this.controlsBothAlarms_label.Text = "CONTROLS BOTH ALARMS";
            this.controlsBothAlarms_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm2OpenClose_comboBox
			// 
			this.alarm2OpenClose_comboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.alarm2OpenClose_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.alarm2OpenClose_comboBox.Enabled = false;
			this.alarm2OpenClose_comboBox.ForeColor = System.Drawing.Color.Black;
			this.alarm2OpenClose_comboBox.FormattingEnabled = true;
            this.alarm2OpenClose_comboBox.Items.AddRange(new Object[] {
            "Open",
            "Closed"});
            this.alarm2OpenClose_comboBox.Location = new System.Drawing.Point(393, 358);
			this.alarm2OpenClose_comboBox.Name = "alarm2OpenClose_comboBox";
			this.alarm2OpenClose_comboBox.Size = new System.Drawing.Size(77, 23);
			this.alarm2OpenClose_comboBox.TabIndex = 14;
			this.alarm2OpenClose_comboBox.TabStop = false;
			this.alarm2OpenClose_comboBox.Tag = "configurable";
            this.alarm2OpenClose_comboBox.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.alarm2OpenClose_comboBox.SelectedIndexChanged += new System.EventHandler(this.alarm2OpenClose_comboBox_SelectedIndexChanged);
            this.alarm2OpenClose_comboBox.Click += new System.EventHandler(this.UserInput_Click);
			this.alarm2OpenClose_comboBox.Enter += new System.EventHandler(this.comboBox_Enter);
			this.alarm2OpenClose_comboBox.Leave += new System.EventHandler(this.comboBox_Leave);
			// 
			// analyzerSN_ReadOnly_textBox
			// 
			this.analyzerSN_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.analyzerSN_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.analyzerSN_ReadOnly_textBox.Enabled = false;
			this.analyzerSN_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analyzerSN_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.analyzerSN_ReadOnly_textBox.Location = new System.Drawing.Point(8, 552);
			this.analyzerSN_ReadOnly_textBox.Name = "analyzerSN_ReadOnly_textBox";
			this.analyzerSN_ReadOnly_textBox.ReadOnly = true;
			this.analyzerSN_ReadOnly_textBox.Size = new System.Drawing.Size(151, 26);
			this.analyzerSN_ReadOnly_textBox.TabIndex = 151;
			this.analyzerSN_ReadOnly_textBox.TabStop = false;
			this.analyzerSN_ReadOnly_textBox.Tag = "configurable";
            this.analyzerSN_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// security_ReadOnly_textBox
			// 
			this.security_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.security_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.security_ReadOnly_textBox.Enabled = false;
			this.security_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.security_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.security_ReadOnly_textBox.Location = new System.Drawing.Point(7, 500);
			this.security_ReadOnly_textBox.Name = "security_ReadOnly_textBox";
			this.security_ReadOnly_textBox.ReadOnly = true;
			this.security_ReadOnly_textBox.Size = new System.Drawing.Size(151, 26);
			this.security_ReadOnly_textBox.TabIndex = 150;
			this.security_ReadOnly_textBox.TabStop = false;
			this.security_ReadOnly_textBox.Tag = "configurable";
            this.security_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// outputRange_ReadOnly_textBox
			// 
			this.outputRange_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.outputRange_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.outputRange_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.outputRange_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.outputRange_ReadOnly_textBox.Location = new System.Drawing.Point(8, 448);
			this.outputRange_ReadOnly_textBox.Name = "outputRange_ReadOnly_textBox";
			this.outputRange_ReadOnly_textBox.ReadOnly = true;
			this.outputRange_ReadOnly_textBox.Size = new System.Drawing.Size(150, 26);
			this.outputRange_ReadOnly_textBox.TabIndex = 149;
			this.outputRange_ReadOnly_textBox.TabStop = false;
            this.outputRange_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// analogOutput_ReadOnly_textBox
			// 
			this.analogOutput_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.analogOutput_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.analogOutput_ReadOnly_textBox.Enabled = false;
			this.analogOutput_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analogOutput_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.analogOutput_ReadOnly_textBox.Location = new System.Drawing.Point(8, 396);
			this.analogOutput_ReadOnly_textBox.Name = "analogOutput_ReadOnly_textBox";
			this.analogOutput_ReadOnly_textBox.ReadOnly = true;
			this.analogOutput_ReadOnly_textBox.Size = new System.Drawing.Size(150, 26);
			this.analogOutput_ReadOnly_textBox.TabIndex = 148;
			this.analogOutput_ReadOnly_textBox.TabStop = false;
			this.analogOutput_ReadOnly_textBox.Tag = "configurable";
            this.analogOutput_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// power_ReadOnly_textBox
			// 
			this.power_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.power_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.power_ReadOnly_textBox.Enabled = false;
			this.power_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.power_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.power_ReadOnly_textBox.Location = new System.Drawing.Point(8, 344);
			this.power_ReadOnly_textBox.Name = "power_ReadOnly_textBox";
			this.power_ReadOnly_textBox.ReadOnly = true;
			this.power_ReadOnly_textBox.Size = new System.Drawing.Size(150, 26);
			this.power_ReadOnly_textBox.TabIndex = 147;
			this.power_ReadOnly_textBox.TabStop = false;
			this.power_ReadOnly_textBox.Tag = "configurable";
            this.power_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ambientTemp_ReadOnly_textBox
			// 
			this.ambientTemp_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.ambientTemp_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ambientTemp_ReadOnly_textBox.Enabled = false;
			this.ambientTemp_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ambientTemp_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.ambientTemp_ReadOnly_textBox.Location = new System.Drawing.Point(8, 292);
			this.ambientTemp_ReadOnly_textBox.Name = "ambientTemp_ReadOnly_textBox";
			this.ambientTemp_ReadOnly_textBox.ReadOnly = true;
			this.ambientTemp_ReadOnly_textBox.Size = new System.Drawing.Size(150, 26);
			this.ambientTemp_ReadOnly_textBox.TabIndex = 146;
			this.ambientTemp_ReadOnly_textBox.TabStop = false;
			this.ambientTemp_ReadOnly_textBox.Tag = "configurable";
            this.ambientTemp_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			// 
			// cellBlockTemp_textBox
			// 
			this.cellBlockTemp_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.cellBlockTemp_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cellBlockTemp_textBox.Enabled = false;
			this.cellBlockTemp_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cellBlockTemp_textBox.ForeColor = System.Drawing.Color.Black;
			this.cellBlockTemp_textBox.Location = new System.Drawing.Point(8, 240);
			this.cellBlockTemp_textBox.Name = "cellBlockTemp_textBox";
			this.cellBlockTemp_textBox.ReadOnly = true;
			this.cellBlockTemp_textBox.Size = new System.Drawing.Size(150, 26);
			this.cellBlockTemp_textBox.TabIndex = 145;
			this.cellBlockTemp_textBox.TabStop = false;
			this.cellBlockTemp_textBox.Tag = "configurable";
            this.cellBlockTemp_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// o2H2Sreading_ReadOnly_textBox
			// 
			this.o2H2Sreading_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
			this.o2H2Sreading_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.o2H2Sreading_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.o2H2Sreading_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
			this.o2H2Sreading_ReadOnly_textBox.Location = new System.Drawing.Point(8, 124);
			this.o2H2Sreading_ReadOnly_textBox.Name = "o2H2Sreading_ReadOnly_textBox";
			this.o2H2Sreading_ReadOnly_textBox.ReadOnly = true;
			this.o2H2Sreading_ReadOnly_textBox.Size = new System.Drawing.Size(150, 26);
			this.o2H2Sreading_ReadOnly_textBox.TabIndex = 143;
			this.o2H2Sreading_ReadOnly_textBox.TabStop = false;
            this.o2H2Sreading_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.o2H2Sreading_ReadOnly_textBox.WordWrap = false;
			// 
			// computerTime_radioButton
			// 
			this.computerTime_radioButton.AutoSize = true;
			this.computerTime_radioButton.BackColor = System.Drawing.Color.Transparent;
			this.computerTime_radioButton.Checked = true;
			this.computerTime_radioButton.Location = new System.Drawing.Point(842, 123);
			this.computerTime_radioButton.Name = "computerTime_radioButton";
			this.computerTime_radioButton.Size = new System.Drawing.Size(14, 13);
			this.computerTime_radioButton.TabIndex = 141;
			this.computerTime_radioButton.TabStop = true;
			this.computerTime_radioButton.UseVisualStyleBackColor = false;
            this.computerTime_radioButton.CheckedChanged += new System.EventHandler(this.computerTime_radioButton_CheckedChanged);
			// 
			// analyzerTime_radioButton
			// 
			this.analyzerTime_radioButton.AutoSize = true;
			this.analyzerTime_radioButton.BackColor = System.Drawing.Color.Transparent;
			this.analyzerTime_radioButton.Enabled = false;
			this.analyzerTime_radioButton.Location = new System.Drawing.Point(840, 44);
			this.analyzerTime_radioButton.Name = "analyzerTime_radioButton";
			this.analyzerTime_radioButton.Size = new System.Drawing.Size(14, 13);
			this.analyzerTime_radioButton.TabIndex = 140;
			this.analyzerTime_radioButton.Tag = "configurable";
			this.analyzerTime_radioButton.UseVisualStyleBackColor = false;
            this.analyzerTime_radioButton.CheckedChanged += new System.EventHandler(this.analyzerTime_radioButton_CheckedChanged);
			// 
			// brownOut_button
			// 
			this.brownOut_button.BackColor = System.Drawing.Color.Transparent;
			this.brownOut_button.Enabled = false;
			this.brownOut_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.brownOut_button.ForeColor = System.Drawing.Color.Black;
			this.brownOut_button.Location = new System.Drawing.Point(843, 381);
			this.brownOut_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.brownOut_button.Name = "brownOut_button";
			this.brownOut_button.Size = new System.Drawing.Size(127, 29);
			this.brownOut_button.TabIndex = 139;
			this.brownOut_button.TabStop = false;
			this.brownOut_button.Tag = "configurable";
            this.brownOut_button.Text = "Brown Out History";
            this.brownOut_button.UseVisualStyleBackColor = false;
            this.brownOut_button.Click += new System.EventHandler(this.brownOut_button_Click);
			// 
			// powerhistorybutton
			// 
			this.powerhistorybutton.BackColor = System.Drawing.Color.Transparent;
			this.powerhistorybutton.Enabled = false;
			this.powerhistorybutton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.powerhistorybutton.ForeColor = System.Drawing.Color.Black;
			this.powerhistorybutton.Location = new System.Drawing.Point(843, 349);
			this.powerhistorybutton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.powerhistorybutton.Name = "powerhistorybutton";
			this.powerhistorybutton.Size = new System.Drawing.Size(127, 29);
			this.powerhistorybutton.TabIndex = 138;
			this.powerhistorybutton.TabStop = false;
			this.powerhistorybutton.Tag = "configurable";
            this.powerhistorybutton.Text = "Power History";
            this.powerhistorybutton.UseVisualStyleBackColor = false;
            this.powerhistorybutton.Click += new System.EventHandler(this.powerhistorybutton_Click);
			// 
			// clearData_button
			// 
			this.clearData_button.BackColor = System.Drawing.Color.Transparent;
			this.clearData_button.Enabled = false;
			this.clearData_button.Tag = "configurable";
			this.clearData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clearData_button.ForeColor = System.Drawing.Color.Black;
			this.clearData_button.Location = new System.Drawing.Point(843, 242);
			this.clearData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.clearData_button.Name = "clearData_button";
			this.clearData_button.Size = new System.Drawing.Size(127, 29);
			this.clearData_button.TabIndex = 137;
			this.clearData_button.TabStop = false;
            this.clearData_button.Text = "Clear Datalog";
            this.clearData_button.UseVisualStyleBackColor = false;
            this.clearData_button.Click += new System.EventHandler(this.clearData_button_Click);
			// 
			// expand_calHistory_button
			// 
			this.expand_calHistory_button.Enabled = false;
			this.expand_calHistory_button.ForeColor = System.Drawing.Color.Black;
			this.expand_calHistory_button.Location = new System.Drawing.Point(742, 492);
			this.expand_calHistory_button.Name = "expand_calHistory_button";
			this.expand_calHistory_button.Size = new System.Drawing.Size(74, 26);
			this.expand_calHistory_button.TabIndex = 136;
			this.expand_calHistory_button.TabStop = false;
			this.expand_calHistory_button.Tag = "configurable";
            this.expand_calHistory_button.Text = "Expand";
            this.expand_calHistory_button.UseVisualStyleBackColor = true;
            this.expand_calHistory_button.Click += new System.EventHandler(this.expand_calHistory_button_Click);
			// 
			// analyzerDate_dateTimePicker
			// 
			this.analyzerDate_dateTimePicker.CalendarForeColor = System.Drawing.Color.Black;
			this.analyzerDate_dateTimePicker.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.analyzerDate_dateTimePicker.CalendarTitleForeColor = System.Drawing.Color.Black;
			this.analyzerDate_dateTimePicker.CustomFormat = "";
			this.analyzerDate_dateTimePicker.Enabled = false;
			this.analyzerDate_dateTimePicker.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analyzerDate_dateTimePicker.Location = new System.Drawing.Point(838, 92);
			this.analyzerDate_dateTimePicker.Name = "analyzerDate_dateTimePicker";
			this.analyzerDate_dateTimePicker.Size = new System.Drawing.Size(215, 21);
			this.analyzerDate_dateTimePicker.TabIndex = 132;
			this.analyzerDate_dateTimePicker.TabStop = false;
			this.analyzerDate_dateTimePicker.Tag = "configurable";
			this.analyzerDate_dateTimePicker.Value = new System.DateTime(1776, 7, 4, 0, 0, 0, 0);
            this.analyzerDate_dateTimePicker.ValueChanged += new System.EventHandler(this.analyzerDate_dateTimePicker_ValueChanged);
			// 
			// analyzerTime_dateTimePicker
			// 
			this.analyzerTime_dateTimePicker.CalendarForeColor = System.Drawing.Color.Black;
			this.analyzerTime_dateTimePicker.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.analyzerTime_dateTimePicker.CalendarTitleForeColor = System.Drawing.Color.Black;
			this.analyzerTime_dateTimePicker.CustomFormat = "HH:mm:ss";
			this.analyzerTime_dateTimePicker.Enabled = false;
			this.analyzerTime_dateTimePicker.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analyzerTime_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.analyzerTime_dateTimePicker.Location = new System.Drawing.Point(838, 64);
			this.analyzerTime_dateTimePicker.Name = "analyzerTime_dateTimePicker";
			this.analyzerTime_dateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.analyzerTime_dateTimePicker.RightToLeftLayout = true;
			this.analyzerTime_dateTimePicker.ShowUpDown = true;
			this.analyzerTime_dateTimePicker.Size = new System.Drawing.Size(73, 22);
			this.analyzerTime_dateTimePicker.TabIndex = 131;
			this.analyzerTime_dateTimePicker.TabStop = false;
			this.analyzerTime_dateTimePicker.Tag = "configurable";
			this.analyzerTime_dateTimePicker.Value = new System.DateTime(1776, 1, 1, 0, 0, 0, 0);
            this.analyzerTime_dateTimePicker.ValueChanged += new System.EventHandler(this.analyzerTime_dateTimePicker_ValueChanged);
			// 
			// computerDate_dateTimePicker
			// 
			this.computerDate_dateTimePicker.CalendarForeColor = System.Drawing.Color.Black;
			this.computerDate_dateTimePicker.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.computerDate_dateTimePicker.CalendarTitleForeColor = System.Drawing.Color.Black;
			this.computerDate_dateTimePicker.CustomFormat = "";
			this.computerDate_dateTimePicker.Enabled = false;
			this.computerDate_dateTimePicker.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.computerDate_dateTimePicker.Location = new System.Drawing.Point(838, 169);
			this.computerDate_dateTimePicker.Name = "computerDate_dateTimePicker";
			this.computerDate_dateTimePicker.Size = new System.Drawing.Size(211, 21);
			this.computerDate_dateTimePicker.TabIndex = 130;
			this.computerDate_dateTimePicker.TabStop = false;
			this.computerDate_dateTimePicker.Value = new System.DateTime(1776, 7, 4, 0, 0, 0, 0);
			// 
			// computerTime_dateTimePicker
			// 
			this.computerTime_dateTimePicker.CalendarForeColor = System.Drawing.Color.Black;
			this.computerTime_dateTimePicker.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.computerTime_dateTimePicker.CalendarTitleForeColor = System.Drawing.Color.Black;
			this.computerTime_dateTimePicker.CustomFormat = "HH:mm:ss";
			this.computerTime_dateTimePicker.Enabled = false;
			this.computerTime_dateTimePicker.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.computerTime_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.computerTime_dateTimePicker.Location = new System.Drawing.Point(838, 142);
			this.computerTime_dateTimePicker.Name = "computerTime_dateTimePicker";
			this.computerTime_dateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.computerTime_dateTimePicker.RightToLeftLayout = true;
			this.computerTime_dateTimePicker.Size = new System.Drawing.Size(73, 22);
			this.computerTime_dateTimePicker.TabIndex = 129;
			this.computerTime_dateTimePicker.TabStop = false;
			this.computerTime_dateTimePicker.Value = new System.DateTime(1776, 1, 1, 0, 0, 0, 0);
			// 
			// computerTime_label
			// 
			this.computerTime_label.AutoSize = true;
			this.computerTime_label.BackColor = System.Drawing.Color.Transparent;
			this.computerTime_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.computerTime_label.Location = new System.Drawing.Point(855, 120);
			this.computerTime_label.Name = "computerTime_label";
			this.computerTime_label.Size = new System.Drawing.Size(117, 18);
			this.computerTime_label.TabIndex = 126;
            this.computerTime_label.Text = "Computer Time";
            this.computerTime_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// analyzerTime_label
			// 
			this.analyzerTime_label.AutoSize = true;
			this.analyzerTime_label.BackColor = System.Drawing.Color.Transparent;
			this.analyzerTime_label.Enabled = false;
			this.analyzerTime_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.analyzerTime_label.Location = new System.Drawing.Point(855, 42);
			this.analyzerTime_label.Name = "analyzerTime_label";
			this.analyzerTime_label.Size = new System.Drawing.Size(107, 18);
			this.analyzerTime_label.TabIndex = 125;
			this.analyzerTime_label.Tag = "configurable";
            this.analyzerTime_label.Text = "Analyzer Time";
            this.analyzerTime_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// calibrationHistory_label
			// 
			this.calibrationHistory_label.AutoSize = true;
			this.calibrationHistory_label.BackColor = System.Drawing.Color.Transparent;
			this.calibrationHistory_label.Enabled = false;
			this.calibrationHistory_label.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.calibrationHistory_label.ForeColor = System.Drawing.Color.Black;
			this.calibrationHistory_label.Location = new System.Drawing.Point(510, 489);
			this.calibrationHistory_label.Name = "calibrationHistory_label";
			this.calibrationHistory_label.Size = new System.Drawing.Size(131, 20);
			this.calibrationHistory_label.TabIndex = 117;
			this.calibrationHistory_label.Tag = "configurable";
            this.calibrationHistory_label.Text = "Calibration History";
            this.calibrationHistory_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hoursTurnedOff_textBox
			// 
			this.hoursTurnedOff_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))),
				((int)(((byte)(240)))));
			this.hoursTurnedOff_textBox.Enabled = false;
			this.hoursTurnedOff_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hoursTurnedOff_textBox.ForeColor = System.Drawing.Color.Black;
			this.hoursTurnedOff_textBox.Location = new System.Drawing.Point(694, 353);
			this.hoursTurnedOff_textBox.Name = "hoursTurnedOff_textBox";
			this.hoursTurnedOff_textBox.ReadOnly = true;
			this.hoursTurnedOff_textBox.Size = new System.Drawing.Size(93, 21);
			this.hoursTurnedOff_textBox.TabIndex = 26;
			this.hoursTurnedOff_textBox.TabStop = false;
			this.hoursTurnedOff_textBox.Tag = "configurable";
            this.hoursTurnedOff_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hoursTurnedOff_textBox.Click += new System.EventHandler(this.UserInput_Click);
			this.hoursTurnedOff_textBox.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// hoursTurnedOff_label
			// 
			this.hoursTurnedOff_label.AutoSize = true;
			this.hoursTurnedOff_label.BackColor = System.Drawing.Color.Transparent;
			this.hoursTurnedOff_label.Enabled = false;
			this.hoursTurnedOff_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hoursTurnedOff_label.Location = new System.Drawing.Point(509, 353);
			this.hoursTurnedOff_label.Name = "hoursTurnedOff_label";
			this.hoursTurnedOff_label.Size = new System.Drawing.Size(132, 18);
			this.hoursTurnedOff_label.TabIndex = 115;
			this.hoursTurnedOff_label.Tag = "configurable";
            this.hoursTurnedOff_label.Text = "Hours Turned Off";
            this.hoursTurnedOff_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hoursBelowTemp_textBox
			// 
			this.hoursBelowTemp_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))),
				((int)(((byte)(240)))));
			this.hoursBelowTemp_textBox.Enabled = false;
			this.hoursBelowTemp_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hoursBelowTemp_textBox.ForeColor = System.Drawing.Color.Black;
			this.hoursBelowTemp_textBox.Location = new System.Drawing.Point(694, 329);
			this.hoursBelowTemp_textBox.Name = "hoursBelowTemp_textBox";
			this.hoursBelowTemp_textBox.ReadOnly = true;
			this.hoursBelowTemp_textBox.Size = new System.Drawing.Size(93, 21);
			this.hoursBelowTemp_textBox.TabIndex = 25;
			this.hoursBelowTemp_textBox.TabStop = false;
			this.hoursBelowTemp_textBox.Tag = "configurable";
            this.hoursBelowTemp_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hoursBelowTemp_textBox.Click += new System.EventHandler(this.UserInput_Click);
			this.hoursBelowTemp_textBox.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// hoursBelowTemp_label
			// 
			this.hoursBelowTemp_label.AutoSize = true;
			this.hoursBelowTemp_label.BackColor = System.Drawing.Color.Transparent;
			this.hoursBelowTemp_label.Enabled = false;
			this.hoursBelowTemp_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hoursBelowTemp_label.Location = new System.Drawing.Point(509, 329);
			this.hoursBelowTemp_label.Name = "hoursBelowTemp_label";
			this.hoursBelowTemp_label.Size = new System.Drawing.Size(138, 18);
			this.hoursBelowTemp_label.TabIndex = 113;
			this.hoursBelowTemp_label.Tag = "configurable";
            this.hoursBelowTemp_label.Text = "Hours Below 32° F";
            this.hoursBelowTemp_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hoursAboveTemp_textBox
			// 
			this.hoursAboveTemp_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))),
				((int)(((byte)(240)))));
			this.hoursAboveTemp_textBox.Enabled = false;
			this.hoursAboveTemp_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hoursAboveTemp_textBox.ForeColor = System.Drawing.Color.Black;
			this.hoursAboveTemp_textBox.Location = new System.Drawing.Point(694, 305);
			this.hoursAboveTemp_textBox.Name = "hoursAboveTemp_textBox";
			this.hoursAboveTemp_textBox.ReadOnly = true;
			this.hoursAboveTemp_textBox.Size = new System.Drawing.Size(93, 21);
			this.hoursAboveTemp_textBox.TabIndex = 24;
			this.hoursAboveTemp_textBox.TabStop = false;
			this.hoursAboveTemp_textBox.Tag = "configurable";
            this.hoursAboveTemp_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hoursAboveTemp_textBox.Click += new System.EventHandler(this.UserInput_Click);
            this.hoursAboveTemp_textBox.TextChanged += new System.EventHandler(this.hoursAboveTemp_textBox_TextChanged);
			this.hoursAboveTemp_textBox.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// hoursAboveTemp_label
			// 
			this.hoursAboveTemp_label.AutoSize = true;
			this.hoursAboveTemp_label.BackColor = System.Drawing.Color.Transparent;
			this.hoursAboveTemp_label.Enabled = false;
			this.hoursAboveTemp_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hoursAboveTemp_label.Location = new System.Drawing.Point(509, 305);
			this.hoursAboveTemp_label.Name = "hoursAboveTemp_label";
			this.hoursAboveTemp_label.Size = new System.Drawing.Size(145, 18);
			this.hoursAboveTemp_label.TabIndex = 111;
			this.hoursAboveTemp_label.Tag = "configurable";
            this.hoursAboveTemp_label.Text = "Hours Above 115° F";
            this.hoursAboveTemp_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// spanFactor_progressBar
			// 
			this.spanFactor_progressBar.Location = new System.Drawing.Point(694, 244);
			this.spanFactor_progressBar.Maximum = 401;
			this.spanFactor_progressBar.Minimum = 300;
			this.spanFactor_progressBar.Name = "spanFactor_progressBar";
			this.spanFactor_progressBar.Size = new System.Drawing.Size(93, 11);
			this.spanFactor_progressBar.TabIndex = 109;
			this.spanFactor_progressBar.Value = 400;
			this.spanFactor_progressBar.Visible = false;
			// 
			// sensorType_label
			// 
			this.sensorType_label.AutoSize = true;
			this.sensorType_label.BackColor = System.Drawing.Color.Transparent;
			this.sensorType_label.Enabled = false;
			this.sensorType_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.sensorType_label.Location = new System.Drawing.Point(1223, 318);
			this.sensorType_label.Name = "sensorType_label";
			this.sensorType_label.Size = new System.Drawing.Size(97, 18);
			this.sensorType_label.TabIndex = 105;
			this.sensorType_label.Tag = "";
            this.sensorType_label.Text = "Sensor Type";
            this.sensorType_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sensorType_label.Visible = false;
			// 
			// sensorSN_textBox
			// 
			this.sensorSN_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))),
				((int)(((byte)(240)))));
			this.sensorSN_textBox.Enabled = false;
			this.sensorSN_textBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sensorSN_textBox.ForeColor = System.Drawing.Color.Black;
			this.sensorSN_textBox.Location = new System.Drawing.Point(694, 257);
			this.sensorSN_textBox.Name = "sensorSN_textBox";
			this.sensorSN_textBox.ReadOnly = true;
			this.sensorSN_textBox.Size = new System.Drawing.Size(93, 20);
			this.sensorSN_textBox.TabIndex = 22;
			this.sensorSN_textBox.TabStop = false;
			this.sensorSN_textBox.Tag = "configurable";
            this.sensorSN_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sensorSN_textBox.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// spanFactor_numericUpDown
			// 
			this.spanFactor_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.spanFactor_numericUpDown.ForeColor = System.Drawing.Color.Black;
			this.spanFactor_numericUpDown.Location = new System.Drawing.Point(694, 223);
			this.spanFactor_numericUpDown.Maximum = new System.Decimal(new System.Int32[] {
			100000,
			0,
			0,
			0});
			this.spanFactor_numericUpDown.Name = "spanFactor_numericUpDown";
			this.spanFactor_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.spanFactor_numericUpDown.Size = new System.Drawing.Size(93, 21);
			this.spanFactor_numericUpDown.TabIndex = 21;
			this.spanFactor_numericUpDown.TabStop = false;
			this.spanFactor_numericUpDown.Tag = "";
			this.spanFactor_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spanFactor_numericUpDown.ValueChanged += new System.EventHandler(this.spanFactor_numericUpDown_ValueChanged);
            this.spanFactor_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
			this.spanFactor_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
			this.spanFactor_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// spanFactor_label
			// 
			this.spanFactor_label.BackColor = System.Drawing.Color.Transparent;
            this.spanFactor_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.spanFactor_label.Location = new System.Drawing.Point(506, 223);
			this.spanFactor_label.Name = "spanFactor_label";
			this.spanFactor_label.Size = new System.Drawing.Size(144, 18);
			this.spanFactor_label.TabIndex = 102;
			this.spanFactor_label.Tag = "";
            this.spanFactor_label.Text = "Span Factor";
            this.spanFactor_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm2Delay_numericUpDown
			// 
			this.alarm2Delay_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.alarm2Delay_numericUpDown.Enabled = false;
			this.alarm2Delay_numericUpDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.alarm2Delay_numericUpDown.ForeColor = System.Drawing.Color.Black;
			this.alarm2Delay_numericUpDown.Location = new System.Drawing.Point(393, 318);
			this.alarm2Delay_numericUpDown.Maximum = new System.Decimal(new System.Int32[] {
			300,
			0,
			0,
			0});
			this.alarm2Delay_numericUpDown.Name = "alarm2Delay_numericUpDown";
			this.alarm2Delay_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.alarm2Delay_numericUpDown.Size = new System.Drawing.Size(78, 20);
			this.alarm2Delay_numericUpDown.TabIndex = 13;
			this.alarm2Delay_numericUpDown.TabStop = false;
			this.alarm2Delay_numericUpDown.Tag = "configurable";
			this.alarm2Delay_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarm2Delay_numericUpDown.ValueChanged += new System.EventHandler(this.alarm2Delay_numericUpDown_ValueChanged);
            this.alarm2Delay_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
			this.alarm2Delay_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
			this.alarm2Delay_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// SolenoidValvePulseTime_numericUpDown
			// 
			this.SolenoidValvePulseTime_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.SolenoidValvePulseTime_numericUpDown.Enabled = false;
			this.SolenoidValvePulseTime_numericUpDown.ForeColor = System.Drawing.Color.Black;
			this.SolenoidValvePulseTime_numericUpDown.Location = new System.Drawing.Point(371, 571);
			this.SolenoidValvePulseTime_numericUpDown.Maximum = new System.Decimal(new System.Int32[] {
			60,
			0,
			0,
			0});
			this.SolenoidValvePulseTime_numericUpDown.Name = "SolenoidValvePulseTime_numericUpDown";
			this.SolenoidValvePulseTime_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SolenoidValvePulseTime_numericUpDown.Size = new System.Drawing.Size(79, 21);
			this.SolenoidValvePulseTime_numericUpDown.TabIndex = 18;
			this.SolenoidValvePulseTime_numericUpDown.TabStop = false;
			this.SolenoidValvePulseTime_numericUpDown.Tag = "configurable";
			this.SolenoidValvePulseTime_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SolenoidValvePulseTime_numericUpDown.ValueChanged += new System.EventHandler(this.SolenoidValvePulseTime_numericUpDown_ValueChanged);
            this.SolenoidValvePulseTime_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
			this.SolenoidValvePulseTime_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
			this.SolenoidValvePulseTime_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// solenoidValvePulseTime_label
			// 
			this.solenoidValvePulseTime_label.AutoSize = true;
			this.solenoidValvePulseTime_label.BackColor = System.Drawing.Color.Transparent;
			this.solenoidValvePulseTime_label.Enabled = false;
			this.solenoidValvePulseTime_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.solenoidValvePulseTime_label.Location = new System.Drawing.Point(369, 552);
			this.solenoidValvePulseTime_label.Name = "solenoidValvePulseTime_label";
			this.solenoidValvePulseTime_label.Size = new System.Drawing.Size(87, 18);
			this.solenoidValvePulseTime_label.TabIndex = 97;
			this.solenoidValvePulseTime_label.Tag = "configurable";
            this.solenoidValvePulseTime_label.Text = "Pulse Time";
            this.solenoidValvePulseTime_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm0to120minutes_label
			// 
			this.alarm0to120minutes_label.BackColor = System.Drawing.Color.Transparent;
			this.alarm0to120minutes_label.Enabled = false;
			this.alarm0to120minutes_label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarm0to120minutes_label.Location = new System.Drawing.Point(212, 536);
			this.alarm0to120minutes_label.Name = "alarm0to120minutes_label";
			this.alarm0to120minutes_label.Size = new System.Drawing.Size(92, 13);
			this.alarm0to120minutes_label.TabIndex = 96;
			this.alarm0to120minutes_label.Tag = "configurable";
            this.alarm0to120minutes_label.Text = "(0-120 minutes)";
            this.alarm0to120minutes_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarmBypass_numericUpDown
			// 
			this.alarmBypass_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.alarmBypass_numericUpDown.Enabled = false;
			this.alarmBypass_numericUpDown.ForeColor = System.Drawing.Color.Black;
			this.alarmBypass_numericUpDown.Location = new System.Drawing.Point(216, 513);
			this.alarmBypass_numericUpDown.Maximum = new System.Decimal(new System.Int32[] {
			120,
			0,
			0,
			0});
			this.alarmBypass_numericUpDown.Name = "alarmBypass_numericUpDown";
			this.alarmBypass_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.alarmBypass_numericUpDown.Size = new System.Drawing.Size(79, 21);
			this.alarmBypass_numericUpDown.TabIndex = 16;
			this.alarmBypass_numericUpDown.TabStop = false;
			this.alarmBypass_numericUpDown.Tag = "configurable";
			this.alarmBypass_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarmBypass_numericUpDown.ValueChanged += new System.EventHandler(this.alarmBypass_numericUpDown_ValueChanged);
            this.alarmBypass_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
			this.alarmBypass_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
			this.alarmBypass_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// alarmBypass_label
			// 
			this.alarmBypass_label.AutoSize = true;
			this.alarmBypass_label.BackColor = System.Drawing.Color.Transparent;
			this.alarmBypass_label.Enabled = false;
			this.alarmBypass_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarmBypass_label.Location = new System.Drawing.Point(210, 493);
			this.alarmBypass_label.Name = "alarmBypass_label";
			this.alarmBypass_label.Size = new System.Drawing.Size(102, 18);
			this.alarmBypass_label.TabIndex = 94;
			this.alarmBypass_label.Tag = "configurable";
            this.alarmBypass_label.Text = "Alarm Bypass";
            this.alarmBypass_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// openCloseOnAlarm_label
			// 
			this.openCloseOnAlarm_label.AutoSize = true;
			this.openCloseOnAlarm_label.BackColor = System.Drawing.Color.Transparent;
			this.openCloseOnAlarm_label.Enabled = false;
			this.openCloseOnAlarm_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.openCloseOnAlarm_label.Location = new System.Drawing.Point(184, 350);
			this.openCloseOnAlarm_label.Name = "openCloseOnAlarm_label";
			this.openCloseOnAlarm_label.Size = new System.Drawing.Size(96, 36);
			this.openCloseOnAlarm_label.TabIndex = 92;
			this.openCloseOnAlarm_label.Tag = "configurable";
            this.openCloseOnAlarm_label.Text = "Open/Close \r\nOn Alarm";
            this.openCloseOnAlarm_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// analogOutputCalibration_label
			// 
			this.analogOutputCalibration_label.BackColor = System.Drawing.Color.Transparent;
			this.analogOutputCalibration_label.Enabled = false;
			this.analogOutputCalibration_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.analogOutputCalibration_label.Location = new System.Drawing.Point(185, 129);
			this.analogOutputCalibration_label.Name = "analogOutputCalibration_label";
			this.analogOutputCalibration_label.Size = new System.Drawing.Size(190, 17);
			this.analogOutputCalibration_label.TabIndex = 91;
			this.analogOutputCalibration_label.Tag = "configurable";
            this.analogOutputCalibration_label.Text = "Analog Output Calibration";
            this.analogOutputCalibration_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// minutesAlarm1_label
			// 
			this.minutesAlarm1_label.AutoSize = true;
			this.minutesAlarm1_label.BackColor = System.Drawing.Color.Transparent;
			this.minutesAlarm1_label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.minutesAlarm1_label.Location = new System.Drawing.Point(293, 338);
			this.minutesAlarm1_label.Name = "minutesAlarm1_label";
			this.minutesAlarm1_label.Size = new System.Drawing.Size(92, 14);
			this.minutesAlarm1_label.TabIndex = 89;
			this.minutesAlarm1_label.Tag = "configurable";
            this.minutesAlarm1_label.Text = "(0-300 minutes)";
            this.minutesAlarm1_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarmDelay_label
			// 
			this.alarmDelay_label.AutoSize = true;
			this.alarmDelay_label.BackColor = System.Drawing.Color.Transparent;
			this.alarmDelay_label.Enabled = false;
			this.alarmDelay_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarmDelay_label.Location = new System.Drawing.Point(184, 318);
			this.alarmDelay_label.Name = "alarmDelay_label";
			this.alarmDelay_label.Size = new System.Drawing.Size(90, 18);
			this.alarmDelay_label.TabIndex = 87;
			this.alarmDelay_label.Tag = "configurable";
            this.alarmDelay_label.Text = "Alarm Delay";
            this.alarmDelay_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm1Delay_numericUpDown
			// 
			this.alarm1Delay_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.alarm1Delay_numericUpDown.Enabled = false;
			this.alarm1Delay_numericUpDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.alarm1Delay_numericUpDown.ForeColor = System.Drawing.Color.Black;
			this.alarm1Delay_numericUpDown.Location = new System.Drawing.Point(302, 318);
			this.alarm1Delay_numericUpDown.Maximum = new System.Decimal(new System.Int32[] {
			300,
			0,
			0,
			0});
			this.alarm1Delay_numericUpDown.Name = "alarm1Delay_numericUpDown";
			this.alarm1Delay_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.alarm1Delay_numericUpDown.Size = new System.Drawing.Size(78, 20);
			this.alarm1Delay_numericUpDown.TabIndex = 9;
			this.alarm1Delay_numericUpDown.TabStop = false;
			this.alarm1Delay_numericUpDown.Tag = "configurable";
			this.alarm1Delay_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarm1Delay_numericUpDown.ValueChanged += new System.EventHandler(this.alarm1Delay_numericUpDown_ValueChanged);
            this.alarm1Delay_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
			this.alarm1Delay_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
			this.alarm1Delay_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// alarmSetPoint_label
			// 
			this.alarmSetPoint_label.AutoSize = true;
			this.alarmSetPoint_label.BackColor = System.Drawing.Color.Transparent;
			this.alarmSetPoint_label.Enabled = false;
			this.alarmSetPoint_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarmSetPoint_label.Location = new System.Drawing.Point(184, 289);
			this.alarmSetPoint_label.Name = "alarmSetPoint_label";
			this.alarmSetPoint_label.Size = new System.Drawing.Size(111, 18);
			this.alarmSetPoint_label.TabIndex = 84;
			this.alarmSetPoint_label.Tag = "configurable";
            this.alarmSetPoint_label.Text = "Alarm Setpoint";
            this.alarmSetPoint_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm2_label
			// 
			this.alarm2_label.BackColor = System.Drawing.Color.Transparent;
			this.alarm2_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarm2_label.Location = new System.Drawing.Point(393, 274);
			this.alarm2_label.Name = "alarm2_label";
			this.alarm2_label.Size = new System.Drawing.Size(61, 14);
			this.alarm2_label.TabIndex = 83;
			this.alarm2_label.Tag = "configurable";
            this.alarm2_label.Text = "ALARM2";
            this.alarm2_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm1_label
			// 
			this.alarm1_label.BackColor = System.Drawing.Color.Transparent;
			this.alarm1_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarm1_label.Location = new System.Drawing.Point(301, 274);
			this.alarm1_label.Name = "alarm1_label";
			this.alarm1_label.Size = new System.Drawing.Size(61, 14);
			this.alarm1_label.TabIndex = 82;
			this.alarm1_label.Tag = "configurable";
            this.alarm1_label.Text = "ALARM1";
            this.alarm1_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarm2SetPoint_numericUpDown
			// 
			this.alarm2SetPoint_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
				((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.alarm2SetPoint_numericUpDown.DecimalPlaces = 1;
			this.alarm2SetPoint_numericUpDown.Enabled = false;
			this.alarm2SetPoint_numericUpDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alarm2SetPoint_numericUpDown.ForeColor = System.Drawing.Color.Black;
			this.alarm2SetPoint_numericUpDown.Increment = new System.Decimal(new System.Int32[] {
			1,
			0,
			0,
			65536});
			this.alarm2SetPoint_numericUpDown.Location = new System.Drawing.Point(1234, 411);
			this.alarm2SetPoint_numericUpDown.Maximum = new System.Decimal(new System.Int32[] {
			1000000,
			0,
			0,
			0});
			this.alarm2SetPoint_numericUpDown.Name = "alarm2SetPoint_numericUpDown";
			this.alarm2SetPoint_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.alarm2SetPoint_numericUpDown.Size = new System.Drawing.Size(78, 20);
			this.alarm2SetPoint_numericUpDown.TabIndex = 12;
			this.alarm2SetPoint_numericUpDown.TabStop = false;
			this.alarm2SetPoint_numericUpDown.Tag = "configurable";
			this.alarm2SetPoint_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.alarm2SetPoint_numericUpDown.Visible = false;
            this.alarm2SetPoint_numericUpDown.ValueChanged += new System.EventHandler(this.alarm2SetPoint_numericUpDown_ValueChanged);
            this.alarm2SetPoint_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
			this.alarm2SetPoint_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
			this.alarm2SetPoint_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// alarmSetup_title_label
			// 
			this.alarmSetup_title_label.BackColor = System.Drawing.Color.Transparent;
			this.alarmSetup_title_label.Enabled = false;
			this.alarmSetup_title_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alarmSetup_title_label.ForeColor = System.Drawing.Color.Black;
			this.alarmSetup_title_label.Location = new System.Drawing.Point(177, 246);
			this.alarmSetup_title_label.Name = "alarmSetup_title_label";
			this.alarmSetup_title_label.Size = new System.Drawing.Size(109, 21);
			this.alarmSetup_title_label.TabIndex = 79;
			this.alarmSetup_title_label.Tag = "configurable";
            this.alarmSetup_title_label.Text = "ALARM SETUP";
            this.alarmSetup_title_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// securitySettings_label
			// 
			this.securitySettings_label.AutoSize = true;
			this.securitySettings_label.BackColor = System.Drawing.Color.Transparent;
			this.securitySettings_label.Enabled = false;
			this.securitySettings_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.securitySettings_label.Location = new System.Drawing.Point(185, 219);
			this.securitySettings_label.Name = "securitySettings_label";
			this.securitySettings_label.Size = new System.Drawing.Size(129, 18);
			this.securitySettings_label.TabIndex = 76;
			this.securitySettings_label.Tag = "configurable";
            this.securitySettings_label.Text = "Security Settings";
            this.securitySettings_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// setup_col2_label
			// 
			this.setup_col2_label.BackColor = System.Drawing.Color.Transparent;
            this.setup_col2_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.setup_col2_label.ForeColor = System.Drawing.Color.Black;
			this.setup_col2_label.Location = new System.Drawing.Point(177, 42);
			this.setup_col2_label.Name = "setup_col2_label";
			this.setup_col2_label.Size = new System.Drawing.Size(75, 21);
			this.setup_col2_label.TabIndex = 73;
            this.setup_col2_label.Text = "SETUP";
            this.setup_col2_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// 
			// sensorSN_label
			// 
			this.sensorSN_label.BackColor = System.Drawing.Color.Transparent;
			this.sensorSN_label.Enabled = false;
			this.sensorSN_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.sensorSN_label.Location = new System.Drawing.Point(506, 257);
			this.sensorSN_label.Name = "sensorSN_label";
			this.sensorSN_label.Size = new System.Drawing.Size(182, 18);
			this.sensorSN_label.TabIndex = 54;
			this.sensorSN_label.Tag = "configurable";
            this.sensorSN_label.Text = "Sensor S/N";
            this.sensorSN_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// downloadData_button
			// 
			this.downloadData_button.BackColor = System.Drawing.Color.Transparent;
			this.downloadData_button.Enabled = false;
			this.downloadData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downloadData_button.ForeColor = System.Drawing.Color.Black;
			this.downloadData_button.Location = new System.Drawing.Point(842, 274);
			this.downloadData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.downloadData_button.Name = "downloadData_button";
			this.downloadData_button.Size = new System.Drawing.Size(127, 29);
			this.downloadData_button.TabIndex = 45;
			this.downloadData_button.TabStop = false;
			this.downloadData_button.Tag = "configurable";
            this.downloadData_button.Text = "Download Data";
            this.downloadData_button.UseVisualStyleBackColor = false;
			this.downloadData_button.Visible = false;
            this.downloadData_button.Click += new System.EventHandler(this.downloadData_button_Click);
			// 
			// analyzerName_label
			// 
			this.analyzerName_label.BackColor = System.Drawing.Color.DarkGray;
			this.analyzerName_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.analyzerName_label.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analyzerName_label.ForeColor = System.Drawing.Color.Black;
			this.analyzerName_label.Location = new System.Drawing.Point(6, 41);
			this.analyzerName_label.Name = "analyzerName_label";
			this.analyzerName_label.Padding = new System.Windows.Forms.Padding(2);
			this.analyzerName_label.Size = new System.Drawing.Size(138, 32);
			this.analyzerName_label.TabIndex = 4;
            this.analyzerName_label.Text = "AnalyzerName";
            this.analyzerName_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.analyzerName_label.Visible = false;
			// 
			// datalogTitle_label
			// 
			this.datalogTitle_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))),
				((int)(((byte)(140)))));
			this.datalogTitle_label.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.datalogTitle_label.ForeColor = System.Drawing.Color.Black;
			this.datalogTitle_label.Location = new System.Drawing.Point(823, 0);
			this.datalogTitle_label.Name = "datalogTitle_label";
			this.datalogTitle_label.Padding = new System.Windows.Forms.Padding(4);
			this.datalogTitle_label.Size = new System.Drawing.Size(238, 36);
			this.datalogTitle_label.TabIndex = 50;
			this.datalogTitle_label.Text = "DATALOG";
			this.datalogTitle_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sensorCalibrationTitle_label
			// 
			this.sensorCalibrationTitle_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))),
				((int)(((byte)(140)))));
			this.sensorCalibrationTitle_label.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sensorCalibrationTitle_label.ForeColor = System.Drawing.Color.Black;
			this.sensorCalibrationTitle_label.Location = new System.Drawing.Point(502, 0);
			this.sensorCalibrationTitle_label.Name = "sensorCalibrationTitle_label";
			this.sensorCalibrationTitle_label.Padding = new System.Windows.Forms.Padding(4);
			this.sensorCalibrationTitle_label.Size = new System.Drawing.Size(310, 36);
			this.sensorCalibrationTitle_label.TabIndex = 37;
            this.sensorCalibrationTitle_label.Text = "OPERATIONAL STATUS";
            this.sensorCalibrationTitle_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// analyzerSetupTitle_label
			// 
			this.analyzerSetupTitle_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))),
				((int)(((byte)(140)))));
			this.analyzerSetupTitle_label.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analyzerSetupTitle_label.ForeColor = System.Drawing.Color.Black;
			this.analyzerSetupTitle_label.Location = new System.Drawing.Point(176, 0);
			this.analyzerSetupTitle_label.Name = "analyzerSetupTitle_label";
			this.analyzerSetupTitle_label.Padding = new System.Windows.Forms.Padding(4);
			this.analyzerSetupTitle_label.Size = new System.Drawing.Size(315, 36);
			this.analyzerSetupTitle_label.TabIndex = 24;
            this.analyzerSetupTitle_label.Text = "ANALYZER SETUP";
            this.analyzerSetupTitle_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// analyzerInfoTitle_label
			// 
			this.analyzerInfoTitle_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))),
				((int)(((byte)(140)))));
			this.analyzerInfoTitle_label.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.analyzerInfoTitle_label.ForeColor = System.Drawing.Color.Black;
			this.analyzerInfoTitle_label.Location = new System.Drawing.Point(2, 0);
			this.analyzerInfoTitle_label.Name = "analyzerInfoTitle_label";
			this.analyzerInfoTitle_label.Padding = new System.Windows.Forms.Padding(4);
			this.analyzerInfoTitle_label.Size = new System.Drawing.Size(165, 36);
			this.analyzerInfoTitle_label.TabIndex = 3;
            this.analyzerInfoTitle_label.Text = "ANALYZER INFO";
            this.analyzerInfoTitle_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Alarm1Relay_pictureBox
			// 

            this.Alarm1Relay_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.Alarm1Relay_pictureBox.ErrorImage = null;
			this.Alarm1Relay_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Alarm1Relay_pictureBox.Image")));
			this.Alarm1Relay_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("Alarm1Relay_pictureBox.InitialImage")));
			this.Alarm1Relay_pictureBox.Location = new System.Drawing.Point(304, 379);
			this.Alarm1Relay_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Alarm1Relay_pictureBox.Name = "Alarm1Relay_pictureBox";
			this.Alarm1Relay_pictureBox.Size = new System.Drawing.Size(69, 27);
			this.Alarm1Relay_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.Alarm1Relay_pictureBox.TabIndex = 23;
			this.Alarm1Relay_pictureBox.TabStop = false;
			this.Alarm1Relay_pictureBox.Tag = "configurable";

			// 
			// Alarm2Relay_pictureBox
			// 
			this.Alarm2Relay_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.Alarm2Relay_pictureBox.ErrorImage = null;
			this.Alarm2Relay_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Alarm2Relay_pictureBox.Image")));
			this.Alarm2Relay_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("Alarm2Relay_pictureBox.InitialImage")));
			this.Alarm2Relay_pictureBox.Location = new System.Drawing.Point(397, 379);
			this.Alarm2Relay_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Alarm2Relay_pictureBox.Name = "Alarm2Relay_pictureBox";
			this.Alarm2Relay_pictureBox.Size = new System.Drawing.Size(69, 27);
			this.Alarm2Relay_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.Alarm2Relay_pictureBox.TabIndex = 93;
			this.Alarm2Relay_pictureBox.TabStop = false;
			this.Alarm2Relay_pictureBox.Tag = "configurable";
			// 
			// submitNewSensor_button
			// 
			this.submitNewSensor_button.Enabled = false;
			this.submitNewSensor_button.ForeColor = System.Drawing.Color.Black;
			this.submitNewSensor_button.Location = new System.Drawing.Point(514, 573);
			this.submitNewSensor_button.Name = "submitNewSensor_button";
			this.submitNewSensor_button.Size = new System.Drawing.Size(111, 26);
			this.submitNewSensor_button.TabIndex = 167;
			this.submitNewSensor_button.TabStop = false;
			this.submitNewSensor_button.Tag = "configurable";
            this.submitNewSensor_button.Text = "New Sensor";
            this.submitNewSensor_button.UseVisualStyleBackColor = true;
            this.submitNewSensor_button.Click += new System.EventHandler(this.submitNewSensor_button_Click);
			// 
			// SavedDataFiles_pictureBox
			// 
			this.SavedDataFiles_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.SavedDataFiles_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SavedDataFiles_pictureBox.ErrorImage = null;
			this.SavedDataFiles_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("SavedDataFiles_pictureBox.Image")));
			this.SavedDataFiles_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("SavedDataFiles_pictureBox.InitialImage")));
			this.SavedDataFiles_pictureBox.Location = new System.Drawing.Point(977, 322);
			this.SavedDataFiles_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.SavedDataFiles_pictureBox.Name = "SavedDataFiles_pictureBox";
			this.SavedDataFiles_pictureBox.Size = new System.Drawing.Size(17, 17);
			this.SavedDataFiles_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		}
	}
}
