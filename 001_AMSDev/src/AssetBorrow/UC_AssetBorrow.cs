using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetBorrow
{
    /// <summary>
    /// 资产借用：借用单的增删改查、明细资产、查看、打印
    /// </summary>
    public partial class UC_AssetBorrow : UC_LendBase
    {
        public UC_AssetBorrow()
        {
            InitializeComponent();
        }

        protected override string OutStatus { get { return "借用中"; } }
        protected override string Title { get { return "资产借用单"; } }
        protected override DataTable ListAll() { return AssetBorrowClass.GetList(); }
        protected override DataTable Find(string[] f) { return AssetBorrowClass.GetList(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]); }
        protected override DataTable GetDoc(string code) { return AssetBorrowClass.GetList(code); }
        protected override void AddDoc(string[] f) { AssetBorrowClass.Add(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]); }
        protected override void UpdateDoc(string[] f) { AssetBorrowClass.Update(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]); }
        protected override void DeleteDoc(string code) { AssetBorrowClass.Delete(code); }
        protected override DataTable Lines(string code) { return AssetBorrowClass.GetAssetBorrowLin(code); }
        protected override DataTable Total(string code) { return AssetBorrowClass.GetFees(code); }
        protected override int Exists(string code, string asset) { return Convert.ToInt32(AssetBorrowClass.GetExist(code, asset).Rows[0][0]); }
        protected override void AddLine(string code, string asset, string sta) { AssetBorrowClass.InAssetBorrowLin(code, asset, sta); }
        protected override void DelLine(string code, string asset) { AssetBorrowClass.DelBorrowLin(code, asset); }
        protected override DataTable SavedSta(string code, string asset) { return AssetBorrowClass.GetAssetSta_desc(code, asset); }
        protected override void SetAssetSta(string asset, string sta) { AssetBorrowClass.UpdateAsset(asset, sta); }
        protected override DataSet Report(string code) { return AssetBorrowClass.GetReportList(code); }

        // 查看选中借用单（签名等）
        private void Btn_Look_Click(object sender, EventArgs e)
        {
            try
            {
                if (Txt_Code.Text.Trim() == "") { MessageBox.Show("请先选择单据"); return; }
                new Form_AB_Look(Txt_Code.Text.Trim()).ShowDialog();
            }
            catch (Exception ex) { MessageBox.Show("查看失败" + ex.Message); }
        }
    }
}
