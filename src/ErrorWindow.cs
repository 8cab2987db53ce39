/*
 * Shows error text in a read-only multiline box. Text can replace the box's contents outright, or
 * go into a 400-character buffer that is appended later. AddErrorText fills the buffer and flushes
 * it at once whenever it overflows. A timer tick flushes the rest, but only after TurnOnTimer has
 * run, because AddErrorText marks the buffer ready only while TimerOn is set. Each flush moves the
 * caret to the end and scrolls so the newest text stays in view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
   public class ErrorWindow : System.Windows.Forms.Form
   {

      #region Serial Tool Form Controls
      #region UI BODY //
      private System.ComponentModel.IContainer components = null;
      #region Main GUI Stuff
      private System.Windows.Forms.TextBox     ErrorBox_textBox;
      private System.Windows.Forms.Timer errorwindow_timer;

      /// <summary>
      /// Pending characters; errorBufferIndex is the next free slot, from 0 up to 400, and 0 means
      /// nothing is pending.
      /// </summary>
      private char[] errorBuffer = new char[400];
      private int errorBufferIndex = 0;
      /// <summary>
      /// Raised by AddErrorText only while TimerOn is set, and lowered by each tick that sees it.
      /// </summary>
      private bool ErrorBufferReady = false;
      private bool TimerOn = false;
      #endregion
   #endregion

      public ErrorWindow()
      {

         // Initialize the GUI-Managed Portion
         InitializeComponent();

         // Read only
         ErrorBox_textBox.ReadOnly = true;
      }
      public void WriteErrorText(string errorText)
      {
         // Replaces all shown text but leaves the buffer alone, so characters still pending are
         // appended after this text on a later flush.
         this.ErrorBox_textBox.Text = errorText;
         this.ErrorBox_textBox.SelectionStart = this.ErrorBox_textBox.Text.Length;
         this.ErrorBox_textBox.ScrollToCaret();
      }

      /// <summary>
      /// Until this runs, AddErrorText leaves ErrorBufferReady false, so buffered text shorter than
      /// 400 characters is not flushed by a tick.
      /// </summary>
      public void TurnOnTimer(int intervalInMs)
      {
         this.errorwindow_timer.Interval = intervalInMs;
         this.errorwindow_timer.Enabled = true;
         this.errorwindow_timer.Start();
         this.TimerOn = true;
      }
      public void AddErrorText(string errorText)
      {
         // For example, with 450 characters into an empty buffer, the 401st finds the index at
         // 400, the first 400 are appended, and the last 50 stay pending.
         foreach(char ec in errorText)
         {
            // A full buffer is shown at once, whether or not a tick is due, so no character is
            // lost.
            if(this.errorBufferIndex > this.errorBuffer.Length - 1)
            {
               this.ErrorBox_textBox.Text += new string(this.errorBuffer);
               this.ErrorBox_textBox.SelectionStart = this.ErrorBox_textBox.Text.Length;
               this.ErrorBox_textBox.ScrollToCaret();
               this.errorBufferIndex = 0;
               while(this.errorBufferIndex < this.errorBuffer.Length)
               {
                  this.errorBuffer[this.errorBufferIndex] = '\0';
                  this.errorBufferIndex++;
               }
               // The clearing loop leaves the index at the array length, so it is set back to 0
               // before the next character is stored.
               this.errorBufferIndex = 0;            
            }

            this.errorBuffer[this.errorBufferIndex] = ec;
            this.errorBufferIndex++;
            
         }
         if(this.TimerOn == true)
            this.ErrorBufferReady = true;
         else
            this.ErrorBufferReady = false;

      }
      public void SetWindowTitle(string windowTitle)
      {
         this.Text = windowTitle;
      }

      public void TurnOnWrap()
      {
         this.ErrorBox_textBox.WordWrap = true;
      }
      public void TurnOnScroll()
      {
         this.ErrorBox_textBox.ScrollBars = ScrollBars.Vertical;
      }
      private void errorwindow_timer_Tick(object sender, EventArgs e)
      {

         if(this.ErrorBufferReady == true)
         {
            // Index 0 means the buffer is empty, so nothing is appended.
            if(this.errorBufferIndex != 0)
            {
               this.ErrorBox_textBox.Text += new string(this.errorBuffer);
               this.ErrorBox_textBox.SelectionStart = this.ErrorBox_textBox.Text.Length;
               this.ErrorBox_textBox.ScrollToCaret();
               this.errorBufferIndex = 0; 
               while(this.errorBufferIndex < this.errorBuffer.Length)
               {
                  this.errorBuffer[this.errorBufferIndex] = '\0';
                  this.errorBufferIndex++;
               }
               this.errorBufferIndex = 0;
            }
            this.ErrorBufferReady = false;
         }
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

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorWindow));
         this.ErrorBox_textBox = new System.Windows.Forms.TextBox();
         this.errorwindow_timer = new System.Windows.Forms.Timer(this.components);
         this.SuspendLayout();
         // 
         // ErrorBox_textBox
         // 
         this.ErrorBox_textBox.BackColor = System.Drawing.Color.White;
         this.ErrorBox_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ErrorBox_textBox.ForeColor = System.Drawing.Color.Black;
         this.ErrorBox_textBox.Location = new System.Drawing.Point(0, 0);
         this.ErrorBox_textBox.Multiline = true;
         this.ErrorBox_textBox.Name = "ErrorBox_textBox";
         this.ErrorBox_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.ErrorBox_textBox.Size = new System.Drawing.Size(426, 363);
         this.ErrorBox_textBox.TabIndex = 0;
         // 
         // errorwindow_timer
         // 
         this.errorwindow_timer.Tick += new System.EventHandler(this.errorwindow_timer_Tick);
         // 
         // ErrorWindow
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(426, 363);
         this.Controls.Add(this.ErrorBox_textBox);
         this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Margin = new System.Windows.Forms.Padding(4);
         this.Name = "ErrorWindow";
         this.Text = "ERROR WINDOW";
         this.ResumeLayout(false);
         this.PerformLayout();

}
       #endregion
   #endregion
   }
}
