using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
    partial class ExternalDataLogClass : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalDataLogClass));
            this.starttime_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.starttime_label = new System.Windows.Forms.Label();
            this.EnableDatalog_checkBox = new System.Windows.Forms.CheckBox();
            this.ExternalDataLogFile_textBox = new System.Windows.Forms.TextBox();
            this.externalDataLog_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ExternalDataDirectory_label = new System.Windows.Forms.Label();
            this.ExternalDatalog_timer = new System.Windows.Forms.Timer(this.components);
            this.endtime_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.EndTime_label = new System.Windows.Forms.Label();
            this.IntervalSet_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.IntervalSet_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.recordingData_progressBar = new System.Windows.Forms.ProgressBar();
            this.recordingData_label = new System.Windows.Forms.Label();
            this.NoTimeLimit_checkBox = new System.Windows.Forms.CheckBox();
            this.ExtraVariables_label = new System.Windows.Forms.Label();
            this.extraVariable_dataGridView = new System.Windows.Forms.DataGridView();
            this.VariableLetter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalSet_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraVariable_dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // starttime_dateTimePicker
            // 
            this.starttime_dateTimePicker.CustomFormat = "HH:mm";
            this.starttime_dateTimePicker.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.starttime_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.starttime_dateTimePicker.Location = new System.Drawing.Point(13, 90);
            this.starttime_dateTimePicker.Name = "starttime_dateTimePicker";
            this.starttime_dateTimePicker.ShowUpDown = true;
            this.starttime_dateTimePicker.Size = new System.Drawing.Size(59, 26);
            this.starttime_dateTimePicker.TabIndex = 0;
            this.starttime_dateTimePicker.ValueChanged += new System.EventHandler(this.starttime_dateTimePicker_ValueChanged);
            // 
            // starttime_label
            // 
            this.starttime_label.AutoSize = true;
            this.starttime_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.starttime_label.Location = new System.Drawing.Point(10, 71);
            this.starttime_label.Name = "starttime_label";
            this.starttime_label.Size = new System.Drawing.Size(74, 16);
            this.starttime_label.TabIndex = 1;
            this.starttime_label.Text = "Start Time";
            // 
            // EnableDatalog_checkBox
            // 
            this.EnableDatalog_checkBox.AutoSize = true;
            this.EnableDatalog_checkBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableDatalog_checkBox.Location = new System.Drawing.Point(16, 14);
            this.EnableDatalog_checkBox.Name = "EnableDatalog_checkBox";
            this.EnableDatalog_checkBox.Size = new System.Drawing.Size(128, 20);
            this.EnableDatalog_checkBox.TabIndex = 2;
            this.EnableDatalog_checkBox.Text = "Enable DataLog";
            this.EnableDatalog_checkBox.UseVisualStyleBackColor = true;
            this.EnableDatalog_checkBox.CheckedChanged += new System.EventHandler(this.EnableDatalog_checkBox_CheckedChanged);
            // 
            // ExternalDataLogFile_textBox
            // 
            this.ExternalDataLogFile_textBox.BackColor = System.Drawing.Color.White;
            this.ExternalDataLogFile_textBox.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExternalDataLogFile_textBox.Location = new System.Drawing.Point(13, 147);
            this.ExternalDataLogFile_textBox.Name = "ExternalDataLogFile_textBox";
            this.ExternalDataLogFile_textBox.ReadOnly = true;
            this.ExternalDataLogFile_textBox.Size = new System.Drawing.Size(609, 22);
            this.ExternalDataLogFile_textBox.TabIndex = 3;
            this.ExternalDataLogFile_textBox.Click += new System.EventHandler(this.ExternalDataLogFile_textBox_Click);
            // 
            // ExternalDataDirectory_label
            // 
            this.ExternalDataDirectory_label.AutoSize = true;
            this.ExternalDataDirectory_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExternalDataDirectory_label.Location = new System.Drawing.Point(13, 128);
            this.ExternalDataDirectory_label.Name = "ExternalDataDirectory_label";
            this.ExternalDataDirectory_label.Size = new System.Drawing.Size(179, 16);
            this.ExternalDataDirectory_label.TabIndex = 4;
            this.ExternalDataDirectory_label.Text = "External DataLog Directory";
            // 
            // ExternalDatalog_timer
            // 
            this.ExternalDatalog_timer.Tick += new System.EventHandler(this.ExternalDatalog_timer_Tick);
            // 
            // endtime_dateTimePicker
            // 
            this.endtime_dateTimePicker.CustomFormat = "HH:mm";
            this.endtime_dateTimePicker.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endtime_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endtime_dateTimePicker.Location = new System.Drawing.Point(109, 91);
            this.endtime_dateTimePicker.Name = "endtime_dateTimePicker";
            this.endtime_dateTimePicker.ShowUpDown = true;
            this.endtime_dateTimePicker.Size = new System.Drawing.Size(65, 26);
            this.endtime_dateTimePicker.TabIndex = 5;
            this.endtime_dateTimePicker.ValueChanged += new System.EventHandler(this.endtime_dateTimePicker_ValueChanged);
            // 
            // EndTime_label
            // 
            this.EndTime_label.AutoSize = true;
            this.EndTime_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndTime_label.Location = new System.Drawing.Point(106, 72);
            this.EndTime_label.Name = "EndTime_label";
            this.EndTime_label.Size = new System.Drawing.Size(68, 16);
            this.EndTime_label.TabIndex = 6;
            this.EndTime_label.Text = "End Time";
            // 
            // IntervalSet_numericUpDown
            // 
            this.IntervalSet_numericUpDown.Location = new System.Drawing.Point(215, 96);
            this.IntervalSet_numericUpDown.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.IntervalSet_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IntervalSet_numericUpDown.Name = "IntervalSet_numericUpDown";
            this.IntervalSet_numericUpDown.Size = new System.Drawing.Size(66, 20);
            this.IntervalSet_numericUpDown.TabIndex = 7;
            this.IntervalSet_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IntervalSet_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IntervalSet_numericUpDown.ValueChanged += new System.EventHandler(this.IntervalSet_numericUpDown_ValueChanged);
            // 
            // IntervalSet_label
            // 
            this.IntervalSet_label.AutoSize = true;
            this.IntervalSet_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IntervalSet_label.Location = new System.Drawing.Point(214, 72);
            this.IntervalSet_label.Name = "IntervalSet_label";
            this.IntervalSet_label.Size = new System.Drawing.Size(56, 16);
            this.IntervalSet_label.TabIndex = 8;
            this.IntervalSet_label.Text = "Interval";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(285, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Minutes";
            // 
            // recordingData_progressBar
            // 
            this.recordingData_progressBar.Location = new System.Drawing.Point(276, 11);
            this.recordingData_progressBar.Name = "recordingData_progressBar";
            this.recordingData_progressBar.Size = new System.Drawing.Size(334, 23);
            this.recordingData_progressBar.TabIndex = 10;
            this.recordingData_progressBar.Visible = false;
            // 
            // recordingData_label
            // 
            this.recordingData_label.AutoSize = true;
            this.recordingData_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recordingData_label.ForeColor = System.Drawing.Color.Black;
            this.recordingData_label.Location = new System.Drawing.Point(164, 15);
            this.recordingData_label.Name = "recordingData_label";
            this.recordingData_label.Size = new System.Drawing.Size(106, 16);
            this.recordingData_label.TabIndex = 11;
            this.recordingData_label.Text = "Recording Data";
            this.recordingData_label.Visible = false;
            // 
            // NoTimeLimit_checkBox
            // 
            this.NoTimeLimit_checkBox.AutoSize = true;
            this.NoTimeLimit_checkBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoTimeLimit_checkBox.Location = new System.Drawing.Point(16, 40);
            this.NoTimeLimit_checkBox.Name = "NoTimeLimit_checkBox";
            this.NoTimeLimit_checkBox.Size = new System.Drawing.Size(116, 20);
            this.NoTimeLimit_checkBox.TabIndex = 12;
            this.NoTimeLimit_checkBox.Text = "No Time Limit";
            this.NoTimeLimit_checkBox.UseVisualStyleBackColor = true;
            this.NoTimeLimit_checkBox.CheckedChanged += new System.EventHandler(this.NoTimeLimit_checkBox_CheckedChanged);
            // 
            // ExtraVariables_label
            // 
            this.ExtraVariables_label.AutoSize = true;
            this.ExtraVariables_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraVariables_label.Location = new System.Drawing.Point(13, 192);
            this.ExtraVariables_label.Name = "ExtraVariables_label";
            this.ExtraVariables_label.Size = new System.Drawing.Size(104, 16);
            this.ExtraVariables_label.TabIndex = 13;
            this.ExtraVariables_label.Text = "Extra Variables";
            // 
            // extraVariable_dataGridView
            // 
            this.extraVariable_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extraVariable_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VariableLetter});
            this.extraVariable_dataGridView.Location = new System.Drawing.Point(13, 211);
            this.extraVariable_dataGridView.Name = "extraVariable_dataGridView";
            this.extraVariable_dataGridView.Size = new System.Drawing.Size(181, 287);
            this.extraVariable_dataGridView.TabIndex = 14;
            // 
            // VariableLetter
            // 
            this.VariableLetter.HeaderText = "Variable";
            this.VariableLetter.Name = "VariableLetter";
            // 
            // ExternalDataLogClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(644, 535);
            this.Controls.Add(this.extraVariable_dataGridView);
            this.Controls.Add(this.ExtraVariables_label);
            this.Controls.Add(this.NoTimeLimit_checkBox);
            this.Controls.Add(this.recordingData_label);
            this.Controls.Add(this.recordingData_progressBar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IntervalSet_label);
            this.Controls.Add(this.IntervalSet_numericUpDown);
            this.Controls.Add(this.EndTime_label);
            this.Controls.Add(this.endtime_dateTimePicker);
            this.Controls.Add(this.ExternalDataDirectory_label);
            this.Controls.Add(this.ExternalDataLogFile_textBox);
            this.Controls.Add(this.EnableDatalog_checkBox);
            this.Controls.Add(this.starttime_label);
            this.Controls.Add(this.starttime_dateTimePicker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(650, 210);
            this.Name = "ExternalDataLogClass";
            this.Text = "EXTERNAL DATALOGGER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExternalDataLogClass_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.IntervalSet_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraVariable_dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
