namespace GC_Configurator.Resources {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strings_es {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal strings_es() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GC_Configurator.Resources.strings_es", typeof(strings_es).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string aboutToolStripMenuItem {
            get {
                return ResourceManager.GetString("aboutToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string audioCancelButton {
            get {
                return ResourceManager.GetString("audioCancelButton", resourceCulture);
            }
        }
        
        internal static string audioDurationTextBox {
            get {
                return ResourceManager.GetString("audioDurationTextBox", resourceCulture);
            }
        }
        
        internal static string audioMaximumTextBox {
            get {
                return ResourceManager.GetString("audioMaximumTextBox", resourceCulture);
            }
        }
        
        internal static string audioOpenToolStripMenuItem {
            get {
                return ResourceManager.GetString("audioOpenToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string audioPositionTextBox {
            get {
                return ResourceManager.GetString("audioPositionTextBox", resourceCulture);
            }
        }
        
        internal static string AudioRecorderForm {
            get {
                return ResourceManager.GetString("AudioRecorderForm", resourceCulture);
            }
        }
        
        internal static string audioSaveToolStripMenuItem {
            get {
                return ResourceManager.GetString("audioSaveToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string button_browse {
            get {
                return ResourceManager.GetString("button_browse", resourceCulture);
            }
        }
        
        internal static string button_deleteLogs {
            get {
                return ResourceManager.GetString("button_deleteLogs", resourceCulture);
            }
        }
        
        internal static string button_readLogs {
            get {
                return ResourceManager.GetString("button_readLogs", resourceCulture);
            }
        }
        
        internal static string button_saveDisarm {
            get {
                return ResourceManager.GetString("button_saveDisarm", resourceCulture);
            }
        }
        
        internal static string button_saveLevel2 {
            get {
                return ResourceManager.GetString("button_saveLevel2", resourceCulture);
            }
        }
        
        internal static string button_saveLogs {
            get {
                return ResourceManager.GetString("button_saveLogs", resourceCulture);
            }
        }
        
        internal static string button_savePin {
            get {
                return ResourceManager.GetString("button_savePin", resourceCulture);
            }
        }
        
        internal static string buttonApply {
            get {
                return ResourceManager.GetString("buttonApply", resourceCulture);
            }
        }
        
        internal static string checkBox_balanceInAllSms {
            get {
                return ResourceManager.GetString("checkBox_balanceInAllSms", resourceCulture);
            }
        }
        
        internal static string checkBox_checkBalance {
            get {
                return ResourceManager.GetString("checkBox_checkBalance", resourceCulture);
            }
        }
        
        internal static string checkBoxKeySound {
            get {
                return ResourceManager.GetString("checkBoxKeySound", resourceCulture);
            }
        }
        
        internal static string Column_function {
            get {
                return ResourceManager.GetString("Column_function", resourceCulture);
            }
        }
        
        internal static string Column_Index {
            get {
                return ResourceManager.GetString("Column_Index", resourceCulture);
            }
        }
        
        internal static string Column_io1 {
            get {
                return ResourceManager.GetString("Column_io1", resourceCulture);
            }
        }
        
        internal static string Column_io2 {
            get {
                return ResourceManager.GetString("Column_io2", resourceCulture);
            }
        }
        
        internal static string Column_io3 {
            get {
                return ResourceManager.GetString("Column_io3", resourceCulture);
            }
        }
        
        internal static string Column_io4 {
            get {
                return ResourceManager.GetString("Column_io4", resourceCulture);
            }
        }
        
        internal static string Column_io5 {
            get {
                return ResourceManager.GetString("Column_io5", resourceCulture);
            }
        }
        
        internal static string Column_io6 {
            get {
                return ResourceManager.GetString("Column_io6", resourceCulture);
            }
        }
        
        internal static string Column_number {
            get {
                return ResourceManager.GetString("Column_number", resourceCulture);
            }
        }
        
        internal static string connectToolStripMenuItem {
            get {
                return ResourceManager.GetString("connectToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string disconnectToolStripMenuItem {
            get {
                return ResourceManager.GetString("disconnectToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        internal static string exitToolStripMenuItem {
            get {
                return ResourceManager.GetString("exitToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string factoryResetToolStripMenuItem {
            get {
                return ResourceManager.GetString("factoryResetToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string fileToolStripMenuItem {
            get {
                return ResourceManager.GetString("fileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string groupBox_balanceSettings {
            get {
                return ResourceManager.GetString("groupBox_balanceSettings", resourceCulture);
            }
        }
        
        internal static string groupBox_battery {
            get {
                return ResourceManager.GetString("groupBox_battery", resourceCulture);
            }
        }
        
        internal static string groupBox_changePin {
            get {
                return ResourceManager.GetString("groupBox_changePin", resourceCulture);
            }
        }
        
        internal static string groupBox_companyName {
            get {
                return ResourceManager.GetString("groupBox_companyName", resourceCulture);
            }
        }
        
        internal static string groupBox_device {
            get {
                return ResourceManager.GetString("groupBox_device", resourceCulture);
            }
        }
        
        internal static string groupBox_disarmCode {
            get {
                return ResourceManager.GetString("groupBox_disarmCode", resourceCulture);
            }
        }
        
        internal static string groupBox_duration {
            get {
                return ResourceManager.GetString("groupBox_duration", resourceCulture);
            }
        }
        
        internal static string groupBox_gsmSignal {
            get {
                return ResourceManager.GetString("groupBox_gsmSignal", resourceCulture);
            }
        }
        
        internal static string groupBox_gsmStatus {
            get {
                return ResourceManager.GetString("groupBox_gsmStatus", resourceCulture);
            }
        }
        
        internal static string groupBox_io1 {
            get {
                return ResourceManager.GetString("groupBox_io1", resourceCulture);
            }
        }
        
        internal static string groupBox_io2 {
            get {
                return ResourceManager.GetString("groupBox_io2", resourceCulture);
            }
        }
        
        internal static string groupBox_io3 {
            get {
                return ResourceManager.GetString("groupBox_io3", resourceCulture);
            }
        }
        
        internal static string groupBox_io4 {
            get {
                return ResourceManager.GetString("groupBox_io4", resourceCulture);
            }
        }
        
        internal static string groupBox_io5 {
            get {
                return ResourceManager.GetString("groupBox_io5", resourceCulture);
            }
        }
        
        internal static string groupBox_io6 {
            get {
                return ResourceManager.GetString("groupBox_io6", resourceCulture);
            }
        }
        
        internal static string groupBox_ioStatus {
            get {
                return ResourceManager.GetString("groupBox_ioStatus", resourceCulture);
            }
        }
        
        internal static string groupBox_Level2Code {
            get {
                return ResourceManager.GetString("groupBox_Level2Code", resourceCulture);
            }
        }
        
        internal static string groupBox_localInterfaceLanguage {
            get {
                return ResourceManager.GetString("groupBox_localInterfaceLanguage", resourceCulture);
            }
        }
        
        internal static string groupBox_maximum {
            get {
                return ResourceManager.GetString("groupBox_maximum", resourceCulture);
            }
        }
        
        internal static string groupBox_model {
            get {
                return ResourceManager.GetString("groupBox_model", resourceCulture);
            }
        }
        
        internal static string groupBox_o1 {
            get {
                return ResourceManager.GetString("groupBox_o1", resourceCulture);
            }
        }
        
        internal static string groupBox_o2 {
            get {
                return ResourceManager.GetString("groupBox_o2", resourceCulture);
            }
        }
        
        internal static string groupBox_o3 {
            get {
                return ResourceManager.GetString("groupBox_o3", resourceCulture);
            }
        }
        
        internal static string groupBox_o4 {
            get {
                return ResourceManager.GetString("groupBox_o4", resourceCulture);
            }
        }
        
        internal static string groupBox_o5 {
            get {
                return ResourceManager.GetString("groupBox_o5", resourceCulture);
            }
        }
        
        internal static string groupBox_o6 {
            get {
                return ResourceManager.GetString("groupBox_o6", resourceCulture);
            }
        }
        
        internal static string groupBox_operator {
            get {
                return ResourceManager.GetString("groupBox_operator", resourceCulture);
            }
        }
        
        internal static string groupBox_phonebookRepeat {
            get {
                return ResourceManager.GetString("groupBox_phonebookRepeat", resourceCulture);
            }
        }
        
        internal static string groupBox_position {
            get {
                return ResourceManager.GetString("groupBox_position", resourceCulture);
            }
        }
        
        internal static string groupBox_powerSupply {
            get {
                return ResourceManager.GetString("groupBox_powerSupply", resourceCulture);
            }
        }
        
        internal static string groupBox_simBalance {
            get {
                return ResourceManager.GetString("groupBox_simBalance", resourceCulture);
            }
        }
        
        internal static string groupBox_testCallSettings {
            get {
                return ResourceManager.GetString("groupBox_testCallSettings", resourceCulture);
            }
        }
        
        internal static string groupBox_voiceMessage {
            get {
                return ResourceManager.GetString("groupBox_voiceMessage", resourceCulture);
            }
        }
        
        internal static string groupBox_voiceMessageSettings {
            get {
                return ResourceManager.GetString("groupBox_voiceMessageSettings", resourceCulture);
            }
        }
        
        internal static string groupBoxKeySound {
            get {
                return ResourceManager.GetString("groupBoxKeySound", resourceCulture);
            }
        }
        
        internal static string key_ChangeLanguage {
            get {
                return ResourceManager.GetString("key_ChangeLanguage", resourceCulture);
            }
        }
        
        internal static string key_DoneManual {
            get {
                return ResourceManager.GetString("key_DoneManual", resourceCulture);
            }
        }
        
        internal static string key_DoneVersion {
            get {
                return ResourceManager.GetString("key_DoneVersion", resourceCulture);
            }
        }
        
        internal static string key_downloadingManual {
            get {
                return ResourceManager.GetString("key_downloadingManual", resourceCulture);
            }
        }
        
        internal static string key_DownloadingVersion {
            get {
                return ResourceManager.GetString("key_DownloadingVersion", resourceCulture);
            }
        }
        
        internal static string key_FirmwareUpQ {
            get {
                return ResourceManager.GetString("key_FirmwareUpQ", resourceCulture);
            }
        }
        
        internal static string key_FirmwareUpQT {
            get {
                return ResourceManager.GetString("key_FirmwareUpQT", resourceCulture);
            }
        }
        
        internal static string key_Manual {
            get {
                return ResourceManager.GetString("key_Manual", resourceCulture);
            }
        }
        
        internal static string key_noAction {
            get {
                return ResourceManager.GetString("key_noAction", resourceCulture);
            }
        }
        
        internal static string key_NoInternet {
            get {
                return ResourceManager.GetString("key_NoInternet", resourceCulture);
            }
        }
        
        internal static string key_notApplicable {
            get {
                return ResourceManager.GetString("key_notApplicable", resourceCulture);
            }
        }
        
        internal static string key_pulseOff {
            get {
                return ResourceManager.GetString("key_pulseOff", resourceCulture);
            }
        }
        
        internal static string key_pulseOn {
            get {
                return ResourceManager.GetString("key_pulseOn", resourceCulture);
            }
        }
        
        internal static string key_sendBackup {
            get {
                return ResourceManager.GetString("key_sendBackup", resourceCulture);
            }
        }
        
        internal static string key_sendBoth {
            get {
                return ResourceManager.GetString("key_sendBoth", resourceCulture);
            }
        }
        
        internal static string key_sendDown {
            get {
                return ResourceManager.GetString("key_sendDown", resourceCulture);
            }
        }
        
        internal static string key_sendNone {
            get {
                return ResourceManager.GetString("key_sendNone", resourceCulture);
            }
        }
        
        internal static string key_sendUp {
            get {
                return ResourceManager.GetString("key_sendUp", resourceCulture);
            }
        }
        
        internal static string key_SoftwareUpQ {
            get {
                return ResourceManager.GetString("key_SoftwareUpQ", resourceCulture);
            }
        }
        
        internal static string key_SoftwareUpQT {
            get {
                return ResourceManager.GetString("key_SoftwareUpQT", resourceCulture);
            }
        }
        
        internal static string key_toggle {
            get {
                return ResourceManager.GetString("key_toggle", resourceCulture);
            }
        }
        
        internal static string key_turnOff {
            get {
                return ResourceManager.GetString("key_turnOff", resourceCulture);
            }
        }
        
        internal static string key_turnOn {
            get {
                return ResourceManager.GetString("key_turnOn", resourceCulture);
            }
        }
        
        internal static string keyAbout {
            get {
                return ResourceManager.GetString("keyAbout", resourceCulture);
            }
        }
        
        internal static string keyAreYouSure {
            get {
                return ResourceManager.GetString("keyAreYouSure", resourceCulture);
            }
        }
        
        internal static string keyAreYouSureDeleteLogs {
            get {
                return ResourceManager.GetString("keyAreYouSureDeleteLogs", resourceCulture);
            }
        }
        
        internal static string keyAreYouSureFactoryReset {
            get {
                return ResourceManager.GetString("keyAreYouSureFactoryReset", resourceCulture);
            }
        }
        
        internal static string keyAudio {
            get {
                return ResourceManager.GetString("keyAudio", resourceCulture);
            }
        }
        
        internal static string keyAudioFiles {
            get {
                return ResourceManager.GetString("keyAudioFiles", resourceCulture);
            }
        }
        
        internal static string keyAverage {
            get {
                return ResourceManager.GetString("keyAverage", resourceCulture);
            }
        }
        
        internal static string keyBad {
            get {
                return ResourceManager.GetString("keyBad", resourceCulture);
            }
        }
        
        internal static string keyCallFromNumber {
            get {
                return ResourceManager.GetString("keyCallFromNumber", resourceCulture);
            }
        }
        
        internal static string keyConfigFile {
            get {
                return ResourceManager.GetString("keyConfigFile", resourceCulture);
            }
        }
        
        internal static string keyConnected {
            get {
                return ResourceManager.GetString("keyConnected", resourceCulture);
            }
        }
        
        internal static string keyContinue {
            get {
                return ResourceManager.GetString("keyContinue", resourceCulture);
            }
        }
        
        internal static string keyCurrentStream {
            get {
                return ResourceManager.GetString("keyCurrentStream", resourceCulture);
            }
        }
        
        internal static string keyDeleteLogs {
            get {
                return ResourceManager.GetString("keyDeleteLogs", resourceCulture);
            }
        }
        
        internal static string keyDeletingLog {
            get {
                return ResourceManager.GetString("keyDeletingLog", resourceCulture);
            }
        }
        
        internal static string keyDeviceDisconnected {
            get {
                return ResourceManager.GetString("keyDeviceDisconnected", resourceCulture);
            }
        }
        
        internal static string keyDeviceNotFound {
            get {
                return ResourceManager.GetString("keyDeviceNotFound", resourceCulture);
            }
        }
        
        internal static string keyDisarmSaved {
            get {
                return ResourceManager.GetString("keyDisarmSaved", resourceCulture);
            }
        }
        
        internal static string keyError {
            get {
                return ResourceManager.GetString("keyError", resourceCulture);
            }
        }
        
        internal static string keyFactoryReset {
            get {
                return ResourceManager.GetString("keyFactoryReset", resourceCulture);
            }
        }
        
        internal static string keyFactoryResetRequest {
            get {
                return ResourceManager.GetString("keyFactoryResetRequest", resourceCulture);
            }
        }
        
        internal static string keyFileInUse {
            get {
                return ResourceManager.GetString("keyFileInUse", resourceCulture);
            }
        }
        
        internal static string keyFirmwareUpdated {
            get {
                return ResourceManager.GetString("keyFirmwareUpdated", resourceCulture);
            }
        }
        
        internal static string keyGood {
            get {
                return ResourceManager.GetString("keyGood", resourceCulture);
            }
        }
        
        internal static string keyInfo {
            get {
                return ResourceManager.GetString("keyInfo", resourceCulture);
            }
        }
        
        internal static string keyInput {
            get {
                return ResourceManager.GetString("keyInput", resourceCulture);
            }
        }
        
        internal static string keyInvalidFirmware {
            get {
                return ResourceManager.GetString("keyInvalidFirmware", resourceCulture);
            }
        }
        
        internal static string keyLevel2Saved {
            get {
                return ResourceManager.GetString("keyLevel2Saved", resourceCulture);
            }
        }
        
        internal static string keyLoadingProfile {
            get {
                return ResourceManager.GetString("keyLoadingProfile", resourceCulture);
            }
        }
        
        internal static string keyLogDeleted {
            get {
                return ResourceManager.GetString("keyLogDeleted", resourceCulture);
            }
        }
        
        internal static string keyLogRead {
            get {
                return ResourceManager.GetString("keyLogRead", resourceCulture);
            }
        }
        
        internal static string keyLogsSaved {
            get {
                return ResourceManager.GetString("keyLogsSaved", resourceCulture);
            }
        }
        
        internal static string keyMismatchPin {
            get {
                return ResourceManager.GetString("keyMismatchPin", resourceCulture);
            }
        }
        
        internal static string keyMissingFile {
            get {
                return ResourceManager.GetString("keyMissingFile", resourceCulture);
            }
        }
        
        internal static string keyMissingFileOnInput {
            get {
                return ResourceManager.GetString("keyMissingFileOnInput", resourceCulture);
            }
        }
        
        internal static string keyNegativePulse {
            get {
                return ResourceManager.GetString("keyNegativePulse", resourceCulture);
            }
        }
        
        internal static string keyNewerFirmware {
            get {
                return ResourceManager.GetString("keyNewerFirmware", resourceCulture);
            }
        }
        
        internal static string keyNoAudioInput {
            get {
                return ResourceManager.GetString("keyNoAudioInput", resourceCulture);
            }
        }
        
        internal static string keyNoAudioPlayer {
            get {
                return ResourceManager.GetString("keyNoAudioPlayer", resourceCulture);
            }
        }
        
        internal static string keyNoLogs {
            get {
                return ResourceManager.GetString("keyNoLogs", resourceCulture);
            }
        }
        
        internal static string keyNoStream {
            get {
                return ResourceManager.GetString("keyNoStream", resourceCulture);
            }
        }
        
        internal static string keyNotConnected {
            get {
                return ResourceManager.GetString("keyNotConnected", resourceCulture);
            }
        }
        
        internal static string keyOff {
            get {
                return ResourceManager.GetString("keyOff", resourceCulture);
            }
        }
        
        internal static string keyOn {
            get {
                return ResourceManager.GetString("keyOn", resourceCulture);
            }
        }
        
        internal static string keyOutput {
            get {
                return ResourceManager.GetString("keyOutput", resourceCulture);
            }
        }
        
        internal static string keyOutputPulseDuration {
            get {
                return ResourceManager.GetString("keyOutputPulseDuration", resourceCulture);
            }
        }
        
        internal static string keyOutputs {
            get {
                return ResourceManager.GetString("keyOutputs", resourceCulture);
            }
        }
        
        internal static string keyPhoneNWillBeCopiedToPhones {
            get {
                return ResourceManager.GetString("keyPhoneNWillBeCopiedToPhones", resourceCulture);
            }
        }
        
        internal static string keyPinSaved {
            get {
                return ResourceManager.GetString("keyPinSaved", resourceCulture);
            }
        }
        
        internal static string keyPleaseFillFieldsDisarm {
            get {
                return ResourceManager.GetString("keyPleaseFillFieldsDisarm", resourceCulture);
            }
        }
        
        internal static string keyPleaseFillFieldsLevel2 {
            get {
                return ResourceManager.GetString("keyPleaseFillFieldsLevel2", resourceCulture);
            }
        }
        
        internal static string keyPleaseFillFieldsPin {
            get {
                return ResourceManager.GetString("keyPleaseFillFieldsPin", resourceCulture);
            }
        }
        
        internal static string keyPositivePulse {
            get {
                return ResourceManager.GetString("keyPositivePulse", resourceCulture);
            }
        }
        
        internal static string keyPowerConnected {
            get {
                return ResourceManager.GetString("keyPowerConnected", resourceCulture);
            }
        }
        
        internal static string keyPowerDisconnected {
            get {
                return ResourceManager.GetString("keyPowerDisconnected", resourceCulture);
            }
        }
        
        internal static string keyPowerOnReset {
            get {
                return ResourceManager.GetString("keyPowerOnReset", resourceCulture);
            }
        }
        
        internal static string keyPowerOnSet {
            get {
                return ResourceManager.GetString("keyPowerOnSet", resourceCulture);
            }
        }
        
        internal static string keyProfileLoaded {
            get {
                return ResourceManager.GetString("keyProfileLoaded", resourceCulture);
            }
        }
        
        internal static string keyProfileLoadError {
            get {
                return ResourceManager.GetString("keyProfileLoadError", resourceCulture);
            }
        }
        
        internal static string keyProfileRead {
            get {
                return ResourceManager.GetString("keyProfileRead", resourceCulture);
            }
        }
        
        internal static string keyProfileSaved {
            get {
                return ResourceManager.GetString("keyProfileSaved", resourceCulture);
            }
        }
        
        internal static string keyProfileSendCancelled {
            get {
                return ResourceManager.GetString("keyProfileSendCancelled", resourceCulture);
            }
        }
        
        internal static string keyProfileSent {
            get {
                return ResourceManager.GetString("keyProfileSent", resourceCulture);
            }
        }
        
        internal static string keyReadingLog {
            get {
                return ResourceManager.GetString("keyReadingLog", resourceCulture);
            }
        }
        
        internal static string keyReadingProfile {
            get {
                return ResourceManager.GetString("keyReadingProfile", resourceCulture);
            }
        }
        
        internal static string keyReadProfile {
            get {
                return ResourceManager.GetString("keyReadProfile", resourceCulture);
            }
        }
        
        internal static string keyReadProfileQuestion {
            get {
                return ResourceManager.GetString("keyReadProfileQuestion", resourceCulture);
            }
        }
        
        internal static string keyRecording {
            get {
                return ResourceManager.GetString("keyRecording", resourceCulture);
            }
        }
        
        internal static string keyRepeat {
            get {
                return ResourceManager.GetString("keyRepeat", resourceCulture);
            }
        }
        
        internal static string keyReset {
            get {
                return ResourceManager.GetString("keyReset", resourceCulture);
            }
        }
        
        internal static string keySave {
            get {
                return ResourceManager.GetString("keySave", resourceCulture);
            }
        }
        
        internal static string keySaveAudioFile {
            get {
                return ResourceManager.GetString("keySaveAudioFile", resourceCulture);
            }
        }
        
        internal static string keySaveFileQuestion {
            get {
                return ResourceManager.GetString("keySaveFileQuestion", resourceCulture);
            }
        }
        
        internal static string keySaveLog {
            get {
                return ResourceManager.GetString("keySaveLog", resourceCulture);
            }
        }
        
        internal static string keySaveProfile {
            get {
                return ResourceManager.GetString("keySaveProfile", resourceCulture);
            }
        }
        
        internal static string keySavingDisarm {
            get {
                return ResourceManager.GetString("keySavingDisarm", resourceCulture);
            }
        }
        
        internal static string keySavingLevel2 {
            get {
                return ResourceManager.GetString("keySavingLevel2", resourceCulture);
            }
        }
        
        internal static string keySavingLog {
            get {
                return ResourceManager.GetString("keySavingLog", resourceCulture);
            }
        }
        
        internal static string keySavingPin {
            get {
                return ResourceManager.GetString("keySavingPin", resourceCulture);
            }
        }
        
        internal static string keySavingProfile {
            get {
                return ResourceManager.GetString("keySavingProfile", resourceCulture);
            }
        }
        
        internal static string keyScanning {
            get {
                return ResourceManager.GetString("keyScanning", resourceCulture);
            }
        }
        
        internal static string keySeconds {
            get {
                return ResourceManager.GetString("keySeconds", resourceCulture);
            }
        }
        
        internal static string keySendingFirmware {
            get {
                return ResourceManager.GetString("keySendingFirmware", resourceCulture);
            }
        }
        
        internal static string keySendingProfile {
            get {
                return ResourceManager.GetString("keySendingProfile", resourceCulture);
            }
        }
        
        internal static string keySet {
            get {
                return ResourceManager.GetString("keySet", resourceCulture);
            }
        }
        
        internal static string keySMSCommandFromNumber {
            get {
                return ResourceManager.GetString("keySMSCommandFromNumber", resourceCulture);
            }
        }
        
        internal static string keyTamperDetected {
            get {
                return ResourceManager.GetString("keyTamperDetected", resourceCulture);
            }
        }
        
        internal static string keyTamperOnReset {
            get {
                return ResourceManager.GetString("keyTamperOnReset", resourceCulture);
            }
        }
        
        internal static string keyTamperOnSet {
            get {
                return ResourceManager.GetString("keyTamperOnSet", resourceCulture);
            }
        }
        
        internal static string keyTamperRestored {
            get {
                return ResourceManager.GetString("keyTamperRestored", resourceCulture);
            }
        }
        
        internal static string keyToggle {
            get {
                return ResourceManager.GetString("keyToggle", resourceCulture);
            }
        }
        
        internal static string keyUnknown {
            get {
                return ResourceManager.GetString("keyUnknown", resourceCulture);
            }
        }
        
        internal static string keyUpdateFirmwareBody {
            get {
                return ResourceManager.GetString("keyUpdateFirmwareBody", resourceCulture);
            }
        }
        
        internal static string keyVersion {
            get {
                return ResourceManager.GetString("keyVersion", resourceCulture);
            }
        }
        
        internal static string keyVeryGood {
            get {
                return ResourceManager.GetString("keyVeryGood", resourceCulture);
            }
        }
        
        internal static string keyWarning {
            get {
                return ResourceManager.GetString("keyWarning", resourceCulture);
            }
        }
        
        internal static string keyWrongAudioFileFormat {
            get {
                return ResourceManager.GetString("keyWrongAudioFileFormat", resourceCulture);
            }
        }
        
        internal static string keyWrongPin {
            get {
                return ResourceManager.GetString("keyWrongPin", resourceCulture);
            }
        }
        
        internal static string label_balanceCommand {
            get {
                return ResourceManager.GetString("label_balanceCommand", resourceCulture);
            }
        }
        
        internal static string label_confirmDisarm {
            get {
                return ResourceManager.GetString("label_confirmDisarm", resourceCulture);
            }
        }
        
        internal static string label_confirmLevel2 {
            get {
                return ResourceManager.GetString("label_confirmLevel2", resourceCulture);
            }
        }
        
        internal static string label_confirmPin {
            get {
                return ResourceManager.GetString("label_confirmPin", resourceCulture);
            }
        }
        
        internal static string label_currentPin {
            get {
                return ResourceManager.GetString("label_currentPin", resourceCulture);
            }
        }
        
        internal static string label_ioName {
            get {
                return ResourceManager.GetString("label_ioName", resourceCulture);
            }
        }
        
        internal static string label_newDisarm {
            get {
                return ResourceManager.GetString("label_newDisarm", resourceCulture);
            }
        }
        
        internal static string label_newLevel2 {
            get {
                return ResourceManager.GetString("label_newLevel2", resourceCulture);
            }
        }
        
        internal static string label_newPin {
            get {
                return ResourceManager.GetString("label_newPin", resourceCulture);
            }
        }
        
        internal static string label_onInputReset {
            get {
                return ResourceManager.GetString("label_onInputReset", resourceCulture);
            }
        }
        
        internal static string label_onInputSet {
            get {
                return ResourceManager.GetString("label_onInputSet", resourceCulture);
            }
        }
        
        internal static string label_outputPulseDuration {
            get {
                return ResourceManager.GetString("label_outputPulseDuration", resourceCulture);
            }
        }
        
        internal static string label_pulse_ms {
            get {
                return ResourceManager.GetString("label_pulse_ms", resourceCulture);
            }
        }
        
        internal static string label_tries {
            get {
                return ResourceManager.GetString("label_tries", resourceCulture);
            }
        }
        
        internal static string loadProfileToolStripMenuItem {
            get {
                return ResourceManager.GetString("loadProfileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string MainForm {
            get {
                return ResourceManager.GetString("MainForm", resourceCulture);
            }
        }
        
        internal static string noVersionsAvailableBody {
            get {
                return ResourceManager.GetString("noVersionsAvailableBody", resourceCulture);
            }
        }
        
        internal static string PinForm {
            get {
                return ResourceManager.GetString("PinForm", resourceCulture);
            }
        }
        
        internal static string pinSizeReq {
            get {
                return ResourceManager.GetString("pinSizeReq", resourceCulture);
            }
        }
        
        internal static string profileToolStripMenuItem {
            get {
                return ResourceManager.GetString("profileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string radioButton_cycle {
            get {
                return ResourceManager.GetString("radioButton_cycle", resourceCulture);
            }
        }
        
        internal static string radioButton_daily {
            get {
                return ResourceManager.GetString("radioButton_daily", resourceCulture);
            }
        }
        
        internal static string radioButton_english {
            get {
                return ResourceManager.GetString("radioButton_english", resourceCulture);
            }
        }
        
        internal static string radioButton_input {
            get {
                return ResourceManager.GetString("radioButton_input", resourceCulture);
            }
        }
        
        internal static string radioButton_monthly {
            get {
                return ResourceManager.GetString("radioButton_monthly", resourceCulture);
            }
        }
        
        internal static string radioButton_output {
            get {
                return ResourceManager.GetString("radioButton_output", resourceCulture);
            }
        }
        
        internal static string radioButton_pb_repeatAll {
            get {
                return ResourceManager.GetString("radioButton_pb_repeatAll", resourceCulture);
            }
        }
        
        internal static string radioButton_pb_repeatNo {
            get {
                return ResourceManager.GetString("radioButton_pb_repeatNo", resourceCulture);
            }
        }
        
        internal static string radioButton_portuguese {
            get {
                return ResourceManager.GetString("radioButton_portuguese", resourceCulture);
            }
        }
        
        internal static string radioButton_spanish {
            get {
                return ResourceManager.GetString("radioButton_spanish", resourceCulture);
            }
        }
        
        internal static string radioButton_step {
            get {
                return ResourceManager.GetString("radioButton_step", resourceCulture);
            }
        }
        
        internal static string radioButton_testCall_off {
            get {
                return ResourceManager.GetString("radioButton_testCall_off", resourceCulture);
            }
        }
        
        internal static string radioButton_weekly {
            get {
                return ResourceManager.GetString("radioButton_weekly", resourceCulture);
            }
        }
        
        internal static string readProfileToolStripMenuItem {
            get {
                return ResourceManager.GetString("readProfileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string saveProfileToolStripMenuItem {
            get {
                return ResourceManager.GetString("saveProfileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string sendProfileToolStripMenuItem {
            get {
                return ResourceManager.GetString("sendProfileToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string tabPage_info {
            get {
                return ResourceManager.GetString("tabPage_info", resourceCulture);
            }
        }
        
        internal static string tabPage_input1 {
            get {
                return ResourceManager.GetString("tabPage_input1", resourceCulture);
            }
        }
        
        internal static string tabPage_input2 {
            get {
                return ResourceManager.GetString("tabPage_input2", resourceCulture);
            }
        }
        
        internal static string tabPage_input3 {
            get {
                return ResourceManager.GetString("tabPage_input3", resourceCulture);
            }
        }
        
        internal static string tabPage_input4 {
            get {
                return ResourceManager.GetString("tabPage_input4", resourceCulture);
            }
        }
        
        internal static string tabPage_input5 {
            get {
                return ResourceManager.GetString("tabPage_input5", resourceCulture);
            }
        }
        
        internal static string tabPage_input6 {
            get {
                return ResourceManager.GetString("tabPage_input6", resourceCulture);
            }
        }
        
        internal static string tabPage_io {
            get {
                return ResourceManager.GetString("tabPage_io", resourceCulture);
            }
        }
        
        internal static string tabPage_ioConfiguration {
            get {
                return ResourceManager.GetString("tabPage_ioConfiguration", resourceCulture);
            }
        }
        
        internal static string tabPage_log {
            get {
                return ResourceManager.GetString("tabPage_log", resourceCulture);
            }
        }
        
        internal static string tabPage_phonebook {
            get {
                return ResourceManager.GetString("tabPage_phonebook", resourceCulture);
            }
        }
        
        internal static string tabPage_Power {
            get {
                return ResourceManager.GetString("tabPage_Power", resourceCulture);
            }
        }
        
        internal static string tabPage_settings {
            get {
                return ResourceManager.GetString("tabPage_settings", resourceCulture);
            }
        }
        
        internal static string toolStripStatusLabel_mainForm {
            get {
                return ResourceManager.GetString("toolStripStatusLabel_mainForm", resourceCulture);
            }
        }
        
        internal static string updateFirmwareBody {
            get {
                return ResourceManager.GetString("updateFirmwareBody", resourceCulture);
            }
        }
        
        internal static string updateFirmwareToolStripMenuItem {
            get {
                return ResourceManager.GetString("updateFirmwareToolStripMenuItem", resourceCulture);
            }
        }
    }
}
