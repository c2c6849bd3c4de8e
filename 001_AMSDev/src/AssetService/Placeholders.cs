// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.AssetService
{
    public class UCAssetService : System.Windows.Forms.UserControl { }
    public class UC_AssetServiceReturn : System.Windows.Forms.UserControl { }
}
