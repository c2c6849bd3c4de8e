// Placeholders until this area's screens land: bare classes of the right names so the main window builds.
namespace AMS_Dev.InventoryManagement
{
    public class UC_InventoryTasks : System.Windows.Forms.UserControl { }
    public class UC_InventoryReport : System.Windows.Forms.UserControl { }
    public class UC_SummaryReport : System.Windows.Forms.UserControl { }
}
