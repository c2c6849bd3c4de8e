namespace AMS_Dev.BasicManagement
{
    partial class UC_QuitManner
    {
        private void InitializeComponent()
        {
            this.groupBox1.Text = "退出方式信息";
            this.lbl_Code.Text = "退出方式编码：";
            this.lbl_Name.Text = "退出方式名称：";
            this.Name = "UC_QuitManner";
        }
    }
}
