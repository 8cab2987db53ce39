/*
 * Wraps one serial port and one modbus helper object behind calls that report errors through
 * fields instead of throwing. The RS232 half opens a port only after checking the requested name
 * against the system's sorted port list. It then reads into a shared byte buffer or returns a
 * character string, and writes single characters or runs of bytes. Any caught failure sets
 * RS232PortFailure and a message in RS232PortString, and both stay set until resetFailure runs.
 * The modbus half opens, uses and closes the helper's own connection on each call, retrying until
 * the request succeeds or the helper flags an error. It leaves a formatted dump of the outgoing
 * message in modbusTotalString and any error text in modbuserror.
 */
using System;
using System.IO.Ports;

using System.Windows.Forms;
using System.Timers;
using System.Management;

using System.Threading;

namespace Interface_III
{
    /// <summary>
    /// Most methods catch exceptions and record them in RS232PortFailure and RS232PortString, so
    /// callers check those fields after a call instead of relying on exceptions.
    /// </summary>
    public class JALBEVIOCommunications
    {
        //variables for comunications
        private SerialPort RS232Port;
        
        /// <summary>
        /// When true, SendRS232 turns lowercase ASCII letters into uppercase before writing; it has
        /// no effect on the byte-array send methods.
        /// </summary>
        public bool SendAllCaps = false;
        
        /// <summary>
        /// Filled and sorted by getAllRS232Ports; openComPort searches it, so it holds the list
        /// from the most recent enumeration.
        /// </summary>
        public string[] ComPortNames;
        
        /// <summary>
        /// Sticky failure flag: set by any failing RS232 call and cleared only by resetFailure,
        /// which openComPort calls first. While it is set, Is232PortOpen reports false.
        /// </summary>
        public bool RS232PortFailure;
        public string RS232PortString;
        
        //buffer for reading in data
        public byte[] RS232Buffer = new byte[100000];
        /// <summary>
        /// Holds how many bytes of RS232Buffer the last ReadRS232() call filled, starting at index
        /// 0; each call resets it, so older data is overwritten rather than appended.
        /// </summary>
        public int RS232BufferCount = 0;  //count bytes received.
        public char[] RS232CharBuf = new char[100000];
         
        /// <summary>
        /// One instance serves every modbus call, which is why each call first clears its error
        /// state with reseterror.
        /// </summary>
        modbus themodbus = new modbus();
        /// <summary>
        /// Rebuilt by each modbus call from the helper's messageOut, and left empty when the helper
        /// reports an error.
        /// </summary>
        public string modbusTotalString = "";
        /// <summary>
        /// Cleared at the start of each modbus call and then set to exception text or to the
        /// helper's modbusStatus, each ending in CR LF.
        /// </summary>
        public string modbuserror;


        public JALBEVIOCommunications()
        {
            RS232Port = new System.IO.Ports.SerialPort();
        }
        
        /// <summary>
        /// Reads characters one at a time while any are waiting, stopping early after bytecount
        /// characters. Because currentcount is incremented before the check, a bytecount of zero or
        /// less never matches and the loop drains everything waiting. For example, with 5 waiting
        /// and bytecount 3, it returns 3 characters and leaves 2. Returns an empty string if the
        /// port is closed or nothing is waiting.
        /// </summary>
        public string ReadRS232(int bytecount)
        {
            string theString = "";
            char ch;
            int currentcount = 0;

            try
            {
                if (RS232Port.IsOpen)
                {
                    while (RS232Port.BytesToRead > 0)
                    {
                        ch = (char)RS232Port.ReadChar();
                        theString += ch.ToString();
                        currentcount++;
                        if (currentcount == bytecount)
                        {
                            break;
                        }
                    }
                }
            }
            catch
            {
                RS232PortString = "Failed on ReadRS232(int bytecount)";
                RS232PortFailure = true;
            }

            return theString;
        }

