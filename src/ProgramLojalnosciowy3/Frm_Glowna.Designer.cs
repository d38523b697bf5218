namespace ProgramLojalnosciowy3
{
    partial class Frm_Glowna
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Glowna));
            this.frmBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.frmToolBoxTop = new DevExpress.XtraBars.Bar();
            this.ttlFirma = new DevExpress.XtraBars.BarStaticItem();
            this.frmMainMenu = new DevExpress.XtraBars.Bar();
            this.mmpProgram = new DevExpress.XtraBars.BarSubItem();
            this.mmiProgram = new DevExpress.XtraBars.BarButtonItem();
            this.mmpNagrody = new DevExpress.XtraBars.BarSubItem();
            this.mmiNagrodySpisNagrod = new DevExpress.XtraBars.BarButtonItem();
            this.mmpKontrahenci = new DevExpress.XtraBars.BarSubItem();
            this.mmiKontrahenci = new DevExpress.XtraBars.BarButtonItem();
            this.mmpAdministracja = new DevExpress.XtraBars.BarSubItem();
            this.mmiAdministracjaUstawienia = new DevExpress.XtraBars.BarButtonItem();
            this.mmpInformacje = new DevExpress.XtraBars.BarSubItem();
            this.mmiInformacjeOProgramie = new DevExpress.XtraBars.BarButtonItem();
            this.frmStatusBar = new DevExpress.XtraBars.Bar();
            this.stlZalogowany = new DevExpress.XtraBars.BarStaticItem();
            this.frmToolBoxBottom = new DevExpress.XtraBars.Bar();
            this.ttlPusty = new DevExpress.XtraBars.BarStaticItem();
            this.tbbOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.tbbEksport = new DevExpress.XtraBars.BarButtonItem();
            this.frmWariantLista = new DevExpress.XtraBars.BarSubItem();
            this.tbbKreatorWariantow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ImagesBarsItems = new DevExpress.Utils.ImageCollection(this.components);
            this.mmiProgramZamknij = new DevExpress.XtraBars.BarButtonItem();
            this.mmiNagrodyNagrodyWProgramach = new DevExpress.XtraBars.BarButtonItem();
            this.frmNavigationBar = new DevExpress.XtraNavBar.NavBarControl();
            this.nvgNagrody = new DevExpress.XtraNavBar.NavBarGroup();
            this.nviNagrodySpis = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgProgramy = new DevExpress.XtraNavBar.NavBarGroup();
            this.nviProgramy = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgKontrahenci = new DevExpress.XtraNavBar.NavBarGroup();
            this.nviKontrahenci = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgAdministracja = new DevExpress.XtraNavBar.NavBarGroup();
            this.nviUstawienia = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgSlowniki = new DevExpress.XtraNavBar.NavBarGroup();
            this.ImagesNavBarItems = new DevExpress.Utils.ImageCollection(this.components);
            this.frmPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmNavigationBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesNavBarItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // frmBarManager
            // 
            this.frmBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.frmToolBoxTop,
            this.frmMainMenu,
            this.frmStatusBar,
            this.frmToolBoxBottom});
            this.frmBarManager.DockControls.Add(this.barDockControlTop);
            this.frmBarManager.DockControls.Add(this.barDockControlBottom);
            this.frmBarManager.DockControls.Add(this.barDockControlLeft);
            this.frmBarManager.DockControls.Add(this.barDockControlRight);
            this.frmBarManager.Form = this;
            this.frmBarManager.Images = this.ImagesBarsItems;
            this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ttlFirma,
            this.tbbOdswiez,
            this.tbbEksport,
            this.stlZalogowany,
            this.tbbKreatorWariantow,
            this.frmWariantLista,
            this.ttlPusty,
            this.mmpProgram,
            this.mmpInformacje,
            this.mmiProgram,
            this.mmiProgramZamknij,
            this.mmiInformacjeOProgramie,
            this.mmpNagrody,
            this.mmiNagrodySpisNagrod,
            this.mmiNagrodyNagrodyWProgramach,
            this.mmpKontrahenci,
            this.mmiKontrahenci,
            this.mmpAdministracja,
            this.mmiAdministracjaUstawienia});
            this.frmBarManager.MainMenu = this.frmMainMenu;
            this.frmBarManager.MaxItemId = 30;
            this.frmBarManager.StatusBar = this.frmStatusBar;
            // 
            // frmToolBoxTop
            // 
            this.frmToolBoxTop.BarName = "NarzedziaGora";
            this.frmToolBoxTop.DockCol = 0;
            this.frmToolBoxTop.DockRow = 1;
            this.frmToolBoxTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmToolBoxTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttlFirma)});
            this.frmToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxTop.OptionsBar.UseWholeRow = true;
            this.frmToolBoxTop.Text = "Tools";
            // 
            // ttlFirma
            // 
            this.ttlFirma.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.ttlFirma.Caption = "elmeTia";
            this.ttlFirma.Id = 0;
            this.ttlFirma.Name = "ttlFirma";
            this.ttlFirma.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ttlFirma.Width = 144;
            // 
            // frmMainMenu
            // 
            this.frmMainMenu.BarName = "MenuGlowne";
            this.frmMainMenu.DockCol = 0;
            this.frmMainMenu.DockRow = 0;
            this.frmMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpProgram),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpNagrody),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpKontrahenci),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpAdministracja, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpInformacje, true)});
            this.frmMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.frmMainMenu.OptionsBar.DrawDragBorder = false;
            this.frmMainMenu.OptionsBar.MultiLine = true;
            this.frmMainMenu.OptionsBar.UseWholeRow = true;
            this.frmMainMenu.Text = "Main menu";
            // 
            // mmpProgram
            // 
            this.mmpProgram.Caption = "Programy";
            this.mmpProgram.Id = 18;
            this.mmpProgram.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiProgram)});
            this.mmpProgram.Name = "mmpProgram";
            // 
            // mmiProgram
            // 
            this.mmiProgram.Caption = "Programy i polityki";
            this.mmiProgram.Id = 20;
            this.mmiProgram.Name = "mmiProgram";
            this.mmiProgram.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiProgram_ItemClick);
            // 
            // mmpNagrody
            // 
            this.mmpNagrody.Caption = "Nagrody";
            this.mmpNagrody.Id = 23;
            this.mmpNagrody.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiNagrodySpisNagrod)});
            this.mmpNagrody.Name = "mmpNagrody";
            // 
            // mmiNagrodySpisNagrod
            // 
            this.mmiNagrodySpisNagrod.Caption = "Spis nagród";
            this.mmiNagrodySpisNagrod.Id = 24;
            this.mmiNagrodySpisNagrod.Name = "mmiNagrodySpisNagrod";
            this.mmiNagrodySpisNagrod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiNagrodySpisNagrod_ItemClick);
            // 
            // mmpKontrahenci
            // 
            this.mmpKontrahenci.Caption = "Kontrahenci";
            this.mmpKontrahenci.Id = 26;
            this.mmpKontrahenci.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiKontrahenci)});
            this.mmpKontrahenci.Name = "mmpKontrahenci";
            // 
            // mmiKontrahenci
            // 
            this.mmiKontrahenci.Caption = "Kontrahenci";
            this.mmiKontrahenci.Id = 27;
            this.mmiKontrahenci.Name = "mmiKontrahenci";
            this.mmiKontrahenci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiKontrahenci_ItemClick);
            // 
            // mmpAdministracja
            // 
            this.mmpAdministracja.Caption = "Administracja";
            this.mmpAdministracja.Id = 28;
            this.mmpAdministracja.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiAdministracjaUstawienia)});
            this.mmpAdministracja.Name = "mmpAdministracja";
            // 
            // mmiAdministracjaUstawienia
            // 
            this.mmiAdministracjaUstawienia.Caption = "Ustawienia";
            this.mmiAdministracjaUstawienia.Id = 29;
            this.mmiAdministracjaUstawienia.Name = "mmiAdministracjaUstawienia";
            this.mmiAdministracjaUstawienia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiAdministracjaUstawienia_ItemClick);
            // 
            // mmpInformacje
            // 
            this.mmpInformacje.Caption = "Informacje";
            this.mmpInformacje.Id = 19;
            this.mmpInformacje.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiInformacjeOProgramie)});
            this.mmpInformacje.Name = "mmpInformacje";
            // 
            // mmiInformacjeOProgramie
            // 
            this.mmiInformacjeOProgramie.Caption = "O programie";
            this.mmiInformacjeOProgramie.Id = 22;
            this.mmiInformacjeOProgramie.Name = "mmiInformacjeOProgramie";
            this.mmiInformacjeOProgramie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiInformacjeOProgramie_ItemClick);
            // 
            // frmStatusBar
            // 
            this.frmStatusBar.BarName = "PasekStanu";
            this.frmStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.frmStatusBar.DockCol = 0;
            this.frmStatusBar.DockRow = 0;
            this.frmStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.stlZalogowany)});
            this.frmStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.frmStatusBar.OptionsBar.DrawDragBorder = false;
            this.frmStatusBar.OptionsBar.UseWholeRow = true;
            this.frmStatusBar.Text = "Status bar";
            // 
            // stlZalogowany
            // 
            this.stlZalogowany.Caption = "Zalogowany:";
            this.stlZalogowany.Id = 12;
            this.stlZalogowany.Name = "stlZalogowany";
            this.stlZalogowany.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // frmToolBoxBottom
            // 
            this.frmToolBoxBottom.BarName = "NarzedziaDol";
            this.frmToolBoxBottom.DockCol = 0;
            this.frmToolBoxBottom.DockRow = 1;
            this.frmToolBoxBottom.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmToolBoxBottom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttlPusty),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbOdswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbEksport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.frmWariantLista, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.tbbKreatorWariantow, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            this.frmToolBoxBottom.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxBottom.OptionsBar.AllowRename = true;
            this.frmToolBoxBottom.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxBottom.OptionsBar.UseWholeRow = true;
            this.frmToolBoxBottom.Text = "barNarzedziaDol";
            // 
            // ttlPusty
            // 
            this.ttlPusty.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.ttlPusty.Id = 17;
            this.ttlPusty.Name = "ttlPusty";
            this.ttlPusty.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ttlPusty.Width = 144;
            // 
            // tbbOdswiez
            // 
            this.tbbOdswiez.Caption = "Odśwież";
            this.tbbOdswiez.Id = 4;
            this.tbbOdswiez.ImageIndex = 2;
            this.tbbOdswiez.Name = "tbbOdswiez";
            this.tbbOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbOdswiez_ItemClick);
            // 
            // tbbEksport
            // 
            this.tbbEksport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.tbbEksport.Caption = "Eksport";
            this.tbbEksport.Id = 5;
            this.tbbEksport.ImageIndex = 0;
            this.tbbEksport.Name = "tbbEksport";
            this.tbbEksport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbEksport_ItemClick);
            // 
            // frmWariantLista
            // 
            this.frmWariantLista.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.frmWariantLista.Caption = "Wariant ()";
            this.frmWariantLista.Id = 16;
            this.frmWariantLista.Name = "frmWariantLista";
            // 
            // tbbKreatorWariantow
            // 
            this.tbbKreatorWariantow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbKreatorWariantow.Caption = "Kreator wariantów";
            this.tbbKreatorWariantow.Hint = "Otwiera okienko kreatora wariantów";
            this.tbbKreatorWariantow.Id = 14;
            this.tbbKreatorWariantow.ImageIndex = 1;
            this.tbbKreatorWariantow.Name = "tbbKreatorWariantow";
            this.tbbKreatorWariantow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbKreatorWariantow_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 663);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 57);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 53);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // ImagesBarsItems
            // 
            this.ImagesBarsItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesBarsItems.ImageStream")));
            // 
            // mmiProgramZamknij
            // 
            this.mmiProgramZamknij.Caption = "Zamknij";
            this.mmiProgramZamknij.Id = 21;
            this.mmiProgramZamknij.Name = "mmiProgramZamknij";
            // 
            // mmiNagrodyNagrodyWProgramach
            // 
            this.mmiNagrodyNagrodyWProgramach.Caption = "Nagrody w programach";
            this.mmiNagrodyNagrodyWProgramach.Id = 25;
            this.mmiNagrodyNagrodyWProgramach.Name = "mmiNagrodyNagrodyWProgramach";
            // 
            // frmNavigationBar
            // 
            this.frmNavigationBar.ActiveGroup = this.nvgProgramy;
            this.frmNavigationBar.ContentButtonHint = null;
            this.frmNavigationBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.frmNavigationBar.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.frmNavigationBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nvgProgramy,
            this.nvgKontrahenci,
            this.nvgNagrody,
            this.nvgAdministracja,
            this.nvgSlowniki});
            this.frmNavigationBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nviUstawienia,
            this.nviProgramy,
            this.nviKontrahenci,
            this.nviNagrodySpis});
            this.frmNavigationBar.LargeImages = this.ImagesNavBarItems;
            this.frmNavigationBar.Location = new System.Drawing.Point(0, 53);
            this.frmNavigationBar.Name = "frmNavigationBar";
            this.frmNavigationBar.OptionsNavPane.ExpandedWidth = 156;
            this.frmNavigationBar.OptionsNavPane.ShowOverflowPanel = false;
            this.frmNavigationBar.OptionsNavPane.ShowSplitter = false;
            this.frmNavigationBar.Size = new System.Drawing.Size(156, 610);
            this.frmNavigationBar.TabIndex = 0;
            this.frmNavigationBar.Text = "navBarControl1";
            this.frmNavigationBar.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // nvgNagrody
            // 
            this.nvgNagrody.Caption = "Nagrody";
            this.nvgNagrody.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nvgNagrody.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nvgNagrody.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nviNagrodySpis)});
            this.nvgNagrody.Name = "nvgNagrody";
            // 
            // nviNagrodySpis
            // 
            this.nviNagrodySpis.Caption = "Spis nagród";
            this.nviNagrodySpis.LargeImageIndex = 3;
            this.nviNagrodySpis.Name = "nviNagrodySpis";
            this.nviNagrodySpis.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nviNagrodySpis_LinkClicked);
            // 
            // nvgProgramy
            // 
            this.nvgProgramy.Caption = "Programy";
            this.nvgProgramy.Expanded = true;
            this.nvgProgramy.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nvgProgramy.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nvgProgramy.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nviProgramy)});
            this.nvgProgramy.Name = "nvgProgramy";
            // 
            // nviProgramy
            // 
            this.nviProgramy.Caption = "Programy i polityki";
            this.nviProgramy.LargeImageIndex = 1;
            this.nviProgramy.Name = "nviProgramy";
            this.nviProgramy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nviProgramy_LinkClicked);
            // 
            // nvgKontrahenci
            // 
            this.nvgKontrahenci.Caption = "Kontrahenci";
            this.nvgKontrahenci.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nvgKontrahenci.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nvgKontrahenci.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nviKontrahenci)});
            this.nvgKontrahenci.Name = "nvgKontrahenci";
            // 
            // nviKontrahenci
            // 
            this.nviKontrahenci.Caption = "Kontrahenci";
            this.nviKontrahenci.LargeImageIndex = 4;
            this.nviKontrahenci.Name = "nviKontrahenci";
            this.nviKontrahenci.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nviKontrahenci_LinkClicked);
            // 
            // nvgAdministracja
            // 
            this.nvgAdministracja.Caption = "Administracja";
            this.nvgAdministracja.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nvgAdministracja.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nvgAdministracja.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nviUstawienia)});
            this.nvgAdministracja.Name = "nvgAdministracja";
            // 
            // nviUstawienia
            // 
            this.nviUstawienia.Caption = "Ustawienia";
            this.nviUstawienia.LargeImageIndex = 0;
            this.nviUstawienia.Name = "nviUstawienia";
            this.nviUstawienia.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nviUstawienia_LinkClicked);
            // 
            // nvgSlowniki
            // 
            this.nvgSlowniki.Caption = "Słowniki";
            this.nvgSlowniki.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nvgSlowniki.Name = "nvgSlowniki";
            this.nvgSlowniki.Visible = false;
            // 
            // ImagesNavBarItems
            // 
            this.ImagesNavBarItems.ImageSize = new System.Drawing.Size(36, 36);
            this.ImagesNavBarItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesNavBarItems.ImageStream")));
            this.ImagesNavBarItems.Images.SetKeyName(1, "Book_Journal_256x256.png");
            this.ImagesNavBarItems.Images.SetKeyName(2, "Present-icon.png");
            this.ImagesNavBarItems.Images.SetKeyName(3, "paste.ico");
            this.ImagesNavBarItems.Images.SetKeyName(4, "users.ico");
            // 
            // frmPanel
            // 
            this.frmPanel.AutoSize = true;
            this.frmPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.frmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmPanel.Location = new System.Drawing.Point(156, 53);
            this.frmPanel.Name = "frmPanel";
            this.frmPanel.Size = new System.Drawing.Size(852, 610);
            this.frmPanel.TabIndex = 1;
            this.frmPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.frmPanel_ControlAdded);
            // 
            // Frm_Glowna
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 720);
            this.Controls.Add(this.frmPanel);
            this.Controls.Add(this.frmNavigationBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1020, 450);
            this.Name = "Frm_Glowna";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "valvaNo - Program lojalnościowy";
            this.Load += new System.EventHandler(this.Frm_Glowna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmNavigationBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesNavBarItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager frmBarManager;
        private DevExpress.XtraBars.Bar frmToolBoxTop;
        private DevExpress.XtraBars.Bar frmMainMenu;
        private DevExpress.XtraBars.Bar frmStatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl frmPanel;
        private DevExpress.XtraNavBar.NavBarControl frmNavigationBar;
        private DevExpress.XtraNavBar.NavBarGroup nvgProgramy;
        private DevExpress.XtraBars.BarStaticItem ttlFirma;
        private DevExpress.Utils.ImageCollection ImagesNavBarItems;
        private DevExpress.XtraNavBar.NavBarGroup nvgAdministracja;
        private DevExpress.XtraNavBar.NavBarItem nviUstawienia;
        private DevExpress.XtraNavBar.NavBarGroup nvgSlowniki;
        private DevExpress.XtraBars.Bar frmToolBoxBottom;
        private DevExpress.XtraBars.BarButtonItem tbbOdswiez;
        private DevExpress.XtraBars.BarButtonItem tbbEksport;
        private DevExpress.XtraBars.BarStaticItem stlZalogowany;
        private DevExpress.XtraBars.BarSubItem frmWariantLista;
        private DevExpress.XtraBars.BarButtonItem tbbKreatorWariantow;
        private DevExpress.Utils.ImageCollection ImagesBarsItems;
        private DevExpress.XtraBars.BarStaticItem ttlPusty;
        private DevExpress.XtraBars.BarSubItem mmpProgram;
        private DevExpress.XtraBars.BarSubItem mmpInformacje;
        private DevExpress.XtraBars.BarButtonItem mmiProgram;
        private DevExpress.XtraBars.BarButtonItem mmiProgramZamknij;
        private DevExpress.XtraBars.BarButtonItem mmiInformacjeOProgramie;
        private DevExpress.XtraNavBar.NavBarGroup nvgKontrahenci;
        private DevExpress.XtraNavBar.NavBarGroup nvgNagrody;
        private DevExpress.XtraNavBar.NavBarItem nviProgramy;
        private DevExpress.XtraNavBar.NavBarItem nviKontrahenci;
        private DevExpress.XtraNavBar.NavBarItem nviNagrodySpis;
        private DevExpress.XtraBars.BarSubItem mmpNagrody;
        private DevExpress.XtraBars.BarButtonItem mmiNagrodySpisNagrod;
        private DevExpress.XtraBars.BarButtonItem mmiNagrodyNagrodyWProgramach;
        private DevExpress.XtraBars.BarSubItem mmpKontrahenci;
        private DevExpress.XtraBars.BarButtonItem mmiKontrahenci;
        private DevExpress.XtraBars.BarSubItem mmpAdministracja;
        private DevExpress.XtraBars.BarButtonItem mmiAdministracjaUstawienia;
    }
}
