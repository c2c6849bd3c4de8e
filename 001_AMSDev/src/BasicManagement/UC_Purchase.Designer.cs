namespace AMS_Dev.BasicManagement
{
    partial class UC_Purchase
    {
        private void InitializeComponent()
        {
            this.groupBox1.Text = "购置方式信息";
            this.lbl_Code.Text = "购置方式编码：";
            this.lbl_Name.Text = "购置方式名称：";
            this.Name = "UC_Purchase";
        }
    }
}
