/*
 * Routes the main form's menu items, navigation-bar links and reminder links to the screen each
 * one names. Most handlers follow one pattern: select xtraTabPage1, empty panelControl1, add a
 * newly built user control docked to fill it, then set the LoginMenu caption to the page name. The
 * settings and maintenance items that open forms show them modally and dispose them once
 * ShowDialog returns. The tool items read the shared Common.isPrinting flag and refuse to start an
 * outside program while it is set. The shared state is the tab selection, the contents of
 * panelControl1 and the caption text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using AMS_Dev.AssetManagement;
using AMS_Dev.AssetService;
using AMS_Dev.BasicManagement;
using AMS_Dev.PrintManagement;
using AMS_Dev.InventoryManagement;
using AMS_Dev.AssetBorrow;
using AMS_Dev.AssetRental;
using AMS_Dev.AssetMove;
using AMS_Dev.SearchManagement;
using AMS_Dev.SystemPower;
using AMS_Dev.SystemMaintain;

namespace AMS_Dev
{
    public partial class Form_SystmeMain : Form
    {
        #region 基础设置
        private void bar_退出方式管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Selecting the tab first and clearing the panel before adding means the panel ends up
            // holding only the new control. Because a new UC_QuitManner is built on each click,
            // the screen starts from its constructor state and does not keep edits from an earlier
            // visit.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_QuitManner ucquitmanner = new UC_QuitManner();
            panelControl1.Controls.Add(ucquitmanner);            
            // Fill docking makes the control take the whole client area of panelControl1 and
            // resize with it.
            ucquitmanner.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：退出方式管理";
        }

        private void bar_购置方式管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern as the exit-method screen. Clicking the item again throws away the
            // current purchase screen and builds a new one.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_Purchase ucpurchase = new UC_Purchase();
            panelControl1.Controls.Add(ucpurchase);
            ucpurchase.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：购置方式管理";

        }

        private void bar_系统编号设置_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // ShowDialog blocks this handler until the configuration form closes. The panel was
            // cleared just before, so it stays empty behind the dialog and afterwards.
            Form_Configuration fmconfiguration = new Form_Configuration();
            fmconfiguration.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // by hand.
            fmconfiguration.Dispose();
            // The caption changes only after the dialog has closed, because ShowDialog has blocked
            // until then.
            LoginMenu.Caption = "当前页面：系统编号设置";
        }

        private void bar_系统数据接口_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds a new interface screen in the cleared panel, the same way as the other
            // embedded pages.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_Interface ucinterface = new UC_Interface();
            panelControl1.Controls.Add(ucinterface);
            ucinterface.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：系统数据借口";
        }
        #endregion

        #region 系统维护
        private void bar_系统数据备份_ItemClick(object sender, ItemClickEventArgs e)
        {            
            // The maintenance dialogs do not change the tab selection. The panel is cleared on
            // whichever page is showing, and that page stays blank behind the dialog.
            panelControl1.Controls.Clear();
            Form_DataBackup fmdatabackup = new Form_DataBackup();
            fmdatabackup.ShowDialog();
            fmdatabackup.Dispose();
            LoginMenu.Caption = "当前页面：系统数据备份";
        }

        private void bar_系统数据清理_ItemClick(object sender, ItemClickEventArgs e)
        {        
            // Modal like the backup dialog. The caption is set only after the clearing form has
            // been closed and disposed.
            panelControl1.Controls.Clear();
            Form_DataClear fmdataclear = new Form_DataClear();
            fmdataclear.ShowDialog();
            fmdataclear.Dispose();
            LoginMenu.Caption = "当前页面：系统数据清理";
        }

        private void bar_帐套管理_ItemClick(object sender, ItemClickEventArgs e)
        {          
            panelControl1.Controls.Clear();
            // Same modal show-then-dispose sequence as the other maintenance forms, so the form
            // holds no resources after this handler returns.
            Form_Account fmaccount = new Form_Account();
            fmaccount.ShowDialog();
            fmaccount.Dispose();
            LoginMenu.Caption = "当前页面：帐套管理";
        } 

        private void bar_密码修改_ItemClick(object sender, ItemClickEventArgs e)
        {         
            panelControl1.Controls.Clear();
            // The password form gets the same modal handling, and the panel stays empty
            // afterwards.
            Form_PwdModify fmpwdmodify = new Form_PwdModify();
            fmpwdmodify.ShowDialog();
            fmpwdmodify.Dispose();
            LoginMenu.Caption = "当前页面：密码修改";
        }

        private void bar_系统帮助_ItemClick(object sender, ItemClickEventArgs e)
        {
            // While the print flag is set, the handler returns after the message and nothing is
            // opened, the same as in the other tool items below.
            if (Common.isPrinting == true)
            {
                MessageBox.Show("打印线程没有结束,请先停止打印");
                return;
            }
            // The manual is looked for in the folder that holds the running executable, not in the
            // current working directory.
            string strTempPath = Application.StartupPath + "\\AMS_用户手册 V2.3.1.doc";
            // Checking first means a missing manual gives a message instead of a failed launch.
            if (System.IO.File.Exists(strTempPath) == true)
            {
                // Giving Process.Start a document path opens it through the shell's file
                // association, in whatever program is registered for .doc files.
                Process.Start(strTempPath);
            }
            else
            {
                MessageBox.Show("帮助文件不存在！请咨询开发人员");
            }
        }

        private void bar_登录Internet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same print guard as the help item. The program is then started by name, and the
            // shell has to resolve it.
            if (Common.isPrinting == true)
            {
                MessageBox.Show("打印线程没有结束,请先停止打印");
                return;
            }
            // No exception handling surrounds this call, so a failure to start the program goes to
            // the caller of the event handler.
            Process.Start("iexplore.exe");
        }

        private void bar_启动Word_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard before Word is started. The check compares the flag to true, which gives
            // the same result as testing the flag directly.
            if (Common.isPrinting==true) 
            {
                MessageBox.Show("打印线程没有结束,请先停止打印");
                return;
            }
            Process.Start("WINWORD.EXE");
        }

        private void bar_启动Excel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard before Excel is started by its executable name.
            if (Common.isPrinting == true)
            {
                MessageBox.Show("打印线程没有结束,请先停止打印");
                return;
            }
            Process.Start("excel.exe");
        }

        private void bar_计算器_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard before the calculator is started.
            if (Common.isPrinting == true)
            {
                MessageBox.Show("打印线程没有结束,请先停止打印");
                return;
            }
            Process.Start("calc.exe");
        }

        private void LoginMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the caption item only empties the panel. The caption text and the tab
            // selection stay as they were.
            panelControl1.Controls.Clear();
        }
        #endregion

           
        private void navBarItem_用户管理_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Navigation-bar links use the same load pattern as the menu items. Only the
            // event-argument type is different.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_UserLogin ucuserlogin = new UC_UserLogin();
            panelControl1.Controls.Add(ucuserlogin);
            ucuserlogin.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：用户管理";
        }

        private void navBarItem_角色管理_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The role screen is loaded the same way, so selecting it replaces the user screen or
            // any other page in the panel.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_Role ucrole = new UC_Role();
            panelControl1.Controls.Add(ucrole);
            ucrole.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：角色管理";
        }

        private void bar_资产登记_ItemClick(object sender, ItemClickEventArgs e)
        {
            // From here to the reminder region, the asset menu items each put a new instance of
            // their screen into the panel.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetRegister ucassetregister = new UC_AssetRegister();
            panelControl1.Controls.Add(ucassetregister);
            ucassetregister.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产登记管理";
        }

        private void bar_资产住转移_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption uses the normal name for asset transfer, whatever the handler's name
            // says.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetMove ucassetmove = new UC_AssetMove();
            panelControl1.Controls.Add(ucassetmove);
            ucassetmove.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产转移管理";
        }

        private void bar_资产借用_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This same screen and caption are also reached from the borrow reminder link further
            // down.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetBorrow ucassetborrow = new UC_AssetBorrow();
            panelControl1.Controls.Add(ucassetborrow);            
            ucassetborrow.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产借用管理";
        }

        private void bar_资产租赁_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The rental reminder link below leads to the same screen and caption.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetRental ucassetrental = new UC_AssetRental();
            panelControl1.Controls.Add(ucassetrental);
            ucassetrental.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产租赁管理";
        }

        private void bar_资产维修_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The service screen type has no underscore after UC, unlike the others. The
            // maintenance reminder link also creates it.
            UCAssetService ucassetservice = new UCAssetService();
            panelControl1.Controls.Add(ucassetservice);
            ucassetservice.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产维修管理";
        }

        private void bar_条码打印_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // Barcode printing is the screen most closely tied to the Common.isPrinting flag that
            // the tool items check.
            UC_AssetPrint ucassetprint = new UC_AssetPrint();
            panelControl1.Controls.Add(ucassetprint);
            ucassetprint.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产条码打印";
        }

        private void bar_资产盘点_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The inventory item opens the task list, so the caption names inventory tasks, not
            // inventory in general.
            UC_InventoryTasks ucinventorytasks = new UC_InventoryTasks();
            panelControl1.Controls.Add(ucinventorytasks);
            ucinventorytasks.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：盘点任务管理";
        }

        private void bar_资产查询_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The general asset search. It is a different screen from the maturity search opened
            // by a reminder link.
            UC_SearchAsset ucsearchasset = new UC_SearchAsset();
            panelControl1.Controls.Add(ucsearchasset);
            ucsearchasset.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产查询管理";
        }
        #region 工作提醒
        private void link_AssetBorrow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each reminder link builds its screen with a constructor that takes no arguments, so
            // nothing about the clicked reminder reaches the screen. It opens just as it would
            // from the menu.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetBorrow ucassetborrow = new UC_AssetBorrow();
            panelControl1.Controls.Add(ucassetborrow);
            ucassetborrow.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产借用管理";
        }

        private void link_AssetRental_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // Gives the same result as the rental menu item: a new screen and the same caption.
            UC_AssetRental ucassetrental = new UC_AssetRental();
            panelControl1.Controls.Add(ucassetrental);
            ucassetrental.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产租赁管理";
        }

        private void link_Asset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // This is the only handler here that creates UC_SearchMaturityAsset, so this reminder
            // link is the only way to reach the expiring-asset search from this code.
            UC_SearchMaturityAsset ucsearchmaturityasset = new UC_SearchMaturityAsset();
            panelControl1.Controls.Add(ucsearchmaturityasset);
            ucsearchmaturityasset.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：到期资产查询";
        }

        private void link_AssetService_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // Matches the maintenance menu item, including its caption, so both routes leave the
            // form in the same state.
            UCAssetService ucassetservice = new UCAssetService();
            panelControl1.Controls.Add(ucassetservice);
            ucassetservice.Dock = DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产维修管理";
        }
        #endregion
    }
}
