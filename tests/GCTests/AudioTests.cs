/*
 * Drives the audio recorder controls of the main window through the shared fixture: browsing a
 * wave file into input 1's up message and playing it to a file named by GC_WINMM_OUT, rejecting a
 * file that is not a wave, and recording with no input device. The play test puts back the static
 * GCDevice value it changes, because every test in the collection sees the same GCDevice.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GC_Configurator.Device;
using GC_Configurator.UI;
using NAudio.Wave;
using Xunit;

namespace GCTests
{
    /// <summary>
    /// The voice message of input 1 (on set) against the sound-card stand-in (stubs/winmm.c).
    /// </summary>
    [Collection("Configurator")]
    public class AudioTests
    {
        private readonly ConfiguratorFixture fx;

        public AudioTests(ConfiguratorFixture fx)
        {
            this.fx = fx;
        }

        private AudioRecorderUserControl Recorder => fx.Ui(fx.Recorder);

        private Button RecorderButton(string name) => fx.Ui(() => Recorder.Controls.Find(name, true).OfType<Button>().Single());

        [Fact]
        public void Play_SendsTheBrowsedVoiceMessageToTheSoundCard()
        {
            string wave = Path.Combine(fx.WorkDir, "voice.wav");
            string played = Path.Combine(fx.WorkDir, "played.raw");
            // Each sample is 1 plus (i*37 mod 255), so it lies between 1 and 255 and is never 0,
            // and zero bytes after the samples in the played file can only be padding; 24000 bytes
            // at 8000 Hz, 8 bits, mono last 3 seconds.
            byte[] samples = Enumerable.Range(0, 24000).Select(i => (byte)(1 + i * 37 % 255)).ToArray();
            using (var writer = new WaveFileWriter(wave, new WaveFormat(8000, 8, 1)))
                writer.Write(samples, 0, samples.Length);
            string before = GCDevice.IOs[0].VoiceIoUpFile;
            Button play = RecorderButton("button_AudioPlay");
            // The played bytes are expected in this file, which the asserts below read back.
            Environment.SetEnvironmentVariable("GC_WINMM_OUT", played);
            try
            {
                fx.Click(RecorderButton("button_browse"), ConfiguratorFixture.Choose(wave));
                Assert.Equal(wave, GCDevice.IOs[0].VoiceIoUpFile);

                Assert.Null(fx.Click(play));
                // browsing while it plays leaves the playback its own reader
                fx.Click(RecorderButton("button_browse"), ConfiguratorFixture.Choose(wave));
                // ImageIndex 1 holds while playback goes on; the wait below takes 2, together with
                // the whole message written, as its end.
                Assert.Equal(1, fx.Ui(() => play.ImageIndex));
                ConfiguratorFixture.WaitFor(() => fx.Ui(() => play.ImageIndex) == 2
                    && File.Exists(played) && new FileInfo(played).Length >= samples.Length);

                byte[] output = File.ReadAllBytes(played);
                Assert.Equal(samples, output.Take(samples.Length));
                Assert.All(output.Skip(samples.Length), b => Assert.Equal((byte)0, b));
            }
            finally
            {
                // Playback must have ended before the output variable is cleared and the shared
                // file name is restored.
                ConfiguratorFixture.WaitFor(() => fx.Ui(() => play.ImageIndex) == 2);
                Environment.SetEnvironmentVariable("GC_WINMM_OUT", null);
                GCDevice.IOs[0].VoiceIoUpFile = before;
            }
        }

        [Fact]
        public void Browse_AFileThatIsNoWave_KeepsTheVoiceMessages()
        {
            string notWave = Path.Combine(fx.WorkDir, "notes.wav");
            File.WriteAllText(notWave, "not a wave");
            string before = GCDevice.IOs[0].VoiceIoUpFile, testCall = GCDevice.VoiceMsgFile;
            Assert.Equal(ConfiguratorFixture.Text("keyWrongAudioFileFormat"), fx.Click(RecorderButton("button_browse"), ConfiguratorFixture.Choose(notWave)));
            Assert.Equal(before, GCDevice.IOs[0].VoiceIoUpFile);

            // The same rejection must hold for the test-call recorder, whose file is
            // GCDevice.VoiceMsgFile.
            Control testCallRecorder = fx.Ui(() => fx.Get<Control>("audioRecorderUserControl_testCall"));
            Button browse = fx.Ui(() => testCallRecorder.Controls.Find("button_browse", true).OfType<Button>().Single());
            Assert.Equal(ConfiguratorFixture.Text("keyWrongAudioFileFormat"), fx.Click(browse, ConfiguratorFixture.Choose(notWave)));
            Assert.Equal(testCall, GCDevice.VoiceMsgFile);
        }

        [Fact]
        public void Record_WithoutAMicrophone_SaysThereIsNoAudioInput()
        {
            Assert.Equal(ConfiguratorFixture.Text("keyNoAudioInput"), fx.Click(RecorderButton("button_AudioRecord")));
        }
    }
}
