namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormCariKartlar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariKartlar));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnCariKartEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartDuzenle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartSil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartIncele = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartEsnafFisiEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgiliAdSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgiliEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgiliTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCariKartEkstreGoruntule = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcluCariler = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlacakliCariler = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcAlacakDurumu = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCariKartEkle,
            this.btnCariKartDuzenle,
            this.btnCariKartSil,
            this.btnCariKartIncele,
            this.btnCariKartEsnafFisiEkle,
            this.barSubItem1,
            this.btnCariKartEkstreGoruntule,
            this.btnBorcluCariler,
            this.btnAlacakliCariler,
            this.btnBorcAlacakDurumu});
            this.barManager1.MaxItemId = 20;
            this.barManager1.OptionsLayout.AllowAddNewItems = false;
            this.barManager1.ShowFullMenusAfterDelay = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartEkle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartIncele, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartEsnafFisiEkle, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnCariKartEkle
            // 
            this.btnCariKartEkle.Caption = "Ekle";
            this.btnCariKartEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkle.Glyph")));
            this.btnCariKartEkle.Id = 5;
            this.btnCariKartEkle.Name = "btnCariKartEkle";
            this.btnCariKartEkle.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEkle_ItemClick);
            // 
            // btnCariKartDuzenle
            // 
            this.btnCariKartDuzenle.Caption = "Düzenle";
            this.btnCariKartDuzenle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartDuzenle.Glyph")));
            this.btnCariKartDuzenle.Id = 6;
            this.btnCariKartDuzenle.Name = "btnCariKartDuzenle";
            this.btnCariKartDuzenle.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartDuzenle_ItemClick);
            // 
            // btnCariKartSil
            // 
            this.btnCariKartSil.Caption = "Sil";
            this.btnCariKartSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartSil.Glyph")));
            this.btnCariKartSil.Id = 7;
            this.btnCariKartSil.Name = "btnCariKartSil";
            this.btnCariKartSil.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartSil_ItemClick);
            // 
            // btnCariKartIncele
            // 
            this.btnCariKartIncele.Caption = "İncele";
            this.btnCariKartIncele.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartIncele.Glyph")));
            this.btnCariKartIncele.Id = 8;
            this.btnCariKartIncele.Name = "btnCariKartIncele";
            this.btnCariKartIncele.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartIncele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartIncele_ItemClick);
            // 
            // btnCariKartEsnafFisiEkle
            // 
            this.btnCariKartEsnafFisiEkle.Caption = "Esnaf Fişi Ekle";
            this.btnCariKartEsnafFisiEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEsnafFisiEkle.Glyph")));
            this.btnCariKartEsnafFisiEkle.Id = 10;
            this.btnCariKartEsnafFisiEkle.Name = "btnCariKartEsnafFisiEkle";
            this.btnCariKartEsnafFisiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEsnafFisiEkle_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1182, 78);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 603);
            this.barDockControlBottom.Size = new System.Drawing.Size(1182, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 78);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1182, 78);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 78);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1182, 525);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmKod,
            this.clmAciklama,
            this.clmBakiye,
            this.clmIlgiliAdSoyad,
            this.clmIlgiliEmail,
            this.clmIlgiliTelefon});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // clmId
            // 
            this.clmId.AppearanceHeader.Options.UseTextOptions = true;
            this.clmId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            // 
            // clmKod
            // 
            this.clmKod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 0;
            // 
            // clmAciklama
            // 
            this.clmAciklama.AppearanceHeader.Options.UseTextOptions = true;
            this.clmAciklama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmAciklama.Caption = "Ünvan";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            // 
            // clmBakiye
            // 
            this.clmBakiye.AppearanceCell.Options.UseTextOptions = true;
            this.clmBakiye.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBakiye.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBakiye.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBakiye.Caption = "Bakiye";
            this.clmBakiye.DisplayFormat.FormatString = "n2";
            this.clmBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBakiye.FieldName = "Bakiye";
            this.clmBakiye.Name = "clmBakiye";
            this.clmBakiye.Visible = true;
            this.clmBakiye.VisibleIndex = 2;
            // 
            // clmIlgiliAdSoyad
            // 
            this.clmIlgiliAdSoyad.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIlgiliAdSoyad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIlgiliAdSoyad.Caption = "İlgili";
            this.clmIlgiliAdSoyad.FieldName = "Ilgili";
            this.clmIlgiliAdSoyad.Name = "clmIlgiliAdSoyad";
            this.clmIlgiliAdSoyad.Visible = true;
            this.clmIlgiliAdSoyad.VisibleIndex = 3;
            // 
            // clmIlgiliEmail
            // 
            this.clmIlgiliEmail.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIlgiliEmail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIlgiliEmail.Caption = "Email";
            this.clmIlgiliEmail.FieldName = "Email";
            this.clmIlgiliEmail.Name = "clmIlgiliEmail";
            this.clmIlgiliEmail.Visible = true;
            this.clmIlgiliEmail.VisibleIndex = 4;
            // 
            // clmIlgiliTelefon
            // 
            this.clmIlgiliTelefon.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIlgiliTelefon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIlgiliTelefon.Caption = "Telefon";
            this.clmIlgiliTelefon.FieldName = "TelefonNumarasi";
            this.clmIlgiliTelefon.Name = "clmIlgiliTelefon";
            this.clmIlgiliTelefon.Visible = true;
            this.clmIlgiliTelefon.VisibleIndex = 5;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Ekstre";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 15;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCariKartEkstreGoruntule),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcluCariler, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlacakliCariler),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcAlacakDurumu)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnCariKartEkstreGoruntule
            // 
            this.btnCariKartEkstreGoruntule.Caption = "Ekstre";
            this.btnCariKartEkstreGoruntule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkstreGoruntule.Glyph")));
            this.btnCariKartEkstreGoruntule.Id = 16;
            this.btnCariKartEkstreGoruntule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkstreGoruntule.LargeGlyph")));
            this.btnCariKartEkstreGoruntule.Name = "btnCariKartEkstreGoruntule";
            this.btnCariKartEkstreGoruntule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEkstreGoruntule_ItemClick);
            // 
            // btnBorcluCariler
            // 
            this.btnBorcluCariler.Caption = "Borçlu Cariler";
            this.btnBorcluCariler.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBorcluCariler.Glyph")));
            this.btnBorcluCariler.Id = 17;
            this.btnBorcluCariler.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBorcluCariler.LargeGlyph")));
            this.btnBorcluCariler.Name = "btnBorcluCariler";
            this.btnBorcluCariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorcluCariler_ItemClick);
            // 
            // btnAlacakliCariler
            // 
            this.btnAlacakliCariler.Caption = "Alacaklı Cariler";
            this.btnAlacakliCariler.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAlacakliCariler.Glyph")));
            this.btnAlacakliCariler.Id = 18;
            this.btnAlacakliCariler.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAlacakliCariler.LargeGlyph")));
            this.btnAlacakliCariler.Name = "btnAlacakliCariler";
            this.btnAlacakliCariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlacakliCariler_ItemClick);
            // 
            // btnBorcAlacakDurumu
            // 
            this.btnBorcAlacakDurumu.Caption = "Borç/Alacak Durumu";
            this.btnBorcAlacakDurumu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBorcAlacakDurumu.Glyph")));
            this.btnBorcAlacakDurumu.Id = 19;
            this.btnBorcAlacakDurumu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBorcAlacakDurumu.LargeGlyph")));
            this.btnBorcAlacakDurumu.Name = "btnBorcAlacakDurumu";
            this.btnBorcAlacakDurumu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorcAlacakDurumu_ItemClick);
            // 
            // FormCariKartlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 603);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FormCariKartlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kartlar";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridSelect_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgiliAdSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgiliEmail;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgiliTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn clmBakiye;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartEkle;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartDuzenle;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartSil;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartIncele;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartEsnafFisiEkle;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnCariKartEkstreGoruntule;
        private DevExpress.XtraBars.BarButtonItem btnBorcluCariler;
        private DevExpress.XtraBars.BarButtonItem btnAlacakliCariler;
        private DevExpress.XtraBars.BarButtonItem btnBorcAlacakDurumu;
    }
}
