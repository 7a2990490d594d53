/*
 * Keeps the configurator's in-memory copy of one device's settings and live status as static
 * members of GCDevice. GCIO describes each input channel, GCUser each phone-book entry, and GCLog
 * formats one log line. A private static instance is created once, and its constructor allocates
 * the shared arrays and default codes before any other use. Many setters normalize the incoming
 * value, for example mapping 255 to a default or an oversized length to 0, and then pass the
 * result to Program.theMainForm so the window shows it. The name, command and code setters copy
 * the given bytes into their own buffers, while IOs and Users store the array they are given.
 */
using System;
using System.Linq;
using System.Text;

using GC_Configurator.Protocol;
using System.Timers;

namespace GC_Configurator.Device
{
    /// <summary>
    /// Holds static state only. The private constructor runs once, through the gcDevice field
    /// initializer at the end of the class. Static field initializers run in declaration order, and
    /// IO_COUNT, IO_ALL_COUNT and PB_SIZE are static readonly, not const. They must therefore stay
    /// above gcDevice, or the constructor would read them as 0 and allocate empty arrays.
    /// </summary>
    class GCDevice
    {

        //--------------------------------------------------------------------------
        #region Constructor
        //--------------------------------------------------------------------------

        // Initializes the shared device state
        private GCDevice()
        {
            // Starts with the same ASCII default that the AccessCode setter falls back to.
            mAccessCode = Encoding.ASCII.GetBytes("123456");
            // IO_ALL_COUNT is 6 + 2 = 8 entries. InputConfigUserControl.setIo labels index
            // IO_COUNT (6) as tamper and IO_COUNT + 1 (7) as power.
            ios = new GCIO[IO_ALL_COUNT];
            for (int i = 0; i < IO_ALL_COUNT; i++)
            {
                // Uses the short GCIO constructor: enabled, empty name, pulse duration 1, empty
                // texts and zeroed action arrays.
                ios[i] = new GCIO(true, "", 1);
            }
            users = new GCUser[PB_SIZE];
            for (int i = 0; i < PB_SIZE; i++)
            {
                // Fills all 150 phone-book slots with an empty number and three zero-filled arrays
                // of IO_COUNT bytes, one byte per input.
                users[i] = new GCUser("", new byte[IO_COUNT], new byte[IO_COUNT], new byte[IO_COUNT]);
            }
            // This and the company name buffer are assigned through their fields, not their
            // properties, so no Program.theMainForm call is made while the static instance is
            // being built.
            balanceCommand = new byte[GCProtocol.BALANCE_COMMAND_SIZE];
            Array.Clear(balanceCommand, 0, GCProtocol.BALANCE_COMMAND_SIZE);
            companyName = new byte[GCProtocol.COMPANY_NAME_SIZE];
            Array.Clear(companyName, 0, GCProtocol.COMPANY_NAME_SIZE);
            // Holds one flag per input, all false until status data sets them.
            Inputs = new bool[IO_COUNT];
            OutputsStatus = new bool[IO_COUNT];
            // Goes through the DisarmCode setter. A new array is all zeros, so value[0] is 0 and
            // the stored code becomes ASCII "1234". Level2Code on the next line ends up the same
            // way.
            DisarmCode = new byte[GCProtocol.DISARM_SIZE];
            Level2Code = new byte[GCProtocol.LEVEL2CODE_SIZE];
        }
        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region Constants
        //--------------------------------------------------------------------------
        internal static readonly int IO_COUNT = 6;
        /// <summary>
        /// Evaluates to 8: the six inputs plus two extra channels.
        /// </summary>
        internal static readonly int IO_ALL_COUNT = GCDevice.IO_COUNT + 2;
        internal static readonly int PB_SIZE = 150;
        internal static readonly byte SMSALARM_DISABLE = 5;
        internal static readonly byte AUDIOALARM_DISABLE = 4;

        internal static readonly byte OUTACTION_DISABLE = 6;

