/*
 * Encodes and decodes the framed serial protocol between the configurator and the GC device. It
 * also converts the device's flash configuration blocks to and from the static GCDevice model.
 * Outgoing commands are built in three layers: buildPayload puts the PIN, frame type and frame
 * length before the frame, buildPDU prefixes the payload length, and buildPacket wraps that in the
 * two start bytes and a CRC16 over the PDU. Incoming bytes go through processTransportLayer, whose
 * Packet.decode finds the start bytes, checks length and CRC, and reports how many bytes were
 * consumed; processPacket then sends the payload by frame type to parsers that write into
 * GCDevice. The buildFlash* and Process* methods share byte-identical layouts for the
 * other-settings, phonebook and IO blocks, so a field added on one side must be added at the same
 * offset on the other.
 */
using GC_Configurator.Device;
using NAudio.Wave;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GC_Configurator.Protocol
{
    static class GCProtocol
    {
        /// <summary>
        /// First of the two start-of-packet bytes. decode searches for SOP1 followed immediately by
        /// SOP2, and buildPacket writes them in that same order.
        /// </summary>
        static byte SOP1 = 0x2B;
        static byte SOP2 = 0x40;

        /// <summary>
        /// Leads every outgoing and every received payload; processPacket skips exactly this many
        /// bytes before reading the frame type.
        /// </summary>
        internal static int PIN_SIZE = 6;
        internal static int BALANCE_COMMAND_SIZE = 10;
        /// <summary>
        /// Field widths of the STATUS frame. processPacket accepts a STATUS frame only when its
        /// length is FW_SIZE + MODEL_SIZE + 2 + 2 + 1 + IMEI_SIZE + SYSLANG_SIZE, which is 35
        /// bytes.
        /// </summary>
        static int FW_SIZE = 6;
        static int MODEL_SIZE = 6;
        static int IMEI_SIZE = 15;
        static int SYSLANG_SIZE = 3;
        internal static int SMS_MAX_SIZE = 40;
        /// <summary>
        /// Operator name width in the GSMSTATUS frame, whose accepted length is 1 + 2 + 20 + 2 + 1
        /// = 26 bytes.
        /// </summary>
        static int MAX_OPERATOR_NAME_SIZE = 20;
        /// <summary>
        /// Data bytes per flash mini page. A full mini-page reply carries a 4-byte address plus
        /// this many bytes, 36 in all, and a write frame has the same shape.
        /// </summary>
        internal static int FRAME_FLASH_MINI_PAGE_SIZE = 32;
        /// <summary>
        /// Fixed slot width for a phone number, both in the phonebook block and in a MAKECALL
        /// frame. Shorter numbers are zero-padded, and longer ones are cut to this width when the
        /// phonebook is built.
        /// </summary>
        internal static int MAX_NUMBER_SIZE = 16;
        /// <summary>
        /// Fixed slot width for each IO name and each up/down text in the IO block.
        /// </summary>
        internal static int MAX_NAME_TEXT_SIZE = 40;
        internal static long MAX_FIRMWARE_SIZE = 0x1F000;
        internal static int COMPANY_NAME_SIZE = 0x10;
        internal static int DISARM_SIZE = 0x4;
        /// <summary>
        /// Width of the parameter field of each log record. With the 8 header bytes, 5 value bytes
        /// and 3 alignment bytes, each record is 32 bytes.
        /// </summary>
        static int LOG_ARGSIZE = 0x10;
        internal static int LEVEL2CODE_SIZE = 0x4;

        /// <summary>
        /// Last mini page received from the device, replaced by a fresh 32-byte array on each full
        /// mini-page reply. An address-only reply leaves it as it was.
        /// </summary>
        public static byte[] FlashMiniPage { get; private set; }
        /// <summary>
        /// Address from the most recent mini-page reply; both full-page and address-only replies
        /// set it.
        /// </summary>
        public static UInt32 FlashMiniPageAddress { get; private set; }

        /// <summary>
        /// Output actions as numbered in log records. processLogs casts the second value byte to
        /// this type and names only L, D, T, P and N; it drops records with X, DISABLE or any other
        /// value.
        /// </summary>
        enum OUTACTION
        {
            X,
            L,
            D,
            T,
            P,
            N,
            DISABLE
        }

        /// <summary>
        /// Log record types in the order of their byte codes, 0 through 6. processLogs drops
        /// records whose type byte is not one of these.
        /// </summary>
        enum LOGTYPES
        {
            EXTPOWER,
            INPUT,
            OUTPUT,
            CONF,
            CALLINCOMING,
            SMSINCOMING,
            TAMPER,
        }

        public enum MENU_LANGUAGE
        {
            PRIMARY,
            SECONDARY,
            TERTIARY
        }

        /// <summary>
        /// The same codes as MENU_LANGUAGE: English 0, Portuguese 1, Spanish 2.
        /// </summary>
        public enum LANGUAGE
        {
            ENGLISH,
            PORTUGUESE,
            SPANISH
        }

        /// <summary>
        /// SetVoiceMsgMode shows 0 as cycle.
        /// </summary>
        public enum VOICE_MSG_MODE
        {
            CYCLE,
            STEP
        }

        public enum VOICE_PERIOD
        {
            OFF,
            DAILY,
            WEEKLY,
            MONTHLY
        }

        /// <summary>
        /// Frame type byte placed after the PIN in each payload. processPacket handles STATUS,
        /// GSMSTATUS, IOSTATUS, LDRSTATUS and FLASH_MINI_PAGE replies and ignores any other code.
        /// </summary>
        public enum FT
        {
            STATUS = 32,
            GSMSTATUS = 33,
            IOSTATUS = 34,
            OUTPUTACTION = 35,
            LDRSTATUS = 36,
            STARTRECORDING = 37,
            PLAYRECORDING = 38,
            SWITCHATMS = 39,
            MAKECALL = 40,
            FLASH_MINI_PAGE = 48,
            FLASH_ERASE_BULK = 49,
            FORCE_REBOOT = 50,
            FLASH_ERASE_SECTOR = 51,
        }

        public enum BL_STATUS
        {
            PENDING,
            DONE
        }

        /// <summary>
        /// Result of one decode attempt on a receive buffer: whether a valid frame was found, its
        /// payload, and how many leading bytes the caller may drop.
        /// </summary>
        internal class Packet
        {
            /// <summary>
            /// Upper bound for a whole frame. The length byte may be at most 64 minus the five
            /// bytes named in decode, which is 59.
            /// </summary>
            readonly int MAX_PACKET_SIZE = 64;

            /// <summary>
            /// Count of bytes at the start of the buffer that may be discarded after this attempt.
            /// A value of 0 means nothing was consumed, and the decode should be retried once more
            /// data has arrived.
            /// </summary>
            internal int bytesRead;
            internal bool decoded;
            public byte[] payload;

            /// <summary>
            /// Scans buffer for one frame of the form SOP1 SOP2 len payload[len] crcLSB crcMSB,
            /// with the CRC16 taken over len and payload. Example: for 00 2B 40 02 AA BB c0 c1 the
            /// header is found at indices 1 and 2, so sopStart is 3, len is 2, payload is AA BB,
            /// the CRC is checked over 02 AA BB and bytesRead ends at 8. An incomplete frame
            /// returns false with bytesRead 0. An oversized length or a bad CRC returns false with
            /// bytesRead past the bad data, so scanning can move on.
            /// </summary>
            internal bool decode(byte[] buffer)
            {

                decoded = false;
                int i = 1;
                int sopStart;
                int len;
                int crc16calculated;

                // find SOP
                sopStart = -1;
                // A single byte can't hold a header. If it is not SOP1 it is dropped; otherwise it
                // is kept as the possible start of one.
                if (buffer.Length > 1)
                {
                    for (i = 1; i < buffer.Length; i++)
                    {
                        if ((buffer[i - 1] == SOP1) && (buffer[i] == SOP2))
                        {
                            // The pre-increment makes sopStart point at the length byte just after
                            // SOP2, which is where CRC coverage begins; i moves there too.
                            sopStart = ++i;
                            break;
                        }
                    }
                }
                else
                {
                    if (buffer[0] != SOP1) bytesRead = buffer.Length; else bytesRead = 0;
                    return false;
                }
                if (sopStart < 0)
                {
                    // No header was found. i equals buffer.Length here, so every scanned byte is
                    // reported as consumed, but for a last SOP1, which may be the first half of a
                    // header still arriving.
                    bytesRead = buffer[i - 1] == SOP1 ? i - 1 : i;
                    return false;
                }


                // len
                if ((buffer.Length - i) < 1)
                {
                    // A header has been seen but no length byte yet. Nothing is consumed, so the
                    // header is still in the buffer on the next attempt.
                    bytesRead = 0;
                    return false;
                }
                len = buffer[i++];
                // A length that can't fit in the 64-byte frame is treated as a false header.
                // Setting bytesRead to sopStart drops everything up to and including SOP2, so the
                // next scan starts at the byte after it.
                if (len > (MAX_PACKET_SIZE - 1 - 1 - 1 - 1 - 1)) // FT + MDL(2) + LEN + CRC16(2)
                {
                    bytesRead = sopStart;
                    return false;
                }

                // payload
                if ((buffer.Length - i) < len)
                {
                    // Payload still arriving, so the whole buffer is kept.
                    bytesRead = 0;
                    return false;
                }
                // payload is set before the CRC check, so a Packet that failed the CRC still
                // carries bytes; only decoded says they passed.
                payload = new byte[len];
                Array.Copy(buffer, i, payload, 0, len);
                i += len;

                // CRC16
                int crc16received, crc16LSB, crc16MSB;

                // packet spans from the length byte through the payload. These are the same bytes
                // buildPacket feeds to CalculateCRC16 as the PDU.
                byte[] packet = new byte[i - sopStart];
                Array.Copy(buffer, sopStart, packet, 0, packet.Length);
                crc16calculated = Utils.CalculateCRC16(packet, packet.Length);

                if ((buffer.Length - i) >= 2)
                {
                    // The CRC is sent low byte first, so the received value is LSB + MSB * 256.
                    crc16LSB = buffer[i] & 0xFF;
                    crc16MSB = buffer[i + 1] & 0xFF;
                    crc16received = crc16LSB + crc16MSB * 0x100;
                }
                else
                {
                    // The CRC bytes have not arrived yet; the caller retries later with the full
                    // buffer.
                    bytesRead = 0;
                    return false;
                }
                i += 2;
                if (crc16calculated != crc16received)
                {
                    // On a CRC mismatch the whole frame, CRC included, is reported consumed so it
                    // is not decoded again.
                    bytesRead = i;
                    return false;
                }

                bytesRead = i;
                decoded = true;

                return true;
            }
        }

        /// <summary>
        /// Lays out the PIN (the first PIN_SIZE bytes of pin), the frame type, the frame length and
        /// the frame. For a 4-byte frame the result is 6 + 1 + 1 + 4 = 12 bytes. The length is cast
        /// to byte, so only its low 8 bits are written.
        /// </summary>
        private static byte[] buildPayload(byte[] pin, FT ft, byte[] frame)
        {
            byte[] buffer = new byte[PIN_SIZE + 1 + 1 + frame.Length];
            int index = 0;

            // pin, ft, len, frame
            Array.Copy(pin, buffer, PIN_SIZE);
            index += PIN_SIZE;
            buffer[index++] = (byte)ft;
            buffer[index++] = (byte)frame.Length;
            // An empty frame, such as the one from buildEmptyFrame, leaves only the PIN, the type
            // and a zero length.
            if (frame.Length != 0)
            {
                Array.Copy(frame, 0, buffer, index, frame.Length);
            }
            index += frame.Length;

            return buffer;
        }

        /// <summary>
        /// Prefixes the payload with its own length byte; for example, a 12-byte payload becomes a
        /// 13-byte PDU starting with 0x0C.
        /// </summary>
        private static byte[] buildPDU(byte[] payload)
        {
            byte[] buffer = new byte[1 + payload.Length];
            int index = 0;

            // len, payload
            buffer[index++] = (byte)payload.Length;
            Array.Copy(payload, 0, buffer, index, payload.Length);

            return buffer;
        }

        /// <summary>
        /// Wraps a PDU in SOP1, SOP2 and a little-endian CRC16 of the PDU, so a 13-byte PDU gives a
        /// 17-byte packet. Packet.decode accepts exactly this shape.
        /// </summary>
        private static byte[] buildPacket(byte[] pdu)
        {
            byte[] buffer = new byte[2 + pdu.Length + 2];
            int index = 0;

            // sop1, sop2, -> header
            buffer[index++] = SOP1;
            buffer[index++] = SOP2;
            // pdu
            Array.Copy(pdu, 0, buffer, index, pdu.Length);
            index += pdu.Length;

            // crc16 -> footer
            int crc = Utils.CalculateCRC16(pdu, pdu.Length);
            buffer[index++] = (byte)(crc & 0xFF);
            buffer[index++] = (byte)((crc >> 8) & 0xFF);


            return buffer;
        }

        /// <summary>
        /// Full outgoing encoding chain: payload, then PDU, then framed packet. It takes the PIN, a
        /// frame type and a frame from one of the build* frame helpers.
        /// </summary>
        internal static byte[] buildOutgoingPacket(byte[] pin, FT ft, byte[] frame)
        {
            byte[] payload = buildPayload(pin, ft, frame);
            byte[] pdu = buildPDU(payload);
            byte[] packet = buildPacket(pdu);

            return packet;
        }

        /// <summary>
        /// Builds the bootloader status block: a zero first byte, then the 4-byte image size and
        /// the 2-byte CRC in BitConverter's host byte order. Any further bytes of the block stay
        /// zero.
        /// </summary>
        internal static byte[] buildFlashFirmwareStatus(UInt32 size, UInt16 crc)
        {
            byte[] buffer = new byte[GCFileSystem.FS_BL_STATUS_SIZE_BYTES];
            int index = 0;
            buffer[index++] = 0;
            Array.Copy(BitConverter.GetBytes(size), 0, buffer, index, 4);
            index += 4;
            Array.Copy(BitConverter.GetBytes(crc), 0, buffer, index, 2);
            index += 2;
            return buffer;
        }

        /// <summary>
        /// Serializes the other-settings block from GCDevice in the exact field order
        /// ProcessOtherConfigurations reads back. Offsets: tamper enable 0, threshold 1–2, access
        /// code 3–8, language 9, voice mode 10, attempts 11, voice size 12–15, call period 16, SIM
        /// type 17, balance-to-all 18, balance command 19–28, company name 29–44, log counter
        /// 45–46, reset pin 47–50, disarm code 51–54, key sound 55, log read index 56–57, log write
        /// index 58–59 and level-2 code 60–63.
        /// </summary>
        internal static byte[] buildFlashOtherConfigurations()
        {
            byte[] buffer = new byte[GCFileSystem.OTHER_CFG_SIZE_BYTES];
            int index = 0;

            //tamper
            buffer[index++] = GCDevice.TamperEnable;
            // BitConverter writes in host byte order, the same order BitConverter.ToUInt16 uses
            // when ProcessOtherConfigurations reads the value back.
            byte[] uint16 = BitConverter.GetBytes(GCDevice.TamperThreshold);
            Array.Copy(uint16, 0, buffer, index, 2);
            index += 2;

            //access code
            Array.Copy(GCDevice.AccessCode, 0, buffer, index, PIN_SIZE);
            index += PIN_SIZE;

            //language
            buffer[index++] = GCDevice.Language;

            //voice msg mode
            buffer[index++] = GCDevice.VoiceMsgMode;

            //voice msg attempt
            buffer[index++] = GCDevice.VoiceMsgAttempt;

            //voice msg size
            uint16 = BitConverter.GetBytes(GCDevice.VoiceMsgSize);
            Array.Copy(uint16, 0, buffer, index, uint16.Length);
            // index moves a fixed 4 bytes, so the offsets of all later fields stay fixed.
            index += 4;

            //v call period
            buffer[index++] = GCDevice.VoiceCallPeriod;

            //sim card type
            buffer[index++] = GCDevice.SimCardType;

            //send balance to all sms
            buffer[index++] = GCDevice.SendBalanceAllSMS;

            //balance command
            Array.Copy(GCDevice.BalanceCommand, 0, buffer, index, BALANCE_COMMAND_SIZE);
            index += BALANCE_COMMAND_SIZE;

            //company name
            Array.Copy(GCDevice.CompanyName, 0, buffer, index, COMPANY_NAME_SIZE);
            index += COMPANY_NAME_SIZE;

            //log counter
            uint16 = BitConverter.GetBytes(GCDevice.LogCounter);
            Array.Copy(uint16, 0, buffer, index, 2);
            index += 2;

            //reset pin
            uint16 = BitConverter.GetBytes(GCDevice.ResetPin);
            Array.Copy(uint16, 0, buffer, index, uint16.Length);
            index += 4;

            //disarm code
            Array.Copy(GCDevice.DisarmCode, 0, buffer, index, DISARM_SIZE);
            index += DISARM_SIZE;

			//key sound state
			buffer[index++] = GCDevice.KeySoundState;

            //log read index
            uint16 = BitConverter.GetBytes(GCDevice.LogReadIndex);
            Array.Copy(uint16, 0, buffer, index, uint16.Length);
            index += 2;
            
            //log write Index
            uint16 = BitConverter.GetBytes(GCDevice.LogWriteIndex);
            Array.Copy(uint16, 0, buffer, index, uint16.Length);
            index += 2;

            //Level2 Code
            Array.Copy(GCDevice.Level2Code, 0, buffer, index, LEVEL2CODE_SIZE);
            index += LEVEL2CODE_SIZE;

            return buffer;
        }

        /// <summary>
        /// Serializes every GCUser into fixed records. Each record holds the number, encoded as
        /// ISO-8859-8 in a 16-byte zero-padded slot, followed by 9 bits per IO packed LSB first:
        /// three bits each for the output action, the SMS input flags and the audio input flags.
        /// Each record advances by 16 + ceil(9 * IO_COUNT / 8) bytes, which must equal
        /// GCUser.STRUCTURE_SIZE for ProcessPhonebook to read it back. The buffer must also be
        /// large enough for all users.
        /// </summary>
        internal static byte[] buildFlashPhonebookConfigurations()
        {
            byte[] buffer = new byte[GCFileSystem.PHONE_LIST_SIZE_BYTES];
            // One bit array is reused for every user. Each of its 9 * IO_COUNT bits is overwritten
            // per user, so nothing carries over from the previous one.
            BitArray bits = new BitArray(9 * GCDevice.IO_COUNT);
            int index = 0;
            byte[] phoneNumber;
            int bit = 0;

            foreach (GCUser user in GCDevice.Users)
            {
                phoneNumber = Encoding.GetEncoding("iso-8859-8").GetBytes(user.Number);
                //Only copy up to MAX_NUMBER_SIZE bytes of the number
                Array.Copy(phoneNumber, 0, buffer, index, phoneNumber.Length < MAX_NUMBER_SIZE ? phoneNumber.Length : MAX_NUMBER_SIZE);
                index += MAX_NUMBER_SIZE;

                bit = 0;
                for (int i = 0; i < GCDevice.IO_COUNT; i++)
                {
                    // Each value is stored as three bits, bit 0 first; a value of 5 (0b101)
                    // becomes true, false, true. Bits above the third are not stored.
                    bits[bit++] = (user.OutputAction[i] & 0b001) > 0;
                    bits[bit++] = (user.OutputAction[i] & 0b010) > 0;
                    bits[bit++] = (user.OutputAction[i] & 0b100) > 0;
                }

                for (int i = 0; i < GCDevice.IO_COUNT; i++)
                {
                    bits[bit++] = (user.InputSMS[i] & 0b001) > 0;
                    bits[bit++] = (user.InputSMS[i] & 0b010) > 0;
                    bits[bit++] = (user.InputSMS[i] & 0b100) > 0;
                }

                for (int i = 0; i < GCDevice.IO_COUNT; i++)
                {
                    bits[bit++] = (user.InputAudio[i] & 0b001) > 0;
                    bits[bit++] = (user.InputAudio[i] & 0b010) > 0;
                    bits[bit++] = (user.InputAudio[i] & 0b100) > 0;
                }

                // CopyTo packs bit k into byte k / 8 at bit position k % 8, the layout that new
                // BitArray(byte[]) unpacks in ProcessPhonebook.
                bits.CopyTo(buffer, index);
				// Rounds the bit count up to whole bytes, so 36 bits take 5 bytes.
				index += ((int)Math.Ceiling((float)(bits.Count)/(float)8));
            }
            return buffer;
        }

        /// <summary>
        /// Serializes the IO block in the layout ProcessIoConfigurations reads. It starts with one
        /// byte of valid flags, then IO_COUNT names of 40 bytes each. Then, for each of the
        /// IO_ALL_COUNT entries (the regular IOs followed by tamper and power), it writes 40 bytes
        /// of up text, 40 of down text, IO_COUNT up-action bytes, IO_COUNT down-action bytes, a
        /// 2-byte pulse duration and two 4-byte voice message sizes. Texts are ISO-8859-8 encoded,
        /// cut to 40 bytes and zero-padded.
        /// </summary>
        internal static byte[] buildFlashIoConfigurations()
        {
            byte[] buffer = new byte[GCFileSystem.IO_CFG_SIZE_BYTES];
            int index = 0;

            BitArray bits = new BitArray(GCDevice.IO_COUNT);
            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                bits[i] = GCDevice.IOs[i].IoConfig;

            }
            // Bit i of the first byte is IO i's IoConfig flag. index advances by only one byte, so
            // the flags must fit in 8 bits, which is also all the reader takes.
            bits.CopyTo(buffer, index++);

            byte[] text;
            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                text = Encoding.GetEncoding("iso-8859-8").GetBytes(GCDevice.IOs[i].IoName);
                Array.Copy(text, 0, buffer, index, text.Length < MAX_NAME_TEXT_SIZE ? text.Length : MAX_NAME_TEXT_SIZE);
                index += MAX_NAME_TEXT_SIZE;
            }

            // Tamper and power entries get up/down texts and actions but no name slot.
            for (int i = 0; i < GCDevice.IO_ALL_COUNT; i++)
            {
                text = Encoding.GetEncoding("iso-8859-8").GetBytes(GCDevice.IOs[i].TextIoUp);
                Array.Copy(text, 0, buffer, index, text.Length < MAX_NAME_TEXT_SIZE ? text.Length : MAX_NAME_TEXT_SIZE);
                index += MAX_NAME_TEXT_SIZE;

                text = Encoding.GetEncoding("iso-8859-8").GetBytes(GCDevice.IOs[i].TextIoDn);
                Array.Copy(text, 0, buffer, index, text.Length < MAX_NAME_TEXT_SIZE ? text.Length : MAX_NAME_TEXT_SIZE);
                index += MAX_NAME_TEXT_SIZE;

                for (int j = 0; j < GCDevice.IO_COUNT; j++)
                {
                    buffer[index++] = GCDevice.IOs[i].OutputsActionIoUp[j];
                }

                for (int j = 0; j < GCDevice.IO_COUNT; j++)
                {
                    buffer[index++] = GCDevice.IOs[i].OutputsActionIoDn[j];
                }

                // Pulse duration and voice sizes are fixed-width fields: at most 2 and 4 bytes are
                // copied, and the index always moves by 2 and 4.
                byte[] uint16 = BitConverter.GetBytes(GCDevice.IOs[i].PulseDuration);
                Array.Copy(uint16, 0, buffer, index, uint16.Length < 2 ? uint16.Length : 2);
                index += 2;

                byte[] uint32 = BitConverter.GetBytes(GCDevice.IOs[i].VoiceIoUp_Size);
                Array.Copy(uint32, 0, buffer, index, uint32.Length < 4 ? uint32.Length : 4);
                index += 4;
                uint32 = BitConverter.GetBytes(GCDevice.IOs[i].VoiceIoDn_Size);
                Array.Copy(uint32, 0, buffer, index, uint32.Length < 4 ? uint32.Length : 4);
                index += 4;
            }

            return buffer;
        }

        /// <summary>
        /// Runs one decode over the receive buffer and returns the Packet whatever the outcome.
        /// payload is meaningful only when decoded is true, while bytesRead always tells how many
        /// leading bytes may be dropped.
        /// </summary>
        internal static Packet processTransportLayer(byte[] buffer)
        {
            Packet packet = new Packet();
            packet.decode(buffer);
            return packet;
        }

        /// <summary>
        /// Splits a decoded payload into PIN, frame type and frame length, then hands a copy of the
        /// frame to the parser for that type. Each type is parsed only when the length byte matches
        /// its fixed frame size. Mismatched lengths, payloads shorter than 8 bytes and unhandled
        /// types are ignored with no error.
        /// </summary>
        internal static void processPacket(Packet packet)
        {
            if (packet.payload.Length >= PIN_SIZE + 1 + 1)
            {
                int bufferIndex = 0;
                bufferIndex += PIN_SIZE;
                byte ft = packet.payload[bufferIndex++];
                byte framesize = packet.payload[bufferIndex++];

                switch ((FT)(ft))
                {
                    case FT.STATUS:
                        if (framesize == (FW_SIZE + MODEL_SIZE + 2 + 2 + 1 + IMEI_SIZE + SYSLANG_SIZE))
                        {
                            byte[] buffer = new byte[framesize];
                            Array.Copy(packet.payload, bufferIndex, buffer, 0, framesize);
                            processFrameStatus(buffer);
                        }
                        break;
                    case FT.GSMSTATUS:
                        if (framesize == (1 + 2 + MAX_OPERATOR_NAME_SIZE + 2 + 1))
                        {
                            byte[] buffer = new byte[framesize];
                            Array.Copy(packet.payload, bufferIndex, buffer, 0, framesize);
                            processFrameGsmStatus(buffer);
                        }
                        break;
                    case FT.IOSTATUS:
                        // IO status carries one byte per input followed by one byte per output.
                        if (framesize == (GCDevice.IO_COUNT + GCDevice.IO_COUNT))
                        {
                            byte[] buffer = new byte[framesize];
                            Array.Copy(packet.payload, bufferIndex, buffer, 0, framesize);
                            processFrameIoStatus(buffer);
                            // The main form is refreshed only for IO and LDR status; the status,
                            // GSM and flash replies only update state.
                            Program.theMainForm.SetIoStatus();
                        }
                        break;
                    case FT.LDRSTATUS:
                        if (framesize == 2)
                        {
                            byte[] buffer = new byte[framesize];
                            Array.Copy(packet.payload, bufferIndex, buffer, 0, framesize);
                            processFrameLdrStatus(buffer);
                            Program.theMainForm.SetLdrStatus();
                        }
                        break;
                    case FT.FLASH_MINI_PAGE:
                        // A mini-page reply is either the address plus 32 data bytes, or the
                        // 4-byte address alone.
                        if (framesize == (FRAME_FLASH_MINI_PAGE_SIZE + 4))
                        {
                            byte[] buffer = new byte[framesize];
                            Array.Copy(packet.payload, bufferIndex, buffer, 0, framesize);
                            processFrameFlashMiniPage(buffer);
                        }
                        else if (framesize == 4)
                        {
                            byte[] buffer = new byte[framesize];
                            Array.Copy(packet.payload, bufferIndex, buffer, 0, framesize);
                            processFrameFlashMiniPageAddress(buffer);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the first size bytes of buffer as the test-call voice message. It then writes
        /// them as a WAV file of raw 8 kHz, 8-bit, mono samples under profile\audio, relative to
        /// the current directory. CreateDirectory does nothing when the folder already exists.
        /// </summary>
        internal static void ProcessTestCallVoiceMessageFrame(byte[] buffer, UInt32 size)
        {
            Directory.CreateDirectory("profile\\audio");

            // VoiceMsg is replaced by a new array; buffer must hold at least size bytes or the
            // copy throws.
            GCDevice.VoiceMsg = new byte[size];
            Array.Copy(buffer, GCDevice.VoiceMsg, size);

            IWaveProvider wave = new RawSourceWaveStream(new MemoryStream(GCDevice.VoiceMsg), new WaveFormat(8000, 8, 1));
            WaveFileWriter.CreateWaveFile("profile\\audio\\voice_msg.wav", wave);
            GCDevice.VoiceMsgFile = "profile\\audio\\voice_msg.wav";
        }

        /// <summary>
        /// Zero-length frame for commands that carry no data; buildPayload then writes a length of
        /// 0.
        /// </summary>
        internal static byte[] buildEmptyFrame()
        {
            return new byte[0];
        }

        /// <summary>
        /// Single-byte frame: 1 when atms is true, 0 otherwise.
        /// </summary>
        internal static byte[] buildSwitchAtms(bool atms)
        {
            byte[] buffer = new byte[1];
            Array.Clear(buffer, 0, buffer.Length);

            buffer[0] = (byte)(atms ? 0x01 : 0x00);

            return buffer;
        }

        /// <summary>
        /// Number bytes in a 16-byte zero-padded slot. A number longer than MAX_NUMBER_SIZE makes
        /// Array.Copy throw.
        /// </summary>
        internal static byte[] buildSendMakeCall(byte[] number)
        {
            byte[] buffer = new byte[MAX_NUMBER_SIZE];
            Array.Clear(buffer, 0, buffer.Length);

            Array.Copy(number, buffer, number.Length);

            return buffer;
        }

        /// <summary>
        /// Builds one byte per output from GCDevice.OutputsStatus, 1 for true and 0 for false, so
        /// that array must hold the wanted states before this call.
        /// </summary>
        internal static byte[] buildSendOutputsFrame(bool[] outputs)
        {
            byte[] buffer = new byte[GCDevice.IO_COUNT];
            Array.Clear(buffer, 0, buffer.Length);

            int index = 0;

            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                buffer[index++] = (byte)(GCDevice.OutputsStatus[i] ? 0x01 : 0x00);
            }

            return buffer;
        }

        /// <summary>
        /// 4-byte sector address in BitConverter's host byte order; mini-page reads and writes use
        /// the same address encoding.
        /// </summary>
        internal static byte[] buildEraseSector(UInt32 address)
        {
            byte[] buffer = new byte[4];
            Array.Clear(buffer, 0, buffer.Length);

            byte[] add = BitConverter.GetBytes(address);

            Array.Copy(add, buffer, add.Length);

            return buffer;
        }

        /// <summary>
        /// Write frame: the 4-byte address followed by the first 32 bytes of page, 36 bytes in all.
        /// page must hold at least FRAME_FLASH_MINI_PAGE_SIZE bytes.
        /// </summary>
        internal static byte[] buildWriteFlashMiniPage(byte[] page, UInt32 address)
        {
            byte[] buffer = new byte[4 + FRAME_FLASH_MINI_PAGE_SIZE];
            Array.Clear(buffer, 0, buffer.Length);

            byte[] add = BitConverter.GetBytes(address);

            Array.Copy(add, buffer, add.Length);
            Array.Copy(page, 0, buffer, 4, FRAME_FLASH_MINI_PAGE_SIZE);

            return buffer;
        }

        /// <summary>
        /// Read request holding only the 4-byte address. The FLASH_MINI_PAGE reply is dispatched in
        /// processPacket by its length.
        /// </summary>
        internal static byte[] buildReadFlashMiniPage(UInt32 address)
        {
            byte[] buffer = new byte[4];
            Array.Clear(buffer, 0, buffer.Length);

            byte[] add = BitConverter.GetBytes(address);

            Array.Copy(add, buffer, add.Length);

            return buffer;
        }

        /// <summary>
        /// Parses the 35-byte STATUS frame: power and battery voltages as 16-bit values, the
        /// battery percent, then firmware, model, IMEI and system language as single-byte
        /// characters. Every field is read into a local before GCDevice is updated.
        /// </summary>
        private static void processFrameStatus(byte[] frame)
        {
            int bufferIndex = 0;

            UInt16 powerVoltage = BitConverter.ToUInt16(frame, bufferIndex);
            bufferIndex += 2;
            UInt16 batteryVoltage = BitConverter.ToUInt16(frame, bufferIndex);
            bufferIndex += 2;
            byte batteryPercent = frame[bufferIndex++];

            // Array.Copy widens each byte to the char with the same code, so these fields are
            // single-byte text.
            Char[] fw = new char[FW_SIZE];
            Array.Copy(frame, bufferIndex, fw, 0, FW_SIZE);
            bufferIndex += FW_SIZE;

            Char[] model = new char[MODEL_SIZE];
            Array.Copy(frame, bufferIndex, model, 0, MODEL_SIZE);
            bufferIndex += MODEL_SIZE;

            Char[] imei = new char[IMEI_SIZE];
            Array.Copy(frame, bufferIndex, imei, 0, IMEI_SIZE);
            bufferIndex += IMEI_SIZE;

            Char[] syslang = new char[SYSLANG_SIZE];
            Array.Copy(frame, bufferIndex, syslang, 0, SYSLANG_SIZE);
            bufferIndex += SYSLANG_SIZE;

            GCDevice.PowerVoltage = powerVoltage;
            GCDevice.BatteryVoltage = batteryVoltage;
            GCDevice.BatteryPercentage = batteryPercent;
            // Firmware and model are stripped of NUL padding; IMEI and language are kept at full
            // width.
            GCDevice.FirmwareVersion = new String(fw).Trim('\0');
            GCDevice.Model = new String(model).Trim('\0');
            GCDevice.IMEI = new String(imei);
            GCDevice.SYSLang = new String(syslang);
        }

        /// <summary>
        /// Handles the short mini-page reply, which carries only an address.
        /// </summary>
        private static void processFrameFlashMiniPageAddress(byte[] frame)
        {
            int bufferIndex = 0;

            UInt32 address = BitConverter.ToUInt32(frame, bufferIndex);
            bufferIndex += 4;

            FlashMiniPageAddress = address;
        }

        /// <summary>
        /// Handles a full mini-page reply: a 4-byte address, then 32 data bytes. The data is copied
        /// into a new FlashMiniPage array, so a previously obtained array keeps its contents.
        /// </summary>
        private static void processFrameFlashMiniPage(byte[] frame)
        {
            int bufferIndex = 0;

            UInt32 address = BitConverter.ToUInt32(frame, bufferIndex);
            bufferIndex += 4;

            byte[] flashPage = new byte[FRAME_FLASH_MINI_PAGE_SIZE];
            Array.Copy(frame, bufferIndex, flashPage, 0, FRAME_FLASH_MINI_PAGE_SIZE);
            bufferIndex += FRAME_FLASH_MINI_PAGE_SIZE;

            FlashMiniPage = new byte[FRAME_FLASH_MINI_PAGE_SIZE];
            Array.Copy(flashPage, FlashMiniPage, FRAME_FLASH_MINI_PAGE_SIZE);
            FlashMiniPageAddress = address;
        }

        /// <summary>
        /// Stores a voice clip for IO io, for the up or down edge, and writes it as a raw 8 kHz
        /// 8-bit mono WAV. An io below IO_COUNT names the file input_N by its 1-based number, an io
        /// equal to IO_COUNT is tamper, and IO_COUNT + 1 is power. For any other index the bytes
        /// are still stored but no file is written. If the file is locked, the IOException is shown
        /// as a translated warning and the IO's file path is left unchanged.
        /// </summary>
        internal static void ProcessIoVoiceMsg(byte[] buffer, UInt32 size, int io, bool up)
        {
            Directory.CreateDirectory("profile\\audio");

            if (up == true)
            {
                GCDevice.IOs[io].VoiceIoUp = new byte[size];
                Array.Copy(buffer, GCDevice.IOs[io].VoiceIoUp, size);

                IWaveProvider wave = new RawSourceWaveStream(new MemoryStream(GCDevice.IOs[io].VoiceIoUp), new WaveFormat(8000, 8, 1));

                if (io < GCDevice.IO_COUNT)
                {
                    try
                    {
                        // For io 0 the file is input_1_up.wav.
                        WaveFileWriter.CreateWaveFile(string.Format("profile\\audio\\input_{0}_up.wav", io + 1), wave);
                        GCDevice.IOs[io].VoiceIoUpFile = string.Format("profile\\audio\\input_{0}_up.wav", io + 1);
                    }
                    catch (IOException)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(Translator.GetTranslation("keyFileInUse", Program.theMainForm), string.Format("profile\\audio\\input_{0}_up.wav", io + 1), wave), Translator.GetTranslation("keyWarning", Program.theMainForm));
                    }
                }
                else if (io == GCDevice.IO_COUNT)
                {
                    //tamper
                    try
                    {
                        WaveFileWriter.CreateWaveFile(string.Format("profile\\audio\\tamper_up.wav"), wave);
                        GCDevice.IOs[io].VoiceIoUpFile = string.Format("profile\\audio\\tamper_up.wav");
                    }
                    catch (IOException)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(Translator.GetTranslation("keyFileInUse", Program.theMainForm), string.Format("profile\\audio\\tamper_up.wav", io + 1), wave), Translator.GetTranslation("keyWarning", Program.theMainForm));
                    }
                }
                else if (io == GCDevice.IO_COUNT + 1)
                {
                    //power
                    try
                    {
                        WaveFileWriter.CreateWaveFile(string.Format("profile\\audio\\power_up.wav"), wave);
                        GCDevice.IOs[io].VoiceIoUpFile = string.Format("profile\\audio\\power_up.wav");
                    }
                    catch (IOException)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(Translator.GetTranslation("keyFileInUse", Program.theMainForm), string.Format("profile\\audio\\power_up.wav"), wave), Translator.GetTranslation("keyWarning", Program.theMainForm));
                    }
                }
            }
            else
            {
                // The down edge mirrors the up branch, using _down file names and the Dn fields.
                GCDevice.IOs[io].VoiceIoDn = new byte[size];
                Array.Copy(buffer, GCDevice.IOs[io].VoiceIoDn, size);

                IWaveProvider wave = new RawSourceWaveStream(new MemoryStream(GCDevice.IOs[io].VoiceIoDn), new WaveFormat(8000, 8, 1));

                if (io < GCDevice.IO_COUNT)
                {
                    try
                    {
                        WaveFileWriter.CreateWaveFile(string.Format("profile\\audio\\input_{0}_down.wav", io + 1), wave);
                        GCDevice.IOs[io].VoiceIoDnFile = string.Format("profile\\audio\\input_{0}_down.wav", io + 1);
                    }
                    catch (IOException)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(Translator.GetTranslation("keyFileInUse", Program.theMainForm), string.Format("profile\\audio\\input_{0}_down.wav", io + 1), wave), Translator.GetTranslation("keyWarning", Program.theMainForm));
                    }
                }
                else if (io == GCDevice.IO_COUNT)
                {
                    //tamper
                    try
                    {
                        WaveFileWriter.CreateWaveFile(string.Format("profile\\audio\\tamper_down.wav"), wave);
                        GCDevice.IOs[io].VoiceIoDnFile = string.Format("profile\\audio\\tamper_down.wav");
                    }
                    catch (IOException)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(Translator.GetTranslation("keyFileInUse", Program.theMainForm), string.Format("profile\\audio\\tamper_down"), wave), Translator.GetTranslation("keyWarning", Program.theMainForm));
                    }
                }
                else if (io == GCDevice.IO_COUNT + 1)
                {
                    //power
                    try
                    {
                        WaveFileWriter.CreateWaveFile(string.Format("profile\\audio\\power_down.wav"), wave);
                        GCDevice.IOs[io].VoiceIoDnFile = string.Format("profile\\audio\\power_down.wav");
                    }
                    catch (IOException)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(Translator.GetTranslation("keyFileInUse", Program.theMainForm), string.Format("profile\\audio\\power_down"), wave), Translator.GetTranslation("keyWarning", Program.theMainForm));
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds GCDevice.IOs from the IO block written by buildFlashIoConfigurations. The low
        /// IO_COUNT bits of the first byte flag which regular IOs are configured; tamper and power
        /// are always treated as configured. Texts that start with 0xFF are read as erased flash
        /// and cleared. Configured IOs get the full constructor, while the others keep only their
        /// name and pulse duration. The main form is refreshed at the end.
        /// </summary>
        internal static void ProcessIoConfigurations(byte[] buffer)
        {
            bool[] ios_valid = new bool[GCDevice.IO_ALL_COUNT];
            byte[][] ios_name = new byte[GCDevice.IO_COUNT][];
            byte[][] ios_textUp = new byte[GCDevice.IO_ALL_COUNT][];
            byte[][] ios_textDn = new byte[GCDevice.IO_ALL_COUNT][];
            byte[][] ios_outputsUp = new byte[GCDevice.IO_ALL_COUNT][];
            byte[][] ios_outputsDn = new byte[GCDevice.IO_ALL_COUNT][];
            UInt16[] ios_pulses = new UInt16[GCDevice.IO_ALL_COUNT];
            UInt32[] ios_voicesUp = new UInt32[GCDevice.IO_ALL_COUNT];
            UInt32[] ios_voicesDn = new UInt32[GCDevice.IO_ALL_COUNT];

            byte[] bytes = new byte[1];

            int bufferIndex = 0;
            int bits_index = 0;

            // A new array replaces the old one, so the previous GCIO objects, with their voice
            // data, are no longer in GCDevice.IOs.
            GCDevice.IOs = new GCIO[GCDevice.IO_ALL_COUNT];

            Array.Copy(buffer, bufferIndex, bytes, 0, 1);
            bufferIndex++; //new index

            // BitArray maps bit 0 of the byte to IO 0, matching the writer's CopyTo.
            BitArray bits = new BitArray(bytes);//1 byte = 8 bits, one valid flag per IO
            bits_index = 0;
            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                ios_valid[i] = bits[bits_index++];
            }
            // Indices IO_COUNT and IO_COUNT + 1 are the tamper and power entries, which have no
            // flag bit.
            ios_valid[GCDevice.IO_COUNT] = true;
            ios_valid[GCDevice.IO_COUNT + 1] = true;


            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                ios_name[i] = new byte[MAX_NAME_TEXT_SIZE];
                Array.Copy(buffer, bufferIndex, ios_name[i], 0, MAX_NAME_TEXT_SIZE);
                bufferIndex += MAX_NAME_TEXT_SIZE;
            }

            for (int i = 0; i < GCDevice.IO_ALL_COUNT; i++)
            {
                ios_textUp[i] = new byte[MAX_NAME_TEXT_SIZE];
                Array.Copy(buffer, bufferIndex, ios_textUp[i], 0, MAX_NAME_TEXT_SIZE);
                bufferIndex += MAX_NAME_TEXT_SIZE;

                ios_textDn[i] = new byte[MAX_NAME_TEXT_SIZE];
                Array.Copy(buffer, bufferIndex, ios_textDn[i], 0, MAX_NAME_TEXT_SIZE);
                bufferIndex += MAX_NAME_TEXT_SIZE;

                ios_outputsUp[i] = new byte[GCDevice.IO_COUNT];
                Array.Copy(buffer, bufferIndex, ios_outputsUp[i], 0, GCDevice.IO_COUNT);
                bufferIndex += GCDevice.IO_COUNT;

                ios_outputsDn[i] = new byte[GCDevice.IO_COUNT];
                Array.Copy(buffer, bufferIndex, ios_outputsDn[i], 0, GCDevice.IO_COUNT);
                bufferIndex += GCDevice.IO_COUNT;

                ios_pulses[i] = BitConverter.ToUInt16(buffer, bufferIndex);
                bufferIndex += 2;

                ios_voicesUp[i] = BitConverter.ToUInt32(buffer, bufferIndex);
                bufferIndex += 4;
                ios_voicesDn[i] = BitConverter.ToUInt32(buffer, bufferIndex);
                bufferIndex += 4;

                // A first byte of 0xFF marks an unwritten slot, so the whole text is zeroed and
                // decodes as empty.
                if (i < GCDevice.IO_COUNT && ios_name[i][0] == 0xFF)
                {
                    Array.Clear(ios_name[i], 0, MAX_NAME_TEXT_SIZE);
                }

                if (ios_textUp[i][0] == 0xFF)
                {
                    Array.Clear(ios_textUp[i], 0, MAX_NAME_TEXT_SIZE);
                }

                if (ios_textDn[i][0] == 0xFF)
                {
                    Array.Clear(ios_textDn[i], 0, MAX_NAME_TEXT_SIZE);
                }

                for (int j = 0; j < MAX_NAME_TEXT_SIZE; j++)
                {
                    // Any remaining 0xFF bytes inside a name are zeroed one by one so they don't
                    // reach the decoded string.
                    if (i < GCDevice.IO_COUNT && ios_name[i][j] == 0xFF)
                    {
                        ios_name[i][j] = 0x00;
                    }

                    if (ios_textUp[i][0] == 0xFF)
                    {
                        ios_textUp[i][j] = 0x00;
                    }

                    if (ios_textDn[i][0] == 0xFF)
                    {
                        ios_textDn[i][j] = 0x00;
                    }
                }

                if (ios_valid[i])
                {
                    if (i < GCDevice.IO_COUNT)
                    { //build regular IO
                        // Decoded text is trimmed of NUL and 'ÿ' padding at both ends.
                        GCDevice.IOs[i] = new GCIO(ios_valid[i],
                                                            System.Text.Encoding.GetEncoding("iso-8859-8").GetString(ios_name[i]).Trim('\0', 'ÿ'),
                                                            System.Text.Encoding.GetEncoding("iso-8859-8").GetString(ios_textUp[i]).Trim('\0', 'ÿ'),
                                                            System.Text.Encoding.GetEncoding("iso-8859-8").GetString(ios_textDn[i]).Trim('\0', 'ÿ'),
                                                            ios_outputsUp[i],
                                                            ios_outputsDn[i],
                                                            ios_voicesUp[i],
                                                            ios_voicesDn[i],
                                                            ios_pulses[i]);
                    }
                    else
                    { //build tamper/power IO
                        GCDevice.IOs[i] = new GCIO(ios_valid[i],
                                                            "",
                                                            System.Text.Encoding.GetEncoding("iso-8859-8").GetString(ios_textUp[i]).Trim('\0', 'ÿ'),
                                                            System.Text.Encoding.GetEncoding("iso-8859-8").GetString(ios_textDn[i]).Trim('\0', 'ÿ'),
                                                            ios_outputsUp[i],
                                                            ios_outputsDn[i],
                                                            ios_voicesUp[i],
                                                            ios_voicesDn[i],
                                                            ios_pulses[i]);
                    }
                }
                else
                {
                    //if not build a defult one
                    if (i < GCDevice.IO_COUNT)
                    { //build regular IO
                        // Unconfigured IOs keep their name and pulse duration but not their texts,
                        // actions or voice sizes.
                        GCDevice.IOs[i] = new GCIO(ios_valid[i],
                                            System.Text.Encoding.GetEncoding("iso-8859-8").GetString(ios_name[i]).Trim('\0', 'ÿ'),
                                            ios_pulses[i]);
                    }
                    else
                    { //build tamper/power IO
                        GCDevice.IOs[i] = new GCIO(ios_valid[i],
                                            "",
                                            ios_pulses[i]);
                    }
                }
            }
            Program.theMainForm.SetGCIOs();
        }

        /// <summary>
        /// Parses a log dump of fixed 32-byte records: year, month, day, hour, minute, second, a
        /// size byte, a type byte, 5 value bytes, 16 parameter bytes and 3 alignment bytes. Records
        /// are skipped when the year is 0xFF (empty), the type is unknown, the IO is out of range
        /// or the output action is unnamed. The rest get consecutive 1-based numbers and translated
        /// text. At least one record is read even when size is 0, so buffer must hold 32 bytes.
        /// </summary>
        internal static List<GCLog> processLogs(byte[] buffer, UInt32 size)
        {
            int i = 1;
            List<GCLog> lstLogs = new List<GCLog>((int)GCDevice.LOG_MAX);
            lstLogs.Clear();

            int bufferIndex = 0;
            byte year, month, day, hour, minute, second, regsize, type;
            byte[] regValue = new byte[5];
            byte[] regParam = new byte[LOG_ARGSIZE];

            string Str_date = "";
            string Str_text = "";

            // Reading stops once bufferIndex reaches size. A size that is not a multiple of 32
            // still reads a whole last record.
            do
            {
                Array.Clear(regValue, 0, regValue.Length);
                Array.Clear(regParam, 0, regParam.Length);

                year = buffer[bufferIndex++];
                month = buffer[bufferIndex++];
                day = buffer[bufferIndex++];
                hour = buffer[bufferIndex++];
                minute = buffer[bufferIndex++];
                second = buffer[bufferIndex++];
                regsize = buffer[bufferIndex++];
                type = buffer[bufferIndex++];

                Array.Copy(buffer, bufferIndex, regValue, 0, regValue.Length);
                bufferIndex += regValue.Length;

                Array.Copy(buffer, bufferIndex, regParam, 0, regParam.Length);
                bufferIndex += regParam.Length;

                bufferIndex += 3; //align

                // Enum.IsDefined accepts only type codes 0 to 6.
                if (year != 0xFF && Enum.IsDefined(typeof(LOGTYPES), (LOGTYPES)type))
                {
                    // Each two-digit field is zero-padded and the year is prefixed with 20; hour
                    // 9, minute 5 and second 0 show as 09:05:00.
                    Str_date = string.Format("{0}-{1}-{2} {3}:{4}:{5}", "20" + year.ToString("00"), month.ToString("00"), day.ToString("00"), hour.ToString("00"), minute.ToString("00"), second.ToString("00"));
                    switch ((LOGTYPES)type)
                    {
                        case LOGTYPES.EXTPOWER:
                            if (regValue[0] > 0)
                            {
                                Str_text = Translator.GetTranslation("keyPowerConnected", Program.theMainForm);
                            }
                            else
                            {
                                Str_text = Translator.GetTranslation("keyPowerDisconnected", Program.theMainForm);
                            }
                            break;
                        case LOGTYPES.INPUT:
                            // A continue inside do-while jumps to the loop condition, so the
                            // record is dropped without taking a number.
                            if (regValue[0] >= GCDevice.IO_COUNT)
                                continue;

                            if (regValue[1] > 0)
                            {
                                // regValue[0] is the 0-based IO index, shown 1-based; a nonzero
                                // regValue[1] means set.
                                Str_text = Translator.GetTranslation("keyInput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keySet", Program.theMainForm);
                            }
                            else
                            {
                                Str_text = Translator.GetTranslation("keyInput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keyReset", Program.theMainForm);
                            }
                            break;
                        case LOGTYPES.OUTPUT:
                            if (regValue[0] >= GCDevice.IO_COUNT)
                                continue;

                            // Unnamed actions reach default, whose continue drops the record.
                            switch ((OUTACTION)regValue[1])
                            {
                                case OUTACTION.D:
                                    Str_text = Translator.GetTranslation("keyOutput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keyOff", Program.theMainForm);
                                    break;
                                case OUTACTION.L:
                                    Str_text = Translator.GetTranslation("keyOutput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keyOn", Program.theMainForm);
                                    break;
                                case OUTACTION.N:
                                    Str_text = Translator.GetTranslation("keyOutput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keyNegativePulse", Program.theMainForm);
                                    break;
                                case OUTACTION.P:
                                    Str_text = Translator.GetTranslation("keyOutput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keyPositivePulse", Program.theMainForm);
                                    break;
                                case OUTACTION.T:
                                    Str_text = Translator.GetTranslation("keyOutput", Program.theMainForm) + " " + (regValue[0] + 1) + " " + Translator.GetTranslation("keyToggle", Program.theMainForm);
                                    break;
                                default:
                                    continue;
                            }
                            break;
                        case LOGTYPES.CONF:
                            // Configuration records get a fixed, untranslated text.
                            Str_text = "CONF";
                            break;
                        case LOGTYPES.CALLINCOMING:

                            // The calling number comes from the parameter field, read as ASCII
                            // with NUL padding trimmed.
                            Str_text = Translator.GetTranslation("keyCallFromNumber", Program.theMainForm) + " " + Encoding.ASCII.GetString(regParam).Trim('\0');

                            break;
                        case LOGTYPES.SMSINCOMING:

                            // For SMS records the value field holds the command text and the
                            // parameter field the sender's number.
                            Str_text = Encoding.ASCII.GetString(regValue).Trim('\0') + " " + Translator.GetTranslation("keySMSCommandFromNumber", Program.theMainForm) + " " + Encoding.ASCII.GetString(regParam).Trim('\0');

                            break;
                        case LOGTYPES.TAMPER:
                            if (regValue[0] > 0)
                            {
                                Str_text = Translator.GetTranslation("keyTamperDetected", Program.theMainForm);
                            }
                            else
                            {
                                Str_text = Translator.GetTranslation("keyTamperRestored", Program.theMainForm);
                            }
                            break;
                        default:
                            break;
                    }
                    // i counts only accepted records, so numbers stay consecutive when records are
                    // skipped.
                    GCLog log = new GCLog(i, Str_date, Str_text);
                    lstLogs.Add(log);
                    i += 1;
                }
            }
            while (bufferIndex < size);
            return lstLogs;
        }

        /// <summary>
        /// Rebuilds GCDevice.Users from the phonebook block, reading fixed GCUser.STRUCTURE_SIZE
        /// records until PHONE_LIST_SIZE_BYTES is reached. Each record is a 16-byte number, whose
        /// 0xFF bytes become 0, followed by option bits unpacked three per IO, LSB first, into
        /// output actions, SMS input flags and audio input flags. This is the inverse of
        /// buildFlashPhonebookConfigurations, so GCDevice.Users must have room for
        /// PHONE_LIST_SIZE_BYTES / STRUCTURE_SIZE users. The main form is refreshed at the end.
        /// </summary>
        internal static void ProcessPhonebook(byte[] buffer)
        {
            int index = 0;

            int bufferIndex = 0;
            byte[] phoneNumber = new byte[MAX_NUMBER_SIZE];
            byte[] outActions = new byte[GCDevice.IO_COUNT];
            byte[] SMSacess = new byte[GCDevice.IO_COUNT];
            byte[] AUDIOacess = new byte[GCDevice.IO_COUNT];
            byte[] phOptions = new byte[GCUser.STRUCTURE_SIZE-MAX_NUMBER_SIZE];

            bufferIndex = 0;
            BitArray bits;
            int bit = 0;
            do
            {
                /** clear buffer areas of inputs **/
                Array.Clear(outActions, 0, GCDevice.IO_COUNT);
                Array.Clear(SMSacess, 0, GCDevice.IO_COUNT);
                Array.Clear(AUDIOacess, 0, GCDevice.IO_COUNT);
                Array.Clear(phOptions, 0, GCUser.STRUCTURE_SIZE - MAX_NUMBER_SIZE);

                Array.Copy(buffer, bufferIndex, phoneNumber, 0, MAX_NUMBER_SIZE);
                for (int i = 0; i < phoneNumber.Length; i++)
                {
                    // Erased flash reads as 0xFF; zeroing it lets Trim('\0') remove it from the
                    // number.
                    if (phoneNumber[i] == 0xFF)
                    {
                        phoneNumber[i] = 0;
                    }
                }
                bufferIndex += MAX_NUMBER_SIZE;
                Array.Copy(buffer, bufferIndex, phOptions, 0, GCUser.STRUCTURE_SIZE - MAX_NUMBER_SIZE);
                bufferIndex += GCUser.STRUCTURE_SIZE - MAX_NUMBER_SIZE;


                // Bit k of the options comes from byte k / 8, bit position k % 8.
                bits = new BitArray(phOptions);
                bit = 0;

                /** outputs actions **/
                for (int i = 0; i < GCDevice.IO_COUNT; i++)
                {
                    // Three consecutive bits rebuild one value; true, false, true gives 0x05.
                    outActions[i] = (byte)(bits[bit++] ? 0x01 : 0x00);
                    outActions[i] |= (byte)(bits[bit++] ? 0x02 : 0x00);
                    outActions[i] |= (byte)(bits[bit++] ? 0x04 : 0x00);
                }

                /** inputs sms **/
                for (int i = 0; i < GCDevice.IO_COUNT; i++)
                {
                    SMSacess[i] = (byte)(bits[bit++] ? 0x01 : 0x00);
                    SMSacess[i] |= (byte)(bits[bit++] ? 0x02 : 0x00);
                    SMSacess[i] |= (byte)(bits[bit++] ? 0x04 : 0x00);
                }

                /** Audio messages **/
                for (int i = 0; i < GCDevice.IO_COUNT; i++)
                {
                    AUDIOacess[i] = (byte)(bits[bit++] ? 0x01 : 0x00);
                    AUDIOacess[i] |= (byte)(bits[bit++] ? 0x02 : 0x00);
                    AUDIOacess[i] |= (byte)(bits[bit++] ? 0x04 : 0x00);
                }

                // The number is decoded as ASCII and trimmed of NUL padding.
                GCDevice.Users[index++] = new GCUser(System.Text.Encoding.ASCII.GetString(phoneNumber).Trim('\0'), outActions, SMSacess, AUDIOacess);

            }
            while (bufferIndex < GCFileSystem.PHONE_LIST_SIZE_BYTES);
            Program.theMainForm.SetPhones();
        }


        /// <summary>
        /// Parses the 64-byte other-settings block in the order buildFlashOtherConfigurations
        /// writes it. Every field is read into a local first, and GCDevice is assigned only at the
        /// end. A buffer that is too short therefore makes BitConverter or Array.Copy throw before
        /// any setting changes.
        /// </summary>
        internal static void ProcessOtherConfigurations(byte[] buffer)
        {
            byte tamperEnable;
            UInt16 tamperThreshold;
            byte[] access_code = new byte[PIN_SIZE];
            byte language;
            byte voiceMsgMode;
            byte voiceMsgAttempt;
            UInt32 voiceMsgSize;
            byte voiceCallPeriod;
            byte simCardType;
            byte sendBalanceAllSMS;
            byte[] balanceCommand = new byte[BALANCE_COMMAND_SIZE];
            byte[] companyName = new byte[COMPANY_NAME_SIZE];
            UInt16 logCounter;
            UInt32 resetPin;
            byte[] disarmCode = new byte[DISARM_SIZE];
			byte keyboardSound;
            UInt16 logReadIndex;
            UInt16 logWriteIndex;
            byte[] level2Code = new byte[LEVEL2CODE_SIZE];

            int index = 0;

            //tamper
            tamperEnable = buffer[index++];
            tamperThreshold = BitConverter.ToUInt16(buffer, index);
            index += 2;

            //access code
            Array.Copy(buffer, index, access_code, 0, PIN_SIZE);
            index += PIN_SIZE;


            //language
            language = buffer[index++];

            //voice msg mode
            voiceMsgMode = buffer[index++];

            //voice msg attempt
            voiceMsgAttempt = buffer[index++];

            //voice msg size 4 bytes
            voiceMsgSize = BitConverter.ToUInt32(buffer, index);
            index += 4;

            //voice call period
            voiceCallPeriod = buffer[index++];

            //sim card type
            simCardType = buffer[index++];

            //sendBalanceAllSMS
            sendBalanceAllSMS = buffer[index++];

            //balance command 10 bytes
            Array.Copy(buffer, index, balanceCommand, 0, BALANCE_COMMAND_SIZE);
            index += BALANCE_COMMAND_SIZE;

            //company name 16 bytes
            Array.Copy(buffer, index, companyName, 0, COMPANY_NAME_SIZE);
            index += COMPANY_NAME_SIZE;

            //log counter 2 bytes
            logCounter = BitConverter.ToUInt16(buffer, index);
            index += 2;

            //reset pin 4 bytes
            resetPin = BitConverter.ToUInt32(buffer, index);
            index += 4;

            //disarmCode
            Array.Copy(buffer, index, disarmCode, 0, DISARM_SIZE);
            index += DISARM_SIZE;

			//key sound
			keyboardSound = buffer[index++];

            //log read index
            logReadIndex = BitConverter.ToUInt16(buffer, index);
            index += 2;

            //log write index
            logWriteIndex = BitConverter.ToUInt16(buffer, index);
            index += 2;

            //level2 code
            Array.Copy(buffer, index, level2Code, 0, LEVEL2CODE_SIZE);
            index += LEVEL2CODE_SIZE;


            GCDevice.TamperEnable = tamperEnable;
            GCDevice.TamperThreshold = tamperThreshold;
            GCDevice.AccessCode = access_code;
            GCDevice.Language = language;
            GCDevice.VoiceMsgMode = voiceMsgMode;
            GCDevice.VoiceMsgAttempt = voiceMsgAttempt;
            GCDevice.VoiceMsgSize = voiceMsgSize;
            GCDevice.VoiceCallPeriod = voiceCallPeriod;
            GCDevice.SimCardType = simCardType;
            GCDevice.SendBalanceAllSMS = sendBalanceAllSMS;
            GCDevice.BalanceCommand = balanceCommand;
            GCDevice.CompanyName = companyName;
            GCDevice.LogCounter = logCounter;
            GCDevice.ResetPin = resetPin;
            GCDevice.KeySoundState = keyboardSound;
            GCDevice.LogReadIndex = logReadIndex;
            GCDevice.LogWriteIndex = logWriteIndex;
            GCDevice.DisarmCode = disarmCode;
            GCDevice.Level2Code = level2Code;
        }

        /// <summary>
        /// The LDR frame is one 16-bit value at offset 0, read in host byte order.
        /// </summary>
        private static void processFrameLdrStatus(byte[] frame)
        {
            GCDevice.Ldr = BitConverter.ToUInt16(frame, 0);
        }

        /// <summary>
        /// Parses the IO status frame: IO_COUNT input bytes, then IO_COUNT output bytes, each
        /// nonzero byte read as true. New arrays are assigned, so references to the previous arrays
        /// still hold the old values.
        /// </summary>
        private static void processFrameIoStatus(byte[] frame)
        {
            int index = 0;

            bool[] inputs = new bool[GCDevice.IO_COUNT];
            bool[] outputs = new bool[GCDevice.IO_COUNT];

            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                inputs[i] = (frame[index++] > 0 ? true : false);
            }
            for (int i = 0; i < GCDevice.IO_COUNT; i++)
            {
                outputs[i] = (frame[index++] > 0 ? true : false);
            }

            GCDevice.Inputs = inputs;
            GCDevice.OutputsStatus = outputs;
        }

        /// <summary>
        /// Parses the 26-byte GSM frame: a status byte (nonzero means true), a 16-bit MCC, a
        /// 20-byte operator name, a 16-bit balance and a signal step count.
        /// </summary>
        private static void processFrameGsmStatus(byte[] frame)
        {
            int index = 0;

            bool gsmStatus = ((frame[index] & 0xFF) == 0 ? false : true);
            index++;
            UInt16 mcc = BitConverter.ToUInt16(frame, index);
            index += 2;
            Char[] op = new Char[MAX_OPERATOR_NAME_SIZE];
            Array.Copy(frame, index, op, 0, MAX_OPERATOR_NAME_SIZE);
            index += MAX_OPERATOR_NAME_SIZE;
            String gsmOperator = new String(op).Trim('\0');
            UInt16 balance = BitConverter.ToUInt16(frame, index);
            index += 2;
            byte gsmSignalSteps = (byte)(frame[index] & 0xFF);
            index++;

            // Steps map to dBm in 2 dB increments from -113: 0 gives -113, 10 gives -93 and 31
            // gives -51.
            int RSSI = -113 + 2 * gsmSignalSteps;

            GCDevice.GsmStatus = gsmStatus;
            GCDevice.GsmMCC = mcc;
            GCDevice.GsmOperator = gsmOperator;
            GCDevice.Balance = balance;
            GCDevice.GsmSignal = RSSI;
        }
    }
}
