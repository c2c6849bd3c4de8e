// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.AssetQuit
{
    public class UC_AssetQuit : System.Windows.Forms.UserControl { }
}