        internal static readonly UInt32 LOG_MAX = 10000;

        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region Static Data Attributes
        //--------------------------------------------------------------------------
        internal static bool[] Inputs;
        internal static bool[] OutputsStatus;
        private static ushort powerVoltage;
        private static ushort batteryVoltage;
        private static byte batteryPercentage;
        private static String firmwareVersion;
        private static String productModel;
        private static String imei;
        private static String syslang;
        private static GCUser[] users;
        private static GCIO[] ios;
        private static bool gsmStatus;
        private static ushort gsmMCC;
        private static ushort balance;
        private static String gsmOperator;
        private static int gsmSignal;
        private static byte language;
        private static byte voiceMsgMode;
        private static byte voiceMsgAttempt;
        private static UInt32 voiceMsgtotalBytes;
        private static byte voiceCallPeriod;
        private static byte simCardType;
        private static byte sendBalanceInSMS;
        private static byte[] balanceCommand;
        private static ushort logCounter;
        private static string voiceMsgFile;
        private static byte[] companyName;
        private static byte[] mAccessCode;
        private static byte[] mDisarmCode;
        private static byte[] mLevel2Code;
        private static byte mKeySoundState;


        //--------------------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region Device Properties
        //--------------------------------------------------------------------------
        public static byte[] VoiceMsg { get; internal set; }

