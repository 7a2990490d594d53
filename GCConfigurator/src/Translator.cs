using GC_Configurator.Resources;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GC_Configurator
{
    /// <summary>
    /// Gives controls their texts in the interface language. A control's Name is its key in
    /// strings_en, strings_pt and strings_es. The language is kept in settings.xml and read once,
    /// so a change shows after a restart.
    /// </summary>
    static class Translator
    {
        private static ResourceManager resourceManager;

        private static ResourceManager Strings
        {
            get
            {
                if (resourceManager == null)
                {
                    switch (ReadLanguage())
                    {
                        case "PT":
                            resourceManager = strings_pt.ResourceManager;
                            break;
                        case "ES":
                            resourceManager = strings_es.ResourceManager;
                            break;
                        default:
                            resourceManager = strings_en.ResourceManager;
                            break;
                    }
                }
                return resourceManager;
            }
        }

        /// <summary>
        /// Sets the Text of the control, of its children and of the menu's items, wherever their
        /// Name is a key. menuStrip may be null.
        /// </summary>
        internal static void Translate(Control control, MenuStrip menuStrip)
        {
            string text = GetTranslation(control.Name, control);
            if (text != null)
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                Translate(child, null);
            }
            if (menuStrip != null)
            {
                Translate(menuStrip.Items);
            }
        }

        private static void Translate(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string text = GetTranslation(item.Name, null);
                if (text != null)
                {
                    item.Text = text;
                }
                if (item is ToolStripDropDownItem dropDownItem)
                {
                    Translate(dropDownItem.DropDownItems);
                }
            }
        }

        /// <summary>
        /// The text for key, or null when the language holds no such key.
        /// </summary>
        internal static string GetTranslation(string key, Control control)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            return Strings.GetString(key);
        }

        /// <summary>
        /// Stores "EN", "PT" or "ES" as the language of the next start.
        /// </summary>
        internal static void SetLanguage(string language)
        {
            new XDocument(new XElement("settings", new XElement(MainForm.languageElement, language)))
                .Save(MainForm.settingsFileName);
        }

        private static string ReadLanguage()
        {
            if (!File.Exists(MainForm.settingsFileName))
            {
                return "EN";
            }
            XElement element = XDocument.Load(MainForm.settingsFileName).Descendants(MainForm.languageElement).FirstOrDefault();
            return element == null ? "EN" : element.Value;
        }
    }
}