        /// <summary>
        /// Discards waiting input by calling ReadRS232() until a call finds nothing, giving up
        /// after 1001 reads so a steady stream cannot hold it forever, then reads up to 1000 more
        /// characters that arrived meanwhile.
        /// </summary>
        public void flushRS232()
        {
            //keep reading until no other characters comming in            
            int reps = 0;
            while (ReadRS232() > 0)
            {   //flush the port
                reps++;
                if (reps > 1000)
                {
                    break;
                }
            }
            ReadRS232(1000); //get any leftover junk characters
        }
        /// <summary>
        /// Reads every byte waiting right now into RS232Buffer from index 0 and returns how many
        /// were read. Returns 0 if the port is closed, nothing is waiting or the read fails.
        /// </summary>
        public int ReadRS232()
        {
            try
            {
                // Reset first so a closed port or an exception leaves a count of 0, not the
                // previous call's count.
                RS232BufferCount = 0;
                if (RS232Port.IsOpen)
               {

                   if (RS232Port.BytesToRead > 0)
                   {
                       RS232BufferCount = RS232Port.BytesToRead;
                       RS232BufferCount = RS232Port.Read(RS232Buffer, 0, RS232BufferCount);
                   }
               }            
            }
            catch
            {
                RS232PortString = "Failed on ReadRS232()";
                RS232PortFailure = true;             
            }
              
            return RS232BufferCount;
        }

        /// <summary>
        /// Writes only ch[0] and returns true if the port was open and the write did not throw; the
        /// overload with a count sends more bytes.
        /// </summary>
        public bool SendRS232Binary(byte[] ch)
        {

            bool succeeded = false;

            try
            {
                if (RS232Port.IsOpen)
                {
                    
                    RS232Port.Write(ch, 0, 1);
                    succeeded = true;
                }
            }
            catch
            {
                succeeded = false;
                RS232PortString = "Failed on SendRS232(char ch)";
                RS232PortFailure = true;  
            }
            return succeeded;
        }
        /// <summary>
        /// Writes the first count bytes of ch. Returns false without writing if the port is closed,
        /// and false with the failure flag set if the write throws, for example when count exceeds
        /// the array length.
        /// </summary>
        public bool SendRS232Binary(byte[] ch, int count)
        {

            bool succeeded = false;

            try
            {
                if (RS232Port.IsOpen)
                {
                    
                    RS232Port.Write(ch, 0, count);
                    succeeded = true;
                }
            }
            catch
            {
                succeeded = false;
                RS232PortString = "Failed on SendRS232(char ch)";
                RS232PortFailure = true;
            }
            return succeeded;
        }

        /// <summary>
        /// Writes one character as a string, so it passes through the port's text encoding rather
        /// than going out as a raw byte.
        /// </summary>
        public bool SendRS232(char ch)
        {
            //send an ASCII character to the ComPort.
            bool succeeded = false;

            try
            {

                if (SendAllCaps)
                {
                    // Only ASCII 'a' to 'z' (97 to 122) are shifted down by 32, so 'g' (103)
                    // becomes 'G' (71); digits, punctuation and other characters pass through
                    // unchanged.
                    if (ch >= 97 && ch <= 122)
                    {                          
                        ch = (char)(ch - 32);
                    }
                }

                if (RS232Port.IsOpen)
                {
                    RS232Port.Write(ch.ToString()); 
                    succeeded = true;
                }                
            }
            catch
            {
                succeeded = false;
                RS232PortString = "Failed on SendRS232(char ch)";
                RS232PortFailure = true;                
            }

            return succeeded;
        }
        /// <summary>
        /// There is no try block here, so any exception from the port reaches the caller and the
        /// failure flag is not set.
        /// </summary>
        public bool RS232IsSending()
        {
            return RS232Port.BytesToWrite > 0;
        }
          
        /// <summary>
        /// An empty list counts as a failure, which makes openComPort stop before searching.
        /// </summary>
        public void getAllRS232Ports()
        {
            //sets the port failure flag here if an error occurs.
            try
            {
                ComPortNames = System.IO.Ports.SerialPort.GetPortNames();                
                if (ComPortNames.Length == 0)  //if not size, then there are not comports on the system
                {
                    RS232PortFailure = true;
                    RS232PortString="No Comport Names Found";
                }
                else
                {                    
                    // The sort compares strings, not port numbers, so "COM10" comes before "COM2";
                    // this order decides which name the prefix match in openComPort finds first.
                    Array.Sort(ComPortNames);
                }
            }
            catch
            {
                RS232PortFailure = true;
                RS232PortString = "getALLPort Error.";
            }
        }
        

        public bool Is232PortOpen //is this port open.
        {
            get
            {
                bool portOpen = false;

                try
                {
                    // A recorded failure makes this return false even when the port is actually
                    // open; call resetFailure to see the real state.
                    if (!RS232PortFailure)
                    {
                        if (RS232Port != null)
                        {
                            portOpen = RS232Port.IsOpen;
                        }
                    }
                }
                catch
                {
                    RS232PortString = "Failed on Is232PortOpen";
                    RS232PortFailure = true;
                }

                return portOpen;
            }
        }

