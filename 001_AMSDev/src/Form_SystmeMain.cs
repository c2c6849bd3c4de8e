/*
 * Holds the control references for a Windows Forms main window built from DevExpress pieces: a bar
 * manager with docked bars and menu items, a dock panel holding a navigation bar, tab pages, split
 * containers of labels, links and pictures, and a web browser. Nothing here assigns any field, so
 * each starts as null, and code that reads one must run only after that control has been created.
 * The Dispose override frees the designer component container, if one exists, and then always
 * hands off to the base Form, which releases the window handle and child controls.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AMS_Dev
{
    public partial class Form_SystmeMain : Form
    {
        /// <summary>
        /// Declared without an access modifier, so it is private like most fields here; it is also
        /// the only field written without a namespace qualifier.
        /// </summary>
        Timer timer1;
        /// <summary>
        /// In DevExpress, bars and bar items such as the BarButtonItem and BarSubItem fields below
        /// belong to a BarManager, which places bars on the form through the dock controls.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem LoginUser;
        private DevExpress.XtraBars.BarStaticItem LoginDateTime;
        /// <summary>
        /// There is one BarDockControl for each edge of the form (top, bottom, left, right), and
        /// these are the surfaces the bar manager docks its bars into.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// A DockPanel does not hold controls directly; its content goes into a ControlContainer,
        /// which is why dockPanel1 and dockPanel1_Container are declared as a pair.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        /// <summary>
        /// A DefaultLookAndFeel component sets the default skin and style used by DevExpress
        /// controls that keep their default look-and-feel settings.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem barCaramel;
        private DevExpress.XtraBars.BarButtonItem barMoney;
        private DevExpress.XtraBars.BarButtonItem barLilian;
        private DevExpress.XtraBars.BarButtonItem barWorld;
        private DevExpress.XtraBars.BarButtonItem bariMaginary;
        private DevExpress.XtraBars.BarButtonItem barBlack;
        private DevExpress.XtraBars.BarButtonItem barBlue;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产登记;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产变更;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产借用;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_借用归还;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产维修;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_维修返还;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产折旧;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_折旧调整;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_折旧报表;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_条码打印配置;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产条码打印;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产卡片打印;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_盘点任务管理;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_盘点数据报表;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_汇总盘点报表;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_到期资产查询;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_汇总资产查询;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_注销帐户;
        /// <summary>
        /// These eight navigation groups are public, unlike every other control field here, so code
        /// outside the form can reach them directly; navBarGroup2, navBarGroup3 and navBarGroup12
        /// stay private.
        /// </summary>
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup18;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup7;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup8;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup9;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup10;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup11;
        private DevExpress.XtraBars.BarSubItem bar_CommonFunction;
        private DevExpress.XtraBars.BarButtonItem bar_ReturnMain;
        private DevExpress.XtraBars.BarButtonItem lblMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem bar_资产登记;
        private DevExpress.XtraBars.BarButtonItem bar_资产住转移;
        private DevExpress.XtraBars.BarButtonItem bar_资产借用;
        private DevExpress.XtraBars.BarButtonItem bar_资产维修;
        private DevExpress.XtraBars.BarButtonItem bar_条码打印;
        private DevExpress.XtraBars.BarButtonItem bar_资产盘点;
        private DevExpress.XtraBars.BarButtonItem bar_资产查询;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_消耗品入库;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_消耗品领用;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_消耗品库存;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_消耗品库存预警;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_消耗品领用统计;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem bar_机构管理;
        private DevExpress.XtraBars.BarButtonItem bar_部门管理;
        private DevExpress.XtraBars.BarButtonItem bar_保管人管理;
        private DevExpress.XtraBars.BarButtonItem bar_供应商管理;
        private DevExpress.XtraBars.BarButtonItem bar_存放位置管理;
        private DevExpress.XtraBars.BarButtonItem bar_资产性质管理;
        private DevExpress.XtraBars.BarButtonItem bar_资产类别管理;
        private DevExpress.XtraBars.BarButtonItem bar_资产分类管理;
        private DevExpress.XtraBars.BarButtonItem bar_资产状态管理;
        private DevExpress.XtraBars.BarButtonItem bar_退出方式管理;
        private DevExpress.XtraBars.BarButtonItem bar_购置方式管理;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem bar_登录Internet;
        private DevExpress.XtraBars.BarButtonItem bar_启动Word;
        private DevExpress.XtraBars.BarButtonItem bar_启动Excel;
        private DevExpress.XtraBars.BarButtonItem bar_计算器;
        /// <summary>
        /// A BarEditItem draws its value through a repository item editor, and the only repository
        /// item declared here is the picture editor on the next line.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem bar_密码修改;
        private DevExpress.XtraBars.BarButtonItem bar_系统帮助;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem bar_系统编号设置;
        private DevExpress.XtraBars.BarButtonItem bar_系统数据接口;
        private DevExpress.XtraBars.BarButtonItem bar_系统数据备份;
        private DevExpress.XtraBars.BarButtonItem bar_系统数据清理;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产调拨;
        private DevExpress.XtraBars.BarButtonItem LoginMenu;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_用户管理;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_角色管理;
        private DevExpress.XtraBars.BarButtonItem bar_帐套管理;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产退出;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产变更查询;
        /// <summary>
        /// The tab control has three pages, and the plain Windows Forms WebBrowser and the two
        /// inner panels sit alongside it as the non-bar content of the window.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_资产租赁;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_租赁归还;
        private DevExpress.XtraBars.BarButtonItem bar_资产租赁;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl AssetBorrow_Remark;
        private DevExpress.XtraEditors.LabelControl AssetRental_Remark;
        /// <summary>
        /// These link labels and link_Asset, link_AssetService below are standard Windows Forms
        /// LinkLabels, not DevExpress editors, so they raise the framework's LinkClicked event
        /// rather than a DevExpress one.
        /// </summary>
        private System.Windows.Forms.LinkLabel link_AssetBorrow;
        private System.Windows.Forms.LinkLabel link_AssetRental;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_折旧记录;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private System.Windows.Forms.LinkLabel link_Asset;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.LabelControl DaoQi_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.LinkLabel link_AssetService;
        private DevExpress.XtraEditors.LabelControl AssetService_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_借用记录查询;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_租赁记录查询;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_维修记录查询;
        /// <summary>
        /// These three strings are plain private fields with no initializer, so each is null until
        /// some code assigns it; nothing here reads them.
        /// </summary>
        private string Role_code;
        private string Account;
        private string Fun_Code;
        /// <summary>
        /// The component container that designer-created non-visual components are usually added
        /// to; it can remain null, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose()
        /// and false when called from a finalizer. With true, managed components are released here;
        /// with false, only the base class cleanup runs, because other managed objects may already
        /// have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: skipping the disposing check would touch managed objects
            // during finalization, and skipping the null check would throw a
            // NullReferenceException when no container was ever created. For example, disposing =
            // true with components = null skips straight to base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path, whether disposing is true or false, so Form always releases its
            // window handle and child controls. It comes after the container cleanup so the
            // components are freed while the form is still intact.
            base.Dispose(disposing);
        }
    }
}
