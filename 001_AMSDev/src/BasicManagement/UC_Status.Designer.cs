namespace AMS_Dev.BasicManagement
{
    partial class UC_Status
    {
        private void InitializeComponent()
        {
            this.groupBox1.Text = "资产状态信息";
            this.lbl_Code.Text = "资产状态编码：";
            this.lbl_Name.Text = "资产状态名称：";
            this.Name = "UC_Status";
        }
    }
}
