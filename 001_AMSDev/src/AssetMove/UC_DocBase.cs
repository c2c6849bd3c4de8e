using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetMove
{
    /// <summary>
    /// 单据界面的公共部分（资产转移、资产退出）：单据列表、单据头的新增/修改/删除/查询、
    /// 在用资产选择和单据明细的添加/移除。子类只给出单据头字段和数据类的调用。
    /// </summary>
    public abstract partial class UC_DocBase : UserControl
    {
        bool loading;

        protected UC_DocBase()
        {
            InitializeComponent();
        }

        protected abstract DataTable ListHdr();
        protected abstract DataTable SearchHdr();
        protected abstract DataTable GetHdr(string code);
        protected abstract void ShowHdr(DataRow r);
        protected abstract void SaveHdr(string code, bool isNew);
        protected abstract void DeleteHdr(string code);
        protected abstract DataTable GetLines(string code);
        protected abstract bool Exists(string code, string asset);
        protected abstract void AddLine(string code, DataRow asset);
        protected abstract void RemoveLine(string code, string asset);
        protected virtual void LoadLookups() { }
        /// <summary>行的必填项检查（在任何SQL之前）。</summary>
        protected virtual bool LineInputOk() { return true; }

        string CodeName { get { return label_Code.Text.TrimEnd('：', ':'); } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                LoadLookups();
                BindHdr(ListHdr(), null);
                BindAssets();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载失败" + ex.Message);
            }
        }

        /// <summary>当前帐套的在用资产，编码和名称排在前面便于挑选。</summary>
        void BindAssets()
        {
            dataGridView_Asset.DataSource = AssetClass.GetList();
            dataGridView_Asset.Columns["资产编码"].DisplayIndex = 0;
            dataGridView_Asset.Columns["资产名称"].DisplayIndex = 1;
        }

        /// <summary>绑定单据列表，选中编号为 code 的单据（没有时选第一行）并显示它。</summary>
        void BindHdr(DataTable dt, string code)
        {
            loading = true;
            dataGridView_Hdr.DataSource = dt;
            foreach (DataGridViewRow row in dataGridView_Hdr.Rows)
                if (code != null && row.Cells[0].Value.ToString() == code)
                    dataGridView_Hdr.CurrentCell = row.Cells[0];
            loading = false;
            ShowCurrent();
        }

        void ShowCurrent()
        {
            DataGridViewRow row = dataGridView_Hdr.CurrentRow;
            if (row == null)
            {
                dataGridView_Lin.DataSource = null;
                return;
            }
            string code = row.Cells[0].Value.ToString();
            DataTable dt = GetHdr(code);
            if (dt.Rows.Count > 0) ShowHdr(dt.Rows[0]);
            dataGridView_Lin.DataSource = GetLines(code);
        }

        private void dataGridView_Hdr_SelectionChanged(object sender, EventArgs e)
        {
            if (loading) return;
            try
            {
                ShowCurrent();
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取单据失败" + ex.Message);
            }
        }

        /// <summary>单据编号为空时提示并返回 null。</summary>
        string Code()
        {
            string code = Txt_Code.Text.Trim();
            if (code != "") return code;
            MessageBox.Show("请输入" + CodeName);
            Txt_Code.Focus();
            return null;
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Code();
                if (code == null) return;
                if (GetHdr(code).Rows.Count > 0)
                {
                    MessageBox.Show(CodeName + "已存在");
                    return;
                }
                SaveHdr(code, true);
                BindHdr(ListHdr(), code);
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
                string code = Code();
                if (code == null) return;
                if (GetHdr(code).Rows.Count == 0)
                {
                    MessageBox.Show("该单据不存在");
                    return;
                }
                SaveHdr(code, false);
                BindHdr(ListHdr(), code);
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
                string code = Code();
                if (code == null) return;
                if (GetHdr(code).Rows.Count == 0)
                {
                    MessageBox.Show("该单据不存在");
                    return;
                }
                // 数据类只删单据头：有明细时先移除明细，免得资产留在孤立的明细里
                if (GetLines(code).Rows.Count > 0)
                {
                    MessageBox.Show("该单据还有资产明细，请先移除");
                    return;
                }
                if (MessageBox.Show("确定删除单据 " + code + " 吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                DeleteHdr(code);
                BindHdr(ListHdr(), null);
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败" + ex.Message);
            }
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                BindHdr(SearchHdr(), null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败" + ex.Message);
            }
        }

        private void Btn_AddLin_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Code();
                if (code == null) return;
                if (dataGridView_Asset.CurrentRow == null)
                {
                    MessageBox.Show("请选择资产");
                    return;
                }
                if (!LineInputOk()) return;
                DataRow asset = ((DataRowView)dataGridView_Asset.CurrentRow.DataBoundItem).Row;
                string assetCode = asset["资产编码"].ToString();
                if (GetHdr(code).Rows.Count == 0)
                {
                    MessageBox.Show("请先保存单据");
                    return;
                }
                if (Exists(code, assetCode))
                {
                    MessageBox.Show("资产 " + assetCode + " 已在该单据中");
                    return;
                }
                AddLine(code, asset);
                BindHdr(ListHdr(), code);
                BindAssets();
                MessageBox.Show("添加成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加失败" + ex.Message);
            }
        }

        private void Btn_DelLin_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = dataGridView_Lin.CurrentRow;
                if (row == null)
                {
                    MessageBox.Show("请选择要移除的资产");
                    return;
                }
                string code = row.Cells[0].Value.ToString(), assetCode = row.Cells["资产编码"].Value.ToString();
                if (MessageBox.Show("确定移除资产 " + assetCode + " 吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                RemoveLine(code, assetCode);
                BindHdr(ListHdr(), code);
                BindAssets();
                MessageBox.Show("移除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("移除失败" + ex.Message);
            }
        }
    }
}
