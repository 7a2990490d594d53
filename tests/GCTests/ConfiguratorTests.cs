/*
 * Checks the main window end to end: translated texts, the About box, connecting with a right and
 * a wrong PIN, reading and sending a profile, noticing a device that stops, changing the PIN and
 * updating firmware. Setup writes bytes straight into the device flash with fx.WriteFlash, and
 * results are checked with fx.ReadFlash at the block offsets the program uses. fx.Click runs a
 * control or menu item, and fx.WaitForStatus waits for the status text that the background
 * operation sets when it ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using GC_Configurator;
using GC_Configurator.Device;
using GC_Configurator.IO;
using GC_Configurator.Protocol;
using GC_Configurator.UI;
using NAudio.Wave;
using Xunit;

namespace GCTests
{
    /// <summary>
    /// What the main window does, against the device stand-in.
    /// </summary>
    [Collection("Configurator")]
    public class ConfiguratorTests
    {
        private readonly ConfiguratorFixture fx;

        public ConfiguratorTests(ConfiguratorFixture fx)
        {
            this.fx = fx;
            // xUnit builds a new instance for every test, so each test starts from fx.Reset(); the
            // fixture itself is shared by the whole Configurator collection.
            fx.Reset();
        }

        /// <summary>
        /// ASCII text followed by zeros up to size, the shape of a fixed-width text field in flash:
        /// Padded("Door", 40) gives 4 letters and 36 zero bytes.
        /// </summary>
        private static byte[] Padded(string text, int size)
        {
            var bytes = new byte[size];
            Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        private string TextOf(string control) => fx.Ui(() => fx.Get<Control>(control).Text);

        private void SetText(string control, string text) => fx.Ui(() => fx.Get<Control>(control).Text = text);

        /// <summary>
        /// The name box inside the IO control whose name ends in io; the first match is taken.
        /// </summary>
        private TextBox IoNameBox(int io) =>
            fx.Get<IOConfigUserControl>("ioConfigUserControl_io" + io).Controls.Find("textBox_ioName", true).OfType<TextBox>().First();

        [Fact]
        public void Start_ShowsTheTranslatedTabsAndNotConnected()
        {
            var tabs = fx.Ui(() => fx.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
            // Each tab's Text must be the translation keyed by the tab's own Name, which is how
            // Translator fills controls.
            Assert.Equal(new[] { "tabPage_info", "tabPage_settings", "tabPage_io", "tabPage_phonebook", "tabPage_log" }.Select(ConfiguratorFixture.Text), tabs);
            Assert.Equal(ConfiguratorFixture.Text("keyNotConnected"), fx.StartStatus);
        }

        [Fact]
        public void Language_ChosenIsTheOneOfTheNextStart()
        {
            // Translator caches its ResourceManager on first use, so the test clears the cache to
            // make the next lookup read settings.xml again; the finally clears it once more, with
            // the file deleted, so later tests get English back.
            var cached = typeof(Translator).GetField("resourceManager", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                Translator.SetLanguage("PT");
                Assert.Equal("PT", XDocument.Load(Path.Combine(fx.WorkDir, "settings.xml")).Descendants("language").Single().Value);
                cached.SetValue(null, null);
                Assert.Equal(Strings_pt("keyNotConnected"), Translator.GetTranslation("keyNotConnected", null));
            }
            finally
            {
                File.Delete(Path.Combine(fx.WorkDir, "settings.xml"));
                cached.SetValue(null, null);
            }
        }

        private static string Strings_pt(string key) =>
            new ResourceManager("GC_Configurator.Resources.strings_pt", typeof(Translator).Assembly).GetString(key);

        [Fact]
        public void About_ShowsTheProgramAndItsVersion()
        {
            string version = null;
            string title = fx.Click("aboutToolStripMenuItem", dialog =>
            {
                version = dialog.Controls.Find("label_version", true).Single().Text;
                // Closing with OK ends the dialog, and fx.Click then returns its title.
                dialog.DialogResult = DialogResult.OK;
            });
            Assert.Equal("GC-Configurator", title);
            Assert.EndsWith(typeof(Translator).Assembly.GetName().Version.ToString(), version);
            // the launcher compares the product version, which is the plain project version
            Assert.Equal(typeof(Translator).Assembly.GetName().Version.ToString(3), FileVersionInfo.GetVersionInfo(typeof(Translator).Assembly.Location).ProductVersion);
        }

        [Fact]
        public void Connect_FillsTheInfoTab()
        {
            fx.Connect();
            Assert.True(fx.Form.Connected);
            // The info fields are filled from the status polls after Connect returns, so the test
            // waits for them.
            ConfiguratorFixture.WaitFor(() => TextOf("textBox_operator") == "Stand-in GSM");
            Assert.Equal("1.0.0", TextOf("textBox_firmware"));
            Assert.Equal("490154203237518", TextOf("textBox_imei"));
            Assert.Equal(ConfiguratorFixture.Text("keyConnected"), fx.Status);
        }

        [Fact]
        public void Connect_WithAWrongPin_FindsNoDevice()
        {
            // Every request carries the PIN, so with 999999 the STATUS exchange goes unanswered on
            // each try and tryConnect ends on keyDeviceNotFound.
            fx.Connect("999999");
            Assert.False(fx.Form.Connected);
            Assert.Equal(ConfiguratorFixture.Text("keyDeviceNotFound"), fx.Status);
        }

        [Fact]
        public void ReadProfile_ShowsTheDeviceFlashInTheTabs()
        {
            // phone 1's SMS choices, as a sent profile leaves them in the flash (5: none)
            GCDevice.Users[0] = new GCUser("912345678", new byte[] { 6, 6, 6, 6, 6, 6 }, new byte[] { 1, 3, 5, 4, 5, 5 }, new byte[] { 4, 4, 4, 4, 4, 4 });
            // Only phone 1's record is kept; clearing the user afterwards makes the asserts prove
            // that the number comes from the flash, not from memory.
            byte[] phone1 = GCProtocol.buildFlashPhonebookConfigurations().Take(GCUser.STRUCTURE_SIZE).ToArray();
            GCDevice.Users[0] = new GCUser("", new byte[6], new byte[6], new byte[6]);
            fx.WriteFlash(GCFileSystem.PHONE_LIST_ADDRESS_START, phone1);
            fx.WriteFlash(GCFileSystem.IO_CFG_ADDRESS_START + 1, Padded("Door", 40));
            byte[] voice = Enumerable.Range(0, 3000).Select(i => (byte)(i * 3)).ToArray();
            // The test expects input 1's up-message size at this offset, and a non-zero size makes
            // readProfile read that message: 3000 bytes from AUDIO_MSG_IN1_UP_ADDRESS_START, the
            // first voice slot.
            fx.WriteFlash(GCFileSystem.IO_CFG_ADDRESS_START + 335, BitConverter.GetBytes((uint)voice.Length));
            fx.WriteFlash(GCFileSystem.AUDIO_MSG_IN1_UP_ADDRESS_START, voice);
            fx.WriteFlash(GCFileSystem.OTHER_CFG_ADDRESS_START + 29, Padded("ACME", 16));
            fx.Connect();

            fx.Click("readProfileToolStripMenuItem");
            fx.WaitForStatus("keyProfileRead");

            Assert.Equal("912345678", GCDevice.Users[0].Number);
            ConfiguratorFixture.WaitFor(() => TextOf("textBox_companyName") == "ACME");
            Assert.Equal("Door", fx.Ui(() => IoNameBox(1).Text));
            Assert.Equal(ConfiguratorFixture.Text("key_sendBoth"), fx.Ui(() => fx.Get<PhoneUserControl[]>("PhoneUserControls").Last()
                .Controls.Find("dataGridView_phoneSettings", true).OfType<DataGridView>().Single().Rows[0].Cells["Column_io2"].Value));
            // input 1's voice message is the file that its Play button plays
            Assert.Equal(GCDevice.IOs[0].VoiceIoUpFile, fx.Ui(() => fx.Recorder().Controls.Find("textBox_voice", true).Single().Text));
            Assert.True(fx.Ui(() => fx.Recorder().Controls.Find("button_AudioPlay", true).Single().Enabled));
            // readProfile writes the read bytes into the wave file named by VoiceIoUpFile, whose
            // samples must be the flash bytes in order.
            using (var reader = new WaveFileReader(GCDevice.IOs[0].VoiceIoUpFile))
                Assert.Equal(voice, Enumerable.Range(0, voice.Length).Select(i => (byte)reader.ReadByte()));

            // what the grid shows is what a Send writes back
            fx.Click("sendProfileToolStripMenuItem");
            fx.WaitForStatus("keyProfileSent");
            Assert.Equal(phone1, fx.ReadFlash(GCFileSystem.PHONE_LIST_ADDRESS_START, phone1.Length));
        }

        [Fact]
        public void SendProfile_WritesTheTabsAndVoiceFilesToTheDevice()
        {
            fx.Connect();
            string wave = Path.Combine(fx.WorkDir, "up.wav");
            // The cast to byte wraps, so the 3000 samples run 0 to 255 over and over.
            byte[] samples = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            using (var writer = new WaveFileWriter(wave, new WaveFormat(8000, 8, 1)))
                writer.Write(samples, 0, samples.Length);
            GCDevice.IOs[0].VoiceIoUpFile = wave;
            SetText("textBox_companyName", "Shop");
            fx.Ui(() => IoNameBox(1).Text = "Gate");

            fx.Click("sendProfileToolStripMenuItem");
            fx.WaitForStatus("keyProfileSent");

            Assert.Equal(Padded("Shop", 16), fx.ReadFlash(GCFileSystem.OTHER_CFG_ADDRESS_START + 29, 16));
            Assert.Equal(Padded("Gate", 40), fx.ReadFlash(GCFileSystem.IO_CFG_ADDRESS_START + 1, 40));
            Assert.Equal(samples, fx.ReadFlash(GCFileSystem.AUDIO_MSG_IN1_UP_ADDRESS_START, samples.Length));
            // sendProfile sets the size from the wave's data before it builds the IO block, so the
            // block carries 3000.
            Assert.Equal(BitConverter.GetBytes((uint)samples.Length), fx.ReadFlash(GCFileSystem.IO_CFG_ADDRESS_START + 335, 4));
        }

        [Fact]
        public void DeviceStopping_WhileConnected_ShowsDisconnected()
        {
            fx.Connect();
            // The next poll goes unanswered on all its tries, and Request then marks the device
            // gone and sets keyDeviceDisconnected; the window must stay open.
            fx.StopDevice();
            fx.WaitForStatus("keyDeviceDisconnected");
            Assert.False(fx.Form.Connected);
            Assert.True(fx.Ui(() => fx.Form.Visible));
        }

        private string SavePin(string current, string newPin, string confirm)
        {
            SetText("textBox_currentPin", current);
            SetText("textBox_newPin", newPin);
            SetText("textBox_confirmPin", confirm);
            return fx.Click("button_savePin");
        }

        [Fact]
        public void ChangePin_ChecksTheFieldsThenWritesTheNewAccessCode()
        {
            fx.Connect();
            // Empty fields and a new PIN with a letter in it both give the fill message; a wrong
            // current PIN and a mismatched confirmation each have their own text.
            Assert.Equal(ConfiguratorFixture.Text("keyPleaseFillFieldsPin"), SavePin("", "", ""));
            Assert.Equal(ConfiguratorFixture.Text("keyPleaseFillFieldsPin"), SavePin("123456", "65432a", "65432a"));
            Assert.Equal(ConfiguratorFixture.Text("keyWrongPin"), SavePin("111111", "654321", "654321"));
            Assert.Equal(ConfiguratorFixture.Text("keyMismatchPin"), SavePin("123456", "654321", "654322"));

            Assert.Null(SavePin("123456", "654321", "654321"));
            fx.WaitForStatus("keyPinSaved");
            // The access code follows the block's 3 tamper bytes, so its 6 digits start at offset
            // 3.
            Assert.Equal(Encoding.ASCII.GetBytes("654321"), fx.ReadFlash(GCFileSystem.OTHER_CFG_ADDRESS_START + 3, 6));

            // the new PIN is the one the device answers now
            fx.Click("readProfileToolStripMenuItem");
            // This read succeeds only because WriteFlash took the new code into mPin when it wrote
            // the block's first page, so later requests carry 654321.
            fx.WaitForStatus("keyProfileRead");
        }

        [Fact]
        public void UpdateFirmware_WritesTheImageThatTheDeviceInstalls()
        {
            fx.Connect();
            string image = Path.Combine(fx.WorkDir, "fw.bin");
            byte[] firmware = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(image, firmware);

            fx.Form.firmwareUpdate(image);
            fx.WaitForStatus("keyFirmwareUpdated");

            // The installed image is compared only once its file has reached the full 5000 bytes.
            ConfiguratorFixture.WaitFor(() => File.Exists(fx.FirmwareOut) && new FileInfo(fx.FirmwareOut).Length == firmware.Length);
            Assert.Equal(firmware, File.ReadAllBytes(fx.FirmwareOut));
        }

        [Fact]
        public void UpdateFirmware_RefusesAnImageTooLarge()
        {
            fx.Connect();
            string image = Path.Combine(fx.WorkDir, "big.bin");
            // This size exceeds GCProtocol.MAX_FIRMWARE_SIZE, so updateFirmware shows
            // keyInvalidFirmware and returns before it writes any flash.
            File.WriteAllBytes(image, new byte[0x1F001]);

            fx.Form.firmwareUpdate(image);
            fx.WaitForStatus("keyInvalidFirmware");
        }
    }
}
