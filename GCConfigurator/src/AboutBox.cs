/*
 * Fills the about dialog from the running assembly's name, shown as window title and product
 * label, and its version, prefixed by Translator's text for keyVersion.
 */
using System.Reflection;
using System.Windows.Forms;

namespace GC_Configurator
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            this.Text = assembly.Name;
            label_product.Text = assembly.Name;
            label_version.Text = Translator.GetTranslation("keyVersion", this) + " " + assembly.Version;
        }
    }
}
