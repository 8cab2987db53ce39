/*
 * Completes the designer-style setup of MainForm. It configures four numbered channel-select check
 * boxes and their heading label, then sets the form's own scaling, size, colours, font, icon and
 * lifecycle event handlers. Last, it closes the layout suspensions and ISupportInitialize batches
 * on the form's split containers, panels, tab pages, picture boxes, numeric up-downs and grids,
 * ending with the form itself. The method ends batches but never opens them, so SuspendLayout and
 * BeginInit must already have been called on the same objects, and every referenced control must
 * already exist, or the calls throw NullReferenceException.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace Interface_III
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs straight through with no branches or return value; its effects are property
        /// assignments, event subscriptions and the closing of layout and init batches, so calling
        /// it twice would attach every handler a second time and fire each once more per event.
        /// </summary>
        private void InitializeAddOnTabEndAndForm()
        {
            // The resource manager reads the form's .resx resources; here it is used only once, to
            // load the window icon further down.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // channelSelectEnable4_checkBox
            //
            this.channelSelectEnable4_checkBox.ForeColor = System.Drawing.Color.Black;
            // The four channel boxes sit in one row at y 111, at x 58, 99, 139 and 182, each 35 px
            // wide, below the heading label placed at y 84.
            this.channelSelectEnable4_checkBox.Location = new System.Drawing.Point(182, 111);
            this.channelSelectEnable4_checkBox.Name = "channelSelectEnable4_checkBox";
            this.channelSelectEnable4_checkBox.Size = new System.Drawing.Size(35, 21);
            // Tab indexes run 74 for the label, then 75 to 78 for boxes 1 to 4, so keyboard focus
            // moves across the channels in numeric order.
            this.channelSelectEnable4_checkBox.TabIndex = 78;
            // All five controls in this block carry the same Tag string, so any code that selects
            // controls by Tag value finds them together as one group.
            this.channelSelectEnable4_checkBox.Tag = "configurable";
            this.channelSelectEnable4_checkBox.Text = "4";
            this.channelSelectEnable4_checkBox.UseVisualStyleBackColor = false;
            // This box subscribes through CheckStateChanged, while boxes 1 to 3 use
            // CheckedChanged; all four share one handler, which must tell the boxes apart from its
            // sender argument.
            this.channelSelectEnable4_checkBox.CheckStateChanged += new System.EventHandler(channelSelectEnable_checkBox_CheckedChanged);
            // 
            // channelSelectEnable3_checkBox
            // 
            this.channelSelectEnable3_checkBox.AutoSize = true;
            this.channelSelectEnable3_checkBox.BackColor = System.Drawing.Color.Transparent;
            // Boxes 1 to 3 start disabled here and cannot be ticked until other code sets Enabled
            // back to true.
            this.channelSelectEnable3_checkBox.Enabled = false;
            // The 11.25 pt Arial font overrides the form-wide 9.75 pt Arial set further down, so
            // these boxes keep the larger size.
            this.channelSelectEnable3_checkBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelSelectEnable3_checkBox.ForeColor = System.Drawing.Color.Black;
            this.channelSelectEnable3_checkBox.Location = new System.Drawing.Point(139, 111);
            this.channelSelectEnable3_checkBox.Name = "channelSelectEnable3_checkBox";
            this.channelSelectEnable3_checkBox.Size = new System.Drawing.Size(35, 21);
            this.channelSelectEnable3_checkBox.TabIndex = 77;
            this.channelSelectEnable3_checkBox.Tag = "configurable";
            this.channelSelectEnable3_checkBox.Text = "3";
            this.channelSelectEnable3_checkBox.UseVisualStyleBackColor = false;
            // The same handler instance is attached to every channel box, so a change to its logic
            // affects all channels at once.
            this.channelSelectEnable3_checkBox.CheckedChanged += new System.EventHandler(this.channelSelectEnable_checkBox_CheckedChanged);
            // 
            // channelSelectEnable2_checkBox
            // 
            this.channelSelectEnable2_checkBox.AutoSize = true;
            this.channelSelectEnable2_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.channelSelectEnable2_checkBox.Enabled = false;
            this.channelSelectEnable2_checkBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelSelectEnable2_checkBox.ForeColor = System.Drawing.Color.Black;
            this.channelSelectEnable2_checkBox.Location = new System.Drawing.Point(99, 111);
            this.channelSelectEnable2_checkBox.Name = "channelSelectEnable2_checkBox";
            this.channelSelectEnable2_checkBox.Size = new System.Drawing.Size(35, 21);
            this.channelSelectEnable2_checkBox.TabIndex = 76;
            this.channelSelectEnable2_checkBox.Tag = "configurable";
            this.channelSelectEnable2_checkBox.Text = "2";
            this.channelSelectEnable2_checkBox.UseVisualStyleBackColor = false;
            this.channelSelectEnable2_checkBox.CheckedChanged += new System.EventHandler(this.channelSelectEnable_checkBox_CheckedChanged);
            // 
            // channelSelectEnable1_checkBox
            // 
            this.channelSelectEnable1_checkBox.AutoSize = true;
            this.channelSelectEnable1_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.channelSelectEnable1_checkBox.Enabled = false;
            this.channelSelectEnable1_checkBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelSelectEnable1_checkBox.ForeColor = System.Drawing.Color.Black;
            this.channelSelectEnable1_checkBox.Location = new System.Drawing.Point(58, 111);
            this.channelSelectEnable1_checkBox.Name = "channelSelectEnable1_checkBox";
            this.channelSelectEnable1_checkBox.Size = new System.Drawing.Size(35, 21);
            this.channelSelectEnable1_checkBox.TabIndex = 75;
            this.channelSelectEnable1_checkBox.Tag = "configurable";
            this.channelSelectEnable1_checkBox.Text = "1";
            this.channelSelectEnable1_checkBox.UseVisualStyleBackColor = false;
            this.channelSelectEnable1_checkBox.CheckedChanged += new System.EventHandler(this.channelSelectEnable_checkBox_CheckedChanged);
            // 
            // ChannelEnable_label
            // 
            this.ChannelEnable_label.BackColor = System.Drawing.Color.Transparent;
            // The heading label is also disabled, so it is drawn greyed out in step with the boxes
            // beneath it.
            this.ChannelEnable_label.Enabled = false;
            this.ChannelEnable_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelEnable_label.ForeColor = System.Drawing.Color.Black;
            this.ChannelEnable_label.Location = new System.Drawing.Point(46, 84);
            this.ChannelEnable_label.Name = "ChannelEnable_label";
            // The label starts at x 46 and is 235 px wide, ending at x 281, so it spans the whole
            // row of boxes, whose right edge is 182 + 35 = 217.
            this.ChannelEnable_label.Size = new System.Drawing.Size(235, 21);
            this.ChannelEnable_label.TabIndex = 74;
            this.ChannelEnable_label.Tag = "configurable";
            this.ChannelEnable_label.Text = "Channel Sequence Select";
            this.ChannelEnable_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // AutoSize lets the form grow to fit its child controls, so the client size below acts
            // as a starting size, not a fixed one.
            this.AutoSize = true; 
            // FromArgb with three arguments makes a fully opaque colour with red 128, green 128
            // and blue 255.
            this.BackColor = System.Drawing.Color.FromArgb(128, 128, 255); 
            // ClientSize covers only the inner area, while MinimumSize, set a few lines down,
            // limits the whole window including borders and title bar.
            this.ClientSize = new System.Drawing.Size(1084, 697);
            // The main split container is the only control added to the form in this method; the
            // tab control and panels closed below are among the controls listed under it.
            this.Controls.Add(main_splitContainer);
            // Double buffering paints the form to an off-screen buffer first, which cuts flicker
            // when many controls redraw.
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // "$this.Icon" is the resource key under which the form's own icon is stored, and the
            // result is cast to Icon.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.Text = "COMMAND CENTER";
            // FormClosing runs before the window closes and can cancel it through its event
            // arguments; Load runs before the form is first shown and Shown after, so setup placed
            // in each handler happens in that order.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            // Enter is hooked on the form itself, alongside the three window lifecycle events
            // above.
            this.Enter += new System.EventHandler(this.MainForm_Enter);
            // ResumeLayout(false) ends the layout suspension without forcing layout now, and
            // PerformLayout then lays out this panel once, after its children are in place.
            this.main_splitContainer.Panel1.ResumeLayout(false);
            this.main_splitContainer.Panel1.PerformLayout();
            // Panel2 is resumed without PerformLayout, so it is laid out on its next layout event,
            // not at this point.
            this.main_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.main_splitContainer)).EndInit();
            // EndInit on the split container comes before its own ResumeLayout, so its init batch
            // is closed before its layout is allowed to run.
            this.main_splitContainer.ResumeLayout(false);
            // The header flow panel is resumed and then laid out straight away, so its children
            // are arranged before the form's final resume.
            this.mainHeader_flowLayoutPanel.ResumeLayout(false);
            this.mainHeader_flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo_pictureBox)).EndInit();
            // panel1 is resumed without an immediate layout pass.
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            // OpenCOM_panel is resumed without an immediate layout pass, like panel1 above.
            this.OpenCOM_panel.ResumeLayout(false);
            // The tab control is resumed before its pages; each page is then resumed on its own.
            this.main_tabControl.ResumeLayout(false);
            // After the analyzer page resumes, EndInit closes the init batch on each of its
            // picture boxes, numeric up-downs and the calibration grid; for a NumericUpDown this
            // is the point where its Value is checked against Minimum and Maximum.
            this.analyzer_tabPage.ResumeLayout(false);
            this.analyzer_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutputRange_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogOutput_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustZero_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullScale_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1SetPoint_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousSensorData_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datalogInterval_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationHistory_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewSensor_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationData_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmAboveBelow_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenCloseAlarm_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmDelay_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmSetPoint_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmBypass_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmLatching_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyzerTime_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComputerTime_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrownOutHistory_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerHistory_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDataLog_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownloadData_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalHourOfOperation_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoursTurnedOff_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoursBelow32_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoursAbove115_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorInstallDate_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorType_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorSN_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpanFactor_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseTime_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmFailsafe_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MidRange_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullScale_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zero_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecuritySetting_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphData_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetData_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanFactor_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2Delay_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SolenoidValvePulseTime_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmBypass_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1Delay_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2SetPoint_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alarm1Relay_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alarm2Relay_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavedDataFiles_pictureBox)).EndInit();
            // The data transfer page is resumed without PerformLayout, unlike the analyzer page.
            this.dataTransfer_tabPage.ResumeLayout(false);
            // This split container and those that follow use the same order: resume both panels,
            // run PerformLayout on panels that need it now, call EndInit on the container, then
            // resume the container.
            this.variablesMain_splitContainer.Panel1.ResumeLayout(false);
            this.variablesMain_splitContainer.Panel1.PerformLayout();
            this.variablesMain_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.variablesMain_splitContainer)).EndInit();
            this.variablesMain_splitContainer.ResumeLayout(false);
            // flowLayoutPanel1 is laid out at once, and the polling interval up-down's EndInit
            // then checks its value against its range.
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pollingInterval_numericUpDown)).EndInit();
            // Neither panel of this sub-split container gets an immediate layout pass.
            this.variableSubMain_splitContainer.Panel1.ResumeLayout(false);
            this.variableSubMain_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.variableSubMain_splitContainer)).EndInit();
            this.variableSubMain_splitContainer.ResumeLayout(false);
            // The VT100 split container follows the same sequence, with no PerformLayout on either
            // panel.
            this.VT100_splitContainer.Panel1.ResumeLayout(false);
            this.VT100_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VT100_splitContainer)).EndInit();
            this.VT100_splitContainer.ResumeLayout(false);
            // Only Panel2 of the analyzer output container is laid out immediately.
            this.AnalyzerOutput_splitContainer.Panel1.ResumeLayout(false);
            this.AnalyzerOutput_splitContainer.Panel2.ResumeLayout(false);
            this.AnalyzerOutput_splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyzerOutput_splitContainer)).EndInit();
            this.AnalyzerOutput_splitContainer.ResumeLayout(false);
            this.AnalyzerOutputTitle_splitContainer.Panel1.ResumeLayout(false);
            this.AnalyzerOutputTitle_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnalyzerOutputTitle_splitContainer)).EndInit();
            this.AnalyzerOutputTitle_splitContainer.ResumeLayout(false);
            // Only Panel2 of the user input container is laid out immediately; pictureBox3's
            // EndInit follows the container's resume.
            this.UserInput_splitContainer.Panel1.ResumeLayout(false);
            this.UserInput_splitContainer.Panel2.ResumeLayout(false);
            this.UserInput_splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserInput_splitContainer)).EndInit();
            this.UserInput_splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            // Neither panel of the output header container gets an immediate layout pass.
            this.AnalyzerOutputHeader_splitContainer.Panel1.ResumeLayout(false);
            this.AnalyzerOutputHeader_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnalyzerOutputHeader_splitContainer)).EndInit();
            this.AnalyzerOutputHeader_splitContainer.ResumeLayout(false);
            // Only Panel2 of the data download container is laid out immediately.
            this.DataDownload_splitContainer.Panel1.ResumeLayout(false);
            this.DataDownload_splitContainer.Panel2.ResumeLayout(false);
            this.DataDownload_splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataDownload_splitContainer)).EndInit();
            this.DataDownload_splitContainer.ResumeLayout(false);
            // Only Panel1 of the variable list container is laid out immediately.
            this.variablesVarListSubMain_splitContainer.Panel1.ResumeLayout(false);
            this.variablesVarListSubMain_splitContainer.Panel1.PerformLayout();
            this.variablesVarListSubMain_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.variablesVarListSubMain_splitContainer)).EndInit();
            this.variablesVarListSubMain_splitContainer.ResumeLayout(false);
            // The variables header flow panel is laid out at once, and the command configuration
            // grid's EndInit follows it.
            this.VariablesHeader_flowLayoutPanel.ResumeLayout(false);
            this.VariablesHeader_flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandConfig_dataGridView)).EndInit();
            // The add-on controls page holds the channel boxes and label configured at the top;
            // PerformLayout here lays them out, then EndInit closes the init batches on the page's
            // four picture boxes.
            this.AddOnControls_tabPage.ResumeLayout(false);
            this.AddOnControls_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            // The form's own ResumeLayout comes last, after every child has been resumed and
            // initialized, and passes false, so no layout pass runs here; the form is laid out on
            // its next layout event.
            this.ResumeLayout(false);

        }
    }
}
