namespace GC_Configurator {
    using System.IO.Compression;
    using System.Windows.Forms;
    using GC.Versioning;

    public partial class MainForm : Form {
        /// <summary>
        /// Value type, so copies don't share flags; both start false.
        /// </summary>
        private struct MODE {
            public bool PRODUCTION;
            public bool CONNECTED;
        }
    }
}
