namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri
{
    partial class FormCariHesapFisleriHareketler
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDuzenle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIsyeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKasaHareketi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEkle,
            this.btnDuzenle});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEkle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btnEkle
            // 
            this.btnEkle.Caption = "Ekle";
            this.btnEkle.Id = 1;
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkle_ItemClick);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Caption = "Düzenle";
            this.btnDuzenle.Id = 2;
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuzenle_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 550);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 50);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 550);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 50);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1000, 550);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmTur,
            this.clmFisNumarasi,
            this.clmTarih,
            this.clmAciklama,
            this.clmBorc,
            this.clmAlacak,
            this.clmBakiye,
            this.clmIsyeri,
            this.clmKasaHareketi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // clmId
            // 
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            // 
            // clmTur
            // 
            this.clmTur.Caption = "Tür";
            this.clmTur.FieldName = "Tur";
            this.clmTur.Name = "clmTur";
            this.clmTur.Visible = true;
            this.clmTur.VisibleIndex = 0;
            // 
            // clmFisNumarasi
            // 
            this.clmFisNumarasi.Caption = "Fiş Numarası";
            this.clmFisNumarasi.FieldName = "FisNumarasi";
            this.clmFisNumarasi.Name = "clmFisNumarasi";
            this.clmFisNumarasi.Visible = true;
            this.clmFisNumarasi.VisibleIndex = 1;
            // 
            // clmTarih
            // 
            this.clmTarih.Caption = "Tarih";
            this.clmTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.clmTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmTarih.FieldName = "Tarih";
            this.clmTarih.Name = "clmTarih";
            this.clmTarih.Visible = true;
            this.clmTarih.VisibleIndex = 2;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 3;
            // 
            // clmBorc
            // 
            this.clmBorc.Caption = "Borç";
            this.clmBorc.DisplayFormat.FormatString = "n2";
            this.clmBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBorc.FieldName = "Borc";
            this.clmBorc.Name = "clmBorc";
            this.clmBorc.Visible = true;
            this.clmBorc.VisibleIndex = 4;
            // 
            // clmAlacak
            // 
            this.clmAlacak.Caption = "Alacak";
            this.clmAlacak.DisplayFormat.FormatString = "n2";
            this.clmAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmAlacak.FieldName = "Alacak";
            this.clmAlacak.Name = "clmAlacak";
            this.clmAlacak.Visible = true;
            this.clmAlacak.VisibleIndex = 5;
            // 
            // clmBakiye
            // 
            this.clmBakiye.Caption = "Bakiye";
            this.clmBakiye.DisplayFormat.FormatString = "n2";
            this.clmBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBakiye.FieldName = "Bakiye";
            this.clmBakiye.Name = "clmBakiye";
            this.clmBakiye.Visible = true;
            this.clmBakiye.VisibleIndex = 6;
            // 
            // clmIsyeri
            // 
            this.clmIsyeri.Caption = "İşyeri";
            this.clmIsyeri.FieldName = "Isyeri";
            this.clmIsyeri.Name = "clmIsyeri";
            this.clmIsyeri.Visible = true;
            this.clmIsyeri.VisibleIndex = 7;
            // 
            // clmKasaHareketi
            // 
            this.clmKasaHareketi.Caption = "Kasa";
            this.clmKasaHareketi.FieldName = "KasaHareketi";
            this.clmKasaHareketi.Name = "clmKasaHareketi";
            this.clmKasaHareketi.Visible = true;
            this.clmKasaHareketi.VisibleIndex = 8;
            // 
            // FormCariHesapFisleriHareketler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormCariHesapFisleriHareketler";
            this.Text = "Cari Hesap Fişleri";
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
        private DevExpress.XtraBars.BarLargeButtonItem btnEkle;
        private DevExpress.XtraBars.BarLargeButtonItem btnDuzenle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmFisNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmBorc;
        private DevExpress.XtraGrid.Columns.GridColumn clmAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn clmBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn clmIsyeri;
        private DevExpress.XtraGrid.Columns.GridColumn clmKasaHareketi;
    }
}
