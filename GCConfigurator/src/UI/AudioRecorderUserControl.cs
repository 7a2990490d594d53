/*
 * Lets the user pick a voice file by recording it in a dialog, browsing for a .wav, or playing the
 * current choice. The chosen path is kept in openFileDialog.FileName, and textBox_voice shows it;
 * when the text changes and that file exists, the play button is enabled and pathChanged is
 * raised. Playback runs on a thread-pool worker that keeps waveFileReader and waveOut in fields,
 * polls until playback stops, then releases them. The play button's image index also acts as the
 * play/stop state, and the worker resets it through BeginInvoke.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GC.Versioning;
using NAudio;
using NAudio.Wave;

namespace GC_Configurator.UI
{
    public partial class AudioRecorderUserControl : UserControl
    {
        /// <summary>
        /// Set only by the playback worker. While it is not null, a new playback request does
        /// nothing.
        /// </summary>
        private WaveFileReader waveFileReader = null;
        private WaveOut waveOut = null;
        /// <summary>
        /// Created on the first record click and reused by later clicks.
        /// </summary>
        private AudioRecorderForm audioRecorder = null;

        public delegate void PathChanged(string path);
        /// <summary>
        /// Raised with openFileDialog.FileName, not the typed text, whenever the box's text changes
        /// and that file exists.
        /// </summary>
        public event PathChanged pathChanged;

        public AudioRecorderUserControl()
        {
            InitializeComponent();
            Translator.Translate(this, null);
        }

        private void textBox_voice_TextChanged(object sender, EventArgs e)
        {
            // This checks the dialog's FileName rather than the box's text, so every caller
            // assigns FileName before Text, and typing a path by hand has no effect here.
            if (File.Exists(this.openFileDialog.FileName))
            {
                this.button_AudioPlay.Enabled = true;
                this.pathChanged?.Invoke(this.openFileDialog.FileName);
            }
            else
            {
                this.button_AudioPlay.Enabled = false;
            }
        }

        private void button_AudioRecord_Click(object sender, EventArgs e)
        {
            // With no input device, an error is shown and the recorder dialog never opens.
            if (WaveIn.DeviceCount == 0)
            {
                MessageBox.Show(Translator.GetTranslation("keyNoAudioInput", this), Translator.GetTranslation("keyError", this));
                return;
            }
            if (this.audioRecorder == null)
            {
                this.audioRecorder = new AudioRecorderForm();
            }
            // The path changes only when the dialog returns OK. FileName is set first so that
            // TextChanged sees the new file.
            if (this.audioRecorder.ShowDialog() == DialogResult.OK)
            {
                this.openFileDialog.FileName = this.audioRecorder.FilePath;
                this.textBox_voice.Text = this.openFileDialog.FileName;
            }
            return;
        }

        private void button_AudioPlay_Click(object sender, EventArgs e)
        {
            // Image 2 (play icon) means idle and image 1 (pause icon) means playing. The icon is
            // switched before the work is queued, so a second click takes the stop branch.
            if (this.button_AudioPlay.ImageIndex == 2)
            {
                this.setAudioPlayButtonImage(this.button_AudioPlay, 1);
                ThreadPool.QueueUserWorkItem(new WaitCallback(handleAudioPlayButton), new Object[] { this.openFileDialog.FileName, this.button_AudioPlay });
            }
            else if (this.button_AudioPlay.ImageIndex == 1)
            {
                this.setAudioPlayButtonImage(this.button_AudioPlay, 2);
                // Stopping makes PlaybackState become Stopped, which ends the worker's polling
                // loop so the worker can clean up.
                if (this.waveOut != null)
                {
                    this.waveOut.Stop();
                    this.waveFileReader?.Close();
                }
            }
            return;
        }

        private void handleAudioPlayButton(Object args)
        {
            Object[] argArray = args as Object[];

            // Any argument array other than path plus button throws on the pool thread.
            if (argArray.Length == 2)
            {
                String path = argArray[0] as string;
                Button button = argArray[1] as Button;

                // If a reader from an earlier playback is still held, nothing plays and the icon
                // is only reset.
                if (this.waveFileReader == null)
                {
                    if (File.Exists(path))
                    {
                        try
                        {
                            this.waveFileReader = new WaveFileReader(path);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(Translator.GetTranslation("keyWrongAudioFileFormat", this), Translator.GetTranslation("keyError", this));
                            this.setAudioPlayButtonImage(button, 2);
                            return;
                        }

                        if (this.waveFileReader.CanRead)
                        {
                            // A function callback is used because the worker thread has no window
                            // to receive messages.
                            this.waveOut = new WaveOut(WaveCallbackInfo.FunctionCallback());

                            this.waveFileReader.Seek(0, SeekOrigin.Begin);
                            try
                            {
                                this.waveOut.Init(this.waveFileReader);
                            }
                            catch (MmException)
                            {
                                MessageBox.Show(Translator.GetTranslation("keyNoAudioPlayer", this), Translator.GetTranslation("keyError", this));
                                this.waveFileReader.Close();
                                this.waveFileReader = null;
                                this.setAudioPlayButtonImage(button, 2);
                                return;
                            }

                            this.waveOut.Play();

                            // The loop polls every 20 ms until the file ends or the UI thread
                            // calls Stop.
                            do
                            {
                                Thread.Sleep(20);
                            }
                            while (this.waveOut.PlaybackState != PlaybackState.Stopped);

                            this.waveOut.Stop();
                            this.waveOut.Dispose();
                        }
                        // The reader is closed and cleared even when it could not be read, so the
                        // next playback opens a fresh one.
                        this.waveFileReader.Close();
                        this.waveFileReader = null;
                    }
                }

                this.setAudioPlayButtonImage(button, 2);
            }
            else
            {
                throw new Exception("Arguments must be string and Button");
            }
        }
        private void setAudioPlayButtonImage(Button button, int imageIndex)
        {
            if (button.InvokeRequired)
            {
                // BeginInvoke posts the call to the UI thread and returns without waiting for it.
                button.BeginInvoke(new MethodInvoker(delegate { setAudioPlayButtonImage(button, imageIndex); }));
                return;
            }

            button.ImageIndex = imageIndex;
        }
        internal void SetFilePath(string voiceFilePath)
        {
            // FileName is set before Text for the same reason as above. If the text is unchanged,
            // TextChanged does not fire.
            this.openFileDialog.FileName = voiceFilePath;
            this.textBox_voice.Text = this.openFileDialog.FileName;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            this.openFileDialog.Filter = $"{Translator.GetTranslation("keyAudioFiles", this)} (.wav)|*.wav";
            this.openFileDialog.FilterIndex = 1;
            this.openFileDialog.Multiselect = false;
            this.openFileDialog.RestoreDirectory = true;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is taken before the format is checked, so an unsuitable file stays
                // selected and the check below only warns.
                this.textBox_voice.Text = this.openFileDialog.FileName;
                // A reader of its own, so a playback running on the worker keeps its reader.
                WaveFileReader waveFileReader;
                try
                {
                    waveFileReader = new WaveFileReader(textBox_voice.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show(Translator.GetTranslation("keyWrongAudioFileFormat", this), Translator.GetTranslation("keyError", this));
                    return;
                }
                if (waveFileReader.CanRead)
                {
                    // Only 8-bit, 8000 Hz, mono audio passes. For example, a 16-bit 44100 Hz
                    // stereo file shows the error but is kept.
                    if (waveFileReader.WaveFormat.BitsPerSample != 8 ||
                        waveFileReader.WaveFormat.SampleRate != 8000 ||
                        waveFileReader.WaveFormat.Channels != 1)
                    {
                        MessageBox.Show(Translator.GetTranslation("keyWrongAudioFileFormat", this) ?? "", Translator.GetTranslation("keyError", this));
                    }
                }

                waveFileReader.Close();
            }
        }
    }
}
