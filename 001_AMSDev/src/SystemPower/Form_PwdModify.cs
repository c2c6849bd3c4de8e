/*
 * Lets the logged-in user (PublicBase.User_code) change their password. The OK handler rejects an
 * empty old or new password and two new entries that differ. It then reads the user's row and
 * writes the new password only when that row's Password column equals the typed old one, closing
 * the form on success. Any exception is caught and shown, and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AMS_Dev.SystemPower
{
    /// <summary>
    /// 密码修改：核对登录用户（PublicBase.User_code）的原密码后写入新密码
    /// </summary>
    public partial class Form_PwdModify : Form
    {
        public Form_PwdModify()
        {
            InitializeComponent();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (Txt_OldPwd.Text == "")
                {
                    MessageBox.Show("请输入原密码");
                    return;
                }
                if (Txt_NewPwd.Text == "")
                {
                    MessageBox.Show("请输入新密码");
                    return;
                }
                if (Txt_NewPwd.Text != Txt_NewPwd2.Text)
                {
                    MessageBox.Show("两次输入的新密码不一致");
                    return;
                }
                DataTable dt = UserLoginClass.GetUser(PublicBase.User_code);
                // A missing user row is reported as a wrong old password, and the comparison is
                // exact, so case and spaces count.
                if (dt.Rows.Count == 0 || dt.Rows[0]["Password"].ToString() != Txt_OldPwd.Text)
                {
                    MessageBox.Show("原密码错误");
                    return;
                }
                UserLoginClass.UpdatePassword(PublicBase.User_code, Txt_NewPwd.Text);
                MessageBox.Show("修改成功");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改失败" + ex.Message);
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
