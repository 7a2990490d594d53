/*
 * Main window of the configurator: it shows what a connected device reports and turns connection
 * state and production mode into which controls are shown or enabled. The constructor wires the
 * per-IO events, rebuilds the phonebook panel and translates labels. After that, the Set* methods
 * may be called from any thread. Each one first re-posts itself to the UI thread with BeginInvoke
 * and then decodes the raw device value into text, a check state or a colour. Device byte fields
 * use 0xFF as "no value": a leading 0xFF empties the field, and any other 0xFF bytes become NULs
 * before decoding.
 */
using GC_Configurator.Device;
using GC_Configurator.IO;
using GC_Configurator.Protocol;
using GC_Configurator.UI;
using GC.Versioning;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GC_Configurator
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Holds the PRODUCTION and CONNECTED flags. The constructor sets PRODUCTION to false, and
        /// that value decides whether the test groups are shown, whether the title gets a suffix
        /// and whether the IMEI and supply voltage are colour-checked.
        /// </summary>
        private MODE Mode;

        /// <summary>
        /// Set to false in the constructor. SetFirmwareVersion clears it when a firmware version
        /// arrives while it is still true.
        /// </summary>
        private bool mFirstConnect;

        internal const string settingsFileName = "settings.xml";
        internal const string languageElement = "language";

        /// <summary>
        /// Reads and writes Mode.CONNECTED directly. Writing it also queues a refresh of every
        /// control that needs a device.
        /// </summary>
        public bool Connected
        {
            get { return Mode.CONNECTED; }

            internal set
            {
                // The flag is stored at once on the calling thread, so the getter reports the new
                // state even before the queued UI refresh has run.
                Mode.CONNECTED = value;
                // BeginInvoke lets a serial or worker thread set the property without blocking. It
                // needs the window handle to exist, which is why the constructor sets Mode
                // directly and not through this setter. The lambda reads Mode.CONNECTED when it
                // runs, not when it is queued, so two quick changes both leave the controls
                // showing the latest state.
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    // Connect and Disconnect are always shown opposite to each other, so exactly
                    // one of them is visible.
                    connectToolStripMenuItem.Visible = !Mode.CONNECTED;
                    disconnectToolStripMenuItem.Visible = Mode.CONNECTED;
                    // Menu actions that need a device are hidden while disconnected, and buttons
                    // and check boxes are only disabled, so the form layout does not shift.
                    readProfileToolStripMenuItem.Visible = Mode.CONNECTED;
                    sendProfileToolStripMenuItem.Visible = Mode.CONNECTED;
                    button_savePin.Enabled = Mode.CONNECTED;
                    factoryResetToolStripMenuItem.Visible = Mode.CONNECTED;
                    updateFirmwareToolStripMenuItem.Visible = Mode.CONNECTED;
                    button_testOutputs.Enabled = Mode.CONNECTED;
                    button_saveDisarm.Enabled = Mode.CONNECTED;
                    button_saveLevel2.Enabled = Mode.CONNECTED;
                    button_readLogs.Enabled = Mode.CONNECTED;
                    button_deleteLogs.Enabled = Mode.CONNECTED;
                    // The six manual output check boxes can only be toggled while a device is
                    // connected.
                    checkBox_output1.Enabled = Mode.CONNECTED;
                    checkBox_output2.Enabled = Mode.CONNECTED;
                    checkBox_output3.Enabled = Mode.CONNECTED;
                    checkBox_output4.Enabled = Mode.CONNECTED;
                    checkBox_output5.Enabled = Mode.CONNECTED;
                    checkBox_output6.Enabled = Mode.CONNECTED;

                }));
            }
        }

        /// <summary>
        /// Used by firmwareUpdate on a worker task, so it must be assigned before an update is
        /// started.
        /// </summary>
        private SerialConnection mSerialConnection;
        /// <summary>
        /// Seven rows of four colours, all Transparent to start.
        /// </summary>
        Color[,] bgColors = new Color[7, 4] { {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent },
                                          {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent },
                                          {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent },
                                          {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent },
                                          {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent },
                                          {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent },
                                          {Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent }};

        /// <summary>
        /// Holds GCDevice.PB_SIZE phonebook rows built in the constructor. Index 0 carries the
        /// highest phonebook number and the last index carries number 1.
        /// </summary>
        PhoneUserControl[] PhoneUserControls;
        List<GCLog> Logs;

        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem eNToolStripMenuItem;
        private ToolStripMenuItem pTToolStripMenuItem;
        private ToolStripMenuItem eSToolStripMenuItem;
        internal ToolStripMenuItem languageIconToolStripMenuItem;
        private SerialPort serialPort;
        private ToolStripMenuItem connectToolStripMenuItem;
        private ToolStripMenuItem disconnectToolStripMenuItem;
        private ImageList imageList_languages;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem profileToolStripMenuItem;
        private ToolStripMenuItem sendProfileToolStripMenuItem;
        private ToolStripMenuItem readProfileToolStripMenuItem;
        private ToolStripMenuItem loadProfileToolStripMenuItem;
        private ToolStripMenuItem saveProfileToolStripMenuItem;
        private StatusStrip statusStrip_mainForm;
        private ToolStripStatusLabel toolStripStatusLabel_mainForm;
        private ToolStripProgressBar toolStripProgressBar_mainForm;
        private TabControl tabControl1;
        private TabPage tabPage_info;
        private GroupBox groupBox_gsmStatus;
        private GroupBox groupBox_simBalance;
        private TextBox textBox_simBalance;
        private GroupBox groupBox_gsmSignal;
        private TextBox textBox_gsmSignal;
        private GroupBox groupBox_operator;
        private TextBox textBox_operator;
        private GroupBox groupBox_device;
        private GroupBox groupBox_firmware;
        private TextBox textBox_firmware;
        private GroupBox groupBox_imei;
        private TextBox textBox_imei;
        private GroupBox groupBox_battery;
        private Label label2;
        private Label label1;
        private TextBox textBox_batteryPercentage;
        private TextBox textBox_batteryVoltage;
        private GroupBox groupBox_powerSupply;
        private Label label_volts;
        private TextBox textBox_powerVoltage;
        private GroupBox groupBox_model;
        private TextBox textBox_model;
        private TabPage tabPage_settings;
        private GroupBox groupBox_changePin;
        private Label label_confirmPin;
        private Label label_newPin;
        private Label label_currentPin;
        private TextBox textBox_confirmPin;
        private TextBox textBox_newPin;
        private TextBox textBox_currentPin;
        private Button button_savePin;
        private GroupBox groupBox_balanceSettings;
        private TableLayoutPanel tableLayoutPanel_balanceCommand;
        private Label label_balanceCommand;
        private TextBox textBox_balanceCommand;
        private CheckBox checkBox_balanceInAllSms;
        private CheckBox checkBox_checkBalance;
        private GroupBox groupBox_testCallSettings;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton radioButton_testCall_off;
        private RadioButton radioButton_monthly;
        private RadioButton radioButton_daily;
        private RadioButton radioButton_weekly;
        private AudioRecorderUserControl audioRecorderUserControl_testCall;
        private GroupBox groupBox_localInterfaceLanguage;
        private RadioButton radioButton_portuguese;
        private RadioButton radioButton_english;
        private GroupBox groupBox_voiceMessageSettings;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label_tries;
        private NumericUpDown numericUpDown_tries;
        private RadioButton radioButton_step;
        private RadioButton radioButton_cycle;
        private TabPage tabPage_io;
        private TabControl tabControl_ios;
        private TabPage tabPage_ioConfiguration;
        private GroupBox groupBox_io6;
        private IOConfigUserControl ioConfigUserControl_io6;
        private GroupBox groupBox_io5;
        private IOConfigUserControl ioConfigUserControl_io5;
        private GroupBox groupBox_io4;
        private IOConfigUserControl ioConfigUserControl_io4;
        private GroupBox groupBox_io3;
        private IOConfigUserControl ioConfigUserControl_io3;
        private GroupBox groupBox_io2;
        private IOConfigUserControl ioConfigUserControl_io2;
        private GroupBox groupBox_io1;
        private IOConfigUserControl ioConfigUserControl_io1;
        private TabPage tabPage_input1;
        private InputConfigUserControl inputConfigUserControl_input1;
        private TabPage tabPage_input2;
        private InputConfigUserControl inputConfigUserControl_input2;
        private TabPage tabPage_input3;
        private InputConfigUserControl inputConfigUserControl_input3;
        private TabPage tabPage_input4;
        private InputConfigUserControl inputConfigUserControl_input4;
        private TabPage tabPage_input5;
        private InputConfigUserControl inputConfigUserControl_input5;
        private TabPage tabPage_input6;
        private InputConfigUserControl inputConfigUserControl_input6;
        private TabPage tabPage_phonebook;
        private ToolStripMenuItem factoryResetToolStripMenuItem;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private ToolStripMenuItem updateFirmwareToolStripMenuItem;
        private OpenFileDialog openFileDialog_firmware;
        private GroupBox groupBox_companyName;
        private TextBox textBox_companyName;
        private GroupBox groupBox_ioStatus;
        private TableLayoutPanel tableLayoutPanel_ioStates;
        private Label label_input1;
        private Label label_input1State;
        private ImageList imageList_checkMark;
        private Label label_input2;
        private Label label_input3;
        private Label label_input4;
        private Label label_input5;
        private Label label_input6;
        private Label label_input2State;
        private Label label_input3State;
        private Label label_input4State;
        private Label label_input5State;
        private Label label_input6State;
        private CheckBox checkBox_output1;
        private CheckBox checkBox_output2;
        private CheckBox checkBox_output3;
        private CheckBox checkBox_output4;
        private CheckBox checkBox_output5;
        private CheckBox checkBox_output6;
        private Label label_output1;
        private Label label_output2;
        private Label label_output3;
        private Label label_output4;
        private Label label_output5;
        private Label label_output6;
        private Button button_testOutputs;
        private GroupBox groupBox_ldr;
        private VerticalProgressBar verticalProgressBar_ldr;
        private GroupBox groupBox_speakerMic;
        private GroupBox groupBox_testGsm;
        private Button button_startRecording;
        private Button button_call;
        private RadioButton radioButton_recording;
        private RadioButton radioButton_ambientSound;
        private GroupBox groupBox_endTest;
        private Button button_endTest;
        private Button button_playRecording;
        private ImageList audioImageList;
        private Button button_endCall;
        private ComboBox comboBox_phoneNumber;
        private GroupBox groupBox_resetPin;
        private GroupBox groupBox_encryptFirmware;
        private Button button_browseFirmware;
        private OpenFileDialog openFileDialog_encrypt;
        private Label label3;
        private TextBox textBox_resetPin;
        private TextBox textBox_motherKey;
        private Button button_generateResetPin;
        private Label label4;
        private GroupBox groupBox_disarmCode;
        private Label label_confirmDisarm;
        private TextBox textBox_confirmDisarm;
        private TextBox textBox_newDisarm;
        private Button button_saveDisarm;
        private Label label_newDisarm;
        private TabPage tabPage_log;
        private ListBox listBox_eventLog;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Button button_saveLogs;
        private Button button_deleteLogs;
        private Button button_readLogs;
        private SaveFileDialog saveFileDialog_logs;
        private GroupBox groupBox_Level2Code;
        private Label label_confirmLevel2;
        private Label label_newLevel2;
        private TextBox textBox_confirmLevel2;
        private TextBox textBox_newLevel2;
        private Button button_saveLevel2;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panel_phonebook;
        private PhoneUserControl phoneUserControl_dummy;
        private GroupBox groupBox_phonebookRepeat;
        private Button buttonApply;
        private TextBox textBox_pb_repeatNo;
        private RadioButton radioButton_pb_repeatNo;
        private RadioButton radioButton_pb_repeatAll;
        private TabPage tabPage1;
        private InputConfigUserControl inputConfigUserControl_tamper;
        private TabPage tabPage_Power;
        private InputConfigUserControl inputConfigUserControl_power;
        private RadioButton radioButton_spanish;
        private GroupBox groupBoxKeySound;
        private CheckBox checkBoxKeySound;
        private SaveFileDialog saveFileDialog_Manual;
        private ToolStripMenuItem toolStripMenuItem_Manual;
        private ToolStripMenuItem eNMtoolStripMenuItem1;
        private ToolStripMenuItem pTMtoolStripMenuItem;
        internal SaveFileDialog saveFileDialog_Sw;

        /// <summary>
        /// The order matters here. Mode is set before InitializeComponent, layout is suspended
        /// while the phonebook rows are replaced, and translation runs before the label texts that
        /// borrow other controls' translation keys.
        /// </summary>
        public MainForm()
        {
            // These are written straight to Mode instead of through Connected, because that setter
            // calls BeginInvoke and the form has no handle yet.
            Mode.PRODUCTION = false;
            Mode.CONNECTED = false;
            InitializeComponent();

            // Batches the layout work caused by clearing and adding phonebook rows. It is paired
            // with the ResumeLayout at the end of the constructor.
            this.SuspendLayout();

            mFirstConnect = false;

            // Inputs are numbered from 1: the six physical inputs take 1 to 6, tamper takes 7 and
            // power takes 8. The setIo calls below use the same order but count from 0.
            inputConfigUserControl_input1.Input = 1;
            inputConfigUserControl_input2.Input = 2;
            inputConfigUserControl_input3.Input = 3;
            inputConfigUserControl_input4.Input = 4;
            inputConfigUserControl_input5.Input = 5;
            inputConfigUserControl_input6.Input = 6;
            inputConfigUserControl_tamper.Input = 7;
            inputConfigUserControl_power.Input = 8;

            // Each IO control gets its own handler, so a handler knows which of the six IOs
            // changed without looking at the sender.
            ioConfigUserControl_io1.ioConfigChanged += ioConfigChanged_io1;
            ioConfigUserControl_io2.ioConfigChanged += ioConfigChanged_io2;
            ioConfigUserControl_io3.ioConfigChanged += ioConfigChanged_io3;
            ioConfigUserControl_io4.ioConfigChanged += ioConfigChanged_io4;
            ioConfigUserControl_io5.ioConfigChanged += ioConfigChanged_io5;
            ioConfigUserControl_io6.ioConfigChanged += ioConfigChanged_io6;

            ioConfigUserControl_io1.ioValuesChanged += ioValuesChanged_io1;
            ioConfigUserControl_io2.ioValuesChanged += ioValuesChanged_io2;
            ioConfigUserControl_io3.ioValuesChanged += ioValuesChanged_io3;
            ioConfigUserControl_io4.ioValuesChanged += ioValuesChanged_io4;
            ioConfigUserControl_io5.ioValuesChanged += ioValuesChanged_io5;
            ioConfigUserControl_io6.ioValuesChanged += ioValuesChanged_io6;


            // The height is read from the control placed in the designer before the panel is
            // cleared. This line throws if the panel has no child control.
            int controlHeight = panel_phonebook.Controls[0].Height;

            // Removes the designer placeholder so that only the generated rows remain.
            panel_phonebook.Controls.Clear();
            PhoneUserControls = new PhoneUserControl[GCDevice.PB_SIZE];
            // Create top-down
            for (int i = 0, index = GCDevice.PB_SIZE; i < GCDevice.PB_SIZE; i++, index--)
            {
                // Numbers count down while i counts up. If PB_SIZE were 3, entries 0, 1 and 2
                // would get numbers 3, 2 and 1. Top-docked controls are stacked from the end of
                // the collection, so the row numbered 1 lands at the top of the panel.
                PhoneUserControls[i] = new PhoneUserControl(index, "");
                PhoneUserControls[i].Dock = DockStyle.Top;
                // Every generated row takes the placeholder's height, so the rows match the
                // designer layout.
                PhoneUserControls[i].Height = controlHeight;
            }
            panel_phonebook.Controls.AddRange(PhoneUserControls);

            updateInputConfigUI(true, true, true, true, true, true);

            Translator.Translate(this, menuStrip);

            // Zero-based IO indexes: input1 maps to 0 and power maps to 7, which is always one
            // less than the Input number set above.
            inputConfigUserControl_input1.setIo(0);
            inputConfigUserControl_input2.setIo(1);
            inputConfigUserControl_input3.setIo(2);
            inputConfigUserControl_input4.setIo(3);
            inputConfigUserControl_input5.setIo(4);
            inputConfigUserControl_input6.setIo(5);
            inputConfigUserControl_tamper.setIo(6);
            inputConfigUserControl_power.setIo(7);

            // When the recorder control reports a new path, testCallFileChanged decides whether it
            // becomes the voice message.
            audioRecorderUserControl_testCall.pathChanged += testCallFileChanged;

            // Production-only test groups follow Mode.PRODUCTION, which the constructor has just
            // set to false, so they start hidden.
            button_testOutputs.Visible = Mode.PRODUCTION;
            groupBox_ldr.Visible = Mode.PRODUCTION;
            groupBox_speakerMic.Visible = Mode.PRODUCTION;
            groupBox_testGsm.Visible = Mode.PRODUCTION;
            groupBox_endTest.Visible = Mode.PRODUCTION;
            groupBox_encryptFirmware.Visible = Mode.PRODUCTION;
            groupBox_resetPin.Visible = Mode.PRODUCTION;



            // The input status labels reuse the tab pages' translation keys, and the output labels
            // reuse the output group keys, so both read the same as those captions.
            label_input1.Text = Translator.GetTranslation("tabPage_input1", this);
            label_input2.Text = Translator.GetTranslation("tabPage_input2", this);
            label_input3.Text = Translator.GetTranslation("tabPage_input3", this);
            label_input4.Text = Translator.GetTranslation("tabPage_input4", this);
            label_input5.Text = Translator.GetTranslation("tabPage_input5", this);
            label_input6.Text = Translator.GetTranslation("tabPage_input6", this);

            label_output1.Text = Translator.GetTranslation("groupBox_o1", this);
            label_output2.Text = Translator.GetTranslation("groupBox_o2", this);
            label_output3.Text = Translator.GetTranslation("groupBox_o3", this);
            label_output4.Text = Translator.GetTranslation("groupBox_o4", this);
            label_output5.Text = Translator.GetTranslation("groupBox_o5", this);
            label_output6.Text = Translator.GetTranslation("groupBox_o6", this);

            if (Mode.PRODUCTION)
                this.Text += " Produção";


            // The status bar starts with the not-connected message, to match CONNECTED being
            // false.
            updateToolStripStatus("keyNotConnected", Color.Black, false);

            this.ResumeLayout();
        }

        /// <summary>
        /// Starts the update on a thread-pool task and returns at once, so the UI thread stays free
        /// while the serial transfer runs. The task is not kept, so this method does not report
        /// completion or failure to its caller.
        /// </summary>
        internal void firmwareUpdate(String fileName)
        {
            Task.Factory.StartNew(() => mSerialConnection.updateFirmware(fileName));
        }

        private void testCallFileChanged(string path)
        {
            // A missing path is ignored. Opening the reader throws on a file NAudio cannot read as
            // WAV, before VoiceMsgFile is set. So an unreadable file never becomes the voice
            // message, and the earlier one stays.
            if (File.Exists(path))
            {
                try
                {
                    using (var reader = new WaveFileReader(path))
                    {
                        // The path is stored only after the WAV header has been opened. Leaving
                        // the using block then closes the file.
                        GCDevice.VoiceMsgFile = path;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Decodes the company-name bytes into the text box and changes the caller's array in
        /// place. The array must hold at least GCProtocol.COMPANY_NAME_SIZE bytes, or the indexing
        /// throws.
        /// </summary>
        internal void SetCompanyName(byte[] companyName)
        {
            if (this.InvokeRequired)
            {
                // Re-posts the same call to the UI thread and returns. On the UI thread
                // InvokeRequired is false, so the method then falls through to the decoding.
                this.BeginInvoke(new MethodInvoker(() => SetCompanyName(companyName)));
                return;
            }

            if (companyName[0] == 0xFF)
            {
                // A leading 0xFF counts as an empty field: the first COMPANY_NAME_SIZE bytes are
                // zeroed and the box ends up blank.
                Array.Clear(companyName, 0, GCProtocol.COMPANY_NAME_SIZE);
            }
            else
            {
                // Otherwise each 0xFF inside the field becomes NUL. Bytes past COMPANY_NAME_SIZE
                // are not changed but are still decoded.
                for (int i = 0; i < GCProtocol.COMPANY_NAME_SIZE; i++)
                {
                    if (companyName[i] == 0xFF) companyName[i] = 0;
                }
            }
            // Trim only removes NULs at the ends; a NUL in the middle stays in the text. The bytes
            // are read in ISO-8859-8, the code page they are written in. For example,
            // 'A','B',0xFF,0xFF gives "AB".
            textBox_companyName.Text = Encoding.GetEncoding("ISO-8859-8").GetString(companyName).Trim('\0');
        }

        /// <summary>
        /// Same decoding as SetCompanyName, but limited to GCProtocol.BALANCE_COMMAND_SIZE. A
        /// leading 0xFF gives an empty text box, and the array is changed in place.
        /// </summary>
        internal void SetBalanceCommand(byte[] balanceCommand)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetBalanceCommand(balanceCommand)));
                return;
            }

            if (balanceCommand[0] == 0xFF)
            {
                Array.Clear(balanceCommand, 0, GCProtocol.BALANCE_COMMAND_SIZE);
            }
            else
            {
                for (int i = 0; i < GCProtocol.BALANCE_COMMAND_SIZE; i++)
                {
                    if (balanceCommand[i] == 0xFF) balanceCommand[i] = 0;
                }
            }

            // Uses the same ISO-8859-8 decoding and NUL trimming as the company name, so a command
            // such as '*','1',0xFF shows as "*1".
            textBox_balanceCommand.Text = Encoding.GetEncoding("ISO-8859-8").GetString(balanceCommand).Trim('\0');
        }

        /// <summary>
        /// Any nonzero byte checks the box, and 0 clears it.
        /// </summary>
        internal void SetBalanceInSMS(byte sendBalanceInSMS)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetBalanceInSMS(sendBalanceInSMS)));
                return;
            }

            // The handler is taken off while the value from the device is applied, so setting
            // Checked here does not run checkBox_balanceInAllSms_CheckedChanged. It is put back
            // right after.
            checkBox_balanceInAllSms.CheckedChanged -= checkBox_balanceInAllSms_CheckedChanged;
            checkBox_balanceInAllSms.Checked = sendBalanceInSMS > 0;
            checkBox_balanceInAllSms.CheckedChanged += checkBox_balanceInAllSms_CheckedChanged;
        }

        /// <summary>
        /// Trailing NULs from the fixed-size device field are removed before display and before the
        /// length check.
        /// </summary>
        internal void SetIMEI(string imei)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetIMEI(imei)));
                return;
            }

            imei = imei.Trim('\0');
            textBox_imei.Text = imei;
            // Only in production mode: a 15-character IMEI turns green and any other length turns
            // red. The else belongs to the inner length test, so outside production the colours
            // stay as they are.
            if (Mode.PRODUCTION == true)
                if (imei.Length == 15)
                {
                    groupBox_imei.BackColor = Color.LightGreen;
                    textBox_imei.BackColor = Color.LightGreen;
                }
                else
                {
                    groupBox_imei.BackColor = Color.Red;
                    textBox_imei.BackColor = Color.Red;
                }
        }

        /// <summary>
        /// The comparison ignores case. radioButton_portuguese is used as the slot for the second
        /// language: "PT" shows Portuguese there and "ES" shows Spanish there, and both hide the
        /// Spanish button. "EP" shows both. Any other value leaves the buttons unchanged.
        /// </summary>
        internal void SetSYSLANG(string syslang)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetSYSLANG(syslang)));
                return;
            }

            if (String.Compare(syslang, "PT", true) == 0)
            {
                radioButton_portuguese.Image = imageList_languages.Images["portugal.png"];
                radioButton_portuguese.Text = Translator.GetTranslation("radioButton_portuguese", this);
                radioButton_spanish.Visible = false;
            }
            else if (String.Compare(syslang, "ES", true) == 0)
            {
                radioButton_portuguese.Image = imageList_languages.Images["spain.png"];
                radioButton_portuguese.Text = Translator.GetTranslation("radioButton_spanish", this);
                radioButton_spanish.Visible = false;
            }
            else if (String.Compare(syslang, "EP", true) == 0)
            {
                radioButton_portuguese.Image = imageList_languages.Images["portugal.png"];
                radioButton_portuguese.Text = Translator.GetTranslation("radioButton_portuguese", this);
                radioButton_spanish.Visible = true;
                radioButton_spanish.Image = imageList_languages.Images["spain.png"];
                radioButton_spanish.Text = Translator.GetTranslation("radioButton_spanish", this);
            }
        }

        internal void SetProductModel(String productModel)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetProductModel(productModel)));
                return;
            }

            textBox_model.Text = productModel;
        }

        internal void SetGsmStatus(bool gsmStatus)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetGsmStatus(gsmStatus)));
                return;
            }
        }

        /// <summary>
        /// Shows the version text and clears mFirstConnect if it is still set.
        /// </summary>
        internal void SetFirmwareVersion(String firmwareVersion)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetFirmwareVersion(firmwareVersion)));
                return;
            }

            textBox_firmware.Text = firmwareVersion;
            if (mFirstConnect)
            {
                mFirstConnect = false;
            }

        }

        internal void SetGsmMCC(ushort gsmMCC)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetGsmMCC(gsmMCC)));
                return;
            }
        }

        /// <summary>
        /// The balance arrives in hundredths: 1234 gives 12.34 and is shown as "12.34 €". ToString
        /// follows the current culture, so the decimal separator may be a comma.
        /// </summary>
        internal void SetBalance(ushort balance)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetBalance(balance)));
                return;
            }

            textBox_simBalance.Text = String.Format("{0} €", (balance / 100.0F).ToString("0.00"));
        }

        /// <summary>
        /// The voltage arrives in millivolts: 24000 is shown as "24.00".
        /// </summary>
        internal void SetPowerVoltage(ushort powerVoltage)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetPowerVoltage(powerVoltage)));
                return;
            }

            textBox_powerVoltage.Text = (powerVoltage / 1000.0F).ToString("0.00");

            // In production mode only readings strictly between 22200 and 25800 mV turn green.
            // Exactly 22200 or 25800 turns red, as does anything outside that range.
            if (Mode.PRODUCTION)
                if (powerVoltage > 22200 && powerVoltage < 25800)
                {
                    textBox_powerVoltage.BackColor = Color.LightGreen;
                    groupBox_powerSupply.BackColor = Color.LightGreen;
                }
                else
                {
                    textBox_powerVoltage.BackColor = Color.Red;
                    groupBox_powerSupply.BackColor = Color.Red;
                }

        }

        /// <summary>
        /// The device byte is cast to MENU_LANGUAGE. SECONDARY checks the button that SetSYSLANG
        /// may have relabelled as Spanish, and TERTIARY also makes the Spanish button visible
        /// before checking it. Values outside the three cases leave the current selection
        /// unchanged.
        /// </summary>
        internal void SetUILanguage(byte language)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetUILanguage(language)));
                return;
            }

            switch ((GCProtocol.MENU_LANGUAGE)language)
            {
                case GCProtocol.MENU_LANGUAGE.SECONDARY:
                    radioButton_portuguese.Checked = true;
                    break;
                case GCProtocol.MENU_LANGUAGE.PRIMARY:
                    radioButton_english.Checked = true;
                    break;
                case GCProtocol.MENU_LANGUAGE.TERTIARY:
                    radioButton_spanish.Visible = true;
                    radioButton_spanish.Checked = true;
                    break;
                default:
                    break;
            }
        }

        internal void SetVoiceMessageFile(string voiceMsgFile)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetVoiceMessageFile(voiceMsgFile)));
                return;
            }

            // Passes the device's voice message path to the recorder control for display.
            audioRecorderUserControl_testCall.SetFilePath(voiceMsgFile);
        }

        internal void SetGsmOperator(string gsmOperator)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetGsmOperator(gsmOperator)));
                return;
            }


            textBox_operator.Text = gsmOperator;
        }

        internal void SetVoiceMsgMode(byte voiceMsgMode)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => SetVoiceMsgMode(voiceMsgMode)));
                return;
            }

            // 0 selects cycle mode, and any other value selects step mode.
            if (voiceMsgMode == 0)
                radioButton_cycle.Checked = true;
            else
                radioButton_step.Checked = true;
        }




    }
}
