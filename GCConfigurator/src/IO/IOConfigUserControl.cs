using System;
using System.Windows.Forms;

namespace GC_Configurator.IO
{
    public partial class IOConfigUserControl : UserControl
    {
        /// <summary>
        /// Raised with true when the IO is chosen as an input and false when it is chosen as an
        /// output.
        /// </summary>
        public delegate void IoConfigChanged(bool input);
        public event IoConfigChanged ioConfigChanged;

        /// <summary>
        /// Raised with the name box and the pulse duration box as shown, for example 2.5. The
        /// subscriber stores the pulse in tenths.
        /// </summary>
        public delegate void IoValuesChanged(string name, decimal pulseDuration);
        public event IoValuesChanged ioValuesChanged;

        public IOConfigUserControl()
        {
            InitializeComponent();
            Translator.Translate(this, null);
        }

        /// <summary>
        /// Shows what GCDevice holds for this IO. pulse is in tenths and must lie between 1 and
        /// 36000, as GCIO.PulseDuration returns it. The change handlers are detached while the
        /// boxes are filled, so nothing is written back; ioConfigChanged is then raised once, even
        /// when the choice is unchanged, so the subscriber brings its input pages in line with
        /// what was read.
        /// </summary>
        internal void setIoConfig(bool input, string name, uint pulse)
        {
            radioButton_input.CheckedChanged -= radioButton_input_CheckedChanged;
            textBox_ioName.TextChanged -= textBox_ioName_TextChanged;
            numericUpDown_pulseDuration.ValueChanged -= numericUpDown_pulseDuration_ValueChanged;

            radioButton_input.Checked = input;
            radioButton_output.Checked = !input;
            textBox_ioName.Text = name;
            numericUpDown_pulseDuration.Value = pulse / 10m;

            radioButton_input.CheckedChanged += radioButton_input_CheckedChanged;
            textBox_ioName.TextChanged += textBox_ioName_TextChanged;
            numericUpDown_pulseDuration.ValueChanged += numericUpDown_pulseDuration_ValueChanged;

            ioConfigChanged?.Invoke(input);
        }

        internal void processContents()
        {
            ioValuesChanged?.Invoke(textBox_ioName.Text, numericUpDown_pulseDuration.Value);
        }

        /// <summary>
        /// The two radio buttons share this control, so the input button changes whenever the
        /// choice does. Only its handler is wired, which raises the event once per change.
        /// </summary>
        private void radioButton_input_CheckedChanged(object sender, EventArgs e)
        {
            ioConfigChanged?.Invoke(radioButton_input.Checked);
        }

        private void textBox_ioName_TextChanged(object sender, EventArgs e)
        {
            processContents();
        }

        private void numericUpDown_pulseDuration_ValueChanged(object sender, EventArgs e)
        {
            processContents();
        }
    }
}