        /// <summary>
        /// The setter always allocates a fresh COMPANY_NAME_SIZE buffer and copies at most that
        /// many bytes, leaving the rest zero. For example, a 3-byte value fills bytes 0 to 2 and
        /// zeroes the tail, while a longer value is cut at the size. A first byte of 255 clears the
        /// whole buffer, and the main form then receives the result.
        /// </summary>
        public static Byte[] CompanyName
        {
            get { return companyName; }
            internal set
            {
                companyName = new byte[GCProtocol.COMPANY_NAME_SIZE];
                Array.Clear(companyName, 0, GCProtocol.COMPANY_NAME_SIZE);
                if (value.Length < GCProtocol.COMPANY_NAME_SIZE)
                    Array.Copy(value, companyName, value.Length);
                else
                    Array.Copy(value, companyName, GCProtocol.COMPANY_NAME_SIZE);

                if (companyName[0] == 255)
                    Array.Clear(companyName, 0, GCProtocol.COMPANY_NAME_SIZE);
                Program.theMainForm.SetCompanyName(companyName);
            }
        }
        /// <summary>
        /// Follows the same pad, truncate and 255-clears rule as CompanyName, using
        /// BALANCE_COMMAND_SIZE. The clear on the next line reads the buffer back through the
        /// getter, which already returns the newly allocated array.
        /// </summary>
        public static Byte[] BalanceCommand
        {
            get { return balanceCommand; }
            internal set
            {
                balanceCommand = new byte[GCProtocol.BALANCE_COMMAND_SIZE];
                Array.Clear(GCDevice.BalanceCommand, 0, GCProtocol.BALANCE_COMMAND_SIZE);
                if (value.Length < GCProtocol.BALANCE_COMMAND_SIZE)
                    Array.Copy(value, balanceCommand, value.Length);
                else
                    Array.Copy(value, balanceCommand, GCProtocol.BALANCE_COMMAND_SIZE);

                if (balanceCommand[0] == 255)
                    Array.Clear(balanceCommand, 0, GCProtocol.BALANCE_COMMAND_SIZE);
                Program.theMainForm.SetBalanceCommand(balanceCommand);
            }
        }
        /// <summary>
        /// Stored as received, with no 255 substitution, and forwarded to the main form.
        /// </summary>
        public static byte SendBalanceAllSMS
        {
            get { return sendBalanceInSMS; }
            internal set
            {
                sendBalanceInSMS = value;
                Program.theMainForm.SetBalanceInSMS(sendBalanceInSMS);
            }
        }
        /// <summary>
        /// IOs and Users replace the whole array reference without copying and without a UI update,
        /// so the caller and GCDevice share the same objects afterwards.
        /// </summary>
        public static GCIO[] IOs
        {
            get { return ios; }
            set { ios = value; }
        }
        public static GCUser[] Users
        {
            get { return users; }
            set { users = value; }
        }
        /// <summary>
        /// This and the following voltage, version, model, IMEI and GSM setters store the value
        /// unchanged and call the matching main form method.
        /// </summary>
        public static ushort PowerVoltage
        {
            get { return powerVoltage; }
            internal set
            {
                powerVoltage = value;
                Program.theMainForm.SetPowerVoltage(powerVoltage);
            }
        }
        public static ushort BatteryVoltage
        {
            get { return batteryVoltage; }
            internal set
            {
                batteryVoltage = value;
                Program.theMainForm.SetBatteryVoltage(batteryVoltage);
            }
        }
        /// <summary>
        /// Forwards the stored batteryVoltage together with the percentage, so setting
        /// BatteryVoltage first lets the form show matching values.
        /// </summary>
        public static byte BatteryPercentage
        {
            get { return batteryPercentage; }
            internal set
            {
                batteryPercentage = value;
                Program.theMainForm.SetBatteryPercentage(batteryVoltage, batteryPercentage);
            }
        }
        public static String FirmwareVersion
        {
            get { return firmwareVersion; }
            internal set
            {
                firmwareVersion = value;
                Program.theMainForm.SetFirmwareVersion(firmwareVersion);
            }
        }
        public static String Model
        {
            get { return productModel; }
            internal set
            {
                productModel = value;
                Program.theMainForm.SetProductModel(productModel);
            }
        }
        public static String IMEI
        {
            get { return imei; }
            internal set
            {
                imei = value;
                Program.theMainForm.SetIMEI(imei);
            }
        }
        public static String SYSLang
        {
            get { return syslang; }
            internal set
            {
                syslang = value;
                Program.theMainForm.SetSYSLANG(syslang);
            }
        }
        /// <summary>
        /// Stores and notifies only on a change, so repeated reports of the same status cause no UI
        /// call.
        /// </summary>
        public static bool GsmStatus
        {
            get
            {
                return gsmStatus;
            }
            internal set
            {
                if (gsmStatus != value)
                {
                    gsmStatus = value;
                    Program.theMainForm.SetGsmStatus(gsmStatus);
                }
            }
        }
        public static ushort GsmMCC
        {
            get
            {
                return gsmMCC;
            }
            internal set
            {
                gsmMCC = value;
                Program.theMainForm.SetGsmMCC(gsmMCC);
            }
        }
        public static ushort Balance
        {
            get
            {
                return balance;
            }
            internal set
            {
                balance = value;
                Program.theMainForm.SetBalance(balance);
            }
        }
        public static String GsmOperator
        {
            get
            {
                return gsmOperator;
            }
            internal set
            {
                gsmOperator = value;
                Program.theMainForm.SetGsmOperator(gsmOperator);
            }
        }
        public static int GsmSignal
        {
            get
            {
                return gsmSignal;
            }
            internal set
            {
                gsmSignal = value;
                Program.theMainForm.SetGsmSignal(gsmSignal);
            }
        }
        /// <summary>
        /// Only 255 is replaced. Any other byte, even one the form may not know, is stored and
        /// forwarded as is.
        /// </summary>
        public static byte Language
        {
            get
            {
                return language;
            }
            internal set
            {
                if (value == 255)
                    value = 1; // Default language is 1 -> En
                language = value;
                Program.theMainForm.SetUILanguage(language);
            }
        }
        public static byte VoiceMsgMode
        {
            get
            {
                return voiceMsgMode;
            }
            internal set
            {
                if (value == 255)
                    value = 0; // Default voice msg mode is 0 -> quiet
                voiceMsgMode = value;
                Program.theMainForm.SetVoiceMsgMode(voiceMsgMode);
            }
        }
        /// <summary>
        /// Any value outside 1 to 4 becomes 1, not the nearest bound. For example, 0 gives 1, 7
        /// gives 1 rather than 4, and 3 stays 3.
        /// </summary>
        public static byte VoiceMsgAttempt
        {
            get
            {
                return voiceMsgAttempt;
            }
            internal set
            {
                if ((value > 4) || (value < 1)) value = 1;
                voiceMsgAttempt = value;
                Program.theMainForm.SetVoiceMsgAttempt(voiceMsgAttempt);
            }
        }
        /// <summary>
        /// AUDIO_MSG_MAX_SIZE is 4096 * 10 = 40960 bytes. So 40960 is kept, while 40961 is stored
        /// as 0. Unlike most setters here, this one does not notify the main form.
        /// </summary>
        public static UInt32 VoiceMsgSize
        {
            get
            {
                return voiceMsgtotalBytes;
            }
            internal set
            {
                if(value > GCFileSystem.AUDIO_MSG_MAX_SIZE)
                {
                    value = 00;
                }
                voiceMsgtotalBytes = value;
            }
        }
        public static byte VoiceCallPeriod
        {
            get
            {
                return voiceCallPeriod;
            }
            internal set
            {
                if (value == 255)
                    value = 0; // Default voice call period is 0
                voiceCallPeriod = value;
                Program.theMainForm.SetVoiceCallPeriod(voiceCallPeriod);
            }
        }
        public static byte SimCardType
        {
            get
            {
                return simCardType;
            }
            internal set
            {
                if (value == 255)
                    value = 0; // Default Sim card type is 0
                simCardType = value;
                Program.theMainForm.SetSimCardType(simCardType);
            }
        }
        public static byte TamperEnable { get; internal set; }
        public static ushort TamperThreshold { get; internal set; }
        /// <summary>
        /// A first byte of 255 or 0 selects the "123456" default. Otherwise the whole value is
        /// copied into a new array of its own length, so later changes to the caller's array do not
        /// affect it. An empty array throws IndexOutOfRangeException at value[0].
        /// </summary>
        public static Byte[] AccessCode
        {
            get
            {
                return mAccessCode;
            }
            internal set
            {
                if ((value[0] == 255) || (value[0] == 0))
                {
                    mAccessCode = Encoding.ASCII.GetBytes("123456"); // Default Access code
                }
                else
                {
                    mAccessCode = new byte[value.Length];
                    Array.Copy(value, mAccessCode, value.Length);
                }
            }
        }
        /// <summary>
        /// Uses the same first-byte rule as AccessCode, but the default is "1234". The constructor
        /// relies on this to give the code its initial value.
        /// </summary>
        public static Byte[] DisarmCode
        {
            get
            {
                return mDisarmCode;
            }
            internal set
            {
                if ((value[0] == 255) || (value[0] == 0))
                {
                    mDisarmCode = Encoding.ASCII.GetBytes("1234"); // Default disarm code
                }
                else
                {
                    mDisarmCode = new byte[value.Length];
                    Array.Copy(value, mDisarmCode, value.Length);
                }
            }
        }
        /// <summary>
        /// Uses the same first-byte rule and "1234" default as DisarmCode. Like the other two
        /// codes, it has no main form call.
        /// </summary>
        public static Byte[] Level2Code
        {
            get
            {
                return mLevel2Code;
            }
            internal set
            {
                if ((value[0] == 255) || (value[0] == 0))
                {
                    mLevel2Code = Encoding.ASCII.GetBytes("1234"); // Default level 2 code
                }
                else
                {
                    mLevel2Code = new byte[value.Length];
                    Array.Copy(value, mLevel2Code, value.Length);
                }
            }
        }
        public static UInt32 ResetPin { get; internal set; }

