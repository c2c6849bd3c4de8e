using System;
using System.Data;
using System.Windows.Forms;

namespace AMS_Dev
{
    /// <summary>
    /// 系统登录：用户名、密码、帐套
    /// </summary>
    public partial class Form_Login : Form
    {
        public Form_Login()
        {
            InitializeComponent();
        }

        private void Form_Login_Load(object sender, EventArgs e)
        {
            try
            {
                PublicBase.GetAccount(Txt_Account, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("帐套绑定失败" + ex.Message);
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void Btn_Login_Click(object sender, EventArgs e)
        {
            try
            {
                if (Txt_UserName.Text.Trim() == "" || Txt_Password.Text == "")
                {
                    MessageBox.Show("请输入用户名和密码！");
                    return;
                }
                if (Txt_Account.SelectedValue == null)
                {
                    MessageBox.Show("请选择帐套！");
                    return;
                }
                // 登录时间段：IsLogin 为 1 时只允许在 StarTime 至 EndTime 之间登录
                DataTable config = UserLoginClass.GetLoginConfig();
                if (config.Rows.Count > 0 && config.Rows[0]["IsLogin"].ToString() == "1")
                {
                    TimeSpan now = DateTime.Now.TimeOfDay;
                    if (now < TimeSpan.Parse(config.Rows[0]["StarTime"].ToString()) || now > TimeSpan.Parse(config.Rows[0]["EndTime"].ToString()))
                    {
                        MessageBox.Show("当前时间不允许登录系统！登录时间：" + config.Rows[0]["StarTime"] + " - " + config.Rows[0]["EndTime"]);
                        return;
                    }
                }
                DataTable dt = UserLoginClass.GetUser(Txt_UserName.Text.Trim(), Txt_Password.Text);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("用户名或密码错误！");
                    return;
                }
                PublicBase.User_code = dt.Rows[0]["User_code"].ToString();
                PublicBase.User_name = dt.Rows[0]["User_name"].ToString();
                PublicBase.Role_code = dt.Rows[0]["role_code"].ToString();
                PublicBase.Account = Txt_Account.SelectedValue.ToString();
                Form_SystmeMain main = new Form_SystmeMain();
                main.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("登录失败" + ex.Message);
            }
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// 关闭登录窗口即退出系统（注销后打开的登录窗口不是主窗体）
        /// </summary>
        private void Form_Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) Application.Exit();
        }
    }
}
