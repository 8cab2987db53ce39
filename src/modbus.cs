/*
 * Acts as a Modbus RTU master over one serial port. Open sets the port up with one-second
 * timeouts; each request method then needs it open, clears both port buffers, builds a
 * CRC-terminated frame, writes it, sleeps waitstate milliseconds, reads the reply bytes that have
 * arrived into a buffer sized for the expected reply, and checks that reply's CRC. Results come
 * back through the return value, the errorout flag, the modbusStatus log and messageOut, a copy of
 * the last reply that passed its CRC. All methods share the port and these fields, so each call
 * replaces what the previous one left.
 */
using System;
using System.IO.Ports;

namespace Interface_III
{
    class modbus
    {
        /// <summary>
        /// Status log: each operation appends a line beginning with "\r\n", and only reseterror
        /// empties it; it starts null, which string concatenation treats as empty.
        /// </summary>
        public String modbusStatus;
        SerialPort sp = new SerialPort();
        /// <summary>
        /// Copy of the reply from the last exchange whose CRC matched; SendFc3 (functions 1 to 4)
        /// and WriteCoil replace it with a zeroed array before sending, so a failure there leaves
        /// zeros, while sendFc6 and SendFc16 replace it only on success.
        /// </summary>
        public Byte[] messageOut;
        /// <summary>
        /// Cleared at the start of each exchange and set on any failure; GetResponse can also set
        /// it for an overlong reply, and the method may still return true when the CRC of the bytes
        /// it kept matches.
        /// </summary>
        public Boolean errorout = false;

        /// <summary>
        /// Delay in milliseconds between writing a request and reading its reply; GetResponse never
        /// waits, so bytes arriving after this delay are not read and their positions in the
        /// response stay zero.
        /// </summary>
        public int waitstate = 1000;

        public modbus()
        {
        }

        ~modbus()
        {
        }

        public void reseterror()
        {
            modbusStatus = "";
            errorout = false;
        }

        /// <summary>
        /// Settings are applied only to a closed port; an open one is left as it is and false is
        /// returned, so new settings need Close first. Failures are reported in modbusStatus rather
        /// than thrown.
        /// </summary>
        public Boolean Open(String portName, int baudRate, int databits, Parity parity, StopBits stopBits)
        {
            if (!sp.IsOpen)
            {
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = databits;
                sp.Parity = parity;
                sp.StopBits = stopBits;
                sp.ReadTimeout = 1000;
                sp.WriteTimeout = 1000;

                try
                {
                    sp.Open();
                }
                catch (Exception error)
                {
                    modbusStatus = modbusStatus + "\r\nError opening " + portName + ": " + error.Message;
                    return false;
                }

                modbusStatus = modbusStatus + "\r\n" + portName + " opened successfully";
                return true;
            }
            else
            {
                modbusStatus = modbusStatus + "\r\n" + portName + " already opened";
                return false;
            }
        }

        /// <summary>
        /// Returns false, with a status line, when the port was not open or when closing threw.
        /// </summary>
        public Boolean Close()
        {
            if (sp.IsOpen)
            {
                try
                {
                    sp.Close();
                }
                catch (Exception error)
                {
                    modbusStatus = modbusStatus + "\r\nError closing " + sp.PortName + ": " + error.Message;
                    return false;
                }

                modbusStatus = modbusStatus + "\r\n" + sp.PortName + " closed successfully";
                return true;
            }
            else
            {
                modbusStatus = modbusStatus + "\r\n" + sp.PortName + " is not open";
                return false;
            }
        }

