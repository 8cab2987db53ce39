/*
 * A fixed-size help window that shows read-only text at a screen point set in the constructor: the
 * owner form's location, plus the picture box's offset when one is given. The Load, Shown and
 * Enter handlers each move the window back to that point. GetHelp pulls a topic's text from
 * HelpFileName, and writeHelp shows text and scrolls to its end.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Interface_III
{
    public class helpBox : Form
    {
        private TextBox helpText_textBox;
		private int X;
		private int Y;
		
		public String HelpFileName = "";
		private System.ComponentModel.IContainer components = null;
				
		public helpBox(MainForm aForm, PictureBox aBox)
		{
			InitializeComponent();
			if(aBox != null)
			{
				X = aForm.Location.X + aBox.Location.X;
				Y = aForm.Location.Y + aBox.Location.Y;
			}
			else
			{
				X = aForm.Location.X;
				Y = aForm.Location.Y;
			}
		}
		
		public void setSize( int width, int height)
		{
			this.Size = new Size(width,height);		
		}

		public void writeHelp(string helptext)
		{
			helpText_textBox.Text = helptext;
			helpText_textBox.SelectionStart = helpText_textBox.Text.Length;
			helpText_textBox.ScrollToCaret();						
		}
		
		public string GetHelp(string HelpTopic)
		{
			string txt = "";
			int i;
			txt = "NO HELP FILE FOUND.";
			if( File.Exists(HelpFileName))
			{
				string[] lines = File.ReadAllLines(HelpFileName);
// Get Topic
				i = 0;
				// The topic begins at the first line that contains "[Topic]" anywhere in it, and
				// its text starts on the line after that.
				while(i < lines.Length && lines[i].IndexOf("[" + HelpTopic + "]") < 0)
				{
					i++;
					if( i == lines.Length)
					{
						break;
					}
				}

				if(i == lines.Length)
				{
					txt = "Topic for " + HelpTopic + " not found.";
				}
				else
				{
					txt = "";
					i++;
				}
// Write Topic
				while( i < lines.Length )
				{
					// Copying stops before the "[END OF Topic]" line or at the end of the file;
					// when the topic was missing, i already equals lines.Length, so only the
					// not-found message is returned.
					if(lines[i].IndexOf("[END OF " + HelpTopic + "]") >= 0)
					{
						break;
					}
					txt = txt + lines[i] + "\r\n";
					i++;
				}				
			}
			else
			{
				txt = "HELP FILE NOT FOUND.\r\n" +  HelpFileName;
			}

			return txt;
		}
		
		private void helpBox_Load(object sender, EventArgs e)
		{
			Location =  new Point(X,Y);
		}

		private void helpBox_Shown(object sender, EventArgs e)
		{
			Location =  new Point(X,Y);
		}

		private void helpBox_Enter(object sender, EventArgs e)
		{
			Location =  new Point(X,Y);
		}
		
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(helpBox));
			this.helpText_textBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// helpText_textBox
			// 
			this.helpText_textBox.BackColor = System.Drawing.Color.White;
			this.helpText_textBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.helpText_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpText_textBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.helpText_textBox.Location = new System.Drawing.Point(0, 0);
			this.helpText_textBox.Margin = new System.Windows.Forms.Padding(10);
			this.helpText_textBox.Multiline = true;
			this.helpText_textBox.Name = "helpText_textBox";
			this.helpText_textBox.ReadOnly = true;
			this.helpText_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.helpText_textBox.Size = new System.Drawing.Size(426, 349);
			this.helpText_textBox.TabIndex = 0;
			// 
			// helpBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(426, 349);
			this.Controls.Add(this.helpText_textBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "helpBox";
			this.Text = "JALBEVIO Help";
			this.Load += new System.EventHandler(this.helpBox_Load);
			this.Shown += new System.EventHandler(this.helpBox_Shown);
			this.Enter += new System.EventHandler(this.helpBox_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}	
    }
}
