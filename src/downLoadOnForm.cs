/*
 * Shows download progress above the main form and, once the download is done, lets the user pick a
 * graph or spreadsheet view of the data. A 100 ms timer started in the constructor polls the main
 * form. Until downloadReady is set from outside, it copies MainForm_downloadProgressCount into the
 * progress bar; after that it enables the two choice buttons. Either button stops the timer, calls
 * back into the main form and closes this window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Interface_III
{
   public class downLoadOnForm : System.Windows.Forms.Form
   {
      #region Serial Tool Form Controls
#region UI BODY //

      private System.ComponentModel.IContainer components = null;
      private MainForm theMainForm;
      private PictureBox graphData_pictureBox;
      private PictureBox spreadsheetData_pictureBox;
      private Button spreadsheetData_button;
      private Button graphData_button;
      public ProgressBar DownLoadData_progressBar;
      private System.Windows.Forms.Timer downloadCheck_timer;
      private Label status_label;

      /// <summary>
      /// Set by other code when the download has finished; the timer only reads it.
      /// </summary>
      public bool downloadReady = false;
#endregion

      public downLoadOnForm(MainForm aMainForm)
      {
         InitializeComponent();
         this.theMainForm = aMainForm;
         this.Location = new Point(this.theMainForm.Location.X + 40,this.theMainForm.Location.Y + 40);

         this.downloadCheck_timer.Interval = 100;
         this.downloadCheck_timer.Enabled = true;
         this.downloadCheck_timer.Start();    
      }
      #endregion

      private void downloadCheck_timer_Tick(object sender, EventArgs e)
      {
         if (downloadReady)
         {
            graphData_button.Enabled = true;
            spreadsheetData_button.Enabled = true;
            DownLoadData_progressBar.Visible = false;
            DownLoadData_progressBar.Value = 0;
            status_label.Text = "Download Complete !!\r\nSelect Data Display.";
         }
         else
         {
            status_label.Text = "Downloading Data...";
            DownLoadData_progressBar.Refresh();
            try
            {
               // The bar's Maximum is 30000; a count outside 0 to 30000 makes the setter throw,
               // and the catch shows 0 instead.
               DownLoadData_progressBar.Value  = theMainForm.MainForm_downloadProgressCount;
            }
            catch
            {
               DownLoadData_progressBar.Value = 0;
            }
         }
         
         // Runs on every tick, so the window keeps coming to the front while the timer runs.
         this.BringToFront();
         // Only X is compared: while the window still sits 40 pixels right of the main form it
         // stays put, otherwise it is moved to the main form's position offset by
         // downloadData_button's position.
         if(this.Location.X == this.theMainForm.Location.X + 40)
         {
            //Do nothing
         }
         else
         {
            this.Location = new Point(theMainForm.Location.X + theMainForm.downloadData_button.Location.X,
                                      theMainForm.Location.Y + theMainForm.downloadData_button.Location.Y);
         }
      }

      private void downLoadOnForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         this.downloadCheck_timer.Stop();
      }
     
      private void graphData_button_Click (object sender, EventArgs e)
      {
         this.downloadCheck_timer.Stop();
         theMainForm.clickGraph();
         closeWindow();
      }

      private void spreadsheetData_button_Click(object sender, EventArgs e)
      {
         this.downloadCheck_timer.Stop();
         theMainForm.clickSpreadSheet();
         closeWindow();
      }

      private void closeWindow()
      {
         Close();
      }
      #region Windows Form Designer generated code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region UI GENERATED CODE

      private void InitializeComponent()
      {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(downLoadOnForm));
            this.spreadsheetData_button = new System.Windows.Forms.Button();
            this.graphData_button = new System.Windows.Forms.Button();
            this.graphData_pictureBox = new System.Windows.Forms.PictureBox();
            this.spreadsheetData_pictureBox = new System.Windows.Forms.PictureBox();
            this.DownLoadData_progressBar = new System.Windows.Forms.ProgressBar();
            this.downloadCheck_timer = new System.Windows.Forms.Timer(this.components);
            this.status_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.graphData_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetData_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadsheetData_button
            // 
            this.spreadsheetData_button.BackColor = System.Drawing.Color.Transparent;
            this.spreadsheetData_button.Enabled = false;
            this.spreadsheetData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spreadsheetData_button.ForeColor = System.Drawing.Color.Black;
            this.spreadsheetData_button.Location = new System.Drawing.Point(28, 131);
            this.spreadsheetData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spreadsheetData_button.Name = "spreadsheetData_button";
            this.spreadsheetData_button.Size = new System.Drawing.Size(127, 29);
            this.spreadsheetData_button.TabIndex = 245;
            this.spreadsheetData_button.TabStop = false;
            this.spreadsheetData_button.Text = "Spreadsheet";
            this.spreadsheetData_button.UseVisualStyleBackColor = false;
            this.spreadsheetData_button.Click += new System.EventHandler(this.spreadsheetData_button_Click);
            // 
            // graphData_button
            // 
            this.graphData_button.BackColor = System.Drawing.Color.Transparent;
            this.graphData_button.Enabled = false;
            this.graphData_button.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphData_button.ForeColor = System.Drawing.Color.Black;
            this.graphData_button.Location = new System.Drawing.Point(29, 80);
            this.graphData_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphData_button.Name = "graphData_button";
            this.graphData_button.Size = new System.Drawing.Size(127, 29);
            this.graphData_button.TabIndex = 244;
            this.graphData_button.TabStop = false;
            this.graphData_button.Text = "Graph";
            this.graphData_button.UseVisualStyleBackColor = false;
            this.graphData_button.Click += new System.EventHandler(this.graphData_button_Click);
            // 
            // graphData_pictureBox
            // 
            this.graphData_pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.graphData_pictureBox.ErrorImage = null;
            this.graphData_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("graphData_pictureBox.Image")));
            this.graphData_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("graphData_pictureBox.InitialImage")));
            this.graphData_pictureBox.Location = new System.Drawing.Point(164, 81);
            this.graphData_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphData_pictureBox.Name = "graphData_pictureBox";
            this.graphData_pictureBox.Size = new System.Drawing.Size(30, 29);
            this.graphData_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.graphData_pictureBox.TabIndex = 248;
            this.graphData_pictureBox.TabStop = false;
            // 
            // spreadsheetData_pictureBox
            // 
            this.spreadsheetData_pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.spreadsheetData_pictureBox.ErrorImage = null;
            this.spreadsheetData_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("spreadsheetData_pictureBox.Image")));
            this.spreadsheetData_pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("spreadsheetData_pictureBox.InitialImage")));
            this.spreadsheetData_pictureBox.Location = new System.Drawing.Point(163, 131);
            this.spreadsheetData_pictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spreadsheetData_pictureBox.Name = "spreadsheetData_pictureBox";
            this.spreadsheetData_pictureBox.Size = new System.Drawing.Size(31, 29);
            this.spreadsheetData_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.spreadsheetData_pictureBox.TabIndex = 247;
            this.spreadsheetData_pictureBox.TabStop = false;
            // 
            // DownLoadData_progressBar
            // 
            this.DownLoadData_progressBar.Enabled = false;
            this.DownLoadData_progressBar.Location = new System.Drawing.Point(31, 48);
            this.DownLoadData_progressBar.Maximum = 30000;
            this.DownLoadData_progressBar.Name = "DownLoadData_progressBar";
            this.DownLoadData_progressBar.Size = new System.Drawing.Size(163, 11);
            this.DownLoadData_progressBar.TabIndex = 322;
            // 
            // downloadCheck_timer
            // 
            this.downloadCheck_timer.Tick += new System.EventHandler(this.downloadCheck_timer_Tick);
            // 
            // status_label
            // 
            this.status_label.AutoSize = true;
            this.status_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.status_label.Location = new System.Drawing.Point(28, 22);
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(127, 13);
            this.status_label.TabIndex = 323;
            this.status_label.Text = "Downloading Data....";
            // 
            // downLoadOnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 205);
            this.Controls.Add(this.status_label);
            this.Controls.Add(this.DownLoadData_progressBar);
            this.Controls.Add(this.graphData_pictureBox);
            this.Controls.Add(this.spreadsheetData_pictureBox);
            this.Controls.Add(this.spreadsheetData_button);
            this.Controls.Add(this.graphData_button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "downLoadOnForm";
            this.Text = "Data Log Handler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.downLoadOnForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.graphData_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetData_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

      }
      #endregion
#endregion
   }
}
