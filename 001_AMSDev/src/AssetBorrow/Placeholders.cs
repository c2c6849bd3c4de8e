// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.AssetBorrow
{
    public class UC_AssetBorrow : System.Windows.Forms.UserControl { }
    public class UC_AssetBorrowReturn : System.Windows.Forms.UserControl { }
}
