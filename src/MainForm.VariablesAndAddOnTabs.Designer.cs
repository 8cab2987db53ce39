namespace Interface_III {

    public partial class MainForm : System.Windows.Forms.Form {

        //Standard Windows Form designer code starts here
        #region Windows Form Designer generated code
        private void InitializeVariablesAndAddOnTabs() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            // picture box
            this.SavedDataFiles_pictureBox.TabIndex = 330;
            this.SavedDataFiles_pictureBox.TabStop = false;
            this.SavedDataFiles_pictureBox.Tag = "readdata";
            this.SavedDataFiles_pictureBox.Click += new System.EventHandler(this.pictureBox_Help_Click);

            #region Forms Designer Data Transfer Tab
            //
            // tabPage Data Transfer
            //
            this.dataTransfer_tabPage.AutoScroll = true;
            this.dataTransfer_tabPage.BackColor = System.Drawing.Color.White;
            this.dataTransfer_tabPage.Controls.Add(this.variablesMain_splitContainer);
            this.dataTransfer_tabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTransfer_tabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataTransfer_tabPage.Name = "dataTransfer_tabPage";
            this.dataTransfer_tabPage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataTransfer_tabPage.Size = new System.Drawing.Size(1076, 613);
            this.dataTransfer_tabPage.TabIndex = 1;
            this.dataTransfer_tabPage.Text = "VARIABLES";
            this.dataTransfer_tabPage.ToolTipText = "Log Data and Transfer Data";

            //
            // splitcontainer for gui, 2 nd tab (VT100)
            //
            this.variablesMain_splitContainer.BackColor = System.Drawing.Color.Transparent;
            this.variablesMain_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variablesMain_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.variablesMain_splitContainer.Location = new System.Drawing.Point(3, 4);
            this.variablesMain_splitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.variablesMain_splitContainer.Name = "variablesMain_splitContainer";
            this.variablesMain_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // variablesMain_splitContainer.Panel1
            this.variablesMain_splitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.variablesMain_splitContainer.Panel1.Controls.Add(this.flowLayoutPanel1);
            // variablesMain_splitContainer.Panel2
            this.variablesMain_splitContainer.Panel2.Controls.Add(this.variableSubMain_splitContainer);
            this.variablesMain_splitContainer.Size = new System.Drawing.Size(1070, 605);
            this.variablesMain_splitContainer.SplitterDistance = 40;
            this.variablesMain_splitContainer.TabIndex = 310;

            // control panel at top of Variables
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Orange;

            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.VT100_Title_label);
            this.flowLayoutPanel1.Controls.Add(this.polling_enabled_checkBox);
            this.flowLayoutPanel1.Controls.Add(this.pollingInterval_numericUpDown);
            this.flowLayoutPanel1.Controls.Add(this.VT100_commInformation_label);
            this.flowLayoutPanel1.Controls.Add(this.analyzer_software_version_label);
            this.flowLayoutPanel1.Controls.Add(this.AnalyzerID_label);
            this.flowLayoutPanel1.Controls.Add(this.ModBusID_label);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1070, 40);
            this.flowLayoutPanel1.TabIndex = 0;
            //
            // Variables Title
            //
            this.VT100_Title_label.BackColor = System.Drawing.Color.White;
            this.VT100_Title_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VT100_Title_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VT100_Title_label.Font = new System.Drawing.Font("Arial", 12F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VT100_Title_label.ForeColor = System.Drawing.Color.DarkOrange;
            this.VT100_Title_label.Location = new System.Drawing.Point(3, 0);
            this.VT100_Title_label.Name = "VT100_Title_label";
            this.VT100_Title_label.Size = new System.Drawing.Size(232, 24);
            this.VT100_Title_label.TabIndex = 1;
            this.VT100_Title_label.Text = "VARIABLES INTERFACE";
            this.VT100_Title_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // polling enabled checkbox
            //
            this.polling_enabled_checkBox.AutoSize = true;
            this.polling_enabled_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.polling_enabled_checkBox.Checked = true;
            this.polling_enabled_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.polling_enabled_checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.polling_enabled_checkBox.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.polling_enabled_checkBox.ForeColor = System.Drawing.Color.Black;
            this.polling_enabled_checkBox.Location = new System.Drawing.Point(241, 3);
            this.polling_enabled_checkBox.Name = "polling_enabled_checkBox";
            this.polling_enabled_checkBox.Size = new System.Drawing.Size(112, 18);
            this.polling_enabled_checkBox.TabIndex = 296;
            this.polling_enabled_checkBox.TabStop = false;
            this.polling_enabled_checkBox.Text = "ENABLE POLLING";
            this.polling_enabled_checkBox.UseVisualStyleBackColor = false;
            this.polling_enabled_checkBox.CheckedChanged += new System.EventHandler(this.polling_enabled_checkBox_CheckedChanged);
            //
            // polling rate
            // 
            this.pollingInterval_numericUpDown.BackColor = System.Drawing.Color.White;
            this.pollingInterval_numericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pollingInterval_numericUpDown.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pollingInterval_numericUpDown.Location = new System.Drawing.Point(359, 3);
            this.pollingInterval_numericUpDown.Maximum = new decimal(new int[] {
                       10,
                       0,
                       0,
                       0});
            this.pollingInterval_numericUpDown.Name = "pollingInterval_numericUpDown";
            this.pollingInterval_numericUpDown.ReadOnly = true;
            this.pollingInterval_numericUpDown.Size = new System.Drawing.Size(60, 20);
            this.pollingInterval_numericUpDown.TabIndex = 301;
            this.pollingInterval_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pollingInterval_numericUpDown.Value = new decimal(new int[] {
                       1,
                       0,
                       0,
                       0});
            //
            // comm information label
            //
            this.VT100_commInformation_label.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.VT100_commInformation_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VT100_commInformation_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VT100_commInformation_label.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VT100_commInformation_label.ForeColor = System.Drawing.Color.Black;
            this.VT100_commInformation_label.Location = new System.Drawing.Point(425, 0);
            this.VT100_commInformation_label.Name = "VT100_commInformation_label";
            this.VT100_commInformation_label.Size = new System.Drawing.Size(120, 24);
            this.VT100_commInformation_label.TabIndex = 295;
            this.VT100_commInformation_label.Text = "com info";
            this.VT100_commInformation_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Analyzer Software Version
            //
            this.analyzer_software_version_label.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.analyzer_software_version_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analyzer_software_version_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analyzer_software_version_label.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analyzer_software_version_label.ForeColor = System.Drawing.Color.Black;
            this.analyzer_software_version_label.Location = new System.Drawing.Point(551, 0);
            this.analyzer_software_version_label.Name = "analyzer_software_version_label";
            this.analyzer_software_version_label.Size = new System.Drawing.Size(260, 24);
            this.analyzer_software_version_label.TabIndex = 298;
            this.analyzer_software_version_label.Text = "Analyzer Software Version: ??";
            this.analyzer_software_version_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Analyzer ID
            //
            this.AnalyzerID_label.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.AnalyzerID_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnalyzerID_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalyzerID_label.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalyzerID_label.ForeColor = System.Drawing.Color.Black;
            this.AnalyzerID_label.Location = new System.Drawing.Point(817, 0);
            this.AnalyzerID_label.Name = "AnalyzerID_label";
            this.AnalyzerID_label.Size = new System.Drawing.Size(107, 24);
            this.AnalyzerID_label.TabIndex = 299;
            this.AnalyzerID_label.Text = "Analyzer ID: ??";
            this.AnalyzerID_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AnalyzerID_label.Visible = false;
            //
            // ModBus ID
            //
            this.ModBusID_label.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ModBusID_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ModBusID_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModBusID_label.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModBusID_label.ForeColor = System.Drawing.Color.Black;
            this.ModBusID_label.Location = new System.Drawing.Point(930, 0);
            this.ModBusID_label.Name = "ModBusID_label";
            this.ModBusID_label.Size = new System.Drawing.Size(103, 24);
            this.ModBusID_label.TabIndex = 300;
            this.ModBusID_label.Text = "ModBus ID: ??";
            this.ModBusID_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ModBusID_label.Visible = false;


            //
            // Sub variable Split container
            //
            this.variableSubMain_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variableSubMain_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.variableSubMain_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.variableSubMain_splitContainer.Name = "variableSubMain_splitContainer";
            this.variableSubMain_splitContainer.Panel1.Controls.Add(this.VT100_splitContainer);
            this.variableSubMain_splitContainer.Panel1MinSize = 200;
            this.variableSubMain_splitContainer.Panel2.Controls.Add(this.variablesVarListSubMain_splitContainer);
            this.variableSubMain_splitContainer.Panel2MinSize = 300;
            this.variableSubMain_splitContainer.Size = new System.Drawing.Size(1070, 561);
            this.variableSubMain_splitContainer.SplitterDistance = 305;
            this.variableSubMain_splitContainer.TabIndex = 0;

            #region vt100
            //
            // Vt100 Split Container
            //
            this.VT100_splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VT100_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VT100_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.VT100_splitContainer.IsSplitterFixed = true;
            this.VT100_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.VT100_splitContainer.MinimumSize = new System.Drawing.Size(286, 300);
            this.VT100_splitContainer.Name = "VT100_splitContainer";
            this.VT100_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.VT100_splitContainer.Panel1.Controls.Add(this.AnalyzerOutput_splitContainer);
            this.VT100_splitContainer.Panel1MinSize = 200;
            this.VT100_splitContainer.Panel2.Controls.Add(this.DataDownload_splitContainer);
            this.VT100_splitContainer.Panel2MinSize = 50;
            this.VT100_splitContainer.Size = new System.Drawing.Size(305, 561);
            this.VT100_splitContainer.SplitterDistance = 359;
            this.VT100_splitContainer.TabIndex = 307;

            //
            // Vt100 Split Container top half; Output display main container
            //
            this.AnalyzerOutput_splitContainer.BackColor = System.Drawing.Color.Orange;
            this.AnalyzerOutput_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalyzerOutput_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.AnalyzerOutput_splitContainer.IsSplitterFixed = true;
            this.AnalyzerOutput_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.AnalyzerOutput_splitContainer.Name = "AnalyzerOutput_splitContainer";
            this.AnalyzerOutput_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.AnalyzerOutput_splitContainer.Panel1.Controls.Add(this.AnalyzerOutputTitle_splitContainer);
            this.AnalyzerOutput_splitContainer.Panel2.Controls.Add(this.VT100_textBox);
            this.AnalyzerOutput_splitContainer.Size = new System.Drawing.Size(303, 357);
            this.AnalyzerOutput_splitContainer.SplitterDistance = 71;
            this.AnalyzerOutput_splitContainer.TabIndex = 307;

            //
            // Panel1 of VT100 600 splitcontainer 
            //
            this.AnalyzerOutputTitle_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalyzerOutputTitle_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.AnalyzerOutputTitle_splitContainer.Name = "AnalyzerOutputTitle_splitContainer";
            this.AnalyzerOutputTitle_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.AnalyzerOutputTitle_splitContainer.Panel1.Controls.Add(this.UserInput_splitContainer);
            this.AnalyzerOutputTitle_splitContainer.Panel2.Controls.Add(this.AnalyzerOutputHeader_splitContainer);
            this.AnalyzerOutputTitle_splitContainer.Size = new System.Drawing.Size(303, 71);
            this.AnalyzerOutputTitle_splitContainer.SplitterDistance = 42;
            this.AnalyzerOutputTitle_splitContainer.TabIndex = 307;

            //
            // User Input split container
            //
            this.UserInput_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserInput_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.UserInput_splitContainer.IsSplitterFixed = true;
            this.UserInput_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.UserInput_splitContainer.MinimumSize = new System.Drawing.Size(290, 30);
            this.UserInput_splitContainer.Name = "UserInput_splitContainer";
            //
            // User Input split container Panel1
            //
            this.UserInput_splitContainer.Panel1.Controls.Add(this.userVT100Entry_label);
            //
            // User Input split container Panel2
            //
            this.UserInput_splitContainer.Panel2.Controls.Add(this.userInput_textBox);
            this.UserInput_splitContainer.Panel2.Controls.Add(this.pictureBox3);
            this.UserInput_splitContainer.Size = new System.Drawing.Size(303, 42);
            this.UserInput_splitContainer.SplitterDistance = 120;
            this.UserInput_splitContainer.TabIndex = 0;

            //
            // userVT100Entry_label
            //
            this.userVT100Entry_label.BackColor = System.Drawing.Color.Transparent;
            this.userVT100Entry_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userVT100Entry_label.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userVT100Entry_label.ForeColor = System.Drawing.Color.Black;
            this.userVT100Entry_label.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.userVT100Entry_label.Location = new System.Drawing.Point(0, 0);
            this.userVT100Entry_label.Name = "userVT100Entry_label";
            this.userVT100Entry_label.Size = new System.Drawing.Size(120, 42);
            this.userVT100Entry_label.TabIndex = 304;
            this.userVT100Entry_label.Text = "User Input";
            this.userVT100Entry_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // User Input textbox
            //
            this.userInput_textBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.userInput_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userInput_textBox.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userInput_textBox.ForeColor = System.Drawing.Color.Black;
            this.userInput_textBox.Location = new System.Drawing.Point(0, 0);
            this.userInput_textBox.Name = "userInput_textBox";
            this.userInput_textBox.ReadOnly = true;
            this.userInput_textBox.Size = new System.Drawing.Size(179, 22);
            this.userInput_textBox.TabIndex = 303;
            this.userInput_textBox.TabStop = false;
            this.userInput_textBox.Click += new System.EventHandler(this.userInput_textBox_Click);
            this.userInput_textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.userInput_textBox_KeyUp);
            //
            // pictureBox3
            //
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.InitialImage")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 25);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(17, 17);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 305;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "userVT100Entry";
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox_Help_Click);

            //
            // Panel2 of VT100 600 splitcontainer 
            //
            this.AnalyzerOutputHeader_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalyzerOutputHeader_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.AnalyzerOutputHeader_splitContainer.IsSplitterFixed = true;
            this.AnalyzerOutputHeader_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.AnalyzerOutputHeader_splitContainer.Name = "AnalyzerOutputHeader_splitContainer";
            this.AnalyzerOutputHeader_splitContainer.Panel1.Controls.Add(this.AnalyzerOutput_label);
            this.AnalyzerOutputHeader_splitContainer.Panel2.Controls.Add(this.VT100_clearDisplay_button);
            this.AnalyzerOutputHeader_splitContainer.Size = new System.Drawing.Size(303, 25);
            this.AnalyzerOutputHeader_splitContainer.SplitterDistance = 130;
            this.AnalyzerOutputHeader_splitContainer.TabIndex = 307;

            //
            // VT100 Analyzer Output label
            //
            this.AnalyzerOutput_label.BackColor = System.Drawing.Color.Transparent;
            this.AnalyzerOutput_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnalyzerOutput_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalyzerOutput_label.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalyzerOutput_label.ForeColor = System.Drawing.Color.Black;
            this.AnalyzerOutput_label.Location = new System.Drawing.Point(0, 0);
            this.AnalyzerOutput_label.Name = "AnalyzerOutput_label";
            this.AnalyzerOutput_label.Size = new System.Drawing.Size(130, 25);
            this.AnalyzerOutput_label.TabIndex = 306;
            this.AnalyzerOutput_label.Text = "ANALYZER OUTPUT";
            this.AnalyzerOutput_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // VT100 clear Button
            //
            this.VT100_clearDisplay_button.BackColor = System.Drawing.Color.FromArgb(67, 149, 209);
            this.VT100_clearDisplay_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VT100_clearDisplay_button.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VT100_clearDisplay_button.ForeColor = System.Drawing.Color.Black;
            this.VT100_clearDisplay_button.Location = new System.Drawing.Point(0, 0);
            this.VT100_clearDisplay_button.Name = "VT100_clearDisplay_button";
            this.VT100_clearDisplay_button.Size = new System.Drawing.Size(169, 25);
            this.VT100_clearDisplay_button.TabIndex = 294;
            this.VT100_clearDisplay_button.TabStop = false;
            this.VT100_clearDisplay_button.Text = "CLEAR OUTPUT";
            this.VT100_clearDisplay_button.UseVisualStyleBackColor = true;
            this.VT100_clearDisplay_button.Click += new System.EventHandler(this.VT100_clearDisplay_button_Click);

            //
            // VT100 output textbox
            //
            this.VT100_textBox.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.VT100_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VT100_textBox.ForeColor = System.Drawing.Color.Black;
            this.VT100_textBox.Location = new System.Drawing.Point(0, 0);
            this.VT100_textBox.MinimumSize = new System.Drawing.Size(100, 100);
            this.VT100_textBox.Multiline = true;
            this.VT100_textBox.Name = "VT100_textBox";
            this.VT100_textBox.ReadOnly = true;
            this.VT100_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.VT100_textBox.Size = new System.Drawing.Size(303, 282);
            this.VT100_textBox.TabIndex = 0;
            this.VT100_textBox.TabStop = false;
            this.VT100_textBox.Click += new System.EventHandler(this.VT100_textBox_Click);
            this.VT100_textBox.TextChanged += new System.EventHandler(this.VT100_textBox_TextChanged);
            this.VT100_textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VT100_textBox_KeyUp);


            //
            // VT100 bottom half split container
            //
            this.DataDownload_splitContainer.BackColor = System.Drawing.Color.Orange;
            this.DataDownload_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataDownload_splitContainer.IsSplitterFixed = true;
            this.DataDownload_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.DataDownload_splitContainer.MinimumSize = new System.Drawing.Size(40, 40);
            this.DataDownload_splitContainer.Name = "DataDownload_splitContainer";
            this.DataDownload_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;

            //
            // DataLog Download Panel1
            //
            this.DataDownload_splitContainer.Panel1.Controls.Add(this.debug_title_label);

            //
            // DataLog Download Panel2
            //
            this.DataDownload_splitContainer.Panel2.Controls.Add(this.dataLogDebug_textBox);
            this.DataDownload_splitContainer.Size = new System.Drawing.Size(303, 196);
            this.DataDownload_splitContainer.SplitterDistance = 25;
            this.DataDownload_splitContainer.TabIndex = 302;

            //
            //  Debug Title Label insde Datalog Download
            //    
            this.debug_title_label.BackColor = System.Drawing.Color.Transparent;
            this.debug_title_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.debug_title_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debug_title_label.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.debug_title_label.ForeColor = System.Drawing.Color.Black;
            this.debug_title_label.Location = new System.Drawing.Point(0, 0);
            this.debug_title_label.Name = "debug_title_label";
            this.debug_title_label.Size = new System.Drawing.Size(303, 25);
            this.debug_title_label.TabIndex = 301;
            this.debug_title_label.Text = "Datalog Download (Raw Data)";
            this.debug_title_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // dataLogDebug_textBox
            //
            this.dataLogDebug_textBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dataLogDebug_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLogDebug_textBox.Font = new System.Drawing.Font("Courier New", 9.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataLogDebug_textBox.ForeColor = System.Drawing.Color.Black;
            this.dataLogDebug_textBox.Location = new System.Drawing.Point(0, 0);
            this.dataLogDebug_textBox.MinimumSize = new System.Drawing.Size(100, 20);
            this.dataLogDebug_textBox.Multiline = true;
            this.dataLogDebug_textBox.Name = "dataLogDebug_textBox";
            this.dataLogDebug_textBox.ReadOnly = true;
            this.dataLogDebug_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dataLogDebug_textBox.Size = new System.Drawing.Size(303, 167);
            this.dataLogDebug_textBox.TabIndex = 300;
            this.dataLogDebug_textBox.TabStop = false;
            this.dataLogDebug_textBox.DoubleClick += new System.EventHandler(this.dataLogDebug_textBox_DoubleClick);

            #endregion

            //
            // 2nd container in bottom panel
            //
            this.variablesVarListSubMain_splitContainer.BackColor = System.Drawing.Color.Orange;
            this.variablesVarListSubMain_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variablesVarListSubMain_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.variablesVarListSubMain_splitContainer.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.variablesVarListSubMain_splitContainer.IsSplitterFixed = true;
            this.variablesVarListSubMain_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.variablesVarListSubMain_splitContainer.Name = "variablesVarListSubMain_splitContainer";
            this.variablesVarListSubMain_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // Top Panel for Variables
            //
            this.variablesVarListSubMain_splitContainer.Panel1.Controls.Add(this.VariablesHeader_flowLayoutPanel);
            this.variablesVarListSubMain_splitContainer.Panel1.ForeColor = System.Drawing.SystemColors.ControlDark;
            //
            // Lower Panel for Variables
            //
            this.variablesVarListSubMain_splitContainer.Panel2.Controls.Add(this.CommandConfig_dataGridView);
            this.variablesVarListSubMain_splitContainer.Panel2MinSize = 500;
            this.variablesVarListSubMain_splitContainer.Size = new System.Drawing.Size(761, 561);
            this.variablesVarListSubMain_splitContainer.SplitterDistance = 52;
            this.variablesVarListSubMain_splitContainer.TabIndex = 306;
            //
            // Info Panel for the variables 
            //
            this.VariablesHeader_flowLayoutPanel.AutoSize = true;
            this.VariablesHeader_flowLayoutPanel.Controls.Add(this.label1);
            this.VariablesHeader_flowLayoutPanel.Controls.Add(this.refreshAll_button);
            this.VariablesHeader_flowLayoutPanel.Controls.Add(this.exportVar_button);
            this.VariablesHeader_flowLayoutPanel.Controls.Add(this.polledVariables_label);
            this.VariablesHeader_flowLayoutPanel.Controls.Add(this.passwordIndicator_label);
            this.VariablesHeader_flowLayoutPanel.Controls.Add(this.showAnalyzerOutput_checkbox);
            this.VariablesHeader_flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VariablesHeader_flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.VariablesHeader_flowLayoutPanel.Name = "VariablesHeader_flowLayoutPanel";
            this.VariablesHeader_flowLayoutPanel.Size = new System.Drawing.Size(761, 52);
            this.VariablesHeader_flowLayoutPanel.TabIndex = 310;
            //
            // Title
            //
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 34);
            this.label1.TabIndex = 309;
            this.label1.Text = "VARIABLES";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // refresh button
            //
            this.refreshAll_button.BackColor = System.Drawing.Color.FromArgb(67, 149, 209);
            this.refreshAll_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshAll_button.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshAll_button.ForeColor = System.Drawing.Color.Black;
            this.refreshAll_button.Location = new System.Drawing.Point(130, 3);
            this.refreshAll_button.Name = "refreshAll_button";
            this.refreshAll_button.Size = new System.Drawing.Size(90, 28);
            this.refreshAll_button.TabIndex = 307;
            this.refreshAll_button.TabStop = false;
            this.refreshAll_button.Text = "REFRESH";
            this.refreshAll_button.UseVisualStyleBackColor = true;
            this.refreshAll_button.Click += new System.EventHandler(this.refreshAll_button_Click);
            //
            // exoport button
            //
            this.exportVar_button.BackColor = System.Drawing.Color.FromArgb(67, 149, 209);
            this.exportVar_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportVar_button.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportVar_button.ForeColor = System.Drawing.Color.Black;
            this.exportVar_button.Location = new System.Drawing.Point(226, 3);
            this.exportVar_button.Name = "exportVar_button";
            this.exportVar_button.Size = new System.Drawing.Size(90, 28);
            this.exportVar_button.TabIndex = 308;
            this.exportVar_button.TabStop = false;
            this.exportVar_button.Text = "EXPORT";
            this.exportVar_button.UseVisualStyleBackColor = true;
            this.exportVar_button.Click += new System.EventHandler(this.exportVars_button_Click);
            //
            // polled variables
            //
            this.polledVariables_label.BackColor = System.Drawing.Color.LightGreen;
            this.polledVariables_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.polledVariables_label.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.polledVariables_label.ForeColor = System.Drawing.Color.Black;
            this.polledVariables_label.Location = new System.Drawing.Point(319, 0);
            this.polledVariables_label.Margin = new System.Windows.Forms.Padding(0);
            this.polledVariables_label.Name = "polledVariables_label";
            this.polledVariables_label.Size = new System.Drawing.Size(160, 34);
            this.polledVariables_label.TabIndex = 310;
            this.polledVariables_label.Text = "Polled Vars are Green";
            this.polledVariables_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // password indicator
            //
            this.passwordIndicator_label.BackColor = System.Drawing.Color.Red;
            this.passwordIndicator_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordIndicator_label.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordIndicator_label.ForeColor = System.Drawing.Color.Black;
            this.passwordIndicator_label.Location = new System.Drawing.Point(482, 0);
            this.passwordIndicator_label.Name = "passwordIndicator_label";
            this.passwordIndicator_label.Size = new System.Drawing.Size(105, 34);
            this.passwordIndicator_label.TabIndex = 306;
            this.passwordIndicator_label.Text = "Password Off";
            this.passwordIndicator_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // show analyzer output checkbox
            //
            this.showAnalyzerOutput_checkbox.AutoSize = true;
            this.showAnalyzerOutput_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.showAnalyzerOutput_checkbox.Checked = true;
            this.showAnalyzerOutput_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAnalyzerOutput_checkbox.Enabled = false;
            this.showAnalyzerOutput_checkbox.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showAnalyzerOutput_checkbox.ForeColor = System.Drawing.Color.Black;
            this.showAnalyzerOutput_checkbox.Location = new System.Drawing.Point(593, 3);
            this.showAnalyzerOutput_checkbox.Name = "showAnalyzerOutput_checkbox";
            this.showAnalyzerOutput_checkbox.Size = new System.Drawing.Size(105, 18);
            this.showAnalyzerOutput_checkbox.TabIndex = 297;
            this.showAnalyzerOutput_checkbox.TabStop = false;
            this.showAnalyzerOutput_checkbox.Text = "Show Anlyz Out";
            this.showAnalyzerOutput_checkbox.UseVisualStyleBackColor = false;
            this.showAnalyzerOutput_checkbox.Visible = false;
            //
            // cell content setup
            //
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            //
            // Grid View
            //
            this.CommandConfig_dataGridView.AllowUserToDeleteRows = false;
            this.CommandConfig_dataGridView.AllowUserToAddRows = false;
            this.CommandConfig_dataGridView.AllowUserToResizeRows = false;
            this.CommandConfig_dataGridView.BackgroundColor = System.Drawing.Color.Black;
            this.CommandConfig_dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommandConfig_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CommandConfig_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.COMMAND,
                this.VALUE,
                this.BITS,
                this.DESCRIPTION,
                this.CLASS,
                this.COMMENTS,
                this.RESPONSE,
                this.INDEX});
            this.CommandConfig_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommandConfig_dataGridView.GridColor = System.Drawing.Color.Black;
            this.CommandConfig_dataGridView.Location = new System.Drawing.Point(0, 0);
            this.CommandConfig_dataGridView.Name = "CommandConfig_dataGridView";
            this.CommandConfig_dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.CommandConfig_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.CommandConfig_dataGridView.RowHeadersWidth = 10;
            this.CommandConfig_dataGridView.RowTemplate.Height = 24;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 8.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.CommandConfig_dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.CommandConfig_dataGridView.Size = new System.Drawing.Size(761, 505);
            this.CommandConfig_dataGridView.TabIndex = 305;
            this.CommandConfig_dataGridView.TabStop = false;
            this.CommandConfig_dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CommandConfig_dataGridView_CellClick);
            //
            // COMMAND
            //
            this.COMMAND.HeaderText = "VAR";
            this.COMMAND.MinimumWidth = 35;
            this.COMMAND.Name = "COMMAND";
            this.COMMAND.ReadOnly = true;
            this.COMMAND.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.COMMAND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.COMMAND.Width = 60;
            //
            // VALUE
            //
            this.VALUE.HeaderText = "VALUE";
            this.VALUE.Name = "VALUE";
            this.VALUE.ReadOnly = true;
            this.VALUE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VALUE.Width = 80;
            //
            // BITS
            //
            this.BITS.HeaderText = "BITS";
            this.BITS.Name = "BITS";
            this.BITS.ReadOnly = true;
            this.BITS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BITS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BITS.Width = 50;
            //
            // DESCRIPTION
            //
            this.DESCRIPTION.HeaderText = "DESCRIPTION";
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.ReadOnly = true;
            this.DESCRIPTION.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DESCRIPTION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DESCRIPTION.Width = 200;
            //
            // CLASS
            //
            this.CLASS.HeaderText = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.ReadOnly = true;
            this.CLASS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CLASS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CLASS.Width = 60;
            //
            // COMMENTS
            //
            this.COMMENTS.HeaderText = "COMMENTS";
            this.COMMENTS.Name = "COMMENTS";
            this.COMMENTS.ReadOnly = true;
            this.COMMENTS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.COMMENTS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.COMMENTS.Width = 120;
            //
            // RESPONSE
            //
            this.RESPONSE.HeaderText = "RESPONSE";
            this.RESPONSE.Name = "RESPONSE";
            this.RESPONSE.ReadOnly = true;
            this.RESPONSE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.RESPONSE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RESPONSE.Width = 80;
            //
            // INDEX
            //
            this.INDEX.HeaderText = "I";
            this.INDEX.Name = "INDEX";
            this.INDEX.ReadOnly = true;
            this.INDEX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.INDEX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INDEX.Width = 50;

            #endregion

            //=======================
            // Channel Sequence Tab
            //=======================
            this.AddOnControls_tabPage.AccessibleDescription = "v";
            this.AddOnControls_tabPage.BackColor = System.Drawing.Color.Khaki;
            this.AddOnControls_tabPage.Controls.Add(this.pictureBox15);
            this.AddOnControls_tabPage.Controls.Add(this.channelCurrent_textBox);
            this.AddOnControls_tabPage.Controls.Add(this.channelCurrent_label);
            this.AddOnControls_tabPage.Controls.Add(this.channel_bypass_button);
            this.AddOnControls_tabPage.Controls.Add(this.startCycle_button);
            this.AddOnControls_tabPage.Controls.Add(this.LeakCheck_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.SoleniodChannel_label);
            this.AddOnControls_tabPage.Controls.Add(this.additionalFeatures_label);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelOn_textBox);
            this.AddOnControls_tabPage.Controls.Add(this.pictureBox13);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelOn_label);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelSequenceReset_button);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelSequenceSeconds_label);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelSequenceTime_textBox);
            this.AddOnControls_tabPage.Controls.Add(this.pictureBox6);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelSequenceTime_label);
            this.AddOnControls_tabPage.Controls.Add(this.pictureBox4);
            this.AddOnControls_tabPage.Controls.Add(this.channelSelectEnableBypass_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.channelSelectEnable5_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.channelSelectEnable4_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.channelSelectEnable3_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.channelSelectEnable2_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.channelSelectEnable1_checkBox);
            this.AddOnControls_tabPage.Controls.Add(this.ChannelEnable_label);
            this.AddOnControls_tabPage.Location = new System.Drawing.Point(4, 4);
            this.AddOnControls_tabPage.Name = "AddOnControls_tabPage";
            this.AddOnControls_tabPage.Size = new System.Drawing.Size(1076, 613);
            this.AddOnControls_tabPage.TabIndex = 2;
            this.AddOnControls_tabPage.Text = "ADD-ONS";
            //
            // channel_current picture box
            //
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.ErrorImage = null;
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox15.InitialImage")));
            this.pictureBox15.Location = new System.Drawing.Point(194, 200);
            this.pictureBox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(17, 17);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 233;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Tag = "ChannelCurrent";
            this.pictureBox15.Click += new System.EventHandler(this.pictureBox_Help_Click);

            //
            // channel current textbox
            //
            this.channelCurrent_textBox.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.channelCurrent_textBox.Enabled = false;
            this.channelCurrent_textBox.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelCurrent_textBox.ForeColor = System.Drawing.Color.Black;
            this.channelCurrent_textBox.Location = new System.Drawing.Point(57, 220);
            this.channelCurrent_textBox.Name = "channelCurrent_textBox";
            this.channelCurrent_textBox.ReadOnly = true;
            this.channelCurrent_textBox.Size = new System.Drawing.Size(37, 21);
            this.channelCurrent_textBox.TabIndex = 232;
            this.channelCurrent_textBox.TabStop = false;
            this.channelCurrent_textBox.Tag = "configurable";
            this.channelCurrent_textBox.Text = "0";
            this.channelCurrent_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //
            // channel current label
            //
            this.channelCurrent_label.BackColor = System.Drawing.Color.Transparent;
            this.channelCurrent_label.Enabled = false;
            this.channelCurrent_label.Font = new System.Drawing.Font("Impact", 14.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelCurrent_label.ForeColor = System.Drawing.Color.Black;
            this.channelCurrent_label.Location = new System.Drawing.Point(46, 196);
            this.channelCurrent_label.Name = "channelCurrent_label";
            this.channelCurrent_label.Size = new System.Drawing.Size(140, 21);
            this.channelCurrent_label.TabIndex = 231;
            this.channelCurrent_label.Tag = "configurable";
            this.channelCurrent_label.Text = "Current Channel";
            this.channelCurrent_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // channel bypass button
            //
            this.channel_bypass_button.Enabled = false;
            this.channel_bypass_button.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel_bypass_button.ForeColor = System.Drawing.Color.Black;
            this.channel_bypass_button.Location = new System.Drawing.Point(411, 52);
            this.channel_bypass_button.Name = "channel_bypass_button";
            this.channel_bypass_button.Size = new System.Drawing.Size(94, 24);
            this.channel_bypass_button.TabIndex = 230;
            this.channel_bypass_button.Tag = "configurable";
            this.channel_bypass_button.Text = "Bypass On";
            this.channel_bypass_button.UseVisualStyleBackColor = true;
            this.channel_bypass_button.Click += new System.EventHandler(this.channel_bypass_button_Click);

            //
            // startCycle button
            //
            this.startCycle_button.Enabled = false;
            this.startCycle_button.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startCycle_button.ForeColor = System.Drawing.Color.Black;
            this.startCycle_button.Location = new System.Drawing.Point(294, 52);
            this.startCycle_button.Name = "startCycle_button";
            this.startCycle_button.Size = new System.Drawing.Size(111, 24);
            this.startCycle_button.TabIndex = 229;
            this.startCycle_button.Tag = "configurable";
            this.startCycle_button.Text = "Start Sequence";
            this.startCycle_button.UseVisualStyleBackColor = true;
            this.startCycle_button.Click += new System.EventHandler(this.startCycle_button_Click);
            //
            // leak check checkbox
            //
            this.LeakCheck_checkBox.AutoSize = true;
            this.LeakCheck_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.LeakCheck_checkBox.Enabled = false;
            this.LeakCheck_checkBox.Font = new System.Drawing.Font("Arial", 11.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeakCheck_checkBox.ForeColor = System.Drawing.Color.Black;
            this.LeakCheck_checkBox.Location = new System.Drawing.Point(343, 111);
            this.LeakCheck_checkBox.Name = "LeakCheck_checkBox";
            this.LeakCheck_checkBox.Size = new System.Drawing.Size(104, 21);
            this.LeakCheck_checkBox.TabIndex = 228;
            this.LeakCheck_checkBox.Tag = "configurable";
            this.LeakCheck_checkBox.Text = "Leak Check";
            this.LeakCheck_checkBox.UseVisualStyleBackColor = false;
            this.LeakCheck_checkBox.Visible = false;
            this.LeakCheck_checkBox.CheckedChanged += new System.EventHandler(this.LeakCheck_checkBox_CheckedChanged);
            //
            // Solenoid Channel label
            //
            this.SoleniodChannel_label.BackColor = System.Drawing.Color.Transparent;
            this.SoleniodChannel_label.Enabled = false;
            this.SoleniodChannel_label.Font = new System.Drawing.Font("Impact", 15.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoleniodChannel_label.ForeColor = System.Drawing.Color.Black;
            this.SoleniodChannel_label.Location = new System.Drawing.Point(22, 46);
            this.SoleniodChannel_label.Name = "SoleniodChannel_label";
            this.SoleniodChannel_label.Size = new System.Drawing.Size(166, 32);
            this.SoleniodChannel_label.TabIndex = 227;
            this.SoleniodChannel_label.Tag = "configurable";
            this.SoleniodChannel_label.Text = "Solenoid Control";
            this.SoleniodChannel_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Additional Feature label
            //
            this.additionalFeatures_label.BackColor = System.Drawing.Color.Transparent;
            this.additionalFeatures_label.Font = new System.Drawing.Font("Impact", 18F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.additionalFeatures_label.ForeColor = System.Drawing.Color.Black;
            this.additionalFeatures_label.Location = new System.Drawing.Point(10, 6);
            this.additionalFeatures_label.Name = "additionalFeatures_label";
            this.additionalFeatures_label.Size = new System.Drawing.Size(235, 32);
            this.additionalFeatures_label.TabIndex = 226;
            this.additionalFeatures_label.Tag = "";
            this.additionalFeatures_label.Text = "Additional Features";
            this.additionalFeatures_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ChannelOn_textBox
            //
            this.ChannelOn_textBox.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ChannelOn_textBox.Enabled = false;
            this.ChannelOn_textBox.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelOn_textBox.ForeColor = System.Drawing.Color.Black;
            this.ChannelOn_textBox.Location = new System.Drawing.Point(302, 164);
            this.ChannelOn_textBox.Name = "ChannelOn_textBox";
            this.ChannelOn_textBox.Size = new System.Drawing.Size(37, 21);
            this.ChannelOn_textBox.TabIndex = 225;
            this.ChannelOn_textBox.TabStop = false;
            this.ChannelOn_textBox.Tag = "configurable";
            this.ChannelOn_textBox.Text = "0";
            this.ChannelOn_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChannelOn_textBox.TextChanged += new System.EventHandler(this.ChannelOn_textBox_TextChanged);
            //
            // pictureBox13
            //
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox13.InitialImage")));
            this.pictureBox13.Location = new System.Drawing.Point(427, 142);
            this.pictureBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(17, 17);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 224;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Tag = "ChannelOn";
            this.pictureBox13.Click += new System.EventHandler(this.pictureBox_Help_Click);

            //
            // ChannelOn_label
            //
            this.ChannelOn_label.BackColor = System.Drawing.Color.Transparent;
            this.ChannelOn_label.Enabled = false;
            this.ChannelOn_label.Font = new System.Drawing.Font("Impact", 14.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelOn_label.ForeColor = System.Drawing.Color.Black;
            this.ChannelOn_label.Location = new System.Drawing.Point(290, 138);
            this.ChannelOn_label.Name = "ChannelOn_label";
            this.ChannelOn_label.Size = new System.Drawing.Size(131, 21);
            this.ChannelOn_label.TabIndex = 223;
            this.ChannelOn_label.Tag = "configurable";
            this.ChannelOn_label.Text = "Channel Select";
            this.ChannelOn_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ChannelSequenceReset_button
            //
            this.ChannelSequenceReset_button.Enabled = false;
            this.ChannelSequenceReset_button.Font = new System.Drawing.Font("Arial", 9.75F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelSequenceReset_button.ForeColor = System.Drawing.Color.Black;
            this.ChannelSequenceReset_button.Location = new System.Drawing.Point(194, 51);
            this.ChannelSequenceReset_button.Name = "ChannelSequenceReset_button";
            this.ChannelSequenceReset_button.Size = new System.Drawing.Size(94, 24);
            this.ChannelSequenceReset_button.TabIndex = 222;
            this.ChannelSequenceReset_button.Tag = "configurable";
            this.ChannelSequenceReset_button.Text = "Reset";
            this.ChannelSequenceReset_button.UseVisualStyleBackColor = true;
            this.ChannelSequenceReset_button.Click += new System.EventHandler(this.ChannelSequenceReset_button_Click);
            //
            // ChannelSequenceSeconds_label
            //
            this.ChannelSequenceSeconds_label.BackColor = System.Drawing.Color.Transparent;
            this.ChannelSequenceSeconds_label.Enabled = false;
            this.ChannelSequenceSeconds_label.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelSequenceSeconds_label.ForeColor = System.Drawing.Color.Black;
            this.ChannelSequenceSeconds_label.Location = new System.Drawing.Point(116, 165);
            this.ChannelSequenceSeconds_label.Name = "ChannelSequenceSeconds_label";
            this.ChannelSequenceSeconds_label.Size = new System.Drawing.Size(99, 19);
            this.ChannelSequenceSeconds_label.TabIndex = 221;
            this.ChannelSequenceSeconds_label.Tag = "configurable";
            this.ChannelSequenceSeconds_label.Text = "Minutes (1-60)";
            this.ChannelSequenceSeconds_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ChannelSequenceTime_textBox
            //
            this.ChannelSequenceTime_textBox.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ChannelSequenceTime_textBox.Enabled = false;
            this.ChannelSequenceTime_textBox.Font = new System.Drawing.Font("Arial", 9F,
                   System.Drawing.FontStyle.Bold,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelSequenceTime_textBox.ForeColor = System.Drawing.Color.Black;
            this.ChannelSequenceTime_textBox.Location = new System.Drawing.Point(57, 164);
            this.ChannelSequenceTime_textBox.Name = "ChannelSequenceTime_textBox";
            this.ChannelSequenceTime_textBox.Size = new System.Drawing.Size(53, 21);
            this.ChannelSequenceTime_textBox.TabIndex = 220;
            this.ChannelSequenceTime_textBox.TabStop = false;
            this.ChannelSequenceTime_textBox.Tag = "configurable";
            this.ChannelSequenceTime_textBox.Text = "0";
            this.ChannelSequenceTime_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChannelSequenceTime_textBox.TextChanged += new System.EventHandler(this.ChannelSequenceTime_textBox_TextChanged);
            this.ChannelSequenceTime_textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChannelSequenceTime_textBox_KeyUp);
            this.ChannelSequenceTime_textBox.Leave += new System.EventHandler(this.ChannelSequenceTime_textBox_KeyLeave);

            //
            // pictureBox6
            //
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.InitialImage")));
            this.pictureBox6.Location = new System.Drawing.Point(248, 142);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(17, 17);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 219;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "ChannelSequenceTime";
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox_Help_Click);
            //
            // ChannelSequenceTime_label
            //
            this.ChannelSequenceTime_label.BackColor = System.Drawing.Color.Transparent;
            this.ChannelSequenceTime_label.Enabled = false;
            this.ChannelSequenceTime_label.Font = new System.Drawing.Font("Impact", 14.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelSequenceTime_label.ForeColor = System.Drawing.Color.Black;
            this.ChannelSequenceTime_label.Location = new System.Drawing.Point(46, 138);
            this.ChannelSequenceTime_label.Name = "ChannelSequenceTime_label";
            this.ChannelSequenceTime_label.Size = new System.Drawing.Size(207, 21);
            this.ChannelSequenceTime_label.TabIndex = 218;
            this.ChannelSequenceTime_label.Tag = "configurable";
            this.ChannelSequenceTime_label.Text = "Channel Sequence Time";
            this.ChannelSequenceTime_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pictureBox4
            //
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.InitialImage")));
            this.pictureBox4.Location = new System.Drawing.Point(261, 88);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(17, 17);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 217;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "ChannelEnable";
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox_Help_Click);
            //
            // channelSelectEnableBypass_checkBox
            //
            this.channelSelectEnableBypass_checkBox.AutoSize = true;
            this.channelSelectEnableBypass_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.channelSelectEnableBypass_checkBox.Enabled = false;
            this.channelSelectEnableBypass_checkBox.Font = new System.Drawing.Font("Arial", 11.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelSelectEnableBypass_checkBox.ForeColor = System.Drawing.Color.Black;
            this.channelSelectEnableBypass_checkBox.Location = new System.Drawing.Point(261, 111);
            this.channelSelectEnableBypass_checkBox.Name = "channelSelectEnableBypass_checkBox";
            this.channelSelectEnableBypass_checkBox.Size = new System.Drawing.Size(76, 21);
            this.channelSelectEnableBypass_checkBox.TabIndex = 80;
            this.channelSelectEnableBypass_checkBox.Tag = "";
            this.channelSelectEnableBypass_checkBox.Text = "Bypass";
            this.channelSelectEnableBypass_checkBox.UseVisualStyleBackColor = false;
            this.channelSelectEnableBypass_checkBox.Visible = false;
            this.channelSelectEnableBypass_checkBox.CheckStateChanged += new System.EventHandler(this.channelSelectEnable_checkBox_CheckedChanged);
            //
            // channelSelectEnable5_checkBox
            //
            this.channelSelectEnable5_checkBox.AutoSize = true;
            this.channelSelectEnable5_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.channelSelectEnable5_checkBox.Enabled = false;
            this.channelSelectEnable5_checkBox.Font = new System.Drawing.Font("Arial", 11.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelSelectEnable5_checkBox.ForeColor = System.Drawing.Color.Black;
            this.channelSelectEnable5_checkBox.Location = new System.Drawing.Point(220, 111);
            this.channelSelectEnable5_checkBox.Name = "channelSelectEnable5_checkBox";
            this.channelSelectEnable5_checkBox.Size = new System.Drawing.Size(35, 21);
            this.channelSelectEnable5_checkBox.TabIndex = 79;
            this.channelSelectEnable5_checkBox.Tag = "configurable";
            this.channelSelectEnable5_checkBox.Text = "5";
            this.channelSelectEnable5_checkBox.UseVisualStyleBackColor = false;
            this.channelSelectEnable5_checkBox.CheckStateChanged += new System.EventHandler(this.channelSelectEnable_checkBox_CheckedChanged);
            //
            // channelSelectEnable4_checkBox
            //
            this.channelSelectEnable4_checkBox.AutoSize = true;
            this.channelSelectEnable4_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.channelSelectEnable4_checkBox.Enabled = false;
            this.channelSelectEnable4_checkBox.Font = new System.Drawing.Font("Arial", 11.25F,
                   System.Drawing.FontStyle.Regular,
                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
        #endregion
    }
}
