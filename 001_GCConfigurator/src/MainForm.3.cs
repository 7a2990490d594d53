namespace GC_Configurator {
    using EFR32.Plugins;
    using System.IO.Compression;
    using System.Windows.Forms;
    using Unified.SDKInfo;
    using Unified.ZAP;
    using Versioning;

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
