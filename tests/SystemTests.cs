/*
 * System-level tests of the user, role, password, account-set, backup, import and data-clear
 * screens. Each test hosts a real screen with Ui, types into its controls, and clicks its buttons.
 * It compares the message-box texts Ui.Click collects, then checks the outcome in the database
 * through Read or through a real login. The tests share one FreshDatabase fixture and the static
 * PublicBase fields, so each test sets the PublicBase values it depends on and deletes most rows
 * it adds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AMS_Dev.SystemMaintain;
using AMS_Dev.SystemPower;
using Mono.Data.Sqlite;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// The system screens through their buttons, checked through the real login and main window.
    /// </summary>
    public class SystemTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Passes SQL through to the fixture's database, for both inserts and queries; count(*)
        /// results come back as long, which is why the assertions compare against 0L, 1L and 2L.
        /// </summary>
        static object Read(string sql) { return FreshDatabase.Execute(sql); }

        // 通过登录窗口登录：返回消息；opened 为是否打开了主窗口（随后关闭）
        static List<string> Login(string name, string pwd, out bool opened, string account = null)
        {
            Form login = Ui.Host(new Form_Login());
            Ui.Type(login, "Txt_UserName", name);
            Ui.Type(login, "Txt_Password", pwd);
            // When no account is given, the combo's default selection is left as it is.
            if (account != null) Ui.Find<ComboBox>(login, "Txt_Account").SelectedValue = account;
            List<string> msgs = Ui.Click(login, "Btn_Login");
            // Success is detected by the main window being open rather than by a message, since a
            // successful login shows no message box.
            Form main = Application.OpenForms.OfType<Form_SystmeMain>().FirstOrDefault();
            opened = main != null;
            // 主窗口、登录窗口关闭时会 Application.Exit，测试中只隐藏并释放
            if (main != null) { main.Hide(); main.Dispose(); }
            login.Hide();
            login.Dispose();
            return msgs;
        }

        [Fact]
        public void A_user_added_with_a_role_logs_in_and_a_deleted_one_is_refused()
        {
            bool opened;
            Form f = Ui.Host(new UC_UserLogin());
            Ui.Type(f, "Txt_Code", "U1");
            Ui.Type(f, "Txt_Name", "张三");
            Ui.Type(f, "Txt_Password", "pw1");
            Ui.Find<ComboBox>(f, "Txt_Role").SelectedValue = "001";
            // Role 001 is picked by SelectedValue, so the role combo's value member is the role
            // code stored in UserLogin.Role_code.
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            Assert.Equal("001", Read("select Role_code from UserLogin where User_code='U1'"));
            Assert.Empty(Login("张三", "pw1", out opened));
            Assert.True(opened);
            Assert.Equal("U1", PublicBase.User_code);

            // Column 0 of dataGridView1 holds the user code; picking the row loads that user's
            // name and role back into the edit fields.
            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView1"), 0, "U1");
            Assert.Equal("张三", Ui.Find<Control>(f, "Txt_Name").Text);
            Assert.Equal("001", Ui.Find<ComboBox>(f, "Txt_Role").SelectedValue);
            // Ui.Click answers the confirmation with Yes by default, so two texts come back: the
            // question and the result.
            Assert.Equal(new[] { "确定要删除U1吗？", "删除成功" }, Ui.Click(f, "Btn_Delete"));
            Assert.Equal(new[] { "用户名或密码错误！" }, Login("张三", "pw1", out opened));
            Assert.False(opened);

            // The two rejected adds check that an empty code is refused before anything else, and
            // that code 001, which already exists, is refused as a duplicate. The count afterwards
            // proves neither attempt wrote a row.
            Ui.Type(f, "Txt_Code", "");
            Ui.Type(f, "Txt_Name", "李四");
            Assert.Equal(new[] { "请输入用户编码" }, Ui.Click(f, "Btn_Add"));
            Ui.Type(f, "Txt_Code", "001");
            Assert.Equal(new[] { "用户编码已存在" }, Ui.Click(f, "Btn_Add"));
            Assert.Equal(0L, Read("select count(*) from UserLogin where User_name='李四'"));
            f.Close();
        }

        [Fact]
        public void The_main_window_shows_exactly_the_links_a_role_was_granted()
        {
            Form f = Ui.Host(new UC_Role());
            Ui.Type(f, "Txt_Code", "R1");
            Ui.Type(f, "Txt_Name", "录入员");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            // Adding a role writes one RoleRight row per Function row, all with isright=0, so the
            // two counts must match.
            Assert.Equal(Read("select count(*) from [Function]"), Read("select count(*) from RoleRight where role_code='R1' and isright=0"));
            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView1"), 0, "R1");
            foreach (string fn in new[] { "navBarItem_资产登记", "navBarItem_资产变更" })
            {
                // Column 1 of dataGridView2 holds the function's navBar item name; each pick makes
                // that row current before granting.
                Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView2"), 1, fn);
                Assert.Equal(new[] { "授权成功" }, Ui.Click(f, "Btn_Grant"));
            }
            // Revoke acts on the row still current in dataGridView2, the second function granted.
            // The main window therefore shows only the first.
            Assert.Equal(new[] { "取消授权成功" }, Ui.Click(f, "Btn_Revoke"));

            // The role is set directly instead of through a login; the main window reads it when
            // constructed to decide which links are visible.
            PublicBase.Role_code = "R1";
            Form_SystmeMain main = new Form_SystmeMain();
            Ui.Host(main);
            string[] shown = main.navBarGroup1.ItemLinks.Where(l => l.Visible).Select(l => l.Item.Name).ToArray();
            Assert.Equal(new[] { "navBarItem_资产登记" }, shown);
            Assert.False(main.navBarGroup6.Visible);
            main.Hide();
            main.Dispose();

            Assert.Equal(new[] { "确定要删除R1吗？", "删除成功" }, Ui.Click(f, "Btn_Delete"));
            // Deleting the role also removes all its RoleRight rows.
            Assert.Equal(0L, Read("select count(*) from RoleRight where role_code='R1'"));
            f.Close();
        }

        [Fact]
        public void The_password_change_checks_the_old_one_and_the_new_one_logs_in()
        {
            bool opened;
            // The user is inserted directly, and PublicBase.User_code tells Form_PwdModify whose
            // password to change.
            Read("insert into UserLogin (User_code,User_name,Password,Role_code) values ('P1','王五','old','001')");
            PublicBase.User_code = "P1";
            Form f = Ui.Host(new Form_PwdModify());
            Ui.Type(f, "Txt_OldPwd", "wrong");
            Ui.Type(f, "Txt_NewPwd", "new");
            Ui.Type(f, "Txt_NewPwd2", "new");
            Assert.Equal(new[] { "原密码错误" }, Ui.Click(f, "Btn_OK"));
            Ui.Type(f, "Txt_OldPwd", "old");
            // With the new passwords different and then the first one emptied, the expected
            // messages show the check order: old password first, then an empty new one, then a
            // mismatch.
            Ui.Type(f, "Txt_NewPwd2", "neu");
            Assert.Equal(new[] { "两次输入的新密码不一致" }, Ui.Click(f, "Btn_OK"));
            Ui.Type(f, "Txt_NewPwd", "");
            Assert.Equal(new[] { "请输入新密码" }, Ui.Click(f, "Btn_OK"));
            // None of the three rejected attempts may touch the stored password.
            Assert.Equal("old", Read("select Password from UserLogin where User_code='P1'"));

            Ui.Type(f, "Txt_NewPwd", "new");
            Ui.Type(f, "Txt_NewPwd2", "new");
            Assert.Equal(new[] { "修改成功" }, Ui.Click(f, "Btn_OK"));
            // A successful change hides the form.
            Assert.False(f.Visible);
            Assert.Equal(new[] { "用户名或密码错误！" }, Login("王五", "old", out opened));
            Assert.Empty(Login("王五", "new", out opened));
            Assert.True(opened);
        }

        [Fact]
        public void An_account_set_added_is_offered_by_the_login()
        {
            bool opened;
            Form f = Ui.Host(new Form_Account());
            Ui.Type(f, "Txt_Code", "A-03");
            Ui.Type(f, "Txt_Name", "帐套三");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            Ui.Type(f, "Txt_Name", "三号帐套");
            // Edit keeps A-03 from Txt_Code and updates only the name.
            Assert.Equal(new[] { "修改成功" }, Ui.Click(f, "Btn_Edit"));

            Form login = Ui.Host(new Form_Login());
            // The login combo's data source is a DataTable with Acc_code and Acc_Name columns,
            // loaded when the form is built, so it reflects the edited name.
            DataTable offered = (DataTable)Ui.Find<ComboBox>(login, "Txt_Account").DataSource;
            Assert.Contains(offered.Rows.Cast<DataRow>(), r => r["Acc_code"].ToString() == "A-03" && r["Acc_Name"].ToString() == "三号帐套");
            login.Dispose();
            // Logging in with A-03 selected must store it in PublicBase.Account.
            Assert.Empty(Login("admin", "admin", out opened, "A-03"));
            Assert.Equal("A-03", PublicBase.Account);

            Assert.Equal(new[] { "确定要删除A-03吗？", "删除成功" }, Ui.Click(f, "Btn_Delete"));
            Assert.Equal(0L, Read("select count(*) from Account where Acc_code='A-03'"));
            f.Close();
        }

        [Fact]
        public void The_backup_file_is_a_database_holding_the_rows()
        {
            string target = Path.Combine(Path.GetTempPath(), "ams_backup_test.bak");
            // File.Delete does nothing when the file is missing, so a file left by an earlier run
            // cannot satisfy the assertions.
            File.Delete(target);
            Read("insert into Company (Comp_code,Comp_desc) values ('BK','备份公司')");
            Form f = Ui.Host(new Form_DataBackup());
            Assert.Equal(new[] { "请选择备份文件" }, Ui.Click(f, "Btn_Backup"));
            // Clicking without a path must not create the file.
            Assert.False(File.Exists(target));
            Ui.Type(f, "Txt_File", target);
            Assert.Equal(new[] { "备份成功" }, Ui.Click(f, "Btn_Backup"));
            f.Close();
            // The backup is opened as a SQLite database itself: the row inserted just before and
            // both Account rows must be present.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + target))
            {
                c.Open();
                Assert.Equal("备份公司", new SqliteCommand("select Comp_desc from Company where Comp_code='BK'", c).ExecuteScalar());
                Assert.Equal(2L, new SqliteCommand("select count(*) from Account", c).ExecuteScalar());
            }
            File.Delete(target);
        }

        [Fact]
        public void A_file_of_two_asset_cards_is_read_in_as_two_new_assets()
        {
            // Imported assets take the current account, checked as the last field at 190.
            PublicBase.Account = "A-02";
            // Form_Depreciation 导出的格式：勾选列、各列标题，末行为合计行
            string file = Path.Combine(Path.GetTempPath(), "ams_cards.xls");
            File.WriteAllLines(file, new[] {
                "\t机构名称\t资产性质\t资产类别\t资产分类\t资产编码\t资产名称\t资产型号\t使用部门\t使用人\t保管位置\t开始使用日期\t使用年限\t购置方式\t资产状态\t已计提月份\t本币原值\t累计折旧\t净残值率\t单位折旧\t月折旧额\t净值\t净残值\t净额\t计提月份\t供应商",
                "False\t总公司\t办公设备\t电子类\t电脑\tI001\t笔记本\tX1\t财务部\t张三\t一楼\t2020-01-01\t5\t采购\t在用\t0\t6000\t0\t5\t0\t0\t6000\t0\t6000\t12\tS01",
                "False\t总公司\t办公设备\t电子类\t电脑\tI002\t台式机\tD2\t财务部\t李四\t二楼\t2021-03-01\t5\t采购\t在用\t0\t4000\t0\t5\t0\t0\t4000\t0\t4000\t12\tS01",
                "\t资产总值：\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t10000\t0\t\t\t\t\t\t\t\t" }, Encoding.Default);
            Form f = Ui.Host(new UC_Interface());
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            // Nothing is loaded until an import runs.
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(new[] { "请选择导入文件" }, Ui.Click(f, "Btn_Import"));
            Ui.Type(f, "Txt_File", file);
            Assert.Equal(new[] { "导入成功 2 条资产" }, Ui.Click(f, "Btn_Import"));
            // The grid lists the imported assets in reverse file order. Only the two card rows
            // become assets; the header and totals rows do not.
            Assert.Equal(new[] { "I002", "I001" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["资产编码"].Value.ToString()));
            // SQLite's || joins the stored fields, so one comparison checks employee, location,
            // start date, cost and account together.
            Assert.Equal("李四|二楼|2021-03-01|4000|A-02", Read("select Emp_desc||'|'||Loc_desc||'|'||Star_time||'|'||AssetCost||'|'||Account from Asset where Asset_code='I002'"));
            // A second import of the same file skips both cards by asset code and adds nothing.
            Assert.Equal(new[] { "导入成功 0 条资产，2 条未导入（资产编码已存在）" }, Ui.Click(f, "Btn_Import"));
            Assert.Equal(2L, Read("select count(*) from Asset where Asset_code like 'I%'"));
            f.Close();
            File.Delete(file);
        }

        [Fact]
        public void Data_clear_empties_the_ticked_tables_and_only_those()
        {
            Read("insert into Company (Comp_code,Comp_desc) values ('DC','清理公司');" +
                "insert into Department (Dept_code,Dept_desc) values ('DD','清理部门');" +
                "insert into Asset (Asset_code,Account) values ('DA','A-01');" +
                "insert into Trackhht_hdr (track_no) values ('T1'); insert into Trackhht_lin (track_no) values ('T1')");
            Form f = Ui.Host(new Form_DataClear());
            // The Track box clears both Trackhht_hdr and Trackhht_lin, as the loop below checks.
            foreach (string box in new[] { "Company", "Asset", "Track" }) Ui.Find<CheckBox>(f, box).Checked = true;
            Assert.Equal(new[] { "是否进行数据清理", "数据库清理成功！" }, Ui.Click(f, "BT_Clear"));
            foreach (string t in new[] { "Company", "Asset", "Trackhht_hdr", "Trackhht_lin" })
                Assert.Equal(0L, Read("select count(*) from " + t));
            // Department and Account were not ticked and keep their rows.
            Assert.Equal(1L, Read("select count(*) from Department"));
            Assert.Equal(2L, Read("select count(*) from Account"));
            // The checkboxes are cleared after a successful run.
            Assert.False(Ui.Find<CheckBox>(f, "Company").Checked);
            f.Close();
        }
    }
}
