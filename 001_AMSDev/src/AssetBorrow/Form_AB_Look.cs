/*
 * Shows one borrow record read-only: the constructor taking a code stores it so the Load handler
 * can query and display that record.
 */
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetBorrow
{
    public partial class Form_AB_Look : Form
    {
        public Form_AB_Look()
        {
            InitializeComponent();
        }
        public Form_AB_Look(string Code)
        {
            InitializeComponent();
            AssetBorrow_Code = Code;
        }
    }
}
