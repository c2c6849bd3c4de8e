namespace AMS_Dev.BasicManagement
{
    partial class UC_Property
    {
        private void InitializeComponent()
        {
            this.groupBox1.Text = "资产性质信息";
            this.lbl_Code.Text = "资产性质编码：";
            this.lbl_Name.Text = "资产性质名称：";
            this.Name = "UC_Property";
        }
    }
}
