/*
 * Asset transfer documents built on UC_DocBase, which calls the overrides below for lookups,
 * header list, search, load, save and delete, and for the document's lines. Adding a line first
 * records the asset's current company, department, user and location in the line, then moves the
 * asset to the destination chosen in the panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetMove
{
    /// <summary>
    /// 资产转移（调拨）：转移单头 + 明细；添加明细时记下资产原使用公司/部门/人/位置，再把资产改到调入处。
    /// </summary>
    public partial class UC_AssetMove : UC_DocBase
    {
        public UC_AssetMove()
        {
            InitializeComponent();
        }

        protected override void LoadLookups()
        {
            PublicBase.GetCompany(Txt_Comp_desc, -1);
            PublicBase.GetDepartment(Txt_Dept_desc, -1);
            PublicBase.GetEmployee(Txt_Emp_desc, -1);
            PublicBase.GetLocation(Txt_Loc_desc, -1);
        }

        protected override DataTable ListHdr() { return AssetMoveClass.GetList(); }

        protected override DataTable SearchHdr()
        {
            return AssetMoveClass.GetList(Txt_Code.Text.Trim(), Txt_Attn.Text.Trim(), Txt_AttnTime.Text, Txt_MoveTime.Text);
        }

        protected override DataTable GetHdr(string code) { return AssetMoveClass.GetList(code); }

        protected override void ShowHdr(DataRow r)
        {
            // These column names must match what AssetMoveClass.GetList returns for a single code.
            Txt_Code.Text = r["AssetMove_Code"].ToString();
            Txt_Attn.Text = r["Attn"].ToString();
            Txt_AttnTime.Text = r["AttnTime"].ToString();
            Txt_MoveTime.Text = r["MoveTime"].ToString();
            Txt_MoveReason.Text = r["MoveReason"].ToString();
        }

        protected override void SaveHdr(string code, bool isNew)
        {
            // isNew decides between inserting a new header and updating the existing one under the
            // same code.
            if (isNew)
                AssetMoveClass.Add(code, Txt_Attn.Text.Trim(), Txt_AttnTime.Text, Txt_MoveTime.Text, Txt_MoveReason.Text.Trim());
            else
                AssetMoveClass.Update(code, Txt_Attn.Text.Trim(), Txt_AttnTime.Text, Txt_MoveTime.Text, Txt_MoveReason.Text.Trim());
        }

        protected override void DeleteHdr(string code) { AssetMoveClass.Delete(code); }

        protected override DataTable GetLines(string code) { return AssetMoveClass.GetAssetMoveLin(code); }

        protected override bool Exists(string code, string asset)
        {
            // The first cell of GetExist's first row is read as a count, and any value above zero
            // means the asset is already on this document. An empty result throws.
            return Convert.ToInt32(AssetMoveClass.GetExist(code, asset).Rows[0][0]) > 0;
        }

        protected override bool LineInputOk()
        {
            // Company, department and location are required; the user (Txt_Emp_desc) may be left
            // empty.
            if (Txt_Comp_desc.Text == "" || Txt_Dept_desc.Text == "" || Txt_Loc_desc.Text == "")
            {
                MessageBox.Show("请选择调入公司、部门和存放位置");
                return false;
            }
            return true;
        }

        protected override void AddLine(string code, DataRow a)
        {
            // 明细记原使用处，资产改为调入处
            AssetMoveClass.InAssetMoveLin(code, a["资产编码"].ToString(), a["资产状态"].ToString(),
                a["机构名称"].ToString(), a["使用部门"].ToString(), a["使用人"].ToString(), a["保管位置"].ToString());
            // This runs after the line insert, which has already captured the asset's previous
            // values from row a.
            AssetMoveClass.UpdateAsset(a["资产编码"].ToString(), Txt_Comp_desc.Text, Txt_Dept_desc.Text, Txt_Emp_desc.Text, Txt_Loc_desc.Text);
        }

        protected override void RemoveLine(string code, string asset) { AssetMoveClass.DelAssetMoveLin(code, asset); }
    }
}
