// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.PrintManagement
{
    public class Form_PrintConfig : System.Windows.Forms.Form { }
    public class UC_AssetPrint : System.Windows.Forms.UserControl { }
    public class UC_AssetsCard : System.Windows.Forms.UserControl { }
}
