// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.SystemMaintain
{
    public class Form_Account : System.Windows.Forms.Form { }
    public class Form_DataBackup : System.Windows.Forms.Form { }
    public class UC_Interface : System.Windows.Forms.UserControl { }
}
