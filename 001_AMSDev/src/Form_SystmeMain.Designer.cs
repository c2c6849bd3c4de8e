using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace AMS_Dev
{
    partial class Form_SystmeMain
    {
        /// <summary>
        /// 主窗体：菜单栏、状态栏、导航栏、工作区与工作提醒
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar_ReturnMain = new BarButtonItem();
            this.bar_密码修改 = new BarButtonItem();
            this.bar_帐套管理 = new BarButtonItem();
            this.bar_系统编号设置 = new BarButtonItem();
            this.bar_系统数据接口 = new BarButtonItem();
            this.bar_系统数据备份 = new BarButtonItem();
            this.bar_系统数据清理 = new BarButtonItem();
            this.bar_机构管理 = new BarButtonItem();
            this.bar_部门管理 = new BarButtonItem();
            this.bar_保管人管理 = new BarButtonItem();
            this.bar_供应商管理 = new BarButtonItem();
            this.bar_存放位置管理 = new BarButtonItem();
            this.bar_资产性质管理 = new BarButtonItem();
            this.bar_资产类别管理 = new BarButtonItem();
            this.bar_资产分类管理 = new BarButtonItem();
            this.bar_资产状态管理 = new BarButtonItem();
            this.bar_退出方式管理 = new BarButtonItem();
            this.bar_购置方式管理 = new BarButtonItem();
            this.bar_资产登记 = new BarButtonItem();
            this.bar_资产住转移 = new BarButtonItem();
            this.bar_资产借用 = new BarButtonItem();
            this.bar_资产租赁 = new BarButtonItem();
            this.bar_资产维修 = new BarButtonItem();
            this.bar_条码打印 = new BarButtonItem();
            this.bar_资产盘点 = new BarButtonItem();
            this.bar_资产查询 = new BarButtonItem();
            this.barCaramel = new BarButtonItem();
            this.barMoney = new BarButtonItem();
            this.barLilian = new BarButtonItem();
            this.barWorld = new BarButtonItem();
            this.bariMaginary = new BarButtonItem();
            this.barBlack = new BarButtonItem();
            this.barBlue = new BarButtonItem();
            this.bar_登录Internet = new BarButtonItem();
            this.bar_启动Word = new BarButtonItem();
            this.bar_启动Excel = new BarButtonItem();
            this.bar_计算器 = new BarButtonItem();
            this.bar_系统帮助 = new BarButtonItem();
            this.LoginMenu = new BarButtonItem();
            this.lblMenu = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem21 = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.barSubItem8 = new BarSubItem();
            this.barSubItem4 = new BarSubItem();
            this.bar_CommonFunction = new BarSubItem();
            this.barSubItem7 = new BarSubItem();
            this.barSubItem2 = new BarSubItem();
            this.barSubItem9 = new BarSubItem();
            this.barSubItem5 = new BarSubItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.LoginUser = new DevExpress.XtraBars.BarStaticItem();
            this.LoginDateTime = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroup6 = new NavBarGroup();
            this.navBarGroup18 = new NavBarGroup();
            this.navBarGroup7 = new NavBarGroup();
            this.navBarGroup8 = new NavBarGroup();
            this.navBarGroup9 = new NavBarGroup();
            this.navBarGroup10 = new NavBarGroup();
            this.navBarGroup11 = new NavBarGroup();
            this.navBarGroup2 = new NavBarGroup();
            this.navBarGroup3 = new NavBarGroup();
            this.navBarGroup12 = new NavBarGroup();
            this.navBarItem_资产登记 = new NavBarItem();
            this.navBarItem_资产变更 = new NavBarItem();
            this.navBarItem_资产调拨 = new NavBarItem();
            this.navBarItem_资产退出 = new NavBarItem();
            this.navBarItem_资产借用 = new NavBarItem();
            this.navBarItem_借用归还 = new NavBarItem();
            this.navBarItem_资产租赁 = new NavBarItem();
            this.navBarItem_租赁归还 = new NavBarItem();
            this.navBarItem_资产维修 = new NavBarItem();
            this.navBarItem_维修返还 = new NavBarItem();
            this.navBarItem_资产折旧 = new NavBarItem();
            this.navBarItem_折旧调整 = new NavBarItem();
            this.navBarItem_折旧报表 = new NavBarItem();
            this.navBarItem_折旧记录 = new NavBarItem();
            this.navBarItem_条码打印配置 = new NavBarItem();
            this.navBarItem_资产条码打印 = new NavBarItem();
            this.navBarItem_资产卡片打印 = new NavBarItem();
            this.navBarItem_盘点任务管理 = new NavBarItem();
            this.navBarItem_盘点数据报表 = new NavBarItem();
            this.navBarItem_汇总盘点报表 = new NavBarItem();
            this.navBarItem_到期资产查询 = new NavBarItem();
            this.navBarItem_汇总资产查询 = new NavBarItem();
            this.navBarItem_资产变更查询 = new NavBarItem();
            this.navBarItem_借用记录查询 = new NavBarItem();
            this.navBarItem_租赁记录查询 = new NavBarItem();
            this.navBarItem_维修记录查询 = new NavBarItem();
            this.navBarItem_用户管理 = new NavBarItem();
            this.navBarItem_角色管理 = new NavBarItem();
            this.navBarItem_注销帐户 = new NavBarItem();
            this.navBarItem_消耗品入库 = new NavBarItem();
            this.navBarItem_消耗品领用 = new NavBarItem();
            this.navBarItem_消耗品库存 = new NavBarItem();
            this.navBarItem_消耗品库存预警 = new NavBarItem();
            this.navBarItem_消耗品领用统计 = new NavBarItem();
            this.navBarItem1 = new NavBarItem();
            this.navBarItem2 = new NavBarItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.link_AssetBorrow = new System.Windows.Forms.LinkLabel();
            this.AssetBorrow_Remark = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.link_AssetRental = new System.Windows.Forms.LinkLabel();
            this.AssetRental_Remark = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.link_Asset = new System.Windows.Forms.LinkLabel();
            this.DaoQi_Remark = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.link_AssetService = new System.Windows.Forms.LinkLabel();
            this.AssetService_Remark = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // barManager1：主菜单 bar2，状态栏 bar3
            this.barManager1.BeginInit();
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.StatusBar = this.bar3;
            this.bar2.BarName = "主菜单";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "主菜单";
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barSubItem1), new LinkPersistInfo(this.barSubItem4),
            new LinkPersistInfo(this.bar_CommonFunction), new LinkPersistInfo(this.barSubItem7),
            new LinkPersistInfo(this.barSubItem2), new LinkPersistInfo(this.barSubItem9),
            new LinkPersistInfo(this.barSubItem5), new LinkPersistInfo(this.bar_ReturnMain)});
            this.bar3.BarName = "状态栏";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.Text = "状态栏";
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barStaticItem1), new LinkPersistInfo(this.LoginUser),
            new LinkPersistInfo(this.LoginMenu), new LinkPersistInfo(this.LoginDateTime)});
            this.barSubItem1.Caption = "系统管理"; this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_密码修改), new LinkPersistInfo(this.bar_帐套管理),
            new LinkPersistInfo(this.barSubItem8)});
            this.barSubItem8.Caption = "系统设置"; this.barSubItem8.Name = "barSubItem8";
            this.barSubItem8.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_系统编号设置), new LinkPersistInfo(this.bar_系统数据接口)});
            this.barSubItem4.Caption = "基础设置"; this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_机构管理), new LinkPersistInfo(this.bar_部门管理),
            new LinkPersistInfo(this.bar_保管人管理), new LinkPersistInfo(this.bar_供应商管理),
            new LinkPersistInfo(this.bar_存放位置管理), new LinkPersistInfo(this.bar_资产性质管理),
            new LinkPersistInfo(this.bar_资产类别管理), new LinkPersistInfo(this.bar_资产分类管理),
            new LinkPersistInfo(this.bar_资产状态管理), new LinkPersistInfo(this.bar_退出方式管理),
            new LinkPersistInfo(this.bar_购置方式管理)});
            this.bar_CommonFunction.Caption = "常用功能"; this.bar_CommonFunction.Name = "bar_CommonFunction";
            this.bar_CommonFunction.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_资产登记), new LinkPersistInfo(this.bar_资产住转移),
            new LinkPersistInfo(this.bar_资产借用), new LinkPersistInfo(this.bar_资产租赁),
            new LinkPersistInfo(this.bar_资产维修), new LinkPersistInfo(this.bar_条码打印),
            new LinkPersistInfo(this.bar_资产盘点), new LinkPersistInfo(this.bar_资产查询)});
            this.barSubItem7.Caption = "系统维护"; this.barSubItem7.Name = "barSubItem7";
            this.barSubItem7.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_系统数据备份), new LinkPersistInfo(this.bar_系统数据清理)});
            this.barSubItem2.Caption = "界面风格"; this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barCaramel), new LinkPersistInfo(this.barMoney),
            new LinkPersistInfo(this.barLilian), new LinkPersistInfo(this.barWorld),
            new LinkPersistInfo(this.bariMaginary), new LinkPersistInfo(this.barBlack),
            new LinkPersistInfo(this.barBlue)});
            this.barSubItem9.Caption = "辅助工具"; this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_登录Internet), new LinkPersistInfo(this.bar_启动Word),
            new LinkPersistInfo(this.bar_启动Excel), new LinkPersistInfo(this.bar_计算器)});
            this.barSubItem5.Caption = "帮助"; this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bar_系统帮助)});
            this.bar_ReturnMain.Caption = "主界面"; this.bar_ReturnMain.Name = "bar_ReturnMain";
            this.bar_ReturnMain.ItemClick += this.bar_ReturnMain_ItemClick;
            this.bar_密码修改.Caption = "密码修改"; this.bar_密码修改.Name = "bar_密码修改";
            this.bar_密码修改.ItemClick += this.bar_密码修改_ItemClick;
            this.bar_帐套管理.Caption = "帐套管理"; this.bar_帐套管理.Name = "bar_帐套管理";
            this.bar_帐套管理.ItemClick += this.bar_帐套管理_ItemClick;
            this.bar_系统编号设置.Caption = "系统编号设置"; this.bar_系统编号设置.Name = "bar_系统编号设置";
            this.bar_系统编号设置.ItemClick += this.bar_系统编号设置_ItemClick;
            this.bar_系统数据接口.Caption = "系统数据接口"; this.bar_系统数据接口.Name = "bar_系统数据接口";
            this.bar_系统数据接口.ItemClick += this.bar_系统数据接口_ItemClick;
            this.bar_系统数据备份.Caption = "系统数据备份"; this.bar_系统数据备份.Name = "bar_系统数据备份";
            this.bar_系统数据备份.ItemClick += this.bar_系统数据备份_ItemClick;
            this.bar_系统数据清理.Caption = "系统数据清理"; this.bar_系统数据清理.Name = "bar_系统数据清理";
            this.bar_系统数据清理.ItemClick += this.bar_系统数据清理_ItemClick;
            this.bar_机构管理.Caption = "机构管理"; this.bar_机构管理.Name = "bar_机构管理";
            this.bar_机构管理.ItemClick += this.bar_机构管理_ItemClick;
            this.bar_部门管理.Caption = "部门管理"; this.bar_部门管理.Name = "bar_部门管理";
            this.bar_部门管理.ItemClick += this.bar_部门管理_ItemClick;
            this.bar_保管人管理.Caption = "保管人管理"; this.bar_保管人管理.Name = "bar_保管人管理";
            this.bar_保管人管理.ItemClick += this.bar_保管人管理_ItemClick;
            this.bar_供应商管理.Caption = "供应商管理"; this.bar_供应商管理.Name = "bar_供应商管理";
            this.bar_供应商管理.ItemClick += this.bar_供应商管理_ItemClick;
            this.bar_存放位置管理.Caption = "存放位置管理"; this.bar_存放位置管理.Name = "bar_存放位置管理";
            this.bar_存放位置管理.ItemClick += this.bar_存放位置管理_ItemClick;
            this.bar_资产性质管理.Caption = "资产性质管理"; this.bar_资产性质管理.Name = "bar_资产性质管理";
            this.bar_资产性质管理.ItemClick += this.bar_资产性质管理_ItemClick;
            this.bar_资产类别管理.Caption = "资产类别管理"; this.bar_资产类别管理.Name = "bar_资产类别管理";
            this.bar_资产类别管理.ItemClick += this.bar_资产类别管理_ItemClick;
            this.bar_资产分类管理.Caption = "资产分类管理"; this.bar_资产分类管理.Name = "bar_资产分类管理";
            this.bar_资产分类管理.ItemClick += this.bar_资产分类管理_ItemClick;
            this.bar_资产状态管理.Caption = "资产状态管理"; this.bar_资产状态管理.Name = "bar_资产状态管理";
            this.bar_资产状态管理.ItemClick += this.bar_资产状态管理_ItemClick;
            this.bar_退出方式管理.Caption = "退出方式管理"; this.bar_退出方式管理.Name = "bar_退出方式管理";
            this.bar_退出方式管理.ItemClick += this.bar_退出方式管理_ItemClick;
            this.bar_购置方式管理.Caption = "购置方式管理"; this.bar_购置方式管理.Name = "bar_购置方式管理";
            this.bar_购置方式管理.ItemClick += this.bar_购置方式管理_ItemClick;
            this.bar_资产登记.Caption = "资产登记"; this.bar_资产登记.Name = "bar_资产登记";
            this.bar_资产登记.ItemClick += this.bar_资产登记_ItemClick;
            this.bar_资产住转移.Caption = "资产转移"; this.bar_资产住转移.Name = "bar_资产住转移";
            this.bar_资产住转移.ItemClick += this.bar_资产住转移_ItemClick;
            this.bar_资产借用.Caption = "资产借用"; this.bar_资产借用.Name = "bar_资产借用";
            this.bar_资产借用.ItemClick += this.bar_资产借用_ItemClick;
            this.bar_资产租赁.Caption = "资产租赁"; this.bar_资产租赁.Name = "bar_资产租赁";
            this.bar_资产租赁.ItemClick += this.bar_资产租赁_ItemClick;
            this.bar_资产维修.Caption = "资产维修"; this.bar_资产维修.Name = "bar_资产维修";
            this.bar_资产维修.ItemClick += this.bar_资产维修_ItemClick;
            this.bar_条码打印.Caption = "条码打印"; this.bar_条码打印.Name = "bar_条码打印";
            this.bar_条码打印.ItemClick += this.bar_条码打印_ItemClick;
            this.bar_资产盘点.Caption = "资产盘点"; this.bar_资产盘点.Name = "bar_资产盘点";
            this.bar_资产盘点.ItemClick += this.bar_资产盘点_ItemClick;
            this.bar_资产查询.Caption = "资产查询"; this.bar_资产查询.Name = "bar_资产查询";
            this.bar_资产查询.ItemClick += this.bar_资产查询_ItemClick;
            this.barCaramel.Caption = "Caramel"; this.barCaramel.Name = "barCaramel";
            this.barCaramel.ItemClick += this.barCaramel_ItemClick;
            this.barMoney.Caption = "Money Twins"; this.barMoney.Name = "barMoney";
            this.barMoney.ItemClick += this.barMoney_ItemClick;
            this.barLilian.Caption = "Lilian"; this.barLilian.Name = "barLilian";
            this.barLilian.ItemClick += this.barLilian_ItemClick;
            this.barWorld.Caption = "The Asphalt World"; this.barWorld.Name = "barWorld";
            this.barWorld.ItemClick += this.barWorld_ItemClick;
            this.bariMaginary.Caption = "iMaginary"; this.bariMaginary.Name = "bariMaginary";
            this.bariMaginary.ItemClick += this.bariMaginary_ItemClick;
            this.barBlack.Caption = "Black"; this.barBlack.Name = "barBlack";
            this.barBlack.ItemClick += this.barBlack_ItemClick;
            this.barBlue.Caption = "Blue"; this.barBlue.Name = "barBlue";
            this.barBlue.ItemClick += this.barBlue_ItemClick;
            this.bar_登录Internet.Caption = "登录Internet"; this.bar_登录Internet.Name = "bar_登录Internet";
            this.bar_登录Internet.ItemClick += this.bar_登录Internet_ItemClick;
            this.bar_启动Word.Caption = "启动Word"; this.bar_启动Word.Name = "bar_启动Word";
            this.bar_启动Word.ItemClick += this.bar_启动Word_ItemClick;
            this.bar_启动Excel.Caption = "启动Excel"; this.bar_启动Excel.Name = "bar_启动Excel";
            this.bar_启动Excel.ItemClick += this.bar_启动Excel_ItemClick;
            this.bar_计算器.Caption = "计算器"; this.bar_计算器.Name = "bar_计算器";
            this.bar_计算器.ItemClick += this.bar_计算器_ItemClick;
            this.bar_系统帮助.Caption = "系统帮助"; this.bar_系统帮助.Name = "bar_系统帮助";
            this.bar_系统帮助.ItemClick += this.bar_系统帮助_ItemClick;
            this.LoginMenu.Caption = "当前页面：系统主界面"; this.LoginMenu.Name = "LoginMenu";
            this.LoginMenu.ItemClick += this.LoginMenu_ItemClick;
            this.lblMenu.Name = "lblMenu"; this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem2.Name = "barButtonItem2"; this.barButtonItem21.Name = "barButtonItem21";
            this.barStaticItem1.Caption = "固定资产管理系统";
            this.LoginUser.Caption = "当前登陆用户：";
            this.LoginDateTime.Caption = "";
            this.barEditItem1.Edit = this.repositoryItemPictureEdit1;
            this.barManager1.RepositoryItems.Add(this.repositoryItemPictureEdit1);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlRight.Dock = DockStyle.Right;
            // dockManager1：左侧导航面板
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new Size(190, 600);
            this.dockPanel1.Text = "功能导航";
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            // navBarControl1：导航组与导航项，项的 Name 即 RoleRight 的功能编码
            this.navBarControl1.BeginInit();
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1, this.navBarGroup6, this.navBarGroup18, this.navBarGroup7, this.navBarGroup8,
            this.navBarGroup9, this.navBarGroup10, this.navBarGroup11, this.navBarGroup2, this.navBarGroup3,
            this.navBarGroup12});
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarGroup1.Caption = "资产管理"; this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_资产登记), new NavBarItemLink(this.navBarItem_资产变更),
            new NavBarItemLink(this.navBarItem_资产调拨), new NavBarItemLink(this.navBarItem_资产退出)});
            this.navBarItem_资产登记.Caption = "资产登记"; this.navBarItem_资产登记.Name = "navBarItem_资产登记";
            this.navBarItem_资产登记.LinkClicked += this.navBarItem_资产登记_LinkClicked;
            this.navBarItem_资产变更.Caption = "资产变更"; this.navBarItem_资产变更.Name = "navBarItem_资产变更";
            this.navBarItem_资产变更.LinkClicked += this.navBarItem_资产变更_LinkClicked;
            this.navBarItem_资产调拨.Caption = "资产调拨"; this.navBarItem_资产调拨.Name = "navBarItem_资产调拨";
            this.navBarItem_资产调拨.LinkClicked += this.navBarItem_资产调拨_LinkClicked;
            this.navBarItem_资产退出.Caption = "资产退出"; this.navBarItem_资产退出.Name = "navBarItem_资产退出";
            this.navBarItem_资产退出.LinkClicked += this.navBarItem_资产退出_LinkClicked;
            this.navBarGroup6.Caption = "资产借用"; this.navBarGroup6.Name = "navBarGroup6";
            this.navBarGroup6.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_资产借用), new NavBarItemLink(this.navBarItem_借用归还)});
            this.navBarItem_资产借用.Caption = "资产借用"; this.navBarItem_资产借用.Name = "navBarItem_资产借用";
            this.navBarItem_资产借用.LinkClicked += this.navBarItem_资产借用_LinkClicked;
            this.navBarItem_借用归还.Caption = "借用归还"; this.navBarItem_借用归还.Name = "navBarItem_借用归还";
            this.navBarItem_借用归还.LinkClicked += this.navBarItem_借用归还_LinkClicked;
            this.navBarGroup18.Caption = "资产租赁"; this.navBarGroup18.Name = "navBarGroup18";
            this.navBarGroup18.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_资产租赁), new NavBarItemLink(this.navBarItem_租赁归还)});
            this.navBarItem_资产租赁.Caption = "资产租赁"; this.navBarItem_资产租赁.Name = "navBarItem_资产租赁";
            this.navBarItem_资产租赁.LinkClicked += this.navBarItem_资产租赁_LinkClicked;
            this.navBarItem_租赁归还.Caption = "租赁归还"; this.navBarItem_租赁归还.Name = "navBarItem_租赁归还";
            this.navBarItem_租赁归还.LinkClicked += this.navBarItem_租赁归还_LinkClicked;
            this.navBarGroup7.Caption = "资产维修"; this.navBarGroup7.Name = "navBarGroup7";
            this.navBarGroup7.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_资产维修), new NavBarItemLink(this.navBarItem_维修返还)});
            this.navBarItem_资产维修.Caption = "资产维修"; this.navBarItem_资产维修.Name = "navBarItem_资产维修";
            this.navBarItem_资产维修.LinkClicked += this.navBarItem_资产维修_LinkClicked;
            this.navBarItem_维修返还.Caption = "维修返还"; this.navBarItem_维修返还.Name = "navBarItem_维修返还";
            this.navBarItem_维修返还.LinkClicked += this.navBarItem_维修返还_LinkClicked;
            this.navBarGroup8.Caption = "资产折旧"; this.navBarGroup8.Name = "navBarGroup8";
            this.navBarGroup8.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_资产折旧), new NavBarItemLink(this.navBarItem_折旧调整),
            new NavBarItemLink(this.navBarItem_折旧报表), new NavBarItemLink(this.navBarItem_折旧记录)});
            this.navBarItem_资产折旧.Caption = "资产折旧"; this.navBarItem_资产折旧.Name = "navBarItem_资产折旧";
            this.navBarItem_资产折旧.LinkClicked += this.navBarItem_资产折旧_LinkClicked;
            this.navBarItem_折旧调整.Caption = "折旧调整"; this.navBarItem_折旧调整.Name = "navBarItem_折旧调整";
            this.navBarItem_折旧调整.LinkClicked += this.navBarItem_折旧调整_LinkClicked;
            this.navBarItem_折旧报表.Caption = "折旧报表"; this.navBarItem_折旧报表.Name = "navBarItem_折旧报表";
            this.navBarItem_折旧报表.LinkClicked += this.navBarItem_折旧报表_LinkClicked;
            this.navBarItem_折旧记录.Caption = "折旧记录"; this.navBarItem_折旧记录.Name = "navBarItem_折旧记录";
            this.navBarItem_折旧记录.LinkClicked += this.navBarItem_折旧记录_LinkClicked;
            this.navBarGroup9.Caption = "资产打印"; this.navBarGroup9.Name = "navBarGroup9";
            this.navBarGroup9.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_条码打印配置), new NavBarItemLink(this.navBarItem_资产条码打印),
            new NavBarItemLink(this.navBarItem_资产卡片打印)});
            this.navBarItem_条码打印配置.Caption = "条码打印配置"; this.navBarItem_条码打印配置.Name = "navBarItem_条码打印配置";
            this.navBarItem_条码打印配置.LinkClicked += this.navBarItem_条码打印配置_LinkClicked;
            this.navBarItem_资产条码打印.Caption = "资产条码打印"; this.navBarItem_资产条码打印.Name = "navBarItem_资产条码打印";
            this.navBarItem_资产条码打印.LinkClicked += this.navBarItem_资产条码打印_LinkClicked;
            this.navBarItem_资产卡片打印.Caption = "资产卡片打印"; this.navBarItem_资产卡片打印.Name = "navBarItem_资产卡片打印";
            this.navBarItem_资产卡片打印.LinkClicked += this.navBarItem_资产卡片打印_LinkClicked;
            this.navBarGroup10.Caption = "资产盘点"; this.navBarGroup10.Name = "navBarGroup10";
            this.navBarGroup10.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_盘点任务管理), new NavBarItemLink(this.navBarItem_盘点数据报表),
            new NavBarItemLink(this.navBarItem_汇总盘点报表)});
            this.navBarItem_盘点任务管理.Caption = "盘点任务管理"; this.navBarItem_盘点任务管理.Name = "navBarItem_盘点任务管理";
            this.navBarItem_盘点任务管理.LinkClicked += this.navBarItem_盘点任务管理_LinkClicked;
            this.navBarItem_盘点数据报表.Caption = "盘点数据报表"; this.navBarItem_盘点数据报表.Name = "navBarItem_盘点数据报表";
            this.navBarItem_盘点数据报表.LinkClicked += this.navBarItem_盘点数据报表_LinkClicked;
            this.navBarItem_汇总盘点报表.Caption = "汇总盘点报表"; this.navBarItem_汇总盘点报表.Name = "navBarItem_汇总盘点报表";
            this.navBarItem_汇总盘点报表.LinkClicked += this.navBarItem_汇总盘点报表_LinkClicked;
            this.navBarGroup11.Caption = "资产查询"; this.navBarGroup11.Name = "navBarGroup11";
            this.navBarGroup11.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_到期资产查询), new NavBarItemLink(this.navBarItem_汇总资产查询),
            new NavBarItemLink(this.navBarItem_资产变更查询), new NavBarItemLink(this.navBarItem_借用记录查询),
            new NavBarItemLink(this.navBarItem_租赁记录查询), new NavBarItemLink(this.navBarItem_维修记录查询)});
            this.navBarItem_到期资产查询.Caption = "到期资产查询"; this.navBarItem_到期资产查询.Name = "navBarItem_到期资产查询";
            this.navBarItem_到期资产查询.LinkClicked += this.navBarItem_到期资产查询_LinkClicked;
            this.navBarItem_汇总资产查询.Caption = "汇总资产查询"; this.navBarItem_汇总资产查询.Name = "navBarItem_汇总资产查询";
            this.navBarItem_汇总资产查询.LinkClicked += this.navBarItem_汇总资产查询_LinkClicked;
            this.navBarItem_资产变更查询.Caption = "资产变更查询"; this.navBarItem_资产变更查询.Name = "navBarItem_资产变更查询";
            this.navBarItem_资产变更查询.LinkClicked += this.navBarItem_资产变更查询_LinkClicked;
            this.navBarItem_借用记录查询.Caption = "借用记录查询"; this.navBarItem_借用记录查询.Name = "navBarItem_借用记录查询";
            this.navBarItem_借用记录查询.LinkClicked += this.navBarItem_借用记录查询_LinkClicked;
            this.navBarItem_租赁记录查询.Caption = "租赁记录查询"; this.navBarItem_租赁记录查询.Name = "navBarItem_租赁记录查询";
            this.navBarItem_租赁记录查询.LinkClicked += this.navBarItem_租赁记录查询_LinkClicked;
            this.navBarItem_维修记录查询.Caption = "维修记录查询"; this.navBarItem_维修记录查询.Name = "navBarItem_维修记录查询";
            this.navBarItem_维修记录查询.LinkClicked += this.navBarItem_维修记录查询_LinkClicked;
            this.navBarGroup2.Caption = "消耗品管理"; this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup3.Caption = "其他"; this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup12.Caption = "系统管理"; this.navBarGroup12.Name = "navBarGroup12";
            this.navBarGroup12.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navBarItem_用户管理), new NavBarItemLink(this.navBarItem_角色管理),
            new NavBarItemLink(this.navBarItem_注销帐户)});
            this.navBarItem_用户管理.Caption = "用户管理"; this.navBarItem_用户管理.Name = "navBarItem_用户管理";
            this.navBarItem_用户管理.LinkClicked += this.navBarItem_用户管理_LinkClicked;
            this.navBarItem_角色管理.Caption = "角色管理"; this.navBarItem_角色管理.Name = "navBarItem_角色管理";
            this.navBarItem_角色管理.LinkClicked += this.navBarItem_角色管理_LinkClicked;
            this.navBarItem_注销帐户.Caption = "注销帐户"; this.navBarItem_注销帐户.Name = "navBarItem_注销帐户";
            this.navBarItem_注销帐户.LinkClicked += this.navBarItem_注销帐户_LinkClicked;
            this.navBarItem_消耗品入库.Caption = "消耗品入库"; this.navBarItem_消耗品入库.Name = "navBarItem_消耗品入库";
            this.navBarItem_消耗品领用.Caption = "消耗品领用"; this.navBarItem_消耗品领用.Name = "navBarItem_消耗品领用";
            this.navBarItem_消耗品库存.Caption = "消耗品库存"; this.navBarItem_消耗品库存.Name = "navBarItem_消耗品库存";
            this.navBarItem_消耗品库存预警.Caption = "消耗品库存预警"; this.navBarItem_消耗品库存预警.Name = "navBarItem_消耗品库存预警";
            this.navBarItem_消耗品领用统计.Caption = "消耗品领用统计"; this.navBarItem_消耗品领用统计.Name = "navBarItem_消耗品领用统计";
            this.navBarItem1.Caption = "navBarItem1"; this.navBarItem1.Name = "navBarItem1";
            this.navBarItem2.Caption = "navBarItem2"; this.navBarItem2.Name = "navBarItem2";
            this.navBarControl1.EndInit();
            // xtraTabControl1：工作区、工作提醒、Internet
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new System.Windows.Forms.TabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "工作区";
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "工作提醒";
            this.panelControl2.Controls.Add(this.splitContainerControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.xtraTabPage3.Controls.Add(this.webBrowser1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Internet";
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            // 工作提醒：上方借用、租赁，下方到期、维修
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.SplitterPosition = 400;
            this.splitContainerControl3.Dock = DockStyle.Fill;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.SplitterPosition = 400;
            this.splitContainerControl2.Panel1.Controls.Add(this.pictureEdit1);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl2.Panel1.Controls.Add(this.link_AssetBorrow);
            this.splitContainerControl2.Panel1.Controls.Add(this.AssetBorrow_Remark);
            this.pictureEdit1.Location = new Point(20, 20);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new Size(48, 48);
            this.labelControl1.Location = new Point(80, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "借用资产提醒";
            this.link_AssetBorrow.AutoSize = true;
            this.link_AssetBorrow.Location = new Point(80, 80);
            this.link_AssetBorrow.Name = "link_AssetBorrow";
            this.link_AssetBorrow.Text = "查看借用资产";
            this.link_AssetBorrow.LinkClicked += this.link_AssetBorrow_LinkClicked;
            this.AssetBorrow_Remark.Location = new Point(80, 50);
            this.AssetBorrow_Remark.Name = "AssetBorrow_Remark";
            this.splitContainerControl2.Panel2.Controls.Add(this.pictureEdit4);
            this.splitContainerControl2.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl2.Panel2.Controls.Add(this.link_AssetRental);
            this.splitContainerControl2.Panel2.Controls.Add(this.AssetRental_Remark);
            this.pictureEdit4.Location = new Point(20, 20);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Size = new Size(48, 48);
            this.labelControl2.Location = new Point(80, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "租赁资产提醒";
            this.link_AssetRental.AutoSize = true;
            this.link_AssetRental.Location = new Point(80, 80);
            this.link_AssetRental.Name = "link_AssetRental";
            this.link_AssetRental.Text = "查看租赁资产";
            this.link_AssetRental.LinkClicked += this.link_AssetRental_LinkClicked;
            this.AssetRental_Remark.Location = new Point(80, 50);
            this.AssetRental_Remark.Name = "AssetRental_Remark";
            this.splitContainerControl3.Panel1.Controls.Add(this.pictureEdit5);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl3.Panel1.Controls.Add(this.link_Asset);
            this.splitContainerControl3.Panel1.Controls.Add(this.DaoQi_Remark);
            this.pictureEdit5.Location = new Point(20, 20);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Size = new Size(48, 48);
            this.labelControl3.Location = new Point(80, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "到期资产提醒";
            this.link_Asset.AutoSize = true;
            this.link_Asset.Location = new Point(80, 80);
            this.link_Asset.Name = "link_Asset";
            this.link_Asset.Text = "查看到期资产";
            this.link_Asset.LinkClicked += this.link_Asset_LinkClicked;
            this.DaoQi_Remark.Location = new Point(80, 50);
            this.DaoQi_Remark.Name = "DaoQi_Remark";
            this.splitContainerControl3.Panel2.Controls.Add(this.pictureEdit2);
            this.splitContainerControl3.Panel2.Controls.Add(this.labelControl5);
            this.splitContainerControl3.Panel2.Controls.Add(this.link_AssetService);
            this.splitContainerControl3.Panel2.Controls.Add(this.AssetService_Remark);
            this.pictureEdit2.Location = new Point(20, 20);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new Size(48, 48);
            this.labelControl5.Location = new Point(80, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "维修资产提醒";
            this.link_AssetService.AutoSize = true;
            this.link_AssetService.Location = new Point(80, 80);
            this.link_AssetService.Name = "link_AssetService";
            this.link_AssetService.Text = "查看维修资产";
            this.link_AssetService.LinkClicked += this.link_AssetService_LinkClicked;
            this.AssetService_Remark.Location = new Point(80, 50);
            this.AssetService_Remark.Name = "AssetService_Remark";
            // timer1：状态栏时钟
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // Form_SystmeMain
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            this.Name = "Form_SystmeMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "固定资产管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_主窗体_FormClosing);
            this.Load += new System.EventHandler(this.Form_SystmeMain_Load);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.barManager1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
