// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.Depreciation
{
    public class UC_Depreciation : System.Windows.Forms.UserControl { }
    public class UC_RegDepreciation : System.Windows.Forms.UserControl { }
    public class UC_DepreciationReport : System.Windows.Forms.UserControl { }
    public class UC_AssetRecord : System.Windows.Forms.UserControl { }
}
