using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.AssetBorrow;

namespace AMS_Dev.AssetRental
{
    /// <summary>
    /// 资产租赁：租赁单的增删改查、明细资产及费用、打印
    /// </summary>
    public partial class UC_AssetRental : UC_LendBase
    {
        public UC_AssetRental()
        {
            InitializeComponent();
        }

        protected override string OutStatus { get { return "租赁中"; } }
        protected override string Title { get { return "资产租赁单"; } }
        protected override DataTable ListAll() { return AssetRentalClass.GetList(); }
        protected override DataTable Find(string[] f) { return AssetRentalClass.GetList(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]); }
        protected override DataTable GetDoc(string code) { return AssetRentalClass.GetList(code); }
        protected override void AddDoc(string[] f) { AssetRentalClass.Add(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]); }
        protected override void UpdateDoc(string[] f) { AssetRentalClass.Update(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]); }
        protected override void DeleteDoc(string code) { AssetRentalClass.Delete(code); }
        protected override DataTable Lines(string code) { return AssetRentalClass.GetAssetRentalLin(code); }
        protected override DataTable Total(string code) { return AssetRentalClass.GetFees(code); }
        protected override int Exists(string code, string asset) { return Convert.ToInt32(AssetRentalClass.GetExist(code, asset).Rows[0][0]); }
        protected override void AddLine(string code, string asset, string sta) { AssetRentalClass.InAssetRentalLin(code, asset, Txt_Fees.Text.Trim(), sta); }
        protected override void DelLine(string code, string asset) { AssetRentalClass.DelRentalLin(code, asset); }
        protected override DataTable SavedSta(string code, string asset) { return AssetRentalClass.GetAssetSta_desc(code, asset); }
        protected override void SetAssetSta(string asset, string sta) { AssetRentalClass.UpdateAsset(asset, sta); }
        protected override DataSet Report(string code) { return AssetRentalClass.GetReportList(code); }

        // 租赁费用须为数字
        protected override string LineError()
        {
            decimal fee;
            return decimal.TryParse(Txt_Fees.Text.Trim(), out fee) && fee >= 0 ? null : "请输入正确的租赁费用";
        }
    }
}
