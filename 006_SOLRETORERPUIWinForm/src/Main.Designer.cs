namespace SOLRETOR.ERP.UI.WinForm
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupEsnaf = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemEsnafCariFisi = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemEsnafSatisFisi = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupFaturalar = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemFaturalarHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupCariHesapFisleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemCariHesapFisleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupStokIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemStokIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupKasaIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemKasaIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupBankaIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemBankaIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupCekveSenetIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupAnaKayitlar = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAnaKayitlarCariKartlar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAnaKayitlarStokKartlari = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAnaKayitlarBirimler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem1 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemAnaKayitlarBankalar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem2 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemAnaKayitlarIsyerleri = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem3 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemAnaKayitlarKasalar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem4 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemAnaKayitlarNumaraSablonlari = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblVersion = new DevExpress.XtraBars.BarStaticItem();
            this.lblFirmaDonem = new DevExpress.XtraBars.BarStaticItem();
            this.lblTarih = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockPanelMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnTema = new DevExpress.XtraBars.BarButtonItem();
            this.btnVeritabaniYenile = new DevExpress.XtraBars.BarButtonItem();
            this.lblKullaniciAdi = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.dockPanelMenu.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupEsnaf;
            this.navBarControl1.AllowDrop = false;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupEsnaf,
            this.navBarGroupFaturalar,
            this.navBarGroupCariHesapFisleri,
            this.navBarGroupStokIslemleri,
            this.navBarGroupKasaIslemleri,
            this.navBarGroupBankaIslemleri,
            this.navBarGroupCekveSenetIslemleri,
            this.navBarGroupAnaKayitlar});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemEsnafCariFisi,
            this.navBarItemEsnafSatisFisi,
            this.navBarItemFaturalarHareketler,
            this.navBarItemCariHesapFisleriHareketler,
            this.navBarItemAnaKayitlarCariKartlar,
            this.navBarItemAnaKayitlarStokKartlari,
            this.navBarSeparatorItem1,
            this.navBarItemAnaKayitlarBirimler,
            this.navBarItemAnaKayitlarIsyerleri,
            this.navBarSeparatorItem2,
            this.navBarItemAnaKayitlarKasalar,
            this.navBarSeparatorItem3,
            this.navBarItemAnaKayitlarBankalar,
            this.navBarItemBankaIslemleriHareketler,
            this.navBarSeparatorItem4,
            this.navBarItemAnaKayitlarNumaraSablonlari,
            this.navBarItemStokIslemleriHareketler,
            this.navBarItemKasaIslemleriHareketler});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 251;
            this.navBarControl1.Size = new System.Drawing.Size(251, 516);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupEsnaf
            // 
            this.navBarGroupEsnaf.Caption = "Esnaf";
            this.navBarGroupEsnaf.Expanded = true;
            this.navBarGroupEsnaf.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemEsnafCariFisi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemEsnafSatisFisi)});
            this.navBarGroupEsnaf.Name = "navBarGroupEsnaf";
            // 
            // navBarItemEsnafCariFisi
            // 
            this.navBarItemEsnafCariFisi.Caption = "Esnaf Cari Fişi";
            this.navBarItemEsnafCariFisi.Name = "navBarItemEsnafCariFisi";
            this.navBarItemEsnafCariFisi.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemEsnafCariFisi.SmallImage")));
            this.navBarItemEsnafCariFisi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemEsnafCariFisi_LinkClicked);
            // 
            // navBarItemEsnafSatisFisi
            // 
            this.navBarItemEsnafSatisFisi.Caption = "Esnaf Satış Fişi";
            this.navBarItemEsnafSatisFisi.Name = "navBarItemEsnafSatisFisi";
            this.navBarItemEsnafSatisFisi.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemEsnafSatisFisi.SmallImage")));
            this.navBarItemEsnafSatisFisi.Visible = false;
            // 
            // navBarGroupFaturalar
            // 
            this.navBarGroupFaturalar.Caption = "Faturalar";
            this.navBarGroupFaturalar.Expanded = true;
            this.navBarGroupFaturalar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFaturalarHareketler)});
            this.navBarGroupFaturalar.Name = "navBarGroupFaturalar";
            // 
            // navBarItemFaturalarHareketler
            // 
            this.navBarItemFaturalarHareketler.Caption = "Hareketler";
            this.navBarItemFaturalarHareketler.Name = "navBarItemFaturalarHareketler";
            this.navBarItemFaturalarHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemFaturalarHareketler.SmallImage")));
            this.navBarItemFaturalarHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFaturalarHareketler_LinkClicked);
            // 
            // navBarGroupCariHesapFisleri
            // 
            this.navBarGroupCariHesapFisleri.Caption = "Cari Hesap Fişleri";
            this.navBarGroupCariHesapFisleri.Expanded = true;
            this.navBarGroupCariHesapFisleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCariHesapFisleriHareketler)});
            this.navBarGroupCariHesapFisleri.Name = "navBarGroupCariHesapFisleri";
            // 
            // navBarItemCariHesapFisleriHareketler
            // 
            this.navBarItemCariHesapFisleriHareketler.Caption = "Hareketler";
            this.navBarItemCariHesapFisleriHareketler.Name = "navBarItemCariHesapFisleriHareketler";
            this.navBarItemCariHesapFisleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemCariHesapFisleriHareketler.SmallImage")));
            this.navBarItemCariHesapFisleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCariHesapFisleriHareketler_LinkClicked);
            // 
            // navBarGroupStokIslemleri
            // 
            this.navBarGroupStokIslemleri.Caption = "Stok İşlemleri";
            this.navBarGroupStokIslemleri.Expanded = true;
            this.navBarGroupStokIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStokIslemleriHareketler)});
            this.navBarGroupStokIslemleri.Name = "navBarGroupStokIslemleri";
            this.navBarGroupStokIslemleri.Visible = false;
            // 
            // navBarItemStokIslemleriHareketler
            // 
            this.navBarItemStokIslemleriHareketler.Caption = "Hareketler";
            this.navBarItemStokIslemleriHareketler.Name = "navBarItemStokIslemleriHareketler";
            this.navBarItemStokIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemStokIslemleriHareketler.SmallImage")));
            this.navBarItemStokIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemStokIslemleriHareketler_LinkClicked);
            // 
            // navBarGroupKasaIslemleri
            // 
            this.navBarGroupKasaIslemleri.Caption = "Kasa İşlemleri";
            this.navBarGroupKasaIslemleri.Expanded = true;
            this.navBarGroupKasaIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKasaIslemleriHareketler)});
            this.navBarGroupKasaIslemleri.Name = "navBarGroupKasaIslemleri";
            this.navBarGroupKasaIslemleri.Visible = false;
            // 
            // navBarItemKasaIslemleriHareketler
            // 
            this.navBarItemKasaIslemleriHareketler.Caption = "Hareketler";
            this.navBarItemKasaIslemleriHareketler.Name = "navBarItemKasaIslemleriHareketler";
            this.navBarItemKasaIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemKasaIslemleriHareketler.SmallImage")));
            this.navBarItemKasaIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKasaIslemleriHareketler_LinkClicked);
            // 
            // navBarGroupBankaIslemleri
            // 
            this.navBarGroupBankaIslemleri.Caption = "Banka İşlemleri";
            this.navBarGroupBankaIslemleri.Expanded = true;
            this.navBarGroupBankaIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBankaIslemleriHareketler)});
            this.navBarGroupBankaIslemleri.Name = "navBarGroupBankaIslemleri";
            // 
            // navBarItemBankaIslemleriHareketler
            // 
            this.navBarItemBankaIslemleriHareketler.Caption = "Hareketler";
            this.navBarItemBankaIslemleriHareketler.Name = "navBarItemBankaIslemleriHareketler";
            this.navBarItemBankaIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemBankaIslemleriHareketler.SmallImage")));
            this.navBarItemBankaIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemBankaIslemleriHareketler_LinkClicked);
            // 
            // navBarGroupCekveSenetIslemleri
            // 
            this.navBarGroupCekveSenetIslemleri.Caption = "Çek ve Senet İşlemleri";
            this.navBarGroupCekveSenetIslemleri.Expanded = true;
            this.navBarGroupCekveSenetIslemleri.Name = "navBarGroupCekveSenetIslemleri";
            this.navBarGroupCekveSenetIslemleri.Visible = false;
            // 
            // navBarGroupAnaKayitlar
            // 
            this.navBarGroupAnaKayitlar.Caption = "Ana Kayıtlar";
            this.navBarGroupAnaKayitlar.Expanded = true;
            this.navBarGroupAnaKayitlar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarCariKartlar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarStokKartlari),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarBirimler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarBankalar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarIsyerleri),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarKasalar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnaKayitlarNumaraSablonlari)});
            this.navBarGroupAnaKayitlar.Name = "navBarGroupAnaKayitlar";
            // 
            // navBarItemAnaKayitlarCariKartlar
            // 
            this.navBarItemAnaKayitlarCariKartlar.Caption = "Cari Kartlar";
            this.navBarItemAnaKayitlarCariKartlar.Name = "navBarItemAnaKayitlarCariKartlar";
            this.navBarItemAnaKayitlarCariKartlar.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarCariKartlar.SmallImage")));
            this.navBarItemAnaKayitlarCariKartlar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarCariKartlar_LinkClicked);
            // 
            // navBarItemAnaKayitlarStokKartlari
            // 
            this.navBarItemAnaKayitlarStokKartlari.Caption = "Stok Kartları";
            this.navBarItemAnaKayitlarStokKartlari.Name = "navBarItemAnaKayitlarStokKartlari";
            this.navBarItemAnaKayitlarStokKartlari.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarStokKartlari.SmallImage")));
            this.navBarItemAnaKayitlarStokKartlari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarStokKartlari_LinkClicked);
            // 
            // navBarItemAnaKayitlarBirimler
            // 
            this.navBarItemAnaKayitlarBirimler.Caption = "Birimler";
            this.navBarItemAnaKayitlarBirimler.Name = "navBarItemAnaKayitlarBirimler";
            this.navBarItemAnaKayitlarBirimler.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarBirimler.SmallImage")));
            this.navBarItemAnaKayitlarBirimler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarBirimler_LinkClicked);
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.LargeImageIndex = 0;
            this.navBarSeparatorItem1.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            this.navBarSeparatorItem1.SmallImageIndex = 0;
            this.navBarSeparatorItem1.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // navBarItemAnaKayitlarBankalar
            // 
            this.navBarItemAnaKayitlarBankalar.Caption = "Bankalar";
            this.navBarItemAnaKayitlarBankalar.Name = "navBarItemAnaKayitlarBankalar";
            this.navBarItemAnaKayitlarBankalar.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarBankalar.SmallImage")));
            this.navBarItemAnaKayitlarBankalar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarBankalar_LinkClicked);
            // 
            // navBarSeparatorItem2
            // 
            this.navBarSeparatorItem2.CanDrag = false;
            this.navBarSeparatorItem2.Enabled = false;
            this.navBarSeparatorItem2.Hint = null;
            this.navBarSeparatorItem2.LargeImageIndex = 0;
            this.navBarSeparatorItem2.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem2.Name = "navBarSeparatorItem2";
            this.navBarSeparatorItem2.SmallImageIndex = 0;
            this.navBarSeparatorItem2.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // navBarItemAnaKayitlarIsyerleri
            // 
            this.navBarItemAnaKayitlarIsyerleri.Caption = "İşyerleri";
            this.navBarItemAnaKayitlarIsyerleri.Name = "navBarItemAnaKayitlarIsyerleri";
            this.navBarItemAnaKayitlarIsyerleri.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarIsyerleri.SmallImage")));
            this.navBarItemAnaKayitlarIsyerleri.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarIsyerleri_LinkClicked);
            // 
            // navBarSeparatorItem3
            // 
            this.navBarSeparatorItem3.CanDrag = false;
            this.navBarSeparatorItem3.Enabled = false;
            this.navBarSeparatorItem3.Hint = null;
            this.navBarSeparatorItem3.LargeImageIndex = 0;
            this.navBarSeparatorItem3.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem3.Name = "navBarSeparatorItem3";
            this.navBarSeparatorItem3.SmallImageIndex = 0;
            this.navBarSeparatorItem3.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // navBarItemAnaKayitlarKasalar
            // 
            this.navBarItemAnaKayitlarKasalar.Caption = "Kasalar";
            this.navBarItemAnaKayitlarKasalar.Name = "navBarItemAnaKayitlarKasalar";
            this.navBarItemAnaKayitlarKasalar.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarKasalar.SmallImage")));
            this.navBarItemAnaKayitlarKasalar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarKasalar_LinkClicked);
            // 
            // navBarSeparatorItem4
            // 
            this.navBarSeparatorItem4.CanDrag = false;
            this.navBarSeparatorItem4.Enabled = false;
            this.navBarSeparatorItem4.Hint = null;
            this.navBarSeparatorItem4.LargeImageIndex = 0;
            this.navBarSeparatorItem4.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem4.Name = "navBarSeparatorItem4";
            this.navBarSeparatorItem4.SmallImageIndex = 0;
            this.navBarSeparatorItem4.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // navBarItemAnaKayitlarNumaraSablonlari
            // 
            this.navBarItemAnaKayitlarNumaraSablonlari.Caption = "Numara Şablonları";
            this.navBarItemAnaKayitlarNumaraSablonlari.Name = "navBarItemAnaKayitlarNumaraSablonlari";
            this.navBarItemAnaKayitlarNumaraSablonlari.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAnaKayitlarNumaraSablonlari.SmallImage")));
            this.navBarItemAnaKayitlarNumaraSablonlari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAnaKayitlarNumaraSablonlari_LinkClicked);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.MdiParent = this;
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager1;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelMenu});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblVersion,
            this.lblFirmaDonem,
            this.lblTarih,
            this.lblKullaniciAdi});
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblFirmaDonem),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblTarih),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblKullaniciAdi)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lblVersion
            // 
            this.lblVersion.Caption = "Versiyon";
            this.lblVersion.Id = 0;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblFirmaDonem
            // 
            this.lblFirmaDonem.Caption = "Firma";
            this.lblFirmaDonem.Id = 1;
            this.lblFirmaDonem.Name = "lblFirmaDonem";
            this.lblFirmaDonem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblTarih
            // 
            this.lblTarih.Caption = "Tarih";
            this.lblTarih.Id = 2;
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(888, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 610);
            this.barDockControlBottom.Size = new System.Drawing.Size(888, 34);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(888, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // dockPanelMenu
            // 
            this.dockPanelMenu.Controls.Add(this.dockPanel1_Container);
            this.dockPanelMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelMenu.ID = new System.Guid("bd8c13d7-bcff-4945-9bf9-0492b909cd1f");
            this.dockPanelMenu.Location = new System.Drawing.Point(0, 62);
            this.dockPanelMenu.Name = "dockPanelMenu";
            this.dockPanelMenu.Options.AllowDockAsTabbedDocument = false;
            this.dockPanelMenu.Options.AllowDockBottom = false;
            this.dockPanelMenu.Options.AllowDockFill = false;
            this.dockPanelMenu.Options.AllowDockRight = false;
            this.dockPanelMenu.Options.AllowDockTop = false;
            this.dockPanelMenu.Options.AllowFloating = false;
            this.dockPanelMenu.Options.FloatOnDblClick = false;
            this.dockPanelMenu.Options.ShowCloseButton = false;
            this.dockPanelMenu.OriginalSize = new System.Drawing.Size(263, 200);
            this.dockPanelMenu.Size = new System.Drawing.Size(263, 548);
            this.dockPanelMenu.Text = "Menü";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 27);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(251, 516);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowKeyTips = false;
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbonControl1.ApplicationIcon")));
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnTema,
            this.btnVeritabaniYenile});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.btnTema);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.btnVeritabaniYenile);
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(888, 62);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // btnTema
            // 
            this.btnTema.Caption = "Tema";
            this.btnTema.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTema.Glyph")));
            this.btnTema.Id = 1;
            this.btnTema.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTema.LargeGlyph")));
            this.btnTema.Name = "btnTema";
            this.btnTema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTema_ItemClick);
            // 
            // btnVeritabaniYenile
            // 
            this.btnVeritabaniYenile.Caption = "Verileri Yenile";
            this.btnVeritabaniYenile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVeritabaniYenile.Glyph")));
            this.btnVeritabaniYenile.Id = 3;
            this.btnVeritabaniYenile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnVeritabaniYenile.LargeGlyph")));
            this.btnVeritabaniYenile.Name = "btnVeritabaniYenile";
            this.btnVeritabaniYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVeritabaniYenile_ItemClick);
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Caption = "Kullanıcı Adı (Ad Soyad)";
            this.lblKullaniciAdi.Id = 3;
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Main
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 644);
            this.Controls.Add(this.dockPanelMenu);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "Main";
            this.Ribbon = this.ribbonControl1;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLRETOR ERP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.dockPanelMenu.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFaturalar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupCariHesapFisleri;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCariHesapFisleriHareketler;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupStokIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupKasaIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupBankaIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupCekveSenetIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAnaKayitlar;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarCariKartlar;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarStokKartlari;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFaturalarHareketler;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupEsnaf;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEsnafCariFisi;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEsnafSatisFisi;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarBirimler;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarIsyerleri;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarKasalar;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarBankalar;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBankaIslemleriHareketler;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem lblVersion;
        private DevExpress.XtraBars.BarStaticItem lblFirmaDonem;
        private DevExpress.XtraBars.BarStaticItem lblTarih;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnTema;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnaKayitlarNumaraSablonlari;
        private DevExpress.XtraNavBar.NavBarItem navBarItemStokIslemleriHareketler;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKasaIslemleriHareketler;
        private DevExpress.XtraBars.BarButtonItem btnVeritabaniYenile;
        private DevExpress.XtraBars.BarStaticItem lblKullaniciAdi;
    }
}
