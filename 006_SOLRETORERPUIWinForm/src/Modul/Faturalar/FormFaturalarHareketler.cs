/*
 * Shows invoices in a read-only grid with toolbar actions to add a sales or purchase invoice and
 * to edit, view, delete or print the selected one. Each action takes the first selected row, opens
 * FormFatura or a report form modally, and calls LoadData after an OK result so the grid is
 * rebuilt from the repository's view list. Deleting goes through the shared Data.UnitOfWork: the
 * invoice, its stock, current-account and cash movements are removed and then committed with a
 * single SaveChanges. Double-clicking a row runs the edit action.
 */
using DevExpress.XtraEditors;

using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Assets;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Faturalar
{
    public class FormFaturalarHareketler : XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
        private DevExpress.XtraGrid.Columns.GridColumn clmFaturaNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn clmBelgeNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariHesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariHesapUnvani;
        private DevExpress.XtraGrid.Columns.GridColumn clmNetTutar;
        private DevExpress.XtraGrid.Columns.GridColumn clmToplamIndirim;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVDahil;
        private DevExpress.XtraBars.BarSubItem barSubItemEkle;
        private DevExpress.XtraBars.BarButtonItem btnSatisFaturasiEkle;
        private DevExpress.XtraBars.BarButtonItem btnSatinalmaFaturasiEkle;
        private DevExpress.XtraBars.BarLargeButtonItem btnFaturaIncele;
        private DevExpress.XtraBars.BarLargeButtonItem btnFaturaSil;
        private DevExpress.XtraBars.BarLargeButtonItem btnFaturaDuzenle;
        private DevExpress.XtraGrid.Columns.GridColumn clmDurum;
        private DevExpress.XtraGrid.Columns.GridColumn clmSevkTarihi;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        /// <summary>
        /// Container for components created in InitializeComponent, such as barManager1; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before Init, because LoadData assigns to gridControl1,
        /// which is only created there.
        /// </summary>
        public FormFaturalarHareketler()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            LoadData();
        }

        private void LoadData()
        {
            // Each call replaces the whole data source with a freshly loaded list wrapped in a
            // BindingList; nothing is updated in place.
            gridControl1.DataSource = new BindingList<FaturaView>(Data.UnitOfWork.GetFaturalarRepository().GetViewToList());
        }

        private void btnSatisFaturasiEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new FormFatura(FormOpenMode.Insert, FaturaTuru.SatisFaturasi);
            DialogResult result = form.ShowDialog();
            // The dialog result is stored before disposing, so the check below never touches the
            // disposed form.
            form.Dispose();
            if (result == DialogResult.OK)
            {
                LoadData();

                // With quick sale on, a saved sale goes straight on to a new sales invoice.
                // This only happens when the sale dialog returned OK.
                if (Session.HizliSatis)
                {
                    // Each chained invoice adds one nested call to the stack. The chain stops when
                    // a dialog returns anything other than OK.
                    btnSatisFaturasiEkle_ItemClick(sender, e);
                }
            }
        }

        private void btnSatinalmaFaturasiEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new FormFatura(FormOpenMode.Insert, FaturaTuru.AlisFaturasi);
            DialogResult result = form.ShowDialog();
            form.Dispose();
            if (result == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnFaturaDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first selected row is used, even if several are selected. With no selection
            // the action does nothing.
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            int rowIndex = rows[0];
            // The cast requires the Id cell to hold an int. The hidden clmId column keeps Id
            // readable by field name.
            int id = (int)gridView1.GetRowCellValue(rowIndex, "Id");

            // In update and view modes the type is read from the invoice, found by id.
            var form = new FormFatura(FormOpenMode.Update, Data.UnitOfWork.GetFaturalarRepository().First(x => x.Id == id).Tur, id);
            DialogResult result = form.ShowDialog();
            form.Dispose();
            if (result == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnFaturaSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            // GetRow returns the bound FaturaView itself, so the number and id are read without a
            // cast per cell.
            var fatura = (FaturaView)gridView1.GetRow(rows[0]);

            var result = XtraMessageBox.Show(string.Format("{0} numaralı faturayı silmek istediğinize emin misiniz?", fatura.FaturaNumarasi), "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                var repo = Data.UnitOfWork.GetFaturalarRepository();
                // After the invoice is deleted by id, its lines are still looked up by FaturaId,
                // because the stock movements reference line ids rather than the invoice id.
                repo.Delete(fatura.Id);

                var faturaSatirlari = Data.UnitOfWork.GetFaturaSatirlariRepository().ToList(x => x.FaturaId == fatura.Id);
                foreach (var satir in faturaSatirlari)
                {
                    // Stock movements are matched on module FaturaSatiri and a line id. The
                    // current-account and cash queries below match module Fatura and the invoice
                    // id instead.
                    var stokHareketleri = Data.UnitOfWork.GetStokHareketleriRepository().ToList(x => x.Modul == StokHareketiModul.FaturaSatiri && x.ReferansId == satir.Id);
                    foreach (var stokHareketi in stokHareketleri)
                    {
                        Data.UnitOfWork.GetStokHareketleriRepository().Delete(stokHareketi);
                    }
                }

                var cariHesapHareketleri = Data.UnitOfWork.GetCariHesapHareketleriRepository().ToList(x => x.Modul == CariHesapHareketiModul.Fatura && x.ReferansId == fatura.Id);
                cariHesapHareketleri.ForEach(x => Data.UnitOfWork.GetCariHesapHareketleriRepository().Delete(x));

                var kasaHareketleri = Data.UnitOfWork.GetKasaHareketleriRepository().ToList(x => x.Modul == KasaHareketiModul.Fatura && x.ReferansId == fatura.Id);
                kasaHareketleri.ForEach(x => Data.UnitOfWork.GetKasaHareketleriRepository().Delete(x));

                var kaydet = Data.UnitOfWork.SaveChanges();
                // A zero from SaveChanges counts as failure: an error is shown and the grid is not
                // reloaded.
                if (kaydet == 0)
                {
                    XtraMessageBox.Show("Bir sorun oluştu fatura silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                LoadData();
            }
        }

        private void btnFaturaIncele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            int rowIndex = rows[0];
            int id = (int)gridView1.GetRowCellValue(rowIndex, "Id");

            // The dialog result is ignored in view mode, so the grid is never reloaded after
            // viewing.
            var form = new FormFatura(FormOpenMode.View, Data.UnitOfWork.GetFaturalarRepository().First(x => x.Id == id).Tur, id);
            form.ShowDialog();
            form.Dispose();
        }

        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            int id = (int)gridView1.GetRowCellValue(rows[0], "Id");
            // Both using blocks dispose the DataSet and the report form when the dialog closes,
            // even if ShowDialog throws.
            using (DataSet ds = Data.UnitOfWork.GetFaturalarRepository().GetFaturaDataSet(id))
            using (var form = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.Faturalar, ds))
                form.ShowDialog();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // The helper's result is only checked for null. The edit action re-reads the grid
            // selection instead of using this object.
            var fatura = Assets.Utils.GridViewDoubleClickRow<FaturaView>(gridView1, e);
            if (fatura != null)
            {
                // PerformClick raises ItemClick, so double-click follows exactly the same path as
                // the Düzenle button.
                btnFaturaDuzenle.PerformClick();
            }
        }

        /// <summary>
        /// Disposing components also releases barManager1, which was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// clmId has no Visible flag, so it stays hidden while its "Id" field remains readable by
        /// the handlers. Every column's FieldName must match a FaturaView property for its cells to
        /// fill.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFaturalarHareketler));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
            clmKDVDahil = new DevExpress.XtraGrid.Columns.GridColumn();
            clmDurum = new DevExpress.XtraGrid.Columns.GridColumn();
            clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            clmFaturaNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            clmBelgeNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            clmCariHesapKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            clmCariHesapUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
            clmToplamIndirim = new DevExpress.XtraGrid.Columns.GridColumn();
            clmNetTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            clmSevkTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barSubItemEkle = new DevExpress.XtraBars.BarSubItem();
            btnSatisFaturasiEkle = new DevExpress.XtraBars.BarButtonItem();
            btnSatinalmaFaturasiEkle = new DevExpress.XtraBars.BarButtonItem();
            btnFaturaDuzenle = new DevExpress.XtraBars.BarLargeButtonItem();
            btnFaturaSil = new DevExpress.XtraBars.BarLargeButtonItem();
            btnFaturaIncele = new DevExpress.XtraBars.BarLargeButtonItem();
            btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 78);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1182, 525);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                clmId,
                clmTur,
                clmKDVDahil,
                clmDurum,
                clmTarih,
                clmFaturaNumarasi,
                clmBelgeNumarasi,
                clmCariHesapKodu,
                clmCariHesapUnvani,
                clmToplamIndirim,
                clmNetTutar,
                clmSevkTarihi });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridView1.OptionsMenu.ShowSplitItem = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // clmId
            // 
            clmId.AppearanceHeader.Options.UseTextOptions = true;
            clmId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmId.Caption = "Id";
            clmId.FieldName = "Id";
            clmId.Name = "clmId";
            // 
            // clmTur
            // 
            clmTur.AppearanceHeader.Options.UseTextOptions = true;
            clmTur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmTur.Caption = "Tür";
            clmTur.FieldName = "Tur";
            clmTur.Name = "clmTur";
            clmTur.Visible = true;
            clmTur.VisibleIndex = 0;
            clmTur.Width = 120;
            // 
            // clmKDVDahil
            // 
            clmKDVDahil.AppearanceHeader.Options.UseTextOptions = true;
            clmKDVDahil.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmKDVDahil.Caption = "KDV Dahil";
            clmKDVDahil.FieldName = "KDVDahil";
            clmKDVDahil.Name = "clmKDVDahil";
            clmKDVDahil.Visible = true;
            clmKDVDahil.VisibleIndex = 1;
            clmKDVDahil.Width = 70;
            // 
            // clmDurum
            // 
            clmDurum.AppearanceHeader.Options.UseTextOptions = true;
            clmDurum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmDurum.Caption = "Durum";
            clmDurum.FieldName = "Durum";
            clmDurum.Name = "clmDurum";
            clmDurum.Visible = true;
            clmDurum.VisibleIndex = 2;
            clmDurum.Width = 110;
            // 
            // clmTarih
            // 
            clmTarih.AppearanceCell.Options.UseTextOptions = true;
            clmTarih.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmTarih.AppearanceHeader.Options.UseTextOptions = true;
            clmTarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmTarih.Caption = "Tarih";
            clmTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            clmTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            clmTarih.FieldName = "Tarih";
            clmTarih.Name = "clmTarih";
            clmTarih.Visible = true;
            clmTarih.VisibleIndex = 3;
            clmTarih.Width = 110;
            // 
            // clmFaturaNumarasi
            // 
            clmFaturaNumarasi.AppearanceHeader.Options.UseTextOptions = true;
            clmFaturaNumarasi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmFaturaNumarasi.Caption = "Fatura Numarası";
            clmFaturaNumarasi.FieldName = "FaturaNumarasi";
            clmFaturaNumarasi.Name = "clmFaturaNumarasi";
            clmFaturaNumarasi.Visible = true;
            clmFaturaNumarasi.VisibleIndex = 4;
            clmFaturaNumarasi.Width = 140;
            // 
            // clmBelgeNumarasi
            // 
            clmBelgeNumarasi.AppearanceHeader.Options.UseTextOptions = true;
            clmBelgeNumarasi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmBelgeNumarasi.Caption = "Belge Numarası";
            clmBelgeNumarasi.FieldName = "BelgeNumarasi";
            clmBelgeNumarasi.Name = "clmBelgeNumarasi";
            clmBelgeNumarasi.Visible = true;
            clmBelgeNumarasi.VisibleIndex = 5;
            clmBelgeNumarasi.Width = 140;
            // 
            // clmCariHesapKodu
            // 
            clmCariHesapKodu.AppearanceHeader.Options.UseTextOptions = true;
            clmCariHesapKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmCariHesapKodu.Caption = "Cari Hesap Kodu";
            clmCariHesapKodu.FieldName = "CariHesapKodu";
            clmCariHesapKodu.Name = "clmCariHesapKodu";
            clmCariHesapKodu.Visible = true;
            clmCariHesapKodu.VisibleIndex = 6;
            clmCariHesapKodu.Width = 140;
            // 
            // clmCariHesapUnvani
            // 
            clmCariHesapUnvani.AppearanceHeader.Options.UseTextOptions = true;
            clmCariHesapUnvani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmCariHesapUnvani.Caption = "Cari Hesap Ünvanı";
            clmCariHesapUnvani.FieldName = "CariHesapUnvani";
            clmCariHesapUnvani.Name = "clmCariHesapUnvani";
            clmCariHesapUnvani.Visible = true;
            clmCariHesapUnvani.VisibleIndex = 7;
            clmCariHesapUnvani.Width = 140;
            // 
            // clmToplamIndirim
            // 
            clmToplamIndirim.AppearanceHeader.Options.UseTextOptions = true;
            clmToplamIndirim.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmToplamIndirim.Caption = "Toplam İndirim";
            clmToplamIndirim.DisplayFormat.FormatString = "n2";
            clmToplamIndirim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clmToplamIndirim.FieldName = "ToplamIndirim";
            clmToplamIndirim.Name = "clmToplamIndirim";
            clmToplamIndirim.Visible = true;
            clmToplamIndirim.VisibleIndex = 8;
            clmToplamIndirim.Width = 140;
            // 
            // clmNetTutar
            // 
            clmNetTutar.AppearanceHeader.Options.UseTextOptions = true;
            clmNetTutar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmNetTutar.Caption = "Net Tutar";
            clmNetTutar.DisplayFormat.FormatString = "n2";
            clmNetTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clmNetTutar.FieldName = "NetTutar";
            clmNetTutar.Name = "clmNetTutar";
            clmNetTutar.Visible = true;
            clmNetTutar.VisibleIndex = 9;
            clmNetTutar.Width = 140;
            // 
            // clmSevkTarihi
            // 
            clmSevkTarihi.AppearanceCell.Options.UseTextOptions = true;
            clmSevkTarihi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmSevkTarihi.AppearanceHeader.Options.UseTextOptions = true;
            clmSevkTarihi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clmSevkTarihi.Caption = "Sevk Tarihi";
            clmSevkTarihi.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            clmSevkTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            clmSevkTarihi.FieldName = "SevkTarihi";
            clmSevkTarihi.Name = "clmSevkTarihi";
            clmSevkTarihi.Visible = true;
            clmSevkTarihi.VisibleIndex = 10;
            clmSevkTarihi.Width = 110;
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowItemAnimatedHighlighting = false;
            barManager1.AllowMoveBarOnToolbar = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.CloseButtonAffectAllTabs = false;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barSubItemEkle,
                btnSatisFaturasiEkle,
                btnSatinalmaFaturasiEkle,
                btnFaturaIncele,
                btnFaturaSil,
                btnFaturaDuzenle,
                btnYazdir });
            barManager1.MaxItemId = 11;
            barManager1.OptionsLayout.AllowAddNewItems = false;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItemEkle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnFaturaDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnFaturaSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnFaturaIncele, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnYazdir, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.RotateWhenVertical = false;
            bar1.Text = "Tools";
            // 
            // barSubItemEkle
            // 
            barSubItemEkle.Caption = "Ekle";
            barSubItemEkle.Glyph = (System.Drawing.Image)resources.GetObject("barSubItemEkle.Glyph");
            barSubItemEkle.Id = 4;
            barSubItemEkle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnSatisFaturasiEkle),
                new DevExpress.XtraBars.LinkPersistInfo(btnSatinalmaFaturasiEkle) });
            barSubItemEkle.Name = "barSubItemEkle";
            // 
            // btnSatisFaturasiEkle
            // 
            btnSatisFaturasiEkle.Caption = "Satış Faturası";
            btnSatisFaturasiEkle.Glyph = (System.Drawing.Image)resources.GetObject("btnSatisFaturasiEkle.Glyph");
            btnSatisFaturasiEkle.Id = 5;
            btnSatisFaturasiEkle.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnSatisFaturasiEkle.LargeGlyph");
            btnSatisFaturasiEkle.Name = "btnSatisFaturasiEkle";
            btnSatisFaturasiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSatisFaturasiEkle_ItemClick);
            // 
            // btnSatinalmaFaturasiEkle
            // 
            btnSatinalmaFaturasiEkle.Caption = "Satınalma Faturası";
            btnSatinalmaFaturasiEkle.Glyph = (System.Drawing.Image)resources.GetObject("btnSatinalmaFaturasiEkle.Glyph");
            btnSatinalmaFaturasiEkle.Id = 6;
            btnSatinalmaFaturasiEkle.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnSatinalmaFaturasiEkle.LargeGlyph");
            btnSatinalmaFaturasiEkle.Name = "btnSatinalmaFaturasiEkle";
            btnSatinalmaFaturasiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSatinalmaFaturasiEkle_ItemClick);
            // 
            // btnFaturaDuzenle
            // 
            btnFaturaDuzenle.Caption = "Düzenle";
            btnFaturaDuzenle.Glyph = (System.Drawing.Image)resources.GetObject("btnFaturaDuzenle.Glyph");
            btnFaturaDuzenle.Id = 9;
            btnFaturaDuzenle.Name = "btnFaturaDuzenle";
            btnFaturaDuzenle.Size = new System.Drawing.Size(60, 0);
            btnFaturaDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFaturaDuzenle_ItemClick);
            // 
            // btnFaturaSil
            // 
            btnFaturaSil.Caption = "Sil";
            btnFaturaSil.Glyph = (System.Drawing.Image)resources.GetObject("btnFaturaSil.Glyph");
            btnFaturaSil.Id = 8;
            btnFaturaSil.Name = "btnFaturaSil";
            btnFaturaSil.Size = new System.Drawing.Size(60, 0);
            btnFaturaSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFaturaSil_ItemClick);
            // 
            // btnFaturaIncele
            // 
            btnFaturaIncele.Caption = "İncele";
            btnFaturaIncele.Glyph = (System.Drawing.Image)resources.GetObject("btnFaturaIncele.Glyph");
            btnFaturaIncele.Id = 7;
            btnFaturaIncele.Name = "btnFaturaIncele";
            btnFaturaIncele.Size = new System.Drawing.Size(60, 0);
            btnFaturaIncele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFaturaIncele_ItemClick);
            // 
            // btnYazdir
            // 
            btnYazdir.Caption = "Yazdır";
            btnYazdir.Glyph = (System.Drawing.Image)resources.GetObject("btnYazdir.Glyph");
            btnYazdir.Id = 10;
            btnYazdir.Name = "btnYazdir";
            btnYazdir.Size = new System.Drawing.Size(60, 0);
            btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnYazdir_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1182, 78);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 603);
            barDockControlBottom.Size = new System.Drawing.Size(1182, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 78);
            barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1182, 78);
            barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // FormFaturalarHareketler
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1182, 603);
            Controls.Add(gridControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(800, 500);
            Name = "FormFaturalarHareketler";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Faturalar";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
