// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.SystemPower
{
    public class UC_UserLogin : System.Windows.Forms.UserControl { }
    public class UC_Role : System.Windows.Forms.UserControl { }
    public class Form_PwdModify : System.Windows.Forms.Form { }
}
