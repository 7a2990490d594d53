using System.Windows.Forms;

namespace GC_Configurator
{
    /// <summary>
    /// A ProgressBar that fills from the bottom up.
    /// </summary>
    class VerticalProgressBar : ProgressBar
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x04; // PBS_VERTICAL
                return cp;
            }
        }
    }
}
