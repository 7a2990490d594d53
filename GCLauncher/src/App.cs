namespace GC_Launcher
{
    public partial class App : System.Windows.Application
    {
    }
}
