// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.AssetManagement
{
    public class UC_AssetRegister : System.Windows.Forms.UserControl { }
    public class UC_AssetMaintain : System.Windows.Forms.UserControl { }
}
