/*
 * Builds the main window after login. It shows the logged-in user and a live clock, and uses the
 * RoleRight table to hide each navigation link and group the current role has no right to. It
 * restores the saved skin and fills four reminder labels with counts of borrowed, rented, expired
 * and serviced assets. Each navigation or menu handler swaps one page control into panelControl1
 * and updates the LoginMenu caption. Skin buttons apply a skin and save its name through
 * Common.WriteTopicss, and the load handler reads it back through Common.ReadTopicss. Logout and
 * closing are both blocked while Common.isPrinting is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using AMS_Dev.AssetManagement;
using System.Data.SqlClient;
using AMS_Dev.AssetBorrow;
using AMS_Dev.AssetMove;
using AMS_Dev.AssetQuit;
using AMS_Dev.PrintManagement;
using AMS_Dev.InventoryManagement;
using AMS_Dev.BasicManagement;
using AMS_Dev.SearchManagement;
using AMS_Dev.Depreciation;
using AMS_Dev.AssetRental;
using AMS_Dev.AssetService;
namespace AMS_Dev
{
    public partial class Form_SystmeMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The load handler's permission query uses this connection helper once for every
        /// navigation link. No other method here uses it.
        /// </summary>
        private DataBase db = new DataBase();
        public Form_SystmeMain()
        {
            InitializeComponent();
            // The caption is set once, from whatever PublicBase.User_name holds when the form is
            // constructed. It does not follow later changes to that value.
            LoginUser.Caption = "当前登陆用户：" + PublicBase.User_name;
            // Role_code and Account take the values PublicBase holds at construction time. The
            // permission query in the load handler reads PublicBase.Role_code directly, not this
            // member.
            Role_code = PublicBase.Role_code;
            Account = PublicBase.Account;
            // Every control removed from panelControl1 is disposed right away, including by
            // Controls.Clear. A page control must therefore never be kept and added back after it
            // leaves the panel, because it would already be disposed.
            panelControl1.ControlRemoved += delegate(object sender, ControlEventArgs e) { e.Control.Dispose(); };
        }

        /// <summary>
        /// 时间
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The format uses Chinese year, month and day markers and a 24-hour clock. The caption
            // is only as fresh as the timer interval.
            LoginDateTime.Caption = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");
        }
        //窗体加载事件
        private void Form_SystmeMain_Load(object sender, EventArgs e)
        { 
            try
            {
                string strSql;
                // The clock caption is filled here so it does not stay empty until the timer's
                // first tick.
                LoginDateTime.Caption = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");
                int i = 0, j = 0;
                // For each group, the loop decides each link's visibility from RoleRight and
                // counts how many links stay visible. The count then decides whether the group
                // itself is hidden.
                foreach (NavBarGroup navbarGroup in navBarControl1.Groups)
                {
                    // The counter restarts for each group, so a visible link in one group never
                    // keeps another group visible.
                    i = 0;
                    foreach (NavBarItemLink navLink in navbarGroup.ItemLinks)
                    {
                        // The item's Name doubles as the function code looked up in RoleRight.
                        // Renaming an item in the designer therefore changes which right controls
                        // it. Fun_Code is left holding the last link's name when the loop ends.
                        Fun_Code = navLink.Item.Name;
                        // Each single quote is doubled so the value stays inside its SQL string
                        // literal, and a null becomes an empty string. For example, a code O'X
                        // becomes 'O''X'. A row only counts when isright equals -1.
                        strSql = "SELECT  count(fn_code) FROM RoleRight where fn_code = '" + (Fun_Code ?? "").Replace("'", "''") + "' and role_code = '" + (PublicBase.Role_code ?? "").Replace("'", "''") + "' and isright = -1";
                        // A COUNT query always returns exactly one row, so Rows[0][0] holds the
                        // number of matching rights. It is 0 when the role has none.
                        j = Convert.ToInt32(db.GetDataTable(strSql).Rows[0][0]);
                        // With no matching right the link is hidden, so the user cannot reach that
                        // page from the navigation bar.
                        if (j == 0)
                        {
                            navLink.Visible = false;
                        }
                        else
                        {
                            navLink.Visible = true;
                            // Only links the role may use add to the group's count.
                            i = i + 1;
                        }
                    }
                    // A group is hidden only when none of its links stayed visible. Groups with at
                    // least one visible link keep the visibility they already had, because the
                    // code never sets them visible.
                    if (i == 0)
                    {
                        navbarGroup.Visible = false;
                    }
                }
                //彩色的皮肤样式
                this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
                // The skin is restored inside the same try block as the permission loop. If any
                // permission query throws, the remaining links keep their designer visibility and
                // the saved skin is not applied.
                this.defaultLookAndFeel1.LookAndFeel.SkinName = Common.ReadTopicss();
            }
            catch (Exception ex)
            {
                // A failure here is only reported. The form still opens, and the reminder blocks
                // below still run.
                MessageBox.Show("功能列表绑定失败" + ex.Message);
            }
           

            // Each reminder has its own try block, so one failed count does not stop the other
            // labels from being filled.
            try
            {
                // The count is the first cell of the first row returned. If the table is empty or
                // null, the exception is caught and reported, and the label keeps its designer
                // text.
                AssetBorrow_Remark.Text = "共有   " +UserLoginClass.GetAssetBorrow().Rows[0][0].ToString() + "  条借用资产已到归还期";
            }
            catch (Exception ex)
            {
                MessageBox.Show("借用资产提醒绑定失败" + ex.Message);
            }

            try
            {
                // This is the same pattern as the borrowing reminder, applied to rented assets
                // past their return date.
                AssetRental_Remark.Text = "共有   " + UserLoginClass.GetAssetRental().Rows[0][0].ToString() + "  条租赁资产已到归还期";
            }
            catch (Exception ex)
            {
                MessageBox.Show("租赁资产提醒绑定失败" + ex.Message);
            }

            try
            {
                // This label shows the count of expired assets reported by GetAssetCount.
                DaoQi_Remark.Text = "共有   " + UserLoginClass.GetAssetCount().Rows[0][0].ToString() + "  条到期资产";
            }
            catch (Exception ex)
            {
                MessageBox.Show("到期资产提醒绑定失败" + ex.Message);
            }

            try
            {
                // This label shows the count of serviced assets past their return date.
                AssetService_Remark.Text = "共有   " + UserLoginClass.GetAssetService().Rows[0][0].ToString() + "  条维修资产已到归还期";
            }
            catch (Exception ex)
            {
                MessageBox.Show("维修资产提醒绑定失败" + ex.Message);
            }
        }

        //caramel皮肤
        private void barCaramel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Windows XP theme is turned off first; with it on, DevExpress draws the XP style
            // instead of the chosen skin.
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Caramel";
            // The name is saved so the load handler can apply it again at the next start through
            // Common.ReadTopicss. The saved string must match a skin name exactly.
            Common.WriteTopicss("Caramel");
        }
        //金钱皮肤
        private void barMoney_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            // This is the same apply-and-save order as the Caramel handler. Only the skin name
            // differs.
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Money Twins";
            Common.WriteTopicss("Money Twins");
        }
        //波纹皮肤
        private void barLilian_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            // The skin is applied and its name saved, as in the other skin handlers.
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Lilian";
            Common.WriteTopicss("Lilian");
        }
        //世界皮肤
        private void barWorld_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            // The skin name contains spaces and must be written exactly as the skin library names
            // it.
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "The Asphalt World";
            Common.WriteTopicss("The Asphalt World");
        }
        //虚幻皮肤
        private void bariMaginary_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            // The capitalization of the name matters, because the same string is stored and later
            // read back by ReadTopicss.
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "iMaginary";
            Common.WriteTopicss("iMaginary");
        }
        //黑色
        private void barBlack_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            // The skin is applied and its name saved, as in the other skin handlers.
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
            Common.WriteTopicss("Black");
        }
        //蓝色
        private void barBlue_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = false;
            // The skin is applied and its name saved, as in the other skin handlers.
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            Common.WriteTopicss("Blue");
        }

        #region 资产管理
        /// <summary>
        /// 资产登记
        /// </summary>
        private void navBarItem_资产登记_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Every page handler follows the same order. It switches to the first tab, clears the
            // host panel, adds one new control, docks it to fill, and then sets the page caption.
            // Clearing first keeps exactly one page in the panel at a time. The control Clear
            // removes is disposed by the panel's ControlRemoved handler.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetRegister ucassetregister = new UC_AssetRegister();
            this.panelControl1.Controls.Add(ucassetregister);
            ucassetregister.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产登记管理";
        }
        /// <summary>
        /// 资产变更
        /// </summary>
        private void navBarItem_资产变更_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetMaintain ucassetmaintain = new UC_AssetMaintain();
            this.panelControl1.Controls.Add(ucassetmaintain);
            ucassetmaintain.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产变更管理";
        }
        /// <summary>
        /// 资产调拨
        /// </summary>
        private void navBarItem_资产调拨_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetMove ucassetmove = new UC_AssetMove();
            this.panelControl1.Controls.Add(ucassetmove);
            ucassetmove.Dock = System.Windows.Forms.DockStyle.Fill;
            // The caption says transfer (转移) while the item is named allocation (调拨). Both refer
            // to the UC_AssetMove page.
            LoginMenu.Caption = "当前页面：资产转移管理";
        }
        /// <summary>
        /// 资产退出
        /// </summary>
        private void navBarItem_资产退出_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetQuit ucassetquit = new UC_AssetQuit();
            this.panelControl1.Controls.Add(ucassetquit);
            ucassetquit.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产退出管理";
        }

        

        /// <summary>
        /// 资产借用
        /// </summary>
        private void navBarItem_资产借用_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetBorrow ucassetborrow = new UC_AssetBorrow();
            this.panelControl1.Controls.Add(ucassetborrow);
            ucassetborrow.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产借用管理";
        }

        /// <summary>
        /// 借用归还
        /// </summary>
        private void navBarItem_借用归还_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetBorrowReturn ucassetborrowreturn = new UC_AssetBorrowReturn();
            this.panelControl1.Controls.Add(ucassetborrowreturn);
            ucassetborrowreturn.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：借用归还管理";
        }

        /// <summary>
        /// 资产租赁
        /// </summary>
        private void navBarItem_资产租赁_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetRental ucassetrental = new UC_AssetRental();
            this.panelControl1.Controls.Add(ucassetrental);
            ucassetrental.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产租赁管理";
        }

        /// <summary>
        /// 租赁归还
        /// </summary>
        private void navBarItem_租赁归还_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetRentalReturn ucassetrentalreturn = new UC_AssetRentalReturn();
            this.panelControl1.Controls.Add(ucassetrentalreturn);
            ucassetrentalreturn.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：租赁归还管理";
        }

        /// <summary>
        /// 资产维修
        /// </summary>
        private void navBarItem_资产维修_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // Only the control type name here lacks the UC_ underscore. The swap pattern is
            // unchanged.
            UCAssetService AssetService = new UCAssetService();
            this.panelControl1.Controls.Add(AssetService);
            AssetService.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产维修管理";
        }

        /// <summary>
        /// 维修返还
        /// </summary>
        private void navBarItem_维修返还_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetServiceReturn assetservicereturn = new UC_AssetServiceReturn();
            this.panelControl1.Controls.Add(assetservicereturn);
            assetservicereturn.Dock = System.Windows.Forms.DockStyle.Fill;
            // The caption wording differs slightly from the item name. Only the text shown in
            // LoginMenu is affected.
            LoginMenu.Caption = "当前页面：资产维修返还";
        }


        /// <summary>
        /// 资产折旧
        /// </summary>
        private void navBarItem_资产折旧_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_Depreciation ucDepreciation = new UC_Depreciation();
            this.panelControl1.Controls.Add(ucDepreciation);
            ucDepreciation.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：固定资产折旧";
        }

        /// <summary>
        /// 折旧调整
        /// </summary>
        private void navBarItem_折旧调整_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_RegDepreciation ucDepreciation1 = new UC_RegDepreciation();
            this.panelControl1.Controls.Add(ucDepreciation1);
            ucDepreciation1.Dock = System.Windows.Forms.DockStyle.Fill;
            // UC_RegDepreciation serves the depreciation adjustment page.
            LoginMenu.Caption = "当前页面：资产折旧调整";
        }

        /// <summary>
        /// 折旧报表
        /// </summary>
        private void navBarItem_折旧报表_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_DepreciationReport ucDepreciationReport = new UC_DepreciationReport();
            this.panelControl1.Controls.Add(ucDepreciationReport);
            ucDepreciationReport.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产折旧报表";
        }

        /// <summary>
        /// 折旧记录
        /// </summary>
        private void navBarItem_折旧记录_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetRecord ucAssetRecord = new UC_AssetRecord();
            this.panelControl1.Controls.Add(ucAssetRecord);
            ucAssetRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产折旧记录";
        }
        #endregion

        #region 资产打印
        /// <summary>
        /// 条码打印配置
        /// </summary>
        private void navBarItem_条码打印配置_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            // The panel is cleared before the dialog opens, so after the dialog closes the main
            // area stays empty and only the caption changes.
            panelControl1.Controls.Clear();
            Form_PrintConfig uc = new Form_PrintConfig();
            // ShowDialog blocks until the configuration form closes. Nothing is added to
            // panelControl1 for this item.
            uc.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            uc.Dispose();
            // The caption is set only after the dialog closes, even though no page is shown for
            // it.
            LoginMenu.Caption = "当前页面：条码打印配置";
        }
        /// <summary>
        /// 资产条码打印
        /// </summary>
        private void navBarItem_资产条码打印_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetPrint assetPrint = new UC_AssetPrint();
            // The barcode and card printing pages can leave Common.isPrinting set. Logout and
            // closing check that flag.
            this.panelControl1.Controls.Add(assetPrint);
            assetPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产条码打印";
        }

        /// <summary>
        /// 资产卡片打印
        /// </summary>
        private void navBarItem_资产卡片打印_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_AssetsCard assetPrint = new UC_AssetsCard();
            this.panelControl1.Controls.Add(assetPrint);
            assetPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产卡片打印";
        }

        #endregion

        #region 资产盘点
        /// <summary>
        /// 盘点任务管理
        /// </summary>
        private void navBarItem_盘点任务管理_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The control is named UI, but it follows the same single-page swap as every other
            // handler.
            UC_InventoryTasks UI = new UC_InventoryTasks();
            this.panelControl1.Controls.Add(UI);
            UI.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：盘点任务管理";
        }

        /// <summary>
        /// 盘点数据报表
        /// </summary>
        private void navBarItem_盘点数据报表_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_InventoryReport uc = new UC_InventoryReport();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：盘点数据报表";
        }
        /// <summary>
        /// 汇总盘点报表
        /// </summary>
        private void navBarItem_汇总盘点报表_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_SummaryReport uc = new UC_SummaryReport();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：汇总盘点报表";
        }
        #endregion

        #region 资产查询
        /// <summary>
        /// 到期资产查询
        /// </summary>
        private void navBarItem_到期资产查询_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The search pages follow the same swap pattern. Each click builds a new instance, so
            // no search state carries over between visits.
            UC_SearchMaturityAsset uc = new UC_SearchMaturityAsset();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：到期资产查询";
        }
        /// <summary>
        /// 汇总资产查询
        /// </summary>
        private void navBarItem_汇总资产查询_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_SearchAsset uc = new UC_SearchAsset();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            // The caption reads asset query management (资产查询管理), not the item's name.
            LoginMenu.Caption = "当前页面：资产查询管理";
        }

        /// <summary>
        /// 资产变更查询
        /// </summary>
        private void navBarItem_资产变更查询_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_SearchAssetMaintain uc = new UC_SearchAssetMaintain();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产变更查询";
        }
        /// <summary>
        /// 借用记录查询
        /// </summary>
        private void navBarItem_借用记录查询_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_SearchAssetBorrow uc = new UC_SearchAssetBorrow();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：借用记录查询";
        }

        /// <summary>
        /// 租赁记录查询
        /// </summary>
        private void navBarItem_租赁记录查询_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_SearchAssetRental uc = new UC_SearchAssetRental();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：租赁记录查询";
        }

        /// <summary>
        /// 维修记录查询
        /// </summary>
        private void navBarItem_维修记录查询_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_SearchAssetService uc = new UC_SearchAssetService();
            this.panelControl1.Controls.Add(uc);
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：维修记录查询";
        }
        #endregion

        /// <summary>
        /// 注销帐户
        /// </summary>
        private void navBarItem_注销帐户_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Logout is refused while a print job is running, because hiding this form would leave
            // printing running behind the login screen.
            if (Common.isPrinting)
            {
                MessageBox.Show("打印线程没有结束,请先停止打印");
            }
            else
            {
                // Button1 (Yes) is the default, so pressing Enter confirms the logout.
                DialogResult dr = MessageBox.Show("您确定注销 固定资产管理系统？", "系统登出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    //重新启动登陆
                    Form_Login fmlogin = new Form_Login();
                    // A new login form is shown each time. It does not reuse an earlier instance.
                    fmlogin.Show();
                    // The main form is hidden, not closed, so this instance and its current page
                    // stay in memory after logout.
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// 关闭系统
        /// </summary>
        private void Form_主窗体_FormClosing(object sender, FormClosingEventArgs e)
        {
            // During printing, the message is shown and the close is cancelled. Application.Exit
            // is called only when no print job is running, and not again for the close that
            // Application.Exit itself makes.
            if (Common.isPrinting)
            {
                // The user is told why the window stays open. Setting Cancel then keeps the form
                // and the print job alive.
                MessageBox.Show("打印线程没有结束,请先停止打印");
                e.Cancel = true;
            }
            else if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        /// <summary>
        /// 主界面
        /// </summary>
        private void bar_ReturnMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The panel is emptied, which disposes the current page through ControlRemoved. Unlike
            // the other handlers, this one leaves the selected tab as it is.
            panelControl1.Controls.Clear();
            // An empty panel counts as the main screen, and only the caption changes.
            LoginMenu.Caption = "当前页面：系统主界面";
        }

        #region 系统管理
        /// <summary>
        /// 机构管理
        /// </summary>
        private void bar_机构管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These system-management handlers answer bar menu ItemClick events, not navigation
            // links. The RoleRight filter in the load handler only walks navBarControl1, so it
            // does not hide these items.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_Company ucCompany = new UC_Company();
            this.panelControl1.Controls.Add(ucCompany);
            ucCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：机构管理";
        }

        /// <summary>
        /// 部门管理
        /// </summary>
        private void bar_部门管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // This uses the same swap pattern: first tab, clear and dispose the old page, add and
            // fill-dock the new one, then set the caption.
            UC_Department ucdepartment = new UC_Department();
            this.panelControl1.Controls.Add(ucdepartment);
            ucdepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：部门管理";
        }

        /// <summary>
        /// 保管人管理
        /// </summary>
        private void bar_保管人管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The custodian page is backed by UC_Employee.
            UC_Employee ucemployee = new UC_Employee();
            this.panelControl1.Controls.Add(ucemployee);
            ucemployee.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：保管人管理";
        }

        /// <summary>
        /// 供应商管理
        /// </summary>
        private void bar_供应商管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            UC_Suppliers ucsuppliers = new UC_Suppliers();
            this.panelControl1.Controls.Add(ucsuppliers);
            ucsuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：供应商管理";
        }

        /// <summary>
        /// 存放位置管理
        /// </summary>
        private void bar_存放位置管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // This uses the same swap pattern, with UC_Location as the page.
            UC_Location uclocation = new UC_Location();
            this.panelControl1.Controls.Add(uclocation);
            uclocation.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：存放位置管理";
        }

        /// <summary>
        /// 资产性质管理
        /// </summary>
        private void bar_资产性质管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // UC_Property is the asset-nature page, separate from the category and class pages
            // below.
            UC_Property ucproperty = new UC_Property();
            this.panelControl1.Controls.Add(ucproperty);
            ucproperty.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产性质管理";
        }
        /// <summary>
        /// 资产类别管理
        /// </summary>
        private void bar_资产类别管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // UC_Category handles asset categories (类别), while UC_AssetClass below handles asset
            // classes (分类). They are two separate pages.
            UC_Category uscategory = new UC_Category();
            this.panelControl1.Controls.Add(uscategory);
            uscategory.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产类别管理";
        }

        /// <summary>
        /// 资产分类管理
        /// </summary>
        private void bar_资产分类管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // This handler uses the same swap order as the category page above, with UC_AssetClass
            // as the page.
            UC_AssetClass ucassetclass = new UC_AssetClass();
            this.panelControl1.Controls.Add(ucassetclass);
            ucassetclass.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产分类管理";
        }

        /// <summary>
        /// 资产状态管理
        /// </summary>
        private void bar_资产状态管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            panelControl1.Controls.Clear();
            // The status page follows the same swap order. Its caption is set last, after the
            // control is docked.
            UC_Status ucassetstatus = new UC_Status();
            this.panelControl1.Controls.Add(ucassetstatus);
            ucassetstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            LoginMenu.Caption = "当前页面：资产状态管理";

        }
        #endregion



    }
}
