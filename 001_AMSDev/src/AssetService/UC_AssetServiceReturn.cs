/*
 * Handles the return side of repairs: the header grid lists only orders still 维修中, the line grid
 * shows the selected order's assets, and three boxes edit the selected line's fee, damage and
 * remark. Selecting an order reloads its lines, and selecting a line loads its stored values
 * through GetListLin. Returning one asset restores the status recorded when it was added, marks
 * the line 已归还, and closes the order once no line is left in repair. Returning the whole order
 * does the same for each line still in repair. The selected order code is read through Code each
 * time rather than kept in a field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.AssetService
{
    /// <summary>
    /// 维修返还：记录维修费用，按资产或整单归还，资产恢复送修前的状态
    /// </summary>
    public partial class UC_AssetServiceReturn : UserControl
    {
        /// <summary>
        /// These strings are compared against stored status values and used in a row filter, so
        /// they must match the stored text exactly.
        /// </summary>
        private const string InRepair = "维修中", Returned = "已归还";

        public UC_AssetServiceReturn()
        {
            InitializeComponent();
        }

        private void UC_AssetServiceReturn_Load(object sender, EventArgs e)
        {
            try
            {
                BindList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        /// <summary>
        /// 只列维修中的维修单
        /// </summary>
        private void BindList()
        {
            DataView dv = AssetServiceClass.GetList().DefaultView;
            // Once an order's header becomes 已归还, this filter drops it from the grid on the next
            // BindList.
            dv.RowFilter = "维修状态='" + InRepair + "'";
            dataGridView_Hdr.DataSource = dv;
            // With no matching order, the line grid is cleared here; otherwise it is left to the
            // header selection handler.
            if (dv.Count == 0) dataGridView_Lin.DataSource = null;
        }

        /// <summary>
        /// Read from the header grid's selected row on every use; an empty result is treated as no
        /// order selected.
        /// </summary>
        private string Code { get { return Cell(dataGridView_Hdr, "维修单编号"); } }

        private void dataGridView_Hdr_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView_Lin.DataSource = AssetServiceClass.GetAssetServiceLin(Code);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void dataGridView_Lin_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Fee data is looked up by order code and asset; with no row, all three boxes are
                // cleared.
                DataTable dt = AssetServiceClass.GetListLin(Code, Cell(dataGridView_Lin, "资产编码"));
                bool any = dt.Rows.Count > 0;
                Txt_Fees.Text = any ? dt.Rows[0]["Fees"].ToString() : "";
                Txt_Damage.Text = any ? dt.Rows[0]["Damage"].ToString() : "";
                Txt_Remark.Text = any ? dt.Rows[0]["Remark"].ToString() : "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                string asset = Cell(dataGridView_Lin, "资产编码");
                decimal fees;
                if (asset == "") { MessageBox.Show("请选择维修资产"); return; }
                // The fee must parse as a decimal; fees.ToString() sends the trimmed, parsed form,
                // e.g. " 12.50 " becomes "12.50".
                if (!decimal.TryParse(Txt_Fees.Text.Trim(), out fees)) { MessageBox.Show("请输入正确的维修金额"); return; }
                // The line's current status is passed back unchanged, so saving fees neither
                // returns nor reopens the asset.
                AssetServiceClass.UpdateServiceLin(Code, asset, fees.ToString(), Txt_Damage.Text, Txt_Remark.Text, Cell(dataGridView_Lin, "维修状态"));
                // Reloads the order's lines so the saved values appear in the grid.
                dataGridView_Hdr_SelectionChanged(sender, e);
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message);
            }
        }

        private void Btn_Return_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Code, asset = Cell(dataGridView_Lin, "资产编码");
                if (asset == "") { MessageBox.Show("请选择维修资产"); return; }
                // Lines already returned are refused, so an asset's status is restored only once.
                if (Cell(dataGridView_Lin, "维修状态") != InRepair) { MessageBox.Show("该资产已归还"); return; }
                decimal fees;
                if (!decimal.TryParse(Txt_Fees.Text.Trim(), out fees)) { MessageBox.Show("请输入正确的维修金额"); return; }
                // The asset is restored first, then the line is marked 已归还 together with the fee,
                // damage and remark.
                ReturnLine(code, asset);
                AssetServiceClass.UpdateServiceLin(code, asset, fees.ToString(), Txt_Damage.Text, Txt_Remark.Text, Returned);
                // 维修单上已无维修中的资产时，整单归还
                if (Convert.ToInt32(AssetServiceClass.GetStatusLin(code).Rows[0][0]) == 0)
                    AssetServiceClass.UpdateServiceHdrStatus(code, Returned);
                // Refiltering removes the order from the list if the step above closed it.
                BindList();
                MessageBox.Show("归还成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("归还失败" + ex.Message);
            }
        }

        private void Btn_ReturnAll_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Code;
                if (code == "") { MessageBox.Show("请选择维修单"); return; }
                // Only lines still 维修中 restore their asset; lines returned earlier were already
                // restored.
                foreach (DataRow r in AssetServiceClass.GetAssetServiceLin(code).Rows)
                    if (r["维修状态"].ToString() == InRepair) ReturnLine(code, r["资产编码"].ToString());
                // Every line and then the header are marked 已归还; no fee, damage or remark is
                // written here.
                AssetServiceClass.UpdateServiceLinStatus(code, Returned);
                AssetServiceClass.UpdateServiceHdrStatus(code, Returned);
                BindList();
                MessageBox.Show("归还成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("归还失败" + ex.Message);
            }
        }

        /// <summary>
        /// 资产恢复加入维修单时记下的状态
        /// </summary>
        private static void ReturnLine(string code, string asset)
        {
            // With no stored status row, the asset's status is left unchanged.
            DataTable sta = AssetServiceClass.GetAssetSta_desc(code, asset);
            if (sta.Rows.Count > 0) AssetServiceClass.UpdateAsset(asset, sta.Rows[0][0].ToString());
        }
    }
}
