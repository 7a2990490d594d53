/*
 * Edits what happens when one device input changes state. Six drop-down lists pick an action for
 * each output, a text box holds an SMS text, and an embedded audio recorder supplies a voice file.
 * setIo chooses which GCDevice.IOs entry the handlers write to, and whether they write its ...Up
 * or ...Dn members. setIoConfig and setVoiceMessageFile then load stored values into the controls.
 * Each later change in a control is written straight back into that shared entry. Call setIo
 * before loading values, because setting SelectedIndex or Text raises the change handlers, and
 * those handlers use io and direction.
 */
using GC_Configurator.Device;
using NAudio.Wave;
using System;
using System.IO;
using System.Windows.Forms;

namespace GC_Configurator.UI
{
    public partial class InputsUserControl : UserControl
    {
        public InputsUserControl()
        {
            InitializeComponent();

            Translator.Translate(this, null);

            // Must come after InitializeComponent, because the combo boxes it fills are created
            // there.
            updateUI();
        }

        /// <summary>
        /// Index into GCDevice.IOs used by every handler; it stays 0 until setIo is called.
        /// </summary>
        private int io;
        /// <summary>
        /// True routes writes to the ...Up members (OutputsActionIoUp, TextIoUp, VoiceIoUpFile),
        /// false to the ...Dn members.
        /// </summary>
        private bool direction;
        
        public void setIo(int io, bool direction)
        {
            this.io = io;
            this.direction = direction;
            
            // Lets a new recording or a chosen file reach the device entry through
            // AudioVoiceFileChanged; each call to setIo adds one more subscription.
            audioRecorderUserControl.pathChanged
                += AudioVoiceFileChanged;
        }

        /// <summary>
        /// The item order is the stored action code, because handlers save SelectedIndex as a byte
        /// and setIoConfig restores it as an index: 0 no action, 1 turn on, 2 turn off, 3 toggle, 4
        /// pulse on, 5 pulse off. Reordering these lines changes the meaning of saved values.
        /// </summary>
        private void updateUI()
        {
            string k_noAction = Translator.GetTranslation("key_noAction", this);
            string k_turnOn = Translator.GetTranslation("key_turnOn", this);
            string k_turnOff = Translator.GetTranslation("key_turnOff", this);
            string k_toggle = Translator.GetTranslation("key_toggle", this);
            string k_pulseOn = Translator.GetTranslation("key_pulseOn", this);
            string k_pulseOff = Translator.GetTranslation("key_pulseOff", this);

            // Clearing first keeps the list at exactly six entries even if this method runs again.
            comboBox_actionOutput1.Items.Clear();
            comboBox_actionOutput1.Items.Add(k_noAction);
            comboBox_actionOutput1.Items.Add(k_turnOn);
            comboBox_actionOutput1.Items.Add(k_turnOff);
            comboBox_actionOutput1.Items.Add(k_toggle);
            comboBox_actionOutput1.Items.Add(k_pulseOn);
            comboBox_actionOutput1.Items.Add(k_pulseOff);

            comboBox_actionOutput2.Items.Clear();
            comboBox_actionOutput2.Items.Add(k_noAction);
            comboBox_actionOutput2.Items.Add(k_turnOn);
            comboBox_actionOutput2.Items.Add(k_turnOff);
            comboBox_actionOutput2.Items.Add(k_toggle);
            comboBox_actionOutput2.Items.Add(k_pulseOn);
            comboBox_actionOutput2.Items.Add(k_pulseOff);

            comboBox_actionOutput3.Items.Clear();
            comboBox_actionOutput3.Items.Add(k_noAction);
            comboBox_actionOutput3.Items.Add(k_turnOn);
            comboBox_actionOutput3.Items.Add(k_turnOff);
            comboBox_actionOutput3.Items.Add(k_toggle);
            comboBox_actionOutput3.Items.Add(k_pulseOn);
            comboBox_actionOutput3.Items.Add(k_pulseOff);

            comboBox_actionOutput4.Items.Clear();
            comboBox_actionOutput4.Items.Add(k_noAction);
            comboBox_actionOutput4.Items.Add(k_turnOn);
            comboBox_actionOutput4.Items.Add(k_turnOff);
            comboBox_actionOutput4.Items.Add(k_toggle);
            comboBox_actionOutput4.Items.Add(k_pulseOn);
            comboBox_actionOutput4.Items.Add(k_pulseOff);

            comboBox_actionOutput5.Items.Clear();
            comboBox_actionOutput5.Items.Add(k_noAction);
            comboBox_actionOutput5.Items.Add(k_turnOn);
            comboBox_actionOutput5.Items.Add(k_turnOff);
            comboBox_actionOutput5.Items.Add(k_toggle);
            comboBox_actionOutput5.Items.Add(k_pulseOn);
            comboBox_actionOutput5.Items.Add(k_pulseOff);

            comboBox_actionOutput6.Items.Clear();
            comboBox_actionOutput6.Items.Add(k_noAction);
            comboBox_actionOutput6.Items.Add(k_turnOn);
            comboBox_actionOutput6.Items.Add(k_turnOff);
            comboBox_actionOutput6.Items.Add(k_toggle);
            comboBox_actionOutput6.Items.Add(k_pulseOn);
            comboBox_actionOutput6.Items.Add(k_pulseOff);
        }

        internal void setVoiceMessageFile(string voiceIoFile)
        {
            audioRecorderUserControl.SetFilePath(voiceIoFile);
        }

