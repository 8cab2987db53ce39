namespace Interface_III
{
    partial class DataLogForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogForm));
            this.dataLog_dataGridView = new System.Windows.Forms.DataGridView();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutputRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinimumVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AverageTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.main_splitContainer = new System.Windows.Forms.SplitContainer();
            this.save_button = new System.Windows.Forms.Button();
            this.exportFile_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveData_timer = new System.Windows.Forms.Timer(this.components);
            this.bringToFront_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLog_dataGridView)).BeginInit();
            this.main_splitContainer.Panel1.SuspendLayout();
            this.main_splitContainer.Panel2.SuspendLayout();
            this.main_splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataLog_dataGridView
            // 
            this.dataLog_dataGridView.AllowUserToAddRows = false;
            this.dataLog_dataGridView.AllowUserToDeleteRows = false;
            this.dataLog_dataGridView.AllowUserToResizeColumns = false;
            this.dataLog_dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataLog_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataLog_dataGridView.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataLog_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataLog_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataLog_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.Time,
            this.OutputRange,
            this.LogPeriod,
            this.Reading,
            this.AvgVoltage,
            this.MinimumVoltage,
            this.AverageTemp});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataLog_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataLog_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLog_dataGridView.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dataLog_dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataLog_dataGridView.Name = "dataLog_dataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataLog_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataLog_dataGridView.RowHeadersWidth = 10;
            this.dataLog_dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataLog_dataGridView.ShowCellErrors = false;
            this.dataLog_dataGridView.ShowCellToolTips = false;
            this.dataLog_dataGridView.ShowRowErrors = false;
            this.dataLog_dataGridView.Size = new System.Drawing.Size(783, 594);
            this.dataLog_dataGridView.TabIndex = 0;
            this.dataLog_dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataLog_dataGridView_CellContentClick);
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Time.Width = 90;
            // 
            // OutputRange
            // 
            this.OutputRange.HeaderText = "Output Range";
            this.OutputRange.Name = "OutputRange";
            this.OutputRange.ReadOnly = true;
            this.OutputRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OutputRange.Width = 80;
            // 
            // LogPeriod
            // 
            this.LogPeriod.HeaderText = "Log Period";
            this.LogPeriod.Name = "LogPeriod";
            this.LogPeriod.ReadOnly = true;
            this.LogPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LogPeriod.Width = 80;
            // 
            // Reading
            // 
            this.Reading.HeaderText = "Output Reading";
            this.Reading.Name = "Reading";
            this.Reading.ReadOnly = true;
            this.Reading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Reading.Width = 80;
            // 
            // AvgVoltage
            // 
            this.AvgVoltage.HeaderText = "Avg. Voltage";
            this.AvgVoltage.Name = "AvgVoltage";
            this.AvgVoltage.ReadOnly = true;
            this.AvgVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AvgVoltage.Width = 80;
            // 
            // MinimumVoltage
            // 
            this.MinimumVoltage.HeaderText = "Min Voltage";
            this.MinimumVoltage.Name = "MinimumVoltage";
            this.MinimumVoltage.ReadOnly = true;
            this.MinimumVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MinimumVoltage.Width = 80;
            // 
            // AverageTemp
            // 
            this.AverageTemp.HeaderText = "Avg. Temp.";
            this.AverageTemp.Name = "AverageTemp";
            this.AverageTemp.ReadOnly = true;
            this.AverageTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AverageTemp.Width = 80;
            // 
            // main_splitContainer
            // 
            this.main_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.main_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.main_splitContainer.Name = "main_splitContainer";
            this.main_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // main_splitContainer.Panel1
            // 
            this.main_splitContainer.Panel1.Controls.Add(this.dataLog_dataGridView);
            // 
            // main_splitContainer.Panel2
            // 
            this.main_splitContainer.Panel2.Controls.Add(this.save_button);
            this.main_splitContainer.Size = new System.Drawing.Size(783, 652);
            this.main_splitContainer.SplitterDistance = 594;
            this.main_splitContainer.TabIndex = 1;
            // 
            // save_button
            // 
            this.save_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save_button.Location = new System.Drawing.Point(314, 12);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(132, 30);
            this.save_button.TabIndex = 0;
            this.save_button.Text = "Save Data";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // saveData_timer
            // 
            this.saveData_timer.Tick += new System.EventHandler(this.saveData_timer_Tick);
            // 
            // bringToFront_timer
            // 
            this.bringToFront_timer.Interval = 1000;
            this.bringToFront_timer.Tick += new System.EventHandler(this.bringToFront_timer_Tick);
            // 
            // DataLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(783, 652);
            this.Controls.Add(this.main_splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataLogForm";
            this.Text = "DataLog Output";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataLogForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataLog_dataGridView)).EndInit();
            this.main_splitContainer.Panel1.ResumeLayout(false);
            this.main_splitContainer.Panel2.ResumeLayout(false);
            this.main_splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataLog_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutputRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reading;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinimumVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn AverageTemp;
        private System.Windows.Forms.SplitContainer main_splitContainer;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.SaveFileDialog exportFile_saveFileDialog;
        private System.Windows.Forms.Timer saveData_timer;
        private System.Windows.Forms.Timer bringToFront_timer;
    }
}
