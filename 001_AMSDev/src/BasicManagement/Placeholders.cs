// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.BasicManagement
{
    public class UC_Company : System.Windows.Forms.UserControl { }
    public class UC_Department : System.Windows.Forms.UserControl { }
    public class UC_Employee : System.Windows.Forms.UserControl { }
    public class UC_Suppliers : System.Windows.Forms.UserControl { }
    public class UC_Location : System.Windows.Forms.UserControl { }
    public class UC_Status : System.Windows.Forms.UserControl { }
    public class UC_QuitManner : System.Windows.Forms.UserControl { }
    public class UC_Purchase : System.Windows.Forms.UserControl { }
    public class UC_Property : System.Windows.Forms.UserControl { }
    public class UC_Category : System.Windows.Forms.UserControl { }
    public class UC_AssetClass : System.Windows.Forms.UserControl { }
}
