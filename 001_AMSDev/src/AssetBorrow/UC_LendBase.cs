using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetBorrow
{
    /// <summary>
    /// 借用单、租赁单共用的界面：单头（公司/部门/人员、时间、经办人、原因）、单据列表、明细、添加/移除资产、打印。
    /// 子类接上各自的数据类；单头字段顺序与 Add/Update/GetList 的参数一致。
    /// </summary>
    public abstract partial class UC_LendBase : UserControl
    {
        protected UC_LendBase()
        {
            InitializeComponent();
        }

        /// <summary>单据借出状态（借用中/租赁中），也写入资产状态</summary>
        protected abstract string OutStatus { get; }
        /// <summary>打印标题</summary>
        protected abstract string Title { get; }
        protected abstract DataTable ListAll();
        protected abstract DataTable Find(string[] f);
        protected abstract DataTable GetDoc(string code);
        protected abstract void AddDoc(string[] f);
        protected abstract void UpdateDoc(string[] f);
        protected abstract void DeleteDoc(string code);
        protected abstract DataTable Lines(string code);
        protected abstract DataTable Total(string code);
        protected abstract int Exists(string code, string asset);
        protected abstract void AddLine(string code, string asset, string sta);
        protected abstract void DelLine(string code, string asset);
        protected abstract DataTable SavedSta(string code, string asset);
        protected abstract void SetAssetSta(string asset, string sta);
        protected abstract DataSet Report(string code);
        /// <summary>添加资产前子类自己的输入检查，返回提示或 null</summary>
        protected virtual string LineError() { return null; }

        private string Code { get { return Txt_Code.Text.Trim(); } }

        private string[] Fields()
        {
            return new string[] { Code, Txt_Comp.Text, Txt_Dept.Text, Txt_Emp.Text, Txt_Time.Text, Txt_Return_Time.Text,
                Txt_Attn.Text.Trim(), Txt_Attn_Time.Text, Txt_Reason.Text.Trim() };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                PublicBase.GetCompany(Txt_Comp, -1);
                PublicBase.GetDepartment(Txt_Dept, -1);
                PublicBase.GetEmployee(Txt_Emp, -1);
                LoadAssets();
                Txt_Attn.Text = PublicBase.User_name;
                Reload("");
            }
            catch (Exception ex) { MessageBox.Show("加载失败" + ex.Message); }
        }

        private void LoadAssets()
        {
            Txt_Asset_code.DataSource = AssetClass.GetList();
            Txt_Asset_code.DisplayMember = "资产编码";
            Txt_Asset_code.ValueMember = "资产编码";
            Txt_Asset_code.SelectedIndex = -1;
        }

        // 员工随部门变化（GetEmp 按部门编码查）
        private void Txt_Dept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_Dept.SelectedValue is string) PublicBase.GetEmp(Txt_Emp, (string)Txt_Dept.SelectedValue);
            }
            catch (Exception ex) { MessageBox.Show("加载人员失败" + ex.Message); }
        }

        // 刷新单据列表，并选中指定单据
        private void Reload(string code)
        {
            dataGridView1.DataSource = ListAll();
            foreach (DataGridViewRow r in dataGridView1.Rows)
                if (r.Cells[0].Value.ToString() == code) dataGridView1.CurrentCell = r.Cells[0];
            if (dataGridView1.Rows.Count == 0) ShowLines("");
        }

        private void ShowLines(string code)
        {
            dataGridView2.DataSource = Lines(code);
            string s = "";
            DataTable t = Total(code);
            foreach (DataColumn c in t.Columns) s += c.ColumnName + "：" + t.Rows[0][c] + "    ";
            Lbl_Total.Text = s;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow r = dataGridView1.CurrentRow;
                if (r == null) return;
                Txt_Code.Text = r.Cells[0].Value.ToString();
                Txt_Comp.Text = r.Cells[1].Value.ToString();
                Txt_Dept.Text = r.Cells[2].Value.ToString();
                Txt_Emp.Text = r.Cells[3].Value.ToString();
                Txt_Time.Text = r.Cells[4].Value.ToString();
                Txt_Return_Time.Text = r.Cells[5].Value.ToString();
                Txt_Attn.Text = r.Cells[6].Value.ToString();
                Txt_Attn_Time.Text = r.Cells[7].Value.ToString();
                Txt_Reason.Text = r.Cells[8].Value.ToString();
                ShowLines(Code);
            }
            catch (Exception ex) { MessageBox.Show("读取单据失败" + ex.Message); }
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.DataSource = Find(Fields());
                if (dataGridView1.Rows.Count == 0) ShowLines("");
            }
            catch (Exception ex) { MessageBox.Show("查询失败" + ex.Message); }
        }

        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            foreach (Control c in panelTop.Controls)
            {
                if (c is ComboBox) ((ComboBox)c).SelectedIndex = -1;
                if (!(c is DevExpress.XtraEditors.LabelControl) && !(c is Button)) c.Text = "";
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code == "") { MessageBox.Show("请输入单号"); return; }
                if (GetDoc(Code).Rows.Count > 0) { MessageBox.Show("该单号已存在"); return; }
                AddDoc(Fields());
                Reload(Code);
                MessageBox.Show("保存成功");
            }
            catch (Exception ex) { MessageBox.Show("保存失败" + ex.Message); }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code == "") { MessageBox.Show("请输入单号"); return; }
                if (GetDoc(Code).Rows.Count == 0) { MessageBox.Show("该单号不存在"); return; }
                string code = Code;
                UpdateDoc(Fields());
                Reload(code);
                MessageBox.Show("修改成功");
            }
            catch (Exception ex) { MessageBox.Show("修改失败" + ex.Message); }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code == "") { MessageBox.Show("请输入单号"); return; }
                if (Lines(Code).Rows.Count > 0) { MessageBox.Show("请先移除该单据的资产"); return; }
                if (MessageBox.Show("确定删除单据 " + Code + " 吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                DeleteDoc(Code);
                Reload("");
                MessageBox.Show("删除成功");
            }
            catch (Exception ex) { MessageBox.Show("删除失败" + ex.Message); }
        }

        private void Btn_AddLin_Click(object sender, EventArgs e)
        {
            try
            {
                string asset = Txt_Asset_code.Text.Trim();
                if (Code == "") { MessageBox.Show("请先选择单据"); return; }
                if (asset == "") { MessageBox.Show("请选择资产"); return; }
                DataTable doc = GetDoc(Code);
                if (doc.Rows.Count == 0) { MessageBox.Show("请先保存单据"); return; }
                if (doc.Rows[0]["Status"].ToString() != OutStatus) { MessageBox.Show("该单据已归还，不能添加资产"); return; }
                string err = LineError();
                if (err != null) { MessageBox.Show(err); return; }
                if (Exists(Code, asset) > 0) { MessageBox.Show("该资产已在单据中"); return; }
                DataRow row = null;
                foreach (DataRow r in AssetClass.GetList().Rows)
                    if (r["资产编码"].ToString() == asset) row = r;
                if (row == null) { MessageBox.Show("资产不存在"); return; }
                string sta = row["资产状态"].ToString();
                if (sta == "借用中" || sta == "租赁中" || sta == "维修中") { MessageBox.Show("该资产" + sta + "，不能添加"); return; }
                AddLine(Code, asset, sta);
                SetAssetSta(asset, OutStatus);
                ShowLines(Code);
                LoadAssets();
                MessageBox.Show("添加成功");
            }
            catch (Exception ex) { MessageBox.Show("添加资产失败" + ex.Message); }
        }

        private void Btn_DelLin_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow r = dataGridView2.CurrentRow;
                if (r == null) { MessageBox.Show("请选择要移除的资产"); return; }
                string asset = r.Cells["资产编码"].Value.ToString();
                if (MessageBox.Show("确定移除资产 " + asset + " 吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                // 未归还的资产移除时恢复原状态
                if (r.Cells["返还状态"].Value.ToString() == OutStatus)
                    SetAssetSta(asset, SavedSta(Code, asset).Rows[0]["Sta_desc"].ToString());
                DelLine(Code, asset);
                ShowLines(Code);
                LoadAssets();
                MessageBox.Show("移除成功");
            }
            catch (Exception ex) { MessageBox.Show("移除资产失败" + ex.Message); }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code == "") { MessageBox.Show("请先选择单据"); return; }
                DataTable t = Report(Code).Tables[0];
                if (t.Rows.Count == 0) { MessageBox.Show("该单据没有资产"); return; }
                DataGridView dgv = new DataGridView();
                dgv.AllowUserToAddRows = false;
                foreach (DataColumn c in t.Columns) dgv.Columns.Add(c.ColumnName, c.ColumnName);
                foreach (DataRow row in t.Rows) dgv.Rows.Add(row.ItemArray);
                PrintDGV.Print_DataGridView(dgv, Title);
            }
            catch (Exception ex) { MessageBox.Show("打印失败" + ex.Message); }
        }
    }
}
