/*
 * Removes flicker when redrawing by turning on DataGridView double buffering.
 */
using System.Windows.Forms;

namespace GC_Configurator.UI
{
    class CustomDataGridView : DataGridView
    {
        public CustomDataGridView()
        {
            this.DoubleBuffered = true;
        }
    }
}
