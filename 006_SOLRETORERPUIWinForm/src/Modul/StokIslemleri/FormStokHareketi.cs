/*
 * A dialog for creating, editing or viewing a stock slip (StokFisi) and its grid of stock
 * movements (StokHareketi). The constructor loads the slip and its movements when an id is given,
 * then Init fills the combo boxes and branches on the open mode, which also decides whether the OK
 * button is wired to the insert handler, the update handler or neither. Changing the slip type
 * sets which quantity columns and target-warehouse controls are shown. Editing a grid cell
 * recomputes the unit price or the total. On insert, a transfer slip turns each grid row into an
 * outgoing row at the source warehouse and an incoming row at the target warehouse, and all of
 * them are saved in one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.UI.WinForm.Assets;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;

namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
    public partial class FormStokHareketi : XtraForm
    {
        /// <summary>
        /// Set by the caller. Init branches on it, and the type handler shows it in the window
        /// title.
        /// </summary>
        private FormOpenMode _formOpenMode;

        /// <summary>
        /// Null when inserting. When set, the constructor loads the slip and its movements before
        /// Init runs.
        /// </summary>
        private int? _id;

        /// <summary>
        /// Created empty in InitFormInsertMode, otherwise loaded by id. Both OK handlers copy the
        /// header controls onto it before saving.
        /// </summary>
        private StokFisi _fis;

        /// <summary>
        /// The grid binds a BindingList built over this list, so the movement rows live here.
        /// </summary>
        private List<StokHareketi> _hareketler;

        private IStokFisiRepository _stokFisiRepository;

        /// <summary>
        /// Used only in the constructor, to load the movements whose module is StokFisi and whose
        /// reference id is the slip id.
        /// </summary>
        private Repositories.Interface.IRepository<StokHareketi> _stokHareketleriRepository;

        public FormStokHareketi(FormOpenMode formOpenMode, int? id = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            _id = id;
            _stokFisiRepository = Data.UnitOfWork.GetStokFisleriRepository();
            _stokHareketleriRepository = Data.UnitOfWork.GetStokHareketleriRepository();

            if (id != null)
            {
                // Loading happens before Init because BilgileriYukle reads both _fis and
                // _hareketler.
                _fis = _stokFisiRepository.First(x => x.Id == _id.Value);
                _hareketler = _stokHareketleriRepository.ToList(x => x.Modul == StokHareketiModul.StokFisi && x.ReferansId == _id.Value);
            }

            Init();
        }

        #region Init

        private void Init()
        {
            // A fresh number from the numbering template. In Update and View mode, BilgileriYukle
            // overwrites it with the saved number.
            teFisNumarasi.Text = Data.UnitOfWork.GetNumaraSablonlariRepository().GetNumara(SOLRETOR.ERP.Common.Utils.Modul.StokIslemleri);
            deTarih.EditValue = DateTime.Now;

            var isyerleri = Data.UnitOfWork.GetIsyerleriRepository().ToList();
            cbIsyeri.Properties.Items.AddRange(isyerleri);
            // Setting the index raises cbIsyeri_SelectedIndexChanged, which fills cbDepo.
            // cbIsyeriHedef is still empty at that point, so the target refresh returns early. The
            // next two lines fill it and trigger that refresh properly.
            cbIsyeri.SelectedIndex = 0;
            cbIsyeriHedef.Properties.Items.AddRange(isyerleri);
            cbIsyeriHedef.SelectedIndex = 0;

            cbTur.Properties.Items.AddRange(EnumList.Convert(typeof(StokFisiTuru)).ToList());
            // Selecting the first type raises cbTur_SelectedIndexChanged, which sets the title,
            // the date lock and the column visibility before the mode-specific setup runs.
            cbTur.SelectedIndex = 0;

            // View mode attaches no Click handler, and BilgileriYukle hides the OK button, so that
            // mode can only be cancelled.
            switch (_formOpenMode)
            {
                case FormOpenMode.Insert:
                    InitFormInsertMode();
                    break;
                case FormOpenMode.Update:
                    InitFormUpdateMode();
                    BilgileriYukle();
                    break;
                case FormOpenMode.View:
                    BilgileriYukle(true);
                    break;
            }
        }

        /// <summary>
        /// Copies the loaded slip into the controls and locks them when readOnly is true. The
        /// source warehouse is taken from the first movement rather than from the slip.
        /// </summary>
        private void BilgileriYukle(bool readOnly = false)
        {
            // This selection raises the type handler, which may reset the date. The saved date is
            // therefore assigned afterwards.
            Utils.SelectComboBoxEnumListItem<EnumListItem>(cbTur, (int)_fis.Tur);
            cbTur.ReadOnly = readOnly;

            teFisNumarasi.Text = _fis.FisNumarasi;
            teFisNumarasi.ReadOnly = readOnly;
            deTarih.EditValue = _fis.Tarih;
            // A carry-over slip (DevirFisi) keeps its date locked even in Update mode.
            deTarih.ReadOnly = _fis.Tur == StokFisiTuru.DevirFisi | readOnly;
            teAciklama.Text = _fis.Aciklama;
            teAciklama.ReadOnly = readOnly;

            // With no movements this is null, so both combo boxes are searched with a null id.
            var depo = _hareketler.FirstOrDefault()?.Depo;
            // Selecting the workplace refills cbDepo through its handler, so the depot is selected
            // only after it.
            Utils.SelectComboBox<Isyeri>(cbIsyeri, depo?.IsyeriId);
            cbIsyeri.ReadOnly = readOnly;
            Utils.SelectComboBox<Depo>(cbDepo, depo?.Id);
            cbDepo.ReadOnly = readOnly;

            gcHareketler.DataSource = new BindingList<StokHareketi>(_hareketler);
            gvHareketler.OptionsBehavior.Editable = !readOnly;
            // Without the new-item row, a read-only grid cannot gain rows.
            gvHareketler.OptionsView.NewItemRowPosition = readOnly ? NewItemRowPosition.None : NewItemRowPosition.Bottom;
            btnOk.Enabled = !readOnly;
            btnOk.Visible = !readOnly;

            // Transfer
            if (_fis.Tur == StokFisiTuru.VirmanFisi)
            {
                cbTur.ReadOnly = true;

                // Index 1 is the target warehouse's incoming row of the first pair: a transfer is
                // stored as out/in pairs in the order x, target(x), and so on.
                var depoHedef = _hareketler.ElementAt(1)?.Depo;
                Utils.SelectComboBox<Isyeri>(cbIsyeriHedef, depoHedef?.IsyeriId);
                cbIsyeriHedef.ReadOnly = readOnly;
                Utils.SelectComboBox<Depo>(cbDepoHedef, depoHedef?.Id);
                cbDepoHedef.ReadOnly = readOnly;
            }
            else
            {
                cbTur.Properties.Items.RemoveAt(3);
            }
        }

        private void InitFormInsertMode()
        {
            _fis = new StokFisi();
            _hareketler = new List<StokHareketi>();
            gcHareketler.DataSource = new BindingList<StokHareketi>(_hareketler);

            // The designer attaches no Click handler to btnOk. Each mode adds exactly one here.
            btnOk.Click += btnOk_Click_Insert;
        }

        private void InitFormUpdateMode()
        {
            // BilgileriYukle binds the grid again right after this.
            gcHareketler.DataSource = new BindingList<StokHareketi>(_hareketler);

            btnOk.Click += btnOk_Click_Update;
        }

        #endregion

        #region Command

        /// <summary>
        /// Copies the header onto the slip, stops on a duplicate slip number or a missing
        /// warehouse, stamps the source warehouse on every row, splits transfer rows, and then
        /// saves.
        /// </summary>
        private void btnOk_Click_Insert(object sender, EventArgs e)
        {
            _fis.Tur = (StokFisiTuru)((EnumListItem)cbTur.SelectedItem).Value;
            _fis.FisNumarasi = teFisNumarasi.Text;
            _fis.Tarih = (DateTime)deTarih.EditValue;
            _fis.Aciklama = teAciklama.Text;

            // The duplicate check is a query on the slip number alone, made before anything is
            // written.
            var varMi = Data.UnitOfWork.GetStokFisleriRepository().FirstOrDefault(x => x.FisNumarasi == _fis.FisNumarasi);
            if (varMi != null)
            {
                XtraMessageBox.Show($"{_fis.FisNumarasi} numaralı başka bir fiş bulunuyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var depo = (Depo)cbDepo.SelectedItem;
            if (depo == null)
            {
                XtraMessageBox.Show("Depo seçmelisiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IEnumerable<StokHareketi> hareketler = gcHareketler.DataSource as BindingList<StokHareketi>;
            foreach (var hareket in hareketler)
            {
                // The header warehouse overrides any per-row warehouse.
                hareket.Depo = depo;
            }

            // Transfer
            if (_fis.Tur == StokFisiTuru.VirmanFisi)
            {
                var hedefDepo = (Depo)cbDepoHedef.SelectedItem;

                // Example: a row with out quantity 5 keeps MiktarCikis 5 with both incoming fields
                // set to 0, and gains a new row at the target warehouse with MiktarGiris 5. The
                // projection is lazy, so these mutations run only when the repository enumerates
                // the sequence. Each enumeration creates new target rows.
                hareketler = hareketler.Select(x =>
                    {
                        x.MiktarGiris = 0;
                        x.AnaBirimMiktarGiris = 0;

                        var hareketHedef = new StokHareketi()
                        {
                            Modul = x.Modul,
                            Tur = x.Tur,
                            FisNumarasi = x.FisNumarasi,
                            Tarih = x.Tarih,
                            Stok = x.Stok,
                            CariKart = x.CariKart,
                            MiktarGiris = x.MiktarCikis,
                            AnaBirimMiktarGiris = x.AnaBirimMiktarGiris,
                            Birim = x.Birim,
                            BirimFiyati = x.BirimFiyati,
                            Tutar = x.Tutar,
                            Depo = hedefDepo
                        };
                        return new StokHareketi[] { x, hareketHedef };
                    }).SelectMany(x => x);
            }

            // A return value of 0 is treated as failure and keeps the dialog open. Any other value
            // closes it with OK.
            var basarili = Data.UnitOfWork.GetStokFisleriRepository().AddWithTransaction(_fis, hareketler);
            if (basarili == 0)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fiş eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnOk_Click_Update(object sender, EventArgs e)
        {
            _fis.Tur = (StokFisiTuru)((EnumListItem)cbTur.SelectedItem).Value;
            _fis.FisNumarasi = teFisNumarasi.Text;
            _fis.Tarih = (DateTime)deTarih.EditValue;
            _fis.Aciklama = teAciklama.Text;
            var hareketler = (BindingList<StokHareketi>)gcHareketler.DataSource;
            // Unlike the insert path, the selected warehouse is passed to the repository instead
            // of being stamped onto the rows here.
            var basarili = Data.UnitOfWork.GetStokFisleriRepository().UpdateWithTransaction(_fis, hareketler, (Depo)cbDepo.SelectedItem);
            if (basarili == 0)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fiş güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void cbIsyeri_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the depots of the chosen workplace, selects the first one, and then
            // refreshes the target list so that it excludes the new source depot.
            var isyeri = cbIsyeri.SelectedItem as Isyeri;
            var depolar = Data.UnitOfWork.GetDepolarRepository().ToList(x => x.IsyeriId == isyeri.Id);
            cbDepo.Properties.Items.Clear();
            cbDepo.Properties.Items.AddRange(depolar);
            cbDepo.SelectedIndex = 0;
            HedefDepolariYukle();
        }

        private void cbIsyeriHedef_SelectedIndexChanged(object sender, EventArgs e)
        {
            HedefDepolariYukle();
        }

        /// <summary>
        /// Example: with source depot id 7, the target list holds every depot of the target
        /// workplace except id 7. With no source selected, 0 is excluded instead.
        /// </summary>
        private void HedefDepolariYukle()
        {
            var depo = (Depo)cbDepo.SelectedItem;
            var depoId = depo == null ? 0 : depo.Id;

            var isyeri = cbIsyeriHedef.SelectedItem as Isyeri;
            if (isyeri == null) return;
            var depolar = Data.UnitOfWork.GetDepolarRepository().ToList(x => x.IsyeriId == isyeri.Id && x.Id != depoId);
            cbDepoHedef.Properties.Items.Clear();
            cbDepoHedef.Properties.Items.AddRange(depolar);
            cbDepoHedef.SelectedIndex = 0;
        }

        private void beStokKod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StokSec();
        }

        private void beStokAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StokSec();
        }

        /// <summary>
        /// Opens the stock list in Select mode. On OK, it makes sure a focused row exists, reloads
        /// the chosen stock by its id, and defaults the unit to the stock's main unit.
        /// </summary>
        private void StokSec()
        {
            var form = new FormStoklar(FormOpenMode.Select);
            var sonuc = form.ShowDialog();
            if (sonuc == DialogResult.OK)
            {
                if (gvHareketler.GetFocusedRow() == null)
                {
                    gvHareketler.AddNewRow();
                }

                var satir = (StokHareketi)gvHareketler.GetFocusedRow();
                satir.Stok = Data.UnitOfWork.GetStoklarRepository().First(x => x.Id == form.SelectedRow.Id);
                satir.Birim = satir.Stok.Birim;

                // A quantity of 1 is put into whichever quantity columns the current slip type
                // shows.
                if (clmCikisMiktari.Visible) { satir.MiktarCikis = 1; }
                if (clmGirisMiktari.Visible) { satir.MiktarGiris = 1; }
            }
        }

        /// <summary>
        /// The unit editor is shared by all rows, so it is refilled each time it opens. It then
        /// lists only the focused row's stock units: the main one plus Birim2 and Birim3 when set.
        /// Without a stock, editing is cancelled.
        /// </summary>
        private void gvHareketler_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gvHareketler.FocusedColumn.FieldName == "Birim")
            {
                var stokHareketi = gvHareketler.GetFocusedRow() as StokHareketi;
                var stok = stokHareketi?.Stok;
                if (stok == null)
                {
                    e.Cancel = true;
                    return;
                }

                var birimler = new List<Birim>();
                birimler.Add(stok.Birim);
                if (stok.Birim2 != null) birimler.Add(stok.Birim2);
                if (stok.Birim3 != null) birimler.Add(stok.Birim3);

                cbBirim.Items.Clear();
                cbBirim.Items.AddRange(birimler);
            }
        }

        /// <summary>
        /// DevirFisi (carry-over) fixes the date to 1 January of the current year and locks it. The
        /// other types restore the current time only if the date was locked. DevirFisi and
        /// SayimFazlasiFisi (count surplus) show only the incoming quantity, SayimEksigiFisi (count
        /// shortage) only the outgoing one, and VirmanFisi (transfer) both plus the target
        /// warehouse.
        /// </summary>
        private void cbTur_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stokFisiTuru = (StokFisiTuru)((EnumListItem)cbTur.SelectedItem).Value;
            this.Text = $"{_formOpenMode.ToDisplayString()} - {stokFisiTuru.ToDisplayString()}";
            switch (stokFisiTuru)
            {
                case StokFisiTuru.DevirFisi:
                    deTarih.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
                    deTarih.ReadOnly = true;

                    SetVisible(true, false, false);
                    break;
                case StokFisiTuru.SayimEksigiFisi:
                    if (deTarih.ReadOnly) { deTarih.EditValue = DateTime.Now; deTarih.ReadOnly = false; }

                    SetVisible(false, true, false);
                    break;
                case StokFisiTuru.SayimFazlasiFisi:
                    if (deTarih.ReadOnly) { deTarih.EditValue = DateTime.Now; deTarih.ReadOnly = false; }

                    SetVisible(true, false, false);
                    break;
                case StokFisiTuru.VirmanFisi:
                    if (deTarih.ReadOnly) { deTarih.EditValue = DateTime.Now; deTarih.ReadOnly = false; }

                    SetVisible(true, true, true);
                    break;
            }
        }

        private void SetVisible(bool girisMiktar, bool cikisMiktar, bool hedefDepo)
        {
            // The loop starts at 1, so clmId, the first column, stays hidden. Giving a column a
            // visible index shows it again, which undoes what an earlier type hid.
            for (int i = 1; i < gvHareketler.Columns.Count; i++)
            {
                gvHareketler.Columns[i].VisibleIndex = i;
            }

            if (!girisMiktar) clmGirisMiktari.Visible = false;
            if (!cikisMiktar) clmCikisMiktari.Visible = false;
            // For a transfer the incoming quantity is locked, because it only mirrors the outgoing
            // quantity.
            clmGirisMiktari.OptionsColumn.AllowEdit = !(girisMiktar & cikisMiktar);

            lblIsyeriHedef.Visible = hedefDepo;
            cbIsyeriHedef.Visible = hedefDepo;
            lblDepoHedef.Visible = hedefDepo;
            cbDepoHedef.Visible = hedefDepo;

            // Hidden quantities are zeroed so they are not saved, and a transfer copies out into
            // in. Each SetRowCellValue raises CellValueChanged, which recomputes the total.
            int rowCount = gvHareketler.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var rowHandle = gvHareketler.GetVisibleRowHandle(i);
                if (gvHareketler.GetRow(rowHandle) == null) continue;

                if (!girisMiktar)
                {
                    gvHareketler.SetRowCellValue(rowHandle, clmGirisMiktari, 0);
                }
                if (!cikisMiktar)
                {
                    gvHareketler.SetRowCellValue(rowHandle, clmCikisMiktari, 0);
                }
                if (girisMiktar & cikisMiktar)
                {
                    double miktar = (double)gvHareketler.GetRowCellValue(rowHandle, clmCikisMiktari);
                    gvHareketler.SetRowCellValue(rowHandle, clmGirisMiktari, miktar);
                }
            }
        }

        /// <summary>
        /// Guards against re-entry: the SetRowCellValue calls below raise CellValueChanged again,
        /// and while this flag is set those nested calls return at once.
        /// </summary>
        private bool _handleCellValueChange;

        private void gvHareketler_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_handleCellValueChange) return;
            _handleCellValueChange = true;

            double miktarGiris = (double)gvHareketler.GetRowCellValue(e.RowHandle, clmGirisMiktari);
            double miktarCikis = (double)gvHareketler.GetRowCellValue(e.RowHandle, clmCikisMiktari);
            double birimFiyat = (double)gvHareketler.GetRowCellValue(e.RowHandle, clmBirimFiyati);
            double tutar = (double)gvHareketler.GetRowCellValue(e.RowHandle, clmTutar);

            // Both quantity columns are visible only for a transfer. Then the out quantity drives
            // the total, e.g. 4 × 2.50 = 10.00. Typing a total of 12 sets the unit price to 12 / 4
            // = 3. With a quantity of 0 the unit price is left as it is.
            if (clmGirisMiktari.Visible && clmCikisMiktari.Visible)
            {
                if (e.Column == clmTutar)
                {
                    gvHareketler.SetRowCellValue(e.RowHandle, clmBirimFiyati, miktarCikis == 0 ? birimFiyat : tutar / miktarCikis);
                }
                else
                {
                    gvHareketler.SetRowCellValue(e.RowHandle, clmTutar, miktarCikis * birimFiyat);
                }
                // Keeps the transfer's incoming quantity equal to the outgoing one after any edit.
                gvHareketler.SetRowCellValue(e.RowHandle, clmGirisMiktari, miktarCikis);
            }
            else
            {
                if (clmGirisMiktari.Visible)
                {
                    // Incoming-only types use the incoming quantity, e.g. 3 × 10.00 = 30.00. A
                    // total of 36 gives a unit price of 36 / 3 = 12.
                    if (e.Column == clmTutar)
                    {
                        gvHareketler.SetRowCellValue(e.RowHandle, clmBirimFiyati, miktarGiris == 0 ? birimFiyat : tutar / miktarGiris);
                    }
                    else
                    {
                        gvHareketler.SetRowCellValue(e.RowHandle, clmTutar, miktarGiris * birimFiyat);
                    }
                }
                else if (clmCikisMiktari.Visible)
                {
                    // Outgoing-only types apply the same rule to the outgoing quantity. A quantity
                    // of 0 leaves the unit price unchanged.
                    if (e.Column == clmTutar)
                    {
                        gvHareketler.SetRowCellValue(e.RowHandle, clmBirimFiyati, miktarCikis == 0 ? birimFiyat : tutar / miktarCikis);
                    }
                    else
                    {
                        gvHareketler.SetRowCellValue(e.RowHandle, clmTutar, miktarCikis * birimFiyat);
                    }
                }
            }

            // Cleared only here, at the end, so only the user's own edit drives one recomputation
            // pass.
            _handleCellValueChange = false;
        }

        #endregion
    }
}
