namespace Interface_III
{
    partial class ChooseAnalyzer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseAnalyzer));
            this.chooseAnalyzer_label = new System.Windows.Forms.Label();
            this.chooseAnalyzer_listBox = new System.Windows.Forms.ListBox();
            this.select_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chooseAnalyzer_label
            // 
            this.chooseAnalyzer_label.AutoSize = true;
            this.chooseAnalyzer_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseAnalyzer_label.Location = new System.Drawing.Point(11, 8);
            this.chooseAnalyzer_label.Name = "chooseAnalyzer_label";
            this.chooseAnalyzer_label.Size = new System.Drawing.Size(167, 22);
            this.chooseAnalyzer_label.TabIndex = 0;
            this.chooseAnalyzer_label.Text = "Choose Analyzer";
            // 
            // chooseAnalyzer_listBox
            // 
            this.chooseAnalyzer_listBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseAnalyzer_listBox.FormattingEnabled = true;
            this.chooseAnalyzer_listBox.HorizontalScrollbar = true;
            this.chooseAnalyzer_listBox.ItemHeight = 16;
            this.chooseAnalyzer_listBox.Location = new System.Drawing.Point(12, 38);
            this.chooseAnalyzer_listBox.Name = "chooseAnalyzer_listBox";
            this.chooseAnalyzer_listBox.Size = new System.Drawing.Size(291, 212);
            this.chooseAnalyzer_listBox.TabIndex = 1;
            // 
            // select_button
            // 
            this.select_button.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.select_button.Location = new System.Drawing.Point(75, 255);
            this.select_button.Name = "select_button";
            this.select_button.Size = new System.Drawing.Size(163, 32);
            this.select_button.TabIndex = 2;
            this.select_button.Text = "Select";
            this.select_button.UseVisualStyleBackColor = true;
            this.select_button.Click += new System.EventHandler(this.select_button_Click);
            // 
            // ChooseAnalyzer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Tomato;
            this.ClientSize = new System.Drawing.Size(315, 294);
            this.ControlBox = false;
            this.Controls.Add(this.select_button);
            this.Controls.Add(this.chooseAnalyzer_listBox);
            this.Controls.Add(this.chooseAnalyzer_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChooseAnalyzer";
            this.Text = "Choose Analyzer";
            this.Load += new System.EventHandler(this.ChooseAnalyzer_Load);
            this.Shown += new System.EventHandler(this.ChooseAnalyzer_Shown);
            this.Enter += new System.EventHandler(this.ChooseAnalyzer_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label chooseAnalyzer_label;
        public System.Windows.Forms.ListBox chooseAnalyzer_listBox;
        private System.Windows.Forms.Button select_button;
    }
}
