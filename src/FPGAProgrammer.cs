/*
 * A Windows Forms dialog that shows and edits the laser engine's programming registers. Property
 * setters turn raw register values into user units in the text boxes, and getters turn the typed
 * values back into raw codes. Each Write button formats a getter's value as an "FP N..V.."
 * command, hands it to the main form's output queue, logs it in the feedback box and raises
 * changeFlag, so closing the form warns about unsaved changes. Waveform upload takes a separate
 * path: uploadWaveForm validates and pauses analyzer polling, and updateWaveForm_PrepareData fills
 * a command array and a byte array. The upload timer then writes both straight to the serial port,
 * commands first, and postWaveFormUpload restores polling and the controls. Editing controls stay
 * disabled until the password box text starts with programPassword.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Interface_III
{
    public class FPGAProgrammer : System.Windows.Forms.Form
    {
 
        /// <summary>
        /// Owner form that provides the output queue, the serial port used for the waveform upload,
        /// and the analyzer polling switch.
        /// </summary>
        MainForm theMainForm;
        /// <summary>
        /// Raw register values, read by getFPGAVariables at indexes 0 to 3 and 5 to 12; index 4 is
        /// not read here.
        /// </summary>
        int[] FPGARegisters;
        int[] FPGARegistersAddress;

        System.Windows.Forms.GroupBox MainVars_groupBox;
        System.Windows.Forms.GroupBox groupBox5;
        System.Windows.Forms.TextBox TwoFOffset_textBox;

        System.Windows.Forms.Button TwoFOffset_button;
        System.Windows.Forms.GroupBox groupBox4;
        System.Windows.Forms.TextBox ScanPeriod_textBox;
        private System.Windows.Forms.Button ScanPeriod_button;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.TextBox Bandwidth_textBox;
        private System.Windows.Forms.Button Bandwidth_button;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.TextBox OneFAmplitude_textBox;
        private System.Windows.Forms.Button OneFAmplitude_button;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.TextBox OneFFrequency_textBox;
        private System.Windows.Forms.Button OneFFrequency_button;
        System.Windows.Forms.NumericUpDown DemodulatorPhase_numericUpDown;
        System.Windows.Forms.GroupBox groupBox6;
        System.Windows.Forms.Button DemoPhaseWrite_button;
        System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button TwoFGainWrite_button2;
        private System.Windows.Forms.NumericUpDown TwoFGain_numericUpDown;
        System.Windows.Forms.GroupBox groupBox8;
        System.Windows.Forms.Button updateWaveForm_button;
        System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox NullPoints_textBox;
        System.Windows.Forms.GroupBox groupBox11;
        System.Windows.Forms.TextBox C3_textBox;
        System.Windows.Forms.GroupBox groupBox10;
        System.Windows.Forms.TextBox C2_textBox;
        System.Windows.Forms.GroupBox groupBox9;
        System.Windows.Forms.TextBox C1_textBox;
        System.Windows.Forms.Button ResetFPGA_button;
        System.Windows.Forms.Button StoreToMemory_button;
        System.Windows.Forms.TextBox MessageWindow_textBox;

        /// <summary>
        /// Write-only sink for the feedback box: each assignment appends to the existing text
        /// rather than replacing it.
        /// </summary>
        public string AddMessageText
        {
            set {
                    MessageWindow_textBox.Text += value;

                    // Moving the caret to the end before ScrollToCaret keeps the newest line in
                    // view as the log grows.
                    MessageWindow_textBox.SelectionStart = MessageWindow_textBox.Text.Length;
                    MessageWindow_textBox.ScrollToCaret();
                }
        }

        /// <summary>
        /// Its Tick handler sends the prepared commands and data; the interval is changed at run
        /// time (1 ms for a waveform, 5 ms for null points).
        /// </summary>
        private System.Windows.Forms.Timer FPGAWaveFormUpload_timer;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox Password_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button defaultValue_button;
        private System.Windows.Forms.Label endCurrent_label;
        private System.Windows.Forms.Label startCurrent_label;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Command queue shared by updateWaveForm_PrepareData, sendNullPoint and the timer:
        /// pushindex counts the strings stored, startindex is the next one to send, and both return
        /// to 0 once the last string goes out.
        /// </summary>
        private int theString_pushindex = 0;
        private int theString_startindex = 0;
        private string[] theString = new string[10000];

        /// <summary>
        /// Byte queue for the waveform records, used like the command queue; a full waveform takes
        /// at most 18040 of its 20000 bytes.
        /// </summary>
        private int theData_pushindex = 0;
        private int theData_startindex = 0;
        private byte[] theData = new byte[20000];

 
        /// <summary>
        /// The order matters: controls must exist before the property setters write into them, and
        /// the registers must be loaded before the current labels are computed.
        /// </summary>
        public FPGAProgrammer(MainForm aForm, int[] Registers, int[] Address)
        {
            theMainForm = aForm;
            FPGARegisters = Registers;
            FPGARegistersAddress = Address;
            
            InitializeComponent();
            UpDowns.ShowTextOnMono(this);
            
            // Setting C1 and C2 here already raises their TextChanged handlers, which recompute
            // the ramp currents.
            getFPGAVariables();

            getRampCurrent();

            // Controls start locked even when the registers loaded without error; only the
            // password box can unlock them.
            disableInterface();

            // Clearing the password box raises TextChanged, which runs enableInterface against the
            // empty text.
            Password_textBox.Text = "";
        }

        /// <summary>
        /// True after any write is sent and false after storeVariables or Reset;
        /// FPGAProgrammer_FormClosing reads it to decide whether to ask before closing.
        /// </summary>
        bool changeFlag = false;
        /// <summary>
        /// Polling state saved by uploadWaveForm before it turns polling off; postWaveFormUpload
        /// turns polling back on only if this was true, then clears it.
        /// </summary>
        bool pollAnalyzer = false;

        /// <summary>
        /// enableInterface matches this as a prefix of the password box text, so extra characters
        /// typed after it still unlock the controls.
        /// </summary>
        public string programPassword = "PASSWORD";

 
        /// <summary>
        /// Clears the unsaved-changes flag without sending anything, so a later close does not ask
        /// for confirmation.
        /// </summary>
        public void  Reset()
        {
            changeFlag = false;
        }

        /// <summary>
        /// Disables the password box itself as well as the editing controls, so the form cannot be
        /// unlocked again until that box is re-enabled elsewhere.
        /// </summary>
        public void FreezeControls()
        {
            Password_textBox.Enabled = false;
            Password_textBox.Text = "";
            disableInterface();
        }

        
        /// <summary>
        /// Hz in the text box, raw code as an int. The getter does integer math: 31380 Hz gives
        /// 31380 × 32768 / 250000 = 4113. The setter rounds 4113 × 250000 / 32768 = 31379.7 back to
        /// 31380. The product is an int, so the typed value must stay below 65536 to remain in
        /// range.
        /// </summary>
        public int OneFFrequency
        {
            get
            {
                return (Convert.ToInt32(OneFFrequency_textBox.Text) * 32768) / 250000;
            }

            set
            {
                double dvalue = value;
                dvalue = (dvalue * 250000) / 32768;
                OneFFrequency_textBox.Text = Math.Round(dvalue).ToString();
            }

        }

        /// <summary>
        /// Percent in the text box: 35 % gives 35 × 32768 / 100 = 11468 in the getter, and the
        /// setter rounds 11468 × 100 / 32768 = 34.998 back to 35.
        /// </summary>
        public int OneFAmplitude
        {

            get
            {
                return (Convert.ToInt32(OneFAmplitude_textBox.Text) * 32768) / 100;
            }

            set
            {
                double dvalue = value;
                dvalue = (dvalue * 100) / 32768;
                OneFAmplitude_textBox.Text = Math.Round(dvalue).ToString();

            }
        }

        /// <summary>
        /// The field holds Hz, and the code is 50000 divided by it: 1250 Hz gives 40, and 40 gives
        /// back 1250. A typed value of 0 makes the getter throw DivideByZeroException, and a value
        /// that does not parse throws FormatException.
        /// </summary>
        public uint Bandwidth
        {
            get
            {
                return 50000 / Convert.ToUInt32(Bandwidth_textBox.Text);
            }

            set
            {
                double dvalue = value;
                dvalue = 50000 / dvalue;
                Bandwidth_textBox.Text = Math.Round(dvalue).ToString();
            }

        }

        /// <summary>
        /// Milliseconds in the text box: 500 ms gives 500 × 500 / 2048 = 122 in the getter, and the
        /// setter rounds 122 × 2048 / 500 = 499.7 back to 500.
        /// </summary>
        public int ScanPeriod
        {
            get
            {
                return (Convert.ToInt32(ScanPeriod_textBox.Text) * 500) / 2048;
            }

            set
            {
                double dvalue = value;
                dvalue = (dvalue * 2048) / 500;
                ScanPeriod_textBox.Text = Math.Round(dvalue).ToString();
            }

    }
 
        /// <summary>
        /// Same percent scaling as OneFAmplitude: 60 gives 19660, and 19660 gives back 60.
        /// </summary>
        public int TwoFOffset
        {
            get
            {
                return (Convert.ToInt32(TwoFOffset_textBox.Text) * 32768) / 100;
            }

            set
            {
                double dvalue = value;
                dvalue = (dvalue * 100) / 32768;
             
                TwoFOffset_textBox.Text = Math.Round(dvalue).ToString();
            }
        }
       
 
 
        /// <summary>
        /// Degrees in the up-down, 65536 codes per turn: 51° gives 51 × 65536 / 360 = 9284, and the
        /// setter rounds 9284 × 360 / 65536 = 50.998 back to 51.
        /// </summary>
        public int DemodulatorPhase
        {
            get
            {
                return (Convert.ToInt32(DemodulatorPhase_numericUpDown.Value) * 65536) / 360;
            }
            set
            {
                // A code that converts to more than the control's 360° maximum, or to less than
                // its minimum, makes the Value assignment throw; the empty catch then keeps the
                // previous value.
                try
                {
                    double dvalue = (value * 360.0) / 65536;
                    DemodulatorPhase_numericUpDown.Value = (decimal)Math.Round(dvalue);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Plain integer gain with no scaling here. The up-down has a minimum of 1, and an
        /// out-of-range value is dropped silently by the empty catch.
        /// </summary>
        public int TwoFGain
        {
            get
            {
                return (int)TwoFGain_numericUpDown.Value;
            }
            set
            {
                try
                {
                    TwoFGain_numericUpDown.Value = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Limit that C1 and C2 edits and uploadWaveForm compare endCurrent against, in mA.
        /// </summary>
        double _maxCurrent = 120; // 120mA - MAX LIMIT WAS 150mA

        /// <summary>
        /// Both fields are filled by getRampCurrent. endCurrent holds only the part from C2, not
        /// the start plus the rise.
        /// </summary>
        public double startCurrent = 0;
        public double endCurrent = 0;
        /// <summary>
        /// The setter clamps values above 150 down to 150; it leaves values at or below 150,
        /// including negative ones, unchanged.
        /// </summary>
        public double MaxCurrent
        {
            get
            {
                return _maxCurrent;
            }
            set
            {
                // CHECK FOR MAX 150mA
                if (value > 150)
                {
                    _maxCurrent = 150;
                }
                else
                {
                    _maxCurrent = value;
                }
                
            }
        }

        /// <summary>
        /// After Text changes, the TextChanged handler runs getRampCurrent, so endCurrent is up to
        /// date by the time of the check. An over-limit value is put back to the old text, which
        /// recomputes the currents again.
        /// </summary>
        public double C1
        {
            get
            {
                return Convert.ToDouble(C1_textBox.Text);
            }
            set
            {
                string oldValue = C1_textBox.Text;
                C1_textBox.Text = value.ToString();
                if (endCurrent > MaxCurrent)
                {
                    C1_textBox.Text = oldValue;
                }

            }
        }
        /// <summary>
        /// Same revert rule as C1. Here the check is the one that depends on the new value, because
        /// endCurrent comes from C2.
        /// </summary>
        public double C2
        {
            get
            {
                return Convert.ToDouble(C2_textBox.Text);
            }
            set
            {
                string oldValue = C2_textBox.Text;
                C2_textBox.Text = value.ToString();
                if (endCurrent > MaxCurrent)
                {
                    C2_textBox.Text = oldValue;
                }

            }
        }
        /// <summary>
        /// No current check and no TextChanged handler, so setting C3 never reverts and never
        /// changes the current labels.
        /// </summary>
        public double C3
        {
            get
            {
                return Convert.ToDouble(C3_textBox.Text);
            }
            set
            {
                C3_textBox.Text = value.ToString();

            }
        }

        /// <summary>
        /// The setter raises anything below 100 to "100". The getter parses the text as typed, so a
        /// smaller number entered by hand still passes, and non-numeric text throws
        /// FormatException.
        /// </summary>
        public int NullPoints
        {
            get
            {
                return Convert.ToInt32(NullPoints_textBox.Text);
            }
            set
            {
                if (value < 100)
                {
                    NullPoints_textBox.Text = "100";
                }
                else
                    NullPoints_textBox.Text = value.ToString();

            }
        }
 

        /// <summary>
        /// Loads the controls from the register array through the property setters, so each value
        /// is converted to user units. The C1 and C2 setters may reject an over-limit value and
        /// keep the old text.
        /// </summary>
        public void getFPGAVariables()
        {
            OneFFrequency = FPGARegisters[0];
            DemodulatorPhase = FPGARegisters[1];
            try
            {
                // Convert.ToUInt32 throws OverflowException for a negative register value, which
                // lands in this catch; the other fields still load.
                Bandwidth = Convert.ToUInt32(FPGARegisters[2]);
            }
            catch
            {
                MessageBox.Show("ERROR: Bandwidth Code is Zero");
            }
            ScanPeriod = FPGARegisters[3];
            TwoFOffset = FPGARegisters[5];
            OneFAmplitude = FPGARegisters[6];
            NullPoints = FPGARegisters[7];
            C1 = FPGARegisters[8];
            C2 = FPGARegisters[9];
            C3 = FPGARegisters[10];

            // 2F gain, needs to reconstruct it first
            float gain;
            Int32 rawGain;
            // Register 11 supplies the high 16 bits and register 12 the low 16 bits, the same
            // split TwoFGainWrite_button2_Click uses when it writes.
            rawGain = FPGARegisters[11] << 16;
            rawGain = rawGain + FPGARegisters[12];
            gain = rawGain ;
            // The reverse of TwoFGainWrite_button2_Click: gain = (raw - 8) * 100 / 1024. A raw
            // value of 1032 gives 100.
            gain = ((gain - 8) * 100) / 1024;
            TwoFGain = (int)gain;

            AddMessageText = "Received Parameters" + "\r\n";
        }

        /// <summary>
        /// The command carries the raw code from the getter: 31380 Hz is sent as "FP N01V4113"
        /// followed by a carriage return.
        /// </summary>
        private void OneFFrequency_button_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            tempstring = "FP N01V" + OneFFrequency + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";
            changeFlag = true;
        }

        private void OneFAmplitude_button_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            tempstring = "FP N08V" + OneFAmplitude + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";
            changeFlag = true;
        }

        /// <summary>
        /// 1250 Hz in the box reaches SetDecimation as rate code 40.
        /// </summary>
        private void Bandwidth_button_Click(object sender, System.EventArgs e)
        {
            SetDecimation(Bandwidth);
            changeFlag = true;
        }
 
        // Sets the decimation filters.
        public void SetDecimation(uint Rate)
        {

            // Computes two sets of filter coefficients from the rate code, each split into a shift
            // count, a high word and a low word, and queues nine commands. It first writes zeros
            // to N26 and N27, then stage one to N18, N20 and N21, then stage two to N24, N26 and
            // N27, and finally the rate to N03.
            uint LO_VAL;
            uint HI_VAL;
            int SHT_VAL;

            string tempstring;

            double BWCLK1;
            double PROD1;

            LO_VAL = 1;
            HI_VAL = 1;

            SHT_VAL = 0;

            // Stage 1 - for BW 
            BWCLK1 = 2000 / Rate;

            // The quotient 2000 / Rate above is integer division, so rate 40 gives 50 but rate 30
            // gives 66. A rate of 0 throws DivideByZeroException, and any rate above 2000 gives 0,
            // which makes every coefficient 0.
            PROD1 = 131072;
            PROD1 = PROD1 * Math.Pow(BWCLK1, 6);
            // Divides by 65536 until the value fits in 32 bits, counting the steps. For rate 40,
            // 131072 × 50^6 = 2.048e15 needs two steps, giving SHT_VAL = 2.
            while (PROD1 >= 4.294967296E9)
            {
                PROD1 = PROD1 / 65536;
                SHT_VAL++;
            }

            // HI_VAL is the whole part of the quotient, so the rest LO_VAL stays positive; for
            // 476837.16 this gives HI_VAL = 7 and LO_VAL = 18085 (rounded).
            HI_VAL = (uint)(PROD1 / 65536);
            LO_VAL = Convert.ToUInt32(PROD1 - 65536 * HI_VAL);

            // Write fictitous decimation to get it locked
            tempstring = "FP N26V0" + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            tempstring = "FP N27V0" + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            // The stage-one results go out only after the two zero writes above.
            tempstring = "FP N18V" + SHT_VAL + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            tempstring = "FP N20V" + HI_VAL + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            tempstring = "FP N21V" + LO_VAL + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            // Stage 2 - for 2F

            BWCLK1 = 2000 / Rate;
            // For rate 40, 524288 × 50² = 1,310,720,000 is already below 2^32, so there is no
            // shift, HI_VAL is 20000 and LO_VAL is 0.
            SHT_VAL = 0;

            PROD1 = 524288;
            PROD1 = PROD1 * Math.Pow(BWCLK1, 2);

            // Stage two shifts in steps of 128 rather than 65536, so its SHT_VAL counts a
            // different step size from stage one.
            while (PROD1 >= 4.294967296E9)
            {
                PROD1 = PROD1 / 128;
                SHT_VAL++;
            }

            HI_VAL = (uint)(PROD1 / 65536);
            LO_VAL = Convert.ToUInt32(PROD1) - 65536 * HI_VAL;

            tempstring = "FP N24V" + SHT_VAL + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";
    

            tempstring = "FP N26V" + HI_VAL + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            tempstring = "FP N27V" + LO_VAL + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            // Write decimation code
            tempstring = "FP N03V" + Rate + "\r";
            // The rate code itself is written only after both stages' coefficients.
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

        }

        private void TwoFOffset_button_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            tempstring = "FP N07V" + TwoFOffset + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";
            changeFlag = true;
        }

        /// <summary>
        /// 500 ms is sent as code 122.
        /// </summary>
        private void ScanPeriod_button_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            tempstring = "FP N04V" + ScanPeriod + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + " \n";
            changeFlag = true;
        }

        /// <summary>
        /// Sends the save command and clears changeFlag, which is all that stops
        /// FPGAProgrammer_FormClosing from asking. The save is not confirmed before the flag is
        /// cleared.
        /// </summary>
        public void storeVariables()
        {
            String tempstring;
            tempstring = "FP N48V0" + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

            changeFlag = false;

        }

        /// <summary>
        /// 51° is sent as code 9284.
        /// </summary>
        private void DemoPhaseWrite_button_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            tempstring = "FP N02V" + DemodulatorPhase + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + " \n";
            changeFlag = true;
        }

        /// <summary>
        /// Inverse of the read-back in getFPGAVariables: raw = gain / 100 × 1024 + 8. The float is
        /// truncated by the cast to UInt32.
        /// </summary>
        private void TwoFGainWrite_button2_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            float f = TwoFGain;
            f = f / 100;
            f = f * 1024;
            f = f + 8;
            UInt32 value = (UInt32)f;
            // A gain of 100 gives raw 1032, so MSB is 0 and LSB is 1032. The high word is sent
            // first, with N22, and the low word second, with N23.
            uint MSB = 0xFFFF & (value >> 16);
            uint LSB = 0xFFFF & value;

            tempstring = "FP N22V" + MSB + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";
            tempstring = "FP N23V" + LSB + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

      
            changeFlag = true;
        }

        private void StoreToMemory_button_Click(object sender, System.EventArgs e)
        {
            storeVariables();
        }
        
        /// <summary>
        /// Sends the reset command only and leaves changeFlag unchanged.
        /// </summary>
        private void ResetFPGA_button_Click(object sender, System.EventArgs e)
        {
            String tempstring;
            tempstring = "FP N52V0" + "\r";
            theMainForm.writeOutputQueue(tempstring);
            AddMessageText = "Sent " + tempstring + "\n";

        }


        // Waveform generation
        public void updateWaveForm_PrepareData()
        {
            // Checks the ramp settings and, if they pass, fills both queues and starts the upload
            // timer. The command queue gets six strings. The byte queue gets 4-byte records: start
            // marker, 2048 ramp points, marker, NullPoints zero records, 2048 descending-slope
            // records, marker, NullPoints zero records, and a closing record.
            String tempstring;
            int i = 0;
            float t;

            float _C1 = (float)C1;
            float _C2 = (float)C2;
            float _C3 = (float)C3;
            
            float position;
            bool NF2;
            NF2 = false;

            // The first failing check shows a message and ends the method with both queues and the
            // timer left as they were.
            if (NullPoints > 205)
            {
                MessageBox.Show("Error: Null Points should be Less than 205");
            }
            else
                if ((C1 < 0) || (C1 > 10000))
                {
                    MessageBox.Show("Error: C1 should be greater then 0 or less than 10000");
                }
                else
                    if ((C2 < 0) || (C2 > 10000))
                    {
                        MessageBox.Show("Error: C2 should be greater then 0 or less than 10000");
                    }
                    else
                        if ((C3 < -1000) || (C3 > 1000))
                        {
                            MessageBox.Show("Error: C3 should be greater then -1000 or less than 1000");
                        }
                        else
                        if (C1 + C2 + C3 > 10000)
                        {
                            // The ramp would end above full scale.
                            MessageBox.Show("Error: C1 + C2 + C3 should be less than 10000");
                        }
                        else
                        {

                            //Prefield STRING with writes
                            theString_startindex = 0;
                            // Command order: null-point count, N06V1, C1, C2, C3, then FPGAWF. The
                            // C values are formatted from their double values.
                            theString_pushindex = 0;
                            tempstring = "FP N11V" + NullPoints + "\r";
                            theString[theString_pushindex] = tempstring;
                            theString_pushindex++;

                            tempstring = "FP N06V1" + "\r";
                            theString[theString_pushindex] = tempstring;
                            theString_pushindex++;

                            // Write C1/2/3 with float
                            tempstring = "FP N12V" + C1 + "\r";
                            theString[theString_pushindex] = tempstring;
                            theString_pushindex++;

                            tempstring = "FP N13V" + C2 + "\r";
                            theString[theString_pushindex] = tempstring;
                            theString_pushindex++;

                            tempstring = "FP N14V" + C3 + "\r";

                            // negative number 
                            // Protect write C3 <0
                            if (C3 < 0)
                            {
                                 // A negative C3 is sent with 6554 added: −100 goes out as 6454.
                                 tempstring = "FP N14V" + (C3+6554) + "\r";
                            }

                            
                            theString[theString_pushindex] = tempstring;
                            theString_pushindex++;

                            // Prepare Command Waveform Upload to FPGA
                            tempstring = "FPGAWF" + "\r";
                            // The last string in the queue; the byte records are sent only after
                            // it, in later timer ticks.
                            theString[theString_pushindex] = tempstring;
                            theString_pushindex++;

                            // Fill Data to be written next
                            theData_startindex = 0;
                            theData_pushindex = 0;

                            if (!NF2)
                            {
                                // Every record is a tag byte, a high byte, a low byte and the XOR
                                // of those three. This start marker is 0x20, 0x00, 0x00 with
                                // checksum 0x20.
                                theData[theData_pushindex] = 0x20;
                                theData_pushindex++;
                                theData[theData_pushindex] = 0x00;
                                theData_pushindex++;
                                theData[theData_pushindex] = 0x00;
                                theData_pushindex++;
                                theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                theData_pushindex++;

                                i = 0;

                                // C values are in hundredths of a percent, so dividing by 100 here
                                // and again by 100 in the formula gives a fraction of full scale:
                                // C1 = 2000 becomes 0.2.
                                _C1 = (float)C1;
                                _C1 = _C1 / 100; // 0.001%
                                _C2 = (float)C2;
                                _C2 = _C2 / 100;
                                _C3 = (float)C3;
                                _C3 = _C3 / 100;

                                // t runs from 0 to 2047/2048, so the ramp stops one step short of
                                // t = 1.
                                while (i < 2048)
                                {
                                    t = i;
                                    t = t / 2048;
                                    // With C1 = C2 = 2000 and C3 = 0, position is 0.2 at i = 0 and
                                    // just under 0.4 at i = 2047, before scaling to 65535.
                                    position = (_C1 / 100) + t * _C2 / 100 + t * t * _C3 / 100; // IN % of FS, %FS * 65535

                                    position = position * 65535; // 0.01%FS resolution (65535/10000)

                                    // Convert.ToUInt16 rounds to the nearest integer and throws
                                    // OverflowException outside 0 to 65535. The C1 + C2 + C3 ≤
                                    // 10000 check keeps the top end at or below full scale: 0.2 ×
                                    // 65535 becomes 13107.
                                    UInt16 rampValue = System.Convert.ToUInt16(position);

                                    theData[theData_pushindex] = 0x21;
                                    theData_pushindex++;
                                    // High byte first: 13107 is 0x3333, so the record is 0x21,
                                    // 0x33, 0x33 with checksum 0x21.
                                    theData[theData_pushindex] = (byte)(rampValue >> 8);
                                    theData_pushindex++;
                                    theData[theData_pushindex] = (byte)(rampValue & 0xFF);
                                    theData_pushindex++;
                                    theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                    theData_pushindex++;

                                    i++;
                                }

                                theData[theData_pushindex] = 0x20;
                                theData_pushindex++;
                                theData[theData_pushindex] = 0x00;
                                theData_pushindex++;
                                theData[theData_pushindex] = 0x00;
                                theData_pushindex++;
                                theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                theData_pushindex++;

                                // Null Points
                                i = 0;
                                // NullPoints records with tag 0x21 and a zero value follow the
                                // marker after the ramp.
                                while (i < NullPoints)
                                {
                                    theData[theData_pushindex] = 0x21;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = 0x00;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = 0x00;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                    theData_pushindex++;

                                    i++;

                                }

                                i = 0;
                                // 2048 records with the same constant value; the 0x22 tag with
                                // 0x10 gives checksum 0x32.
                                while (i < 2048)
                                {
                                    theData[theData_pushindex] = 0x22;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = 0x10; // Inverted slope descending slope
                                    theData_pushindex++;
                                    theData[theData_pushindex] = 0x00;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                    theData_pushindex++;

                                    i++;
                                }

                                theData[theData_pushindex] = 0x20;
                                theData_pushindex++;
                                theData[theData_pushindex] = 0x00;
                                theData_pushindex++;
                                theData[theData_pushindex] = 0x00;
                                theData_pushindex++;
                                theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                theData_pushindex++;

                                i = 0;
                                // Closing null-point run, with tag 0x22 and a zero value.
                                while (i < NullPoints)
                                {
                                    theData[theData_pushindex] = 0x22;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = 0x00;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = 0x00;
                                    theData_pushindex++;
                                    theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                                    theData_pushindex++;
                                    i++;
                                }

                            }
                            // The closing record sits outside the NF2 block. In total there are
                            // 4100 + 2 × NullPoints records: 17200 bytes for 100 null points and
                            // 18040 for the allowed maximum of 205.
                            theData[theData_pushindex] = 0x06;
                            theData_pushindex++;
                            theData[theData_pushindex] = 0x00;
                            theData_pushindex++;
                            theData[theData_pushindex] = 0x00;
                            theData_pushindex++;
                            theData[theData_pushindex] = (byte)(theData[theData_pushindex - 3] ^ theData[theData_pushindex - 2] ^ theData[theData_pushindex - 1]);
                            theData_pushindex++;

                            // Transmit Waveform
                            FPGAWaveFormUpload_timer.Enabled = true;

                            // Set Fastest Speed for defined waveform transmit
                            FPGAWaveFormUpload_timer.Interval = 1;
                            // Controls stay locked from here until postWaveFormUpload, which runs
                            // when the timer has sent the last byte.
                            FPGAWaveFormUpload_timer.Start();
                            disableInterface();

                        }
        }

        /// <summary>
        /// Besides locking every editing control, this resets the C3 text to "0".
        /// </summary>
        private void disableInterface()
        {
            TwoFOffset_textBox.Enabled = false; 
            TwoFOffset_button.Enabled = false;

            ScanPeriod_textBox.Enabled = false;
            ScanPeriod_button.Enabled = false;

            Bandwidth_textBox.Enabled = false;
            Bandwidth_button.Enabled = false;

            OneFAmplitude_textBox.Enabled = false;
            OneFAmplitude_button.Enabled = false;

            OneFFrequency_textBox.Enabled = false;
            OneFFrequency_button.Enabled = false;

            DemodulatorPhase_numericUpDown.Enabled = false;
            DemoPhaseWrite_button.Enabled = false;

            TwoFGainWrite_button2.Enabled = false;
            TwoFGain_numericUpDown.Enabled = false;

            updateWaveForm_button.Enabled = false;

            NullPoints_textBox.Enabled = false;

            C3_textBox.Enabled = false;
            C3_textBox.Text = "0";

            C2_textBox.Enabled = false;
            C1_textBox.Enabled = false;

            ResetFPGA_button.Enabled = false;
           
            StoreToMemory_button.Enabled = false;

            defaultValue_button.Enabled = false;
        }


        /// <summary>
        /// Only unlocks. A password that does not match leaves the controls as they are, and
        /// locking happens only through disableInterface.
        /// </summary>
        private void enableInterface()
        {

            // Special access granted with password
            if (Password_textBox.Text.IndexOf(programPassword) == 0)
            {
                TwoFOffset_textBox.Enabled = true;
                TwoFOffset_button.Enabled = true;

                ScanPeriod_textBox.Enabled = true;
                ScanPeriod_button.Enabled = true;

                Bandwidth_textBox.Enabled = true;
                Bandwidth_button.Enabled = true;

                OneFAmplitude_textBox.Enabled = true;
                OneFAmplitude_button.Enabled = true;

                OneFFrequency_textBox.Enabled = true;
                OneFFrequency_button.Enabled = true;

                DemodulatorPhase_numericUpDown.Enabled = true;
                DemoPhaseWrite_button.Enabled = true;

                TwoFGainWrite_button2.Enabled = true;
                TwoFGain_numericUpDown.Enabled = true;

                updateWaveForm_button.Enabled = true;

                NullPoints_textBox.Enabled = true;

                // C3 is reset to 0 but not enabled, so C3 cannot be typed in this form.
                C3_textBox.Text = "0";
                C2_textBox.Enabled = true;
                C1_textBox.Enabled = true;

                ResetFPGA_button.Enabled = true;

                StoreToMemory_button.Enabled = true;

                defaultValue_button.Enabled = true;
            }
            

        }

        /// <summary>
        /// Runs when an upload ends. If polling was on before, it waits 4 s on the calling thread
        /// before turning polling back on.
        /// </summary>
        private void postWaveFormUpload()
        {
            // Re enable polling
            if (pollAnalyzer)
            {
                Thread.Sleep(4000);
                theMainForm.SetPollAnalyzer(true);
            }

            enableInterface();
            
            pollAnalyzer = false;
        }

        /// <summary>
        /// Returns true when it refuses the upload, showing a message only if display is true. It
        /// returns false once it has paused polling and called the prepare step, even if that step
        /// then refused the values.
        /// </summary>
        public bool uploadWaveForm(bool display)
        {
            bool abort = false;
            Int16 value;
            try
            {
                // Each C field must parse as an Int16. Text that does not parse, or a value
                // outside −32768 to 32767, goes to the catch and aborts.
                value = Convert.ToInt16(C1_textBox.Text);
                if (value > 9999)
                {
                    abort = true;
                }

                value = Convert.ToInt16(C2_textBox.Text);
                if (value > 9999)
                {
                    abort = true;
                }
                value = Convert.ToInt16(C3_textBox.Text);
                if (value > 9999)
                {
                    abort = true;
                }
            }
            catch
            {
                abort = true;
            }
            if (abort)
            {
                if (display)
                {
                    MessageBox.Show("Invalid C1, C2 or C3");
                }
            }
           
            // The current check runs even after an abort, so a call with display true can show two
            // messages.
            if (endCurrent > MaxCurrent)
            {
                if (display)
                {
                    MessageBox.Show("Exceed Max Current of " + MaxCurrent);
                }
                abort = true;
            }
            if (abort)
            {
                return abort; // do not update abort if there is an error
            }
            
            // Saved before polling is switched off, so postWaveFormUpload restores the state that
            // was in effect before the upload.
            pollAnalyzer = theMainForm.getPollAnalyzer();

            // Disable Polling
            if (theMainForm.SetPollAnalyzer(false))
            {
                // The 2 s wait happens only when SetPollAnalyzer(false) returns true.
                Thread.Sleep(2000);
            }
            

            updateWaveForm_PrepareData();
            // A waveform the prepare step refused queues nothing: polling comes back at once.
            if (theString_pushindex == 0)
            {
                postWaveFormUpload();
            }
            // Set on every path past the checks, including a refusal by the prepare step.
            changeFlag = true; // Changes have been made, variables need to be saved
            return abort;
        }
        
        private void updateWaveForm_button_Click(object sender, System.EventArgs e)
        {
            uploadWaveForm(true);
        }


        /// <summary>
        /// C1 and C2 are in hundredths of a percent of a 200 mA full scale. C1 = 2000 gives 40 mA.
        /// Parse failures while typing leave currents and labels unchanged.
        /// </summary>
        private void getRampCurrent()
        {
            // Converts the C1 and C2 text into mA for the labels and for endCurrent. It runs from
            // the constructor and from the C1 and C2 TextChanged handlers.
            try
            {
                double rstart, rend;
                rstart = Convert.ToDouble(C1_textBox.Text);
                rend = Convert.ToDouble(C2_textBox.Text);
                // Max Current  * % max / 100 % Max;
                double __maxCurrent = 200; // 200mA
                
                startCurrent = __maxCurrent * rstart;
                startCurrent = startCurrent / 10000;
                endCurrent = __maxCurrent * rend;
                endCurrent = endCurrent / 10000;
                startCurrent_label.Text = "Start Current : " + startCurrent + " mA";
                // The end label shows start plus rise (C1 = C2 = 2000 gives 80 mA), but endCurrent
                // keeps only the rise, 40 mA, which is the value compared with MaxCurrent.
                endCurrent_label.Text = "End Current : " + (endCurrent+startCurrent) + " mA";
            }
            catch
            {

            }

        }
        /// <summary>
        /// Queues N32V0 followed by NullPoints copies of N33V0 and starts the timer at 5 ms.
        /// Nothing is put in the byte queue, so the timer finishes through the no-data branch.
        /// </summary>
        private void sendNullPoint()
        {
            // Send NullPoints
            String tempstring;
            int i = 0;
            // Only pushindex is reset here; sending starts from whatever startindex already holds,
            // which the timer sets back to 0 after each finished run.
            theString_pushindex = 0;

            tempstring = "FP N32V0" + "\r";
            theString[theString_pushindex] = tempstring;
            theString_pushindex++;

            i = 0;
            while (i < NullPoints)
            {
                tempstring = "FP N33V0" + "\r";
                theString[theString_pushindex] = tempstring;
                theString_pushindex++;
                i++;
            }

            FPGAWaveFormUpload_timer.Enabled = true;
            FPGAWaveFormUpload_timer.Interval = 5;
            FPGAWaveFormUpload_timer.Start();
        }
        /// <summary>
        /// Each tick stops the timer, sends a share of the work, and restarts it if work remains.
        /// While command strings are queued, a tick sends one string. After that, ticks send the
        /// byte records. When both are done, postWaveFormUpload runs.
        /// </summary>
        private void FPGAWaveFormUpload_timer_Tick(object sender, System.EventArgs e)
        {
            int iii = 0;

            int x = 1;

            // Restarting at the end of the tick, instead of leaving the timer running, keeps ticks
            // from piling up while a tick is still busy-waiting on the port.
            FPGAWaveFormUpload_timer.Stop(); // Stop Transmission regularly to let isSending Function Update status

            // Prepare
            x = 1;
            // Commands first. A null slot at startindex is treated like an empty queue and moves
            // on to the byte phase.
            if ((theString_pushindex != 0) && (theString[theString_startindex] != null))
            {
                // Speed / limit overfilling the box.
                while ((x > 0))
                {

                    // Spins until the port reports it is not sending, both before and after each
                    // string.
                    while (theMainForm.MainForm_JALBEVIOPort.RS232IsSending()) { }

                    iii = 0;
                    while (iii < theString[theString_startindex].Length)
                    {

                        // Characters go out one at a time through SendRS232.
                        theMainForm.MainForm_JALBEVIOPort.SendRS232(theString[theString_startindex][iii]);
                        iii++;

                    }
                    theString_startindex++;

                    while (theMainForm.MainForm_JALBEVIOPort.RS232IsSending()) { }

                    // After the last string, both indexes return to 0, so the next tick takes the
                    // byte branch.
                    if (!(theString_startindex < theString_pushindex))
                        {
                            
                            theString_pushindex = 0;
                            theString_startindex = 0;
                            FPGAWaveFormUpload_timer.Start();
                            return;
                        }

                   --x;


                }
                FPGAWaveFormUpload_timer.Start();
                
            }

            // Upload Waveform
            else
            {
                // Set Pushing to Zero (Out of String Command mode)
                theString_pushindex = 0;
                // Clearing the command indexes keeps later ticks in the byte branch until the data
                // is finished.
                theString_startindex = 0;

                // Start Writing Byte by Byte 8 byte by 8, throttle to buffer size and slow for 
                // non syncronized clock mode
                x = 5000;
                // Each tick may run up to 5000 iterations of at most 8 bytes, which is more than
                // the largest 18040-byte waveform, so one tick normally sends all the data.
                int packsize = 8;
                byte[] DataPack = new byte[packsize];

                iii = 0;

                if ((theData_pushindex != 0) && (theData_startindex != theData_pushindex))
                {
                    // speed adapted to reception buffer
                    while ((x > 0))
                    {
                        while (theMainForm.MainForm_JALBEVIOPort.RS232IsSending()) { }

                        // 8-byte packets
                        if (theData_startindex < (theData_pushindex - packsize))
                        {
                            // The strict comparison sends the last 8 bytes one at a time: for
                            // 17200 bytes, packs go out until startindex reaches 17192, then 8
                            // single-byte sends follow.
                            iii = 0;
                            while (iii < packsize)
                            {
                                DataPack[iii] = theData[theData_startindex];
                                theData_startindex++;
                                iii++;
                            }
    
                            theMainForm.MainForm_JALBEVIOPort.SendRS232Binary(DataPack, packsize);

                            
                        }
                        else
                            {
                                // The single byte is placed in slot 0 of the pack buffer, and the
                                // one-argument overload is called with that buffer.
                                DataPack[0] = theData[theData_startindex];
                                theMainForm.MainForm_JALBEVIOPort.SendRS232Binary(DataPack);
                                theData_startindex++;
                            }

                        // The last byte ends the upload: the queue is cleared, the timer stays
                        // stopped and the controls and polling are restored.
                        if (!(theData_startindex < theData_pushindex))
                        {
                            theData_startindex = 0;
                            theData_pushindex = 0;
                            FPGAWaveFormUpload_timer.Stop();
                            postWaveFormUpload();
                            return;
                        }
                        --x;

                        
                    }
                    FPGAWaveFormUpload_timer.Start();

                }
                else
                {
                    // Reached when there is no data to send, such as after sendNullPoint, and
                    // finishes the upload the same way.
                    theData_pushindex = 0;
                    theData_startindex = 0;

                    FPGAWaveFormUpload_timer.Stop();




                    postWaveFormUpload();
                }

            }

        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            sendNullPoint();
        }

        /// <summary>
        /// Every keystroke rechecks the password, so the controls unlock as soon as the typed text
        /// starts with programPassword.
        /// </summary>
        private void Password_textBox_TextChanged(object sender, EventArgs e)
        {
            enableInterface();
        }

        private void TwoFGain_numericUpDown_ValueChanged(object sender, EventArgs e)
        {

        }


        private void FPGAProgrammer_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only asks when changeFlag is set. Answering No cancels the close, and answering Yes
        /// closes without saving.
        /// </summary>
        private void FPGAProgrammer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ask confirmation if Form close happen that programmer variables have not been saved
            if (changeFlag == true)
            {
                    DialogResult dr = MessageBox.Show("Do you want to close the window without saving programming variables to the laser memory ?", "Warning, Variables Not Saved !", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                
                
                
                
            }
        }

        /// <summary>
        /// Fills the fields only and sends nothing. Setting C1 and C2 to 2000 also updates the
        /// current labels, to 40 mA start and 80 mA end.
        /// </summary>
        private void defaultValue_button_Click(object sender, EventArgs e)
        {
            OneFFrequency_textBox.Text = "31380";
            OneFAmplitude_textBox.Text = "35";
            Bandwidth_textBox.Text = "1250";
            TwoFOffset_textBox.Text = "60";
            ScanPeriod_textBox.Text = "500";
            DemodulatorPhase_numericUpDown.Value = 51;
            TwoFGain_numericUpDown.Value = 100;
            NullPoints_textBox.Text = "100";
            C1_textBox.Text = "2000";
            C2_textBox.Text = "2000";
            C3_textBox.Text = "0";

        }

        /// <summary>
        /// Keeps startCurrent, endCurrent and the labels in step with each edit. The C1 and C2
        /// setters depend on this handler for their limit check.
        /// </summary>
        private void C1_textBox_TextChanged(object sender, EventArgs e)
        {
            getRampCurrent();
        }

        private void C2_textBox_TextChanged(object sender, EventArgs e)
        {
            getRampCurrent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPGAProgrammer));
            this.MainVars_groupBox = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.MessageWindow_textBox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.TwoFOffset_textBox = new System.Windows.Forms.TextBox();
            this.TwoFOffset_button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ScanPeriod_textBox = new System.Windows.Forms.TextBox();
            this.ScanPeriod_button = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Bandwidth_textBox = new System.Windows.Forms.TextBox();
            this.Bandwidth_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.OneFAmplitude_textBox = new System.Windows.Forms.TextBox();
            this.OneFAmplitude_button = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.endCurrent_label = new System.Windows.Forms.Label();
            this.startCurrent_label = new System.Windows.Forms.Label();
            this.updateWaveForm_button = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.NullPoints_textBox = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.C3_textBox = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.C2_textBox = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.C1_textBox = new System.Windows.Forms.TextBox();
            this.StoreToMemory_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.OneFFrequency_textBox = new System.Windows.Forms.TextBox();
            this.OneFFrequency_button = new System.Windows.Forms.Button();
            this.ResetFPGA_button = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DemoPhaseWrite_button = new System.Windows.Forms.Button();
            this.DemodulatorPhase_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.TwoFGainWrite_button2 = new System.Windows.Forms.Button();
            this.TwoFGain_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FPGAWaveFormUpload_timer = new System.Windows.Forms.Timer(this.components);
            this.Password_textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.defaultValue_button = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.MainVars_groupBox.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DemodulatorPhase_numericUpDown)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TwoFGain_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // MainVars_groupBox
            // 
            this.MainVars_groupBox.Controls.Add(this.groupBox13);
            this.MainVars_groupBox.Controls.Add(this.groupBox5);
            this.MainVars_groupBox.Controls.Add(this.groupBox4);
            this.MainVars_groupBox.Controls.Add(this.groupBox3);
            this.MainVars_groupBox.Controls.Add(this.groupBox2);
            this.MainVars_groupBox.Controls.Add(this.groupBox8);
            this.MainVars_groupBox.Controls.Add(this.StoreToMemory_button);
            this.MainVars_groupBox.Controls.Add(this.groupBox1);
            this.MainVars_groupBox.Controls.Add(this.ResetFPGA_button);
            this.MainVars_groupBox.Controls.Add(this.groupBox6);
            this.MainVars_groupBox.Controls.Add(this.groupBox7);
            this.MainVars_groupBox.Location = new System.Drawing.Point(12, 47);
            this.MainVars_groupBox.Name = "MainVars_groupBox";
            this.MainVars_groupBox.Size = new System.Drawing.Size(579, 516);
            this.MainVars_groupBox.TabIndex = 0;
            this.MainVars_groupBox.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.MessageWindow_textBox);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(23, 376);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(374, 124);
            this.groupBox13.TabIndex = 10;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Feedback";
            // 
            // MessageWindow_textBox
            // 
            this.MessageWindow_textBox.Enabled = false;
            this.MessageWindow_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageWindow_textBox.Location = new System.Drawing.Point(7, 19);
            this.MessageWindow_textBox.Multiline = true;
            this.MessageWindow_textBox.Name = "MessageWindow_textBox";
            this.MessageWindow_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MessageWindow_textBox.Size = new System.Drawing.Size(361, 83);
            this.MessageWindow_textBox.TabIndex = 10;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Khaki;
            this.groupBox5.Controls.Add(this.TwoFOffset_textBox);
            this.groupBox5.Controls.Add(this.TwoFOffset_button);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(419, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(114, 79);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "2f Offset";
            // 
            // TwoFOffset_textBox
            // 
            this.TwoFOffset_textBox.Enabled = false;
            this.TwoFOffset_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TwoFOffset_textBox.Location = new System.Drawing.Point(7, 16);
            this.TwoFOffset_textBox.Name = "TwoFOffset_textBox";
            this.TwoFOffset_textBox.Size = new System.Drawing.Size(70, 20);
            this.TwoFOffset_textBox.TabIndex = 1;
            // 
            // TwoFOffset_button
            // 
            this.TwoFOffset_button.Enabled = false;
            this.TwoFOffset_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TwoFOffset_button.Location = new System.Drawing.Point(6, 43);
            this.TwoFOffset_button.Name = "TwoFOffset_button";
            this.TwoFOffset_button.Size = new System.Drawing.Size(83, 23);
            this.TwoFOffset_button.TabIndex = 0;
            this.TwoFOffset_button.Text = "Write";
            this.TwoFOffset_button.UseVisualStyleBackColor = true;
            this.TwoFOffset_button.Click += new System.EventHandler(this.TwoFOffset_button_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Khaki;
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.ScanPeriod_textBox);
            this.groupBox4.Controls.Add(this.ScanPeriod_button);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(24, 107);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(112, 84);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Scan Period";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(74, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "ms";
            // 
            // ScanPeriod_textBox
            // 
            this.ScanPeriod_textBox.Enabled = false;
            this.ScanPeriod_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScanPeriod_textBox.Location = new System.Drawing.Point(7, 19);
            this.ScanPeriod_textBox.Name = "ScanPeriod_textBox";
            this.ScanPeriod_textBox.Size = new System.Drawing.Size(61, 20);
            this.ScanPeriod_textBox.TabIndex = 1;
            // 
            // ScanPeriod_button
            // 
            this.ScanPeriod_button.Enabled = false;
            this.ScanPeriod_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScanPeriod_button.Location = new System.Drawing.Point(6, 47);
            this.ScanPeriod_button.Name = "ScanPeriod_button";
            this.ScanPeriod_button.Size = new System.Drawing.Size(83, 23);
            this.ScanPeriod_button.TabIndex = 0;
            this.ScanPeriod_button.Text = "Write";
            this.ScanPeriod_button.UseVisualStyleBackColor = true;
            this.ScanPeriod_button.Click += new System.EventHandler(this.ScanPeriod_button_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Khaki;
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.Bandwidth_textBox);
            this.groupBox3.Controls.Add(this.Bandwidth_button);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(290, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(118, 79);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bandwidth";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(75, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Hz";
            // 
            // Bandwidth_textBox
            // 
            this.Bandwidth_textBox.Enabled = false;
            this.Bandwidth_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bandwidth_textBox.Location = new System.Drawing.Point(7, 19);
            this.Bandwidth_textBox.Name = "Bandwidth_textBox";
            this.Bandwidth_textBox.Size = new System.Drawing.Size(62, 20);
            this.Bandwidth_textBox.TabIndex = 1;
            // 
            // Bandwidth_button
            // 
            this.Bandwidth_button.Enabled = false;
            this.Bandwidth_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bandwidth_button.Location = new System.Drawing.Point(6, 45);
            this.Bandwidth_button.Name = "Bandwidth_button";
            this.Bandwidth_button.Size = new System.Drawing.Size(77, 23);
            this.Bandwidth_button.TabIndex = 0;
            this.Bandwidth_button.Text = "Write";
            this.Bandwidth_button.UseVisualStyleBackColor = true;
            this.Bandwidth_button.Click += new System.EventHandler(this.Bandwidth_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Khaki;
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.OneFAmplitude_textBox);
            this.groupBox2.Controls.Add(this.OneFAmplitude_button);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(146, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(135, 79);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1f Amplitude";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(71, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "%";
            // 
            // OneFAmplitude_textBox
            // 
            this.OneFAmplitude_textBox.Enabled = false;
            this.OneFAmplitude_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OneFAmplitude_textBox.Location = new System.Drawing.Point(7, 19);
            this.OneFAmplitude_textBox.Name = "OneFAmplitude_textBox";
            this.OneFAmplitude_textBox.Size = new System.Drawing.Size(62, 20);
            this.OneFAmplitude_textBox.TabIndex = 1;
            // 
            // OneFAmplitude_button
            // 
            this.OneFAmplitude_button.Enabled = false;
            this.OneFAmplitude_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OneFAmplitude_button.Location = new System.Drawing.Point(6, 46);
            this.OneFAmplitude_button.Name = "OneFAmplitude_button";
            this.OneFAmplitude_button.Size = new System.Drawing.Size(77, 23);
            this.OneFAmplitude_button.TabIndex = 0;
            this.OneFAmplitude_button.Text = "Write";
            this.OneFAmplitude_button.UseVisualStyleBackColor = true;
            this.OneFAmplitude_button.Click += new System.EventHandler(this.OneFAmplitude_button_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Khaki;
            this.groupBox8.Controls.Add(this.endCurrent_label);
            this.groupBox8.Controls.Add(this.startCurrent_label);
            this.groupBox8.Controls.Add(this.updateWaveForm_button);
            this.groupBox8.Controls.Add(this.groupBox12);
            this.groupBox8.Controls.Add(this.groupBox11);
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(23, 201);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(422, 142);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Laser Quadratic Scan Coefficients (% FS output)";
            // 
            // endCurrent_label
            // 
            this.endCurrent_label.AutoSize = true;
            this.endCurrent_label.Location = new System.Drawing.Point(167, 113);
            this.endCurrent_label.Name = "endCurrent_label";
            this.endCurrent_label.Size = new System.Drawing.Size(82, 13);
            this.endCurrent_label.TabIndex = 13;
            this.endCurrent_label.Text = "End Current :";
            // 
            // startCurrent_label
            // 
            this.startCurrent_label.AutoSize = true;
            this.startCurrent_label.Location = new System.Drawing.Point(164, 92);
            this.startCurrent_label.Name = "startCurrent_label";
            this.startCurrent_label.Size = new System.Drawing.Size(87, 13);
            this.startCurrent_label.TabIndex = 12;
            this.startCurrent_label.Text = "Start Current :";
            // 
            // updateWaveForm_button
            // 
            this.updateWaveForm_button.Enabled = false;
            this.updateWaveForm_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateWaveForm_button.Location = new System.Drawing.Point(13, 103);
            this.updateWaveForm_button.Name = "updateWaveForm_button";
            this.updateWaveForm_button.Size = new System.Drawing.Size(117, 23);
            this.updateWaveForm_button.TabIndex = 8;
            this.updateWaveForm_button.Text = "Upload WaveForm";
            this.updateWaveForm_button.UseVisualStyleBackColor = true;
            this.updateWaveForm_button.Click += new System.EventHandler(this.updateWaveForm_button_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.NullPoints_textBox);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(13, 19);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(88, 63);
            this.groupBox12.TabIndex = 11;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Null Points";
            // 
            // NullPoints_textBox
            // 
            this.NullPoints_textBox.Enabled = false;
            this.NullPoints_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NullPoints_textBox.Location = new System.Drawing.Point(7, 30);
            this.NullPoints_textBox.Name = "NullPoints_textBox";
            this.NullPoints_textBox.Size = new System.Drawing.Size(74, 20);
            this.NullPoints_textBox.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.C3_textBox);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(323, 19);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(88, 63);
            this.groupBox11.TabIndex = 10;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "C3";
            // 
            // C3_textBox
            // 
            this.C3_textBox.Enabled = false;
            this.C3_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C3_textBox.Location = new System.Drawing.Point(7, 30);
            this.C3_textBox.Name = "C3_textBox";
            this.C3_textBox.Size = new System.Drawing.Size(74, 20);
            this.C3_textBox.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.C2_textBox);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.Location = new System.Drawing.Point(218, 19);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(88, 63);
            this.groupBox10.TabIndex = 9;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "C2";
            // 
            // C2_textBox
            // 
            this.C2_textBox.Enabled = false;
            this.C2_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C2_textBox.Location = new System.Drawing.Point(7, 30);
            this.C2_textBox.Name = "C2_textBox";
            this.C2_textBox.Size = new System.Drawing.Size(74, 20);
            this.C2_textBox.TabIndex = 1;
            this.C2_textBox.TextChanged += new System.EventHandler(this.C2_textBox_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.C1_textBox);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(114, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(88, 63);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "C1";
            // 
            // C1_textBox
            // 
            this.C1_textBox.Enabled = false;
            this.C1_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1_textBox.Location = new System.Drawing.Point(7, 30);
            this.C1_textBox.Name = "C1_textBox";
            this.C1_textBox.Size = new System.Drawing.Size(74, 20);
            this.C1_textBox.TabIndex = 1;
            this.C1_textBox.TextChanged += new System.EventHandler(this.C1_textBox_TextChanged);
            // 
            // StoreToMemory_button
            // 
            this.StoreToMemory_button.Enabled = false;
            this.StoreToMemory_button.Location = new System.Drawing.Point(424, 357);
            this.StoreToMemory_button.Name = "StoreToMemory_button";
            this.StoreToMemory_button.Size = new System.Drawing.Size(133, 43);
            this.StoreToMemory_button.TabIndex = 9;
            this.StoreToMemory_button.Text = "Save Variables \r\nto Laser Memory";
            this.StoreToMemory_button.UseVisualStyleBackColor = true;
            this.StoreToMemory_button.Click += new System.EventHandler(this.StoreToMemory_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Khaki;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.OneFFrequency_textBox);
            this.groupBox1.Controls.Add(this.OneFFrequency_button);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(23, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(113, 80);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1F Frequency";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(72, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Hz";
            // 
            // OneFFrequency_textBox
            // 
            this.OneFFrequency_textBox.Enabled = false;
            this.OneFFrequency_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OneFFrequency_textBox.Location = new System.Drawing.Point(7, 20);
            this.OneFFrequency_textBox.Name = "OneFFrequency_textBox";
            this.OneFFrequency_textBox.Size = new System.Drawing.Size(62, 20);
            this.OneFFrequency_textBox.TabIndex = 1;
            // 
            // OneFFrequency_button
            // 
            this.OneFFrequency_button.Enabled = false;
            this.OneFFrequency_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OneFFrequency_button.Location = new System.Drawing.Point(6, 50);
            this.OneFFrequency_button.Name = "OneFFrequency_button";
            this.OneFFrequency_button.Size = new System.Drawing.Size(77, 23);
            this.OneFFrequency_button.TabIndex = 0;
            this.OneFFrequency_button.Text = "Write";
            this.OneFFrequency_button.UseVisualStyleBackColor = true;
            this.OneFFrequency_button.Click += new System.EventHandler(this.OneFFrequency_button_Click);
            // 
            // ResetFPGA_button
            // 
            this.ResetFPGA_button.Enabled = false;
            this.ResetFPGA_button.Location = new System.Drawing.Point(426, 427);
            this.ResetFPGA_button.Name = "ResetFPGA_button";
            this.ResetFPGA_button.Size = new System.Drawing.Size(131, 43);
            this.ResetFPGA_button.TabIndex = 8;
            this.ResetFPGA_button.Text = "Reset Laser Engine";
            this.ResetFPGA_button.UseVisualStyleBackColor = true;
            this.ResetFPGA_button.Click += new System.EventHandler(this.ResetFPGA_button_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Khaki;
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.DemoPhaseWrite_button);
            this.groupBox6.Controls.Add(this.DemodulatorPhase_numericUpDown);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(146, 107);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(135, 84);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Demodulator Phase";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(74, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Degrees";
            // 
            // DemoPhaseWrite_button
            // 
            this.DemoPhaseWrite_button.Enabled = false;
            this.DemoPhaseWrite_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DemoPhaseWrite_button.Location = new System.Drawing.Point(13, 47);
            this.DemoPhaseWrite_button.Name = "DemoPhaseWrite_button";
            this.DemoPhaseWrite_button.Size = new System.Drawing.Size(70, 23);
            this.DemoPhaseWrite_button.TabIndex = 0;
            this.DemoPhaseWrite_button.Text = "Write";
            this.DemoPhaseWrite_button.UseVisualStyleBackColor = true;
            this.DemoPhaseWrite_button.Click += new System.EventHandler(this.DemoPhaseWrite_button_Click);
            // 
            // DemodulatorPhase_numericUpDown
            // 
            this.DemodulatorPhase_numericUpDown.Enabled = false;
            this.DemodulatorPhase_numericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DemodulatorPhase_numericUpDown.Location = new System.Drawing.Point(14, 19);
            this.DemodulatorPhase_numericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.DemodulatorPhase_numericUpDown.Name = "DemodulatorPhase_numericUpDown";
            this.DemodulatorPhase_numericUpDown.Size = new System.Drawing.Size(55, 20);
            this.DemodulatorPhase_numericUpDown.TabIndex = 1;
            this.DemodulatorPhase_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Khaki;
            this.groupBox7.Controls.Add(this.TwoFGainWrite_button2);
            this.groupBox7.Controls.Add(this.TwoFGain_numericUpDown);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(290, 107);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(118, 84);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "2F Gain";
            // 
            // TwoFGainWrite_button2
            // 
            this.TwoFGainWrite_button2.Enabled = false;
            this.TwoFGainWrite_button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TwoFGainWrite_button2.Location = new System.Drawing.Point(6, 49);
            this.TwoFGainWrite_button2.Name = "TwoFGainWrite_button2";
            this.TwoFGainWrite_button2.Size = new System.Drawing.Size(77, 23);
            this.TwoFGainWrite_button2.TabIndex = 0;
            this.TwoFGainWrite_button2.Text = "Write";
            this.TwoFGainWrite_button2.UseVisualStyleBackColor = true;
            this.TwoFGainWrite_button2.Click += new System.EventHandler(this.TwoFGainWrite_button2_Click);
            // 
            // TwoFGain_numericUpDown
            // 
            this.TwoFGain_numericUpDown.Enabled = false;
            this.TwoFGain_numericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TwoFGain_numericUpDown.Location = new System.Drawing.Point(10, 19);
            this.TwoFGain_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TwoFGain_numericUpDown.Name = "TwoFGain_numericUpDown";
            this.TwoFGain_numericUpDown.Size = new System.Drawing.Size(59, 20);
            this.TwoFGain_numericUpDown.TabIndex = 1;
            this.TwoFGain_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TwoFGain_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TwoFGain_numericUpDown.ValueChanged += new System.EventHandler(this.TwoFGain_numericUpDown_ValueChanged);
            // 
            // FPGAWaveFormUpload_timer
            // 
            this.FPGAWaveFormUpload_timer.Interval = 300;
            this.FPGAWaveFormUpload_timer.Tick += new System.EventHandler(this.FPGAWaveFormUpload_timer_Tick);
            // 
            // Password_textBox
            // 
            this.Password_textBox.Location = new System.Drawing.Point(77, 12);
            this.Password_textBox.Name = "Password_textBox";
            this.Password_textBox.Size = new System.Drawing.Size(159, 20);
            this.Password_textBox.TabIndex = 11;
            this.Password_textBox.TextChanged += new System.EventHandler(this.Password_textBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Password";
            // 
            // defaultValue_button
            // 
            this.defaultValue_button.Enabled = false;
            this.defaultValue_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultValue_button.Location = new System.Drawing.Point(487, 12);
            this.defaultValue_button.Name = "defaultValue_button";
            this.defaultValue_button.Size = new System.Drawing.Size(104, 23);
            this.defaultValue_button.TabIndex = 13;
            this.defaultValue_button.Text = "Default Values";
            this.defaultValue_button.UseVisualStyleBackColor = true;
            this.defaultValue_button.Click += new System.EventHandler(this.defaultValue_button_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(257, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(185, 39);
            this.label7.TabIndex = 14;
            this.label7.Text = "NOTE: \"FP OPEN\" Command\r\nNeeds to be entered to Enable Writes\r\nTo Program Variabl" +
    "es";
            // 
            // FPGAProgrammer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(605, 562);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.defaultValue_button);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Password_textBox);
            this.Controls.Add(this.MainVars_groupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(621, 600);
            this.MinimumSize = new System.Drawing.Size(621, 600);
            this.Name = "FPGAProgrammer";
            this.Text = "Laser Program Variables";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPGAProgrammer_FormClosing);
            this.Load += new System.EventHandler(this.FPGAProgrammer_Load);
            this.MainVars_groupBox.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DemodulatorPhase_numericUpDown)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TwoFGain_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion










    }
}
