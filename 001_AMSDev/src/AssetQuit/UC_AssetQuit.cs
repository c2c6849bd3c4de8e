using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.AssetMove;

namespace AMS_Dev.AssetQuit
{
    /// <summary>
    /// 资产退出：退出单头 + 明细；添加明细使资产退出使用（IsQuit='1'），移除明细使其恢复。
    /// </summary>
    public partial class UC_AssetQuit : UC_DocBase
    {
        public UC_AssetQuit()
        {
            InitializeComponent();
        }

        protected override void LoadLookups() { PublicBase.GetQuit_Manner(Txt_Quit_desc, -1); }

        protected override DataTable ListHdr() { return AssetQuitClass.GetList(); }

        protected override DataTable SearchHdr()
        {
            return AssetQuitClass.GetList(Txt_Code.Text.Trim(), Txt_Attn.Text.Trim(), Txt_AttnTime.Text, Txt_Quit_desc.Text, Txt_QuitTime.Text);
        }

        protected override DataTable GetHdr(string code) { return AssetQuitClass.GetList(code); }

        protected override void ShowHdr(DataRow r)
        {
            Txt_Code.Text = r["AQuitCode"].ToString();
            Txt_Attn.Text = r["Attn"].ToString();
            Txt_AttnTime.Text = r["AttnTime"].ToString();
            Txt_Quit_desc.Text = r["Quit_desc"].ToString();
            Txt_QuitTime.Text = r["QuitTime"].ToString();
            Txt_QuitReason.Text = r["QuitReason"].ToString();
        }

        protected override void SaveHdr(string code, bool isNew)
        {
            if (isNew)
                AssetQuitClass.Add(code, Txt_Attn.Text.Trim(), Txt_AttnTime.Text, Txt_Quit_desc.Text, Txt_QuitTime.Text, Txt_QuitReason.Text.Trim());
            else
                AssetQuitClass.Update(code, Txt_Attn.Text.Trim(), Txt_AttnTime.Text, Txt_Quit_desc.Text, Txt_QuitTime.Text, Txt_QuitReason.Text.Trim());
        }

        protected override void DeleteHdr(string code) { AssetQuitClass.Delete(code); }

        protected override DataTable GetLines(string code) { return AssetQuitClass.GetAssetQuitLin(code); }

        protected override bool Exists(string code, string asset)
        {
            return Convert.ToInt32(AssetQuitClass.GetExist(code, asset).Rows[0][0]) > 0;
        }

        protected override void AddLine(string code, DataRow a)
        {
            AssetQuitClass.InAssetQuitLin(code, a["资产编码"].ToString(), a["资产状态"].ToString());
            AssetQuitClass.UpdateAsset(a["资产编码"].ToString());
        }

        protected override void RemoveLine(string code, string asset)
        {
            AssetQuitClass.DelAssetQuitLin(code, asset);
            AssetQuitClass.Update_Asset(asset);
        }
    }
}
