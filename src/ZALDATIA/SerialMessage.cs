/*
 * Wraps a serial port at 57600 baud in a framed message protocol. SendMessage builds a frame of
 * 0x02, the type, a 16-bit low-byte-first length, the body, a 2-byte checksum and 0x03.
 * message_DataReceived parses the same frame from incoming bytes and verifies it with
 * message_CalcChecksum. It then copies the body into abMessageBody and sets bMessageType before
 * raising OnMessageReceive. On Mono, Open starts a polling thread that calls the same receive
 * handler, and send failures raise OnPortError, while malformed or timed-out incoming frames are
 * dropped silently.
 */
using System;
using System.IO.Ports;

namespace ZALDATIA
{
    public class SerialMessage : SerialPort
    {
        /// <summary>
        /// Raw frame buffer; its 1024-byte size caps accepted bodies at 1017 bytes.
        /// </summary>
        public byte[] abReceivedMessage = new byte[1024];
        public byte[] abMessageBody = new byte[1024];
        public MessageType bMessageType = new MessageType();


        public enum MessageType : byte
        {
            ACK = 1,
            NACK = 2,
            FW_DATA = 3,
            READ_CURRENT_DATA = 4,
            READ_DEVICE_INFO = 5,
            READ_CURRENT_DEVICE_SETTINGS = 6,
            DETECT_PORT = 7,
            SET_OUTPUT_CURRENT = 8,
            SET_DEVICE_SETTINGS = 9,
            CURRENT_TEST_MODE = 10,
            FW_ACK = 11,
            FW_NACK = 12
        }

        public SerialMessage() : base()
        {
            this.BaudRate = 57600;
            this.DataReceived += new SerialDataReceivedEventHandler(message_DataReceived);

        }

        /// <summary>
        /// This hides SerialPort.Open rather than overriding it, so the polling thread starts only
        /// when Open is called through a SerialMessage reference.
        /// </summary>
        public new void Open()
        {
            base.Open();
            if (Type.GetType("Mono.Runtime") != null)
                new System.Threading.Thread(message_PollReceived) { IsBackground = true }.Start();
        }

        // Mono never raises DataReceived: hand waiting bytes to message_DataReceived while this port stays open
        void message_PollReceived()
        {
            try
            {
                System.IO.Stream oStream = this.BaseStream;
                // The BaseStream comparison ends this thread once the port is closed or reopened
                // with a new stream, so an older thread never reads for a newer Open.
                while (this.IsOpen && this.BaseStream == oStream)
                {
                    if (this.BytesToRead > 0)
                        message_DataReceived(this, null);
                    else
                        System.Threading.Thread.Sleep(5);
                }
            }
            catch (Exception)
            {
            }
        }

        public void SendMessage(byte MsgType, byte[] abMsgBody, ushort iLength)
        {
            try
            {
                byte[] abBuffer = new byte[iLength + 7];
                abBuffer[0] = 0x02;
                abBuffer[1] = MsgType;
                abBuffer[2] = Convert.ToByte((iLength) & 0xFF);
                abBuffer[3] = Convert.ToByte((iLength >> 8) & 0xFF);

                if (abMsgBody != null)
                    Array.Copy(abMsgBody, 0, abBuffer, 4, iLength);

                // The checksum covers the start byte, type, length and body. Example: type 4 with
                // no body gives 02 04 00 00, with sums 6 and 20, so the frame is 02 04 00 00 06 14
                // 03.
                ushort iCRC = message_CalcChecksum(abBuffer, (ushort)(iLength+4));

                abBuffer[iLength + 4] = Convert.ToByte(iCRC & 0xFF);
                abBuffer[iLength + 5] = Convert.ToByte((iCRC >> 8) & 0xFF);
                abBuffer[iLength + 6] = 0x03;

                this.Write(abBuffer, 0, iLength + 7);
            }
            catch (Exception ex)
            {
                message_OnPortError(this, ex);
            }
        }

        /// <summary>
        /// Keeps two running byte sums that wrap modulo 256: iCRC_Hi adds each byte, and iCRC_Lo
        /// adds each new iCRC_Hi. The result puts iCRC_Lo in the high byte, so the low byte, sent
        /// first, is the plain sum.
        /// </summary>
        private UInt16 message_CalcChecksum(byte[] abMsg, ushort iLen)
        {
            UInt16 iCrc = 0;
            byte iCRC_Lo = 0;
            byte iCRC_Hi = 0;
            ushort iStart = 0;

            while (iLen-->0)
            {
                iCRC_Hi += abMsg[iStart];
                iCRC_Lo += iCRC_Hi;
                iStart += 1;
            };

            iCrc = Convert.ToUInt16(iCRC_Lo);
            iCrc <<= 8;
            iCrc += Convert.ToUInt16(iCRC_Hi);

            return iCrc;
        }

        public delegate void message_Received(object sender);
        public event message_Received OnMessageReceive;

        void message_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int iTimeStart = System.Environment.TickCount;
            int iTimeNow;
            // Every call clears both buffers and resets bMessageType to 0, which no enum member
            // uses, so data from an earlier frame is gone even if this one is dropped.
            Array.Clear(this.abMessageBody, 0, this.abMessageBody.Length);
            Array.Clear(this.abReceivedMessage, 0, this.abReceivedMessage.Length);
            bMessageType = new MessageType();
            // Busy-waits without sleeping; the 3000 ms limit counts from entry and is shared with
            // the second wait.
            while (this.BytesToRead < 4)
            {
                iTimeNow = System.Environment.TickCount;
                if (iTimeNow - iTimeStart > 3000)
                    return;
            }

            this.Read(this.abReceivedMessage, 0, 4);

            if (this.abReceivedMessage[0] != 0x02)
            {
                return;
            }

            ushort iMsgLen = 0;

            iMsgLen = Convert.ToUInt16(abReceivedMessage[3]);
            iMsgLen *= 0x100;
            iMsgLen += Convert.ToUInt16(abReceivedMessage[2]);

            if (iMsgLen + 7 > this.abReceivedMessage.Length || iMsgLen > this.abMessageBody.Length)
            {
                return;
            }

            // The remaining bytes are the body, two checksum bytes and 0x03.
            while (this.BytesToRead < iMsgLen + 3)
            {
                iTimeNow = System.Environment.TickCount;
                if (iTimeNow - iTimeStart > 3000)
                    return;
            }

            this.Read(this.abReceivedMessage, 4, iMsgLen + 3);

            if (this.abReceivedMessage[iMsgLen + 6] != 0x03)
            {
                return;
            }

            ushort iChecksum = message_CalcChecksum(abReceivedMessage, (ushort)(iMsgLen + 4));
            byte iHi = Convert.ToByte((iChecksum >> 8) & 0xff);
            byte iLo = Convert.ToByte(iChecksum & 0xff);

            if ((abReceivedMessage[iMsgLen + 4] != iLo) || (abReceivedMessage[iMsgLen + 5] != iHi))
            {
                return;
            }

            Array.Copy(this.abReceivedMessage, 4, this.abMessageBody, 0, iMsgLen);
            bMessageType = (MessageType)this.abReceivedMessage[1];
            // Invoked without a null check, so a handler must be attached before frames arrive;
            // the same holds for OnPortError.
            this.OnMessageReceive.Invoke(this);
        }

        public delegate void message_PortError(object sender);
        public event message_PortError OnPortError;
        void message_OnPortError(object sender, Exception ex)
        {
            this.OnPortError.Invoke(this);
        }
    }
}
