// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.AssetRental
{
    public class UC_AssetRental : System.Windows.Forms.UserControl { }
    public class UC_AssetRentalReturn : System.Windows.Forms.UserControl { }
}
