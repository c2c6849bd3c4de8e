// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.AssetMove
{
    public class UC_AssetMove : System.Windows.Forms.UserControl { }
}
