// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.SearchManagement
{
    public class UC_SearchMaturityAsset : System.Windows.Forms.UserControl { }
    public class UC_SearchAsset : System.Windows.Forms.UserControl { }
    public class UC_SearchAssetMaintain : System.Windows.Forms.UserControl { }
    public class UC_SearchAssetBorrow : System.Windows.Forms.UserControl { }
    public class UC_SearchAssetRental : System.Windows.Forms.UserControl { }
    public class UC_SearchAssetService : System.Windows.Forms.UserControl { }
}
