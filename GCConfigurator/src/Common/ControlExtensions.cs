using System.Reflection;
using System.Windows.Forms;

namespace GC_Configurator.Common
{
    static class ControlExtensions
    {
        /// <summary>
        /// Sets the protected Control.DoubleBuffered property from outside the control.
        /// </summary>
        internal static void DoubleBuffered(this Control control, bool enabled)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, enabled, null);
        }
    }
}
