namespace KLM
{
    /// <summary>
    /// The program's start: App.xaml opens the main window by its StartupUri.
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
}
