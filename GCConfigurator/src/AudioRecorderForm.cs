/*
 * Provides a dialog that loads a WAV file or records up to five seconds of audio, plays either one
 * from the track-bar position, and can save the recording. Playback runs on a thread-pool thread
 * that polls NAudio's WaveOut every 20 ms and pushes the position to the track bar. Recording is
 * driven by WaveIn's DataAvailable callbacks, which append to a hidden temporary WAV file and
 * advance the track bar by one buffer length each time until the limit is reached. The shared
 * fields state and player decide which buttons are enabled and which source Play reads. Helper
 * methods move UI updates from worker threads onto the UI thread through Invoke or BeginInvoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using System.IO;
using static NAudio.Wave.WaveIn;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace GC_Configurator
{
    public partial class AudioRecorderForm : Form
    {
        /// <summary>
        /// Returns whatever the open dialog last held; handleSaveFile copies the saved path into
        /// that dialog, so after a save this names the saved recording.
        /// </summary>
        public string FilePath
        {
            get { return openAudioFileDialog.FileName; }
        }

        /// <summary>
        /// Shows only seconds and milliseconds, so minutes are dropped: 1:05.250 is shown as
        /// 05.250.
        /// </summary>
        private const string TIME_FORMAT = "ss.fff";
        /// <summary>
        /// A relative path, so it resolves against the process's current working directory.
        /// </summary>
        private const string RECORDING_FILE = "tmp.wav";
        /// <summary>
        /// The track bar acts as the recording clock, with its maximum set to 1000 * TIME_LIMIT_SEC
        /// = 5000 ms; recording stops once its value reaches that.
        /// </summary>
        private const int TIME_LIMIT_SEC = 5;

        /// <summary>
        /// Opened and closed around each operation; Load and trackbarRecordUpdater also test it for
        /// null.
        /// </summary>
        private WaveFileReader waveFileReader;
        private WaveOut waveOut;
        private WaveIn waveIn;
        private WaveFileWriter waveFileWriter;

        /// <summary>
        /// Set only inside updateButtonStates, and read by the Pause handler to choose between
        /// stopping playback and stopping recording.
        /// </summary>
        private State state;
        /// <summary>
        /// Chooses the source Play reads: the opened file, the temporary recording, or nothing
        /// (NONE) until one of them exists.
        /// </summary>
        private Player player;
        /// <summary>
        /// Kept in step with the track bar by audioTrackBar_ValueChanged; Play turns it into a byte
        /// offset.
        /// </summary>
        private TimeSpan timePosition;

        public AudioRecorderForm()
        {
            InitializeComponent();

            this.state = State.IDLE;
            this.player = Player.NONE;
            audioSaveToolStripMenuItem.Enabled = false;
            // The fixed date only carries a time of day for formatting; midnight prints as
            // "00.000".
            audioDurationTextBox.Text = new DateTime(
                2014, 1, 1, 0, 0, 0, 0).ToString(TIME_FORMAT);
            audioPositionTextBox.Text = new DateTime(
                2014, 1, 1, 0, 0, 0, 0).ToString(TIME_FORMAT);
            audioMaximumTextBox.Text = TIME_LIMIT_SEC.ToString() + " "
                + Translator.GetTranslation("keySeconds", this);
            this.timePosition = TimeSpan.FromMilliseconds(0);
            this.audioStatusStripLabel.Text = Translator.GetTranslation("keyNoStream", this);
            Translator.Translate(this, null);
        }

        private void AudioRecorderForm_Load(object sender, EventArgs e)
        {
            Translator.Translate(this, this.menuStrip1);
            
            // Play stays disabled until a file is opened or a recording finishes, because neither
            // sets the reader before that.
            if (waveFileReader == null)
            {
                audioPlayButton.Enabled = false;
            }
            audioPauseButton.Enabled = false;
            audioRecordButton.Enabled = true;
        }

        private void audioPlayButton_Click(object sender, EventArgs e)
        {
            // Playback blocks until the stream stops, so it runs off the UI thread; this keeps
            // Pause clickable while it plays.
            ThreadPool.QueueUserWorkItem(new WaitCallback(handleAudioPlayButton));
        }

        private void handleAudioPlayButton(object args)
        {
            if (WaveOut.DeviceCount == 0)
            {
                MessageBox.Show(
                    Translator.GetTranslation("keyNoAudioPlayer", this),
                    Translator.GetTranslation("keyError", this));
            }

            try
            {
                switch (player)
                {
                    case Player.FILE:
                        if (openAudioFileDialog.CheckPathExists)
                        {
                            waveFileReader = new WaveFileReader(openAudioFileDialog.FileName);
                            if (waveFileReader.CanRead)
                            {
                                // Function callbacks let WaveOut run from this thread-pool thread,
                                // which has no window message loop.
                                waveOut = new WaveOut(WaveCallbackInfo.FunctionCallback());
                                break;
                            }
                            waveFileReader.Close();
                            return;
                        }
                        break;
                    case Player.RECORDER:
                        waveFileReader = new WaveFileReader(RECORDING_FILE);
                        if (waveFileReader.CanRead)
                        {
                            waveOut = new WaveOut(WaveCallbackInfo.FunctionCallback());
                            break;
                        }
                        waveFileReader.Close();
                        return;
                    default:
                        return;
                }

                // Maps the position in milliseconds to a byte offset in proportion to the stream.
                // For example, at 8000 bytes per second, a 5000 ms file is 40000 bytes, so 1000 ms
                // gives 1000 * 40000 / 5000 = 8000.
                int offset = (int)(timePosition.TotalMilliseconds * waveFileReader.Length
                    / waveFileReader.TotalTime.TotalMilliseconds);
                waveFileReader.Seek(offset, SeekOrigin.Begin);

                waveOut.Init(waveFileReader);
                // Buttons switch before Play starts, so Pause becomes available as soon as audio
                // begins.
                this.updateButtonStates(State.PLAYING);
                waveOut.Play();

                // Polls every 20 ms until WaveOut reports Stopped, either at the end of the stream
                // or after Pause calls Stop.
                do
                {
                    System.Threading.Thread.Sleep(20);
                    this.updateTrackBar((int)waveFileReader.CurrentTime.TotalMilliseconds,
                        (int)waveFileReader.TotalTime.TotalMilliseconds);
                } while (waveOut.PlaybackState != PlaybackState.Stopped);

                // Returning the bar to 0 also resets timePosition through ValueChanged, so the
                // next Play starts from the beginning.
                this.updateTrackBar(0, (int)waveFileReader.TotalTime.TotalMilliseconds);
                waveOut.Stop();
                waveOut.Dispose();
                waveFileReader.Close();
                this.updateButtonStates(State.IDLE);
            }
            catch (Exception e)
            {
                // On any failure it logs the message, closes the reader if one was opened,
                // re-enables the idle buttons and reports the error.
                Console.WriteLine(e.Message);
                waveFileReader?.Close();
                this.updateButtonStates(State.IDLE);
                MessageBox.Show(e.Message, Translator.GetTranslation("keyError", this));
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread through Invoke. It clamps the value to the new
        /// maximum: a value of 5100 with a maximum of 5000 sets the bar to 5000.
        /// </summary>
        private void updateTrackBar(int value, int maximum)
        {
            if (audioTrackBar.InvokeRequired)
            {
                audioTrackBar.Invoke((MethodInvoker)(() => updateTrackBar(value, maximum)));
                return;
            }
            audioTrackBar.Maximum = maximum;
            if (audioTrackBar.Maximum > value)
            {
                audioTrackBar.Value = value;
            }
            else
            {
                audioTrackBar.Value = audioTrackBar.Maximum;
            }
        }

        /// <summary>
        /// Uses BeginInvoke, so the state field changes later on the UI thread, not when a
        /// worker-thread call returns. PLAYING and RECORDING enable the same buttons and differ
        /// only in the state that Pause reads.
        /// </summary>
        private void updateButtonStates(State state)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() => updateButtonStates(state)));
                return;
            }
            this.state = state;
            switch (state)
            {
                case State.IDLE:
                    audioPlayButton.Enabled = true;
                    audioPauseButton.Enabled = false;
                    audioRecordButton.Enabled = true;
                    break;
                case State.PLAYING:
                    audioPlayButton.Enabled = false;
                    audioPauseButton.Enabled = true;
                    audioRecordButton.Enabled = false;
                    break;
                case State.RECORDING:
                    audioPlayButton.Enabled = false;
                    audioPauseButton.Enabled = true;
                    audioRecordButton.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void audioOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            handleAudioOpenClick();
        }

        /// <summary>
        /// After the user confirms, it marks the file as the current source, which disables Save.
        /// It then opens the file only to read its length, which sets the duration text and the
        /// track-bar range.
        /// </summary>
        private void handleAudioOpenClick()
        {
            openAudioFileDialog.Filter = Translator.GetTranslation("keyAudioFiles",
                this) + " (.wav)|*.wav";
            openAudioFileDialog.FilterIndex = 1;
            openAudioFileDialog.Multiselect = false;

            if (openAudioFileDialog.ShowDialog() == DialogResult.OK)
            {
                audioPlayButton.Enabled = true;
                this.player = Player.FILE;
                updatePlayer();
                try
                {
                    waveFileReader = new WaveFileReader(openAudioFileDialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(Translator.GetTranslation("keyWrongAudioFileFormat", this), Translator.GetTranslation("keyError", this));
                    return;
                }
                TimeSpan duration = waveFileReader.TotalTime;
                // The hours part of the duration is not used, and the format drops minutes: a
                // length of 3.25 s is shown as "03.250".
                audioDurationTextBox.Text = new DateTime(2014,
                    1,
                    1,
                    0,
                    duration.Minutes,
                    duration.Seconds,
                    duration.Milliseconds).ToString(TIME_FORMAT);
                this.updateTrackBar(0, (int)duration.TotalMilliseconds);
                waveFileReader.Close();
            }
        }

        private void audioRecordButton_Click(object sender, EventArgs e)
        {
            // When no input device exists, it shows an error and leaves the state and buttons
            // unchanged.
            if (WaveIn.DeviceCount == 0)
            {
                MessageBox.Show(
                    Translator.GetTranslation("keyNoAudioInput", this),
                    Translator.GetTranslation("keyError", this));
                return;
            }
            this.updateButtonStates(State.RECORDING);
            // Resets the bar to 0 with a maximum of 5000, because the capture callbacks measure
            // elapsed recording time on it.
            this.updateTrackBar(0, 1000 * TIME_LIMIT_SEC);
            // Runs on the UI thread; the object parameter is not used.
            handleAudioRecordButton(null);
        }

        private void handleAudioRecordButton(object args)
        {
            // Releases any earlier capture device before creating a new one.
            if (waveIn != null)
            {
                waveIn.Dispose();
                waveIn = null;
            }
            waveIn = new WaveIn();
            // 8000 Hz, 8-bit mono is 8000 bytes per second, so each 100 ms buffer holds about 800
            // bytes.
            waveIn.WaveFormat = new WaveFormat(8000, 8, 1);
            waveIn.BufferMilliseconds = 100;
            waveIn.DataAvailable += new EventHandler<WaveInEventArgs>(SendCaptureSamples);
            waveIn.RecordingStopped += new EventHandler<StoppedEventArgs>(RecordingStoppedHandler);

            try
            {
                // File.Delete does nothing when the file is absent; any other failure is ignored
                // here, and the writer below then tries to create the file.
                File.Delete(RECORDING_FILE);
            }
            catch (Exception)
            {
            }

            waveFileWriter = new WaveFileWriter(RECORDING_FILE, waveIn.WaveFormat);
            // The temporary file is hidden; handleSaveFile sets the saved copy's attributes back
            // to Normal.
            File.SetAttributes(RECORDING_FILE, FileAttributes.Hidden);

            waveIn.StartRecording();
            // Queued once per recording. It moves itself onto the UI thread and checks the stop
            // condition a single time, so the per-buffer check in SendCaptureSamples is what ends
            // a recording that runs its full length.
            ThreadPool.QueueUserWorkItem(new WaitCallback(trackbarRecordUpdater));
        }

        private void trackbarRecordUpdater(object args)
        {
            if (audioTrackBar.InvokeRequired)
            {
                audioTrackBar.BeginInvoke((MethodInvoker)(() => trackbarRecordUpdater(args)));
                return;
            }
            if (audioTrackBar.Value >= audioTrackBar.Maximum && waveFileReader != null
                && waveIn != null)
            {
                waveIn.StopRecording();
            }
        }

        /// <summary>
        /// Called once per filled capture buffer. If the bar has already reached the limit, it
        /// stops recording instead of writing; otherwise it writes and flushes the samples. In both
        /// cases it advances the bar by the nominal 100 ms, not by BytesRecorded. After 50 buffers
        /// the bar reaches 5000, so the 51st callback stops capture.
        /// </summary>
        private void SendCaptureSamples(object sender, WaveInEventArgs e)
        {
            if (waveFileWriter != null && waveFileWriter.CanWrite)
            {
                if (audioTrackBar.Value >= TIME_LIMIT_SEC * 1000)
                {
                    try
                    {
                        waveIn.StopRecording();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
                else
                {
                    waveFileWriter.Write(e.Buffer, 0, e.BytesRecorded);
                    waveFileWriter.Flush();
                }
                this.updateTrackBar(audioTrackBar.Value + waveIn.BufferMilliseconds,
                    1000 * TIME_LIMIT_SEC);
            }
        }

        /// <summary>
        /// Closing the writer finalizes the WAV header so the file can be read back. The recording
        /// then becomes the current source, and the bar's range is reset to the real recorded
        /// length.
        /// </summary>
        private void RecordingStoppedHandler(object sender, StoppedEventArgs e)
        {
            waveFileWriter.Close();
            this.updateButtonStates(State.IDLE);

            this.player = Player.RECORDER;
            this.updatePlayer();
            waveFileReader = new WaveFileReader(RECORDING_FILE);
            TimeSpan duration = waveFileReader.TotalTime;
            audioDurationTextBox.Text = new DateTime(2014,
                1,
                1,
                0,
                duration.Minutes,
                duration.Seconds,
                duration.Milliseconds).ToString(TIME_FORMAT);
            waveFileReader.Close();
            this.updateTrackBar(0, (int)duration.TotalMilliseconds);

            // The device is released here, so the next recording creates a fresh WaveIn.
            if (waveIn != null)
            {
                waveIn.Dispose();
                waveIn = null;
            }
        }

        /// <summary>
        /// Save is enabled only for a recording, since handleSaveFile copies only the temporary
        /// file.
        /// </summary>
        private void updatePlayer()
        {
            switch (player)
            {
                case Player.FILE:
                    updateStatusStripLabel(Translator.GetTranslation("keyCurrentStream", this)
                        + ": " + openAudioFileDialog.SafeFileName);
                    updateToolStripSaveButton(false);
                    break;
                case Player.RECORDER:
                    updateStatusStripLabel(Translator.GetTranslation("keyCurrentStream", this)
                        + ": " + Translator.GetTranslation("keyRecording", this));
                    updateToolStripSaveButton(true);
                    break;
                default:
                    break;
            }
        }

        private void updateToolStripSaveButton(bool state)
        {
            if (menuStrip1.InvokeRequired)
            {
                menuStrip1.BeginInvoke((MethodInvoker)(() => updateToolStripSaveButton(state)));
                return;
            }
            audioSaveToolStripMenuItem.Enabled = state;
        }

        private void updateStatusStripLabel(string text)
        {
            if (statusStrip1.InvokeRequired)
            {
                statusStrip1.BeginInvoke((MethodInvoker)(() => updateStatusStripLabel(text)));
                return;
            }
            audioStatusStripLabel.Text = text;
        }

        /// <summary>
        /// Acts as a stop rather than a pause. During playback it stops output, and the polling
        /// loop in handleAudioPlayButton then exits and returns the bar to 0. During recording,
        /// StopRecording leads to RecordingStoppedHandler.
        /// </summary>
        private void audioPauseButton_Click(object sender, EventArgs e)
        {
            if (state == State.PLAYING)
            {
                if (waveOut != null)
                {
                    waveOut.Stop();
                    waveFileReader.Close();
                    this.updateButtonStates(State.IDLE);
                    return;
                }
            }
            else if (state == State.RECORDING && waveIn != null)
            {
                waveIn.StopRecording();
            }
        }

        /// <summary>
        /// Fires for both user drags and programmatic updates, so Play always starts from the bar's
        /// current position.
        /// </summary>
        private void audioTrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.timePosition = TimeSpan.FromMilliseconds(audioTrackBar.Value);
            audioPositionTextBox.Text = new DateTime(2014,
                1,
                1,
                0,
                timePosition.Minutes,
                timePosition.Seconds,
                timePosition.Milliseconds).ToString(TIME_FORMAT);
        }

        private void audioSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            handleSaveFile();
        }

        /// <summary>
        /// Suggests "audio.wav" only when the dialog has no name yet. On confirm it copies the
        /// temporary file over the target, overwriting it, and clears the hidden attribute on the
        /// copy. It then deletes the temporary file and points the open dialog at the saved file,
        /// so FilePath and later playback use it.
        /// </summary>
        private void handleSaveFile()
        {
            saveAudioFileDialog.Filter = Translator.GetTranslation("keyAudioFiles", 
                this) + " (.wav)|*.wav";
            saveAudioFileDialog.Title = Translator.GetTranslation("keySaveAudioFile",
                this);
            if (string.IsNullOrEmpty(saveAudioFileDialog.FileName))
            {
                saveAudioFileDialog.FileName = "audio.wav";
            }
            saveAudioFileDialog.RestoreDirectory = true;

            // Both a confirmed dialog and a non-empty name are required before anything is copied.
            if (saveAudioFileDialog.ShowDialog() == DialogResult.OK
                && saveAudioFileDialog.FileName != "")
            {
                File.Copy(RECORDING_FILE, saveAudioFileDialog.FileName, true);
                File.SetAttributes(saveAudioFileDialog.FileName, FileAttributes.Normal);
                File.Delete(RECORDING_FILE);
                this.player = Player.FILE;
                // The recording is gone, so there is nothing left to save.
                updateToolStripSaveButton(false);
                openAudioFileDialog.FileName = saveAudioFileDialog.FileName;
                updateStatusStripLabel(Translator.GetTranslation("keyCurrentStream",
                    this) + ": " + openAudioFileDialog.SafeFileName);
            }
        }

        /// <summary>
        /// Stops any playback or recording first, offers to save a recording that has not been
        /// saved, and then removes the temporary file, ignoring any failure to delete it.
        /// </summary>
        private void audioOkButton_Click(object sender, EventArgs e)
        {
            if (audioPauseButton.Enabled)
            {
                audioPauseButton_Click(sender, e);
            }
            if (this.player == Player.RECORDER && MessageBox.Show(
                Translator.GetTranslation("keySaveFileQuestion", this),
                Translator.GetTranslation("keySave", this),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.handleSaveFile();
            }
            try
            {
                File.Delete(RECORDING_FILE);
            }
            catch (Exception)
            {
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only stops any current activity; the form closes through the button's DialogResult of
        /// Cancel.
        /// </summary>
        private void audioCancelButton_Click(object sender, EventArgs e)
        {
            if (audioPauseButton.Enabled)
            {
                audioPauseButton_Click(sender, e);
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Controls which of Play, Pause and Record are enabled.
        /// </summary>
        private enum State
        {
            IDLE, PLAYING, RECORDING
        }

        /// <summary>
        /// For NONE, Play does nothing, because the default case returns.
        /// </summary>
        private enum Player
        {
            NONE, FILE, RECORDER
        }
    }
}
