/*
 * Runs a hidden update launcher: it reads the installed program's version, asks the server for the
 * newest package name and, when that package is newer, offers to download it. Accepting shows the
 * window, which reports progress, then deletes the files the archive will replace, extracts it
 * beside the launcher and starts the program. Declining, having no newer version or a failed
 * download starts the installed program directly. The launcher closes on every path except when no
 * program can be found to start.
 */
using System;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GC_Launcher.Properties;
using GC.Versioning;
using System.IO.Compression;
using System.Diagnostics;

namespace GC_Launcher
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        string newVersion;

        const string appPath = ""; 
        const string AppExeName = "GC-Configurator.exe"; 

        public MainWindow()
        {
            InitializeComponent();

            // Stays hidden so nothing shows unless an update is accepted.
            this.Visibility = Visibility.Hidden;
            // Touching Options runs its static constructor, so the stored language is set before
            // the dictionaries are merged below.
            _ = OptionsController.Options; // loads options.dat and applies its language
            Globalization.LoadDictionary(this);
            ShowVersion();
            CheckUpdates();
        }

        private async void CheckUpdates()
        {
            string newFile = await Server.GetAppFileName(); 
            string currVersion = GetCurrentVersion(); 

            // Get the new Version in the new file
            newVersion = GC.Versioning.Version.Parse(newFile); 

            // Only when IsNewer reports the server version ahead is the user asked; otherwise the
            // installed program starts.
            if (GC.Versioning.Version.IsNewer(currVersion, newVersion))
            {
                infoLabel.Content = Globalization.GetString(this, "NewVersionDisplay") + " " + newVersion;
                updatingBar.IsIndeterminate = false;
                updatingBar.Value = 0;
                if (MessageBox.Show(Globalization.GetString(this, "UpdateVersionBody"), Globalization.GetString(this, "NewVersionDisplay") + " " + newVersion, MessageBoxButton.YesNo)== MessageBoxResult.Yes)
                {
                    // The download runs in the background and reports through the two handlers;
                    // the window becomes visible only now to show that progress.
                    Server.DownloadAppFile(newFile, OnDownloadFileProgress, OnDownloadFileFinished, null);
                    this.Visibility = Visibility.Visible;
                }
                else
                {
                    Start();
                }
            }
            else
            {
                infoLabel.Content = Globalization.GetString(this, "NoVersionsDisplay");
                updatingBar.IsIndeterminate = false;

                Start();
                return; 
            }
        }

        private async void OnDownloadFileFinished(object sender, AsyncCompletedEventArgs e)
        {
            // A failed download leaves the installed files untouched, so the old program is
            // started.
            if (e.Error != null)
            {
                MessageBox.Show(Globalization.GetString(this, "ErrorDownloadingBody"),
                    Globalization.GetString(this, "ErrorUpdatingTitle"), MessageBoxButton.OK);
                Start();
                return;
            }

            infoLabel.Content = "100% - " + Globalization.GetString(this, "UnzippingDisplay");
            updatingBar.IsIndeterminate = true;

            // Delete the directory if it exists
            if (Directory.Exists(appPath))
            {
                try
                {
                    Directory.Delete(appPath, true);
                }
                catch
                {
                }
            }

            // Extract the zip file
            string location = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            using (ZipArchive archive = System.IO.Compression.ZipFile.OpenRead(Server.AppZipName))
            {
                // The two-argument ExtractToDirectory throws when a target file already exists, so
                // every file the archive holds is removed first; folder entries fail File.Exists
                // and are skipped.
                for(int i= 0;i< archive.Entries.Count; i++)
                {
                    try
                    {
                        // Each entry's old file where the extraction below puts it, kept inside that folder
                        string oldFile = Path.GetFullPath(Path.Combine(location, archive.Entries[i].FullName));
                        // The separator in the prefix test keeps deletion inside the launcher
                        // folder, so an entry resolving above it or into a sibling folder sharing
                        // its name prefix is left alone.
                        if (oldFile.StartsWith(location + Path.DirectorySeparatorChar) && File.Exists(oldFile))
                            File.Delete(oldFile);
                    }
                    catch (Exception)
                    {
                        // A file that cannot be deleted, for example one in use, stops the update
                        // before extraction and closes the launcher without starting anything.
                        MessageBox.Show(string.Format(Globalization.GetString(this, "ErrorFileOpenBody"), archive.Entries[i].Name), 
                            Globalization.GetString(this, "ErrorFileOpenTitle"), MessageBoxButton.OK);
                        Close();
                        return;
                    }
                }
            }

            // Extraction runs on the thread pool so the window keeps drawing the indeterminate
            // bar; the method resumes on the UI thread afterwards.
            await System.Threading.Tasks.Task.Run(() =>
            {
                System.IO.Compression.ZipFile.ExtractToDirectory(Server.AppZipName, location);
                return;
            });

            File.Delete(Server.AppZipName);
            ShowVersion();
            Start();
        }

        private void OnDownloadFileProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            updatingBar.Value = e.ProgressPercentage;
            // With 1048576 of 5242880 bytes received the label reads 1 Mb / 5 Mb - 20 %.
            infoLabel.Content = string.Format("{0} - {1} %", FormatBytes(e.TotalBytesToReceive, e.BytesReceived), e.ProgressPercentage );
        }

        private void Start()
        {
            // The path stays relative, so the checks below resolve against the working directory,
            // not the launcher's own folder.
            string processPath = ""; 
            if (File.Exists(processPath + AppExeName))
            {
                processPath += AppExeName; 
            }
            else
            {
                // Any other program in the working folder; the launcher itself would only start again
                string self = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);
                string[] exes = Array.FindAll(Directory.GetFiles(Directory.GetCurrentDirectory(), "*.exe"),
                    exe => !string.Equals(Path.GetFileName(exe), self, StringComparison.OrdinalIgnoreCase));
                if (exes.Length > 0)
                {
                    processPath += exes[0]; 
                } else
                {
                    MessageBox.Show(Globalization.GetString(this, "ErrorExecutingBody"), Globalization.GetString(this, "ErrorExecutingTitle"), MessageBoxButton.OK);
                    return; 
                }
            }

            var pInfo = new ProcessStartInfo(processPath)
            {
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal
            };
            Process.Start(pInfo);
            Close();
        }

        private string FormatBytes(float total, float current)
        {
            int counter = 0; 
            string[] units = { "B", "Kb", "Mb", "Gb", "Tb" };

            // Divides both numbers together so they share one unit: a total of 5242880 and current
            // of 1048576 loop twice, giving 1 Mb / 5 Mb, while a total of 1024 or less stays in B.
            while (total > 1024)
            {
                counter++;
                total = total / 1024;
                current = current / 1024;
            }
            return current.ToString("0.#") + " "  + units[counter] + " / " + total.ToString("0.#") + " " + units[counter];
        }

        private void ShowVersion()
        {
            // Get the AppVersion
            string currVersion = GetCurrentVersion();

            // Display the Version
            if (currVersion == "")
            {
                currVersion = "None";
            }
            curVersionLabel.Content = Globalization.GetString(this, "CurrentVersionDisplay") + " " + currVersion;
        }

        private static string GetCurrentVersion()
        {
            // Looks beside the launcher's own executable; a missing program yields an empty
            // version, which ShowVersion shows as None.
            string location = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            string[] files = Directory.GetFiles(location, AppExeName);
            if (files.Length > 0)
            {
                return FileVersionInfo.GetVersionInfo(files[0]).ProductVersion;
            }
            return "";  
        }
    }
}
