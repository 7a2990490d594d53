/*
 * Keeps two WPF resource dictionaries of UI strings, a base one and one for the chosen language,
 * which windows merge and read from. SetLanguage turns a culture display name into a dictionary
 * file, LoadDictionary merges both into a window, and GetString then prefers the language entry
 * over the base one.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows;

namespace GC_Launcher
{
    public static class Globalization
    {
        private static ResourceDictionary defaultDictionary;
        private static ResourceDictionary currentDictionary;

        static Globalization()
        {
            defaultDictionary = new ResourceDictionary();
            currentDictionary = new ResourceDictionary();

            SetLanguage(GetSystemLanguage());
        }

        // Load the resources
        private static void LoadCulture(CultureInfo culture)
        {
            // A name that matched no culture arrives here as null and falls back to the thread
            // culture.
            if (culture == null)
            {
                culture = Thread.CurrentThread.CurrentCulture;
            }

            // Only the two listed culture names have their own file; any other culture, including
            // a neutral one such as pt, gets the base file.
            switch (culture.ToString())
            {
                case ("pt-PT"):
                    currentDictionary.Source = new Uri("..\\Resources\\Globalization\\StringResources.pt-PT.xaml", UriKind.Relative);
                    break;
                case ("es-ES"):
                    currentDictionary.Source = new Uri("..\\Resources\\Globalization\\StringResources.es-ES.xaml", UriKind.Relative);
                    break;
                default:
                    currentDictionary.Source = new Uri("..\\Resources\\Globalization\\StringResources.xaml", UriKind.Relative);
                    break;
            }
            defaultDictionary.Source = new Uri("..\\Resources\\Globalization\\StringResources.xaml", UriKind.Relative);
        }

        public static string GetSystemLanguage()
        {
            return Thread.CurrentThread.CurrentCulture.DisplayName;
        }

        internal static void SetLanguage(string language)
        {
            // Matches on display name, the same form GetSystemLanguage returns and the options
            // file stores; the first equal culture wins.
            LoadCulture(CultureInfo.GetCultures(CultureTypes.AllCultures).FirstOrDefault(c => c.DisplayName.Equals(language)));
        }

        public static void LoadDictionary(Window window)
        {
            if (currentDictionary == null)
            {
                return;
            }
            window.Resources.MergedDictionaries.Add(defaultDictionary);
            window.Resources.MergedDictionaries.Add(currentDictionary);
        }

        public static string GetString(Window window, string key)
        {
            var mds = window.Resources.MergedDictionaries;
            // Walks backwards because LoadDictionary adds the language dictionary last, so
            // translated strings win and keys missing from a translation fall through to the base
            // file.
            for (var i = mds.Count - 1; i >= 0; i--)
            {
                if (mds[i].Contains(key))
                    return (string)mds[i][key];
            }
            return "";
        }
    }
}
