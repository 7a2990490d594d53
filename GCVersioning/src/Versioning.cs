/*
 * Fetches small text files that name the latest firmware, application package and per-language
 * manual from an update server, then downloads the named file with WebClient. Each path is built
 * by concatenating the base address, a category folder and a name, so the base must end with a
 * slash. The Version helpers pull a version number out of such a file name and compare two
 * versions part by part.
 */
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace GC.Versioning
{
    public static class Server
    {
        private const string ServerBaseHttpPath = "https://updates.example/projects/GC-36/";
        private const string FirmwareVersionPath = "fw/version.txt";
        private const string FirmwareFilePath = "fw/";
        private const string AppVersionPath = "sw/version.txt";
        private const string AppFilePath = "sw/";
        private const string AppManualsPath = "manuals/";
        /// <summary>
        /// Read on every request, so setting the GC_UPDATE_SERVER environment variable redirects
        /// all later reads and downloads without a restart.
        /// </summary>
        private static string BaseHttpPath => System.Environment.GetEnvironmentVariable("GC_UPDATE_SERVER") ?? ServerBaseHttpPath;

        /// <summary>
        /// Download destination for the application package, a relative path and so resolved
        /// against the current working directory.
        /// </summary>
        public const string AppZipName = "app.zip";

        public static async Task<string> GetAppFileName()
        {
            return await ReadGenericFile(AppVersionPath);
        }

        /// <summary>
        /// Reads manuals/{lang}/version.txt, whose text is the file name to pass later to
        /// DownloadManual with the same lang.
        /// </summary>
        public static async Task<string> GetManualFileName(string lang)
        {
            return await ReadGenericFile(AppManualsPath + lang + "/version.txt");
        }

        public static async Task<string> GetFirmwareFileName()
        {
            return await ReadGenericFile(FirmwareVersionPath);
        }

        public static void DownloadManual(string lang, string file, string location, AsyncCompletedEventHandler downloadFinish)
        {
            DownloadGenericFile(AppManualsPath + lang + "/" + file, location, null, downloadFinish);
        }

        public static void DownloadAppFile(string file, DownloadProgressChangedEventHandler downloadProgress, AsyncCompletedEventHandler downloadFinish, object userState = null)
        {
            DownloadGenericFile(AppFilePath + file, AppZipName, downloadProgress, downloadFinish, userState);
        }


        public static void DownloadFirmwareFile(string file, string location, AsyncCompletedEventHandler downloadFinish)
        {
            DownloadGenericFile(FirmwareFilePath + file, location, null, downloadFinish);
        }


        /// <summary>
        /// Any failure, such as a network error or a bad address, is swallowed and returns an empty
        /// string, so callers must treat "" as "nothing available".
        /// </summary>
        private static async Task<string> ReadGenericFile(string path)
        {
            WebClient web = new WebClient();

            try
            {
                return (await web.DownloadStringTaskAsync(new System.Uri(BaseHttpPath + path)));
            }
            catch
            {
                return "";
            }
            finally
            {
                web.Dispose();
            }
        }

        /// <summary>
        /// Returns at once and the transfer runs in the background. Handlers fire in the order they
        /// were added, so the caller's completion handler runs before the one that disposes the
        /// client. userState is handed back in the event arguments.
        /// </summary>
        private static void DownloadGenericFile(string path, string fileName, DownloadProgressChangedEventHandler downloadProgress, AsyncCompletedEventHandler downloadFinish, object userState = null)
        {
            WebClient web = new WebClient();
            if (downloadProgress != null)
                web.DownloadProgressChanged += downloadProgress;

            if (downloadFinish != null)
                web.DownloadFileCompleted += downloadFinish;

            web.DownloadFileCompleted += (sender, e) => web.Dispose();

            web.DownloadFileAsync(new System.Uri(BaseHttpPath + path), fileName, userState);
        }
    }

    public static class Version
    {
        public const string VersioningString = "Versioning";
        public const string ConfiguratorVersionString = "ConfiguratorVersion";

        /// <summary>
        /// Extracts the text after an underscore followed directly by 'v' or 'V', stopping at the
        /// last dot if a non-digit follows it. For "GC_v1.2.3.zip" the 'v' turns capture on,
        /// "1.2.3" is appended, and the final ".zip" is dropped. It returns "" if no such marker
        /// exists.
        /// </summary>
        public static string Parse(string baseValue)
        {
            StringBuilder sb = new StringBuilder();

            bool getName = false;
            bool searchVersion = false;

            int lastPoint = baseValue.LastIndexOf('.');

            for (int i = 0; i < baseValue.Length; i++)
            {
                //prepare to extract the app version value "_xx.x.x"
                if (baseValue[i] == '_')
                {
                    getName = true;
                }
                else if (char.ToUpper(baseValue[i]) == 'V')
                {
                    if (getName)
                    {
                        searchVersion = true;
                        // Skipping the rest keeps the 'v' itself out of the result.
                        continue;
                    }
                }

                //will capture values into (number).(needs a digit later on)
                if (i == lastPoint && i + 1 < baseValue.Length && !char.IsNumber(baseValue[i + 1]))
                {
                    searchVersion = false;
                }

                //grabs the char for the string
                if (searchVersion)
                {
                    sb.Append(baseValue[i]);
                }

                // Any character other than '_' ends the chance for a 'v' marker, so the 'v' must
                // come right after the underscore.
                if (getName && baseValue[i] != '_')
                {
                    getName = false;
                }
            }

            return sb.ToString();
        }

        //false is current
        public static bool IsNewer(string oldVersion, string newVersion)
        {
            int[] newVer = ToArray(newVersion);
            int[] oldVer = ToArray(oldVersion);

            for (int i = 0; i < newVer.Length; i++)
            {
                int val = 0;
                if (i < oldVer.Length)
                    val = oldVer[i];

                if (newVer[i] < val)
                    return false;
                if (newVer[i] > val)
                    return true;
            }


            return false;
        }

        /// <summary>
        /// Each run of letters or digits becomes one number built as value*10 + (char - '0'), and
        /// every other character starts a new part. So "1.10" gives [1,10], "1..2" gives [1,0,2]
        /// and "" gives [0].
        /// </summary>
        public static int[] ToArray(string version)
        {
            System.Collections.Generic.List<int> newVersionList = new System.Collections.Generic.List<int>();
            newVersionList.Add(0);

            for (int i = 0; i < version.Length; i++)
            {
                if (char.IsDigit(version[i]) || char.IsLetter(version[i]))
                {
                    newVersionList[newVersionList.Count - 1] = newVersionList[newVersionList.Count - 1] * 10;
                    newVersionList[newVersionList.Count - 1] = newVersionList[newVersionList.Count - 1] + (version[i] - '0');
                }
                else
                {
                    newVersionList.Add(0);
                }
            }

            return newVersionList.ToArray();
        }
    }
}