        /// <summary>
        /// Modbus CRC-16: starts at 0xFFFF and, for each byte, XORs it in and shifts right eight
        /// times, XORing 0xA001 whenever a 1 bit falls out. It covers every byte except the last
        /// two, which are the frame's CRC slot, and stores the low byte in CRC[0] and the high byte
        /// in CRC[1], the order they go on the wire.
        /// </summary>
        private void GetCRC(Byte[] message, ref Byte[] CRC)
        {
            UInt16 CRCFull = 0xFFFF;
            char CRCLSB;

            for (int i = 0; i < (message.Length) - 2; i++)
            {
                CRCFull = (UInt16)(CRCFull ^ message[i]);

                for (int j = 0; j < 8; j++)
                {
                    CRCLSB = (char)(CRCFull & 0x0001);
                    CRCFull = (UInt16)((CRCFull >> 1) & 0x7FFF);

                    if (CRCLSB == 1)
                        CRCFull = (UInt16)(CRCFull ^ 0xA001);

                }
            }
            CRC[1] = (Byte)((CRCFull >> 8) & 0xFF);
            CRC[0] = (Byte)(CRCFull & 0xFF);
        }

        /// <summary>
        /// Writes address, function code, start register and count, both big-endian, into bytes 0
        /// to 5, then the CRC into the last two bytes. Any payload between them must already be in
        /// place, because the CRC is computed over it.
        /// </summary>
        private void BuildMessage(Byte address, Byte type, UInt16 start, UInt16 registers, ref Byte[] message)
        {
            Byte[] CRC = new Byte[2];

            message[0] = address;
            message[1] = type;
            message[2] = (Byte)(start >> 8);
            message[3] = (Byte)start;
            message[4] = (Byte)(registers >> 8);
            message[5] = (Byte)registers;

            GetCRC(message, ref CRC);
            message[message.Length - 2] = CRC[0];
            message[message.Length - 1] = CRC[1];
        }

        /// <summary>
        /// Same layout as BuildMessage, but bytes 4 and 5 carry a signed register value; a value of
        /// -2 goes out as 0xFF 0xFE.
        /// </summary>
        private void BuildValueMessage(Byte address, Byte type, UInt16 start, Int16 value, ref Byte[] message)
        {
            Byte[] CRC = new Byte[2];

            message[0] = address;
            message[1] = type;
            message[2] = (Byte)(start >> 8);
            message[3] = (Byte)start;
            message[4] = (Byte)(value >> 8);
            message[5] = (Byte)value;

            GetCRC(message, ref CRC);
            message[message.Length - 2] = CRC[0];
            message[message.Length - 1] = CRC[1];
        }

