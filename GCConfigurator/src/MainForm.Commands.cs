/*
 * Handles the form's commands: writing access codes, reading, saving and deleting logs, factory
 * reset, firmware update, saving and loading profiles, copying phonebook settings and fetching the
 * manual. Device commands are guarded by Connected and mSerialConnection and are mostly run on a
 * Task.Factory task so the form stays responsive. A profile is saved by first pulling every tab's
 * edits into GCDevice, then writing GCProtocol's three flash blocks and the voice files into a
 * zip. A profile is loaded by reading those three blocks back through GCProtocol and extracting
 * the voice files under profile\audio. The manual is looked up and downloaded through Server, and
 * its completion callback reports the result.
 */
namespace GC_Configurator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using GC.Versioning;
    using GC_Configurator.Device;
    using GC_Configurator.Protocol;
    using GC_Configurator.UI;

    public partial class MainForm : Form {
        private struct MODE {
            public bool PRODUCTION;
            public bool CONNECTED;
        }

        /// <summary>
        /// Zip entry names of the three flash blocks; SaveProfile writes and LoadProfile reads
        /// exactly these, so both depend on them staying equal.
        /// </summary>
        private const string PhonebookEntry = "phonebook.bin";
        private const string IoConfigurationsEntry = "io.bin";
        private const string OtherConfigurationsEntry = "other.bin";
        /// <summary>
        /// Relative to the working directory, it is where LoadProfile extracts the test call
        /// message; inside the zip it is stored only as voice_msg.wav.
        /// </summary>
        private const string TestCallVoiceFile = "profile\\audio\\voice_msg.wav";

        /// <summary>
        /// Both boxes empty give a zeroed code, which the device takes as its default. Otherwise
        /// both must hold size digits and match, else pleaseFillKey is shown and null returned.
        /// </summary>
        private byte[] ReadNewCode(TextBox newCode, TextBox confirmCode, int size, string pleaseFillKey) {
            byte[] code;
            if (newCode.Text.Length == 0 && confirmCode.Text.Length == 0) {
                code = new byte[size];
            }
            else if (newCode.Text.Length == size && Regex.IsMatch(newCode.Text, "^\\d+$") && newCode.Text.Equals(confirmCode.Text)) {
                // Each digit is stored as its ASCII character, so with size 4 the text "1234"
                // gives the bytes 49, 50, 51, 52.
                code = Encoding.ASCII.GetBytes(newCode.Text);
            }
            else {
                MessageBox.Show(Translator.GetTranslation(pleaseFillKey, this), Translator.GetTranslation("keyInfo", this));
                return null;
            }
            // The boxes are cleared only on success; after a rejected entry they keep their text
            // so the user can correct it.
            newCode.Text = "";
            confirmCode.Text = "";
            return code;
        }

        private void button_saveDisarm_Click(object sender, EventArgs e) {
            // When there is no open connection the click does nothing and shows no message.
            if (!Connected || mSerialConnection == null) {
                return;
            }
            byte[] code = ReadNewCode(textBox_newDisarm, textBox_confirmDisarm, GCProtocol.DISARM_SIZE, "keyPleaseFillFieldsDisarm");
            if (code != null) {
                // Sent on a thread-pool task; the lambda captures the code array built above.
                Task.Factory.StartNew(() => mSerialConnection.saveDisarmCode(code));
            }
        }

        private void button_saveLevel2_Click(object sender, EventArgs e) {
            if (!Connected || mSerialConnection == null) {
                return;
            }
            byte[] code = ReadNewCode(textBox_newLevel2, textBox_confirmLevel2, GCProtocol.LEVEL2CODE_SIZE, "keyPleaseFillFieldsLevel2");
            if (code != null) {
                Task.Factory.StartNew(() => mSerialConnection.saveLevel2Code(code));
            }
        }

        private void button_readLogs_Click(object sender, EventArgs e) {
            if (Connected && mSerialConnection != null) {
                Task.Factory.StartNew(mSerialConnection.readLogs);
            }
        }

        private void button_saveLogs_Click(object sender, EventArgs e) {
            // With no logs the status bar says so and no file dialog is opened.
            if (Logs == null || Logs.Count == 0) {
                updateToolStripStatus("keyNoLogs", Color.Black, false);
                return;
            }
            if (saveFileDialog_logs.ShowDialog() == DialogResult.OK) {
                SaveLogs(saveFileDialog_logs.FileName);
            }
        }

        internal void SaveLogs(string fileName) {
            // One CSV line per log entry; WriteAllLines replaces any existing file of that name.
            File.WriteAllLines(fileName, Logs.Select(log => log.ToCsvString()));
            updateToolStripStatus("keyLogsSaved", Color.Green, false);
        }

        private void button_deleteLogs_Click(object sender, EventArgs e) {
            if (!Connected || mSerialConnection == null) {
                return;
            }
            if (MessageBox.Show(Translator.GetTranslation("keyAreYouSureDeleteLogs", this), Translator.GetTranslation("keyDeleteLogs", this), MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Task.Factory.StartNew(mSerialConnection.deleteLogs);
            }
        }

        private void factoryResetToolStripMenuItem_Click(object sender, EventArgs e) {
            // Unlike the other device commands this checks only for a connection object, not the
            // Connected flag.
            if (mSerialConnection == null) {
                return;
            }
            if (MessageBox.Show(Translator.GetTranslation("keyAreYouSureFactoryReset", this), Translator.GetTranslation("keyFactoryReset", this), MessageBoxButtons.YesNo) == DialogResult.Yes) {
                FactoryReset();
            }
        }

        /// <summary>
        /// The device comes back with the default PIN, so the connection is closed.
        /// </summary>
        internal void FactoryReset() {
            // Runs on the calling thread, so the disconnect below starts only after factoryReset
            // returns.
            mSerialConnection.factoryReset();
            disconnectToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e) {
            if (openFileDialog_firmware.ShowDialog() == DialogResult.OK) {
                firmwareUpdate(openFileDialog_firmware.FileName);
            }
        }

        private void saveProfileToolStripMenuItem_Click(object sender, EventArgs e) {
            saveFileDialog.Filter = Translator.GetTranslation("keyConfigFile", this);
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                SaveProfile(saveFileDialog.FileName);
            }
        }

        private void loadProfileToolStripMenuItem_Click(object sender, EventArgs e) {
            openFileDialog.Filter = Translator.GetTranslation("keyConfigFile", this);
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                LoadProfile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Where ProcessIoVoiceMsg writes the voice message of an input edge.
        /// </summary>
        private static string VoiceFileName(int io, bool up) {
            // Inputs are numbered from 1, then one index for tamper and every higher one for
            // power: io 0 with up gives profile\audio\input_1_up.wav, and io equal to IO_COUNT
            // gives tamper_up.wav.
            string name = io < GCDevice.IO_COUNT ? "input_" + (io + 1) : io == GCDevice.IO_COUNT ? "tamper" : "power";
            return string.Format("profile\\audio\\{0}_{1}.wav", name, up ? "up" : "down");
        }

        /// <summary>
        /// Stores what the six IO tabs show into GCDevice.
        /// </summary>
        private void ProcessIoConfigContents() {
            ioConfigUserControl_io1.processContents();
            ioConfigUserControl_io2.processContents();
            ioConfigUserControl_io3.processContents();
            ioConfigUserControl_io4.processContents();
            ioConfigUserControl_io5.processContents();
            ioConfigUserControl_io6.processContents();
        }

        /// <summary>
        /// A profile file is a zip of the three flash blocks and of the voice files, named as a
        /// profile read from the device names them.
        /// </summary>
        internal void SaveProfile(string fileName) {
            updateToolStripStatus("keySavingProfile", Color.Green, true);
            // The tabs' edits must be in GCDevice before the blocks are built, or the profile
            // would hold the values last stored there.
            ProcessIoConfigContents();
            foreach (PhoneUserControl phone in PhoneUserControls) {
                phone.ProcessContents();
            }
            // ZipFile.Open in Create mode fails on an existing file, so the old one is removed
            // first; File.Delete does nothing when the file is absent.
            File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create)) {
                var entries = new Dictionary<string, byte[]> {
                    { PhonebookEntry, GCProtocol.buildFlashPhonebookConfigurations() },
                    { IoConfigurationsEntry, GCProtocol.buildFlashIoConfigurations() },
                    { OtherConfigurationsEntry, GCProtocol.buildFlashOtherConfigurations() },
                };
                foreach (var entry in entries) {
                    using (Stream stream = zip.CreateEntry(entry.Key).Open()) {
                        stream.Write(entry.Value, 0, entry.Value.Length);
                    }
                }
                // Both edges of every IO, tamper and power included, get their voice file if one
                // is set.
                for (int io = 0; io < GCDevice.IO_ALL_COUNT; io++) {
                    AddVoiceFile(zip, GCDevice.IOs[io].VoiceIoUpFile, VoiceFileName(io, true));
                    AddVoiceFile(zip, GCDevice.IOs[io].VoiceIoDnFile, VoiceFileName(io, false));
                }
                AddVoiceFile(zip, GCDevice.VoiceMsgFile, TestCallVoiceFile);
            }
            updateToolStripStatus("keyProfileSaved", Color.Green, false);
        }

        private static void AddVoiceFile(ZipArchive zip, string file, string name) {
            if (!string.IsNullOrEmpty(file) && File.Exists(file)) {
                // Entries are named by file name alone, so profile\audio\tamper_up.wav becomes
                // tamper_up.wav; an unset or vanished file is simply left out of the zip.
                zip.CreateEntryFromFile(file, Path.GetFileName(name.Replace('\\', '/')));
            }
        }

        private static byte[] ReadEntry(ZipArchive zip, string name) {
            ZipArchiveEntry entry = zip.GetEntry(name);
            // A missing block makes the profile unusable; LoadProfile catches this exception and
            // shows a load error.
            if (entry == null) {
                throw new InvalidDataException(name + " is missing.");
            }
            using (Stream stream = entry.Open())
            using (var data = new MemoryStream()) {
                // The entry is copied whole into memory so its bytes outlive the zip.
                stream.CopyTo(data);
                return data.ToArray();
            }
        }

        /// <summary>
        /// Puts a profile file's voice files under profile\audio and its blocks into the tabs.
        /// </summary>
        internal void LoadProfile(string fileName) {
            updateToolStripStatus("keyLoadingProfile", Color.Green, true);
            try {
                // A file that is not a valid zip also raises InvalidDataException and ends in the
                // same error status.
                using (ZipArchive zip = ZipFile.OpenRead(fileName)) {
                    // All three blocks are read before any is processed, so a profile lacking one
                    // leaves GCDevice untouched.
                    byte[] phonebook = ReadEntry(zip, PhonebookEntry);
                    byte[] ioConfigurations = ReadEntry(zip, IoConfigurationsEntry);
                    byte[] otherConfigurations = ReadEntry(zip, OtherConfigurationsEntry);
                    // As in a read from the device, the phonebook fills the grids that the IO
                    // configuration rebuilds.
                    GCProtocol.ProcessIoConfigurations(ioConfigurations);
                    GCProtocol.ProcessPhonebook(phonebook);
                    GCProtocol.ProcessOtherConfigurations(otherConfigurations);
                    // Extraction targets are relative paths, so the folder is created under the
                    // working directory first.
                    Directory.CreateDirectory("profile\\audio");
                    for (int io = 0; io < GCDevice.IO_ALL_COUNT; io++) {
                        // A profile without this voice file sets the field to null, replacing
                        // whatever file was set before.
                        GCDevice.IOs[io].VoiceIoUpFile = ExtractVoiceFile(zip, VoiceFileName(io, true));
                        SetVoiceMessageFile(io, true, GCDevice.IOs[io].VoiceIoUpFile);
                        GCDevice.IOs[io].VoiceIoDnFile = ExtractVoiceFile(zip, VoiceFileName(io, false));
                        SetVoiceMessageFile(io, false, GCDevice.IOs[io].VoiceIoDnFile);
                    }
                    GCDevice.VoiceMsgFile = ExtractVoiceFile(zip, TestCallVoiceFile);
                    SetVoiceMessageFile(GCDevice.VoiceMsgFile);
                }
                updateToolStripStatus("keyProfileLoaded", Color.Green, false);
            }
            catch (InvalidDataException) {
                updateToolStripStatus("keyProfileLoadError", Color.Red, false);
            }
        }

        /// <summary>
        /// The path the voice file was written to, or null when the profile has none.
        /// </summary>
        private static string ExtractVoiceFile(ZipArchive zip, string path) {
            // Looked up by the bare file name that AddVoiceFile gave the entry.
            ZipArchiveEntry entry = zip.GetEntry(Path.GetFileName(path.Replace('\\', '/')));
            if (entry == null) {
                return null;
            }
            // Overwrite is on, so a file from an earlier load at the same path is replaced.
            entry.ExtractToFile(path, true);
            return path;
        }

        /// <summary>
        /// Phone #1's settings go to every other phone, or phone #n's to phone #n+1; the numbers
        /// stay as they are.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e) {
            // Stores the current phone tabs into GCDevice first, so the copy uses what is on
            // screen.
            foreach (PhoneUserControl phone in PhoneUserControls) {
                phone.ProcessContents();
            }
            if (radioButton_pb_repeatAll.Checked) {
                // Starts at 1 so phone #1 is not copied onto itself.
                for (int i = 1; i < GCDevice.Users.Length; i++) {
                    GCDevice.Users[i].CopyFrom(GCDevice.Users[0]);
                }
            }
            else if (radioButton_pb_repeatNo.Checked && int.TryParse(textBox_pb_repeatNo.Text, out int n) && n >= 1 && n < GCDevice.Users.Length) {
                // n is the source phone's number: entering 2 copies Users[1], phone #2, onto
                // Users[2], phone #3; a non-number, 0 or the last phone's number does nothing.
                GCDevice.Users[n].CopyFrom(GCDevice.Users[n - 1]);
            }
            // Refreshes the phone tabs from GCDevice so the copied settings appear.
            SetPhones();
        }

        private void eNMtoolStripMenuItem1_Click(object sender, EventArgs e) {
            AskForManual("EN");
        }

        private void pTMtoolStripMenuItem_Click(object sender, EventArgs e) {
            AskForManual("PT");
        }

        /// <summary>
        /// async void because it is started from menu handlers; the form stays usable while the
        /// manual's name is looked up.
        /// </summary>
        private async void AskForManual(string lang) {
            updateToolStripStatus("key_downloadingManual", Color.Green, true);
            string file = await Server.GetManualFileName(lang);
            // An empty name is how a failed lookup is reported here, and it is shown as no
            // internet.
            if (file == "") {
                updateToolStripStatus("key_NoInternet", Color.Red, false);
                return;
            }
            saveFileDialog_Manual.FileName = file;
            if (saveFileDialog_Manual.ShowDialog() == DialogResult.OK) {
                DownloadManual(lang, file, saveFileDialog_Manual.FileName);
            }
            else {
                // Cancelling the dialog puts back the connection status in place of the download
                // message.
                updateToolStripStatus(Connected ? "keyConnected" : "keyNotConnected", Color.Black, false);
            }
        }

        /// <summary>
        /// Fetches the manual to location and opens it with the system's viewer, where there is one.
        /// </summary>
        internal void DownloadManual(string lang, string file, string location) {
            // The callback gets an event argument whose Error is set when the download failed.
            Server.DownloadManual(lang, file, location, (sender, e) => {
                if (e.Error != null) {
                    updateToolStripStatus("key_NoInternet", Color.Red, false);
                    return;
                }
                updateToolStripStatus("key_DoneManual", Color.Green, false);
                try {
                    // Starting a document path opens it with the program associated with its type.
                    Process.Start(location);
                }
                catch (Win32Exception) {
                    // No viewer for the file on this machine.
                }
            });
        }
    }
}