        /// <summary>
        /// outputsAction needs at least six elements, one per output, or indexing throws; a null
        /// sms is shown as an empty box.
        /// </summary>
        internal void setIoConfig(string sms, byte[] outputsAction)
        {
            if (sms != null)
            {
                textBox_sms.Text = sms;
            }
            else
            {
                textBox_sms.Text = "";
            }

            // Codes 6 and above have no matching entry, so they display as no action; for example,
            // a stored 9 selects index 0. If that changes the selection, the handler writes 0 back
            // into the device entry.
            comboBox_actionOutput1.SelectedIndex = outputsAction[0] < 6 ? outputsAction[0] : 0;
            comboBox_actionOutput2.SelectedIndex = outputsAction[1] < 6 ? outputsAction[1] : 0;
            comboBox_actionOutput3.SelectedIndex = outputsAction[2] < 6 ? outputsAction[2] : 0;
            comboBox_actionOutput4.SelectedIndex = outputsAction[3] < 6 ? outputsAction[3] : 0;
            comboBox_actionOutput5.SelectedIndex = outputsAction[4] < 6 ? outputsAction[4] : 0;
            comboBox_actionOutput6.SelectedIndex = outputsAction[5] < 6 ? outputsAction[5] : 0;
        }

        /// <summary>
        /// These setters are write-only; disabling a group box also disables the combo box inside
        /// it, so the user cannot change that output's action.
        /// </summary>
        public bool IO1
        {
            set {
                this.groupBox_o1.Enabled = value;
            }
        }

        public bool IO2
        {
            set {
                this.groupBox_o2.Enabled = value;
            }
        }

        public bool IO3
        {
            set {
                this.groupBox_o3.Enabled = value;
            }
        }

        public bool IO4
        {
            set {
                this.groupBox_o4.Enabled = value;
            }
        }

        public bool IO5
        {
            set {
                this.groupBox_o5.Enabled = value;
            }
        }

        public bool IO6
        {
            set {
                this.groupBox_o6.Enabled = value;
            }
        }

        private void comboBox_onSetOutput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (direction) {
                // Slot 0 of the array belongs to output 1; the other handlers use slots 1 to 5 in
                // the same way.
                GCDevice.IOs[this.io].OutputsActionIoUp[0] = (byte)this.comboBox_actionOutput1.SelectedIndex;
            }
            else {
                GCDevice.IOs[this.io].OutputsActionIoDn[0] = (byte)this.comboBox_actionOutput1.SelectedIndex;
            }
        }

        private void comboBox_onSetOutput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (direction) {
                GCDevice.IOs[this.io].OutputsActionIoUp[1] = (byte)this.comboBox_actionOutput2.SelectedIndex;
            }
            else
            {
                GCDevice.IOs[this.io].OutputsActionIoDn[1] = (byte)this.comboBox_actionOutput2.SelectedIndex;
            }
        }

        private void comboBox_onSetOutput3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (direction) {
                GCDevice.IOs[this.io].OutputsActionIoUp[2] = (byte)this.comboBox_actionOutput3.SelectedIndex;
            }
            else
            {
                GCDevice.IOs[this.io].OutputsActionIoDn[2] = (byte)this.comboBox_actionOutput3.SelectedIndex;
            }
        }

        private void comboBox_onSetOutput4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (direction) {
                GCDevice.IOs[this.io].OutputsActionIoUp[3] = (byte)this.comboBox_actionOutput4.SelectedIndex;
            }
            else
            {
                GCDevice.IOs[this.io].OutputsActionIoDn[3] = (byte)this.comboBox_actionOutput4.SelectedIndex;
            }
        }

        private void comboBox_onSetOutput5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (direction)
            {
                GCDevice.IOs[this.io].OutputsActionIoUp[4] = (byte)this.comboBox_actionOutput5.SelectedIndex;
            }
            else {
                GCDevice.IOs[this.io].OutputsActionIoDn[4] = (byte)this.comboBox_actionOutput5.SelectedIndex;
            }
        }

        private void comboBox_onSetOutput6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (direction) {
                GCDevice.IOs[this.io].OutputsActionIoUp[5] = (byte)this.comboBox_actionOutput6.SelectedIndex;
            }
            else
            {
                GCDevice.IOs[this.io].OutputsActionIoDn[5] = (byte)this.comboBox_actionOutput6.SelectedIndex;
            }
        }

        /// <summary>
        /// Typing is capped at 40 characters by the text box's MaxLength, so the stored text
        /// normally stays within that length.
        /// </summary>
        private void textBox_outputSms_TextChanged(object sender, EventArgs e)
        {
            if (direction) {
                GCDevice.IOs[io].TextIoUp = textBox_sms.Text;
            }
            else {
                GCDevice.IOs[io].TextIoDn = textBox_sms.Text;
            }
        }

        /// <summary>
        /// Opening the file with NAudio's WaveFileReader only checks that it is a readable WAV
        /// file, and the reader is disposed at once. If the file is missing or the reader throws,
        /// the exception is swallowed and the device entry keeps its previous voice file.
        /// </summary>
        private void AudioVoiceFileChanged(string path)
        {
            if (File.Exists(path))
            {
                try
                {
                    using (WaveFileReader waveFileReader = new WaveFileReader(path))
                    {
                        if (direction) {
                            GCDevice.IOs[this.io].VoiceIoUpFile = path;
                        }
                        else {
                            GCDevice.IOs[this.io].VoiceIoDnFile = path;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
