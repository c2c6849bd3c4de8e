/*
 * Lists assets in a read-only grid and opens Form_AssetMaintain for the selected one, either from
 * the button or by double-clicking a row. The grid is bound from AssetMaintainClass.GetList on
 * load and bound again after the dialog closes, so changes made in the form show in the list.
 * Failures are reported in a message box and not rethrown.
 */
using System;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetManagement
{
    //资产变更：选中资产后打开 Form_AssetMaintain 变更卡片
    public partial class UC_AssetMaintain : UserControl
    {
        public UC_AssetMaintain()
        {
            InitializeComponent();
        }

        private void UC_AssetMaintain_Load(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.DataSource = AssetMaintainClass.GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载失败" + ex.Message);
            }
        }

        private void Btn_Maintain_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("请选择要变更的资产");
                    return;
                }
                // The asset code comes from the "资产编码" column of the current row, so the list must
                // carry a column with that name. A null cell throws here, and the catch below
                // reports it.
                string code = dataGridView1.CurrentRow.Cells["资产编码"].Value.ToString();
                using (Form_AssetMaintain f = new Form_AssetMaintain(code))
                {
                    f.ShowDialog();
                }
                dataGridView1.DataSource = AssetMaintainClass.GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("资产变更失败" + ex.Message);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, so double-clicks on the header do not open
            // the form.
            if (e.RowIndex >= 0)
                Btn_Maintain_Click(sender, e);
        }
    }
}