        /// <summary>
        /// True only when the CRC recomputed over all but the last two bytes equals those two
        /// bytes.
        /// </summary>
        private Boolean CheckResponse(Byte[] response)
        {
            Byte[] CRC = new Byte[2];

            GetCRC(response, ref CRC);

            if ((CRC[0] == response[response.Length - 2]) && (CRC[1] == response[response.Length - 1]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fills response from bytes already buffered, stopping as soon as none are waiting. A zero
        /// byte at position 0 is overwritten by the next byte, so leading zeros before a frame are
        /// dropped. Once the buffer is full, one further byte is read and the method returns; only
        /// a nonzero extra byte counts as an overrun.
        /// </summary>
        private void GetResponse(ref Byte[] response)
        {
            int i = 0;
            Byte junk = 0;
            while (sp.BytesToRead > 0)
                if (i >= response.Length)
                {
                    junk = (Byte)sp.ReadByte();
                    if (junk != 0)
                    {
                        errorout = true;
                        modbusStatus += "\r\nError: Over Run on Response";
                    }
                    return;
                }
                else
                {
                    response[i] = (Byte)sp.ReadByte();
                    if ((response[i] == 0) && (i == 0))
                    { }
                    else
                        i++;
                }
        }

        public Boolean sendFc6(Byte address, UInt16 start, Int16 value) // Function 6, Writes a Single Holding Register
        {
            if (sp.IsOpen)
            {
                errorout = false;
                // Clearing stale input matters because GetResponse takes the reply from the start
                // of the input buffer, and leftover bytes from an earlier exchange would shift the
                // frame.
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();

                // Function 6 replies by echoing the 8-byte request, so both buffers are 8 bytes.
                Byte[] message = new Byte[8];
                Byte[] response = new Byte[8];

                BuildValueMessage(address, 6, start, value, ref message);

                try
                {
                    sp.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(waitstate);
                    GetResponse(ref response);
                }
                catch (Exception error)
                {
                    modbusStatus = modbusStatus + "\r\nError in write event: " + error.Message;
                    errorout = true;
                    return false;
                }

                if (CheckResponse(response))
                {
                    modbusStatus += "\r\nWrite successful";
                    int i = 0;
                    // messageOut is rebuilt at the reply's length and filled with it; each copy
                    // step zeroes the next slot, which the following step overwrites, so the end
                    // result is an exact copy.
                    messageOut = new Byte[response.Length];
                    while (i < messageOut.Length)
                    {
                        messageOut[i] = 0;
                        i++;
                    }
                    i = 0;
                    while (i < response.Length)
                    {
                        messageOut[i] = response[i];
                        i++;
                        if (messageOut.Length > i)
                            messageOut[i] = 0;
                    }

                    return true;
                }
                else
                {
                    modbusStatus += "\r\nCRC error";
                    errorout = true;
                    return false;
                }
            }
            else
            {
                modbusStatus += "\r\nSerial port not open";
                errorout = true;
                return false;
            }
        }

        /// <summary>
        /// The request is 9 + 2n bytes: address, function, start, count, a byte count, two
        /// big-endian bytes per value, and the CRC; 3 registers give 15 bytes with a byte count of
        /// 6. values needs at least registers entries, and the reply is the 8-byte echo of address,
        /// function, start and count.
        /// </summary>
        public Boolean SendFc16(Byte address, UInt16 start, UInt16 registers, Int16[] values)  // Function 16, Writes Multiple Registers
        {
            if (sp.IsOpen)
            {
                errorout = false;
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();

                Byte[] message = new Byte[9 + 2 * registers];
                Byte[] response = new Byte[8];
                // The (Byte) cast keeps only the low 8 bits, so 128 registers store a byte count
                // of 0.
                message[6] = (Byte)(registers * 2);
                for (int j = 0; j < (registers); j++)
                {
                    message[7 + 2 * j] = (Byte)(values[j] >> 8);
                    message[8 + 2 * j] = (Byte)(values[j]);
                }

                // Called after the payload is written so that the CRC covers it.
                BuildMessage(address, 16, start, registers, ref message);
                try
                {
                    sp.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(waitstate);
                    GetResponse(ref response);
                }
                catch (Exception error)
                {
                    modbusStatus = modbusStatus + "\r\nError in write event: " + error.Message;
                    errorout = true;
                    return false;
                }

                if (CheckResponse(response))
                {
                    modbusStatus += "\r\nWrite successful";
                    int i = 0;
                    messageOut = new Byte[response.Length];
                    while (i < messageOut.Length)
                    {
                        messageOut[i] = 0;
                        i++;
                    }
                    i = 0;
                    while (i < response.Length)
                    {
                        messageOut[i] = response[i];
                        i++;
                        if (messageOut.Length > i)
                            messageOut[i] = 0;
                    }
                    return true;
                }
                else
                {
                    modbusStatus += "\r\nCRC error";
                    errorout = true;
                    return false;
                }
            }
            else
            {
                modbusStatus += "\r\nSerial port not open";
                errorout = true;
                return false;
            }
        }

        /// <summary>
        /// Despite its name, this serves read functions 1 to 4 with an 8-byte request; values is
        /// filled only for functions 3 and 4, and must then hold at least registers entries.
        /// </summary>
        public Boolean SendFc3(Byte function, Byte address, UInt16 start, UInt16 registers, ref Int16[] values)
        {
            if (sp.IsOpen)
            {
                errorout = false;
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();

                Byte[] message = new Byte[8];
                // The function 3 and 4 reply is address, function, byte count, 2 bytes per
                // register and CRC, so 5 + 2n.
                if( function == 3 || function == 4 )
                    messageOut = new Byte[5 + 2 * registers];
                int j = 0;
                // j is the coil or input count rounded up to whole bytes (functions 1 and 2); 10
                // coils give 2 data bytes and a 7-byte reply.
                while ((j*8) < registers)
                    j++;
                if (function == 1 || function == 2)
                    messageOut = new Byte[5 + j];
                // For a function code outside 1 to 4, the reply buffer stays at 5 + registers
                // bytes and messageOut keeps whatever array it had.
                Byte[] response = new Byte[5 + registers];
                if (function == 3 || function == 4)
                    response = new Byte[messageOut.Length];
                if (function == 1 || function == 2)
                    response = new Byte[messageOut.Length];

                BuildMessage(address, function, start, registers, ref message);

                try
                {
                    sp.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(waitstate);
                    GetResponse(ref response);
                }
                catch (Exception error)
                {
                    modbusStatus = modbusStatus + "\r\nError in read event: " + error.Message;
                    errorout = true;
                    return false;
                }

                if (CheckResponse(response))
                {
                    // For functions 1 and 2 the bits are only in messageOut, starting at byte 3.
                    if (function == 3 || function == 4)
                    {
                        // Each register is read big-endian from byte 3 on, so bytes 0x01 and 0x2C
                        // give 300; (response.Length - 5) / 2 equals registers here, since the
                        // buffer was sized 5 + 2n.
                        for (int i = 0; i < (response.Length - 5) / 2; i++)
                        {
                            values[i] = response[2 * i + 3];
                            values[i] = (Int16)(values[i] << 8);
                            values[i] += response[2 * i + 4];
                        }   
                    }
                    
                    modbusStatus += "\r\nRead successful";

                    // Copies the reply into messageOut, which has the same length for functions 1
                    // to 4; the zero written ahead of each step is overwritten by the next.
                    j = 0;
                    while (j < response.Length)
                    {
                        messageOut[j] = response[j];
                        j++;
                        if (messageOut.Length > j)
                            messageOut[j] = 0;
                    }
                    return true;
                }
                else
                {
                    modbusStatus += "\r\nCRC error";
                    errorout = true;
                    return false;
                }
            }
            else
            {
                modbusStatus += "\r\nSerial port not open";
                errorout = true;
                return false;
            }
        }

        /// <summary>
        /// Sends one 8-byte request under the given function code, with the registers argument in
        /// bytes 4 and 5, big-endian, and expects an 8-byte reply.
        /// </summary>
        public Boolean WriteCoil(Byte function, Byte address, UInt16 start, UInt16 registers, Int16[] values)
        {
            if (sp.IsOpen)
            {
                errorout = false;
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();

                Byte[] message = new Byte[8];
                messageOut = new Byte[8];
                
                Byte[] response = new Byte[8];

                BuildMessage(address, function, start, registers, ref message);
                for (int i = 0; i < messageOut.Length; i++)
                    messageOut[i] = 0;

                try
                {
                    sp.Write(message, 0, message.Length);
                    System.Threading.Thread.Sleep(waitstate);
                    GetResponse(ref response);
                }
                catch (Exception error)
                {
                    modbusStatus = modbusStatus + "\r\nError in read event: " + error.Message;
                    errorout = true;
                    return false;
                }

                // On success, messageOut ends up as an exact copy of the 8-byte reply.
                if (CheckResponse(response))
                {
                    modbusStatus += "\r\nWrite Coil successful";
                    int j = 0;
                    while (j < response.Length)
                    {
                        messageOut[j] = response[j];
                        j++;
                        if (messageOut.Length > j)
                            messageOut[j] = 0;
                    }
                    
                    return true;
                }
                else
                {
                    modbusStatus += "\r\nCRC error";
                    errorout = true;
                    return false;
                }
            }
            else
            {
                modbusStatus += "\r\nSerial port not open";
                errorout = true;
                return false;
            }
        }
    }         
}
