using GC_Configurator.Device;
using GC_Configurator.UI;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GC_Configurator.Protocol
{
    /// <summary>
    /// The link to the device: finds it on a serial port, polls its status and reads and writes
    /// its flash in 32-byte mini pages. One request is on the wire at a time, and each waits for
    /// its reply, asking again a few times before the device counts as gone.
    /// </summary>
    class SerialConnection
    {
        /// <summary>
        /// Names the one port that tryConnect tries, instead of every port of the machine.
        /// </summary>
        internal const string PortSetting = "GC_SERIAL_PORT";

        private const int REPLY_TIMEOUT_MS = 500;
        private const int REQUEST_TRIES = 3;
        private const int POLL_PERIOD_MS = 1000;

        /// <summary>
        /// Erased flash holds no access code, and the device then takes this one.
        /// </summary>
        private static readonly byte[] DEFAULT_PIN = Encoding.ASCII.GetBytes("123456");

        private readonly SerialPort mPort;
        private byte[] mPin;
        private readonly List<byte> mRxBuffer = new List<byte>();
        private readonly object mExchangeLock = new object();
        private readonly AutoResetEvent mReplied = new AutoResetEvent(false);
        private Func<GCProtocol.FT, int, bool> mIsReply;
        private Timer mPollTimer;
        private volatile bool mStopped;

        internal bool Connected { get; private set; }

        internal SerialConnection(SerialPort port, byte[] pin)
        {
            mPort = port;
            mPin = pin;
        }

        internal void tryConnect()
        {
            Program.theMainForm.updateToolStripStatus("keyScanning", Color.Orange, true);
            Task.Factory.StartNew(() =>
            {
                string setting = Environment.GetEnvironmentVariable(PortSetting);
                string[] ports = string.IsNullOrEmpty(setting) ? SerialPort.GetPortNames() : new[] { setting };
                foreach (string name in ports)
                {
                    if (OpenPort(name) && Exchange(GCProtocol.FT.STATUS, GCProtocol.buildEmptyFrame(), (ft, size) => ft == GCProtocol.FT.STATUS))
                    {
                        Connected = true;
                        // The PIN the device answered is its access code, which a sent profile keeps.
                        GCDevice.AccessCode = mPin;
                        Program.theMainForm.Connected = true;
                        Program.theMainForm.updateToolStripStatus("keyConnected", Color.Green, false);
                        mPollTimer = new Timer(Poll, null, POLL_PERIOD_MS, POLL_PERIOD_MS);
                        return;
                    }
                    disconnect();
                }
                Program.theMainForm.updateToolStripStatus("keyDeviceNotFound", Color.Red, false);
            });
        }

        private bool OpenPort(string name)
        {
            try
            {
                mPort.PortName = name;
                mPort.Open();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
            {
                return false;
            }
            mStopped = false;
            if (Type.GetType("Mono.Runtime") != null)
            {
                new Thread(RaiseDataReceived) { IsBackground = true }.Start();
            }
            return true;
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived on Linux, so while the port is open and
        /// bytes wait, the port is made to raise it itself.
        /// </summary>
        private void RaiseDataReceived()
        {
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            try
            {
                while (mPort.IsOpen)
                {
                    if (mPort.BytesToRead > 0)
                        onDataReceived.Invoke(mPort, new[] { args });
                    else
                        Thread.Sleep(1);
                }
            }
            catch (Exception e) when (e is IOException || e is InvalidOperationException || e is TargetInvocationException)
            {
                // The port was closed while it was read.
            }
        }

        private void Poll(object state)
        {
            // A poll that finds an exchange under way is skipped.
            if (!Monitor.TryEnter(mExchangeLock))
            {
                return;
            }
            try
            {
                if (Connected && !mStopped)
                {
                    Request(GCProtocol.FT.STATUS, GCProtocol.buildEmptyFrame(), (ft, size) => ft == GCProtocol.FT.STATUS);
                    Request(GCProtocol.FT.GSMSTATUS, GCProtocol.buildEmptyFrame(), (ft, size) => ft == GCProtocol.FT.GSMSTATUS);
                    Request(GCProtocol.FT.IOSTATUS, GCProtocol.buildEmptyFrame(), (ft, size) => ft == GCProtocol.FT.IOSTATUS);
                }
            }
            catch (IOException)
            {
                // Request has already shown that the device is gone.
            }
            finally
            {
                Monitor.Exit(mExchangeLock);
            }
        }

        internal void DataRx(byte[] data)
        {
            lock (mRxBuffer)
            {
                mRxBuffer.AddRange(data);
                while (mRxBuffer.Count > 0)
                {
                    GCProtocol.Packet packet = GCProtocol.processTransportLayer(mRxBuffer.ToArray());
                    if (packet.bytesRead == 0)
                    {
                        break;
                    }
                    mRxBuffer.RemoveRange(0, packet.bytesRead);
                    if (packet.decoded)
                    {
                        GCProtocol.processPacket(packet);
                        Func<GCProtocol.FT, int, bool> isReply = mIsReply;
                        if (packet.payload.Length >= GCProtocol.PIN_SIZE + 2 && isReply != null &&
                            isReply((GCProtocol.FT)packet.payload[GCProtocol.PIN_SIZE], packet.payload[GCProtocol.PIN_SIZE + 1]))
                        {
                            mReplied.Set();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the request until a reply that isReply accepts arrives; false when none comes.
        /// </summary>
        private bool Exchange(GCProtocol.FT type, byte[] frame, Func<GCProtocol.FT, int, bool> isReply)
        {
            lock (mExchangeLock)
            {
                byte[] packet = GCProtocol.buildOutgoingPacket(mPin, type, frame);
                for (int i = 0; i < REQUEST_TRIES; i++)
                {
                    mReplied.Reset();
                    mIsReply = isReply;
                    try
                    {
                        mPort.Write(packet, 0, packet.Length);
                    }
                    catch (Exception e) when (e is IOException || e is InvalidOperationException || e is TimeoutException)
                    {
                        // Mono's write times out once nothing reads the other end.
                        break;
                    }
                    bool replied = mReplied.WaitOne(REPLY_TIMEOUT_MS);
                    mIsReply = null;
                    if (replied)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// An exchange with a connected device; when the device does not answer it is gone, and an
        /// IOException ends the operation.
        /// </summary>
        private void Request(GCProtocol.FT type, byte[] frame, Func<GCProtocol.FT, int, bool> isReply)
        {
            if (Connected && Exchange(type, frame, isReply))
            {
                return;
            }
            if (Connected)
            {
                Connected = false;
                stop();
                disconnect();
                Program.theMainForm.Connected = false;
                Program.theMainForm.updateToolStripStatus("keyDeviceDisconnected", Color.Red, false);
            }
            throw new IOException("The device does not answer.");
        }

        internal void stop()
        {
            mStopped = true;
            if (mPollTimer != null)
            {
                mPollTimer.Dispose();
                mPollTimer = null;
            }
        }

        internal void disconnect()
        {
            Connected = false;
            if (mPort.IsOpen)
            {
                mPort.Close();
            }
        }

        #region Flash

        /// <summary>
        /// The device answers every flash request with a mini-page frame of that address: length
        /// bytes, 4 of them the address.
        /// </summary>
        private static Func<GCProtocol.FT, int, bool> FlashReply(uint address, int length)
        {
            return (ft, size) => ft == GCProtocol.FT.FLASH_MINI_PAGE && size == length && GCProtocol.FlashMiniPageAddress == address;
        }

        private byte[] ReadFlash(uint address, uint size)
        {
            byte[] data = new byte[size];
            int page = GCProtocol.FRAME_FLASH_MINI_PAGE_SIZE;
            for (uint offset = 0; offset < size; offset += (uint)page)
            {
                uint pageAddress = address + offset;
                Request(GCProtocol.FT.FLASH_MINI_PAGE, GCProtocol.buildReadFlashMiniPage(pageAddress), FlashReply(pageAddress, page + 4));
                Array.Copy(GCProtocol.FlashMiniPage, 0, data, offset, Math.Min(page, size - offset));
            }
            return data;
        }

        private void EraseSector(uint address)
        {
            Request(GCProtocol.FT.FLASH_ERASE_SECTOR, GCProtocol.buildEraseSector(address), FlashReply(address, 4));
            if (address == GCFileSystem.OTHER_CFG_ADDRESS_START)
            {
                mPin = DEFAULT_PIN;
            }
        }

        /// <summary>
        /// Erases the sectors that data covers, then writes it page by page, the last page padded
        /// with 0xFF. Once the access code is written, later requests carry it.
        /// </summary>
        private void WriteFlash(uint address, byte[] data)
        {
            for (uint sector = address; sector < address + data.Length; sector += GCFileSystem.FLASH_SECTOR_4KB_SIZE)
            {
                EraseSector(sector);
            }
            int size = GCProtocol.FRAME_FLASH_MINI_PAGE_SIZE;
            for (int offset = 0; offset < data.Length; offset += size)
            {
                byte[] page = Enumerable.Repeat((byte)0xFF, size).ToArray();
                Array.Copy(data, offset, page, 0, Math.Min(size, data.Length - offset));
                uint pageAddress = address + (uint)offset;
                Request(GCProtocol.FT.FLASH_MINI_PAGE, GCProtocol.buildWriteFlashMiniPage(page, pageAddress), FlashReply(pageAddress, 4));
                if (pageAddress == GCFileSystem.OTHER_CFG_ADDRESS_START)
                {
                    // The access code follows the 3 tamper bytes of the block.
                    mPin = new byte[GCProtocol.PIN_SIZE];
                    Array.Copy(page, 3, mPin, 0, GCProtocol.PIN_SIZE);
                }
            }
        }

        /// <summary>
        /// Where the voice message of an input edge lies: inputs 0 to 5, then tamper and power, each
        /// with an up slot followed by a down slot.
        /// </summary>
        private static uint VoiceAddress(int io, bool up)
        {
            uint slot = (uint)(2 * io + (up ? 0 : 1));
            return GCFileSystem.AUDIO_MSG_IN1_UP_ADDRESS_START + slot * GCFileSystem.AUDIO_MSG_MAX_SIZE;
        }

        private static byte[] ReadWaveData(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return new byte[0];
            }
            using (var reader = new WaveFileReader(file))
            {
                byte[] data = new byte[Math.Min(reader.Length, GCFileSystem.AUDIO_MSG_MAX_SIZE)];
                int read = reader.Read(data, 0, data.Length);
                Array.Resize(ref data, read);
                return data;
            }
        }

        #endregion

        internal void readProfile()
        {
            try
            {
                Program.theMainForm.updateToolStripStatus("keyReadingProfile", Color.Green, true);
                // The IO configuration first: showing it rebuilds the phones' grids, which the
                // phonebook then fills.
                GCProtocol.ProcessIoConfigurations(ReadFlash(GCFileSystem.IO_CFG_ADDRESS_START, GCFileSystem.IO_CFG_SIZE_BYTES));
                GCProtocol.ProcessPhonebook(ReadFlash(GCFileSystem.PHONE_LIST_ADDRESS_START, GCFileSystem.PHONE_LIST_SIZE_BYTES));
                ReadOtherConfigurationBlock();
                for (int io = 0; io < GCDevice.IO_ALL_COUNT; io++)
                {
                    uint size = GCDevice.IOs[io].VoiceIoUp_Size;
                    if (size > 0)
                    {
                        GCProtocol.ProcessIoVoiceMsg(ReadFlash(VoiceAddress(io, true), size), size, io, true);
                        Program.theMainForm.SetVoiceMessageFile(io, true, GCDevice.IOs[io].VoiceIoUpFile);
                    }
                    size = GCDevice.IOs[io].VoiceIoDn_Size;
                    if (size > 0)
                    {
                        GCProtocol.ProcessIoVoiceMsg(ReadFlash(VoiceAddress(io, false), size), size, io, false);
                        Program.theMainForm.SetVoiceMessageFile(io, false, GCDevice.IOs[io].VoiceIoDnFile);
                    }
                }
                if (GCDevice.VoiceMsgSize > 0)
                {
                    GCProtocol.ProcessTestCallVoiceMessageFrame(ReadFlash(GCFileSystem.AUDIO_MSG_TESTCALL_ADDRESS_START, GCDevice.VoiceMsgSize), GCDevice.VoiceMsgSize);
                    Program.theMainForm.SetVoiceMessageFile(GCDevice.VoiceMsgFile);
                }
                Program.theMainForm.updateToolStripStatus("keyProfileRead", Color.Green, false);
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        internal void sendProfile(PhoneUserControl[] phoneUserControls)
        {
            try
            {
                Program.theMainForm.Invoke((Action)(() =>
                {
                    foreach (PhoneUserControl phone in phoneUserControls)
                    {
                        phone.ProcessContents();
                    }
                }));
                for (int io = 0; io < GCDevice.IO_ALL_COUNT; io++)
                {
                    byte[] up = ReadWaveData(GCDevice.IOs[io].VoiceIoUpFile);
                    byte[] down = ReadWaveData(GCDevice.IOs[io].VoiceIoDnFile);
                    GCDevice.IOs[io].VoiceIoUp_Size = (uint)up.Length;
                    GCDevice.IOs[io].VoiceIoDn_Size = (uint)down.Length;
                    WriteFlash(VoiceAddress(io, true), up);
                    WriteFlash(VoiceAddress(io, false), down);
                }
                byte[] voiceMsg = ReadWaveData(GCDevice.VoiceMsgFile);
                GCDevice.VoiceMsgSize = (uint)voiceMsg.Length;
                WriteFlash(GCFileSystem.AUDIO_MSG_TESTCALL_ADDRESS_START, voiceMsg);
                WriteFlash(GCFileSystem.PHONE_LIST_ADDRESS_START, GCProtocol.buildFlashPhonebookConfigurations());
                WriteFlash(GCFileSystem.IO_CFG_ADDRESS_START, GCProtocol.buildFlashIoConfigurations());
                WriteFlash(GCFileSystem.OTHER_CFG_ADDRESS_START, GCProtocol.buildFlashOtherConfigurations());
                Program.theMainForm.updateToolStripStatus("keyProfileSent", Color.Green, false);
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        /// <summary>
        /// Reads the other-configuration block into GCDevice before it returns. Like every other
        /// operation it ends quietly when the device does not answer, which the status then says.
        /// </summary>
        internal void ReadOtherConfigurations()
        {
            try
            {
                ReadOtherConfigurationBlock();
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        /// <summary>
        /// The same read for the operations that go on from it: an IOException ends them.
        /// </summary>
        private void ReadOtherConfigurationBlock()
        {
            GCProtocol.ProcessOtherConfigurations(ReadFlash(GCFileSystem.OTHER_CFG_ADDRESS_START, GCFileSystem.OTHER_CFG_SIZE_BYTES));
        }

        /// <summary>
        /// Reads the other-configuration block, lets change alter GCDevice, and writes the block
        /// back, with the two statuses before and after.
        /// </summary>
        private void SaveOtherConfigurations(string savingKey, Action change, string savedKey)
        {
            try
            {
                // Read first, so a device already gone leaves its status standing.
                ReadOtherConfigurationBlock();
                Program.theMainForm.updateToolStripStatus(savingKey, Color.Green, true);
                change();
                WriteFlash(GCFileSystem.OTHER_CFG_ADDRESS_START, GCProtocol.buildFlashOtherConfigurations());
                Program.theMainForm.updateToolStripStatus(savedKey, Color.Green, false);
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        internal void changePin(string pin)
        {
            SaveOtherConfigurations("keySavingPin", () => GCDevice.AccessCode = Encoding.ASCII.GetBytes(pin), "keyPinSaved");
        }

        internal void saveDisarmCode(byte[] code)
        {
            SaveOtherConfigurations("keySavingDisarm", () => GCDevice.DisarmCode = code, "keyDisarmSaved");
        }

        internal void saveLevel2Code(byte[] code)
        {
            SaveOtherConfigurations("keySavingLevel2", () => GCDevice.Level2Code = code, "keyLevel2Saved");
        }

        /// <summary>
        /// Reads LogCounter records from LogReadIndex on, wrapping at LOG_MAX, and shows them.
        /// </summary>
        internal void readLogs()
        {
            try
            {
                Program.theMainForm.updateToolStripStatus("keyReadingLog", Color.Green, true);
                ReadOtherConfigurationBlock();
                uint count = Math.Min(GCDevice.LogCounter, GCDevice.LOG_MAX);
                if (count == 0)
                {
                    Program.theMainForm.SetLog(new List<GCLog>());
                    Program.theMainForm.updateToolStripStatus("keyNoLogs", Color.Black, false);
                    return;
                }
                var buffer = new List<byte>();
                for (uint i = 0; i < count; i++)
                {
                    uint index = (GCDevice.LogReadIndex + i) % GCDevice.LOG_MAX;
                    buffer.AddRange(ReadFlash(GCFileSystem.FS_LOG_ADDRESS_START + index * GCFileSystem.FS_LOG_SIZE_BYTES, GCFileSystem.FS_LOG_SIZE_BYTES));
                }
                Program.theMainForm.SetLog(GCProtocol.processLogs(buffer.ToArray(), (uint)buffer.Count));
                Program.theMainForm.updateToolStripStatus("keyLogRead", Color.Green, false);
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        internal void deleteLogs()
        {
            SaveOtherConfigurations("keyDeletingLog", () =>
            {
                for (uint i = 0; i < GCFileSystem.FS_LOG_SECTORS; i++)
                {
                    EraseSector(GCFileSystem.FS_LOG_ADDRESS_START + i * GCFileSystem.FLASH_SECTOR_4KB_SIZE);
                }
                GCDevice.LogCounter = 0;
                GCDevice.LogReadIndex = 0;
                GCDevice.LogWriteIndex = 0;
                Program.theMainForm.SetLog(new List<GCLog>());
            }, "keyLogDeleted");
        }

        /// <summary>
        /// Erases the whole flash and restarts the device, which then has the default access code.
        /// </summary>
        internal void factoryReset()
        {
            try
            {
                Request(GCProtocol.FT.FLASH_ERASE_BULK, GCProtocol.buildEmptyFrame(), FlashReply(0, 4));
                mPin = DEFAULT_PIN;
                SendReboot();
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        internal void updateFirmware(string fileName)
        {
            try
            {
                byte[] image = File.ReadAllBytes(fileName);
                if (image.Length > GCProtocol.MAX_FIRMWARE_SIZE)
                {
                    Program.theMainForm.updateToolStripStatus("keyInvalidFirmware", Color.Red, false);
                    return;
                }
                Program.theMainForm.updateToolStripStatus("keySendingFirmware", Color.Green, true);
                WriteFlash(GCFileSystem.FS_BL_FIRMWARE_ADDRESS_START, image);
                ushort crc = (ushort)Utils.CalculateCRC16(image, image.Length);
                WriteFlash(GCFileSystem.FS_BL_STATUS_ADDRESS_START, GCProtocol.buildFlashFirmwareStatus((uint)image.Length, crc));
                SendReboot();
                Program.theMainForm.updateToolStripStatus("keyFirmwareUpdated", Color.Green, false);
            }
            catch (IOException)
            {
                // The device is gone, and the status says so.
            }
        }

        /// <summary>
        /// The device restarts on FORCE_REBOOT and sends no reply.
        /// </summary>
        private void SendReboot()
        {
            lock (mExchangeLock)
            {
                byte[] packet = GCProtocol.buildOutgoingPacket(mPin, GCProtocol.FT.FORCE_REBOOT, GCProtocol.buildEmptyFrame());
                mPort.Write(packet, 0, packet.Length);
            }
        }
    }
}
