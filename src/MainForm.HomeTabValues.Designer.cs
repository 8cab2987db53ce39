using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Timers;
using System.Windows.Forms;

namespace Interface_III
{
    public partial class MainForm : Form
    {
        #region Windows Form Designer generated code
        private void InitializeHomeTabValues()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            // 
            // outputRangeSelection_comboBox
            // 
            this.outputRangeSelection_comboBox.FormattingEnabled = true;
            this.outputRangeSelection_comboBox.Location = new System.Drawing.Point(305, 72);
            this.outputRangeSelection_comboBox.Name = "outputRangeSelection_comboBox";
            this.outputRangeSelection_comboBox.Size = new System.Drawing.Size(115, 23);
            this.outputRangeSelection_comboBox.TabIndex = 363;
            this.outputRangeSelection_comboBox.Tag = "configurable";
            this.outputRangeSelection_comboBox.SelectedIndexChanged += new System.EventHandler(this.outputRangeSelection_comboBox_SelectedIndexChanged);
            // 
            // OutputRange_pictureBox
            // 
            this.OutputRange_pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.OutputRange_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OutputRange_pictureBox.ErrorImage = null;
            this.OutputRange_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("OutputRange_pictureBox.Image")));
            this.OutputRange_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("OutputRange_pictureBox.InitialImage")));
            this.OutputRange_pictureBox.Location = new System.Drawing.Point(428, 77);
            this.OutputRange_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OutputRange_pictureBox.Name = "OutputRange_pictureBox";
            this.OutputRange_pictureBox.Size = new System.Drawing.Size(17, 17);
            this.OutputRange_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.OutputRange_pictureBox.TabIndex = 362;
            this.OutputRange_pictureBox.TabStop = false;
            this.OutputRange_pictureBox.Tag = "outputRange";
            this.OutputRange_pictureBox.Click += new System.EventHandler(this.pictureBox_Help_Click);
            // 
            // outputRangeSelection_label
            // 
            this.outputRangeSelection_label.AutoSize = true;
            this.outputRangeSelection_label.BackColor = System.Drawing.Color.Transparent;
            this.outputRangeSelection_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputRangeSelection_label.Location = new System.Drawing.Point(185, 73);
            this.outputRangeSelection_label.Name = "outputRangeSelection_label";
            this.outputRangeSelection_label.Size = new System.Drawing.Size(107, 18);
            this.outputRangeSelection_label.TabIndex = 361;
            this.outputRangeSelection_label.Text = "Output Range";
            this.outputRangeSelection_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ErrorStatus_label
            // 
            this.ErrorStatus_label.BackColor = System.Drawing.Color.Transparent;
            this.ErrorStatus_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorStatus_label.ForeColor = System.Drawing.Color.Black;
            this.ErrorStatus_label.Location = new System.Drawing.Point(505, 41);
            this.ErrorStatus_label.Name = "ErrorStatus_label";
            this.ErrorStatus_label.Size = new System.Drawing.Size(143, 21);
            this.ErrorStatus_label.TabIndex = 360;
            this.ErrorStatus_label.Tag = "";
            this.ErrorStatus_label.Text = "ERROR STATUS";
            this.ErrorStatus_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Error_listBox
            // 
            this.Error_listBox.FormattingEnabled = true;
            this.Error_listBox.ItemHeight = 15;
            this.Error_listBox.Items.AddRange(new object[] {
            "NO ERRORS"});
            this.Error_listBox.Location = new System.Drawing.Point(509, 66);
            this.Error_listBox.Name = "Error_listBox";
            this.Error_listBox.ScrollAlwaysVisible = true;
            this.Error_listBox.Size = new System.Drawing.Size(294, 109);
            this.Error_listBox.TabIndex = 359;
            // 
            // SensorStatus_label
            // 
            this.SensorStatus_label.BackColor = System.Drawing.Color.Transparent;
            this.SensorStatus_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SensorStatus_label.ForeColor = System.Drawing.Color.Black;
            this.SensorStatus_label.Location = new System.Drawing.Point(505, 188);
            this.SensorStatus_label.Name = "SensorStatus_label";
            this.SensorStatus_label.Size = new System.Drawing.Size(143, 21);
            this.SensorStatus_label.TabIndex = 358;
            this.SensorStatus_label.Tag = "";
            this.SensorStatus_label.Text = "SENSOR STATUS";
            this.SensorStatus_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TwoFAnalysis_button
            // 
            this.TwoFAnalysis_button.Enabled = false;
            this.TwoFAnalysis_button.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TwoFAnalysis_button.ForeColor = System.Drawing.Color.Black;
            this.TwoFAnalysis_button.Location = new System.Drawing.Point(560, 514);
            this.TwoFAnalysis_button.Name = "TwoFAnalysis_button";
            this.TwoFAnalysis_button.Size = new System.Drawing.Size(212, 50);
            this.TwoFAnalysis_button.TabIndex = 357;
            this.TwoFAnalysis_button.TabStop = false;
            this.TwoFAnalysis_button.Tag = "configurable";
            this.TwoFAnalysis_button.Text = "LASER ANALYSIS";
            this.TwoFAnalysis_button.UseVisualStyleBackColor = true;
            this.TwoFAnalysis_button.Visible = false;
            this.TwoFAnalysis_button.Click += new System.EventHandler(this.TwoFAnalysis_button_Click);
            // 
            // AnalogSelect_comboBox
            // 
            this.AnalogSelect_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnalogSelect_comboBox.Enabled = false;
            this.AnalogSelect_comboBox.FormattingEnabled = true;
            this.AnalogSelect_comboBox.Items.AddRange(new object[] {
            "4-20 mA",
            "1-5 V"});
            this.AnalogSelect_comboBox.Location = new System.Drawing.Point(305, 101);
            this.AnalogSelect_comboBox.Name = "AnalogSelect_comboBox";
            this.AnalogSelect_comboBox.Size = new System.Drawing.Size(115, 23);
            this.AnalogSelect_comboBox.TabIndex = 356;
            this.AnalogSelect_comboBox.Tag = "configurable";
            this.AnalogSelect_comboBox.SelectedIndexChanged += new System.EventHandler(this.AnalogSelect_comboBox_SelectedIndexChanged);
            // 
            // AnalogOutput_pictureBox
            // 
            this.AnalogOutput_pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.AnalogOutput_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AnalogOutput_pictureBox.ErrorImage = null;
            this.AnalogOutput_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("AnalogOutput_pictureBox.Image")));
            this.AnalogOutput_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("AnalogOutput_pictureBox.InitialImage")));
            this.AnalogOutput_pictureBox.Location = new System.Drawing.Point(428, 103);
            this.AnalogOutput_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AnalogOutput_pictureBox.Name = "AnalogOutput_pictureBox";
            this.AnalogOutput_pictureBox.Size = new System.Drawing.Size(17, 17);
            this.AnalogOutput_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AnalogOutput_pictureBox.TabIndex = 355;
            this.AnalogOutput_pictureBox.TabStop = false;
            this.AnalogOutput_pictureBox.Tag = "AnalogOutput";
            this.AnalogOutput_pictureBox.Click += new System.EventHandler(this.pictureBox_Help_Click);
            // 
            // AnalogSelect_label
            // 
            this.AnalogSelect_label.AutoSize = true;
            this.AnalogSelect_label.BackColor = System.Drawing.Color.Transparent;
            this.AnalogSelect_label.Enabled = false;
            this.AnalogSelect_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalogSelect_label.Location = new System.Drawing.Point(185, 102);
            this.AnalogSelect_label.Name = "AnalogSelect_label";
            this.AnalogSelect_label.Size = new System.Drawing.Size(109, 18);
            this.AnalogSelect_label.TabIndex = 354;
            this.AnalogSelect_label.Tag = "configurable";
            this.AnalogSelect_label.Text = "Analog Output";
            this.AnalogSelect_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // outputRangeSelection_domainUpDown
            // 
            this.outputRangeSelection_domainUpDown.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.outputRangeSelection_domainUpDown.ForeColor = System.Drawing.Color.Black;
            this.outputRangeSelection_domainUpDown.Items.Add("100%");
            this.outputRangeSelection_domainUpDown.Items.Add("25 %");
            this.outputRangeSelection_domainUpDown.Items.Add("10 %");
            this.outputRangeSelection_domainUpDown.Items.Add("5 %");
            this.outputRangeSelection_domainUpDown.Items.Add("1 %");
            this.outputRangeSelection_domainUpDown.Items.Add("5000 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("1000 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("500 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("100 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("50 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("10 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("5 PPM");
            this.outputRangeSelection_domainUpDown.Items.Add("1 PPM");
            this.outputRangeSelection_domainUpDown.Location = new System.Drawing.Point(1112, 342);
            this.outputRangeSelection_domainUpDown.Name = "outputRangeSelection_domainUpDown";
            this.outputRangeSelection_domainUpDown.Size = new System.Drawing.Size(116, 21);
            this.outputRangeSelection_domainUpDown.TabIndex = 353;
            this.outputRangeSelection_domainUpDown.TabStop = false;
            this.outputRangeSelection_domainUpDown.Tag = "configurable";
            this.outputRangeSelection_domainUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.outputRangeSelection_domainUpDown.Visible = false;
            // 
            // adjustMidRange_textBox
            // 
            this.adjustMidRange_textBox.BackColor = System.Drawing.Color.DarkGray;
            this.adjustMidRange_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.adjustMidRange_textBox.Enabled = false;
            this.adjustMidRange_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adjustMidRange_textBox.ForeColor = System.Drawing.Color.Black;
            this.adjustMidRange_textBox.Location = new System.Drawing.Point(1117, 303);
            this.adjustMidRange_textBox.Name = "adjustMidRange_textBox";
            this.adjustMidRange_textBox.ReadOnly = true;
            this.adjustMidRange_textBox.Size = new System.Drawing.Size(83, 22);
            this.adjustMidRange_textBox.TabIndex = 352;
            this.adjustMidRange_textBox.TabStop = false;
            this.adjustMidRange_textBox.Tag = "configurable";
            this.adjustMidRange_textBox.Text = "0";
            this.adjustMidRange_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adjustMidRange_textBox.Visible = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox35.ErrorImage = null;
            this.pictureBox35.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox35.Image")));
            this.pictureBox35.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox35.InitialImage")));
            this.pictureBox35.Location = new System.Drawing.Point(1295, 270);
            this.pictureBox35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(17, 17);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox35.TabIndex = 351;
            this.pictureBox35.TabStop = false;
            this.pictureBox35.Tag = "graph";
            this.pictureBox35.Visible = false;
            // 
            // exportData_button
            // 
            this.exportData_button.BackColor = System.Drawing.Color.Transparent;
            this.exportData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportData_button.ForeColor = System.Drawing.Color.Black;
            this.exportData_button.Location = new System.Drawing.Point(1117, 260);
            this.exportData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exportData_button.Name = "exportData_button";
            this.exportData_button.Size = new System.Drawing.Size(43, 29);
            this.exportData_button.TabIndex = 350;
            this.exportData_button.TabStop = false;
            this.exportData_button.Text = "Export Data";
            this.exportData_button.UseVisualStyleBackColor = false;
            this.exportData_button.Visible = false;
            // 
            // spreadsheetData_button
            // 
            this.spreadsheetData_button.BackColor = System.Drawing.Color.Transparent;
            this.spreadsheetData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spreadsheetData_button.ForeColor = System.Drawing.Color.Black;
            this.spreadsheetData_button.Location = new System.Drawing.Point(1166, 258);
            this.spreadsheetData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spreadsheetData_button.Name = "spreadsheetData_button";
            this.spreadsheetData_button.Size = new System.Drawing.Size(58, 29);
            this.spreadsheetData_button.TabIndex = 349;
            this.spreadsheetData_button.TabStop = false;
            this.spreadsheetData_button.Text = "Spreadsheet";
            this.spreadsheetData_button.UseVisualStyleBackColor = false;
            this.spreadsheetData_button.Visible = false;
            // 
            // graphData_button
            // 
            this.graphData_button.BackColor = System.Drawing.Color.Transparent;
            this.graphData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphData_button.ForeColor = System.Drawing.Color.Black;
            this.graphData_button.Location = new System.Drawing.Point(1233, 260);
            this.graphData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphData_button.Name = "graphData_button";
            this.graphData_button.Size = new System.Drawing.Size(49, 29);
            this.graphData_button.TabIndex = 348;
            this.graphData_button.TabStop = false;
            this.graphData_button.Text = "Graph";
            this.graphData_button.UseVisualStyleBackColor = false;
            this.graphData_button.Visible = false;
            // 
            // adjustI_textBox
            // 
            this.adjustI_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.adjustI_textBox.Enabled = false;
            this.adjustI_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adjustI_textBox.ForeColor = System.Drawing.Color.Black;
            this.adjustI_textBox.Location = new System.Drawing.Point(1214, 224);
            this.adjustI_textBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.adjustI_textBox.Name = "adjustI_textBox";
            this.adjustI_textBox.Size = new System.Drawing.Size(82, 21);
            this.adjustI_textBox.TabIndex = 343;
            this.adjustI_textBox.TabStop = false;
            this.adjustI_textBox.Tag = "configurable";
            this.adjustI_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adjustI_textBox.Visible = false;
            // 
            // adjustV_textBox
            // 
            this.adjustV_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.adjustV_textBox.Enabled = false;
            this.adjustV_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adjustV_textBox.ForeColor = System.Drawing.Color.Black;
            this.adjustV_textBox.Location = new System.Drawing.Point(1214, 200);
            this.adjustV_textBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.adjustV_textBox.Name = "adjustV_textBox";
            this.adjustV_textBox.Size = new System.Drawing.Size(82, 21);
            this.adjustV_textBox.TabIndex = 342;
            this.adjustV_textBox.TabStop = false;
            this.adjustV_textBox.Tag = "configurable";
            this.adjustV_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adjustV_textBox.Visible = false;
            // 
            // adjustI_checkBox
            // 
            this.adjustI_checkBox.AutoSize = true;
            this.adjustI_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.adjustI_checkBox.Enabled = false;
            this.adjustI_checkBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adjustI_checkBox.Location = new System.Drawing.Point(1114, 223);
            this.adjustI_checkBox.Name = "adjustI_checkBox";
            this.adjustI_checkBox.Size = new System.Drawing.Size(76, 21);
            this.adjustI_checkBox.TabIndex = 347;
            this.adjustI_checkBox.TabStop = false;
            this.adjustI_checkBox.Tag = "configurable";
            this.adjustI_checkBox.Text = "Current";
            this.adjustI_checkBox.UseVisualStyleBackColor = false;
            this.adjustI_checkBox.Visible = false;
            // 
            // adjustV_checkBox
            // 
            this.adjustV_checkBox.AutoSize = true;
            this.adjustV_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.adjustV_checkBox.Enabled = false;
            this.adjustV_checkBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adjustV_checkBox.Location = new System.Drawing.Point(1114, 199);
            this.adjustV_checkBox.Name = "adjustV_checkBox";
            this.adjustV_checkBox.Size = new System.Drawing.Size(74, 21);
            this.adjustV_checkBox.TabIndex = 346;
            this.adjustV_checkBox.TabStop = false;
            this.adjustV_checkBox.Tag = "configurable";
            this.adjustV_checkBox.Text = "Voltage";
            this.adjustV_checkBox.UseVisualStyleBackColor = false;
            this.adjustV_checkBox.Visible = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Enabled = false;
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox12.InitialImage")));
            this.pictureBox12.Location = new System.Drawing.Point(1304, 226);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(17, 17);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 345;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Tag = "adjustI_checkBox";
            this.pictureBox12.Visible = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Enabled = false;
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.InitialImage")));
            this.pictureBox11.Location = new System.Drawing.Point(1304, 202);
            this.pictureBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(17, 17);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 344;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Tag = "adjustV_checkBox";
            this.pictureBox11.Visible = false;
            // 
            // o2H2SReading_textBox
            // 
            this.o2H2SReading_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.o2H2SReading_textBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.o2H2SReading_textBox.ForeColor = System.Drawing.Color.Black;
            this.o2H2SReading_textBox.Location = new System.Drawing.Point(1117, 172);
            this.o2H2SReading_textBox.Name = "o2H2SReading_textBox";
            this.o2H2SReading_textBox.ReadOnly = true;
            this.o2H2SReading_textBox.Size = new System.Drawing.Size(93, 20);
            this.o2H2SReading_textBox.TabIndex = 341;
            this.o2H2SReading_textBox.TabStop = false;
            this.o2H2SReading_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.o2H2SReading_textBox.Visible = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox21.ErrorImage = null;
            this.pictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21.Image")));
            this.pictureBox21.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox21.InitialImage")));
            this.pictureBox21.Location = new System.Drawing.Point(1227, 172);
            this.pictureBox21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(17, 17);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox21.TabIndex = 340;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Tag = "o2Reading";
            this.pictureBox21.Visible = false;
            // 
            // o2H2SReading_label
            // 
            this.o2H2SReading_label.BackColor = System.Drawing.Color.Transparent;
            this.o2H2SReading_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.o2H2SReading_label.Location = new System.Drawing.Point(1113, 144);
            this.o2H2SReading_label.Name = "o2H2SReading_label";
            this.o2H2SReading_label.Size = new System.Drawing.Size(182, 18);
            this.o2H2SReading_label.TabIndex = 339;
            this.o2H2SReading_label.Text = "O2,Cl or H2S Reading";
            this.o2H2SReading_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.o2H2SReading_label.Visible = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox27.ErrorImage = null;
            this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox27.InitialImage")));
            this.pictureBox27.Location = new System.Drawing.Point(1346, 89);
            this.pictureBox27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(17, 17);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox27.TabIndex = 338;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Tag = "temperature";
            this.pictureBox27.Visible = false;
            // 
            // sensorTemperature_textBox
            // 
            this.sensorTemperature_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sensorTemperature_textBox.Enabled = false;
            this.sensorTemperature_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorTemperature_textBox.ForeColor = System.Drawing.Color.Black;
            this.sensorTemperature_textBox.Location = new System.Drawing.Point(1227, 94);
            this.sensorTemperature_textBox.Name = "sensorTemperature_textBox";
            this.sensorTemperature_textBox.ReadOnly = true;
            this.sensorTemperature_textBox.Size = new System.Drawing.Size(93, 21);
            this.sensorTemperature_textBox.TabIndex = 336;
            this.sensorTemperature_textBox.TabStop = false;
            this.sensorTemperature_textBox.Tag = "configurable";
            this.sensorTemperature_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sensorTemperature_textBox.Visible = false;
            // 
            // sensorTemperature_label
            // 
            this.sensorTemperature_label.AutoSize = true;
            this.sensorTemperature_label.BackColor = System.Drawing.Color.Transparent;
            this.sensorTemperature_label.Enabled = false;
            this.sensorTemperature_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorTemperature_label.Location = new System.Drawing.Point(1230, 64);
            this.sensorTemperature_label.Name = "sensorTemperature_label";
            this.sensorTemperature_label.Size = new System.Drawing.Size(99, 18);
            this.sensorTemperature_label.TabIndex = 337;
            this.sensorTemperature_label.Tag = "configurable";
            this.sensorTemperature_label.Text = "Temperature";
            this.sensorTemperature_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sensorTemperature_label.Visible = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox14.InitialImage")));
            this.pictureBox14.Location = new System.Drawing.Point(1207, 66);
            this.pictureBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(17, 17);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 335;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Tag = "PPMHours";
            this.pictureBox14.Visible = false;
            // 
            // PPMHours_textBox
            // 
            this.PPMHours_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PPMHours_textBox.Enabled = false;
            this.PPMHours_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PPMHours_textBox.ForeColor = System.Drawing.Color.Black;
            this.PPMHours_textBox.Location = new System.Drawing.Point(1116, 87);
            this.PPMHours_textBox.Name = "PPMHours_textBox";
            this.PPMHours_textBox.ReadOnly = true;
            this.PPMHours_textBox.Size = new System.Drawing.Size(93, 21);
            this.PPMHours_textBox.TabIndex = 334;
            this.PPMHours_textBox.TabStop = false;
            this.PPMHours_textBox.Tag = "configurable";
            this.PPMHours_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PPMHours_textBox.Visible = false;
            // 
            // PPMperHours_label
            // 
            this.PPMperHours_label.AutoSize = true;
            this.PPMperHours_label.BackColor = System.Drawing.Color.Transparent;
            this.PPMperHours_label.Enabled = false;
            this.PPMperHours_label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PPMperHours_label.Location = new System.Drawing.Point(1112, 117);
            this.PPMperHours_label.Name = "PPMperHours_label";
            this.PPMperHours_label.Size = new System.Drawing.Size(112, 15);
            this.PPMperHours_label.TabIndex = 333;
            this.PPMperHours_label.Tag = "configurable";
            this.PPMperHours_label.Text = "(100,000 PPM/Hrs)";
            this.PPMperHours_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PPMperHours_label.Visible = false;
            // 
            // PPMHours_label
            // 
            this.PPMHours_label.AutoSize = true;
            this.PPMHours_label.BackColor = System.Drawing.Color.Transparent;
            this.PPMHours_label.Enabled = false;
            this.PPMHours_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PPMHours_label.Location = new System.Drawing.Point(1113, 68);
            this.PPMHours_label.Name = "PPMHours_label";
            this.PPMHours_label.Size = new System.Drawing.Size(88, 18);
            this.PPMHours_label.TabIndex = 332;
            this.PPMHours_label.Tag = "configurable";
            this.PPMHours_label.Text = "PPM Hours";
            this.PPMHours_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PPMHours_label.Visible = false;
            // 
            // helpManual_button
            // 
            this.helpManual_button.BackColor = System.Drawing.Color.Transparent;
            this.helpManual_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpManual_button.ForeColor = System.Drawing.Color.Black;
            this.helpManual_button.Location = new System.Drawing.Point(843, 413);
            this.helpManual_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.helpManual_button.Name = "helpManual_button";
            this.helpManual_button.Size = new System.Drawing.Size(172, 29);
            this.helpManual_button.TabIndex = 331;
            this.helpManual_button.TabStop = false;
            this.helpManual_button.Tag = "";
            this.helpManual_button.Text = "Command Center Manual";
            this.helpManual_button.UseVisualStyleBackColor = false;
            this.helpManual_button.Click += new System.EventHandler(this.helpManual_button_Click);
            // 
            // readData_button
            // 
            this.readData_button.BackColor = System.Drawing.Color.Transparent;
            this.readData_button.Enabled = false;
            this.readData_button.Tag = "configurable";
            this.readData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readData_button.ForeColor = System.Drawing.Color.Black;
            this.readData_button.Location = new System.Drawing.Point(843, 317);
            this.readData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readData_button.Name = "readData_button";
            this.readData_button.Size = new System.Drawing.Size(127, 29);
            this.readData_button.TabIndex = 329;
            this.readData_button.TabStop = false;
            this.readData_button.Text = "Saved Data Files";
            this.readData_button.UseVisualStyleBackColor = false;
            this.readData_button.Click += new System.EventHandler(this.readData_button_Click);
            // 
            // spanFactor_ReadOnly_progressBar
            // 
            this.spanFactor_ReadOnly_progressBar.Location = new System.Drawing.Point(9, 204);
            this.spanFactor_ReadOnly_progressBar.Maximum = 401;
            this.spanFactor_ReadOnly_progressBar.Minimum = 300;
            this.spanFactor_ReadOnly_progressBar.Name = "spanFactor_ReadOnly_progressBar";
            this.spanFactor_ReadOnly_progressBar.Size = new System.Drawing.Size(148, 11);
            this.spanFactor_ReadOnly_progressBar.TabIndex = 88;
            this.spanFactor_ReadOnly_progressBar.Value = 400;
            // 
            // spanFactor_ReadOnly_textBox
            // 
            this.spanFactor_ReadOnly_textBox.BackColor = System.Drawing.Color.DarkGray;
            this.spanFactor_ReadOnly_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spanFactor_ReadOnly_textBox.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spanFactor_ReadOnly_textBox.ForeColor = System.Drawing.Color.Black;
            this.spanFactor_ReadOnly_textBox.Location = new System.Drawing.Point(9, 179);
            this.spanFactor_ReadOnly_textBox.Name = "spanFactor_ReadOnly_textBox";
            this.spanFactor_ReadOnly_textBox.ReadOnly = true;
            this.spanFactor_ReadOnly_textBox.Size = new System.Drawing.Size(150, 26);
            this.spanFactor_ReadOnly_textBox.TabIndex = 287;
            this.spanFactor_ReadOnly_textBox.TabStop = false;
            this.spanFactor_ReadOnly_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.spanFactor_ReadOnly_textBox.WordWrap = false;
            // 
            // spanFactor_ReadOnly_label
            // 
            this.spanFactor_ReadOnly_label.AutoSize = true;
            this.spanFactor_ReadOnly_label.BackColor = System.Drawing.Color.Transparent;
            this.spanFactor_ReadOnly_label.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spanFactor_ReadOnly_label.Location = new System.Drawing.Point(7, 156);
            this.spanFactor_ReadOnly_label.Name = "spanFactor_ReadOnly_label";
            this.spanFactor_ReadOnly_label.Size = new System.Drawing.Size(109, 23);
            this.spanFactor_ReadOnly_label.TabIndex = 272;
            this.spanFactor_ReadOnly_label.Text = "SPAN FACTOR";
            this.spanFactor_ReadOnly_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alarm2SetPoint_label
            // 
            this.alarm2SetPoint_label.BackColor = System.Drawing.Color.Transparent;
            this.alarm2SetPoint_label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm2SetPoint_label.Location = new System.Drawing.Point(444, 295);
            this.alarm2SetPoint_label.Name = "alarm2SetPoint_label";
            this.alarm2SetPoint_label.Size = new System.Drawing.Size(31, 14);
            this.alarm2SetPoint_label.TabIndex = 328;
            this.alarm2SetPoint_label.Tag = "configurable";
            this.alarm2SetPoint_label.Text = "PPM";
            this.alarm2SetPoint_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alarm1SetPoint_label
            // 
            this.alarm1SetPoint_label.BackColor = System.Drawing.Color.Transparent;
            this.alarm1SetPoint_label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm1SetPoint_label.Location = new System.Drawing.Point(353, 295);
            this.alarm1SetPoint_label.Margin = new System.Windows.Forms.Padding(0);
            this.alarm1SetPoint_label.Name = "alarm1SetPoint_label";
            this.alarm1SetPoint_label.Size = new System.Drawing.Size(31, 14);
            this.alarm1SetPoint_label.TabIndex = 327;
            this.alarm1SetPoint_label.Tag = "configurable";
            this.alarm1SetPoint_label.Text = "PPM";
            this.alarm1SetPoint_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alarm2SetPoint__textBox
            // 
            this.alarm2SetPoint__textBox.BackColor = System.Drawing.Color.White;
            this.alarm2SetPoint__textBox.Enabled = false;
            this.alarm2SetPoint__textBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm2SetPoint__textBox.ForeColor = System.Drawing.Color.Black;
            this.alarm2SetPoint__textBox.Location = new System.Drawing.Point(393, 289);
            this.alarm2SetPoint__textBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.alarm2SetPoint__textBox.Name = "alarm2SetPoint__textBox";
            this.alarm2SetPoint__textBox.Size = new System.Drawing.Size(50, 20);
            this.alarm2SetPoint__textBox.TabIndex = 326;
            this.alarm2SetPoint__textBox.TabStop = false;
            this.alarm2SetPoint__textBox.Tag = "configurable";
            this.alarm2SetPoint__textBox.Text = "0";
            this.alarm2SetPoint__textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarm2SetPoint__textBox.TextChanged += new System.EventHandler(this.alarm2SetPoint__textBox_TextChanged);
            this.alarm2SetPoint__textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.alarm2SetPoint__textBox_KeyUp);
            this.alarm2SetPoint__textBox.Leave += new System.EventHandler(this.alarm2SetPoint__textBox_Leave);
            // 
            // alarm1SetPoint_textBox
            // 
            this.alarm1SetPoint_textBox.BackColor = System.Drawing.Color.White;
            this.alarm1SetPoint_textBox.Enabled = false;
            this.alarm1SetPoint_textBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm1SetPoint_textBox.ForeColor = System.Drawing.Color.Black;
            this.alarm1SetPoint_textBox.Location = new System.Drawing.Point(302, 289);
            this.alarm1SetPoint_textBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.alarm1SetPoint_textBox.Name = "alarm1SetPoint_textBox";
            this.alarm1SetPoint_textBox.Size = new System.Drawing.Size(50, 20);
            this.alarm1SetPoint_textBox.TabIndex = 325;
            this.alarm1SetPoint_textBox.TabStop = false;
            this.alarm1SetPoint_textBox.Tag = "configurable";
            this.alarm1SetPoint_textBox.Text = "0";
            this.alarm1SetPoint_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarm1SetPoint_textBox.TextChanged += new System.EventHandler(this.alarm1SetPoint_textBox_TextChanged);
            this.alarm1SetPoint_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alarm1SetPoint_textBox_KeyDown);
            this.alarm1SetPoint_textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.alarm1SetPoint_textBox_KeyUp);
            this.alarm1SetPoint_textBox.Leave += new System.EventHandler(this.alarm1SetPoint_textBox_Leave);
            // 
            // SensorType_comboBox
            // 
            this.SensorType_comboBox.BackColor = System.Drawing.SystemColors.Window;
            this.SensorType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SensorType_comboBox.Enabled = false;
            this.SensorType_comboBox.ForeColor = System.Drawing.Color.Black;
            this.SensorType_comboBox.FormattingEnabled = true;
            this.SensorType_comboBox.Items.AddRange(new object[] {
            "T2",
            "T4",
            "P2",
            "P3",
            "P4",
            "P5"});
            this.SensorType_comboBox.Location = new System.Drawing.Point(1228, 342);
            this.SensorType_comboBox.Name = "SensorType_comboBox";
            this.SensorType_comboBox.Size = new System.Drawing.Size(93, 23);
            this.SensorType_comboBox.TabIndex = 323;
            this.SensorType_comboBox.TabStop = false;
            this.SensorType_comboBox.Tag = "configurable";
            this.SensorType_comboBox.Visible = false;
            this.SensorType_comboBox.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.SensorType_comboBox.SelectedIndexChanged += new System.EventHandler(this.SensorType_comboBox_SelectedIndexChanged);
            // 
            // adjustZero_numericUpDown
            // 
            this.adjustZero_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.adjustZero_numericUpDown.Enabled = false;
            this.adjustZero_numericUpDown.ForeColor = System.Drawing.Color.Black;
            this.adjustZero_numericUpDown.Location = new System.Drawing.Point(338, 149);
            this.adjustZero_numericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.adjustZero_numericUpDown.Name = "adjustZero_numericUpDown";
            this.adjustZero_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.adjustZero_numericUpDown.Size = new System.Drawing.Size(82, 21);
            this.adjustZero_numericUpDown.TabIndex = 122;
            this.adjustZero_numericUpDown.TabStop = false;
            this.adjustZero_numericUpDown.Tag = "configurable";
            this.adjustZero_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adjustZero_numericUpDown.ValueChanged += new System.EventHandler(this.adjustZero_numericUpDown_ValueChanged);
            this.adjustZero_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
            this.adjustZero_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.adjustZero_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // securitySelection_comboBox
            // 
            this.securitySelection_comboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.securitySelection_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.securitySelection_comboBox.Enabled = false;
            this.securitySelection_comboBox.ForeColor = System.Drawing.Color.Black;
            this.securitySelection_comboBox.FormattingEnabled = true;
            this.securitySelection_comboBox.Items.AddRange(new object[] {
            "None",
            "Span Only",
            "Full"});
            this.securitySelection_comboBox.Location = new System.Drawing.Point(338, 218);
            this.securitySelection_comboBox.Name = "securitySelection_comboBox";
            this.securitySelection_comboBox.Size = new System.Drawing.Size(82, 23);
            this.securitySelection_comboBox.TabIndex = 2;
            this.securitySelection_comboBox.TabStop = false;
            this.securitySelection_comboBox.Tag = "configurable";
            this.securitySelection_comboBox.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.securitySelection_comboBox.SelectedIndexChanged += new System.EventHandler(this.securitySelection_comboBox_SelectedIndexChanged);
            this.securitySelection_comboBox.Click += new System.EventHandler(this.UserInput_Click);
            this.securitySelection_comboBox.Enter += new System.EventHandler(this.comboBox_Enter);
            this.securitySelection_comboBox.Leave += new System.EventHandler(this.comboBox_Leave);
            // 
            // fullScale_numericUpDown
            // 
            this.fullScale_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.fullScale_numericUpDown.Enabled = false;
            this.fullScale_numericUpDown.ForeColor = System.Drawing.Color.Black;
            this.fullScale_numericUpDown.Location = new System.Drawing.Point(338, 173);
            this.fullScale_numericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.fullScale_numericUpDown.Name = "fullScale_numericUpDown";
            this.fullScale_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fullScale_numericUpDown.Size = new System.Drawing.Size(82, 21);
            this.fullScale_numericUpDown.TabIndex = 52;
            this.fullScale_numericUpDown.TabStop = false;
            this.fullScale_numericUpDown.Tag = "configurable";
            this.fullScale_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fullScale_numericUpDown.ValueChanged += new System.EventHandler(this.fullScale_numericUpDown_ValueChanged);
            this.fullScale_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
            this.fullScale_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.fullScale_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // totalHoursOperation_textBox
            // 
            this.totalHoursOperation_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.totalHoursOperation_textBox.Enabled = false;
            this.totalHoursOperation_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalHoursOperation_textBox.ForeColor = System.Drawing.Color.Black;
            this.totalHoursOperation_textBox.Location = new System.Drawing.Point(1227, 36);
            this.totalHoursOperation_textBox.Name = "totalHoursOperation_textBox";
            this.totalHoursOperation_textBox.ReadOnly = true;
            this.totalHoursOperation_textBox.Size = new System.Drawing.Size(93, 21);
            this.totalHoursOperation_textBox.TabIndex = 281;
            this.totalHoursOperation_textBox.TabStop = false;
            this.totalHoursOperation_textBox.Tag = "";
            this.totalHoursOperation_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.totalHoursOperation_textBox.Visible = false;
            this.totalHoursOperation_textBox.Click += new System.EventHandler(this.UserInput_Click);
            this.totalHoursOperation_textBox.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // alarm1SetPoint_numericUpDown
            // 
            this.alarm1SetPoint_numericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.alarm1SetPoint_numericUpDown.DecimalPlaces = 1;
            this.alarm1SetPoint_numericUpDown.Enabled = false;
            this.alarm1SetPoint_numericUpDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm1SetPoint_numericUpDown.ForeColor = System.Drawing.Color.Black;
            this.alarm1SetPoint_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alarm1SetPoint_numericUpDown.Location = new System.Drawing.Point(1105, 424);
            this.alarm1SetPoint_numericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.alarm1SetPoint_numericUpDown.Name = "alarm1SetPoint_numericUpDown";
            this.alarm1SetPoint_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.alarm1SetPoint_numericUpDown.Size = new System.Drawing.Size(78, 20);
            this.alarm1SetPoint_numericUpDown.TabIndex = 8;
            this.alarm1SetPoint_numericUpDown.TabStop = false;
            this.alarm1SetPoint_numericUpDown.Tag = "configurable";
            this.alarm1SetPoint_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarm1SetPoint_numericUpDown.Visible = false;
            this.alarm1SetPoint_numericUpDown.ValueChanged += new System.EventHandler(this.alarm1SetPoint_numericUpDown_ValueChanged);
            this.alarm1SetPoint_numericUpDown.Click += new System.EventHandler(this.UserInput_Click);
            this.alarm1SetPoint_numericUpDown.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.alarm1SetPoint_numericUpDown.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // alarm1Status_textBox
            // 
            this.alarm1Status_textBox.BackColor = System.Drawing.Color.White;
            this.alarm1Status_textBox.Enabled = false;
            this.alarm1Status_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm1Status_textBox.ForeColor = System.Drawing.Color.Black;
            this.alarm1Status_textBox.Location = new System.Drawing.Point(300, 443);
            this.alarm1Status_textBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.alarm1Status_textBox.Name = "alarm1Status_textBox";
            this.alarm1Status_textBox.ReadOnly = true;
            this.alarm1Status_textBox.Size = new System.Drawing.Size(78, 21);
            this.alarm1Status_textBox.TabIndex = 319;
            this.alarm1Status_textBox.TabStop = false;
            this.alarm1Status_textBox.Tag = "configurable";
            this.alarm1Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // alarm1OpenClose_comboBox
            // 
            this.alarm1OpenClose_comboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.alarm1OpenClose_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarm1OpenClose_comboBox.Enabled = false;
            this.alarm1OpenClose_comboBox.ForeColor = System.Drawing.Color.Black;
            this.alarm1OpenClose_comboBox.FormattingEnabled = true;
            this.alarm1OpenClose_comboBox.Items.AddRange(new object[] {
            "Open",
            "Closed"});
            this.alarm1OpenClose_comboBox.Location = new System.Drawing.Point(300, 358);
            this.alarm1OpenClose_comboBox.Name = "alarm1OpenClose_comboBox";
            this.alarm1OpenClose_comboBox.Size = new System.Drawing.Size(78, 23);
            this.alarm1OpenClose_comboBox.TabIndex = 10;
            this.alarm1OpenClose_comboBox.TabStop = false;
            this.alarm1OpenClose_comboBox.Tag = "configurable";
            this.alarm1OpenClose_comboBox.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.alarm1OpenClose_comboBox.SelectedIndexChanged += new System.EventHandler(this.alarm1OpenClose_comboBox_SelectedIndexChanged);
            this.alarm1OpenClose_comboBox.Click += new System.EventHandler(this.UserInput_Click);
            this.alarm1OpenClose_comboBox.Enter += new System.EventHandler(this.comboBox_Enter);
            this.alarm1OpenClose_comboBox.Leave += new System.EventHandler(this.comboBox_Leave);
            // 
            // alarm1AboveBelowSetpoint_comboBox
            // 
            this.alarm1AboveBelowSetpoint_comboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.alarm1AboveBelowSetpoint_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarm1AboveBelowSetpoint_comboBox.Enabled = false;
            this.alarm1AboveBelowSetpoint_comboBox.ForeColor = System.Drawing.Color.Black;
            this.alarm1AboveBelowSetpoint_comboBox.FormattingEnabled = true;
            this.alarm1AboveBelowSetpoint_comboBox.Items.AddRange(new object[] {
            "Above",
            "Below"});
            this.alarm1AboveBelowSetpoint_comboBox.Location = new System.Drawing.Point(300, 408);
            this.alarm1AboveBelowSetpoint_comboBox.Name = "alarm1AboveBelowSetpoint_comboBox";
            this.alarm1AboveBelowSetpoint_comboBox.Size = new System.Drawing.Size(78, 23);
            this.alarm1AboveBelowSetpoint_comboBox.TabIndex = 11;
            this.alarm1AboveBelowSetpoint_comboBox.TabStop = false;
            this.alarm1AboveBelowSetpoint_comboBox.Tag = "configurable";
            this.alarm1AboveBelowSetpoint_comboBox.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.alarm1AboveBelowSetpoint_comboBox.SelectedIndexChanged += new System.EventHandler(this.alarm1AboveBelowSetpoint_comboBox_SelectedIndexChanged);
            this.alarm1AboveBelowSetpoint_comboBox.Click += new System.EventHandler(this.UserInput_Click);
            this.alarm1AboveBelowSetpoint_comboBox.Enter += new System.EventHandler(this.comboBox_Enter);
            this.alarm1AboveBelowSetpoint_comboBox.Leave += new System.EventHandler(this.comboBox_Leave);
            // 
            // DownLoadData_progressBar
            // 
            this.DownLoadData_progressBar.Enabled = false;
            this.DownLoadData_progressBar.Location = new System.Drawing.Point(842, 302);
            this.DownLoadData_progressBar.Maximum = 30000;
            this.DownLoadData_progressBar.Name = "DownLoadData_progressBar";
            this.DownLoadData_progressBar.Size = new System.Drawing.Size(127, 11);
            this.DownLoadData_progressBar.TabIndex = 321;
            this.DownLoadData_progressBar.Visible = false;
            // 
            // alarm2Status_textBox
            // 
            this.alarm2Status_textBox.BackColor = System.Drawing.Color.White;
            this.alarm2Status_textBox.Enabled = false;
            this.alarm2Status_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm2Status_textBox.ForeColor = System.Drawing.Color.Black;
            this.alarm2Status_textBox.Location = new System.Drawing.Point(393, 443);
            this.alarm2Status_textBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.alarm2Status_textBox.Name = "alarm2Status_textBox";
            this.alarm2Status_textBox.ReadOnly = true;
            this.alarm2Status_textBox.Size = new System.Drawing.Size(78, 21);
            this.alarm2Status_textBox.TabIndex = 320;
            this.alarm2Status_textBox.TabStop = false;
            this.alarm2Status_textBox.Tag = "configurable";
            this.alarm2Status_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // alarmStatus_label
            // 
            this.alarmStatus_label.AutoSize = true;
            this.alarmStatus_label.BackColor = System.Drawing.Color.Transparent;
            this.alarmStatus_label.Enabled = false;
            this.alarmStatus_label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmStatus_label.Location = new System.Drawing.Point(184, 443);
            this.alarmStatus_label.Name = "alarmStatus_label";
            this.alarmStatus_label.Size = new System.Drawing.Size(96, 18);
            this.alarmStatus_label.TabIndex = 318;
            this.alarmStatus_label.Tag = "configurable";
            this.alarmStatus_label.Text = "Alarm Status";
            this.alarmStatus_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PreviousSensorData_pictureBox
            // 
            this.PreviousSensorData_pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.PreviousSensorData_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PreviousSensorData_pictureBox.ErrorImage = null;
            this.PreviousSensorData_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PreviousSensorData_pictureBox.Image")));
            this.PreviousSensorData_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("PreviousSensorData_pictureBox.InitialImage")));
            this.PreviousSensorData_pictureBox.Location = new System.Drawing.Point(661, 383);
            this.PreviousSensorData_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PreviousSensorData_pictureBox.Name = "PreviousSensorData_pictureBox";
            this.PreviousSensorData_pictureBox.Size = new System.Drawing.Size(17, 17);
            this.PreviousSensorData_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PreviousSensorData_pictureBox.TabIndex = 317;
            this.PreviousSensorData_pictureBox.TabStop = false;
            this.PreviousSensorData_pictureBox.Tag = "previousSensor";
            this.PreviousSensorData_pictureBox.Click += new System.EventHandler(this.pictureBox_Help_Click);
            // 
            // previousPPMHours_textBox
            // 
            this.previousPPMHours_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.previousPPMHours_textBox.Enabled = false;
            this.previousPPMHours_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousPPMHours_textBox.ForeColor = System.Drawing.Color.Black;
            this.previousPPMHours_textBox.Location = new System.Drawing.Point(1113, 38);
            this.previousPPMHours_textBox.Name = "previousPPMHours_textBox";
            this.previousPPMHours_textBox.ReadOnly = true;
            this.previousPPMHours_textBox.Size = new System.Drawing.Size(93, 21);
            this.previousPPMHours_textBox.TabIndex = 316;
            this.previousPPMHours_textBox.TabStop = false;
            this.previousPPMHours_textBox.Tag = "configurable";
            this.previousPPMHours_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.previousPPMHours_textBox.Visible = false;
            this.previousPPMHours_textBox.Click += new System.EventHandler(this.UserInput_Click);
            // 
            // previousPPMHoursSub_label
            // 
            this.previousPPMHoursSub_label.AutoSize = true;
            this.previousPPMHoursSub_label.BackColor = System.Drawing.Color.Transparent;
            this.previousPPMHoursSub_label.Enabled = false;
            this.previousPPMHoursSub_label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousPPMHoursSub_label.Location = new System.Drawing.Point(1102, 0);
            this.previousPPMHoursSub_label.Name = "previousPPMHoursSub_label";
            this.previousPPMHoursSub_label.Size = new System.Drawing.Size(103, 14);
            this.previousPPMHoursSub_label.TabIndex = 315;
            this.previousPPMHoursSub_label.Tag = "configurable";
            this.previousPPMHoursSub_label.Text = "(100,000 PPM/Hrs)";
            this.previousPPMHoursSub_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.previousPPMHoursSub_label.Visible = false;
            // 
            // previousPPMHours_label
            // 
            this.previousPPMHours_label.AutoSize = true;
            this.previousPPMHours_label.BackColor = System.Drawing.Color.Transparent;
            this.previousPPMHours_label.Enabled = false;
            this.previousPPMHours_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousPPMHours_label.Location = new System.Drawing.Point(1114, 14);
            this.previousPPMHours_label.Name = "previousPPMHours_label";
            this.previousPPMHours_label.Size = new System.Drawing.Size(77, 16);
            this.previousPPMHours_label.TabIndex = 314;
            this.previousPPMHours_label.Tag = "configurable";
            this.previousPPMHours_label.Text = "PPM Hours";
            this.previousPPMHours_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.previousPPMHours_label.Visible = false;
            // 
            // previousTotalHoursOperation_textBox
            // 
            this.previousTotalHoursOperation_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.previousTotalHoursOperation_textBox.Enabled = false;
            this.previousTotalHoursOperation_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousTotalHoursOperation_textBox.ForeColor = System.Drawing.Color.Black;
            this.previousTotalHoursOperation_textBox.Location = new System.Drawing.Point(1236, 469);
            this.previousTotalHoursOperation_textBox.Name = "previousTotalHoursOperation_textBox";
            this.previousTotalHoursOperation_textBox.ReadOnly = true;
            this.previousTotalHoursOperation_textBox.Size = new System.Drawing.Size(93, 21);
            this.previousTotalHoursOperation_textBox.TabIndex = 313;
            this.previousTotalHoursOperation_textBox.TabStop = false;
            this.previousTotalHoursOperation_textBox.Tag = "";
            this.previousTotalHoursOperation_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.previousTotalHoursOperation_textBox.Visible = false;
            this.previousTotalHoursOperation_textBox.Click += new System.EventHandler(this.UserInput_Click);
            // 
            // previousHoursofOperation_label
            // 
            this.previousHoursofOperation_label.AutoSize = true;
            this.previousHoursofOperation_label.BackColor = System.Drawing.Color.Transparent;
            this.previousHoursofOperation_label.Enabled = false;
            this.previousHoursofOperation_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousHoursofOperation_label.Location = new System.Drawing.Point(1240, 445);
            this.previousHoursofOperation_label.Name = "previousHoursofOperation_label";
            this.previousHoursofOperation_label.Size = new System.Drawing.Size(162, 16);
            this.previousHoursofOperation_label.TabIndex = 312;
            this.previousHoursofOperation_label.Tag = "";
            this.previousHoursofOperation_label.Text = "Total Hours of Operation";
            this.previousHoursofOperation_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.previousHoursofOperation_label.Visible = false;
            // 
            // previousHoursTurnedOff_textBox
            // 
            this.previousHoursTurnedOff_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.previousHoursTurnedOff_textBox.Enabled = false;
            this.previousHoursTurnedOff_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousHoursTurnedOff_textBox.ForeColor = System.Drawing.Color.Black;
            this.previousHoursTurnedOff_textBox.Location = new System.Drawing.Point(694, 454);
            this.previousHoursTurnedOff_textBox.Name = "previousHoursTurnedOff_textBox";
            this.previousHoursTurnedOff_textBox.ReadOnly = true;
            this.previousHoursTurnedOff_textBox.Size = new System.Drawing.Size(93, 21);
            this.previousHoursTurnedOff_textBox.TabIndex = 308;
            this.previousHoursTurnedOff_textBox.TabStop = false;
            this.previousHoursTurnedOff_textBox.Tag = "configurable";
            this.previousHoursTurnedOff_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.previousHoursTurnedOff_textBox.Click += new System.EventHandler(this.UserInput_Click);
            // 
            // previousHoursTurnedOff_label
            // 
            this.previousHoursTurnedOff_label.AutoSize = true;
            this.previousHoursTurnedOff_label.BackColor = System.Drawing.Color.Transparent;
            this.previousHoursTurnedOff_label.Enabled = false;
            this.previousHoursTurnedOff_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousHoursTurnedOff_label.Location = new System.Drawing.Point(529, 454);
            this.previousHoursTurnedOff_label.Name = "previousHoursTurnedOff_label";
            this.previousHoursTurnedOff_label.Size = new System.Drawing.Size(114, 16);
            this.previousHoursTurnedOff_label.TabIndex = 311;
            this.previousHoursTurnedOff_label.Tag = "configurable";
            this.previousHoursTurnedOff_label.Text = "Hours Turned Off";
            this.previousHoursTurnedOff_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // previousHoursBelowTemp_textBox
            // 
            this.previousHoursBelowTemp_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.previousHoursBelowTemp_textBox.Enabled = false;
            this.previousHoursBelowTemp_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousHoursBelowTemp_textBox.ForeColor = System.Drawing.Color.Black;
            this.previousHoursBelowTemp_textBox.Location = new System.Drawing.Point(694, 430);
            this.previousHoursBelowTemp_textBox.Name = "previousHoursBelowTemp_textBox";
            this.previousHoursBelowTemp_textBox.ReadOnly = true;
            this.previousHoursBelowTemp_textBox.Size = new System.Drawing.Size(93, 21);
            this.previousHoursBelowTemp_textBox.TabIndex = 307;
            this.previousHoursBelowTemp_textBox.TabStop = false;
            this.previousHoursBelowTemp_textBox.Tag = "configurable";
            this.previousHoursBelowTemp_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.previousHoursBelowTemp_textBox.Click += new System.EventHandler(this.UserInput_Click);
            // 
            // previouseHoursBelowTemp_label
            // 
            this.previouseHoursBelowTemp_label.AutoSize = true;
            this.previouseHoursBelowTemp_label.BackColor = System.Drawing.Color.Transparent;
            this.previouseHoursBelowTemp_label.Enabled = false;
            this.previouseHoursBelowTemp_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previouseHoursBelowTemp_label.Location = new System.Drawing.Point(529, 431);
            this.previouseHoursBelowTemp_label.Name = "previouseHoursBelowTemp_label";
            this.previouseHoursBelowTemp_label.Size = new System.Drawing.Size(123, 16);
            this.previouseHoursBelowTemp_label.TabIndex = 310;
            this.previouseHoursBelowTemp_label.Tag = "configurable";
            this.previouseHoursBelowTemp_label.Text = "Hours Below 32° F";
            this.previouseHoursBelowTemp_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // previousHoursAboveTemp_textBox
            // 
            this.previousHoursAboveTemp_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.previousHoursAboveTemp_textBox.Enabled = false;
            this.previousHoursAboveTemp_textBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousHoursAboveTemp_textBox.ForeColor = System.Drawing.Color.Black;
            this.previousHoursAboveTemp_textBox.Location = new System.Drawing.Point(694, 406);
            this.previousHoursAboveTemp_textBox.Name = "previousHoursAboveTemp_textBox";
            this.previousHoursAboveTemp_textBox.ReadOnly = true;
            this.previousHoursAboveTemp_textBox.Size = new System.Drawing.Size(93, 21);
            this.previousHoursAboveTemp_textBox.TabIndex = 306;
            this.previousHoursAboveTemp_textBox.TabStop = false;
            this.previousHoursAboveTemp_textBox.Tag = "configurable";
            this.previousHoursAboveTemp_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.previousHoursAboveTemp_textBox.Click += new System.EventHandler(this.UserInput_Click);
            // 
            // previousHoursOperation_label
            // 
            this.previousHoursOperation_label.AutoSize = true;
            this.previousHoursOperation_label.BackColor = System.Drawing.Color.Transparent;
            this.previousHoursOperation_label.Enabled = false;
            this.previousHoursOperation_label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previousHoursOperation_label.Location = new System.Drawing.Point(529, 407);
            this.previousHoursOperation_label.Name = "previousHoursOperation_label";
            this.previousHoursOperation_label.Size = new System.Drawing.Size(129, 16);
            this.previousHoursOperation_label.TabIndex = 309;
            this.previousHoursOperation_label.Tag = "configurable";
            this.previousHoursOperation_label.Text = "Hours Above 115° F";

        }
        #endregion
    }
}
