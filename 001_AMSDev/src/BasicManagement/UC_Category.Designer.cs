namespace AMS_Dev.BasicManagement
{
    partial class UC_Category
    {
        private void InitializeComponent()
        {
            this.groupBox1.Text = "资产类别信息";
            this.lbl_Code.Text = "资产类别编码：";
            this.lbl_Name.Text = "资产类别名称：";
            this.Name = "UC_Category";
        }
    }
}
