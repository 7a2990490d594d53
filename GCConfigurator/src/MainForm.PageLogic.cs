/*
 * Keeps the main window and the in-memory GCDevice model in step with a device reached over a
 * serial port. Setter methods such as SetBatteryVoltage, SetGsmSignal and SetGCIOs copy device
 * values into controls. Each first checks InvokeRequired and re-posts itself to the UI thread, so
 * it can be called from the serial receive thread or from background tasks. Event handlers go the
 * other way, writing control changes back into GCDevice fields, which sendProfile then transmits.
 * Menu handlers create, stop and disconnect mSerialConnection, and serial bytes flow from
 * serialPort_DataReceived into its DataRx.
 */
using GC_Configurator.Device;
using GC_Configurator.Protocol;
using GC_Configurator.UI;
using GC.Versioning;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NAudio.Wave;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GC_Configurator
{
    public partial class MainForm : Form
    {
        #region GPRS Messages

        /// <summary>
        /// Shows the battery reading divided by 1000 with two decimals: 11230 becomes "11.23", with
        /// the decimal separator taken from the current culture. Production mode also colours the
        /// battery group and both battery boxes. Otherwise any reading above 10600 is blanked to
        /// "0", the same cut-off SetBatteryPercentage uses.
        /// </summary>
        internal void SetBatteryVoltage(ushort batteryVoltage)
        {
            // BeginInvoke queues the call on the UI thread and returns at once, so the caller
            // never waits for the controls. The re-entered call sees InvokeRequired false and
            // takes the else branch.
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetBatteryVoltage(batteryVoltage);
                }));
            }
            else
            {
                    if (Mode.PRODUCTION)
                    {
                textBox_batteryVoltage.Text = (batteryVoltage / 1000.0f).ToString("0.00");

                        // Both bounds are strict, so 10400 and 11500 themselves are red. 10401
                        // through 11499 are green.
                        if(batteryVoltage > 10400 && batteryVoltage < 11500)
                        {
                            groupBox_battery.BackColor = Color.LightGreen;
                            textBox_batteryVoltage.BackColor = Color.LightGreen;
                            textBox_batteryPercentage.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            groupBox_battery.BackColor = Color.Red;
                            textBox_batteryVoltage.BackColor = Color.Red;
                            textBox_batteryPercentage.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        // Outside production mode there is no colour check. A reading such as
                        // 10700 shows "0", while 10600 still shows "10.60".
                        if (batteryVoltage > 10600)
                        {
                            textBox_batteryVoltage.Text = "0";
                        }
                        else
                        {
                            textBox_batteryVoltage.Text = (batteryVoltage / 1000.0f).ToString("0.00");
                        }

                    }
            }
        }

        internal void SetVoiceMsgAttempt(byte voiceMsgAttempt)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetVoiceMsgAttempt(voiceMsgAttempt);
                }));
                return;
            }

            // The byte becomes the control's decimal Value. NumericUpDown throws
            // ArgumentOutOfRangeException if it lies outside the control's Minimum..Maximum.
            // Changing Value also raises ValueChanged, which numericUpDown_tries_ValueChanged
            // handles by storing the same number back.
            numericUpDown_tries.Value = voiceMsgAttempt;

        }

        /// <summary>
        /// Buckets the signal level by descending thresholds, so the first match wins. -65 is very
        /// good, -80 good and -95 average. -113 is unknown, and any other value below -100 is bad.
        /// Production mode also colours the signal group box and text box per bucket.
        /// </summary>
        internal void SetGsmSignal(int gsmSignal)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetGsmSignal(gsmSignal);
                }));
                return;
            }

            if (gsmSignal >= -70)
            {
                textBox_gsmSignal.Text = String.Format("{0} ({1} dB)", 
                    Translator.GetTranslation("keyVeryGood", this), gsmSignal);

                if (Mode.PRODUCTION)
                {
                    groupBox_gsmSignal.BackColor = Color.LightGreen;
                    textBox_gsmSignal.BackColor = Color.LightGreen;
                }
            }
            else if (gsmSignal >= -85)
            {
                textBox_gsmSignal.Text = String.Format("{0} ({1} dB)",
                    Translator.GetTranslation("keyGood", this), gsmSignal);

                if (Mode.PRODUCTION)
                {
                    groupBox_gsmSignal.BackColor = Color.LightGreen;
                    textBox_gsmSignal.BackColor = Color.LightGreen;
                }
            }
            else if (gsmSignal >= -100)
            {
                textBox_gsmSignal.Text = String.Format("{0} ({1} dB)",
                    Translator.GetTranslation("keyAverage", this), gsmSignal);

                if (Mode.PRODUCTION)
                {
                    groupBox_gsmSignal.BackColor = Color.Orange;
                    textBox_gsmSignal.BackColor = Color.Orange;
                }
            }
            else if (gsmSignal == -113)
            {
                // Reached only for values below -100, because all higher values were taken by
                // earlier branches. -113 is singled out from the bad band and shown without a dB
                // figure.
                textBox_gsmSignal.Text = String.Format("{0}",
                    Translator.GetTranslation("keyUnknown", this));

                if (Mode.PRODUCTION)
                {
                    groupBox_gsmSignal.BackColor = Color.Red;
                    textBox_gsmSignal.BackColor = Color.Red;
                }
            }
            else
            {
                // Covers every remaining value below -100 except -113, for example -101, -112 or
                // -120.
                textBox_gsmSignal.Text = String.Format("{0} ({1} dB)",
                    Translator.GetTranslation("keyBad", this), gsmSignal);

                if (Mode.PRODUCTION)
                {
                    groupBox_gsmSignal.BackColor = Color.OrangeRed;
                    textBox_gsmSignal.BackColor = Color.OrangeRed;
                }
            }


        }

        /// <summary>
        /// A SIM card type of 0 checks the balance box; every other value unchecks it. This mirrors
        /// checkBox_checkBalance_CheckedChanged, which writes 0 when checked and 1 otherwise.
        /// </summary>
        internal void SetSimCardType(byte simCardType)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetSimCardType(simCardType);
                }));
                return;
            }

            // The handler is detached while the box is set. This keeps the programmatic change
            // from rewriting GCDevice.SimCardType and from toggling the balance command controls.
            // As a result those controls keep their current Enabled state here.
            checkBox_checkBalance.CheckedChanged -= checkBox_checkBalance_CheckedChanged;

            checkBox_checkBalance.Checked = simCardType == 0;

            checkBox_checkBalance.CheckedChanged += checkBox_checkBalance_CheckedChanged;
        }

        internal void SetEnableKeySound(byte keysound_select)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetEnableKeySound(keysound_select);
                }));
                return;
            }

            checkBoxKeySound.CheckedChanged -= checkBoxKeySound_CheckedChanged;

            // Only the exact value 1 checks the box. A stored 2 shows as unchecked, and the
            // handler would then store 0 if the user toggled it.
            checkBoxKeySound.Checked = keysound_select == 1; 
            
            checkBoxKeySound.CheckedChanged += checkBoxKeySound_CheckedChanged;
        }

        /// <summary>
        /// Casts the raw period to the protocol enum and checks the matching radio button. Values
        /// outside the four known periods hit default and return, leaving whichever button was
        /// already checked.
        /// </summary>
        internal void SetVoiceCallPeriod(uint voiceCallPeriod)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetVoiceCallPeriod(voiceCallPeriod);
                }));
                return;
            }

            switch ((GCProtocol.VOICE_PERIOD) voiceCallPeriod)
            {
                default:
                    return;
                case GCProtocol.VOICE_PERIOD.OFF:
                    // Checking one button in a group unchecks the previously checked one. Each
                    // button's CheckedChanged handler stores the period only for the button that
                    // became checked.
                    radioButton_testCall_off.Checked = true;
                    break;
                case GCProtocol.VOICE_PERIOD.DAILY:
                    radioButton_daily.Checked = true;
                    break;
                case GCProtocol.VOICE_PERIOD.WEEKLY:
                    radioButton_weekly.Checked = true;
                    break;
                case GCProtocol.VOICE_PERIOD.MONTHLY:
                    radioButton_monthly.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Routes a voice message file name to one input panel by index. 0 to 5 are the six inputs,
        /// 6 is tamper and 7 is power, the same order SetGCIOs reads from GCDevice.IOs. Any other
        /// index is ignored.
        /// </summary>
        internal void SetVoiceMessageFile(int io, bool up, string voiceIoFile)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetVoiceMessageFile(io, up, voiceIoFile);
                }));
                return;
            }

            switch (io)
            {
                default:
                    break;
                case 0:
                    inputConfigUserControl_input1.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 1:
                    inputConfigUserControl_input2.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 2:
                    inputConfigUserControl_input3.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 3:
                    inputConfigUserControl_input4.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 4:
                    inputConfigUserControl_input5.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 5:
                    inputConfigUserControl_input6.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 6:
                    inputConfigUserControl_tamper.setVoiceMessageFile(up, voiceIoFile);
                    break;
                case 7:
                    inputConfigUserControl_power.setVoiceMessageFile(up, voiceIoFile);
                    break;

            }
        }

        #endregion GPRS Messages

        #region Internal

        /// <summary>
        /// Copies the light-sensor value from GCDevice.Ldr into the vertical bar. When called off
        /// the UI thread, the queued delegate re-enters only in production mode. A call already on
        /// the UI thread updates the bar whatever the mode.
        /// </summary>
        internal void SetLdrStatus()
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if (Mode.PRODUCTION)
                    {
                        SetLdrStatus();
                    }
                }));
                return;
            }

            verticalProgressBar_ldr.Value = GCDevice.Ldr;
        }
        /// <summary>
        /// Refreshes six input labels and six output check boxes from GCDevice in index order.
        /// </summary>
        internal void SetIoStatus()
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetIoStatus();
                }));
                return;
            }

            // The input mapping is inverted: a true input bit is shown as "Off" and false as "On".
            label_input1State.Text = GCDevice.Inputs[0] ? "Off" : "On";
            label_input2State.Text = GCDevice.Inputs[1] ? "Off" : "On";
            label_input3State.Text = GCDevice.Inputs[2] ? "Off" : "On";
            label_input4State.Text = GCDevice.Inputs[3] ? "Off" : "On";
            label_input5State.Text = GCDevice.Inputs[4] ? "Off" : "On";
            label_input6State.Text = GCDevice.Inputs[5] ? "Off" : "On";
            // Outputs are copied straight through; true checks the box. Unlike SetSimCardType, no
            // CheckedChanged handlers are detached here.
            checkBox_output1.Checked = GCDevice.OutputsStatus[0];
            checkBox_output2.Checked = GCDevice.OutputsStatus[1];
            checkBox_output3.Checked = GCDevice.OutputsStatus[2];
            checkBox_output4.Checked = GCDevice.OutputsStatus[3];
            checkBox_output5.Checked = GCDevice.OutputsStatus[4];
            checkBox_output6.Checked = GCDevice.OutputsStatus[5];
            
        }

        /// <summary>
        /// Uses the same 10600 cut-off as SetBatteryVoltage outside production mode. A reading of
        /// 10700 shows percentage "0" whatever batteryPercentage holds, while 10600 shows the
        /// reported percentage.
        /// </summary>
        internal void SetBatteryPercentage(ushort batteryVoltage, byte batteryPercentage)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetBatteryPercentage(batteryVoltage, batteryPercentage);
                }));
                return;
            }

            if (batteryVoltage > 10600)
            {
                textBox_batteryPercentage.Text = "0";
            }
            else
            {
                textBox_batteryPercentage.Text = batteryPercentage.ToString();
            }
            
        }

        #endregion Internal

        #region Page Logic And Communication

        /// <summary>
        /// Pushes the whole IO model into the form. The first six GCDevice.IOs entries drive the IO
        /// configuration panels. All eight entries drive the input message panels, so GCDevice.IOs
        /// must hold at least eight items or indexing throws.
        /// </summary>
        internal void SetGCIOs()
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetGCIOs();
                }));
                return;
            }

            // Each IO panel receives its direction flag, name and pulse duration in the stored
            // units, the value ioValuesChanged_ioN saves after multiplying by 10.
            ioConfigUserControl_io1.setIoConfig(GCDevice.IOs[0].IoConfig, GCDevice.IOs[0].IoName, GCDevice.IOs[0].PulseDuration);
            ioConfigUserControl_io2.setIoConfig(GCDevice.IOs[1].IoConfig, GCDevice.IOs[1].IoName, GCDevice.IOs[1].PulseDuration);
            ioConfigUserControl_io3.setIoConfig(GCDevice.IOs[2].IoConfig, GCDevice.IOs[2].IoName, GCDevice.IOs[2].PulseDuration);
            ioConfigUserControl_io4.setIoConfig(GCDevice.IOs[3].IoConfig, GCDevice.IOs[3].IoName, GCDevice.IOs[3].PulseDuration);
            ioConfigUserControl_io5.setIoConfig(GCDevice.IOs[4].IoConfig, GCDevice.IOs[4].IoName, GCDevice.IOs[4].PulseDuration);
            ioConfigUserControl_io6.setIoConfig(GCDevice.IOs[5].IoConfig, GCDevice.IOs[5].IoName, GCDevice.IOs[5].PulseDuration);

            // Each input panel receives the texts and output actions for the up and down edges of
            // its IO.
            inputConfigUserControl_input1.setIoConfig(
                GCDevice.IOs[0].TextIoUp,
                GCDevice.IOs[0].TextIoDn,
                GCDevice.IOs[0].OutputsActionIoUp,
                GCDevice.IOs[0].OutputsActionIoDn);

            inputConfigUserControl_input2.setIoConfig(
                GCDevice.IOs[1].TextIoUp,
                GCDevice.IOs[1].TextIoDn,
                GCDevice.IOs[1].OutputsActionIoUp,
                GCDevice.IOs[1].OutputsActionIoDn);

            inputConfigUserControl_input3.setIoConfig(
                GCDevice.IOs[2].TextIoUp,
                GCDevice.IOs[2].TextIoDn,
                GCDevice.IOs[2].OutputsActionIoUp,
                GCDevice.IOs[2].OutputsActionIoDn);

            inputConfigUserControl_input4.setIoConfig(
                GCDevice.IOs[3].TextIoUp,
                GCDevice.IOs[3].TextIoDn,
                GCDevice.IOs[3].OutputsActionIoUp,
                GCDevice.IOs[3].OutputsActionIoDn);

            inputConfigUserControl_input5.setIoConfig(
                GCDevice.IOs[4].TextIoUp,
                GCDevice.IOs[4].TextIoDn,
                GCDevice.IOs[4].OutputsActionIoUp,
                GCDevice.IOs[4].OutputsActionIoDn);

            inputConfigUserControl_input6.setIoConfig(
                GCDevice.IOs[5].TextIoUp,
                GCDevice.IOs[5].TextIoDn,
                GCDevice.IOs[5].OutputsActionIoUp,
                GCDevice.IOs[5].OutputsActionIoDn);

            // Index 6 is the tamper line and index 7 the power line, matching cases 6 and 7 in
            // SetVoiceMessageFile.
            inputConfigUserControl_tamper.setIoConfig(
                GCDevice.IOs[6].TextIoUp,
                GCDevice.IOs[6].TextIoDn,
                GCDevice.IOs[6].OutputsActionIoUp,
                GCDevice.IOs[6].OutputsActionIoDn);

            inputConfigUserControl_power.setIoConfig(
                GCDevice.IOs[7].TextIoUp,
                GCDevice.IOs[7].TextIoDn,
                GCDevice.IOs[7].OutputsActionIoUp,
                GCDevice.IOs[7].OutputsActionIoDn);

        }

        /// <summary>
        /// Broadcasts which of the six IOs are currently inputs to every input panel and to every
        /// phone panel. This keeps their choices limited to IOs configured as inputs.
        /// </summary>
        private void updateInputConfigUI(bool io1, bool io2, bool io3, bool io4, bool io5, bool io6)
        {
            inputConfigUserControl_input1.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_input2.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_input3.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_input4.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_input5.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_input6.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_tamper.updateUI(io1, io2, io3, io4, io5, io6);
            inputConfigUserControl_power.updateUI(io1, io2, io3, io4, io5, io6);

            // Phone panels get the same six flags through UpdateUI, the overload with parameters,
            // unlike the parameterless call in SetPhones.
            foreach (var o in PhoneUserControls)
            {
                o.UpdateUI(io1, io2, io3, io4, io5, io6);
            }
        }

        /// <summary>
        /// Runs when IO 6 switches between input and output. The matching input panel is enabled
        /// first, because updateInputConfigUI reads every panel's Enabled property. Setting it
        /// afterwards would broadcast the old state for this IO.
        /// </summary>
        private void ioConfigChanged_io6(bool input)
        {
            this.inputConfigUserControl_input6.Enabled = input;
            this.updateInputConfigUI(
                inputConfigUserControl_input1.Enabled,
                inputConfigUserControl_input2.Enabled,
                inputConfigUserControl_input3.Enabled,
                inputConfigUserControl_input4.Enabled,
                inputConfigUserControl_input5.Enabled,
                inputConfigUserControl_input6.Enabled);
            // The direction is stored in the model last, at index 5 for the sixth IO, so
            // sendProfile transmits the new setting.
            GCDevice.IOs[5].IoConfig = input;

        }

        /// <summary>
        /// Same sequence as ioConfigChanged_io6 for the fifth IO, stored at GCDevice.IOs[4].
        /// </summary>
        private void ioConfigChanged_io5(bool input)
        {
            this.inputConfigUserControl_input5.Enabled = input;
            this.updateInputConfigUI(
                inputConfigUserControl_input1.Enabled,
                inputConfigUserControl_input2.Enabled,
                inputConfigUserControl_input3.Enabled,
                inputConfigUserControl_input4.Enabled,
                inputConfigUserControl_input5.Enabled,
                inputConfigUserControl_input6.Enabled);
            GCDevice.IOs[4].IoConfig = input;
        }

        /// <summary>
        /// Same sequence for the fourth IO, stored at GCDevice.IOs[3].
        /// </summary>
        private void ioConfigChanged_io4(bool input)
        {
            this.inputConfigUserControl_input4.Enabled = input;
            this.updateInputConfigUI(
                inputConfigUserControl_input1.Enabled,
                inputConfigUserControl_input2.Enabled,
                inputConfigUserControl_input3.Enabled,
                inputConfigUserControl_input4.Enabled,
                inputConfigUserControl_input5.Enabled,
                inputConfigUserControl_input6.Enabled);
            GCDevice.IOs[3].IoConfig = input;
        }

        /// <summary>
        /// Same sequence for the third IO, stored at GCDevice.IOs[2].
        /// </summary>
        private void ioConfigChanged_io3(bool input)
        {
            this.inputConfigUserControl_input3.Enabled = input;
            this.updateInputConfigUI(
                inputConfigUserControl_input1.Enabled,
                inputConfigUserControl_input2.Enabled,
                inputConfigUserControl_input3.Enabled,
                inputConfigUserControl_input4.Enabled,
                inputConfigUserControl_input5.Enabled,
                inputConfigUserControl_input6.Enabled);
            GCDevice.IOs[2].IoConfig = input;
        }

        /// <summary>
        /// Same sequence for the second IO, stored at GCDevice.IOs[1].
        /// </summary>
        private void ioConfigChanged_io2(bool input)
        {
            this.inputConfigUserControl_input2.Enabled = input;
            this.updateInputConfigUI(
                inputConfigUserControl_input1.Enabled,
                inputConfigUserControl_input2.Enabled,
                inputConfigUserControl_input3.Enabled,
                inputConfigUserControl_input4.Enabled,
                inputConfigUserControl_input5.Enabled,
                inputConfigUserControl_input6.Enabled);
            GCDevice.IOs[1].IoConfig = input;
        }

        /// <summary>
        /// Same sequence for the first IO, stored at GCDevice.IOs[0].
        /// </summary>
        private void ioConfigChanged_io1(bool input)
        {
            this.inputConfigUserControl_input1.Enabled = input;
            this.updateInputConfigUI(
                inputConfigUserControl_input1.Enabled,
                inputConfigUserControl_input2.Enabled,
                inputConfigUserControl_input3.Enabled,
                inputConfigUserControl_input4.Enabled,
                inputConfigUserControl_input5.Enabled,
                inputConfigUserControl_input6.Enabled);
            GCDevice.IOs[0].IoConfig = input;

        }

        /// <summary>
        /// Stores the name and the pulse duration in tenths. For example, 1.5 becomes 15, and the
        /// uint cast truncates any further fraction, so 1.25 becomes 12. The same scaling is used
        /// by ioValuesChanged_io2 to io6 for their IOs.
        /// </summary>
        private void ioValuesChanged_io1(string name, decimal pulseDuration)
        {
            GCDevice.IOs[0].IoName = name;
            GCDevice.IOs[0].PulseDuration = (uint)(pulseDuration * 10);
        }
        private void ioValuesChanged_io2(string name, decimal pulseDuration)
        {
            GCDevice.IOs[1].IoName = name;
            GCDevice.IOs[1].PulseDuration = (uint)(pulseDuration * 10);
        }
        private void ioValuesChanged_io3(string name, decimal pulseDuration)
        {
            GCDevice.IOs[2].IoName = name;
            GCDevice.IOs[2].PulseDuration = (uint)(pulseDuration * 10);
        }
        private void ioValuesChanged_io4(string name, decimal pulseDuration)
        {
            GCDevice.IOs[3].IoName = name;
            GCDevice.IOs[3].PulseDuration = (uint)(pulseDuration * 10);
        }
        private void ioValuesChanged_io5(string name, decimal pulseDuration)
        {
            GCDevice.IOs[4].IoName = name;
            GCDevice.IOs[4].PulseDuration = (uint)(pulseDuration * 10);
        }
        private void ioValuesChanged_io6(string name, decimal pulseDuration)
        {
            GCDevice.IOs[5].IoName = name;
            GCDevice.IOs[5].PulseDuration = (uint)(pulseDuration * 10);
        }

        /// <summary>
        /// Sets the interface language, then restarts the application. This rebuilds the form so
        /// MainForm_Load translates it in the new language. The message box blocks until dismissed,
        /// so the restart waits for the user.
        /// </summary>
        private void eNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Translator.SetLanguage("EN");
            MessageBox.Show("Application will restart", "Info");
            Application.Restart();
        }

        private void pTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Translator.SetLanguage("PT");
            MessageBox.Show("Aplicação irá reiniciar", "Info");
            Application.Restart();
        }

        private void eSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Translator.SetLanguage("ES");
            MessageBox.Show("La aplicación se reiniciará", "Info");
            Application.Restart();
        }

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread. For that reason DataRx runs off
        /// the UI thread, and the Set methods above marshal themselves back.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var port = (SerialPort)sender;

            // BytesToRead is sampled once. Bytes arriving after the sample stay in the driver
            // buffer for the next event.
            var availableData = new byte[port.BytesToRead];

            port.Read(availableData, 0, availableData.Length);

            // The check comes after the read, so incoming bytes are still drained and discarded
            // while no connection object exists.
            if (mSerialConnection == null)
            {
                return;
            }

            this.mSerialConnection.DataRx(availableData);

        }

        /// <summary>
        /// Asks for the PIN in a modal dialog. In production mode a fixed default is pre-filled
        /// when no PIN is set yet.
        /// </summary>
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var passwordForm = new PinForm
            {
                StartPosition = FormStartPosition.CenterParent
            };

            if (Mode.PRODUCTION && passwordForm.Pin == null)
            {
                passwordForm.SetPin("123456");
            }

            if (passwordForm.ShowDialog() == DialogResult.OK)
            {
                // mFirstConnect is raised before the new connection is built, so it is already set
                // when tryConnect starts.
                mFirstConnect = true;
                // Each successful dialog creates a fresh SerialConnection on the same serialPort.
                // The PIN is passed as ISO-8859-8 bytes, and mSerialConnection now points to the
                // new object.
                mSerialConnection = new SerialConnection(serialPort, Encoding.GetEncoding("ISO-8859-8").GetBytes(passwordForm.Pin));
                mSerialConnection.tryConnect();
            }
        }

        /// <summary>
        /// Shows a translated status text in the given colour. The marquee flag shows or hides the
        /// progress bar. Marshalling is decided by the status strip's own InvokeRequired.
        /// </summary>
        internal void updateToolStripStatus(string key, Color color, bool marquee)
        {
            if (statusStrip_mainForm.InvokeRequired)
            {
                statusStrip_mainForm.BeginInvoke(new MethodInvoker(delegate
                {
                    updateToolStripStatus(key, color, marquee);
                }));
                return;
            }

            toolStripStatusLabel_mainForm.Text = Translator.GetTranslation(key, this);
            toolStripStatusLabel_mainForm.ForeColor = color;
            toolStripProgressBar_mainForm.Visible = marquee;
        }

        /// <summary>
        /// Sets up the manual save dialog for PDF files, translates the form and its menu, and
        /// fills the language and manual tooltips. The translation uses Program.theMainForm as its
        /// context.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
         saveFileDialog_Manual.Filter = "pdf |*.pdf";
            saveFileDialog_Manual.RestoreDirectory = true;
            saveFileDialog_Manual.Title = "";

            Translator.Translate(this, menuStrip);

            languageIconToolStripMenuItem.ToolTipText = Translator.GetTranslation("key_ChangeLanguage", Program.theMainForm);
            toolStripMenuItem_Manual.ToolTipText = Translator.GetTranslation("key_Manual", Program.theMainForm);
        }

        /// <summary>
        /// Does nothing if no connection was ever created. Otherwise it stops the connection before
        /// disconnecting it, then clears Connected and resets the status bar.
        /// </summary>
        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mSerialConnection != null)
            {
                mSerialConnection.stop();
                mSerialConnection.disconnect();
                Connected = false;
                updateToolStripStatus("keyNotConnected", Color.Black, false);
            }
        }

        private void listView_language_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same stop-then-disconnect order as the Disconnect menu. The status bar and the Connected
        /// flag are not touched here.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mSerialConnection != null)
            {
                mSerialConnection.stop();
                mSerialConnection.disconnect();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion Page Logic And Communication

        /// <summary>
        /// Checked means SIM card type 0, which SetSimCardType reads back as checked. The balance
        /// command table and the all-SMS option are enabled only while balance checking is on.
        /// </summary>
        private void checkBox_checkBalance_CheckedChanged(object sender, EventArgs e)
        {
            GCDevice.SimCardType = (byte)(checkBox_checkBalance.Checked ? 0 : 1);
            tableLayoutPanel_balanceCommand.Enabled = checkBox_checkBalance.Checked;
            checkBox_balanceInAllSms.Enabled = checkBox_checkBalance.Checked;
        }

        /// <summary>
        /// Reading the profile runs on a thread-pool task so the UI stays responsive. The form
        /// setters can be called from that task because each marshals itself.
        /// </summary>
        private void readProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mSerialConnection == null)
            {
                return;
            }

            Task.Factory.StartNew(this.mSerialConnection.readProfile);
        }

        /// <summary>
        /// Sends the edited configuration to the device. It does nothing without a connection
        /// object.
        /// </summary>
        private void sendProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mSerialConnection == null)
            {
                return;
            }

            // The status is updated first, on the UI thread, so the marquee shows before the
            // transfer starts.
            Program.theMainForm.updateToolStripStatus("keySendingProfile", Color.Green, true);

            // ProcessIoConfigContents runs synchronously on the UI thread before the background
            // send is started.
            ProcessIoConfigContents();

            // The send runs on a thread-pool task and receives the phone panels directly, rather
            // than a copy of their values.
            Task.Factory.StartNew(() => { this.mSerialConnection.sendProfile(PhoneUserControls); });
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing the check and the one gaining it. Only
        /// the checked button writes, so GCDevice.Language ends up holding the new choice. The same
        /// pattern is used by the Portuguese and Spanish buttons.
        /// </summary>
        private void radioButton_english_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_english.Checked)
            {
                GCDevice.Language = (int)GCProtocol.LANGUAGE.ENGLISH;
            }
        }

        private void radioButton_portuguese_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_portuguese.Checked)
            {
                GCDevice.Language = (int) GCProtocol.LANGUAGE.PORTUGUESE;
            }
        }

        private void radioButton_spanish_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_spanish.Checked)
            {
                GCDevice.Language = (int) GCProtocol.LANGUAGE.SPANISH;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one uses Invoke, so the calling thread waits until every
        /// phone panel has refreshed.
        /// </summary>
        internal void SetPhones()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    SetPhones();
                }));
                return;
            }

            // The loop is bounded by GCDevice.Users.Length. PhoneUserControls must therefore hold
            // at least that many panels, or indexing throws.
            for (var i = 0; i < GCDevice.Users.Length; i++)
            {
                this.PhoneUserControls[i].UpdateUI();
            }
        }


        /// <summary>
        /// Stores cycle mode only when this button becomes checked. radioButton_step_CheckedChanged
        /// handles the step choice.
        /// </summary>
        private void radioButton_cycle_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_cycle.Checked)
            {
                GCDevice.VoiceMsgMode =(byte) GCProtocol.VOICE_MSG_MODE.CYCLE;

            }
        }

        /// <summary>
        /// Replaces the event log list box with the given logs, newest first. It numbers them from
        /// 1 in display order: logs A, B, C appear as C numbered 1, B 2, A 3.
        /// </summary>
        internal void SetLog(List<GCLog> logs)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    SetLog(logs);
                }));
                return;
            }

            // Logs keeps the same list object. Because Reverse works in place on the next step,
            // Logs is reversed as well.
            Logs = logs;

            listBox_eventLog.Items.Clear();

            logs.Reverse();
            int i = 1;
            foreach (GCLog log in logs)
            {
                listBox_eventLog.Items.Add(log.ToString(i++));
            }


        }

        /// <summary>
        /// Stores step mode only when this button becomes checked, the counterpart of
        /// radioButton_cycle_CheckedChanged.
        /// </summary>
        private void radioButton_step_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_step.Checked)
            {
                GCDevice.VoiceMsgMode = (byte)GCProtocol.VOICE_MSG_MODE.STEP;
            }
        }

        private void numericUpDown_tries_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to byte. For example, 3 stores 3, and any fractional part
            // is truncated.
            GCDevice.VoiceMsgAttempt = (byte) numericUpDown_tries.Value;
        }

        /// <summary>
        /// Each test-call period button stores its period only when it becomes checked, so a switch
        /// between buttons writes just once.
        /// </summary>
        private void radioButton_testCall_off_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_testCall_off.Checked)
            {
                GCDevice.VoiceCallPeriod = (byte)GCProtocol.VOICE_PERIOD.OFF;
            }
        }

        private void radioButton_daily_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_daily.Checked)
            {
                GCDevice.VoiceCallPeriod = (byte)GCProtocol.VOICE_PERIOD.DAILY;
            }
        }

        private void radioButton_weekly_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_weekly.Checked)
            {
                GCDevice.VoiceCallPeriod = (byte)GCProtocol.VOICE_PERIOD.WEEKLY;
            }
        }

        private void radioButton_monthly_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_monthly.Checked)
            {
                GCDevice.VoiceCallPeriod = (byte)GCProtocol.VOICE_PERIOD.MONTHLY;
            }
        }



        /// <summary>
        /// Stores 1 when balance should be included in every SMS and 0 otherwise.
        /// </summary>
        private void checkBox_balanceInAllSms_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_balanceInAllSms.Checked)
            {
                GCDevice.SendBalanceAllSMS = 1;
            }
            else
            {
                GCDevice.SendBalanceAllSMS = 0;
            }
        }


        private void checkBoxKeySound_CheckedChanged(object sender, EventArgs e)
        {
            // Checked maps to 1 and unchecked to 0, the inverse of SetEnableKeySound, which checks
            // the box only for 1.
            GCDevice.KeySoundState = (byte)(checkBoxKeySound.Checked ? 1 : 0);
        }

        private void textBox_balanceCommand_TextChanged(object sender, EventArgs e)
        {
            // The command is re-encoded as ISO-8859-8 bytes on every text change, so GCDevice
            // always holds the box's current text.
            GCDevice.BalanceCommand = Encoding.GetEncoding("ISO-8859-8").GetBytes(textBox_balanceCommand.Text);
        }

        private void textBox_companyName_TextChanged(object sender, EventArgs e)
        {
            // Re-encodes the company name as ISO-8859-8 bytes on every text change.
            GCDevice.CompanyName = Encoding.GetEncoding("ISO-8859-8").GetBytes(textBox_companyName.Text);
             
        }

        /// <summary>
        /// Changes the device PIN after local checks. It needs an active connection, three fields
        /// of at least PIN_SIZE digits each, a current PIN matching the device, and matching new
        /// and confirmation entries.
        /// </summary>
        private void button_savePin_Click(object sender, EventArgs e)
        {
            if (!Connected)
            {
                return;
            }

            // Only a minimum length is checked here. A field longer than PIN_SIZE passes this
            // test.
            if (textBox_currentPin.Text.Length < GCProtocol.PIN_SIZE || 
                textBox_newPin.Text.Length < GCProtocol.PIN_SIZE || 
                textBox_confirmPin.Text.Length < GCProtocol.PIN_SIZE)
            {
                MessageBox.Show(Translator.GetTranslation("keyPleaseFillFieldsPin", this), Translator.GetTranslation("keyInfo", this));
                return;
            }

            // The pattern requires one or more digits from start to end, so letters or spaces
            // reject the input.
            var r = new Regex("^\\d+$");

            if (!r.IsMatch(textBox_currentPin.Text) || 
                !r.IsMatch(textBox_newPin.Text) || 
                !r.IsMatch(textBox_confirmPin.Text))
            {
                MessageBox.Show(Translator.GetTranslation("keyPleaseFillFieldsPin", this), Translator.GetTranslation("keyInfo", this));
                return;
            }

            if (mSerialConnection == null)
            {
                return;
            }

            // The device configurations are re-read synchronously before the comparison. This
            // refreshes GCDevice.AccessCode, so the check uses the device's value.
            mSerialConnection.ReadOtherConfigurations();

            // The typed PIN is encoded as ASCII for the byte-by-byte comparison. For digit-only
            // input this gives the same bytes as the ISO-8859-8 encoding used at connect.
            var currentPin = Encoding.ASCII.GetBytes(textBox_currentPin.Text);
            if (!GCDevice.AccessCode.SequenceEqual(currentPin))
            {
                MessageBox.Show(Translator.GetTranslation("keyWrongPin", this), Translator.GetTranslation("keyInfo", this));
                return;
            }
            if (!textBox_newPin.Text.Equals(textBox_confirmPin.Text))
            {
                MessageBox.Show(Translator.GetTranslation("keyMismatchPin", this), Translator.GetTranslation("keyInfo", this));
                return;
            }

            // The new PIN is copied into a local before the fields are cleared below. The
            // background task therefore sends the typed value rather than an empty text box.
            var newpin = textBox_confirmPin.Text;
            Task.Factory.StartNew(() => { this.mSerialConnection.changePin(newpin); });

            // The fields are cleared right away, without waiting for changePin to finish on its
            // task.
            textBox_confirmPin.Text = "";
            textBox_newPin.Text = "";
            textBox_currentPin.Text = "";
        }

        /// <summary>
        /// Shows the about box as a modal dialog centred on the main window.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBox
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
        }
    }
}
