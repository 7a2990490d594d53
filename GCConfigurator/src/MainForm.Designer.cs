namespace GC_Configurator
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList_languages = new System.Windows.Forms.ImageList(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip_mainForm = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_mainForm = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar_mainForm = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_info = new System.Windows.Forms.TabPage();
            this.groupBox_gsmStatus = new System.Windows.Forms.GroupBox();
            this.groupBox_simBalance = new System.Windows.Forms.GroupBox();
            this.textBox_simBalance = new System.Windows.Forms.TextBox();
            this.groupBox_gsmSignal = new System.Windows.Forms.GroupBox();
            this.textBox_gsmSignal = new System.Windows.Forms.TextBox();
            this.groupBox_operator = new System.Windows.Forms.GroupBox();
            this.textBox_operator = new System.Windows.Forms.TextBox();
            this.groupBox_device = new System.Windows.Forms.GroupBox();
            this.groupBox_firmware = new System.Windows.Forms.GroupBox();
            this.textBox_firmware = new System.Windows.Forms.TextBox();
            this.groupBox_imei = new System.Windows.Forms.GroupBox();
            this.textBox_imei = new System.Windows.Forms.TextBox();
            this.groupBox_battery = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_batteryPercentage = new System.Windows.Forms.TextBox();
            this.textBox_batteryVoltage = new System.Windows.Forms.TextBox();
            this.groupBox_powerSupply = new System.Windows.Forms.GroupBox();
            this.label_volts = new System.Windows.Forms.Label();
            this.textBox_powerVoltage = new System.Windows.Forms.TextBox();
            this.groupBox_model = new System.Windows.Forms.GroupBox();
            this.textBox_model = new System.Windows.Forms.TextBox();
            this.tabPage_settings = new System.Windows.Forms.TabPage();
            this.groupBox_changePin = new System.Windows.Forms.GroupBox();
            this.label_confirmPin = new System.Windows.Forms.Label();
            this.label_newPin = new System.Windows.Forms.Label();
            this.label_currentPin = new System.Windows.Forms.Label();
            this.textBox_confirmPin = new System.Windows.Forms.TextBox();
            this.textBox_newPin = new System.Windows.Forms.TextBox();
            this.textBox_currentPin = new System.Windows.Forms.TextBox();
            this.button_savePin = new System.Windows.Forms.Button();
            this.groupBox_balanceSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_balanceCommand = new System.Windows.Forms.TableLayoutPanel();
            this.label_balanceCommand = new System.Windows.Forms.Label();
            this.textBox_balanceCommand = new System.Windows.Forms.TextBox();
            this.checkBox_balanceInAllSms = new System.Windows.Forms.CheckBox();
            this.checkBox_checkBalance = new System.Windows.Forms.CheckBox();
            this.groupBox_testCallSettings = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_testCall_off = new System.Windows.Forms.RadioButton();
            this.radioButton_monthly = new System.Windows.Forms.RadioButton();
            this.radioButton_daily = new System.Windows.Forms.RadioButton();
            this.radioButton_weekly = new System.Windows.Forms.RadioButton();
            this.audioRecorderUserControl_testCall = new GC_Configurator.UI.AudioRecorderUserControl();
            this.groupBox_localInterfaceLanguage = new System.Windows.Forms.GroupBox();
            this.radioButton_portuguese = new System.Windows.Forms.RadioButton();
            this.radioButton_english = new System.Windows.Forms.RadioButton();
            this.groupBox_voiceMessageSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_tries = new System.Windows.Forms.Label();
            this.numericUpDown_tries = new System.Windows.Forms.NumericUpDown();
            this.radioButton_step = new System.Windows.Forms.RadioButton();
            this.radioButton_cycle = new System.Windows.Forms.RadioButton();
            this.tabPage_io = new System.Windows.Forms.TabPage();
            this.tabControl_ios = new System.Windows.Forms.TabControl();
            this.tabPage_ioConfiguration = new System.Windows.Forms.TabPage();
            this.groupBox_io6 = new System.Windows.Forms.GroupBox();
            this.ioConfigUserControl_io6 = new GC_Configurator.IO.IOConfigUserControl();
            this.groupBox_io5 = new System.Windows.Forms.GroupBox();
            this.ioConfigUserControl_io5 = new GC_Configurator.IO.IOConfigUserControl();
            this.groupBox_io4 = new System.Windows.Forms.GroupBox();
            this.ioConfigUserControl_io4 = new GC_Configurator.IO.IOConfigUserControl();
            this.groupBox_io3 = new System.Windows.Forms.GroupBox();
            this.ioConfigUserControl_io3 = new GC_Configurator.IO.IOConfigUserControl();
            this.groupBox_io2 = new System.Windows.Forms.GroupBox();
            this.ioConfigUserControl_io2 = new GC_Configurator.IO.IOConfigUserControl();
            this.groupBox_io1 = new System.Windows.Forms.GroupBox();
            this.ioConfigUserControl_io1 = new GC_Configurator.IO.IOConfigUserControl();
            this.tabPage_input1 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_input1 = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_input2 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_input2 = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_input3 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_input3 = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_input4 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_input4 = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_input5 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_input5 = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_input6 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_input6 = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_phonebook = new System.Windows.Forms.TabPage();
            this.factoryResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog_firmware = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_companyName = new System.Windows.Forms.GroupBox();
            this.textBox_companyName = new System.Windows.Forms.TextBox();
            this.groupBox_ioStatus = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_ioStates = new System.Windows.Forms.TableLayoutPanel();
            this.label_input1 = new System.Windows.Forms.Label();
            this.label_input1State = new System.Windows.Forms.Label();
            this.imageList_checkMark = new System.Windows.Forms.ImageList(this.components);
            this.label_input2 = new System.Windows.Forms.Label();
            this.label_input3 = new System.Windows.Forms.Label();
            this.label_input4 = new System.Windows.Forms.Label();
            this.label_input5 = new System.Windows.Forms.Label();
            this.label_input6 = new System.Windows.Forms.Label();
            this.label_input2State = new System.Windows.Forms.Label();
            this.label_input3State = new System.Windows.Forms.Label();
            this.label_input4State = new System.Windows.Forms.Label();
            this.label_input5State = new System.Windows.Forms.Label();
            this.label_input6State = new System.Windows.Forms.Label();
            this.checkBox_output1 = new System.Windows.Forms.CheckBox();
            this.checkBox_output2 = new System.Windows.Forms.CheckBox();
            this.checkBox_output3 = new System.Windows.Forms.CheckBox();
            this.checkBox_output4 = new System.Windows.Forms.CheckBox();
            this.checkBox_output5 = new System.Windows.Forms.CheckBox();
            this.checkBox_output6 = new System.Windows.Forms.CheckBox();
            this.label_output1 = new System.Windows.Forms.Label();
            this.label_output2 = new System.Windows.Forms.Label();
            this.label_output3 = new System.Windows.Forms.Label();
            this.label_output4 = new System.Windows.Forms.Label();
            this.label_output5 = new System.Windows.Forms.Label();
            this.label_output6 = new System.Windows.Forms.Label();
            this.button_testOutputs = new System.Windows.Forms.Button();
            this.groupBox_ldr = new System.Windows.Forms.GroupBox();
            this.verticalProgressBar_ldr = new GC_Configurator.VerticalProgressBar();
            this.groupBox_speakerMic = new System.Windows.Forms.GroupBox();
            this.groupBox_testGsm = new System.Windows.Forms.GroupBox();
            this.button_startRecording = new System.Windows.Forms.Button();
            this.button_call = new System.Windows.Forms.Button();
            this.radioButton_recording = new System.Windows.Forms.RadioButton();
            this.radioButton_ambientSound = new System.Windows.Forms.RadioButton();
            this.groupBox_endTest = new System.Windows.Forms.GroupBox();
            this.button_endTest = new System.Windows.Forms.Button();
            this.button_playRecording = new System.Windows.Forms.Button();
            this.audioImageList = new System.Windows.Forms.ImageList(this.components);
            this.button_endCall = new System.Windows.Forms.Button();
            this.comboBox_phoneNumber = new System.Windows.Forms.ComboBox();
            this.groupBox_resetPin = new System.Windows.Forms.GroupBox();
            this.groupBox_encryptFirmware = new System.Windows.Forms.GroupBox();
            this.button_browseFirmware = new System.Windows.Forms.Button();
            this.openFileDialog_encrypt = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_resetPin = new System.Windows.Forms.TextBox();
            this.textBox_motherKey = new System.Windows.Forms.TextBox();
            this.button_generateResetPin = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox_disarmCode = new System.Windows.Forms.GroupBox();
            this.label_confirmDisarm = new System.Windows.Forms.Label();
            this.textBox_confirmDisarm = new System.Windows.Forms.TextBox();
            this.textBox_newDisarm = new System.Windows.Forms.TextBox();
            this.button_saveDisarm = new System.Windows.Forms.Button();
            this.label_newDisarm = new System.Windows.Forms.Label();
            this.tabPage_log = new System.Windows.Forms.TabPage();
            this.listBox_eventLog = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.button_saveLogs = new System.Windows.Forms.Button();
            this.button_deleteLogs = new System.Windows.Forms.Button();
            this.button_readLogs = new System.Windows.Forms.Button();
            this.saveFileDialog_logs = new System.Windows.Forms.SaveFileDialog();
            this.groupBox_Level2Code = new System.Windows.Forms.GroupBox();
            this.label_confirmLevel2 = new System.Windows.Forms.Label();
            this.label_newLevel2 = new System.Windows.Forms.Label();
            this.textBox_confirmLevel2 = new System.Windows.Forms.TextBox();
            this.textBox_newLevel2 = new System.Windows.Forms.TextBox();
            this.button_saveLevel2 = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_phonebook = new System.Windows.Forms.Panel();
            this.phoneUserControl_dummy = new GC_Configurator.UI.PhoneUserControl(1, "");
            this.groupBox_phonebookRepeat = new System.Windows.Forms.GroupBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.textBox_pb_repeatNo = new System.Windows.Forms.TextBox();
            this.radioButton_pb_repeatNo = new System.Windows.Forms.RadioButton();
            this.radioButton_pb_repeatAll = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_tamper = new GC_Configurator.IO.InputConfigUserControl();
            this.tabPage_Power = new System.Windows.Forms.TabPage();
            this.inputConfigUserControl_power = new GC_Configurator.IO.InputConfigUserControl();
            this.radioButton_spanish = new System.Windows.Forms.RadioButton();
            this.groupBoxKeySound = new System.Windows.Forms.GroupBox();
            this.checkBoxKeySound = new System.Windows.Forms.CheckBox();
            this.saveFileDialog_Manual = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenuItem_Manual = new System.Windows.Forms.ToolStripMenuItem();
            this.eNMtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pTMtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_Sw = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip.SuspendLayout();
            this.statusStrip_mainForm.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_info.SuspendLayout();
            this.groupBox_device.SuspendLayout();
            this.groupBox_model.SuspendLayout();
            this.groupBox_firmware.SuspendLayout();
            this.groupBox_imei.SuspendLayout();
            this.groupBox_battery.SuspendLayout();
            this.groupBox_powerSupply.SuspendLayout();
            this.groupBox_gsmStatus.SuspendLayout();
            this.groupBox_operator.SuspendLayout();
            this.groupBox_gsmSignal.SuspendLayout();
            this.groupBox_simBalance.SuspendLayout();
            this.groupBox_ioStatus.SuspendLayout();
            this.tableLayoutPanel_ioStates.SuspendLayout();
            this.groupBox_ldr.SuspendLayout();
            this.groupBox_speakerMic.SuspendLayout();
            this.groupBox_testGsm.SuspendLayout();
            this.groupBox_endTest.SuspendLayout();
            this.tabPage_settings.SuspendLayout();
            this.groupBox_changePin.SuspendLayout();
            this.groupBox_disarmCode.SuspendLayout();
            this.groupBox_Level2Code.SuspendLayout();
            this.groupBox_companyName.SuspendLayout();
            this.groupBox_balanceSettings.SuspendLayout();
            this.tableLayoutPanel_balanceCommand.SuspendLayout();
            this.groupBoxKeySound.SuspendLayout();
            this.groupBox_testCallSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_voiceMessageSettings.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tries)).BeginInit();
            this.groupBox_localInterfaceLanguage.SuspendLayout();
            this.groupBox_resetPin.SuspendLayout();
            this.groupBox_encryptFirmware.SuspendLayout();
            this.tabPage_io.SuspendLayout();
            this.tabControl_ios.SuspendLayout();
            this.tabPage_ioConfiguration.SuspendLayout();
            this.groupBox_io1.SuspendLayout();
            this.groupBox_io2.SuspendLayout();
            this.groupBox_io3.SuspendLayout();
            this.groupBox_io4.SuspendLayout();
            this.groupBox_io5.SuspendLayout();
            this.groupBox_io6.SuspendLayout();
            this.tabPage_input1.SuspendLayout();
            this.tabPage_input2.SuspendLayout();
            this.tabPage_input3.SuspendLayout();
            this.tabPage_input4.SuspendLayout();
            this.tabPage_input5.SuspendLayout();
            this.tabPage_input6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage_Power.SuspendLayout();
            this.tabPage_phonebook.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel_phonebook.SuspendLayout();
            this.groupBox_phonebookRepeat.SuspendLayout();
            this.tabPage_log.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.profileToolStripMenuItem,
            this.languageIconToolStripMenuItem,
            this.toolStripMenuItem_Manual,
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(884, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Visible = false;
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "&Quit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // profileToolStripMenuItem
            // 
            this.profileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readProfileToolStripMenuItem,
            this.sendProfileToolStripMenuItem,
            this.loadProfileToolStripMenuItem,
            this.saveProfileToolStripMenuItem,
            this.factoryResetToolStripMenuItem,
            this.updateFirmwareToolStripMenuItem});
            this.profileToolStripMenuItem.Name = "profileToolStripMenuItem";
            this.profileToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.profileToolStripMenuItem.Text = "Profile";
            // 
            // readProfileToolStripMenuItem
            // 
            this.readProfileToolStripMenuItem.Name = "readProfileToolStripMenuItem";
            this.readProfileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.readProfileToolStripMenuItem.Text = "Read";
            this.readProfileToolStripMenuItem.Visible = false;
            this.readProfileToolStripMenuItem.Click += new System.EventHandler(this.readProfileToolStripMenuItem_Click);
            // 
            // sendProfileToolStripMenuItem
            // 
            this.sendProfileToolStripMenuItem.Name = "sendProfileToolStripMenuItem";
            this.sendProfileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sendProfileToolStripMenuItem.Text = "Send";
            this.sendProfileToolStripMenuItem.Visible = false;
            this.sendProfileToolStripMenuItem.Click += new System.EventHandler(this.sendProfileToolStripMenuItem_Click);
            // 
            // loadProfileToolStripMenuItem
            // 
            this.loadProfileToolStripMenuItem.Name = "loadProfileToolStripMenuItem";
            this.loadProfileToolStripMenuItem.Click += new System.EventHandler(this.loadProfileToolStripMenuItem_Click);
            this.loadProfileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.loadProfileToolStripMenuItem.Text = "Load";
            // 
            // saveProfileToolStripMenuItem
            // 
            this.saveProfileToolStripMenuItem.Name = "saveProfileToolStripMenuItem";
            this.saveProfileToolStripMenuItem.Click += new System.EventHandler(this.saveProfileToolStripMenuItem_Click);
            this.saveProfileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveProfileToolStripMenuItem.Text = "Save";
            // 
            // factoryResetToolStripMenuItem
            // 
            this.factoryResetToolStripMenuItem.Name = "factoryResetToolStripMenuItem";
            this.factoryResetToolStripMenuItem.Click += new System.EventHandler(this.factoryResetToolStripMenuItem_Click);
            this.factoryResetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.factoryResetToolStripMenuItem.Text = "Factory Reset";
            this.factoryResetToolStripMenuItem.Visible = false;
            // 
            // updateFirmwareToolStripMenuItem
            // 
            this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
            this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.updateFirmwareToolStripMenuItem_Click);
            this.updateFirmwareToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.updateFirmwareToolStripMenuItem.Text = "Update Device Firmware";
            this.updateFirmwareToolStripMenuItem.Visible = false;
            // 
            // languageIconToolStripMenuItem
            // 
            this.languageIconToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eNToolStripMenuItem,
            this.pTToolStripMenuItem,
            this.eSToolStripMenuItem});
            this.languageIconToolStripMenuItem.Name = "languageIconToolStripMenuItem";
            this.languageIconToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.languageIconToolStripMenuItem.Text = "EN / PT / ES";
            // 
            // eNToolStripMenuItem
            // 
            this.eNToolStripMenuItem.Name = "eNToolStripMenuItem";
            this.eNToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.eNToolStripMenuItem.Text = "English";
            this.eNToolStripMenuItem.Click += new System.EventHandler(this.eNToolStripMenuItem_Click);
            // 
            // pTToolStripMenuItem
            // 
            this.pTToolStripMenuItem.Name = "pTToolStripMenuItem";
            this.pTToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pTToolStripMenuItem.Text = "Português";
            this.pTToolStripMenuItem.Click += new System.EventHandler(this.pTToolStripMenuItem_Click);
            // 
            // eSToolStripMenuItem
            // 
            this.eSToolStripMenuItem.Name = "eSToolStripMenuItem";
            this.eSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.eSToolStripMenuItem.Text = "Español";
            this.eSToolStripMenuItem.Click += new System.EventHandler(this.eSToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Manual
            // 
            this.toolStripMenuItem_Manual.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eNMtoolStripMenuItem1,
            this.pTMtoolStripMenuItem});
            this.toolStripMenuItem_Manual.Name = "toolStripMenuItem_Manual";
            this.toolStripMenuItem_Manual.Size = new System.Drawing.Size(59, 20);
            this.toolStripMenuItem_Manual.Text = "Manual";
            // 
            // eNMtoolStripMenuItem1
            // 
            this.eNMtoolStripMenuItem1.Name = "eNMtoolStripMenuItem1";
            this.eNMtoolStripMenuItem1.Click += new System.EventHandler(this.eNMtoolStripMenuItem1_Click);
            this.eNMtoolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.eNMtoolStripMenuItem1.Text = "EN";
            // 
            // pTMtoolStripMenuItem
            // 
            this.pTMtoolStripMenuItem.Name = "pTMtoolStripMenuItem";
            this.pTMtoolStripMenuItem.Click += new System.EventHandler(this.pTMtoolStripMenuItem_Click);
            this.pTMtoolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pTMtoolStripMenuItem.Text = "PT";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip_mainForm
            // 
            this.statusStrip_mainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_mainForm,
            this.toolStripProgressBar_mainForm});
            this.statusStrip_mainForm.Location = new System.Drawing.Point(0, 589);
            this.statusStrip_mainForm.Name = "statusStrip_mainForm";
            this.statusStrip_mainForm.Size = new System.Drawing.Size(884, 22);
            this.statusStrip_mainForm.TabIndex = 1;
            // 
            // toolStripStatusLabel_mainForm
            // 
            this.toolStripStatusLabel_mainForm.Name = "toolStripStatusLabel_mainForm";
            this.toolStripStatusLabel_mainForm.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel_mainForm.Text = "Not connected";
            // 
            // toolStripProgressBar_mainForm
            // 
            this.toolStripProgressBar_mainForm.Name = "toolStripProgressBar_mainForm";
            this.toolStripProgressBar_mainForm.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar_mainForm.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolStripProgressBar_mainForm.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_info);
            this.tabControl1.Controls.Add(this.tabPage_settings);
            this.tabControl1.Controls.Add(this.tabPage_io);
            this.tabControl1.Controls.Add(this.tabPage_phonebook);
            this.tabControl1.Controls.Add(this.tabPage_log);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 565);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage_info
            // 
            this.tabPage_info.Controls.Add(this.groupBox_device);
            this.tabPage_info.Controls.Add(this.groupBox_gsmStatus);
            this.tabPage_info.Controls.Add(this.groupBox_ioStatus);
            this.tabPage_info.Controls.Add(this.groupBox_ldr);
            this.tabPage_info.Controls.Add(this.groupBox_speakerMic);
            this.tabPage_info.Controls.Add(this.groupBox_testGsm);
            this.tabPage_info.Controls.Add(this.groupBox_endTest);
            this.tabPage_info.Location = new System.Drawing.Point(4, 22);
            this.tabPage_info.Name = "tabPage_info";
            this.tabPage_info.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_info.Size = new System.Drawing.Size(876, 539);
            this.tabPage_info.TabIndex = 0;
            this.tabPage_info.Text = "Info";
            this.tabPage_info.UseVisualStyleBackColor = true;
            // 
            // groupBox_device
            // 
            this.groupBox_device.Controls.Add(this.groupBox_model);
            this.groupBox_device.Controls.Add(this.groupBox_firmware);
            this.groupBox_device.Controls.Add(this.groupBox_imei);
            this.groupBox_device.Controls.Add(this.groupBox_battery);
            this.groupBox_device.Controls.Add(this.groupBox_powerSupply);
            this.groupBox_device.Location = new System.Drawing.Point(6, 6);
            this.groupBox_device.Name = "groupBox_device";
            this.groupBox_device.Size = new System.Drawing.Size(430, 175);
            this.groupBox_device.TabIndex = 0;
            this.groupBox_device.TabStop = false;
            this.groupBox_device.Text = "Device";
            // 
            // groupBox_model
            // 
            this.groupBox_model.Controls.Add(this.textBox_model);
            this.groupBox_model.Location = new System.Drawing.Point(10, 19);
            this.groupBox_model.Name = "groupBox_model";
            this.groupBox_model.Size = new System.Drawing.Size(200, 45);
            this.groupBox_model.TabIndex = 0;
            this.groupBox_model.TabStop = false;
            this.groupBox_model.Text = "Model";
            // 
            // textBox_model
            // 
            this.textBox_model.Location = new System.Drawing.Point(6, 17);
            this.textBox_model.Name = "textBox_model";
            this.textBox_model.ReadOnly = true;
            this.textBox_model.Size = new System.Drawing.Size(188, 20);
            this.textBox_model.TabIndex = 0;
            // 
            // groupBox_firmware
            // 
            this.groupBox_firmware.Controls.Add(this.textBox_firmware);
            this.groupBox_firmware.Location = new System.Drawing.Point(220, 19);
            this.groupBox_firmware.Name = "groupBox_firmware";
            this.groupBox_firmware.Size = new System.Drawing.Size(200, 45);
            this.groupBox_firmware.TabIndex = 1;
            this.groupBox_firmware.TabStop = false;
            this.groupBox_firmware.Text = "Firmware";
            // 
            // textBox_firmware
            // 
            this.textBox_firmware.Location = new System.Drawing.Point(6, 17);
            this.textBox_firmware.Name = "textBox_firmware";
            this.textBox_firmware.ReadOnly = true;
            this.textBox_firmware.Size = new System.Drawing.Size(188, 20);
            this.textBox_firmware.TabIndex = 0;
            // 
            // groupBox_imei
            // 
            this.groupBox_imei.Controls.Add(this.textBox_imei);
            this.groupBox_imei.Location = new System.Drawing.Point(10, 68);
            this.groupBox_imei.Name = "groupBox_imei";
            this.groupBox_imei.Size = new System.Drawing.Size(410, 45);
            this.groupBox_imei.TabIndex = 2;
            this.groupBox_imei.TabStop = false;
            this.groupBox_imei.Text = "IMEI";
            // 
            // textBox_imei
            // 
            this.textBox_imei.Location = new System.Drawing.Point(6, 17);
            this.textBox_imei.Name = "textBox_imei";
            this.textBox_imei.ReadOnly = true;
            this.textBox_imei.Size = new System.Drawing.Size(398, 20);
            this.textBox_imei.TabIndex = 0;
            // 
            // groupBox_battery
            // 
            this.groupBox_battery.Controls.Add(this.textBox_batteryVoltage);
            this.groupBox_battery.Controls.Add(this.label1);
            this.groupBox_battery.Controls.Add(this.textBox_batteryPercentage);
            this.groupBox_battery.Controls.Add(this.label2);
            this.groupBox_battery.Location = new System.Drawing.Point(10, 117);
            this.groupBox_battery.Name = "groupBox_battery";
            this.groupBox_battery.Size = new System.Drawing.Size(200, 48);
            this.groupBox_battery.TabIndex = 3;
            this.groupBox_battery.TabStop = false;
            this.groupBox_battery.Text = "Battery Level";
            // 
            // textBox_batteryVoltage
            // 
            this.textBox_batteryVoltage.Location = new System.Drawing.Point(6, 19);
            this.textBox_batteryVoltage.Name = "textBox_batteryVoltage";
            this.textBox_batteryVoltage.ReadOnly = true;
            this.textBox_batteryVoltage.Size = new System.Drawing.Size(60, 20);
            this.textBox_batteryVoltage.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "V";
            // 
            // textBox_batteryPercentage
            // 
            this.textBox_batteryPercentage.Location = new System.Drawing.Point(100, 19);
            this.textBox_batteryPercentage.Name = "textBox_batteryPercentage";
            this.textBox_batteryPercentage.ReadOnly = true;
            this.textBox_batteryPercentage.Size = new System.Drawing.Size(60, 20);
            this.textBox_batteryPercentage.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "%";
            // 
            // groupBox_powerSupply
            // 
            this.groupBox_powerSupply.Controls.Add(this.textBox_powerVoltage);
            this.groupBox_powerSupply.Controls.Add(this.label_volts);
            this.groupBox_powerSupply.Location = new System.Drawing.Point(220, 117);
            this.groupBox_powerSupply.Name = "groupBox_powerSupply";
            this.groupBox_powerSupply.Size = new System.Drawing.Size(200, 48);
            this.groupBox_powerSupply.TabIndex = 4;
            this.groupBox_powerSupply.TabStop = false;
            this.groupBox_powerSupply.Text = "Power Supply";
            // 
            // textBox_powerVoltage
            // 
            this.textBox_powerVoltage.Location = new System.Drawing.Point(6, 19);
            this.textBox_powerVoltage.Name = "textBox_powerVoltage";
            this.textBox_powerVoltage.ReadOnly = true;
            this.textBox_powerVoltage.Size = new System.Drawing.Size(80, 20);
            this.textBox_powerVoltage.TabIndex = 0;
            // 
            // label_volts
            // 
            this.label_volts.AutoSize = true;
            this.label_volts.Location = new System.Drawing.Point(88, 22);
            this.label_volts.Name = "label_volts";
            this.label_volts.Size = new System.Drawing.Size(13, 13);
            this.label_volts.TabIndex = 1;
            this.label_volts.Text = "V";
            // 
            // groupBox_gsmStatus
            // 
            this.groupBox_gsmStatus.Controls.Add(this.groupBox_operator);
            this.groupBox_gsmStatus.Controls.Add(this.groupBox_gsmSignal);
            this.groupBox_gsmStatus.Controls.Add(this.groupBox_simBalance);
            this.groupBox_gsmStatus.Location = new System.Drawing.Point(442, 6);
            this.groupBox_gsmStatus.Name = "groupBox_gsmStatus";
            this.groupBox_gsmStatus.Size = new System.Drawing.Size(428, 175);
            this.groupBox_gsmStatus.TabIndex = 1;
            this.groupBox_gsmStatus.TabStop = false;
            this.groupBox_gsmStatus.Text = "GSM connection status";
            // 
            // groupBox_operator
            // 
            this.groupBox_operator.Controls.Add(this.textBox_operator);
            this.groupBox_operator.Location = new System.Drawing.Point(10, 19);
            this.groupBox_operator.Name = "groupBox_operator";
            this.groupBox_operator.Size = new System.Drawing.Size(408, 45);
            this.groupBox_operator.TabIndex = 0;
            this.groupBox_operator.TabStop = false;
            this.groupBox_operator.Text = "Operator";
            // 
            // textBox_operator
            // 
            this.textBox_operator.Location = new System.Drawing.Point(6, 17);
            this.textBox_operator.Name = "textBox_operator";
            this.textBox_operator.ReadOnly = true;
            this.textBox_operator.Size = new System.Drawing.Size(396, 20);
            this.textBox_operator.TabIndex = 0;
            // 
            // groupBox_gsmSignal
            // 
            this.groupBox_gsmSignal.Controls.Add(this.textBox_gsmSignal);
            this.groupBox_gsmSignal.Location = new System.Drawing.Point(10, 68);
            this.groupBox_gsmSignal.Name = "groupBox_gsmSignal";
            this.groupBox_gsmSignal.Size = new System.Drawing.Size(408, 45);
            this.groupBox_gsmSignal.TabIndex = 1;
            this.groupBox_gsmSignal.TabStop = false;
            this.groupBox_gsmSignal.Text = "GSM Signal Level";
            // 
            // textBox_gsmSignal
            // 
            this.textBox_gsmSignal.Location = new System.Drawing.Point(6, 17);
            this.textBox_gsmSignal.Name = "textBox_gsmSignal";
            this.textBox_gsmSignal.ReadOnly = true;
            this.textBox_gsmSignal.Size = new System.Drawing.Size(396, 20);
            this.textBox_gsmSignal.TabIndex = 0;
            // 
            // groupBox_simBalance
            // 
            this.groupBox_simBalance.Controls.Add(this.textBox_simBalance);
            this.groupBox_simBalance.Location = new System.Drawing.Point(10, 117);
            this.groupBox_simBalance.Name = "groupBox_simBalance";
            this.groupBox_simBalance.Size = new System.Drawing.Size(408, 48);
            this.groupBox_simBalance.TabIndex = 2;
            this.groupBox_simBalance.TabStop = false;
            this.groupBox_simBalance.Text = "Sim Card Balance";
            // 
            // textBox_simBalance
            // 
            this.textBox_simBalance.Location = new System.Drawing.Point(6, 19);
            this.textBox_simBalance.Name = "textBox_simBalance";
            this.textBox_simBalance.ReadOnly = true;
            this.textBox_simBalance.Size = new System.Drawing.Size(396, 20);
            this.textBox_simBalance.TabIndex = 0;
            // 
            // groupBox_ioStatus
            // 
            this.groupBox_ioStatus.Controls.Add(this.tableLayoutPanel_ioStates);
            this.groupBox_ioStatus.Location = new System.Drawing.Point(6, 187);
            this.groupBox_ioStatus.Name = "groupBox_ioStatus";
            this.groupBox_ioStatus.Size = new System.Drawing.Size(864, 130);
            this.groupBox_ioStatus.TabIndex = 2;
            this.groupBox_ioStatus.TabStop = false;
            this.groupBox_ioStatus.Text = "Inputs Settings";
            // 
            // tableLayoutPanel_ioStates
            // 
            this.tableLayoutPanel_ioStates.ColumnCount = 7;
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel_ioStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input1, 0, 0);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input2, 1, 0);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input3, 2, 0);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input4, 3, 0);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input5, 4, 0);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input6, 5, 0);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input1State, 0, 1);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input2State, 1, 1);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input3State, 2, 1);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input4State, 3, 1);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input5State, 4, 1);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_input6State, 5, 1);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_output1, 0, 2);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_output2, 1, 2);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_output3, 2, 2);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_output4, 3, 2);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_output5, 4, 2);
            this.tableLayoutPanel_ioStates.Controls.Add(this.label_output6, 5, 2);
            this.tableLayoutPanel_ioStates.Controls.Add(this.checkBox_output1, 0, 3);
            this.tableLayoutPanel_ioStates.Controls.Add(this.checkBox_output2, 1, 3);
            this.tableLayoutPanel_ioStates.Controls.Add(this.checkBox_output3, 2, 3);
            this.tableLayoutPanel_ioStates.Controls.Add(this.checkBox_output4, 3, 3);
            this.tableLayoutPanel_ioStates.Controls.Add(this.checkBox_output5, 4, 3);
            this.tableLayoutPanel_ioStates.Controls.Add(this.checkBox_output6, 5, 3);
            this.tableLayoutPanel_ioStates.Controls.Add(this.button_testOutputs, 6, 2);
            this.tableLayoutPanel_ioStates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ioStates.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_ioStates.Name = "tableLayoutPanel_ioStates";
            this.tableLayoutPanel_ioStates.RowCount = 4;
            this.tableLayoutPanel_ioStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_ioStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_ioStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_ioStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_ioStates.Size = new System.Drawing.Size(858, 111);
            this.tableLayoutPanel_ioStates.TabIndex = 0;
            this.tableLayoutPanel_ioStates.SetRowSpan(this.button_testOutputs, 2);
            // 
            // label_input1
            // 
            this.label_input1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input1.Location = new System.Drawing.Point(3, 0);
            this.label_input1.Name = "label_input1";
            this.label_input1.Size = new System.Drawing.Size(117, 27);
            this.label_input1.TabIndex = 0;
            this.label_input1.Text = "IN1";
            this.label_input1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input2
            // 
            this.label_input2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input2.Location = new System.Drawing.Point(126, 0);
            this.label_input2.Name = "label_input2";
            this.label_input2.Size = new System.Drawing.Size(117, 27);
            this.label_input2.TabIndex = 1;
            this.label_input2.Text = "IN2";
            this.label_input2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input3
            // 
            this.label_input3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input3.Location = new System.Drawing.Point(249, 0);
            this.label_input3.Name = "label_input3";
            this.label_input3.Size = new System.Drawing.Size(117, 27);
            this.label_input3.TabIndex = 2;
            this.label_input3.Text = "IN3";
            this.label_input3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input4
            // 
            this.label_input4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input4.Location = new System.Drawing.Point(372, 0);
            this.label_input4.Name = "label_input4";
            this.label_input4.Size = new System.Drawing.Size(117, 27);
            this.label_input4.TabIndex = 3;
            this.label_input4.Text = "IN4";
            this.label_input4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input5
            // 
            this.label_input5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input5.Location = new System.Drawing.Point(495, 0);
            this.label_input5.Name = "label_input5";
            this.label_input5.Size = new System.Drawing.Size(117, 27);
            this.label_input5.TabIndex = 4;
            this.label_input5.Text = "IN5";
            this.label_input5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input6
            // 
            this.label_input6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input6.Location = new System.Drawing.Point(618, 0);
            this.label_input6.Name = "label_input6";
            this.label_input6.Size = new System.Drawing.Size(117, 27);
            this.label_input6.TabIndex = 5;
            this.label_input6.Text = "IN6";
            this.label_input6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input1State
            // 
            this.label_input1State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input1State.Location = new System.Drawing.Point(3, 27);
            this.label_input1State.Name = "label_input1State";
            this.label_input1State.Size = new System.Drawing.Size(117, 27);
            this.label_input1State.TabIndex = 6;
            this.label_input1State.Text = "-";
            this.label_input1State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input2State
            // 
            this.label_input2State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input2State.Location = new System.Drawing.Point(126, 27);
            this.label_input2State.Name = "label_input2State";
            this.label_input2State.Size = new System.Drawing.Size(117, 27);
            this.label_input2State.TabIndex = 7;
            this.label_input2State.Text = "-";
            this.label_input2State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input3State
            // 
            this.label_input3State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input3State.Location = new System.Drawing.Point(249, 27);
            this.label_input3State.Name = "label_input3State";
            this.label_input3State.Size = new System.Drawing.Size(117, 27);
            this.label_input3State.TabIndex = 8;
            this.label_input3State.Text = "-";
            this.label_input3State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input4State
            // 
            this.label_input4State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input4State.Location = new System.Drawing.Point(372, 27);
            this.label_input4State.Name = "label_input4State";
            this.label_input4State.Size = new System.Drawing.Size(117, 27);
            this.label_input4State.TabIndex = 9;
            this.label_input4State.Text = "-";
            this.label_input4State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input5State
            // 
            this.label_input5State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input5State.Location = new System.Drawing.Point(495, 27);
            this.label_input5State.Name = "label_input5State";
            this.label_input5State.Size = new System.Drawing.Size(117, 27);
            this.label_input5State.TabIndex = 10;
            this.label_input5State.Text = "-";
            this.label_input5State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input6State
            // 
            this.label_input6State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_input6State.Location = new System.Drawing.Point(618, 27);
            this.label_input6State.Name = "label_input6State";
            this.label_input6State.Size = new System.Drawing.Size(117, 27);
            this.label_input6State.TabIndex = 11;
            this.label_input6State.Text = "-";
            this.label_input6State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_output1
            // 
            this.label_output1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_output1.Location = new System.Drawing.Point(3, 54);
            this.label_output1.Name = "label_output1";
            this.label_output1.Size = new System.Drawing.Size(117, 27);
            this.label_output1.TabIndex = 12;
            this.label_output1.Text = "OUT1";
            this.label_output1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_output2
            // 
            this.label_output2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_output2.Location = new System.Drawing.Point(126, 54);
            this.label_output2.Name = "label_output2";
            this.label_output2.Size = new System.Drawing.Size(117, 27);
            this.label_output2.TabIndex = 13;
            this.label_output2.Text = "OUT2";
            this.label_output2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_output3
            // 
            this.label_output3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_output3.Location = new System.Drawing.Point(249, 54);
            this.label_output3.Name = "label_output3";
            this.label_output3.Size = new System.Drawing.Size(117, 27);
            this.label_output3.TabIndex = 14;
            this.label_output3.Text = "OUT3";
            this.label_output3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_output4
            // 
            this.label_output4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_output4.Location = new System.Drawing.Point(372, 54);
            this.label_output4.Name = "label_output4";
            this.label_output4.Size = new System.Drawing.Size(117, 27);
            this.label_output4.TabIndex = 15;
            this.label_output4.Text = "OUT4";
            this.label_output4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_output5
            // 
            this.label_output5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_output5.Location = new System.Drawing.Point(495, 54);
            this.label_output5.Name = "label_output5";
            this.label_output5.Size = new System.Drawing.Size(117, 27);
            this.label_output5.TabIndex = 16;
            this.label_output5.Text = "OUT5";
            this.label_output5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_output6
            // 
            this.label_output6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_output6.Location = new System.Drawing.Point(618, 54);
            this.label_output6.Name = "label_output6";
            this.label_output6.Size = new System.Drawing.Size(117, 27);
            this.label_output6.TabIndex = 17;
            this.label_output6.Text = "OUT6";
            this.label_output6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_output1
            // 
            this.checkBox_output1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox_output1.AutoSize = true;
            this.checkBox_output1.Enabled = false;
            this.checkBox_output1.Location = new System.Drawing.Point(55, 88);
            this.checkBox_output1.Name = "checkBox_output1";
            this.checkBox_output1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_output1.TabIndex = 18;
            this.checkBox_output1.UseVisualStyleBackColor = true;
            // 
            // checkBox_output2
            // 
            this.checkBox_output2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox_output2.AutoSize = true;
            this.checkBox_output2.Enabled = false;
            this.checkBox_output2.Location = new System.Drawing.Point(178, 88);
            this.checkBox_output2.Name = "checkBox_output2";
            this.checkBox_output2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_output2.TabIndex = 19;
            this.checkBox_output2.UseVisualStyleBackColor = true;
            // 
            // checkBox_output3
            // 
            this.checkBox_output3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox_output3.AutoSize = true;
            this.checkBox_output3.Enabled = false;
            this.checkBox_output3.Location = new System.Drawing.Point(301, 88);
            this.checkBox_output3.Name = "checkBox_output3";
            this.checkBox_output3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_output3.TabIndex = 20;
            this.checkBox_output3.UseVisualStyleBackColor = true;
            // 
            // checkBox_output4
            // 
            this.checkBox_output4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox_output4.AutoSize = true;
            this.checkBox_output4.Enabled = false;
            this.checkBox_output4.Location = new System.Drawing.Point(424, 88);
            this.checkBox_output4.Name = "checkBox_output4";
            this.checkBox_output4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_output4.TabIndex = 21;
            this.checkBox_output4.UseVisualStyleBackColor = true;
            // 
            // checkBox_output5
            // 
            this.checkBox_output5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox_output5.AutoSize = true;
            this.checkBox_output5.Enabled = false;
            this.checkBox_output5.Location = new System.Drawing.Point(547, 88);
            this.checkBox_output5.Name = "checkBox_output5";
            this.checkBox_output5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_output5.TabIndex = 22;
            this.checkBox_output5.UseVisualStyleBackColor = true;
            // 
            // checkBox_output6
            // 
            this.checkBox_output6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox_output6.AutoSize = true;
            this.checkBox_output6.Enabled = false;
            this.checkBox_output6.Location = new System.Drawing.Point(670, 88);
            this.checkBox_output6.Name = "checkBox_output6";
            this.checkBox_output6.Size = new System.Drawing.Size(15, 14);
            this.checkBox_output6.TabIndex = 23;
            this.checkBox_output6.UseVisualStyleBackColor = true;
            // 
            // button_testOutputs
            // 
            this.button_testOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_testOutputs.Enabled = false;
            this.button_testOutputs.Location = new System.Drawing.Point(741, 57);
            this.button_testOutputs.Name = "button_testOutputs";
            this.button_testOutputs.Size = new System.Drawing.Size(114, 51);
            this.button_testOutputs.TabIndex = 24;
            this.button_testOutputs.Text = "Test Outputs";
            this.button_testOutputs.UseVisualStyleBackColor = true;
            // 
            // groupBox_ldr
            // 
            this.groupBox_ldr.Controls.Add(this.verticalProgressBar_ldr);
            this.groupBox_ldr.Location = new System.Drawing.Point(6, 323);
            this.groupBox_ldr.Name = "groupBox_ldr";
            this.groupBox_ldr.Size = new System.Drawing.Size(90, 200);
            this.groupBox_ldr.TabIndex = 3;
            this.groupBox_ldr.TabStop = false;
            this.groupBox_ldr.Text = "LDR";
            // 
            // verticalProgressBar_ldr
            // 
            this.verticalProgressBar_ldr.Location = new System.Drawing.Point(30, 19);
            this.verticalProgressBar_ldr.Maximum = 4095;
            this.verticalProgressBar_ldr.Name = "verticalProgressBar_ldr";
            this.verticalProgressBar_ldr.Size = new System.Drawing.Size(30, 170);
            this.verticalProgressBar_ldr.TabIndex = 0;
            // 
            // groupBox_speakerMic
            // 
            this.groupBox_speakerMic.Controls.Add(this.radioButton_recording);
            this.groupBox_speakerMic.Controls.Add(this.radioButton_ambientSound);
            this.groupBox_speakerMic.Controls.Add(this.button_startRecording);
            this.groupBox_speakerMic.Controls.Add(this.button_playRecording);
            this.groupBox_speakerMic.Location = new System.Drawing.Point(102, 323);
            this.groupBox_speakerMic.Name = "groupBox_speakerMic";
            this.groupBox_speakerMic.Size = new System.Drawing.Size(260, 90);
            this.groupBox_speakerMic.TabIndex = 4;
            this.groupBox_speakerMic.TabStop = false;
            this.groupBox_speakerMic.Text = "Speaker / Mic";
            // 
            // radioButton_recording
            // 
            this.radioButton_recording.AutoSize = true;
            this.radioButton_recording.Checked = true;
            this.radioButton_recording.Location = new System.Drawing.Point(10, 22);
            this.radioButton_recording.Name = "radioButton_recording";
            this.radioButton_recording.Size = new System.Drawing.Size(74, 17);
            this.radioButton_recording.TabIndex = 0;
            this.radioButton_recording.TabStop = true;
            this.radioButton_recording.Text = "Recording";
            this.radioButton_recording.UseVisualStyleBackColor = true;
            // 
            // radioButton_ambientSound
            // 
            this.radioButton_ambientSound.AutoSize = true;
            this.radioButton_ambientSound.Location = new System.Drawing.Point(10, 52);
            this.radioButton_ambientSound.Name = "radioButton_ambientSound";
            this.radioButton_ambientSound.Size = new System.Drawing.Size(98, 17);
            this.radioButton_ambientSound.TabIndex = 1;
            this.radioButton_ambientSound.TabStop = true;
            this.radioButton_ambientSound.Text = "Ambient sound";
            this.radioButton_ambientSound.UseVisualStyleBackColor = true;
            // 
            // button_startRecording
            // 
            this.button_startRecording.Location = new System.Drawing.Point(140, 18);
            this.button_startRecording.Name = "button_startRecording";
            this.button_startRecording.Size = new System.Drawing.Size(110, 25);
            this.button_startRecording.TabIndex = 2;
            this.button_startRecording.Text = "Start Recording";
            this.button_startRecording.UseVisualStyleBackColor = true;
            // 
            // button_playRecording
            // 
            this.button_playRecording.Location = new System.Drawing.Point(140, 50);
            this.button_playRecording.Name = "button_playRecording";
            this.button_playRecording.Size = new System.Drawing.Size(110, 25);
            this.button_playRecording.TabIndex = 3;
            this.button_playRecording.Text = "Play Recording";
            this.button_playRecording.UseVisualStyleBackColor = true;
            // 
            // groupBox_testGsm
            // 
            this.groupBox_testGsm.Controls.Add(this.comboBox_phoneNumber);
            this.groupBox_testGsm.Controls.Add(this.button_call);
            this.groupBox_testGsm.Controls.Add(this.button_endCall);
            this.groupBox_testGsm.Location = new System.Drawing.Point(368, 323);
            this.groupBox_testGsm.Name = "groupBox_testGsm";
            this.groupBox_testGsm.Size = new System.Drawing.Size(300, 90);
            this.groupBox_testGsm.TabIndex = 5;
            this.groupBox_testGsm.TabStop = false;
            this.groupBox_testGsm.Text = "GSM Test";
            // 
            // comboBox_phoneNumber
            // 
            this.comboBox_phoneNumber.FormattingEnabled = true;
            this.comboBox_phoneNumber.Location = new System.Drawing.Point(10, 20);
            this.comboBox_phoneNumber.Name = "comboBox_phoneNumber";
            this.comboBox_phoneNumber.Size = new System.Drawing.Size(180, 21);
            this.comboBox_phoneNumber.TabIndex = 0;
            // 
            // button_call
            // 
            this.button_call.Location = new System.Drawing.Point(200, 18);
            this.button_call.Name = "button_call";
            this.button_call.Size = new System.Drawing.Size(90, 25);
            this.button_call.TabIndex = 1;
            this.button_call.Text = "Call";
            this.button_call.UseVisualStyleBackColor = true;
            // 
            // button_endCall
            // 
            this.button_endCall.Location = new System.Drawing.Point(200, 50);
            this.button_endCall.Name = "button_endCall";
            this.button_endCall.Size = new System.Drawing.Size(90, 25);
            this.button_endCall.TabIndex = 2;
            this.button_endCall.Text = "End Call";
            this.button_endCall.UseVisualStyleBackColor = true;
            // 
            // groupBox_endTest
            // 
            this.groupBox_endTest.Controls.Add(this.button_endTest);
            this.groupBox_endTest.Location = new System.Drawing.Point(674, 323);
            this.groupBox_endTest.Name = "groupBox_endTest";
            this.groupBox_endTest.Size = new System.Drawing.Size(196, 60);
            this.groupBox_endTest.TabIndex = 6;
            this.groupBox_endTest.TabStop = false;
            this.groupBox_endTest.Text = "End Test";
            // 
            // button_endTest
            // 
            this.button_endTest.Location = new System.Drawing.Point(10, 20);
            this.button_endTest.Name = "button_endTest";
            this.button_endTest.Size = new System.Drawing.Size(176, 28);
            this.button_endTest.TabIndex = 0;
            this.button_endTest.Text = "End Test";
            this.button_endTest.UseVisualStyleBackColor = true;
            // 
            // tabPage_settings
            // 
            this.tabPage_settings.Controls.Add(this.groupBox_changePin);
            this.tabPage_settings.Controls.Add(this.groupBox_disarmCode);
            this.tabPage_settings.Controls.Add(this.groupBox_Level2Code);
            this.tabPage_settings.Controls.Add(this.groupBox_companyName);
            this.tabPage_settings.Controls.Add(this.groupBox_balanceSettings);
            this.tabPage_settings.Controls.Add(this.groupBoxKeySound);
            this.tabPage_settings.Controls.Add(this.groupBox_testCallSettings);
            this.tabPage_settings.Controls.Add(this.groupBox_voiceMessageSettings);
            this.tabPage_settings.Controls.Add(this.groupBox_resetPin);
            this.tabPage_settings.Controls.Add(this.groupBox_encryptFirmware);
            this.tabPage_settings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_settings.Name = "tabPage_settings";
            this.tabPage_settings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_settings.Size = new System.Drawing.Size(876, 539);
            this.tabPage_settings.TabIndex = 1;
            this.tabPage_settings.Text = "Settings";
            this.tabPage_settings.UseVisualStyleBackColor = true;
            // 
            // groupBox_changePin
            // 
            this.groupBox_changePin.Controls.Add(this.label_currentPin);
            this.groupBox_changePin.Controls.Add(this.textBox_currentPin);
            this.groupBox_changePin.Controls.Add(this.label_newPin);
            this.groupBox_changePin.Controls.Add(this.textBox_newPin);
            this.groupBox_changePin.Controls.Add(this.label_confirmPin);
            this.groupBox_changePin.Controls.Add(this.textBox_confirmPin);
            this.groupBox_changePin.Controls.Add(this.button_savePin);
            this.groupBox_changePin.Location = new System.Drawing.Point(6, 6);
            this.groupBox_changePin.Name = "groupBox_changePin";
            this.groupBox_changePin.Size = new System.Drawing.Size(430, 105);
            this.groupBox_changePin.TabIndex = 0;
            this.groupBox_changePin.TabStop = false;
            this.groupBox_changePin.Text = "Change PIN";
            // 
            // label_currentPin
            // 
            this.label_currentPin.AutoSize = true;
            this.label_currentPin.Location = new System.Drawing.Point(10, 24);
            this.label_currentPin.Name = "label_currentPin";
            this.label_currentPin.Size = new System.Drawing.Size(44, 13);
            this.label_currentPin.TabIndex = 0;
            this.label_currentPin.Text = "Current";
            // 
            // textBox_currentPin
            // 
            this.textBox_currentPin.Location = new System.Drawing.Point(100, 21);
            this.textBox_currentPin.MaxLength = 6;
            this.textBox_currentPin.Name = "textBox_currentPin";
            this.textBox_currentPin.Size = new System.Drawing.Size(120, 20);
            this.textBox_currentPin.TabIndex = 1;
            this.textBox_currentPin.UseSystemPasswordChar = true;
            // 
            // label_newPin
            // 
            this.label_newPin.AutoSize = true;
            this.label_newPin.Location = new System.Drawing.Point(10, 50);
            this.label_newPin.Name = "label_newPin";
            this.label_newPin.Size = new System.Drawing.Size(20, 13);
            this.label_newPin.TabIndex = 2;
            this.label_newPin.Text = "New";
            // 
            // textBox_newPin
            // 
            this.textBox_newPin.Location = new System.Drawing.Point(100, 47);
            this.textBox_newPin.MaxLength = 6;
            this.textBox_newPin.Name = "textBox_newPin";
            this.textBox_newPin.Size = new System.Drawing.Size(120, 20);
            this.textBox_newPin.TabIndex = 3;
            this.textBox_newPin.UseSystemPasswordChar = true;
            // 
            // label_confirmPin
            // 
            this.label_confirmPin.AutoSize = true;
            this.label_confirmPin.Location = new System.Drawing.Point(10, 76);
            this.label_confirmPin.Name = "label_confirmPin";
            this.label_confirmPin.Size = new System.Drawing.Size(44, 13);
            this.label_confirmPin.TabIndex = 4;
            this.label_confirmPin.Text = "Confirm";
            // 
            // textBox_confirmPin
            // 
            this.textBox_confirmPin.Location = new System.Drawing.Point(100, 73);
            this.textBox_confirmPin.MaxLength = 6;
            this.textBox_confirmPin.Name = "textBox_confirmPin";
            this.textBox_confirmPin.Size = new System.Drawing.Size(120, 20);
            this.textBox_confirmPin.TabIndex = 5;
            this.textBox_confirmPin.UseSystemPasswordChar = true;
            // 
            // button_savePin
            // 
            this.button_savePin.Enabled = false;
            this.button_savePin.Location = new System.Drawing.Point(240, 71);
            this.button_savePin.Name = "button_savePin";
            this.button_savePin.Size = new System.Drawing.Size(90, 25);
            this.button_savePin.TabIndex = 6;
            this.button_savePin.Text = "Save";
            this.button_savePin.UseVisualStyleBackColor = true;
            this.button_savePin.Click += new System.EventHandler(this.button_savePin_Click);
            // 
            // groupBox_disarmCode
            // 
            this.groupBox_disarmCode.Controls.Add(this.label_newDisarm);
            this.groupBox_disarmCode.Controls.Add(this.textBox_newDisarm);
            this.groupBox_disarmCode.Controls.Add(this.label_confirmDisarm);
            this.groupBox_disarmCode.Controls.Add(this.textBox_confirmDisarm);
            this.groupBox_disarmCode.Controls.Add(this.button_saveDisarm);
            this.groupBox_disarmCode.Location = new System.Drawing.Point(6, 115);
            this.groupBox_disarmCode.Name = "groupBox_disarmCode";
            this.groupBox_disarmCode.Size = new System.Drawing.Size(430, 80);
            this.groupBox_disarmCode.TabIndex = 1;
            this.groupBox_disarmCode.TabStop = false;
            this.groupBox_disarmCode.Text = "Disarm Code";
            // 
            // label_newDisarm
            // 
            this.label_newDisarm.AutoSize = true;
            this.label_newDisarm.Location = new System.Drawing.Point(10, 24);
            this.label_newDisarm.Name = "label_newDisarm";
            this.label_newDisarm.Size = new System.Drawing.Size(20, 13);
            this.label_newDisarm.TabIndex = 0;
            this.label_newDisarm.Text = "New";
            // 
            // textBox_newDisarm
            // 
            this.textBox_newDisarm.Location = new System.Drawing.Point(100, 21);
            this.textBox_newDisarm.MaxLength = 4;
            this.textBox_newDisarm.Name = "textBox_newDisarm";
            this.textBox_newDisarm.Size = new System.Drawing.Size(120, 20);
            this.textBox_newDisarm.TabIndex = 1;
            this.textBox_newDisarm.UseSystemPasswordChar = true;
            // 
            // label_confirmDisarm
            // 
            this.label_confirmDisarm.AutoSize = true;
            this.label_confirmDisarm.Location = new System.Drawing.Point(10, 50);
            this.label_confirmDisarm.Name = "label_confirmDisarm";
            this.label_confirmDisarm.Size = new System.Drawing.Size(44, 13);
            this.label_confirmDisarm.TabIndex = 2;
            this.label_confirmDisarm.Text = "Confirm";
            // 
            // textBox_confirmDisarm
            // 
            this.textBox_confirmDisarm.Location = new System.Drawing.Point(100, 47);
            this.textBox_confirmDisarm.MaxLength = 4;
            this.textBox_confirmDisarm.Name = "textBox_confirmDisarm";
            this.textBox_confirmDisarm.Size = new System.Drawing.Size(120, 20);
            this.textBox_confirmDisarm.TabIndex = 3;
            this.textBox_confirmDisarm.UseSystemPasswordChar = true;
            // 
            // button_saveDisarm
            // 
            this.button_saveDisarm.Enabled = false;
            this.button_saveDisarm.Location = new System.Drawing.Point(240, 45);
            this.button_saveDisarm.Name = "button_saveDisarm";
            this.button_saveDisarm.Click += new System.EventHandler(this.button_saveDisarm_Click);
            this.button_saveDisarm.Size = new System.Drawing.Size(90, 25);
            this.button_saveDisarm.TabIndex = 4;
            this.button_saveDisarm.Text = "Save";
            this.button_saveDisarm.UseVisualStyleBackColor = true;
            // 
            // groupBox_Level2Code
            // 
            this.groupBox_Level2Code.Controls.Add(this.label_newLevel2);
            this.groupBox_Level2Code.Controls.Add(this.textBox_newLevel2);
            this.groupBox_Level2Code.Controls.Add(this.label_confirmLevel2);
            this.groupBox_Level2Code.Controls.Add(this.textBox_confirmLevel2);
            this.groupBox_Level2Code.Controls.Add(this.button_saveLevel2);
            this.groupBox_Level2Code.Location = new System.Drawing.Point(6, 199);
            this.groupBox_Level2Code.Name = "groupBox_Level2Code";
            this.groupBox_Level2Code.Size = new System.Drawing.Size(430, 80);
            this.groupBox_Level2Code.TabIndex = 2;
            this.groupBox_Level2Code.TabStop = false;
            this.groupBox_Level2Code.Text = "Level 2 Code";
            // 
            // label_newLevel2
            // 
            this.label_newLevel2.AutoSize = true;
            this.label_newLevel2.Location = new System.Drawing.Point(10, 24);
            this.label_newLevel2.Name = "label_newLevel2";
            this.label_newLevel2.Size = new System.Drawing.Size(20, 13);
            this.label_newLevel2.TabIndex = 0;
            this.label_newLevel2.Text = "New";
            // 
            // textBox_newLevel2
            // 
            this.textBox_newLevel2.Location = new System.Drawing.Point(100, 21);
            this.textBox_newLevel2.MaxLength = 4;
            this.textBox_newLevel2.Name = "textBox_newLevel2";
            this.textBox_newLevel2.Size = new System.Drawing.Size(120, 20);
            this.textBox_newLevel2.TabIndex = 1;
            this.textBox_newLevel2.UseSystemPasswordChar = true;
            // 
            // label_confirmLevel2
            // 
            this.label_confirmLevel2.AutoSize = true;
            this.label_confirmLevel2.Location = new System.Drawing.Point(10, 50);
            this.label_confirmLevel2.Name = "label_confirmLevel2";
            this.label_confirmLevel2.Size = new System.Drawing.Size(44, 13);
            this.label_confirmLevel2.TabIndex = 2;
            this.label_confirmLevel2.Text = "Confirm";
            // 
            // textBox_confirmLevel2
            // 
            this.textBox_confirmLevel2.Location = new System.Drawing.Point(100, 47);
            this.textBox_confirmLevel2.MaxLength = 4;
            this.textBox_confirmLevel2.Name = "textBox_confirmLevel2";
            this.textBox_confirmLevel2.Size = new System.Drawing.Size(120, 20);
            this.textBox_confirmLevel2.TabIndex = 3;
            this.textBox_confirmLevel2.UseSystemPasswordChar = true;
            // 
            // button_saveLevel2
            // 
            this.button_saveLevel2.Enabled = false;
            this.button_saveLevel2.Location = new System.Drawing.Point(240, 45);
            this.button_saveLevel2.Name = "button_saveLevel2";
            this.button_saveLevel2.Click += new System.EventHandler(this.button_saveLevel2_Click);
            this.button_saveLevel2.Size = new System.Drawing.Size(90, 25);
            this.button_saveLevel2.TabIndex = 4;
            this.button_saveLevel2.Text = "Save";
            this.button_saveLevel2.UseVisualStyleBackColor = true;
            // 
            // groupBox_companyName
            // 
            this.groupBox_companyName.Controls.Add(this.textBox_companyName);
            this.groupBox_companyName.Location = new System.Drawing.Point(6, 283);
            this.groupBox_companyName.Name = "groupBox_companyName";
            this.groupBox_companyName.Size = new System.Drawing.Size(430, 48);
            this.groupBox_companyName.TabIndex = 3;
            this.groupBox_companyName.TabStop = false;
            this.groupBox_companyName.Text = "Company Name";
            // 
            // textBox_companyName
            // 
            this.textBox_companyName.Location = new System.Drawing.Point(10, 19);
            this.textBox_companyName.MaxLength = 16;
            this.textBox_companyName.Name = "textBox_companyName";
            this.textBox_companyName.Size = new System.Drawing.Size(410, 20);
            this.textBox_companyName.TabIndex = 0;
            this.textBox_companyName.TextChanged += new System.EventHandler(this.textBox_companyName_TextChanged);
            // 
            // groupBox_balanceSettings
            // 
            this.groupBox_balanceSettings.Controls.Add(this.checkBox_checkBalance);
            this.groupBox_balanceSettings.Controls.Add(this.tableLayoutPanel_balanceCommand);
            this.groupBox_balanceSettings.Controls.Add(this.checkBox_balanceInAllSms);
            this.groupBox_balanceSettings.Location = new System.Drawing.Point(6, 335);
            this.groupBox_balanceSettings.Name = "groupBox_balanceSettings";
            this.groupBox_balanceSettings.Size = new System.Drawing.Size(430, 100);
            this.groupBox_balanceSettings.TabIndex = 4;
            this.groupBox_balanceSettings.TabStop = false;
            this.groupBox_balanceSettings.Text = "Balance";
            // 
            // checkBox_checkBalance
            // 
            this.checkBox_checkBalance.AutoSize = true;
            this.checkBox_checkBalance.Location = new System.Drawing.Point(10, 19);
            this.checkBox_checkBalance.Name = "checkBox_checkBalance";
            this.checkBox_checkBalance.Size = new System.Drawing.Size(158, 17);
            this.checkBox_checkBalance.TabIndex = 0;
            this.checkBox_checkBalance.Text = "Check SIM card balance:";
            this.checkBox_checkBalance.UseVisualStyleBackColor = true;
            this.checkBox_checkBalance.CheckedChanged += new System.EventHandler(this.checkBox_checkBalance_CheckedChanged);
            // 
            // tableLayoutPanel_balanceCommand
            // 
            this.tableLayoutPanel_balanceCommand.ColumnCount = 2;
            this.tableLayoutPanel_balanceCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel_balanceCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_balanceCommand.Controls.Add(this.label_balanceCommand, 0, 0);
            this.tableLayoutPanel_balanceCommand.Controls.Add(this.textBox_balanceCommand, 1, 0);
            this.tableLayoutPanel_balanceCommand.Enabled = false;
            this.tableLayoutPanel_balanceCommand.Location = new System.Drawing.Point(10, 42);
            this.tableLayoutPanel_balanceCommand.Name = "tableLayoutPanel_balanceCommand";
            this.tableLayoutPanel_balanceCommand.RowCount = 1;
            this.tableLayoutPanel_balanceCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_balanceCommand.Size = new System.Drawing.Size(410, 28);
            this.tableLayoutPanel_balanceCommand.TabIndex = 1;
            // 
            // label_balanceCommand
            // 
            this.label_balanceCommand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_balanceCommand.AutoSize = true;
            this.label_balanceCommand.Location = new System.Drawing.Point(3, 7);
            this.label_balanceCommand.Name = "label_balanceCommand";
            this.label_balanceCommand.Size = new System.Drawing.Size(92, 13);
            this.label_balanceCommand.TabIndex = 0;
            this.label_balanceCommand.Text = "Balance Request";
            // 
            // textBox_balanceCommand
            // 
            this.textBox_balanceCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_balanceCommand.Location = new System.Drawing.Point(133, 4);
            this.textBox_balanceCommand.MaxLength = 10;
            this.textBox_balanceCommand.Name = "textBox_balanceCommand";
            this.textBox_balanceCommand.Size = new System.Drawing.Size(274, 20);
            this.textBox_balanceCommand.TabIndex = 1;
            this.textBox_balanceCommand.TextChanged += new System.EventHandler(this.textBox_balanceCommand_TextChanged);
            // 
            // checkBox_balanceInAllSms
            // 
            this.checkBox_balanceInAllSms.AutoSize = true;
            this.checkBox_balanceInAllSms.Enabled = false;
            this.checkBox_balanceInAllSms.Location = new System.Drawing.Point(10, 74);
            this.checkBox_balanceInAllSms.Name = "checkBox_balanceInAllSms";
            this.checkBox_balanceInAllSms.Size = new System.Drawing.Size(260, 17);
            this.checkBox_balanceInAllSms.TabIndex = 2;
            this.checkBox_balanceInAllSms.Text = "SMS received by phones shows the balance";
            this.checkBox_balanceInAllSms.UseVisualStyleBackColor = true;
            this.checkBox_balanceInAllSms.CheckedChanged += new System.EventHandler(this.checkBox_balanceInAllSms_CheckedChanged);
            // 
            // groupBoxKeySound
            // 
            this.groupBoxKeySound.Controls.Add(this.checkBoxKeySound);
            this.groupBoxKeySound.Location = new System.Drawing.Point(6, 439);
            this.groupBoxKeySound.Name = "groupBoxKeySound";
            this.groupBoxKeySound.Size = new System.Drawing.Size(430, 80);
            this.groupBoxKeySound.TabIndex = 5;
            this.groupBoxKeySound.TabStop = false;
            this.groupBoxKeySound.Text = "Key Sound on Remote Phones";
            // 
            // checkBoxKeySound
            // 
            this.checkBoxKeySound.Location = new System.Drawing.Point(10, 19);
            this.checkBoxKeySound.Name = "checkBoxKeySound";
            this.checkBoxKeySound.Size = new System.Drawing.Size(410, 52);
            this.checkBoxKeySound.TabIndex = 0;
            this.checkBoxKeySound.Text = "Key sound";
            this.checkBoxKeySound.UseVisualStyleBackColor = true;
            this.checkBoxKeySound.CheckedChanged += new System.EventHandler(this.checkBoxKeySound_CheckedChanged);
            // 
            // groupBox_testCallSettings
            // 
            this.groupBox_testCallSettings.Controls.Add(this.panel1);
            this.groupBox_testCallSettings.Controls.Add(this.audioRecorderUserControl_testCall);
            this.groupBox_testCallSettings.Location = new System.Drawing.Point(442, 6);
            this.groupBox_testCallSettings.Name = "groupBox_testCallSettings";
            this.groupBox_testCallSettings.Size = new System.Drawing.Size(428, 110);
            this.groupBox_testCallSettings.TabIndex = 6;
            this.groupBox_testCallSettings.TabStop = false;
            this.groupBox_testCallSettings.Text = "TEST CALL";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 30);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.radioButton_testCall_off, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_daily, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_weekly, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_monthly, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(416, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radioButton_testCall_off
            // 
            this.radioButton_testCall_off.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_testCall_off.AutoSize = true;
            this.radioButton_testCall_off.Checked = true;
            this.radioButton_testCall_off.Location = new System.Drawing.Point(3, 6);
            this.radioButton_testCall_off.Name = "radioButton_testCall_off";
            this.radioButton_testCall_off.Size = new System.Drawing.Size(38, 17);
            this.radioButton_testCall_off.TabIndex = 0;
            this.radioButton_testCall_off.TabStop = true;
            this.radioButton_testCall_off.Text = "Off";
            this.radioButton_testCall_off.UseVisualStyleBackColor = true;
            this.radioButton_testCall_off.CheckedChanged += new System.EventHandler(this.radioButton_testCall_off_CheckedChanged);
            // 
            // radioButton_daily
            // 
            this.radioButton_daily.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_daily.AutoSize = true;
            this.radioButton_daily.Location = new System.Drawing.Point(107, 6);
            this.radioButton_daily.Name = "radioButton_daily";
            this.radioButton_daily.Size = new System.Drawing.Size(50, 17);
            this.radioButton_daily.TabIndex = 1;
            this.radioButton_daily.TabStop = true;
            this.radioButton_daily.Text = "Daily";
            this.radioButton_daily.UseVisualStyleBackColor = true;
            this.radioButton_daily.CheckedChanged += new System.EventHandler(this.radioButton_daily_CheckedChanged);
            // 
            // radioButton_weekly
            // 
            this.radioButton_weekly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_weekly.AutoSize = true;
            this.radioButton_weekly.Location = new System.Drawing.Point(211, 6);
            this.radioButton_weekly.Name = "radioButton_weekly";
            this.radioButton_weekly.Size = new System.Drawing.Size(56, 17);
            this.radioButton_weekly.TabIndex = 2;
            this.radioButton_weekly.TabStop = true;
            this.radioButton_weekly.Text = "Weekly";
            this.radioButton_weekly.UseVisualStyleBackColor = true;
            this.radioButton_weekly.CheckedChanged += new System.EventHandler(this.radioButton_weekly_CheckedChanged);
            // 
            // radioButton_monthly
            // 
            this.radioButton_monthly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_monthly.AutoSize = true;
            this.radioButton_monthly.Location = new System.Drawing.Point(315, 6);
            this.radioButton_monthly.Name = "radioButton_monthly";
            this.radioButton_monthly.Size = new System.Drawing.Size(62, 17);
            this.radioButton_monthly.TabIndex = 3;
            this.radioButton_monthly.TabStop = true;
            this.radioButton_monthly.Text = "Monthly";
            this.radioButton_monthly.UseVisualStyleBackColor = true;
            this.radioButton_monthly.CheckedChanged += new System.EventHandler(this.radioButton_monthly_CheckedChanged);
            // 
            // audioRecorderUserControl_testCall
            // 
            this.audioRecorderUserControl_testCall.Location = new System.Drawing.Point(6, 55);
            this.audioRecorderUserControl_testCall.Name = "audioRecorderUserControl_testCall";
            this.audioRecorderUserControl_testCall.Size = new System.Drawing.Size(416, 47);
            this.audioRecorderUserControl_testCall.TabIndex = 1;
            // 
            // groupBox_voiceMessageSettings
            // 
            this.groupBox_voiceMessageSettings.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_voiceMessageSettings.Controls.Add(this.groupBox_localInterfaceLanguage);
            this.groupBox_voiceMessageSettings.Location = new System.Drawing.Point(442, 120);
            this.groupBox_voiceMessageSettings.Name = "groupBox_voiceMessageSettings";
            this.groupBox_voiceMessageSettings.Size = new System.Drawing.Size(428, 160);
            this.groupBox_voiceMessageSettings.TabIndex = 7;
            this.groupBox_voiceMessageSettings.TabStop = false;
            this.groupBox_voiceMessageSettings.Text = "Voice Messages and Language";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.radioButton_cycle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.radioButton_step, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_tries, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDown_tries, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(416, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // radioButton_cycle
            // 
            this.radioButton_cycle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_cycle.AutoSize = true;
            this.radioButton_cycle.Checked = true;
            this.radioButton_cycle.Location = new System.Drawing.Point(3, 6);
            this.radioButton_cycle.Name = "radioButton_cycle";
            this.radioButton_cycle.Size = new System.Drawing.Size(224, 17);
            this.radioButton_cycle.TabIndex = 0;
            this.radioButton_cycle.TabStop = true;
            this.radioButton_cycle.Text = "Cycle (ON time equals to OFF time)";
            this.radioButton_cycle.UseVisualStyleBackColor = true;
            this.radioButton_cycle.CheckedChanged += new System.EventHandler(this.radioButton_cycle_CheckedChanged);
            // 
            // radioButton_step
            // 
            this.radioButton_step.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton_step.AutoSize = true;
            this.radioButton_step.Location = new System.Drawing.Point(211, 6);
            this.radioButton_step.Name = "radioButton_step";
            this.radioButton_step.Size = new System.Drawing.Size(44, 17);
            this.radioButton_step.TabIndex = 1;
            this.radioButton_step.TabStop = true;
            this.radioButton_step.Text = "Step";
            this.radioButton_step.UseVisualStyleBackColor = true;
            this.radioButton_step.CheckedChanged += new System.EventHandler(this.radioButton_step_CheckedChanged);
            // 
            // label_tries
            // 
            this.label_tries.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_tries.AutoSize = true;
            this.label_tries.Location = new System.Drawing.Point(3, 38);
            this.label_tries.Name = "label_tries";
            this.label_tries.Size = new System.Drawing.Size(80, 13);
            this.label_tries.TabIndex = 2;
            this.label_tries.Text = "Current Tries";
            // 
            // numericUpDown_tries
            // 
            this.numericUpDown_tries.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown_tries.Location = new System.Drawing.Point(211, 35);
            this.numericUpDown_tries.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_tries.Name = "numericUpDown_tries";
            this.numericUpDown_tries.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_tries.TabIndex = 3;
            this.numericUpDown_tries.ValueChanged += new System.EventHandler(this.numericUpDown_tries_ValueChanged);
            // 
            // groupBox_localInterfaceLanguage
            // 
            this.groupBox_localInterfaceLanguage.Controls.Add(this.radioButton_english);
            this.groupBox_localInterfaceLanguage.Controls.Add(this.radioButton_portuguese);
            this.groupBox_localInterfaceLanguage.Controls.Add(this.radioButton_spanish);
            this.groupBox_localInterfaceLanguage.Location = new System.Drawing.Point(6, 84);
            this.groupBox_localInterfaceLanguage.Name = "groupBox_localInterfaceLanguage";
            this.groupBox_localInterfaceLanguage.Size = new System.Drawing.Size(416, 68);
            this.groupBox_localInterfaceLanguage.TabIndex = 1;
            this.groupBox_localInterfaceLanguage.TabStop = false;
            this.groupBox_localInterfaceLanguage.Text = "Local interface language for SMS commands, and for texts on device";
            // 
            // radioButton_english
            // 
            this.radioButton_english.AutoSize = true;
            this.radioButton_english.Checked = true;
            this.radioButton_english.Location = new System.Drawing.Point(10, 30);
            this.radioButton_english.Name = "radioButton_english";
            this.radioButton_english.Size = new System.Drawing.Size(62, 17);
            this.radioButton_english.TabIndex = 0;
            this.radioButton_english.TabStop = true;
            this.radioButton_english.Text = "English";
            this.radioButton_english.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_english.UseVisualStyleBackColor = true;
            this.radioButton_english.CheckedChanged += new System.EventHandler(this.radioButton_english_CheckedChanged);
            // 
            // radioButton_portuguese
            // 
            this.radioButton_portuguese.AutoSize = true;
            this.radioButton_portuguese.Location = new System.Drawing.Point(140, 30);
            this.radioButton_portuguese.Name = "radioButton_portuguese";
            this.radioButton_portuguese.Size = new System.Drawing.Size(80, 17);
            this.radioButton_portuguese.TabIndex = 1;
            this.radioButton_portuguese.TabStop = true;
            this.radioButton_portuguese.Text = "Portuguese";
            this.radioButton_portuguese.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_portuguese.UseVisualStyleBackColor = true;
            this.radioButton_portuguese.CheckedChanged += new System.EventHandler(this.radioButton_portuguese_CheckedChanged);
            // 
            // radioButton_spanish
            // 
            this.radioButton_spanish.AutoSize = true;
            this.radioButton_spanish.Location = new System.Drawing.Point(280, 30);
            this.radioButton_spanish.Name = "radioButton_spanish";
            this.radioButton_spanish.Size = new System.Drawing.Size(62, 17);
            this.radioButton_spanish.TabIndex = 2;
            this.radioButton_spanish.TabStop = true;
            this.radioButton_spanish.Text = "Spanish";
            this.radioButton_spanish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioButton_spanish.UseVisualStyleBackColor = true;
            this.radioButton_spanish.CheckedChanged += new System.EventHandler(this.radioButton_spanish_CheckedChanged);
            // 
            // groupBox_resetPin
            // 
            this.groupBox_resetPin.Controls.Add(this.label3);
            this.groupBox_resetPin.Controls.Add(this.textBox_motherKey);
            this.groupBox_resetPin.Controls.Add(this.label4);
            this.groupBox_resetPin.Controls.Add(this.textBox_resetPin);
            this.groupBox_resetPin.Controls.Add(this.button_generateResetPin);
            this.groupBox_resetPin.Location = new System.Drawing.Point(442, 286);
            this.groupBox_resetPin.Name = "groupBox_resetPin";
            this.groupBox_resetPin.Size = new System.Drawing.Size(428, 110);
            this.groupBox_resetPin.TabIndex = 8;
            this.groupBox_resetPin.TabStop = false;
            this.groupBox_resetPin.Text = "Reset PIN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Mother key";
            // 
            // textBox_motherKey
            // 
            this.textBox_motherKey.Location = new System.Drawing.Point(100, 21);
            this.textBox_motherKey.Name = "textBox_motherKey";
            this.textBox_motherKey.Size = new System.Drawing.Size(150, 20);
            this.textBox_motherKey.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Reset PIN";
            // 
            // textBox_resetPin
            // 
            this.textBox_resetPin.Location = new System.Drawing.Point(100, 47);
            this.textBox_resetPin.Name = "textBox_resetPin";
            this.textBox_resetPin.ReadOnly = true;
            this.textBox_resetPin.Size = new System.Drawing.Size(150, 20);
            this.textBox_resetPin.TabIndex = 3;
            // 
            // button_generateResetPin
            // 
            this.button_generateResetPin.Location = new System.Drawing.Point(270, 45);
            this.button_generateResetPin.Name = "button_generateResetPin";
            this.button_generateResetPin.Size = new System.Drawing.Size(140, 25);
            this.button_generateResetPin.TabIndex = 4;
            this.button_generateResetPin.Text = "Generate";
            this.button_generateResetPin.UseVisualStyleBackColor = true;
            // 
            // groupBox_encryptFirmware
            // 
            this.groupBox_encryptFirmware.Controls.Add(this.button_browseFirmware);
            this.groupBox_encryptFirmware.Location = new System.Drawing.Point(442, 400);
            this.groupBox_encryptFirmware.Name = "groupBox_encryptFirmware";
            this.groupBox_encryptFirmware.Size = new System.Drawing.Size(428, 55);
            this.groupBox_encryptFirmware.TabIndex = 9;
            this.groupBox_encryptFirmware.TabStop = false;
            this.groupBox_encryptFirmware.Text = "Encrypt Firmware";
            // 
            // button_browseFirmware
            // 
            this.button_browseFirmware.Location = new System.Drawing.Point(10, 19);
            this.button_browseFirmware.Name = "button_browseFirmware";
            this.button_browseFirmware.Size = new System.Drawing.Size(150, 25);
            this.button_browseFirmware.TabIndex = 0;
            this.button_browseFirmware.Text = "Browse...";
            this.button_browseFirmware.UseVisualStyleBackColor = true;
            // 
            // tabPage_io
            // 
            this.tabPage_io.Controls.Add(this.tabControl_ios);
            this.tabPage_io.Location = new System.Drawing.Point(4, 22);
            this.tabPage_io.Name = "tabPage_io";
            this.tabPage_io.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_io.Size = new System.Drawing.Size(876, 539);
            this.tabPage_io.TabIndex = 2;
            this.tabPage_io.Text = "IO Settings";
            this.tabPage_io.UseVisualStyleBackColor = true;
            // 
            // tabControl_ios
            // 
            this.tabControl_ios.Controls.Add(this.tabPage_ioConfiguration);
            this.tabControl_ios.Controls.Add(this.tabPage_input1);
            this.tabControl_ios.Controls.Add(this.tabPage_input2);
            this.tabControl_ios.Controls.Add(this.tabPage_input3);
            this.tabControl_ios.Controls.Add(this.tabPage_input4);
            this.tabControl_ios.Controls.Add(this.tabPage_input5);
            this.tabControl_ios.Controls.Add(this.tabPage_input6);
            this.tabControl_ios.Controls.Add(this.tabPage1);
            this.tabControl_ios.Controls.Add(this.tabPage_Power);
            this.tabControl_ios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_ios.Location = new System.Drawing.Point(3, 3);
            this.tabControl_ios.Name = "tabControl_ios";
            this.tabControl_ios.SelectedIndex = 0;
            this.tabControl_ios.Size = new System.Drawing.Size(870, 533);
            this.tabControl_ios.TabIndex = 0;
            // 
            // tabPage_ioConfiguration
            // 
            this.tabPage_ioConfiguration.Controls.Add(this.groupBox_io1);
            this.tabPage_ioConfiguration.Controls.Add(this.groupBox_io2);
            this.tabPage_ioConfiguration.Controls.Add(this.groupBox_io3);
            this.tabPage_ioConfiguration.Controls.Add(this.groupBox_io4);
            this.tabPage_ioConfiguration.Controls.Add(this.groupBox_io5);
            this.tabPage_ioConfiguration.Controls.Add(this.groupBox_io6);
            this.tabPage_ioConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ioConfiguration.Name = "tabPage_ioConfiguration";
            this.tabPage_ioConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ioConfiguration.Size = new System.Drawing.Size(862, 507);
            this.tabPage_ioConfiguration.TabIndex = 0;
            this.tabPage_ioConfiguration.Text = "Other Settings";
            this.tabPage_ioConfiguration.UseVisualStyleBackColor = true;
            // 
            // groupBox_io1
            // 
            this.groupBox_io1.Controls.Add(this.ioConfigUserControl_io1);
            this.groupBox_io1.Location = new System.Drawing.Point(6, 6);
            this.groupBox_io1.Name = "groupBox_io1";
            this.groupBox_io1.Size = new System.Drawing.Size(422, 160);
            this.groupBox_io1.TabIndex = 0;
            this.groupBox_io1.TabStop = false;
            this.groupBox_io1.Text = "IN1";
            // 
            // ioConfigUserControl_io1
            // 
            this.ioConfigUserControl_io1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioConfigUserControl_io1.Location = new System.Drawing.Point(3, 16);
            this.ioConfigUserControl_io1.Name = "ioConfigUserControl_io1";
            this.ioConfigUserControl_io1.Size = new System.Drawing.Size(416, 141);
            this.ioConfigUserControl_io1.TabIndex = 0;
            // 
            // groupBox_io2
            // 
            this.groupBox_io2.Controls.Add(this.ioConfigUserControl_io2);
            this.groupBox_io2.Location = new System.Drawing.Point(434, 6);
            this.groupBox_io2.Name = "groupBox_io2";
            this.groupBox_io2.Size = new System.Drawing.Size(422, 160);
            this.groupBox_io2.TabIndex = 1;
            this.groupBox_io2.TabStop = false;
            this.groupBox_io2.Text = "IN2";
            // 
            // ioConfigUserControl_io2
            // 
            this.ioConfigUserControl_io2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioConfigUserControl_io2.Location = new System.Drawing.Point(3, 16);
            this.ioConfigUserControl_io2.Name = "ioConfigUserControl_io2";
            this.ioConfigUserControl_io2.Size = new System.Drawing.Size(416, 141);
            this.ioConfigUserControl_io2.TabIndex = 0;
            // 
            // groupBox_io3
            // 
            this.groupBox_io3.Controls.Add(this.ioConfigUserControl_io3);
            this.groupBox_io3.Location = new System.Drawing.Point(6, 172);
            this.groupBox_io3.Name = "groupBox_io3";
            this.groupBox_io3.Size = new System.Drawing.Size(422, 160);
            this.groupBox_io3.TabIndex = 2;
            this.groupBox_io3.TabStop = false;
            this.groupBox_io3.Text = "IN3";
            // 
            // ioConfigUserControl_io3
            // 
            this.ioConfigUserControl_io3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioConfigUserControl_io3.Location = new System.Drawing.Point(3, 16);
            this.ioConfigUserControl_io3.Name = "ioConfigUserControl_io3";
            this.ioConfigUserControl_io3.Size = new System.Drawing.Size(416, 141);
            this.ioConfigUserControl_io3.TabIndex = 0;
            // 
            // groupBox_io4
            // 
            this.groupBox_io4.Controls.Add(this.ioConfigUserControl_io4);
            this.groupBox_io4.Location = new System.Drawing.Point(434, 172);
            this.groupBox_io4.Name = "groupBox_io4";
            this.groupBox_io4.Size = new System.Drawing.Size(422, 160);
            this.groupBox_io4.TabIndex = 3;
            this.groupBox_io4.TabStop = false;
            this.groupBox_io4.Text = "IN4";
            // 
            // ioConfigUserControl_io4
            // 
            this.ioConfigUserControl_io4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioConfigUserControl_io4.Location = new System.Drawing.Point(3, 16);
            this.ioConfigUserControl_io4.Name = "ioConfigUserControl_io4";
            this.ioConfigUserControl_io4.Size = new System.Drawing.Size(416, 141);
            this.ioConfigUserControl_io4.TabIndex = 0;
            // 
            // groupBox_io5
            // 
            this.groupBox_io5.Controls.Add(this.ioConfigUserControl_io5);
            this.groupBox_io5.Location = new System.Drawing.Point(6, 338);
            this.groupBox_io5.Name = "groupBox_io5";
            this.groupBox_io5.Size = new System.Drawing.Size(422, 160);
            this.groupBox_io5.TabIndex = 4;
            this.groupBox_io5.TabStop = false;
            this.groupBox_io5.Text = "IN5";
            // 
            // ioConfigUserControl_io5
            // 
            this.ioConfigUserControl_io5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioConfigUserControl_io5.Location = new System.Drawing.Point(3, 16);
            this.ioConfigUserControl_io5.Name = "ioConfigUserControl_io5";
            this.ioConfigUserControl_io5.Size = new System.Drawing.Size(416, 141);
            this.ioConfigUserControl_io5.TabIndex = 0;
            // 
            // groupBox_io6
            // 
            this.groupBox_io6.Controls.Add(this.ioConfigUserControl_io6);
            this.groupBox_io6.Location = new System.Drawing.Point(434, 338);
            this.groupBox_io6.Name = "groupBox_io6";
            this.groupBox_io6.Size = new System.Drawing.Size(422, 160);
            this.groupBox_io6.TabIndex = 5;
            this.groupBox_io6.TabStop = false;
            this.groupBox_io6.Text = "IN6";
            // 
            // ioConfigUserControl_io6
            // 
            this.ioConfigUserControl_io6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioConfigUserControl_io6.Location = new System.Drawing.Point(3, 16);
            this.ioConfigUserControl_io6.Name = "ioConfigUserControl_io6";
            this.ioConfigUserControl_io6.Size = new System.Drawing.Size(416, 141);
            this.ioConfigUserControl_io6.TabIndex = 0;
            // 
            // tabPage_input1
            // 
            this.tabPage_input1.Controls.Add(this.inputConfigUserControl_input1);
            this.tabPage_input1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_input1.Name = "tabPage_input1";
            this.tabPage_input1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_input1.Size = new System.Drawing.Size(862, 507);
            this.tabPage_input1.TabIndex = 1;
            this.tabPage_input1.Text = "Input #1";
            this.tabPage_input1.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_input1
            // 
            this.inputConfigUserControl_input1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_input1.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_input1.Name = "inputConfigUserControl_input1";
            this.inputConfigUserControl_input1.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_input1.TabIndex = 0;
            // 
            // tabPage_input2
            // 
            this.tabPage_input2.Controls.Add(this.inputConfigUserControl_input2);
            this.tabPage_input2.Location = new System.Drawing.Point(4, 22);
            this.tabPage_input2.Name = "tabPage_input2";
            this.tabPage_input2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_input2.Size = new System.Drawing.Size(862, 507);
            this.tabPage_input2.TabIndex = 2;
            this.tabPage_input2.Text = "Input #2";
            this.tabPage_input2.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_input2
            // 
            this.inputConfigUserControl_input2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_input2.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_input2.Name = "inputConfigUserControl_input2";
            this.inputConfigUserControl_input2.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_input2.TabIndex = 0;
            // 
            // tabPage_input3
            // 
            this.tabPage_input3.Controls.Add(this.inputConfigUserControl_input3);
            this.tabPage_input3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_input3.Name = "tabPage_input3";
            this.tabPage_input3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_input3.Size = new System.Drawing.Size(862, 507);
            this.tabPage_input3.TabIndex = 3;
            this.tabPage_input3.Text = "Input #3";
            this.tabPage_input3.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_input3
            // 
            this.inputConfigUserControl_input3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_input3.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_input3.Name = "inputConfigUserControl_input3";
            this.inputConfigUserControl_input3.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_input3.TabIndex = 0;
            // 
            // tabPage_input4
            // 
            this.tabPage_input4.Controls.Add(this.inputConfigUserControl_input4);
            this.tabPage_input4.Location = new System.Drawing.Point(4, 22);
            this.tabPage_input4.Name = "tabPage_input4";
            this.tabPage_input4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_input4.Size = new System.Drawing.Size(862, 507);
            this.tabPage_input4.TabIndex = 4;
            this.tabPage_input4.Text = "Input #4";
            this.tabPage_input4.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_input4
            // 
            this.inputConfigUserControl_input4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_input4.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_input4.Name = "inputConfigUserControl_input4";
            this.inputConfigUserControl_input4.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_input4.TabIndex = 0;
            // 
            // tabPage_input5
            // 
            this.tabPage_input5.Controls.Add(this.inputConfigUserControl_input5);
            this.tabPage_input5.Location = new System.Drawing.Point(4, 22);
            this.tabPage_input5.Name = "tabPage_input5";
            this.tabPage_input5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_input5.Size = new System.Drawing.Size(862, 507);
            this.tabPage_input5.TabIndex = 5;
            this.tabPage_input5.Text = "Input #5";
            this.tabPage_input5.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_input5
            // 
            this.inputConfigUserControl_input5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_input5.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_input5.Name = "inputConfigUserControl_input5";
            this.inputConfigUserControl_input5.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_input5.TabIndex = 0;
            // 
            // tabPage_input6
            // 
            this.tabPage_input6.Controls.Add(this.inputConfigUserControl_input6);
            this.tabPage_input6.Location = new System.Drawing.Point(4, 22);
            this.tabPage_input6.Name = "tabPage_input6";
            this.tabPage_input6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_input6.Size = new System.Drawing.Size(862, 507);
            this.tabPage_input6.TabIndex = 6;
            this.tabPage_input6.Text = "Input #6";
            this.tabPage_input6.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_input6
            // 
            this.inputConfigUserControl_input6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_input6.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_input6.Name = "inputConfigUserControl_input6";
            this.inputConfigUserControl_input6.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_input6.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.inputConfigUserControl_tamper);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(862, 507);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "Tamper";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_tamper
            // 
            this.inputConfigUserControl_tamper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_tamper.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_tamper.Name = "inputConfigUserControl_tamper";
            this.inputConfigUserControl_tamper.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_tamper.TabIndex = 0;
            // 
            // tabPage_Power
            // 
            this.tabPage_Power.Controls.Add(this.inputConfigUserControl_power);
            this.tabPage_Power.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Power.Name = "tabPage_Power";
            this.tabPage_Power.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Power.Size = new System.Drawing.Size(862, 507);
            this.tabPage_Power.TabIndex = 8;
            this.tabPage_Power.Text = "Power";
            this.tabPage_Power.UseVisualStyleBackColor = true;
            // 
            // inputConfigUserControl_power
            // 
            this.inputConfigUserControl_power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputConfigUserControl_power.Location = new System.Drawing.Point(3, 3);
            this.inputConfigUserControl_power.Name = "inputConfigUserControl_power";
            this.inputConfigUserControl_power.Size = new System.Drawing.Size(856, 501);
            this.inputConfigUserControl_power.TabIndex = 0;
            // 
            // tabPage_phonebook
            // 
            this.tabPage_phonebook.Controls.Add(this.tableLayoutPanel5);
            this.tabPage_phonebook.Location = new System.Drawing.Point(4, 22);
            this.tabPage_phonebook.Name = "tabPage_phonebook";
            this.tabPage_phonebook.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_phonebook.Size = new System.Drawing.Size(876, 539);
            this.tabPage_phonebook.TabIndex = 3;
            this.tabPage_phonebook.Text = "Phonebook and Repeat";
            this.tabPage_phonebook.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel_phonebook, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.groupBox_phonebookRepeat, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(870, 533);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // panel_phonebook
            // 
            this.panel_phonebook.AutoScroll = true;
            this.panel_phonebook.Controls.Add(this.phoneUserControl_dummy);
            this.panel_phonebook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_phonebook.Location = new System.Drawing.Point(3, 3);
            this.panel_phonebook.Name = "panel_phonebook";
            this.panel_phonebook.Size = new System.Drawing.Size(864, 467);
            this.panel_phonebook.TabIndex = 0;
            // 
            // phoneUserControl_dummy
            // 
            this.phoneUserControl_dummy.Dock = System.Windows.Forms.DockStyle.Top;
            this.phoneUserControl_dummy.Location = new System.Drawing.Point(0, 0);
            this.phoneUserControl_dummy.Name = "phoneUserControl_dummy";
            this.phoneUserControl_dummy.Size = new System.Drawing.Size(864, 138);
            this.phoneUserControl_dummy.TabIndex = 0;
            // 
            // groupBox_phonebookRepeat
            // 
            this.groupBox_phonebookRepeat.Controls.Add(this.radioButton_pb_repeatAll);
            this.groupBox_phonebookRepeat.Controls.Add(this.radioButton_pb_repeatNo);
            this.groupBox_phonebookRepeat.Controls.Add(this.textBox_pb_repeatNo);
            this.groupBox_phonebookRepeat.Controls.Add(this.buttonApply);
            this.groupBox_phonebookRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_phonebookRepeat.Location = new System.Drawing.Point(3, 476);
            this.groupBox_phonebookRepeat.Name = "groupBox_phonebookRepeat";
            this.groupBox_phonebookRepeat.Size = new System.Drawing.Size(864, 54);
            this.groupBox_phonebookRepeat.TabIndex = 1;
            this.groupBox_phonebookRepeat.TabStop = false;
            this.groupBox_phonebookRepeat.Text = "Device Phonebook and Call Repeating";
            // 
            // radioButton_pb_repeatAll
            // 
            this.radioButton_pb_repeatAll.AutoSize = true;
            this.radioButton_pb_repeatAll.Checked = true;
            this.radioButton_pb_repeatAll.Location = new System.Drawing.Point(10, 22);
            this.radioButton_pb_repeatAll.Name = "radioButton_pb_repeatAll";
            this.radioButton_pb_repeatAll.Size = new System.Drawing.Size(146, 17);
            this.radioButton_pb_repeatAll.TabIndex = 0;
            this.radioButton_pb_repeatAll.TabStop = true;
            this.radioButton_pb_repeatAll.Text = "Repeat to all numbers";
            this.radioButton_pb_repeatAll.UseVisualStyleBackColor = true;
            // 
            // radioButton_pb_repeatNo
            // 
            this.radioButton_pb_repeatNo.AutoSize = true;
            this.radioButton_pb_repeatNo.Location = new System.Drawing.Point(200, 22);
            this.radioButton_pb_repeatNo.Name = "radioButton_pb_repeatNo";
            this.radioButton_pb_repeatNo.Size = new System.Drawing.Size(74, 17);
            this.radioButton_pb_repeatNo.TabIndex = 1;
            this.radioButton_pb_repeatNo.TabStop = true;
            this.radioButton_pb_repeatNo.Text = "No repeat";
            this.radioButton_pb_repeatNo.UseVisualStyleBackColor = true;
            // 
            // textBox_pb_repeatNo
            // 
            this.textBox_pb_repeatNo.Location = new System.Drawing.Point(330, 21);
            this.textBox_pb_repeatNo.Name = "textBox_pb_repeatNo";
            this.textBox_pb_repeatNo.Size = new System.Drawing.Size(50, 20);
            this.textBox_pb_repeatNo.TabIndex = 2;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(400, 18);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            this.buttonApply.Size = new System.Drawing.Size(90, 25);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            // 
            // tabPage_log
            // 
            this.tabPage_log.Controls.Add(this.tableLayoutPanel3);
            this.tabPage_log.Location = new System.Drawing.Point(4, 22);
            this.tabPage_log.Name = "tabPage_log";
            this.tabPage_log.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_log.Size = new System.Drawing.Size(876, 539);
            this.tabPage_log.TabIndex = 4;
            this.tabPage_log.Text = "Log";
            this.tabPage_log.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.listBox_eventLog, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(870, 533);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // listBox_eventLog
            // 
            this.listBox_eventLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_eventLog.FormattingEnabled = true;
            this.listBox_eventLog.HorizontalScrollbar = true;
            this.listBox_eventLog.Location = new System.Drawing.Point(3, 3);
            this.listBox_eventLog.Name = "listBox_eventLog";
            this.listBox_eventLog.Size = new System.Drawing.Size(864, 487);
            this.listBox_eventLog.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.Controls.Add(this.button_readLogs, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.button_saveLogs, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.button_deleteLogs, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 496);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(864, 34);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // button_readLogs
            // 
            this.button_readLogs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_readLogs.Enabled = false;
            this.button_readLogs.Location = new System.Drawing.Point(68, 3);
            this.button_readLogs.Name = "button_readLogs";
            this.button_readLogs.Click += new System.EventHandler(this.button_readLogs_Click);
            this.button_readLogs.Size = new System.Drawing.Size(150, 28);
            this.button_readLogs.TabIndex = 0;
            this.button_readLogs.Text = "Read Logs";
            this.button_readLogs.UseVisualStyleBackColor = true;
            // 
            // button_saveLogs
            // 
            this.button_saveLogs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_saveLogs.Location = new System.Drawing.Point(356, 3);
            this.button_saveLogs.Name = "button_saveLogs";
            this.button_saveLogs.Click += new System.EventHandler(this.button_saveLogs_Click);
            this.button_saveLogs.Size = new System.Drawing.Size(150, 28);
            this.button_saveLogs.TabIndex = 1;
            this.button_saveLogs.Text = "Save Logs";
            this.button_saveLogs.UseVisualStyleBackColor = true;
            // 
            // button_deleteLogs
            // 
            this.button_deleteLogs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_deleteLogs.Enabled = false;
            this.button_deleteLogs.Location = new System.Drawing.Point(644, 3);
            this.button_deleteLogs.Name = "button_deleteLogs";
            this.button_deleteLogs.Click += new System.EventHandler(this.button_deleteLogs_Click);
            this.button_deleteLogs.Size = new System.Drawing.Size(150, 28);
            this.button_deleteLogs.TabIndex = 2;
            this.button_deleteLogs.Text = "Delete Logs";
            this.button_deleteLogs.UseVisualStyleBackColor = true;
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // imageList_languages
            // 
            this.imageList_languages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_languages.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_languages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList_checkMark
            // 
            this.imageList_checkMark.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_checkMark.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_checkMark.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // audioImageList
            // 
            this.audioImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.audioImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.audioImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "";
            // 
            // openFileDialog_firmware
            // 
            this.openFileDialog_firmware.FileName = "";
            // 
            // openFileDialog_encrypt
            // 
            this.openFileDialog_encrypt.FileName = "";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip_mainForm);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GC Configurator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip_mainForm.ResumeLayout(false);
            this.statusStrip_mainForm.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_info.ResumeLayout(false);
            this.groupBox_device.ResumeLayout(false);
            this.groupBox_model.ResumeLayout(false);
            this.groupBox_firmware.ResumeLayout(false);
            this.groupBox_imei.ResumeLayout(false);
            this.groupBox_battery.ResumeLayout(false);
            this.groupBox_battery.PerformLayout();
            this.groupBox_powerSupply.ResumeLayout(false);
            this.groupBox_powerSupply.PerformLayout();
            this.groupBox_gsmStatus.ResumeLayout(false);
            this.groupBox_operator.ResumeLayout(false);
            this.groupBox_gsmSignal.ResumeLayout(false);
            this.groupBox_simBalance.ResumeLayout(false);
            this.groupBox_ioStatus.ResumeLayout(false);
            this.tableLayoutPanel_ioStates.ResumeLayout(false);
            this.tableLayoutPanel_ioStates.PerformLayout();
            this.groupBox_ldr.ResumeLayout(false);
            this.groupBox_speakerMic.ResumeLayout(false);
            this.groupBox_speakerMic.PerformLayout();
            this.groupBox_testGsm.ResumeLayout(false);
            this.groupBox_endTest.ResumeLayout(false);
            this.tabPage_settings.ResumeLayout(false);
            this.groupBox_changePin.ResumeLayout(false);
            this.groupBox_changePin.PerformLayout();
            this.groupBox_disarmCode.ResumeLayout(false);
            this.groupBox_disarmCode.PerformLayout();
            this.groupBox_Level2Code.ResumeLayout(false);
            this.groupBox_Level2Code.PerformLayout();
            this.groupBox_companyName.ResumeLayout(false);
            this.groupBox_balanceSettings.ResumeLayout(false);
            this.groupBox_balanceSettings.PerformLayout();
            this.tableLayoutPanel_balanceCommand.ResumeLayout(false);
            this.tableLayoutPanel_balanceCommand.PerformLayout();
            this.groupBoxKeySound.ResumeLayout(false);
            this.groupBox_testCallSettings.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_voiceMessageSettings.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tries)).EndInit();
            this.groupBox_localInterfaceLanguage.ResumeLayout(false);
            this.groupBox_localInterfaceLanguage.PerformLayout();
            this.groupBox_resetPin.ResumeLayout(false);
            this.groupBox_resetPin.PerformLayout();
            this.groupBox_encryptFirmware.ResumeLayout(false);
            this.tabPage_io.ResumeLayout(false);
            this.tabControl_ios.ResumeLayout(false);
            this.tabPage_ioConfiguration.ResumeLayout(false);
            this.groupBox_io1.ResumeLayout(false);
            this.groupBox_io2.ResumeLayout(false);
            this.groupBox_io3.ResumeLayout(false);
            this.groupBox_io4.ResumeLayout(false);
            this.groupBox_io5.ResumeLayout(false);
            this.groupBox_io6.ResumeLayout(false);
            this.tabPage_input1.ResumeLayout(false);
            this.tabPage_input2.ResumeLayout(false);
            this.tabPage_input3.ResumeLayout(false);
            this.tabPage_input4.ResumeLayout(false);
            this.tabPage_input5.ResumeLayout(false);
            this.tabPage_input6.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage_Power.ResumeLayout(false);
            this.tabPage_phonebook.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel_phonebook.ResumeLayout(false);
            this.groupBox_phonebookRepeat.ResumeLayout(false);
            this.groupBox_phonebookRepeat.PerformLayout();
            this.tabPage_log.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
