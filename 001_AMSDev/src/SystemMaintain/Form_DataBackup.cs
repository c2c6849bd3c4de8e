/*
 * Backs up the database by copying its file: DataFile takes the Data Source path from the DBCon
 * app setting, Browse suggests a dated .bak name, and Backup copies the file to the chosen path,
 * replacing any file already there.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AMS_Dev.SystemMaintain
{
    /// <summary>
    /// 系统数据备份：把数据库文件复制到用户选定的文件
    /// </summary>
    public partial class Form_DataBackup : Form
    {
        public Form_DataBackup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据库文件：连接串 DBCon 的 Data Source，相对路径以程序目录为准
        /// </summary>
        private static string DataFile()
        {
            // The pattern ignores case and spaces around "=" and captures everything after "Data
            // Source =" up to the next semicolon. For "Data Source=data\ams.db;...", the group is
            // "data\ams.db".
            Match m = Regex.Match(ConfigurationSettings.AppSettings["DBCon"] ?? "", @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            // Path.Combine keeps an absolute captured path unchanged and places a relative one
            // under the program directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, m.Groups[1].Value.Trim());
        }

        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "备份文件 (*.bak)|*.bak|所有文件 (*.*)|*.*";
                // The suggested name is "AMS_" followed by today's date as eight yyyyMMdd digits,
                // then ".bak".
                dlg.FileName = "AMS_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
                dlg.Title = "选择备份文件";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Txt_File.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("选择文件失败" + ex.Message);
            }
        }

        private void Btn_Backup_Click(object sender, EventArgs e)
        {
            try
            {
                if (Txt_File.Text.Trim() == "")
                {
                    MessageBox.Show("请选择备份文件");
                    return;
                }
                // The third argument lets the copy replace an existing file at the target path.
                File.Copy(DataFile(), Txt_File.Text.Trim(), true);
                MessageBox.Show("备份成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("备份失败" + ex.Message);
            }
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
