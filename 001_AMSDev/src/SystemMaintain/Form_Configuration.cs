/*
 * Edits the asset code prefix: Load reads the stored prefix and shows the next code, and Save
 * writes a trimmed, non-empty prefix and then queries the next code again.
 */
using System;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.SystemMaintain
{
    //系统编号设置：新资产编码的前缀，资产登记据此建议下一个编码
    public partial class Form_Configuration : Form
    {
        public Form_Configuration()
        {
            InitializeComponent();
        }

        private void Form_Configuration_Load(object sender, EventArgs e)
        {
            try
            {
                Txt_Prefix.Text = ConfigurationClass.GetPrefix();
                // This runs inside the same try, so a failure in either read shows one load error.
                ShowNext();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载失败" + ex.Message);
            }
        }

        private void ShowNext()
        {
            Lbl_Next.Text = "下一个资产编码：" + ConfigurationClass.GetNextCode();
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // A prefix of only spaces counts as blank and is not saved.
                if (Txt_Prefix.Text.Trim() == "")
                {
                    MessageBox.Show("请输入资产编码前缀");
                    return;
                }
                ConfigurationClass.UpdatePrefix(Txt_Prefix.Text.Trim());
                // The next code is queried after the update so the label shows what GetNextCode
                // returns with the saved prefix. If this call throws, the update has already run
                // but the success message is not shown.
                ShowNext();
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message);
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
