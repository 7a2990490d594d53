/*
 * Drives the configurator's main form through the shared ConfiguratorFixture to test code changes,
 * the event log, factory reset, profile files, phonebook repeat and the manual download. Each test
 * starts from fx.Reset(). It then seeds the device flash directly with WriteFlash, or connects and
 * clicks controls by name. It checks the result by reading flash back, reading the status text or
 * reading control contents. Control access goes through fx.Ui, so reads and writes happen on the
 * form's thread. The UpdateServer fixture provides the local HTTP server that the manual download
 * uses.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GC_Configurator.Device;
using GC_Configurator.UI;
using NAudio.Wave;
using Xunit;

namespace GCTests
{
    /// <summary>
    /// Codes, logs, factory reset, profile files, phonebook repeat and the manual.
    /// </summary>
    [Collection("Configurator")]
    public class SettingsAndFilesTests : IClassFixture<UpdateServer>
    {
        /// <summary>
        /// Start address of the other-configurations block in flash. The offsets added to it below
        /// are fixed field positions within that block.
        /// </summary>
        private const uint OTHER = GCFileSystem.OTHER_CFG_ADDRESS_START;
        private readonly ConfiguratorFixture fx;
        private readonly UpdateServer server;

        public SettingsAndFilesTests(ConfiguratorFixture fx, UpdateServer server)
        {
            this.fx = fx;
            this.server = server;
            // xUnit creates a new instance for every test, so each test starts from a reset
            // fixture.
            fx.Reset();
        }

        /// <summary>
        /// Runs on the UI thread because WinForms controls must be used from the thread that
        /// created them.
        /// </summary>
        private void SetText(string control, string text) => fx.Ui(() => fx.Get<Control>(control).Text = text);

        private string TextOf(string control) => fx.Ui(() => fx.Get<Control>(control).Text);

        private static string Text(string key) => ConfiguratorFixture.Text(key);

        [Fact]
        public void SaveDisarmCode_WritesMatchingDigitsOnly()
        {
            fx.Connect();
            SetText("textBox_newDisarm", "1234");
            SetText("textBox_confirmDisarm", "1235");
            // When the confirmation does not match, the text that Click returns must be the
            // fill-fields message.
            Assert.Equal(Text("keyPleaseFillFieldsDisarm"), fx.Click("button_saveDisarm"));

            SetText("textBox_confirmDisarm", "1234");
            fx.Click("button_saveDisarm");
            fx.WaitForStatus("keyDisarmSaved");
            // The matching code is stored as four ASCII digits at offset 51, and the entry box is
            // emptied after a successful save.
            Assert.Equal(Encoding.ASCII.GetBytes("1234"), fx.ReadFlash(OTHER + 51, 4));
            Assert.Equal("", TextOf("textBox_newDisarm"));
        }

        [Fact]
        public void SaveLevel2Code_WritesTheCode()
        {
            fx.Connect();
            SetText("textBox_newLevel2", "5678");
            SetText("textBox_confirmLevel2", "5678");
            fx.Click("button_saveLevel2");
            fx.WaitForStatus("keyLevel2Saved");
            // The level 2 code is stored the same way, at offset 60.
            Assert.Equal(Encoding.ASCII.GetBytes("5678"), fx.ReadFlash(OTHER + 60, 4));
        }

        private static byte[] PowerLog(byte connected)
        {
            // A record of the full log size, zero past its first nine bytes. The two records used
            // differ only in the ninth byte, the connected flag.
            var record = new byte[GCFileSystem.FS_LOG_SIZE_BYTES];
            new byte[] { 26, 12, 14, 10, 30, 0, 5, 0, connected }.CopyTo(record, 0);
            return record;
        }

        /// <summary>
        /// Two records, the first in the last slot and the second wrapped round to slot 0.
        /// </summary>
        private void WriteTwoLogs()
        {
            // Slot n starts at FS_LOG_ADDRESS_START + n * FS_LOG_SIZE_BYTES, so slot LOG_MAX - 1
            // is the last one.
            fx.WriteFlash(GCFileSystem.FS_LOG_ADDRESS_START + (GCDevice.LOG_MAX - 1) * GCFileSystem.FS_LOG_SIZE_BYTES, PowerLog(1));
            fx.WriteFlash(GCFileSystem.FS_LOG_ADDRESS_START, PowerLog(0));
            // Offset 45 gets the record count, 2, and offset 56 gets the starting slot, LOG_MAX -
            // 1. Reading therefore begins at the last slot and wraps to slot 0.
            fx.WriteFlash(OTHER + 45, BitConverter.GetBytes((ushort)2));
            fx.WriteFlash(OTHER + 56, BitConverter.GetBytes((ushort)(GCDevice.LOG_MAX - 1)));
        }

        private string[] LogLines() => fx.Ui(() => fx.Get<ListBox>("listBox_eventLog").Items.Cast<object>().Select(o => o.ToString()).ToArray());

        [Fact]
        public void ReadLogs_ReadsFromTheReadIndexAndWraps()
        {
            WriteTwoLogs();
            fx.Connect();
            fx.Click("button_readLogs");
            fx.WaitForStatus("keyLogRead");

            string[] lines = LogLines();
            Assert.Equal(2, lines.Length);
            // The two lines come from the two records, which are told apart only by their
            // connected flag.
            Assert.Contains(Text("keyPowerDisconnected"), lines[0]);
            Assert.Contains(Text("keyPowerConnected"), lines[1]);
        }

        [Fact]
        public void ReadLogs_WithNone_SaysSo()
        {
            fx.Connect();
            fx.Click("button_readLogs");
            // With no records the read ends in the no-logs status, and pressing save afterwards
            // reports that same status.
            fx.WaitForStatus("keyNoLogs");
            fx.Click("button_saveLogs");
            Assert.Equal(Text("keyNoLogs"), fx.Status);
        }

        [Fact]
        public void SaveLogs_WritesALineALog()
        {
            WriteTwoLogs();
            fx.Connect();
            fx.Click("button_readLogs");
            fx.WaitForStatus("keyLogRead");

            string file = Path.Combine(fx.WorkDir, "logs.csv");
            // SaveLogs is called directly with a path, and it must write one line for each record
            // read.
            fx.Ui(() => fx.Form.SaveLogs(file));
            Assert.Equal(2, File.ReadAllLines(file).Length);
            Assert.Equal(Text("keyLogsSaved"), fx.Status);
        }

        [Fact]
        public void DeleteLogs_ErasesTheLogAndItsCounters()
        {
            WriteTwoLogs();
            fx.Connect();
            // The Yes answer is passed for the confirmation prompt the delete raises.
            fx.Click("button_deleteLogs", ConfiguratorFixture.Yes);
            fx.WaitForStatus("keyLogDeleted");

            // Erased flash reads 0xFF. The first 32 bytes of the log area must be erased, and both
            // counters at offsets 45 and 56 must become zero.
            Assert.All(fx.ReadFlash(GCFileSystem.FS_LOG_ADDRESS_START, 32), b => Assert.Equal(0xFF, b));
            Assert.Equal(new byte[4], fx.ReadFlash(OTHER + 45, 2).Concat(fx.ReadFlash(OTHER + 56, 2)));
            Assert.Empty(LogLines());
        }

        [Fact]
        public void FactoryReset_ErasesTheDeviceAndDisconnects()
        {
            // C# has no octal escapes, so the string is three NUL characters followed by the
            // digits 654321. Connect then uses the same six digits.
            fx.WriteFlash(OTHER, Encoding.ASCII.GetBytes("\0\0\0654321"));
            fx.Connect("654321");
            fx.Click("factoryResetToolStripMenuItem", ConfiguratorFixture.Yes);

            Assert.False(fx.Form.Connected);
            // After the reset the form reports no connection, and the first 64 bytes of the block
            // read as erased.
            Assert.All(fx.ReadFlash(OTHER, 64), b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void Profile_SavedToAFile_LoadsBack()
        {
            string file = Path.Combine(fx.WorkDir, "test.gcp");
            string wave = Path.Combine(fx.WorkDir, "keep.wav");
            // A minimal WAV file, 8 kHz, 8-bit mono with three samples, so the profile has
            // recording bytes to carry.
            using (var writer = new WaveFileWriter(wave, new WaveFormat(8000, 8, 1)))
                writer.Write(new byte[] { 10, 20, 30 }, 0, 3);
            byte[] sms = { 2, 1, 5, 3, 4, 1 };
            GCDevice.Users[0] = new GCUser("111", new byte[6], sms, new byte[6]);
            fx.Ui(() => fx.Form.SetPhones());
            fx.Ui(() => fx.Recorder().SetFilePath(wave));
            SetText("textBox_companyName", "Keep");
            fx.Ui(() => fx.Form.SaveProfile(file));
            Assert.Equal(Text("keyProfileSaved"), fx.Status);

            SetText("textBox_companyName", "Other");
            GCDevice.Users[0] = new GCUser("111", new byte[6], new byte[6], new byte[6]);
            fx.Ui(() => fx.Form.SetPhones());
            fx.Ui(() => fx.Form.LoadProfile(file));
            Assert.Equal(Text("keyProfileLoaded"), fx.Status);
            // Polls instead of asserting once, because the text box may change after LoadProfile
            // returns.
            ConfiguratorFixture.WaitFor(() => TextOf("textBox_companyName") == "Keep");
            // The recording comes back as the file named by IO 0's VoiceIoUpFile, byte for byte
            // equal to the original. The recorder's text box must show that same path.
            Assert.Equal(File.ReadAllBytes(wave), File.ReadAllBytes(GCDevice.IOs[0].VoiceIoUpFile));
            Assert.Equal(GCDevice.IOs[0].VoiceIoUpFile, fx.Ui(() => fx.Recorder().Controls.Find("textBox_voice", true).Single().Text));
            // the grid shows phone 1's settings as the file holds them
            fx.Ui(() => fx.Get<PhoneUserControl[]>("PhoneUserControls").Last().ProcessContents());
            Assert.Equal(sms, GCDevice.Users[0].InputSMS);
        }

        [Fact]
        public void Profile_LoadingAFileThatIsNone_SaysSo()
        {
            string file = Path.Combine(fx.WorkDir, "not.gcp");
            // A plain text file with the profile extension must fail to load and set the
            // load-error status.
            File.WriteAllText(file, "not a profile");
            fx.Ui(() => fx.Form.LoadProfile(file));
            Assert.Equal(Text("keyProfileLoadError"), fx.Status);
        }

        [Fact]
        public void PhonebookRepeat_CopiesSettingsButNotNumbers()
        {
            // every IO is an input, so the SMS settings are the ones a phone holds
            byte[] sms = { 1, 2, 3, 1, 2, 3 };
            byte[] both = { 3, 3, 3, 3, 3, 3 };
            GCDevice.Users[0] = new GCUser("111", new byte[6], sms, new byte[6]);
            GCDevice.Users[5] = new GCUser("666", new byte[6], new byte[6], new byte[6]);
            fx.Ui(() => fx.Form.SetPhones());

            // Repeat-all copies phone 1's settings to every other phone. Phone 6, at index 5,
            // receives sms but keeps its own number, 666.
            fx.Ui(() => fx.Get<RadioButton>("radioButton_pb_repeatAll").Checked = true);
            fx.Click("buttonApply");
            Assert.Equal(sms, GCDevice.Users[5].InputSMS);
            Assert.Equal("666", GCDevice.Users[5].Number);

            // phone #3 goes to phone #4 alone
            GCDevice.Users[2] = new GCUser("333", new byte[6], both, new byte[6]);
            GCDevice.Users[3] = new GCUser("444", new byte[6], sms, new byte[6]);
            fx.Ui(() => fx.Form.SetPhones());
            fx.Ui(() => fx.Get<RadioButton>("radioButton_pb_repeatNo").Checked = true);
            // Repeat number 3 selects phone 3 at index 2 as the source.
            SetText("textBox_pb_repeatNo", "3");
            fx.Click("buttonApply");
            Assert.Equal(both, GCDevice.Users[3].InputSMS);
            Assert.Equal("444", GCDevice.Users[3].Number);
            // Index 4 still holds sms from the repeat-all step, which shows the copy stopped at
            // phone 4.
            Assert.Equal(sms, GCDevice.Users[4].InputSMS);
        }

        [Fact]
        public void Manual_DownloadsToThePlaceChosen()
        {
            // The stub server's version.txt holds the file name of the English manual.
            string name = File.ReadAllText(Path.Combine(server.Root, "manuals", "EN", "version.txt"));
            string location = Path.Combine(fx.WorkDir, "manual.pdf");
            fx.Ui(() => fx.Form.DownloadManual("EN", name, location));
            fx.WaitForStatus("key_DoneManual");
            Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "manuals", "EN", name)), File.ReadAllBytes(location));
        }

        [Fact]
        public void Manual_WithNoServer_SaysNoInternet()
        {
            string setting = Environment.GetEnvironmentVariable("GC_UPDATE_SERVER");
            // Points the client at loopback port 9, where nothing is assumed to listen, so the
            // manual request fails and the status becomes the no-internet message. The finally
            // block restores the fixture's URL for later tests.
            Environment.SetEnvironmentVariable("GC_UPDATE_SERVER", "http://127.0.0.1:9/");
            try
            {
                fx.Click("eNMtoolStripMenuItem1");
                fx.WaitForStatus("key_NoInternet");
            }
            finally
            {
                Environment.SetEnvironmentVariable("GC_UPDATE_SERVER", setting);
            }
        }
    }
}