        public void close232Port()
        {
            try
            {
                if (RS232Port.IsOpen)
                {
                    RS232Port.Close();
                }
            }
            catch
            {
                RS232PortString = "Failed on close232Port()";
                RS232PortFailure = true;
            }
        }

        /// <summary>
        /// Returns true on failure and false on success, the reverse of the other bool methods. It
        /// clears old failures, enumerates ports and checks that the request begins with a listed
        /// name. Only then does it set the baud rate and name and open the port, and
        /// RS232PortString says which step failed.
        /// </summary>
        public bool openComPort(string comPort, int baudRate)
        {
            int i=0;
            
            // Clearing first means a failure left by earlier calls cannot block this open, and the
            // flag afterwards reflects only this attempt.
            resetFailure();
            getAllRS232Ports();

            if (!RS232PortFailure)   //found some com ports
            {
                //see if the comport requested is in the comport list
                //see if me com port is available                
                for (i = 0; i < ComPortNames.Length; i++)
                {
                    // This is a prefix match, ignoring case: the request must start with a listed
                    // name. For example, a request of "com10" matches a listed "COM1" if that name
                    // comes first in the sorted list.
                    if (comPort.ToUpper().IndexOf(ComPortNames[i].ToUpper())==0)
                    {
                        break;  //found it
                    }
                }
                if (i==ComPortNames.Length)
                {
                    RS232PortFailure = true;
                    RS232PortString = "Comport Select Not Available";
                }
            }
                           

            if (!RS232PortFailure)
            {
                //open it up
                try
                {
                    RS232Port.BaudRate = baudRate;
                    // The requested string is used as given, not the matched list entry.
                    RS232Port.PortName = comPort;
                    RS232Port.Open();
                }catch
                {
                    RS232PortFailure = true;
                    RS232PortString = "COMPORT " + comPort + " failed to open correctly.";
                }
            }

            return RS232PortFailure;
        }

        public void resetFailure()
        {
            RS232PortFailure = false;
            RS232PortString = "";            
        }

        //*************************************modbus stuff starts here*********************************
        public int setModBusWaitState(int waitstate)
        {
            try
            {
                themodbus.waitstate = waitstate;
            }
            catch
            {
                // If storing the value throws, the wait state falls back to 1000; either way the
                // method returns the value the helper now holds.
                themodbus.waitstate = 1000;
            }

            return themodbus.waitstate;
        }
        /// <summary>
        /// Opens the helper's own connection at 8 data bits, no parity and one stop bit, sends a
        /// request with the given function code through SendFc3, and closes again, so it does not
        /// depend on openComPort. Results come back through values by reference. Returns true only
        /// if the open, the send and the helper's error flag all come out clean.
        /// </summary>
        public bool readmodbus(byte function, string port, int Baudrate, byte address, ushort pollStart, ushort pollLength, ref short[] values)
        {
            bool mbsuccess = false;

            modbuserror = "";
            themodbus.reseterror();

            // Pauses 100 ms after every open, adding that delay to each call.
            mbsuccess = themodbus.Open(port, Baudrate, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One);            
            Thread.Sleep(100);

            if (mbsuccess)
            {
                try
                {
                    // Retries while SendFc3 returns false and the helper has not set errorout; if
                    // neither ever changes, the loop does not end.
                    while (!themodbus.SendFc3(function, address, pollStart, pollLength, ref values))
                    {
                        if (themodbus.errorout)
                            break;
                    }
                }
                catch (Exception modbusExcept)
                {
                    modbuserror += "Error in read function: "+ modbusExcept.Message + "\r\n";
                    mbsuccess = false;
                }

                //show all relevant message data
                modbusTotalString = "";
                // Formats messageOut as numbers right-aligned to width 3, each followed by ": ".
                // The counter inserts a line break before the fifth entry and then before every
                // fifth entry after it, so 12 entries give rows of 4, 5 and 3.
                if (!themodbus.errorout)
                {
                    int count = 0;
                    for (int i = 0; i < themodbus.messageOut.Length; i++)
                    {
                        if (count < 4)
                        {
                            count++;
                        }
                        else
                        {
                            count = 0;
                            modbusTotalString += "\r\n";
                        }
                        modbusTotalString += string.Format("{0,3:d}: ", themodbus.messageOut[i]);
                    }
                }
                else
                {
                    mbsuccess = false;
                    modbuserror = themodbus.modbusStatus + "\r\n";
                }

                // A failing Close is ignored, so the result depends only on the open and the
                // transaction.
                try  //we dont' really care if closetimed out or not?
                {                                   
                    themodbus.Close();                    
                }catch
                {
                    //do nothing special?
                }
            }
            
            // This overwrites modbuserror, so an exception message stored by the catch above is
            // replaced by the helper's modbusStatus; a failed open also ends here.
            if (!mbsuccess)
            {
                modbuserror = themodbus.modbusStatus + "\r\n";
            }
            
            return mbsuccess;
        }

