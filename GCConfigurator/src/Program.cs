/*
 * Starts the Windows Forms app, first deleting any GC-Configurator.exe.config file and restarting
 * instead of showing the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace GC_Configurator {
    static class Program {
        public const bool PRODUCTION = false;

        /// <summary>
        /// Gets the main form of the application.
        /// </summary>
        public static MainForm theMainForm;

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Program.Main()'
        [STAThread]
        static void Main() {
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'Program.Main()'
            // The relative path resolves against the current working directory, and the restarted
            // run finds no file and takes the else branch.
            if (System.IO.File.Exists("GC-Configurator.exe.config")) {
                System.IO.File.Delete("GC-Configurator.exe.config");
                Application.Restart();
                Application.Exit();
            }
            else {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Kept in the static field before Run so other code can reach the open form.
                theMainForm = new MainForm();
                Application.Run(theMainForm);
            }
        }
    }
}
