/*
 * Maintains repair orders: a header form, a DevExpress grid of all orders, a grid of the focused
 * order's assets, and an asset picker grid. Focusing an order reloads its header from
 * AssetServiceClass.GetList(code), fills the boxes, then BindLines shows its assets and fee
 * totals. Every button reads the current order code from Txt_AServerCode, so that box is the
 * shared state between handlers. Adding an asset stores its current status on the line before
 * marking it 维修中. Removing a line reads that stored status back through RemoveLine and restores it
 * before deleting the line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.AssetService
{
    /// <summary>
    /// 资产维修：维修单的增删改查，加入/移除维修资产，打印维修单
    /// </summary>
    public partial class UCAssetService : UserControl
    {
        public UCAssetService()
        {
            InitializeComponent();
        }

        private void UCAssetService_Load(object sender, EventArgs e)
        {
            try
            {
                // Fill the company, department and employee pickers; an exception here or in
                // BindList shows one message and leaves the control partly loaded.
                PublicBase.GetCompany(Txt_RepairComp_desc, -1);
                PublicBase.GetDepartment(Txt_RepairDept_desc, -1);
                PublicBase.GetEmployee(Txt_RepairEmp_desc, -1);
                BindList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void BindList()
        {
            // GetList() with no argument returns every order; the overload with a code returns
            // only that order, and an empty table means the code is unused.
            gridControl1.DataSource = AssetServiceClass.GetList();
        }

        /// <summary>
        /// 当前维修单的资产明细与费用合计
        /// </summary>
        private void BindLines()
        {
            // The code comes from the header box rather than the grid, so the lines shown follow
            // whatever code the box holds.
            string code = Txt_AServerCode.Text.Trim();
            dataGridView_Lin.DataSource = AssetServiceClass.GetAssetServiceLin(code);
            DataTable fees = AssetServiceClass.GetFees(code);
            // GetFees is read as one row: cell 0 is the asset count and cell 1 the total fee,
            // printed as stored, e.g. "数量：3    维修总费用：450".
            Lbl_Fees.Text = "数量：" + fees.Rows[0][0] + "    维修总费用：" + fees.Rows[0][1];
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;
                // The code is read by the grid column caption; the header values then come from a
                // fresh GetList(code) query, not from the grid row.
                string code = Convert.ToString(view.GetRowCellValue(e.FocusedRowHandle, "维修单编号"));
                DataTable dt = AssetServiceClass.GetList(code);
                // If the order no longer exists, the form keeps its previous values and the lines
                // are not rebound.
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                // The code is written first because BindLines at the end reads it back from this
                // box.
                Txt_AServerCode.Text = code;
                Txt_RepairComp_desc.Text = r["RepairComp_desc"].ToString();
                Txt_RepairDept_desc.Text = r["RepairDept_desc"].ToString();
                Txt_RepairEmp_desc.Text = r["RepairEmp_desc"].ToString();
                Txt_RepairTime.Text = r["RepairTime"].ToString();
                Txt_MaintenUnits.Text = r["MaintenUnits"].ToString();
                Txt_Contact.Text = r["Contact"].ToString();
                Txt_ContactPhone.Text = r["ContactPhone"].ToString();
                Txt_Attn.Text = r["Attn"].ToString();
                Txt_ExpectedTime.Text = r["ExpectedTime"].ToString();
                Txt_Reason.Text = r["Reason"].ToString();
                BindLines();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void Txt_RepairDept_desc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The employee picker is reloaded for the chosen department, keyed by the
                // department's SelectedValue rather than its displayed text.
                PublicBase.GetEmp(Txt_RepairEmp_desc, Convert.ToString(Txt_RepairDept_desc.SelectedValue));
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Txt_AServerCode.Text.Trim();
                if (code == "") { MessageBox.Show("请输入维修单号"); return; }
                // An existing order with this code blocks the insert.
                if (AssetServiceClass.GetList(code).Rows.Count > 0) { MessageBox.Show("维修单号已存在"); return; }
                // All header fields are passed as their displayed Text in the parameter order
                // AssetServiceClass.Add expects.
                AssetServiceClass.Add(code, Txt_RepairComp_desc.Text, Txt_RepairDept_desc.Text, Txt_RepairEmp_desc.Text, Txt_RepairTime.Text,
                    Txt_MaintenUnits.Text, Txt_Contact.Text, Txt_ContactPhone.Text, Txt_Attn.Text, Txt_ExpectedTime.Text, Txt_Reason.Text);
                BindList();
                //新维修单成为当前单据
                GridView view = (GridView)gridControl1.MainView;
                // LocateByValue finds the new order's row handle; focusing it raises
                // FocusedRowChanged, which reloads the header and lines from the database.
                view.FocusedRowHandle = view.LocateByValue("维修单编号", code);
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message);
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Txt_AServerCode.Text.Trim();
                if (code == "") { MessageBox.Show("请输入维修单号"); return; }
                // The update is keyed by the typed code, and every other header field is
                // overwritten with the box contents.
                AssetServiceClass.Update(code, Txt_RepairComp_desc.Text, Txt_RepairDept_desc.Text, Txt_RepairEmp_desc.Text, Txt_RepairTime.Text,
                    Txt_MaintenUnits.Text, Txt_Contact.Text, Txt_ContactPhone.Text, Txt_Attn.Text, Txt_ExpectedTime.Text, Txt_Reason.Text);
                BindList();
                MessageBox.Show("修改成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改失败" + ex.Message);
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Txt_AServerCode.Text.Trim();
                if (code == "") { MessageBox.Show("请选择维修单"); return; }
                // Nothing is changed unless the user answers Yes.
                if (MessageBox.Show("确定删除维修单 " + code + " 吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                // 明细一并删除，资产恢复送修前的状态
                foreach (DataRow r in AssetServiceClass.GetAssetServiceLin(code).Rows)
                    RemoveLine(code, r["资产编码"].ToString());
                // The header is deleted only after each line has gone through RemoveLine, which
                // restores its asset's status; an exception in that loop leaves the header and any
                // remaining lines in place.
                AssetServiceClass.Delete(code);
                BindList();
                // BindLines runs with the deleted code still in the box, so the line grid is
                // refreshed for that code.
                BindLines();
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败" + ex.Message);
            }
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // The search dialog receives the main grid control, so it works on gridControl1
            // itself.
            new Form_AS_Search(gridControl1).ShowDialog();
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Txt_AServerCode.Text.Trim();
                if (code == "") { MessageBox.Show("请选择维修单"); return; }
                // The report is the first table of the returned DataSet, copied into a new
                // DataGridView because PrintDGV.Print_DataGridView takes a grid.
                DataTable dt = AssetServiceClass.GetReportList(code).Tables[0];
                DataGridView grid = new DataGridView();
                // One grid column per DataColumn, named and captioned by the column name, then one
                // grid row per DataRow through ItemArray.
                foreach (DataColumn c in dt.Columns) grid.Columns.Add(c.ColumnName, c.ColumnName);
                foreach (DataRow r in dt.Rows) grid.Rows.Add(r.ItemArray);
                PrintDGV.Print_DataGridView(grid, "资产维修单 " + code);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败" + ex.Message);
            }
        }

        private void Btn_Pick_Click(object sender, EventArgs e)
        {
            try
            {
                // Picker query by asset code and description; the four empty strings leave the
                // remaining filters blank.
                dataGridView_Asset.DataSource = AssetServiceClass.GetAsset(Txt_Asset_code.Text.Trim(), Txt_Asset_desc.Text.Trim(), "", "", "", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败" + ex.Message);
            }
        }

        private void Btn_AddLine_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Txt_AServerCode.Text.Trim(), asset = Cell(dataGridView_Asset, "资产编码");
                // The order must already exist in the database, not just be typed in the box.
                if (code == "" || AssetServiceClass.GetList(code).Rows.Count == 0) { MessageBox.Show("请先保存维修单"); return; }
                if (asset == "") { MessageBox.Show("请选择资产"); return; }
                // GetExist returns one row whose first cell counts this asset on this order; any
                // count above zero is a duplicate.
                if (Convert.ToInt32(AssetServiceClass.GetExist(code, asset).Rows[0][0]) > 0) { MessageBox.Show("该资产已在维修单中"); return; }
                // The order's status comes from the full list filtered by code, with single quotes
                // doubled so the filter parses, e.g. A'1 becomes 'A''1'; only orders still 维修中
                // accept assets.
                if (AssetServiceClass.GetList().Select("维修单编号='" + code.Replace("'", "''") + "'")[0]["维修状态"].ToString() != "维修中") { MessageBox.Show("该维修单已归还，不能加入资产"); return; }
                string sta = Cell(dataGridView_Asset, "资产状态");
                // The status shown in the picker grid decides: assets 维修中, 借用中 or 租赁中 are refused.
                if (sta == "维修中" || sta == "借用中" || sta == "租赁中") { MessageBox.Show("该资产" + sta + "，不能加入"); return; }
                // The asset's current status is stored on the line before the asset is set to 维修中;
                // swapping these two calls would store 维修中 and lose the status to restore.
                AssetServiceClass.InAssetServiceLin(code, asset, sta);
                AssetServiceClass.UpdateAsset(asset, "维修中");
                BindLines();
                // Rerunning the picker query shows the asset's new 维修中 status.
                Btn_Pick_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加入失败" + ex.Message);
            }
        }

        private void Btn_DelLine_Click(object sender, EventArgs e)
        {
            try
            {
                string asset = Cell(dataGridView_Lin, "资产编码");
                if (asset == "") { MessageBox.Show("请选择维修资产"); return; }
                if (MessageBox.Show("确定移除资产 " + asset + " 吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                // The line is removed from the order whose code is in the header box.
                RemoveLine(Txt_AServerCode.Text.Trim(), asset);
                BindLines();
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败" + ex.Message);
            }
        }

        /// <summary>
        /// 移除一行：资产恢复加入时记下的状态
        /// </summary>
        private static void RemoveLine(string code, string asset)
        {
            // GetAssetSta_desc returns the status stored when the asset was added; an asset added
            // as X goes back to X. With no row, the status is left as is, but the line is still
            // deleted.
            DataTable sta = AssetServiceClass.GetAssetSta_desc(code, asset);
            if (sta.Rows.Count > 0) AssetServiceClass.UpdateAsset(asset, sta.Rows[0][0].ToString());
            AssetServiceClass.DelServiceLin(code, asset);
        }
    }
}
