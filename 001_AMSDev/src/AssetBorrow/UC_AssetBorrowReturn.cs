using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetBorrow
{
    /// <summary>
    /// 借用归还：列出借用中的单据，按资产或整单归还，资产恢复借出前的状态
    /// </summary>
    public partial class UC_AssetBorrowReturn : UserControl
    {
        public UC_AssetBorrowReturn()
        {
            InitializeComponent();
        }

        private void UC_AssetBorrowReturn_Load(object sender, EventArgs e)
        {
            try { Reload(); }
            catch (Exception ex) { MessageBox.Show("加载失败" + ex.Message); }
        }

        // 只列出借用中的单据
        private void Reload()
        {
            DataView dv = AssetBorrowClass.GetList().DefaultView;
            dv.RowFilter = "[借用状态]='借用中'";
            dataGridView1.DataSource = dv.ToTable();
            if (dataGridView1.Rows.Count == 0) dataGridView2.DataSource = null;
        }

        private string Code
        {
            get { return dataGridView1.CurrentRow == null ? "" : dataGridView1.CurrentRow.Cells[0].Value.ToString(); }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (Code != "") dataGridView2.DataSource = AssetBorrowClass.GetAssetBorrowLin(Code);
            }
            catch (Exception ex) { MessageBox.Show("读取明细失败" + ex.Message); }
        }

        // 资产恢复为借出前的状态
        private void Restore(string asset)
        {
            DataTable dt = AssetBorrowClass.GetAssetSta_desc(Code, asset);
            AssetBorrowClass.UpdateAsset(asset, dt.Rows[0]["Sta_desc"].ToString());
        }

        private void Btn_Return_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow r = dataGridView2.CurrentRow;
                if (Code == "" || r == null) { MessageBox.Show("请选择要归还的资产"); return; }
                string asset = r.Cells["资产编码"].Value.ToString();
                if (r.Cells["返还状态"].Value.ToString() != "借用中") { MessageBox.Show("该资产已归还"); return; }
                AssetBorrowClass.ReturnBack(Code, asset, "已归还");
                Restore(asset);
                // 全部资产已归还时关闭单据
                bool open = false;
                foreach (DataRow l in AssetBorrowClass.GetAssetBorrowLin(Code).Rows)
                    if (l["返还状态"].ToString() == "借用中") open = true;
                if (!open) AssetBorrowClass.UpdateBorrowHdrStatus(Code, "已归还");
                Reload();
                MessageBox.Show("归还成功");
            }
            catch (Exception ex) { MessageBox.Show("归还失败" + ex.Message); }
        }

        private void Btn_ReturnAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code == "") { MessageBox.Show("请选择要归还的单据"); return; }
                if (MessageBox.Show("确定整单归还 " + Code + " 吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                foreach (DataRow l in AssetBorrowClass.GetAssetBorrowLin(Code).Rows)
                    if (l["返还状态"].ToString() == "借用中") Restore(l["资产编码"].ToString());
                AssetBorrowClass.UpdateBorrowLinStatus(Code, "已归还");
                AssetBorrowClass.UpdateBorrowHdrStatus(Code, "已归还");
                Reload();
                MessageBox.Show("归还成功");
            }
            catch (Exception ex) { MessageBox.Show("归还失败" + ex.Message); }
        }
    }
}
