/*
 * Drives the configurator's main window from test threads. The constructor climbs from the test
 * binaries to the folder holding stubs/device.py, makes a fresh working folder, points
 * GC_SERIAL_PORT at a link inside it, and opens the window on its own STA thread. Every touch of
 * the window goes through Ui, which marshals onto that thread with Invoke, while Get reads its
 * fields by reflection. The device process exists only after Reset, which starts python3 on the
 * script and waits for its ready line. Click answers dialogs from a UI-thread timer, and the one
 * collection fixture lets all tests share a single window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GC_Configurator;
using GC_Configurator.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GCTests
{
    /// <summary>
    /// The configurator's main window on a UI thread of its own, in a working folder of its own,
    /// with the device stand-in (stubs/device.py) on a pseudo-terminal that GC_SERIAL_PORT names.
    /// </summary>
    public sealed class ConfiguratorFixture : IDisposable
    {
        /// <summary>
        /// Starts at the test binaries' folder and is replaced by each parent until stubs/device.py
        /// is found beneath it.
        /// </summary>
        public readonly string Repo;
        public readonly string WorkDir;
        public readonly string Link;
        /// <summary>
        /// Derived from Link: for a link at /tmp/gc-tests-x/ttyUSB0 this is
        /// /tmp/gc-tests-x/ttyUSB0.flash.bin, and FirmwareOut appends .firmware to that.
        /// </summary>
        public string Flash => Link + ".flash.bin";
        public string FirmwareOut => Flash + ".firmware";
        public readonly MainForm Form;
        /// <summary>
        /// Captured once, after the window is shown and before any device process has been started.
        /// </summary>
        public readonly string StartStatus;
        /// <summary>
        /// Null until the first Reset; each Reset stops and replaces it.
        /// </summary>
        private Process device;

        public ConfiguratorFixture()
        {
            Repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Repo, "stubs", "device.py")))
                Repo = Path.GetDirectoryName(Repo.TrimEnd(Path.DirectorySeparatorChar));
            WorkDir = Path.Combine(Path.GetTempPath(), "gc-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            // Relative paths in this process now resolve inside the fresh folder.
            Directory.SetCurrentDirectory(WorkDir);
            Link = Path.Combine(WorkDir, "ttyUSB0");
            // Set before the UI thread starts, so the window, created afterwards, can already see
            // the link path.
            Environment.SetEnvironmentVariable("GC_SERIAL_PORT", Link);

            var created = new ManualResetEventSlim();
            // Application.Run blocks until the window closes, so it needs a thread of its own;
            // Form is read only after Shown has set created.
            var ui = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Program.theMainForm = new MainForm();
                Program.theMainForm.Shown += (s, e) => created.Set();
                Application.Run(Program.theMainForm);
            });
            // Windows Forms and its dialogs need a single-threaded apartment; as a background
            // thread it cannot keep the test process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(created.Wait(30000), "the main window did not open");
            Form = Program.theMainForm;
            // Status goes through Invoke, which works here because the message loop is already
            // running.
            StartStatus = Status;
        }

        /// <summary>
        /// Disconnects and starts the device anew with erased flash.
        /// </summary>
        public void Reset()
        {
            // Disconnecting and waiting for Connected to turn false means the window is not
            // connected when its device process is killed.
            if (Form.Connected)
                Click("disconnectToolStripMenuItem");
            WaitFor(() => !Form.Connected);
            StopDevice();
            // File.Delete is silent when the file is absent, so the first Reset works as well.
            File.Delete(Flash);
            File.Delete(FirmwareOut);
            device = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(Repo, "stubs", "device.py")}\" --quiet --link \"{Link}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks on the first output line, so no test talks to the link before the device
            // reports it is ready.
            Assert.StartsWith("ready", device.StandardOutput.ReadLine());
        }

        public void StopDevice()
        {
            // Skips the null process before the first Reset and one that has already exited.
            if (device != null && !device.HasExited)
            {
                device.Kill();
                device.WaitForExit();
            }
        }

        /// <summary>
        /// Invoke runs the delegate synchronously on the UI thread and rethrows its exceptions
        /// here.
        /// </summary>
        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);

        public void Ui(Action a) => Form.Invoke(a);

        /// <summary>
        /// Reads a private or public instance field by name; a wrong name makes GetField return
        /// null and the call throw.
        /// </summary>
        public T Get<T>(string field) where T : class =>
            (T)typeof(MainForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

        /// <summary>
        /// The voice message of input 1 on set; called on the UI thread.
        /// </summary>
        public AudioRecorderUserControl Recorder() =>
            (AudioRecorderUserControl)Get<Control>("inputConfigUserControl_input1")
                .Controls.Find("outputsUserControl_onInputSet", true).Single()
                .Controls.Find("audioRecorderUserControl", true).Single();

        public static string Text(string key) => Translator.GetTranslation(key, null);

        public string Status => Ui(() => Get<ToolStripStatusLabel>("toolStripStatusLabel_mainForm").Text);

        /// <summary>
        /// Polls every 50 ms on the calling thread; with the default 30000 ms the assertion fails
        /// after about 600 polls.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out");
                Thread.Sleep(50);
            }
        }

        public void WaitForStatus(string key) => WaitFor(() => Status == Text(key));

        /// <summary>
        /// Clicks the button or menu item on the UI thread. The first dialog that the click opens is
        /// handed to answer, which closes it, and any later one is closed with OK; what the last
        /// dialog said is returned.
        /// </summary>
        public string Click(string control, Action<Form> answer = null) => Click(Get<object>(control), answer);

        /// <summary>
        /// The same for a button or menu item that is no field of the main window.
        /// </summary>
        public string Click(object target, Action<Form> answer = null)
        {
            // Written by the timer on the UI thread and read here after Invoke has returned.
            string said = null;
            Ui(() =>
            {
                // A Windows Forms timer ticks on the UI thread, even inside a modal dialog's loop;
                // without it PerformClick would block forever on the first dialog.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                var answered = new System.Collections.Generic.List<Form>();
                timer.Tick += (s, e) =>
                {
                    // The answered list keeps a dialog that is still closing from being handled
                    // again on the next tick.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible && !answered.Contains(f));
                    if (dialog != null)
                    {
                        answered.Add(dialog);
                        // Dialogs with a private msgbox_text field report that text; any other
                        // dialog reports its caption.
                        var message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        said = message != null ? (string)message.GetValue(dialog) : dialog.Text;
                        // For example, Connect's PIN dialog goes to answer, and a message box that
                        // follows is closed with OK.
                        if (answer != null && answered.Count == 1)
                            answer(dialog);
                        else
                            dialog.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                if (target is ToolStripItem item)
                {
                    item.PerformClick();
                }
                else
                {
                    // a button clicks only while it can be seen, so its tabs are brought to the front
                    for (Control c = (Control)target; c.Parent != null; c = c.Parent)
                        if (c is TabPage page)
                            ((TabControl)page.Parent).SelectedTab = page;
                    ((Button)target).PerformClick();
                }
                // Reached only after PerformClick returns, which is after every dialog the click
                // opened has closed.
                timer.Dispose();
            });
            return said;
        }

        public static void Yes(Form dialog) => dialog.DialogResult = DialogResult.Yes;

        /// <summary>
        /// Answers Mono's file dialog: the path in its file name box, then its Open button.
        /// </summary>
        public static Action<Form> Choose(string path) => dialog =>
        {
            // Flattened depth first, each control before its children.
            Control[] all = Descendants(dialog).ToArray();
            // The first drop-down combo box is taken to be the file name box.
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            all.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
        };

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// File, Connect, with pin typed into the PIN dialog.
        /// </summary>
        public void Connect(string pin = "123456")
        {
            Click("connectToolStripMenuItem", dialog =>
            {
                dialog.Controls.Find("textBox_pin", true).OfType<TextBox>().First().Text = pin;
                dialog.Controls.Find("button_ok", true).OfType<Button>().First().PerformClick();
            });
            // Also stops on the not-found status, so a failed connect ends before the timeout.
            WaitFor(() => Form.Connected || Status == Text("keyDeviceNotFound"));
        }

        public byte[] ReadFlash(uint address, int size)
        {
            // FileShare.ReadWrite lets the file be opened while other handles to it are open for
            // reading or writing.
            using (var file = new FileStream(Flash, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var data = new byte[size];
                file.Seek(address, SeekOrigin.Begin);
                // A read past the end of the file leaves the remaining bytes at zero.
                file.Read(data, 0, size);
                return data;
            }
        }

        /// <summary>
        /// Overwrites bytes in place; FileMode.Open throws if the flash file does not exist yet.
        /// </summary>
        public void WriteFlash(uint address, byte[] data)
        {
            using (var file = new FileStream(Flash, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                file.Seek(address, SeekOrigin.Begin);
                file.Write(data, 0, data.Length);
            }
        }

        public void Dispose()
        {
            // Disconnects before the device is stopped, as Reset does, then closes the window,
            // which ends Application.Run on the UI thread.
            if (Form.Connected)
                Click("disconnectToolStripMenuItem");
            StopDevice();
            Ui(() => Form.Close());
        }
    }

    /// <summary>
    /// Tests in the Configurator collection share one fixture, so one window and one working folder
    /// serve them all.
    /// </summary>
    [CollectionDefinition("Configurator")]
    public class ConfiguratorCollection : ICollectionFixture<ConfiguratorFixture>
    {
    }
}
