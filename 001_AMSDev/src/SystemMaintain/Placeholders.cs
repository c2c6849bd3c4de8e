// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.SystemMaintain
{
    public class Form_Configuration : System.Windows.Forms.Form { }
}
