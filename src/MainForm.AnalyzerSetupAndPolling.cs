/*
 * Sets up the analyzer configuration for a J0 name and drives timed polling of the analyzer over
 * the serial port. getAnalyzer builds an AnalyzerConfig when none exists or in test mode. It takes
 * a default analyzer file from ModelFromJ0, which an E6 setup flag or the ChooseAnalyzer dialog
 * may replace. It then loads the command config, the analyzer config and the output ranges into
 * the form's controls and data log. pollAnalyzer does nothing until that config exists and the
 * port is open; it shares MainForm_pollIndex, MainForm_LastPollTime and the sent-data flags with
 * the rest of the form.
 */
#region Using Directives
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Management;
#endregion

namespace Interface_III
{
	/// <summary>
	/// Communication Interface for instrumentation.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Analyzer Setup
        // This way the Analyzer perform will nothave to look them up on everysend
        // Constuct the JALBEVIOAnalyzer class that contains all analyzer Specifics from the config file.
        // The output range indexes from the instrument are also initialized here since they are also best
        // used from the JALBEVIOAnalyzer class.
		public void getAnalyzer(string J0analyzerName, bool testMode)
		{
			// A new config is built only on first use or in test mode, so a later normal call
			// keeps the existing config object and its file paths.
			if((MainForm_JALBEVIOAnalyzer == null) | testMode)
			{			
				MainForm_JALBEVIOAnalyzer = new AnalyzerConfig();
                MainForm_JALBEVIOAnalyzer.setCurrentAnalyzerID(MainForm_currentAnalyzerID);
   
                // Each config path is the desktop path plus a directory name, joined with
                // backslashes.
                MainForm_JALBEVIOAnalyzer.J0toModelFileName =  MainForm_JALBEVIOFileUtil.getDesktopPath() + @"\" + MainForm_configDirectory + @"\" + "J0toAnalyzerName.csv";
             
				MainForm_JALBEVIOAnalyzer.J0toCommandFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + @"\" + MainForm_configDirectory + @"\" + "J0toAnalyzerName.csv";
				
				MainForm_JALBEVIOAnalyzer.E6TranslationFileName = MainForm_JALBEVIOFileUtil.getDesktopPath() + @"\" + MainForm_configDirectory + @"\" + "E6Translation.csv";
                
                MainForm_JALBEVIOAnalyzer.FileLocation = MainForm_JALBEVIOFileUtil.getDesktopPath() + @"\" + MainForm_analyzerDirectory;
				
				// Command rows in the grid are cleared whenever a fresh config is built.
				CommandConfig_dataGridView.Rows.Clear();
				MainForm_JALBEVIOAnalyzer.GenericJ0 = false;

			}					
    		
					
			// ModelFromJ0 gives the default analyzer file name; the E6 search or the chooser
			// dialog below may replace it.
			string versionfile = MainForm_JALBEVIOAnalyzer.ModelFromJ0(J0analyzerName);
			MainForm_JALBEVIOAnalyzer.AnalyzerName = versionfile;			
			MainForm_E6FindEnable = false;
			
			if(MainForm_JALBEVIOAnalyzer.multiAnalyzer)
			{
				if(MainForm_JALBEVIOAnalyzer.IDE6setup.Length > 0)
				{

					// Only the first entry whose IDE6setup flag reads "true" in any case is used,
					// and IDfilename at the same index becomes the analyzer file; e.g. flags
					// {"false","TRUE","true"} select IDfilename[1].
					for(int i = 0; i < MainForm_JALBEVIOAnalyzer.IDE6setup.Length; i++)
					{
						if(MainForm_JALBEVIOAnalyzer.IDE6setup[i].ToLower() == "true")
						{
							MainForm_E6FindEnable = true;					
							versionfile = MainForm_JALBEVIOAnalyzer.IDfilename[i];
							MainForm_JALBEVIOAnalyzer.AnalyzerName = versionfile;
							break;
						}
					}
				}
			}
			// The dialog path runs only for a multi-analyzer setup with no E6 flag set; a
			// multi-analyzer setup with a flag falls to the else branch like a single analyzer and
			// passes an empty model name.
			if(MainForm_JALBEVIOAnalyzer.multiAnalyzer & !MainForm_E6FindEnable)
			{
				ChooseAnalyzer chooseAnalyzer = new ChooseAnalyzer(this, MainForm_JALBEVIOAnalyzer, MainForm_currentAnalyzerID);
				
				// ShowDialog blocks until the chooser closes, and the name is then read back from
				// the config, so whatever the dialog left in AnalyzerName is used.
				chooseAnalyzer.ShowDialog();
				chooseAnalyzer.Dispose();
				versionfile = MainForm_JALBEVIOAnalyzer.AnalyzerName;
			
				string modelAnalyzerName = "";
				string analyzerFile ="";

				// The model name is parsed only for a .txt analyzer file; otherwise
				// modelAnalyzerName stays empty.
				if(MainForm_JALBEVIOAnalyzer.AnalyzerName.IndexOf(".txt") >= 0)
				{
				
					if(File.Exists(MainForm_JALBEVIOFileUtil.getDesktopPath()  + @"\" + MainForm_analyzerDirectory + @"\" + MainForm_JALBEVIOAnalyzer.AnalyzerName))
					
					{
						string[] analyzerLines = File.ReadAllLines(MainForm_JALBEVIOFileUtil.getDesktopPath()  + @"\" + MainForm_analyzerDirectory + @"\" + MainForm_JALBEVIOAnalyzer.AnalyzerName);
						int parseindex = 0;
						// Takes the second comma field of the first line containing "ANALYZER" in
						// any case; with no such line or no comma, modelAnalyzerName stays empty.
						for(parseindex = 0; parseindex < analyzerLines.Length; parseindex++)
						{
							if(analyzerLines[parseindex].ToUpper().IndexOf("ANALYZER") >= 0)
							{
								break;
							}
						}
						if(parseindex < analyzerLines.Length)
						{
							string[] versparse = analyzerLines[parseindex].Split(',');
							if(versparse.Length > 1)
							{
								modelAnalyzerName = versparse[1];
							}
						}
					}
					else
					{
						// A missing file is reported but setup continues, and the later
						// File.Exists check on versionfile shows a second error.
						MessageBox.Show("ERROR: File " + MainForm_JALBEVIOAnalyzer.AnalyzerName + " Does Not Exist. \r\n Can not Initialize Analyzer");						
					}
				}
				        
				versionfile = MainForm_JALBEVIOAnalyzer.AnalyzerName;																			
				// In this branch the command file is looked up from the J0 actually received, not
				// from the J0analyzerName argument.
				MainForm_JALBEVIOAnalyzer.CommandFileFromJ0(MainForm_J0Received, modelAnalyzerName);
				
				// Password state is cleared each time a command file is chosen, then
				// ValidateAllPasswordInputs runs against the empty password.
				MainForm_password = "";
				MainForm_goodpassword = false;
				ValidateAllPasswordInputs();
							
				analyzerFile = MainForm_JALBEVIOFileUtil.getDesktopPath()  + @"\" + MainForm_commandDirectory;

				if(!MainForm_JALBEVIOAnalyzer.ReadAnalyzerCommandConfig(analyzerFile))
				{
					writeVT100Text("No Command Config File Found: " + analyzerFile + " \r\n");
				}
				else
				{
					writeVT100Text("Command Config File Found.\r\n");
				}
				
			}
			else
			{
                string analyzerFile = MainForm_JALBEVIOFileUtil.getDesktopPath() + @"\" + MainForm_commandDirectory;
				
				if(testMode)
				{
                    // Test mode looks up the command file from the J0analyzerName argument;
                    // otherwise the last received J0 is used.
                    MainForm_JALBEVIOAnalyzer.CommandFileFromJ0(J0analyzerName,"");
				}
				else
				{
					MainForm_JALBEVIOAnalyzer.CommandFileFromJ0(MainForm_J0Received,""); 
				}
				
				MainForm_password = "";
				MainForm_goodpassword = false;
				ValidateAllPasswordInputs();
							
				if(!MainForm_JALBEVIOAnalyzer.ReadAnalyzerCommandConfig(analyzerFile))
				{
					writeVT100Text("No Command Config File Found: " + analyzerFile + " \r\n");
				}
				else
				{
					writeVT100Text("Command Config File Found.\r\n");
				}
			}
		
			// Controls are disabled before the analyzer file is checked and are not re-enabled in
			// this method.
			EnableControls(false, testMode);
            
            // Polling is configured only when the chosen analyzer file exists;
            // SetAnalyzerCommandPolling still runs even if ReadAnalyzerConfig returns false.
            if (File.Exists(MainForm_JALBEVIOFileUtil.getDesktopPath() + @"\" + MainForm_analyzerDirectory + @"\" + versionfile))
			{
				
				if(MainForm_JALBEVIOAnalyzer.ReadAnalyzerConfig(versionfile))
				{
					writeVT100Text("Analyzer Specific Config Read.\r\n");
					if((MainForm_JALBEVIOAnalyzer.AnalyzerName != "") && (MainForm_JALBEVIOAnalyzer.AnalyzerName != null))
					{
						// The form shows the same analyzer name as both name and version.
						AnalyzerName = MainForm_JALBEVIOAnalyzer.AnalyzerName;
						AnalyzerVersion = MainForm_JALBEVIOAnalyzer.AnalyzerName;
					}
					// Set the output ranges.
					if(MainForm_JALBEVIOAnalyzer.OutputRanges == null)
					{
						writeVT100Text("ERROR: NO VALUES FOUND FOR OUTPUT RANGES IN CONFIG FILE.");
					}
					else
					{
						outputRangeSelection_domainUpDown.Items.Clear();
						outputRangeSelection_comboBox.Items.Clear();
						// The log array is sized from the first range index plus one, and is never
						// shorter than the range list; e.g. a first index of 3 gives four slots.
						MainForm_theDataLog.outputRangeData = new string[Math.Max(MainForm_JALBEVIOAnalyzer.OutputRangeIndexes[0] + 1, MainForm_JALBEVIOAnalyzer.OutputRanges.Length)];
						// Ranges fill both selection controls and the log array in the same order,
						// so position i in each refers to the same range.
						for(int i = 0; i < MainForm_JALBEVIOAnalyzer.OutputRanges.Length; i++)					
						{
							outputRangeSelection_domainUpDown.Items.Add(MainForm_JALBEVIOAnalyzer.OutputRanges[i] );
							outputRangeSelection_comboBox.Items.Add(MainForm_JALBEVIOAnalyzer.OutputRanges[i] );
							MainForm_theDataLog.outputRangeData[i] = MainForm_JALBEVIOAnalyzer.OutputRanges[i];
							if(testMode)
							{
								writeVT100Text("OUTPUT RANGE = " + MainForm_JALBEVIOAnalyzer.OutputRangeIndexes[i] + "," + MainForm_JALBEVIOAnalyzer.OutputRanges[i] + "\r\n");
							}
						}
					}			
				}
				else
				{
					writeVT100Text("NO ANALYZER CONFIG READ FOR " + J0analyzerName + ".\r\n");
				}

				MainForm_JALBEVIOAnalyzer.SetAnalyzerCommandPolling(MainForm_JALBEVIOFileUtil.getDesktopPath()  + @"\" + MainForm_commandDirectory);			
			}
			else
			{
                MessageBox.Show("ERROR: CAN NOT OPEN " + versionfile + "\r\nAnalyzer Not configured correctly.");
			}
		}
		#endregion
		
		#region Polling Code
		// Polling checkbox selection.
		public bool SetPollAnalyzer(bool pollOn)
		{
			// Returns the previous checkbox state so the caller can restore it.
			bool pollOld = polling_enabled_checkBox.Checked;
			polling_enabled_checkBox.Checked = pollOn;
			return pollOld;
		}
		
		public bool getPollAnalyzer()
		{
			return polling_enabled_checkBox.Checked;
		}
		
		public void pollAnalyzer()
		{
			
			string thepoll = "";	
			
		#region Analyzer-Polled Sections
			
			// Nothing is sent until an analyzer config exists and the serial port is open.
			if(MainForm_JALBEVIOAnalyzer != null && MainForm_JALBEVIOPort != null && MainForm_JALBEVIOPort.Is232PortOpen)
			{
					bool pollnow = true;
					int checkseconds = (Int32)pollingInterval_numericUpDown.Value;
					
					MainForm_NowPollTime = DateTime.Now;
					// Elapsed time must strictly exceed the interval; with 10 seconds set, a call
					// 10.0 seconds after the last reset waits, while one at 10.5 seconds polls.
					if(MainForm_NowPollTime.Subtract(MainForm_LastPollTime).TotalSeconds > checkseconds)
					{
						pollnow = true;
					}
					else
					{
						pollnow = false;
					}
					if(polling_enabled_checkBox.Checked & pollnow)
					{
						
						// One command is sent per call, and MainForm_LastPollTime is not updated
						// while commands remain, so each later call sends the next command until
						// the list runs out.
						thepoll = MainForm_JALBEVIOAnalyzer.pollCommand(MainForm_pollIndex);
					
						if(thepoll != null && thepoll != "" )
						{
							sendRS232(thepoll, false);
							MainForm_lastcommandsent = thepoll;
							MainForm_dataSent = true;
							MainForm_dataSentCount = 0;
							// MainForm_dataSent and the zeroed count mark a command as outstanding
							// for other form code, and the index moves on to the next poll
							// command.
							MainForm_pollIndex++;
						}
						else
						{
							// A null or empty command marks the end of the list: the interval
							// timer restarts here and the next sweep starts at index 0. E.g. with
							// three commands and a 10-second interval, three calls send commands
							// 0, 1 and 2, the fourth restarts the timer, and nothing more is sent
							// for the next 10 seconds.
							MainForm_LastPollTime =DateTime.Now;
							MainForm_pollIndex = 0;	
						}
					}
			}
		#endregion
		}
		#endregion
		

		
    } // End of MainForm class
} // End of namespace Interface_III