        /// <summary>
        /// The public setter wraps 0xffff (65535) to 0, so the stored counter stays in 0 to 65534.
        /// For example, assigning 65534 + 1 stores 0.
        /// </summary>
        public static UInt16 LogCounter
        {
            get
            {
                return logCounter;
            }
            set
            {
                logCounter = value;
                if (logCounter == 0xffff)
                    logCounter = 0;
            }
        }
        public static ushort Ldr { get; internal set; }

        /// <summary>
        /// Keeps only the file path. The audio bytes themselves live in VoiceMsg.
        /// </summary>
        public static String VoiceMsgFile
        {
            get { return voiceMsgFile; }
            internal set
            {
                voiceMsgFile = value;
            }
        }
        /// <summary>
        /// After the 255-to-1 substitution, the value is forwarded to the main form's key-sound
        /// control.
        /// </summary>
        public static byte KeySoundState
        {
            get
            {
                return mKeySoundState;
            }
            internal set
            {
                if (value == 255)
                    value = 1; // Default key sound state is 1
                mKeySoundState = value;
                Program.theMainForm.SetEnableKeySound(mKeySoundState);
            }
        }
        public static ushort LogReadIndex { get; internal set; }
        public static ushort LogWriteIndex { get; internal set; }
        #endregion
        //--------------------------------------------------------------------------

