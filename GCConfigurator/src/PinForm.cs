using System;
using System.Linq;
using System.Windows.Forms;

using GC_Configurator.Protocol;

namespace GC_Configurator
{
    public partial class PinForm : Form
    {
        /// <summary>
        /// The PIN accepted by OK, exactly GCProtocol.PIN_SIZE digits. Null until then.
        /// </summary>
        public string Pin { get; private set; }

        public PinForm()
        {
            InitializeComponent();
            Translator.Translate(this, null);
        }

        /// <summary>
        /// Fills the box only. Pin stays as it is until OK accepts the box.
        /// </summary>
        public void SetPin(string pin)
        {
            textBox_pin.Text = pin;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // buildPayload copies PIN_SIZE bytes of the PIN, so anything but that many ASCII
            // digits keeps the form open.
            string pin = textBox_pin.Text;
            if (pin.Length != GCProtocol.PIN_SIZE || !pin.All(c => c >= '0' && c <= '9'))
            {
                MessageBox.Show(
                    Translator.GetTranslation("keyPleaseFillFieldsPin", this),
                    Translator.GetTranslation("keyError", this));
                return;
            }

            this.Pin = pin;
            this.DialogResult = DialogResult.OK;
        }
    }
}
