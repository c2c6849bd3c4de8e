using System.Windows.Forms;

namespace AMS_Dev.Depreciation
{
    /// <summary>
    /// 资产折旧：Form_Depreciation 以当前帐套嵌入主窗口的面板
    /// </summary>
    public class UC_Depreciation : Form_Depreciation
    {
        public UC_Depreciation() : base(PublicBase.Account)
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Visible = true;
        }
    }
}