        private static GCDevice gcDevice = new GCDevice();
    }
    /// <summary>
    /// Wraps one log entry. The display forms depend on which of date and text are present.
    /// </summary>
    class GCLog
    {
        private string date;
        private string text;
        private int index;
        public GCLog(int index, string date, string text)
        {
            this.index = index;
            this.date = date;
            this.text = text;
        }

        /// <summary>
        /// With both date and text present, the result is "#index - date, text"; for example, index
        /// 3, date "d" and text "t" give "#3 - d, t". With no date, text is returned, which is null
        /// if text is also null. A date without text yields an empty string.
        /// </summary>
        public override string ToString()
        {
            if ((date != null) && (text != null))
                return String.Format("#{0} - {1}, {2}", index, date, text);
            else if (date == null)
                return text;
            else
                return "";
        }

        /// <summary>
        /// Uses the same cases as ToString, but omits the "#index - " prefix, giving "date, text".
        /// </summary>
        internal string ToCsvString()
        {
            if ((date != null) && (text != null))
                return String.Format("{0}, {1}", date, text);
            else if (date == null)
                return text;
            else
                return "";
        }

        /// <summary>
        /// The parameter index hides the field, so the number shown comes from the caller rather
        /// than from the constructor. The result is returned as object.
        /// </summary>
        internal object ToString(int index)
        {
            if ((date != null) && (text != null))
                return String.Format("#{0} - {1}, {2}", index, date, text);
            else if (date == null)
                return text;
            else
                return "";
        }
    }
    /// <summary>
    /// Holds the settings of one input channel: enable flag, name, and texts and output actions for
    /// the up and down transitions, plus pulse duration and voice message sizes.
    /// </summary>
    class GCIO
    {
        private bool ioConfig;
        private string ioName;
        private string textIoUp;
        private string textIoDn;
        private Byte[] outputsActionIoUp;
        private Byte[] outputsActionIoDn;
        private UInt32 pulseDuration;
        private UInt32 voiceIoUp_Size;
        private UInt32 voiceIoDn_Size;

        /// <summary>
        /// Assigns pulseDuration directly, bypassing the property, so a 0 passed here is stored as
        /// is and corrected only when the getter reads it.
        /// </summary>
        public GCIO(bool ioConfig, string ioName, UInt32 pulseDuration)
        {
            this.IoConfig = ioConfig;
            this.IoName = ioName;
            this.textIoUp = "";
            this.textIoDn = "";
            this.outputsActionIoUp = new Byte[GCDevice.IO_COUNT];
            this.outputsActionIoDn = new Byte[GCDevice.IO_COUNT];
            this.pulseDuration = pulseDuration;
            this.voiceIoUp_Size = 0;
            this.voiceIoDn_Size = 0;
        }
        
