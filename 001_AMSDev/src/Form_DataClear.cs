/*
 * Lets the user choose tables to empty with checkboxes and, after a Yes/No prompt, runs a delete
 * for each checked one through the form's DataBase object db. BT_Clear_Click reads the boxes in a
 * fixed order, Company first and Asset and the two stock-take tables last, and passes each
 * statement to db.ExecuteSQL. A success message follows only if no call threw. ComboxCheck_Style
 * then unchecks the twelve boxes the handler reads, so the next run starts with nothing selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AMS_Dev
{
    /// <summary>
    /// 系统数据清理窗口
    /// </summary>
    public partial class Form_DataClear : Form
    {
        public Form_DataClear()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closes the window and then the form's db object.
        /// </summary>
        private void BT_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
            db.Close();
        }

        /// <summary>
        /// Holds the statement most recently passed to db.ExecuteSQL; being static, it is shared by
        /// every instance of this form.
        /// </summary>
        static string strSql = "";
        static DataSet ds = new DataSet();
        /// <summary>
        /// Each form instance creates its own DataBase. Every delete in BT_Clear_Click and the
        /// close in BT_Exit_Click go through it.
        /// </summary>
        DataBase db = new DataBase();
        /// <summary>
        /// 系统数据库清理
        /// </summary>
        private void BT_Clear_Click(object sender, EventArgs e)
        {
            // An exception thrown in here, including one from a delete partway through, is shown
            // as a failure. Tables emptied before the failure stay emptied.
            try
            {
                DialogResult dr;
                dr = MessageBox.Show("是否进行数据清理", "清理提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Any answer other than Yes skips all deletes and leaves the checkboxes as they
                // were.
                if (dr == DialogResult.Yes)
                {
                    // No statement has a WHERE clause, so a checked box removes every row of its
                    // table. The boxes are read independently: checking only Company and Asset
                    // runs exactly two statements, with Company first.
                    if (Company.Checked == true)
                    {
                        strSql = "Delete  from Company";
                        db.ExecuteSQL(strSql);
                    }
                    if (Department.Checked == true)
                    {
                        strSql = "Delete  from Department";
                        db.ExecuteSQL(strSql);
                    }
                    if (Employee.Checked == true)
                    {
                        strSql = "delete  from Employee";
                        db.ExecuteSQL(strSql);
                    }
                    if (Location1.Checked == true)
                    {
                        strSql = "delete  from Location";
                        db.ExecuteSQL(strSql);
                    }
                    if (Nature.Checked == true)
                    {
                        strSql = "delete  from Nature";
                        db.ExecuteSQL(strSql);
                    }
                    if (Category.Checked == true)
                    {
                        strSql = "delete  from Category";
                        db.ExecuteSQL(strSql);
                    }
                    if (AssetClass.Checked == true)
                    {
                        strSql = "delete  from AssetClass";
                        db.ExecuteSQL(strSql);
                    }
                    if (Status.Checked == true)
                    {
                        strSql = "delete  from Status";
                        db.ExecuteSQL(strSql);
                    }
                    if (Quit_Manner.Checked == true)
                    {
                        strSql = "delete  from Quit_Manner";
                        db.ExecuteSQL(strSql);
                    }
                    if (Purchase.Checked == true)
                    {
                        strSql = "delete  from Purchase";
                        db.ExecuteSQL(strSql);
                    }

                    if (Asset.Checked == true)
                    {
                        strSql = "delete  from Asset";
                        db.ExecuteSQL(strSql);
                    }

                    // Clearing stock-take data empties both Trackhht_hdr and Trackhht_lin. If the
                    // first delete throws, the second never runs.
                    if (Track.Checked == true)
                    {
                        strSql = "delete  from Trackhht_hdr";
                        db.ExecuteSQL(strSql);
                        strSql = "delete  from Trackhht_lin";
                        db.ExecuteSQL(strSql);
                    }
                    // Reached only when every selected delete returned without throwing. With no
                    // box checked it still appears, even though no statement ran.
                    MessageBox.Show("数据库清理成功！", "成功提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ComboxCheck_Style();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据库清理失败！" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unchecks every box that BT_Clear_Click reads. It is called only after a successful
        /// clear, so after a failure the selection stays as it was.
        /// </summary>
        protected void ComboxCheck_Style()
        {
            Company.Checked = false;
            Department.Checked = false;
            Employee.Checked = false;
            Location1.Checked = false;
            Nature.Checked = false;
            Category.Checked = false;
            AssetClass.Checked = false;
            Quit_Manner.Checked = false;
            Status.Checked = false;
            Purchase.Checked = false;
            Asset.Checked = false;
            Track.Checked = false;
        }
    }
}