        /// <summary>
        /// Follows the same open, pause, retry, format and close steps as readmodbus, but sends
        /// only values[0] to the register at pollStart through sendFc6. An empty values array
        /// throws inside the try, and the catch turns that into a false result with a message.
        /// </summary>
        public bool writemodbus(string port, int Baudrate, byte address, ushort pollStart, ushort pollLength, short[] values)
        {
            bool mbsuccess = false;
            
            modbuserror = "";
            themodbus.reseterror();
            
            mbsuccess = themodbus.Open(port, Baudrate, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One);
            Thread.Sleep(100);

            if (mbsuccess)
            {
                try
                {
                    while (!themodbus.sendFc6(address, pollStart, values[0]))
                    {
                        if (themodbus.errorout)
                            break;
                    }
                }catch (Exception modbusExcept)
                {
                    modbuserror += "Error in write function: "+modbusExcept.Message+"\r\n";
                    mbsuccess = false;
                }

                modbusTotalString = "";
                if (!themodbus.errorout)
                {
                    int count = 0;
                    for (int i = 0; i < themodbus.messageOut.Length; i++)
                    {
                        if (count < 4)
                        {

                            count++;
                        }
                        else
                        {
                            count = 0;
                            modbusTotalString += "\r\n";
                        }
                        modbusTotalString += string.Format("{0,3:d}: ", themodbus.messageOut[i]);
                    }
                }
                else
                {
                    mbsuccess = false;
                    modbuserror = themodbus.modbusStatus + "\r\n";
                }

                try //we dont' really care if closetimed out or not?
                {
                    //close the port
                    themodbus.Close();                    
                }catch
                {
                    //do nothing if it fails
                }
            }

            // There is no final overwrite of modbuserror here, so a caught exception message
            // survives unless the helper also set errorout.
            return mbsuccess;
        }


        /// <summary>
        /// Repeats the same open, pause, retry, format and close steps, passing a fixed 5 to
        /// WriteCoil along with address, pollStart, pollLength and the whole values array.
        /// </summary>
        public bool writemodbuscoil(string port, int Baudrate, byte address, ushort pollStart, ushort pollLength, short[] values)
        {
            bool mbsuccess = false;

            modbuserror = "";
            themodbus.reseterror();

            mbsuccess = themodbus.Open(port, Baudrate, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One);
            Thread.Sleep(100);
            
            if (mbsuccess)
            {                
                try
                {                    
                    while (!themodbus.WriteCoil(5, address, pollStart, pollLength, values))
                    {
                        if (themodbus.errorout)
                        {
                            // The status is stored as soon as the helper reports an error; the
                            // else branch below stores the same text again.
                            modbuserror = themodbus.modbusStatus + "\r\n";
                            break;
                        }
                    }
                }
                catch (Exception modbusExcept)
                {
                    modbuserror += "Error in write coil function: "+modbusExcept.Message+"\r\n";
                    
                    mbsuccess = false;
                }

                modbusTotalString = "";
                if (!themodbus.errorout)
                {
                    int count = 0;
                    for (int i = 0; i < themodbus.messageOut.Length; i++)
                    {
                        if (count < 4)
                        {
                            count++;
                        }
                        else
                        {
                            count = 0;
                            modbusTotalString += "\r\n";
                        }
                        modbusTotalString += string.Format("{0,3:d}: ", themodbus.messageOut[i]);
                    }
                }
                else
                {
                    mbsuccess = false;
                    modbuserror = themodbus.modbusStatus + "\r\n";
                }

                try  //we dont' really care if closetimed out or not?
                {
                    //close the port
                    themodbus.Close();
                    
                }
                catch
                {
                    //do nothing if it fails
                }
            }

            return mbsuccess;
        }

    }
}