        /// <summary>
        /// Assigns through the properties, so voice sizes over AUDIO_MSG_MAX_SIZE become 0 and a
        /// pulse of 0 becomes 1. The action arrays are kept by reference.
        /// </summary>
        public GCIO(bool ioConfig, string ioName, string textIoUp, string textIoDn,
                        Byte[] outputsActionIoUp, Byte[] outputsActionIoDn,
                        UInt32 voiceIoUp_Size, UInt32 voiceIoDn_Size, UInt32 pulseDuration)
        {
            IoConfig = ioConfig;
            this.IoName = ioName;
            this.TextIoUp = textIoUp;
            this.TextIoDn = textIoDn;
            this.OutputsActionIoUp = outputsActionIoUp;
            this.OutputsActionIoDn = outputsActionIoDn;
            this.PulseDuration = pulseDuration;
            this.VoiceIoUp_Size = voiceIoUp_Size;
            this.VoiceIoDn_Size = voiceIoDn_Size;
        }
        /// <summary>
        /// Neither constructor sets the voice data or file names, so they stay null until assigned.
        /// </summary>
        public byte[] VoiceIoDn { get; internal set; }
        public byte[] VoiceIoUp { get; internal set; }
        public string VoiceIoUpFile { get; internal set; }
        public string VoiceIoDnFile { get; internal set; }
        public bool IoConfig
        {
            get { return ioConfig; }
            set { ioConfig = value; }
        }
        public string IoName
        {
            get { return ioName; }
            set { ioName = value; }
        }
        public string TextIoUp
        {
            get { return textIoUp; }
            set { textIoUp = value; }
        }
        public string TextIoDn
        {
            get { return textIoDn; }
            set { textIoDn = value; }
        }
        public Byte[] OutputsActionIoUp
        {
            get { return outputsActionIoUp; }
            set { outputsActionIoUp = value; }
        }
        public Byte[] OutputsActionIoDn
        {
            get { return outputsActionIoDn; }
            set { outputsActionIoDn = value; }
        }
        /// <summary>
        /// The getter repairs 0 or anything over 36000 to 1 and writes that back into the field.
        /// The setter only fixes 0, so 40000 is stored and then reads back as 1.
        /// </summary>
        public UInt32 PulseDuration
        {
            get
            {
                if ((pulseDuration == 0) || (pulseDuration > 36000))
                    pulseDuration = 1;
                return pulseDuration;
            }
            set
            {
                if (value == 0) value = 1;
                pulseDuration = value;
            }
        }
        /// <summary>
        /// Sizes over 40960 bytes, ten 4096-byte sectors, are stored as 0. VoiceIoDn_Size and
        /// GCDevice.VoiceMsgSize apply the same rule.
        /// </summary>
        public UInt32 VoiceIoUp_Size
        {
            get
            {
                return voiceIoUp_Size;
            }
            set
            {
                if (value > GCFileSystem.AUDIO_MSG_MAX_SIZE)
                {
                    value = 00;
                }
                voiceIoUp_Size = value;
            }
        }
        public UInt32 VoiceIoDn_Size
        {
            get
            {
                return voiceIoDn_Size;
            }
            set
            {
                if (value > GCFileSystem.AUDIO_MSG_MAX_SIZE)
                {
                    value = 00;
                }
                voiceIoDn_Size = value;
            }
        }
    }
    /// <summary>
    /// Represents one phone-book entry: a number plus three arrays holding one byte per input.
    /// </summary>
    public class GCUser
    {
        private string number;
        private Byte[] outputAction;
        private Byte[] inputSMS;
        private Byte[] inputAudio;
        internal static readonly int STRUCTURE_SIZE = 23;

        /// <summary>
        /// Copies each array with ToArray, so the entry shares no array with the caller, and a null
        /// array throws ArgumentNullException. The property setters, in contrast, store the array
        /// they are given.
        /// </summary>
        public GCUser(string number, Byte[] outputAction, Byte[]inputSMS, Byte[] inputAudio)
        {
            Number = number;
            OutputAction = outputAction.ToArray();
            InputSMS = inputSMS.ToArray();
            InputAudio = inputAudio.ToArray();
        }
        public string Number
        {
            get { return number; }
            set { number = value; }
        }
        public Byte[] OutputAction
        {
            get { return outputAction; }
            set { outputAction = value; }
        }
        public Byte[] InputSMS
        {
            get { return inputSMS; }
            set { inputSMS = value; }
        }

        public Byte[] InputAudio
        {
            get { return inputAudio; }
            set { inputAudio = value; }
        }
        /// <summary>
        /// Copies the three arrays into fresh ones but leaves Number untouched, so the entry takes
        /// another's settings and keeps its own phone number.
        /// </summary>
        internal void CopyFrom(GCUser user)
        {
            OutputAction = user.OutputAction.ToArray();
            InputSMS = user.InputSMS.ToArray();
            InputAudio = user.InputAudio.ToArray();
        }
    }
}
