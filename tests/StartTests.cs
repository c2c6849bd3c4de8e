/*
 * Opens the login form and the main window as the program does. It checks the login refusals, the
 * user and account values left in PublicBase, how closing and logout end the windows, navigation
 * into the content panel, and the skin and overdue reminders shown on load. Private designer
 * fields of the main window are reached by reflection through Field. Windows are normally put away
 * through Drop. Two tests close them for real and check both forms end up disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AMS_Dev.AssetManagement;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// The start: the login form and the main window as the program opens them.
    /// </summary>
    public class StartTests : IClassFixture<FreshDatabase>
    {
        static T Field<T>(object o, string name)
        {
            // Returns an instance field by name, public or not. GetField returns null for an
            // unknown name, so GetValue then throws NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // 主窗口、登录窗口关闭时会 Application.Exit，测试中只隐藏并释放
        static void Drop(Form main)
        {
            main.Hide();
            main.Dispose();
        }

        [Fact]
        public void Login_refuses_a_wrong_password_an_empty_name_and_a_time_outside_the_window()
        {
            Form login = Ui.Host(new Form_Login());
            Ui.Type(login, "Txt_UserName", "");
            Ui.Type(login, "Txt_Password", "admin");
            Assert.Equal(new[] { "请输入用户名和密码！" }, Ui.Click(login, "Btn_Login"));
            Ui.Type(login, "Txt_UserName", "admin");
            Ui.Type(login, "Txt_Password", "wrong");
            Assert.Equal(new[] { "用户名或密码错误！" }, Ui.Click(login, "Btn_Login"));

            string later = DateTime.Now.AddHours(1).ToString("HH:mm:ss");
            // Moves the login window's start to an hour from now, so the current time falls
            // outside it.
            FreshDatabase.Execute("update LoginConfig set StarTime='" + later + "', EndTime='23:59:59'");
            Ui.Type(login, "Txt_Password", "admin");
            Assert.StartsWith("当前时间不允许登录系统！", Ui.Click(login, "Btn_Login").Single());
            // A refused login opens no main window.
            Assert.Empty(Application.OpenForms.OfType<Form_SystmeMain>());

            FreshDatabase.Execute("update LoginConfig set StarTime='00:00:00', EndTime='23:59:59'");
            // Choosing A-02 in the account box is what sets PublicBase.Account on a successful
            // login. That login raises no message and hides the login form.
            Ui.Find<ComboBox>(login, "Txt_Account").SelectedValue = "A-02";
            Assert.Empty(Ui.Click(login, "Btn_Login"));
            Form_SystmeMain main = Application.OpenForms.OfType<Form_SystmeMain>().Single();
            Assert.Equal(new[] { "001", "admin", "001", "A-02" }, new[] { PublicBase.User_code, PublicBase.User_name, PublicBase.Role_code, PublicBase.Account });
            Assert.False(login.Visible);
            Drop(main);
            Drop(login);
        }

        static Form_SystmeMain LogIn(Form login)
        {
            Ui.Type(login, "Txt_UserName", "admin");
            Ui.Type(login, "Txt_Password", "admin");
            Assert.Empty(Ui.Click(login, "Btn_Login"));
            return Application.OpenForms.OfType<Form_SystmeMain>().Single();
        }

        [Fact]
        public void Closing_the_main_window_after_a_login_closes_every_window_through_one_exit()
        {
            Form login = Ui.Host(new Form_Login());
            Form_SystmeMain main = LogIn(login);
            int exits = 0;
            // Counts closings caused by Application.Exit. Exactly one must occur when the main
            // window closes.
            main.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) exits++; };
            // While the print flag is set, closing is refused with a message and the window stays
            // visible.
            Common.isPrinting = true;
            List<string> said = Ui.Run(() => main.Close());
            Common.isPrinting = false;
            Assert.Equal(new[] { "打印线程没有结束,请先停止打印" }, said);
            Assert.True(main.Visible);
            main.Close();
            Application.DoEvents();
            Assert.Equal(1, exits);
            Assert.True(main.IsDisposed && login.IsDisposed);
        }

        [Fact]
        public void Closing_the_login_window_shown_after_a_logout_closes_the_hidden_windows()
        {
            Form login = Ui.Host(new Form_Login());
            Form_SystmeMain main = LogIn(login);
            // The group is expanded so the logout link has a control to click.
            Field<NavBarGroup>(main, "navBarGroup12").Expanded = true;
            NavBarItem logout = Field<NavBarItem>(main, "navBarItem_注销帐户");
            // Logout asks for confirmation and then shows a login form.
            Assert.Contains("您确定注销 固定资产管理系统？", Ui.Run(() => logout.Links[0].LinkControl.PerformClick()));
            Form again = Application.OpenForms.OfType<Form_Login>().Single(f => f.Visible);
            again.Close();
            Application.DoEvents();
            // Closing that login form must dispose both the hidden main window and the first login
            // form.
            Assert.True(main.IsDisposed && login.IsDisposed);
        }

        [Fact]
        public void A_nav_link_puts_its_screen_into_the_panel_and_the_caption_follows()
        {
            // With no login, the role and account are set directly before the main window is
            // built.
            PublicBase.Role_code = "001";
            PublicBase.Account = "A-01";
            Form_SystmeMain main = (Form_SystmeMain)Ui.Host(new Form_SystmeMain());
            NavBarItem item = Field<NavBarItem>(main, "navBarItem_资产登记");
            Assert.True(item.Links[0].Visible);
            Assert.Empty(Ui.Run(() => item.Links[0].LinkControl.PerformClick()));

            Control panel = Ui.Find<Control>(main, "panelControl1");
            Control screen = Assert.IsType<UC_AssetRegister>(panel.Controls.Cast<Control>().Single());
            Assert.Equal("当前页面：资产登记管理", Field<BarButtonItem>(main, "LoginMenu").Caption);

            // Returning to the main page empties the panel, disposes the screen and resets the
            // caption.
            Field<BarButtonItem>(main, "bar_ReturnMain").PerformClick();
            Assert.Empty(panel.Controls);
            Assert.True(screen.IsDisposed);
            Assert.Equal("当前页面：系统主界面", Field<BarButtonItem>(main, "LoginMenu").Caption);
            Drop(main);
        }

        [Fact]
        public void The_chosen_skin_and_the_overdue_reminders_show_on_the_next_load()
        {
            PublicBase.Role_code = "001";
            string past = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"), future = DateTime.Now.AddDays(3).ToString("yyyy-MM-dd");
            // R1 is overdue and still 租赁中, R2 is not yet due, and R3 is overdue but returned, so
            // only R1 is counted.
            FreshDatabase.Execute("insert into AssetRental_hdr(AssetRental_Code,Return_Time,Status) values ('R1','" + past + "','租赁中'),('R2','" + future + "','租赁中'),('R3','" + past + "','已归还')");
            Form_SystmeMain main = (Form_SystmeMain)Ui.Host(new Form_SystmeMain());
            Field<BarButtonItem>(main, "barBlack").PerformClick();
            Drop(main);

            // The default skin is changed to Caramel so the next main window must bring back Black
            // by itself.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Caramel";
            main = (Form_SystmeMain)Ui.Host(new Form_SystmeMain());
            Assert.Equal("Black", Field<DevExpress.LookAndFeel.DefaultLookAndFeel>(main, "defaultLookAndFeel1").LookAndFeel.SkinName);
            Assert.Equal("共有   1  条租赁资产已到归还期", Ui.Find<Control>(main, "AssetRental_Remark").Text);
            Drop(main);
        }
    }
}
