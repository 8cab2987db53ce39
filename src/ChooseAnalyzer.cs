/*
 * PROBES THE ANALYZER ON THE SERIAL PORT TO PRESELECT ITS MODEL, THEN LISTS EVERY CONFIGURED MODEL
 * FOR THE USER TO CONFIRM. THE CONSTRUCTOR WORKS THROUGH EACH MODEL'S PROBE SETS IN CONFIG ORDER,
 * SENDING READ COMMANDS AND COMPARING THE REPLIES, AND STOPS AT THE FIRST SET WHOSE COMMANDS ALL
 * MATCH. IT THEN FILLS THE LIST BOX AND SELECTS THE MATCHING ROW, IF ANY. ON LOAD A PRESELECTED
 * ROW IS CONFIRMED AT ONCE. OTHERWISE THE SELECT BUTTON COPIES THE CHOSEN FILE NAME AND SENSOR
 * EXCEPTION INTO THE MAIN FORM'S ANALYZER OBJECT. THE PROBE RUNS INSIDE THE CONSTRUCTOR, SO
 * CREATING THE FORM BLOCKS WHILE IT SLEEPS AND WAITS ON THE PORT.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Interface_III
{
    /// <summary>
    /// ====================================================================================
    /// FORM TO SELECT THE ANALYZER USE IN THE APPLICATION. THE USER CAN CHOOSE AUTOMATIC 
    /// SELECTION BASED ON THE CURRENTLY FOUND TESTFILES ON THE ACTIVE ANALYZER.
    /// ==================================================================================== 
    /// </summary>

    public partial class ChooseAnalyzer : Form
    {
        /// <summary>
        /// GIVES ACCESS TO THE SERIAL PORT, THE writeVT100Text LOG, THE ANALYZER OBJECT THAT
        /// RECEIVES THE CHOICE AND THE POSITION USED FOR THIS FORM.
        /// </summary>
        MainForm parentForm;
        /// <summary>
        /// THIS ARRAY AND THE TWO BELOW ARE PARALLEL. INDEX N HOLDS CONFIG ENTRY N, WHICH IS ALSO
        /// LIST BOX ROW N.
        /// </summary>
        string[] AnalyzerNames;
        string[] FileNames;
        string[] Comments;
        /// <summary>
        /// THE PARENT'S TOP-LEFT CORNER PLUS 20 PIXELS. LOAD, SHOWN AND ENTER ALL PUT THE FORM BACK
        /// HERE.
        /// </summary>
        int X, Y;
        /// <summary>
        /// PREFIXED TO EVERY PROBE COMMAND. THE ANALYZER MUST ECHO IT AT THE START OF ITS REPLY.
        /// </summary>
        string currentAnalyzerID;
        bool autoselect = false;

        /// <summary>
        /// EXPECTS IDname, IDmultivars, IDfilename AND IDcomments TO HAVE AT LEAST AS MANY ENTRIES
        /// AS IDname, SINCE ALL ARE INDEXED BY THE SAME COUNTER.
        /// </summary>
        public ChooseAnalyzer(MainForm theform, AnalyzerConfig theConfig, string tmpcurrentAnalyzerID)
        {
            // INDEX OF THE MATCHED ANALYZER, OR -1 WHILE NO PROBE SET HAS MATCHED.
            int theFoundValue = -1;
            InitializeComponent();
            currentAnalyzerID = tmpcurrentAnalyzerID;
            parentForm = theform;
            X = parentForm.Location.X + 20;
            Y = parentForm.Location.Y + 20;
            AnalyzerNames = new string[theConfig.IDname.Length];
            FileNames = new string[theConfig.IDname.Length];
            Comments = new string[theConfig.IDname.Length];
            int counter = 0;
            List<string[]> probeSets = new List<string[]>();
            while (counter < AnalyzerNames.Length)
            {
                // EACH ANALYZER'S PROBE STRING HOLDS ALTERNATIVE SETS SEPARATED BY '-'. EXAMPLE:
                // "A:5&B_3:1-C:*" GIVES TWO SETS, AND MATCHING EITHER ONE IS ENOUGH.
                probeSets.Add((theConfig.IDmultivars[counter].Split('-')));
                counter ++;
            }
            // THE PAUSE AND FLUSH DROP ANY BYTES LEFT ON THE PORT BEFORE PROBING STARTS.
            Thread.Sleep(200);
            theform.MainForm_JALBEVIOPort.flushRS232();
            counter = 0;
            theFoundValue = -1;
            while (counter < AnalyzerNames.Length)
            {
                int theCommandSetCounter = 0;
                    // WHEN THE PORT IS CLOSED HERE, THIS ANALYZER IS SKIPPED WITHOUT SENDING
                    // ANYTHING.
                    if (theform.MainForm_JALBEVIOPort.Is232PortOpen)
                    {

                        // THE counter TEST LETS THE LOOP END AFTER counter IS FORCED TO
                        // AnalyzerNames.Length.
                        while((counter < AnalyzerNames.Length) && (theCommandSetCounter < probeSets[counter].Length))
                        {
                            // AN EMPTY SET, SUCH AS ONE LEFT BY A TRAILING '-', IS SKIPPED AND CAN
                            // NEVER MATCH.
                            if (probeSets[counter][theCommandSetCounter].Length > 0)
                            {
                                string[] probeCommands;
                                int inner = 0;
                                int innerfoundvalue = 0;
                                string[] DelCom;
                                string expectedResult="";
                                string theCommandToSend;

                                // COMMANDS WITHIN A SET ARE JOINED BY '&', AND EVERY ONE OF THEM
                                // MUST MATCH.
                                probeCommands = probeSets[counter][theCommandSetCounter].Split('&');
                                while(inner < probeCommands.Length)
                                {
                                    // "A:5" MEANS SEND A AND EXPECT 5. WITHOUT EXACTLY ONE ':' A
                                    // MESSAGE IS SHOWN AND THE REST OF THE SET IS DROPPED, SO THE
                                    // SET CANNOT MATCH.
                                    DelCom = probeCommands[inner].Split(':');
                                    theCommandToSend = DelCom[0];
                                    if(DelCom.Length == 2)
                                    {
                                        expectedResult = DelCom[1];
                                    }
                                    else
                                    {
                                        expectedResult = "";
                                        MessageBox.Show("BAD VALUE AT" + probeCommands[inner]);
                                        break;
                                    }

                                    //CHECK THE LENGTH OF THIS COMMAND TO SEE IF A BIT WAS ADDED
                                    string[] SPLITCOMMAND = theCommandToSend.Split('_');
                                    // AN OPTIONAL '_' SUFFIX PICKS ONE BIT. "B_3" SENDS B AND
                                    // TESTS BIT 3. A NON-NUMERIC SUFFIX LEAVES -1, SO THE WHOLE
                                    // VALUE IS COMPARED.
                                    theCommandToSend = SPLITCOMMAND[0];
                                    string[] DelReturn;
                                    string delReturnedvalue;
                                    int theBitToRead = -1;
                                    if (SPLITCOMMAND.Length == 2)
                                    {
                                        try
                                        {
                                            theBitToRead = Convert.ToInt16(SPLITCOMMAND[1]);
                                        }
                                        catch
                                        {
                                            theBitToRead = -1;
                                        }
                                    }
                                    // THE FLUSH MAKES THE NEXT READ HOLD ONLY THE REPLY TO THIS
                                    // COMMAND.
                                    theform.MainForm_JALBEVIOPort.flushRS232();
                                    // WITH ID "01" AND COMMAND "A", THE LINE SENT IS "01RA"
                                    // FOLLOWED BY A CARRIAGE RETURN.
                                    string theSendCommand = currentAnalyzerID +"R" + theCommandToSend;
                                    theform.writeVT100Text("->Multi-Send = " + theSendCommand + "\r\n");
                                if (theform.MainForm_JALBEVIOPort.Is232PortOpen)
                                {
                                    int attemptscounter = 0;
                                    char[] theChar = theSendCommand.ToCharArray();

                                    // UP TO THREE SENDS. THE COMMAND IS SENT AGAIN ONLY WHEN A
                                    // READ RETURNS NO BYTES.
                                    while (attemptscounter < 3)
                                    {
                                        foreach(char c in theChar)
                                        {
                                            theform.MainForm_JALBEVIOPort.SendRS232(c);
                                        }
                                        theform.MainForm_JALBEVIOPort.SendRS232('\r');

                                        theform.writeVT100Text("->Command Sent = " + theSendCommand + "\r\n");
                                        Thread.Sleep(200);
                                        // THE COUNT RETURNED IS USED AS THE NUMBER OF BYTES TO
                                        // TAKE FROM RS232Buffer, READ 200 MS AFTER THE SEND.
                                        int tmprs232stored = theform.MainForm_JALBEVIOPort.ReadRS232();
                                        if (tmprs232stored > 0)
                                        {
                                            string retValue = "";
                                            int delCounter = 0;
                                            while (delCounter < tmprs232stored)
                                            {
                                                retValue += ((char)theform.MainForm_JALBEVIOPort.RS232Buffer[delCounter]).ToString();
                                                delCounter++;
                                            }
                                            // CR AND LF ARE REMOVED SO THAT THE SPLIT BELOW SEES
                                            // ONLY SPACE-SEPARATED FIELDS.
                                            retValue = retValue.Replace("\n", "");
                                            retValue = retValue.Replace("\r", "");
                                            theform.writeVT100Text("->Command Return = " + retValue + "\r\n");
                                            // ANY REPLY ENDS THE RETRIES. THE INCREMENT BELOW
                                            // TAKES THE COUNTER FROM 3 TO 4.
                                            attemptscounter = 3;
                                            DelReturn = retValue.Split(' ');
                                            delReturnedvalue = "";

                                            // A REPLY THAT DOES NOT ECHO THE SENT COMMAND LEAVES
                                            // delReturnedvalue EMPTY, SO THIS COMMAND DOES NOT
                                            // MATCH.
                                            if (DelReturn[0] == currentAnalyzerID + "R" + theCommandToSend)
                                            {
                                                //THE RETURNED VALUE IS IN THIS STRING
                                                if (DelReturn.Length == 2)
                                                {
                                                    // "01RA 5" GIVES "5". "01RA " GIVES AN EMPTY FIELD,
                                                    // WHICH BECOMES "*".
                                                    delReturnedvalue = DelReturn[1];
                                                    if (delReturnedvalue == "")
                                                    {
                                                        delReturnedvalue = "*";
                                                    }
                                                }
                                                // "01RA  5" WITH TWO SPACES SPLITS TO "01RA", "",
                                                // "5" AND GIVES "5". WHEN BOTH FIELDS ARE NON-EMPTY
                                                // NEITHER IS TAKEN, AND THE VALUE BECOMES "*".
                                                if (DelReturn.Length > 2)
                                                {
                                                    if (DelReturn[1] == "")
                                                    {
                                                        delReturnedvalue = DelReturn[2];
                                                    }
                                                    if(DelReturn[2] == "")
                                                    {
                                                        delReturnedvalue = DelReturn[1];
                                                    }

                                                    if (delReturnedvalue == "")
                                                    {
                                                        delReturnedvalue = "*";
                                                    }
                                                }
                                            }
                                            

                                            if (delReturnedvalue != "")
                                            {
                                                theform.writeVT100Text("->Return Value Not Null [" + delReturnedvalue + "]\r\n");
                                                try
                                                {
                                                    // FOR A WHOLE VALUE, AN EXPECTED "*" ACCEPTS ANY
                                                    // REPLY BUT "N/A", INCLUDING THE "*" SET ABOVE FOR
                                                    // AN EMPTY FIELD. ANY OTHER EXPECTED TEXT MUST MATCH
                                                    // EXACTLY.
                                                    if (theBitToRead == -1)
                                                    {
                                                        theform.writeVT100Text("->Expected Value is [" + expectedResult + "]\r\n");
                                                        if (expectedResult == "*")
                                                        {
                                                            if (delReturnedvalue != "N/A")
                                                            {
                                                                innerfoundvalue++;
                                                                theform.writeVT100Text("->Match Found\r\n");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (delReturnedvalue == expectedResult)
                                                            {
                                                                theform.writeVT100Text("->Expected Value is Anything But N/A\r\n");
                                                                innerfoundvalue++;
                                                                theform.writeVT100Text("->Match Found\r\n");
                                                            }
                                                        }                                                   
                                                    }
                                                    else
                                                    {

                                                        // THE BIT IS MASKED AND SHIFTED DOWN. A REPLY OF 12
                                                        // WITH BIT 2 GIVES 12 & 4 = 4, THEN 4 >> 2 = 1,
                                                        // WHICH MATCHES AN EXPECTED "1".
                                                        int theBoolValue = Convert.ToInt16(expectedResult);
                                                        int theReturnValue = Convert.ToInt16(delReturnedvalue);
                                                        theReturnValue &= (int)Math.Pow(2, theBitToRead);
                                                        theReturnValue >>= theBitToRead;
                                                        theform.writeVT100Text("->Expected Value is Bit [" + theBitToRead.ToString() + "]\r\n");
                                                        if (theReturnValue == theBoolValue)
                                                        {
                                                            innerfoundvalue++;
                                                            theform.writeVT100Text("->Match Found\r\n");
                                                        } 
                                                    }
                                                    if (theFoundValue != -1)
                                                    {
                                                        theform.writeVT100Text("->Values Have Matched\r\n");
                                                    }
                                                }
                                                catch
                                                {
                                                    // A NON-NUMERIC EXPECTED OR RETURNED VALUE IN THE
                                                    // BIT CASE FAILS TO CONVERT AND ENDS UP HERE. THE
                                                    // COMMAND COUNTS AS UNMATCHED.
                                                    theform.writeVT100Text("->No Return Value\r\n");
                                                }
                                            }
                                        }
                                        theform.writeVT100Text("->attempts = " + attemptscounter + "\r\n");
                                        attemptscounter++;
                                    }
                                }
                                else
                                {
                                    // IF THE PORT CLOSES DURING THE PROBE, counter IS FORCED PAST
                                    // THE LAST ANALYZER SO THAT ALL PROBING STOPS WITH NO MATCH.
                                    MessageBox.Show("ERROR SERIAL PORT NOT OPEN");
                                    counter = AnalyzerNames.Length;
                                    break;
                                }
                                    inner++;

                                }
                                // A SET MATCHES ONLY IF EVERY COMMAND MATCHED. EACH COMMAND ADDS
                                // AT MOST ONE, BECAUSE THE RETRIES END AT THE FIRST REPLY.
                                if (innerfoundvalue == probeCommands.Length)
                                {
                                    theFoundValue = counter;
                                }
                                innerfoundvalue = 0;
                            }
                            theCommandSetCounter++;
                            // THE FIRST MATCH WINS. LATER SETS AND ANALYZERS ARE NOT PROBED.
                            if (theFoundValue != -1)
                            {
                                counter = AnalyzerNames.Length;
                                break;
                            }
                        }  
                    }
                if (theFoundValue != -1)
                {
                    break;
                }
                counter++;
            }

            // THE RESET IS NEEDED BECAUSE THE PROBE LOOP CAN LEAVE counter AT OR BEYOND THE ARRAY
            // LENGTH.
            counter = 0;
            while (counter < AnalyzerNames.Length)
            {
                AnalyzerNames[counter] = theConfig.IDname[counter];
                FileNames[counter] = theConfig.IDfilename[counter];
                Comments[counter] = theConfig.IDcomments[counter];
                string TopString = AnalyzerNames[counter];
                // A ROW READS "NAME (COMMENT)" WHEN THE COMMENT IS NON-NULL AND NON-EMPTY, AND
                // JUST "NAME" OTHERWISE.
                if (Comments[counter] != null)
                {
                    if (Comments[counter] != "")
                    {
                        TopString = TopString + " (" + Comments[counter] + ")";
                    }
                }
                chooseAnalyzer_listBox.Items.Add(TopString);
                counter++;
            }
            if (theFoundValue != -1)
            {
                // THE LIST IS FILLED IN CONFIG ORDER, SO THE MATCHED INDEX POINTS AT THE RIGHT
                // ROW. LOAD THEN SEES THIS SELECTION.
                chooseAnalyzer_listBox.SelectedIndex = theFoundValue;
            }
            else
            {
                // WITH NOTHING SELECTED, LOAD DOES NOT CONFIRM ANYTHING AND THE FORM WAITS FOR THE
                // USER.
                chooseAnalyzer_listBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// APPLIES THE SELECTED ROW TO THE MAIN FORM'S ANALYZER OBJECT. ONLY THE MESSAGE BOX RUNS
        /// WHEN NO ROW IS SELECTED.
        /// </summary>
        private void select_button_Click(object sender, EventArgs e)
        {
            if (chooseAnalyzer_listBox.SelectedIndex == -1)
            {
                MessageBox.Show("PLEASE SELECT ANALYZER");
            }
            else
            {
                parentForm.MainForm_JALBEVIOAnalyzer.AnalyzerName = FileNames[chooseAnalyzer_listBox.SelectedIndex];
                // J0SensorException HOLDS ONE COMMA-SEPARATED ENTRY PER ANALYZER IN LIST ORDER.
                // "a,b,c" WITH ROW 1 SELECTED IS REPLACED BY "b".
                string[] sensorExceptions = parentForm.MainForm_JALBEVIOAnalyzer.J0SensorException.Split(',');
                parentForm.MainForm_JALBEVIOAnalyzer.J0SensorException = sensorExceptions[chooseAnalyzer_listBox.SelectedIndex];
                Close();
            }
        }

        private void ChooseAnalyzer_Load(object sender, EventArgs e)
        {
            // THE POSITION IS SET BEFORE THE FORM FIRST APPEARS.
            this.Location = new Point(X, Y);
            // A MODEL PRESELECTED BY THE PROBE IS CONFIRMED WITHOUT WAITING FOR THE USER. THE
            // HANDLER IS CALLED, AS A BUTTON DOES NOT CLICK BEFORE THE FORM IS VISIBLE.
            if (chooseAnalyzer_listBox.SelectedIndex != -1)
            {
                select_button_Click(select_button, EventArgs.Empty);
            }
        }

        private void ChooseAnalyzer_Shown(object sender, EventArgs e)
        {
            // APPLIED AGAIN ONCE THE FORM HAS BEEN SHOWN.
            this.Location = new Point(X, Y);
        }

        private void ChooseAnalyzer_Enter(object sender, EventArgs e)
        {
            // APPLIED AGAIN WHENEVER THE FORM IS ENTERED.
            this.Location = new Point(X, Y);
        }
    }
}
