/*
 * Shows one input's settings as two InputsUserControl panels: "On Input Up" on the left and "On
 * Input Down" on the right. Each public call is routed to the up panel, the down panel or both.
 * setIo selects the channel, setIoConfig and setVoiceMessageFile load stored texts, actions and
 * voice files, and updateUI sets the six IO flags on both panels.
 */
using System.Windows.Forms;

using GC_Configurator.Device;
using GC_Configurator.UI;

namespace GC_Configurator.IO
{
    public partial class InputConfigUserControl : UserControl
    {
        //--------------------------------------------------------------------------
        #region Data Attributes
        //--------------------------------------------------------------------------
        internal int Input;
        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region Constructor and Destructor
        //--------------------------------------------------------------------------
        public InputConfigUserControl()
        {
            // Translation must follow InitializeComponent, because it works on the controls that
            // InitializeComponent creates.
            this.InitializeComponent();
            Translator.Translate(this, null);
        }
        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region PUBLIC METHODS
        //--------------------------------------------------------------------------
        public void setIo(int io)
        {
            // Only the tamper index (IO_COUNT) and the power index (IO_COUNT + 1) get special
            // headers. Other indices keep the translated designer texts.
            if (io == GCDevice.IO_COUNT)
            {
                label_onInputSet.Text = Translator.GetTranslation("keyTamperOnSet", this);
                label_onInputReset.Text = Translator.GetTranslation("keyTamperOnReset", this);

            }
            else if (io == GCDevice.IO_COUNT + 1)
            {
                label_onInputSet.Text = Translator.GetTranslation("keyPowerOnSet", this);
                label_onInputReset.Text = Translator.GetTranslation("keyPowerOnReset", this);
            }
            // The boolean tells each panel which transition it edits: true for up, false for down.
            inputsUserControl_onInputSet.setIo(io, true);
            inputsUserControl_onInputReset.setIo(io, false);
        }
        internal void updateUI(bool io1, bool io2, bool io3, bool io4, bool io5, bool io6)
        {
            // Suspending layout groups the twelve flag changes into one layout pass.
            SuspendLayout();
            //O que fazer quando o input for accionado
            inputsUserControl_onInputSet.IO1 = !io1 && (this.Input != 1);
            inputsUserControl_onInputSet.IO2 = !io2 && (this.Input != 2);
            inputsUserControl_onInputSet.IO3 = !io3 && (this.Input != 3);
            inputsUserControl_onInputSet.IO4 = !io4 && (this.Input != 4);
            inputsUserControl_onInputSet.IO5 = !io5 && (this.Input != 5);
            inputsUserControl_onInputSet.IO6 = !io6 && (this.Input != 6);
            inputsUserControl_onInputReset.IO1 = !io1 && (this.Input != 1);
            inputsUserControl_onInputReset.IO2 = !io2 && (this.Input != 2);
            inputsUserControl_onInputReset.IO3 = !io3 && (this.Input != 3);
            inputsUserControl_onInputReset.IO4 = !io4 && (this.Input != 4);
            inputsUserControl_onInputReset.IO5 = !io5 && (this.Input != 5);
            inputsUserControl_onInputReset.IO6 = !io6 && (this.Input != 6);
            ResumeLayout();
        }
        internal void setIoConfig(string textIoUp, string textIoDn, byte[] outputsActionIoUp, byte[] outputsActionIoDn)
        {
            // The up text and actions go to the left panel, and the down text and actions go to
            // the right panel.
            inputsUserControl_onInputSet.setIoConfig(textIoUp, outputsActionIoUp);
            inputsUserControl_onInputReset.setIoConfig(textIoDn, outputsActionIoDn);
        }

        internal void setVoiceMessageFile(bool up, string voiceIoFile)
        {
            // The up flag picks the panel, and only that one receives the file path.
            if (up)
            {
                inputsUserControl_onInputSet.setVoiceMessageFile(voiceIoFile);
            }
            else
            {
                inputsUserControl_onInputReset.setVoiceMessageFile(voiceIoFile);
            }
        }

        #endregion
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        #region SAVING

        internal void processContents()
        {
        }
        #endregion
        //--------------------------------------------------------------------------
    }
}
