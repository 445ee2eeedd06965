/*
 * Shows one stock record in a dialog that inserts, views or updates it, depending on the mode
 * passed in. The constructor loads the record by id or starts a new one, then Init picks the setup
 * for the mode. View and update fill the controls through BilgileriYukle, while insert and update
 * each attach a btnOK Click handler that runs KontrolEt, copies control values into _stok and
 * saves through Data.UnitOfWork. The unit, group and special-code pickers write the chosen entity
 * and its id onto _stok as soon as they are picked, before any save. The barcode grid is bound to
 * a BindingList, and persisted barcodes removed from it are queued in _deletedBarkods until the
 * update save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;
    public partial class FormStok : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and read by Init to choose which setup runs; nothing changes
        /// it afterwards.
        /// </summary>
        private FormOpenMode _formOpenMode;
        /// <summary>
        /// The record behind the form; the picker handlers and both save handlers change it in
        /// place, so it already carries unsaved picks when the dialog is cancelled.
        /// </summary>
        private Stok _stok;
        /// <summary>
        /// Holds barcodes that already have a database Id and were removed from the grid; only the
        /// update-mode save deletes them.
        /// </summary>
        private List<Barkod> _deletedBarkods;


        /// <summary>
        /// With a stokId the record comes from the stock repository's First with a matching Id;
        /// without one a new, empty Stok is used. InitializeComponent must run first because Init
        /// writes to the controls.
        /// </summary>
        public FormStok(FormOpenMode formOpenMode, int? stokId = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            if (stokId.HasValue)
            {
                _stok = Data.UnitOfWork.GetStoklarRepository().First(x => x.Id == stokId.Value);
            }
            else
            {
                _stok = new Stok();
            }

            // Runs after _stok is assigned, since every mode setup reads or fills _stok.
            Init();
        }

        private void Init()
        {
            // A mode value outside these three cases gets no setup at all, so btnOK keeps its
            // designer text and has no Click handler.
            switch (_formOpenMode)
            {
                case FormOpenMode.Insert:
                    InitFormInsertMode();
                    break;
                case FormOpenMode.View:
                    InitFormViewMode();
                    break;
                case FormOpenMode.Update:
                    InitFormUpdateMode();
                    break;
            }

            // Created after the mode setup; that is enough because only the later row-delete
            // clicks and the update save use it.
            _deletedBarkods = new List<Barkod>();
        }

        /// <summary>
        /// Copies _stok into the controls. Related entities are shown through ToString, and a null
        /// one leaves its editor empty because of the ?. operator.
        /// </summary>
        private void BilgileriYukle()
        {
            //Bilgiler
            teKod.Text = _stok.Kod;
            teAciklama.Text = _stok.Aciklama;

            //Birim
            beBirim1.Text = _stok.Birim?.ToString();
            beBirim2.Text = _stok.Birim2?.ToString();
            beBirim3.Text = _stok.Birim3?.ToString();
            // A missing multiplier is shown as 0, for example Carpan2 null gives 0 in seCarpan2.
            seCarpan2.Value = (decimal)(_stok.Carpan2 ?? 0);
            seCarpan3.Value = (decimal)(_stok.Carpan3 ?? 0);

            //KDV
            teKDVAlis.EditValue = _stok.KDVAlis;
            teKDVSatis.EditValue = _stok.KDVSatis;

            //Sınıflandırma
            beGrupKodu.Text = _stok.GrupKodu?.ToString();


            //İsteğe Bağlı
            beOzelKod.Text = _stok.OzelKod?.ToString();
            beOzelKod2.Text = _stok.OzelKod2?.ToString();
            beOzelKod3.Text = _stok.OzelKod3?.ToString();
            beOzelKod4.Text = _stok.OzelKod4?.ToString();
            beOzelKod5.Text = _stok.OzelKod5?.ToString();

            //Barkod
            teTartiliBarkod.Text = _stok.TartiliBarkod;

            // Once the stock has movements, units and multipliers are locked. Button 0 is the pick
            // button and button 1 the clear button, following the designer order; beBirim1 has
            // only the pick button.
            var hareketGormusMu = Data.UnitOfWork.GetStoklarRepository().HareketGormusMu(_stok.Id);
            if (hareketGormusMu)
            {
                beBirim1.Properties.Buttons[0].Enabled = false;
                beBirim2.Properties.Buttons[0].Enabled = false;
                beBirim2.Properties.Buttons[1].Enabled = false;
                beBirim3.Properties.Buttons[0].Enabled = false;
                beBirim3.Properties.Buttons[1].Enabled = false;
                seCarpan2.ReadOnly = true;
                seCarpan3.ReadOnly = true;
            }


            // The grid works on its own list built from _stok.Barkodlar, so rows added or removed
            // in the grid do not reach _stok.Barkodlar until a save handler copies them.
            gridControlBarkod.DataSource = new BindingList<Barkod>(_stok.Barkodlar.ToList());
        }

        private void InitFormInsertMode()
        {
            // Insert mode does not call BilgileriYukle, so only the fields set here start filled;
            // the rest keep their designer defaults, such as 18 for both KDV fields.
            btnOK.Text = "Kaydet";

            // The code field starts with the value the repository suggests, and the user can still
            // change it.
            teKod.Text = Data.UnitOfWork.GetStoklarRepository().GetYeniKod();

            // Takes the first unit from the repository as the default main unit, so KontrolEt's
            // unit check passes unless the user clears it. The editor shows Aciklama here, while a
            // picked unit is shown through ToString.
            _stok.Birim = Data.UnitOfWork.GetBirimlerRepository().First();
            _stok.BirimId = _stok.Birim.Id;
            beBirim1.Text = _stok.Birim.Aciklama;

            // An empty BindingList is required because the save handler casts DataSource to
            // BindingList<Barkod>.
            gridControlBarkod.DataSource = new BindingList<Barkod>();

            // Saving happens only in this handler; if KontrolEt fails, nothing is written and the
            // form stays open.
            btnOK.Click += (s, e) =>
            {
                if (!KontrolEt())
                    return;

                // Every stock saved from this form gets the Malzeme type.
                _stok.Tur = StokTuru.Malzeme;
                _stok.Kod = teKod.Text;
                _stok.Aciklama = teAciklama.Text;
                // The values are parsed with the current culture, and no value (null) gives 0. A
                // value that does not parse throws here, before anything is saved.
                _stok.KDVAlis = Convert.ToDouble(teKDVAlis.EditValue);
                _stok.KDVSatis = Convert.ToDouble(teKDVSatis.EditValue);
                _stok.TartiliBarkod = teTartiliBarkod.Text;
                // A multiplier is kept only if its unit was picked. For example, with Birim2 null
                // and 12 typed into seCarpan2, Carpan2 is saved as null.
                _stok.Carpan2 = _stok.Birim2 != null ? Convert.ToDouble(seCarpan2.Value) : (double?)null;
                _stok.Carpan3 = _stok.Birim3 != null ? Convert.ToDouble(seCarpan3.Value) : (double?)null;

                var barkodlar = (BindingList<Barkod>)gridControlBarkod.DataSource;
                // In insert mode no grid row has been saved yet, so every row is added to the new
                // stock.
                barkodlar.ToList().ForEach(x => _stok.Barkodlar.Add(x));

                Data.UnitOfWork.GetStoklarRepository().Insert(_stok);
                var result = Data.UnitOfWork.SaveChanges();
                // A result of 0 counts as failure: an error is shown and the dialog stays open
                // without setting DialogResult.
                if (result == 0)
                {
                    XtraMessageBox.Show("Bir sorun oluştu. Stok eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Setting DialogResult to OK lets the caller that opened the dialog see that the
                // save succeeded.
                DialogResult = DialogResult.OK;
                Close();
            };
        }

        /// <summary>
        /// Fills the controls, then makes them read-only; with btnOK hidden there is no save path,
        /// and the form's CancelButton still closes it.
        /// </summary>
        private void InitFormViewMode()
        {
            BilgileriYukle();

            btnOK.Visible = false;

            var readOnly = true;
            teKod.ReadOnly = readOnly;
            teAciklama.ReadOnly = readOnly;
            beBirim1.ReadOnly = readOnly;
            beBirim2.ReadOnly = readOnly;
            beBirim3.ReadOnly = readOnly;
            teKDVAlis.ReadOnly = readOnly;
            teKDVSatis.ReadOnly = readOnly;
            beGrupKodu.ReadOnly = readOnly;
            beOzelKod.ReadOnly = readOnly;
            beOzelKod2.ReadOnly = readOnly;
            beOzelKod3.ReadOnly = readOnly;
            beOzelKod4.ReadOnly = readOnly;
            beOzelKod5.ReadOnly = readOnly;
            teTartiliBarkod.ReadOnly = readOnly;
            // The grid has to be turned off through its view options because it has no ReadOnly
            // flag like the editors.
            gridViewBarkod.OptionsBehavior.Editable = !readOnly;

            // The caption uses Stok's ToString, followed by the view tag.
            Text = $"{_stok} - Stok [İncele]";
        }

        /// <summary>
        /// Unlike insert, this save never calls Insert; it changes the loaded _stok in place, adds
        /// new barcodes, queues deletions and then calls SaveChanges.
        /// </summary>
        private void InitFormUpdateMode()
        {
            BilgileriYukle();

            btnOK.Text = "Düzenle";

            btnOK.Click += (s, e) =>
            {
                if (!KontrolEt())
                    return;

                _stok.Tur = StokTuru.Malzeme;
                _stok.Kod = teKod.Text;
                _stok.Aciklama = teAciklama.Text;
                _stok.KDVAlis = Convert.ToDouble(teKDVAlis.EditValue);
                _stok.KDVSatis = Convert.ToDouble(teKDVSatis.EditValue);
                _stok.TartiliBarkod = teTartiliBarkod.Text;
                _stok.Carpan2 = _stok.Birim2 != null ? Convert.ToDouble(seCarpan2.Value) : (double?)null;
                _stok.Carpan3 = _stok.Birim3 != null ? Convert.ToDouble(seCarpan3.Value) : (double?)null;

                //yeni eklenen
                var barkodlar = (BindingList<Barkod>)gridControlBarkod.DataSource;
                // Only rows with Id 0 are new and get added; rows loaded from the database already
                // belong to the stock.
                barkodlar.Where(x => x.Id == 0)
                    .ToList()
                    .ForEach(x => _stok.Barkodlar.Add(x));

                //silinen barkodlar
                var barkodlarRepository = Data.UnitOfWork.GetBarkodlarRepository();
                // Queued barcodes are deleted only here, together with SaveChanges, so cancelling
                // the dialog deletes none of them.
                _deletedBarkods
                    .ForEach(x => barkodlarRepository.Delete(x));

                var result = Data.UnitOfWork.SaveChanges();
                // A result of 0 is treated as a failed update: an error is shown and the dialog
                // stays open.
                if (result == 0)
                {
                    XtraMessageBox.Show("Bir sorun oluştu. Stok güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DialogResult = DialogResult.OK;
                Close();
            };
        }

        #region Birim

        /// <summary>
        /// The pick button opens FormBirimler in Select mode; on OK the chosen unit and its id go
        /// onto _stok and are shown. The Delete case clears the main unit, which makes KontrolEt
        /// refuse the save.
        /// </summary>
        private void BirimSec1(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormBirimler(FormOpenMode.Select);
                    var result = secimForm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _stok.Birim = secimForm.SelectedRow;
                        _stok.BirimId = _stok.Birim.Id;
                        beBirim1.Text = _stok.Birim.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.Birim = null;
                    _stok.BirimId = null;
                    beBirim1.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Handles the second unit the same way; clearing it also makes the save store Carpan2 as
        /// null, whatever seCarpan2 shows.
        /// </summary>
        private void BirimSec2(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormBirimler(FormOpenMode.Select);
                    var result = secimForm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _stok.Birim2 = secimForm.SelectedRow;
                        _stok.Birim2Id = _stok.Birim2.Id;
                        beBirim2.Text = _stok.Birim2.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.Birim2 = null;
                    _stok.Birim2Id = null;
                    beBirim2.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Handles the third unit the same way; clearing it makes the save store Carpan3 as null.
        /// </summary>
        private void BirimSec3(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormBirimler(FormOpenMode.Select);
                    var result = secimForm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _stok.Birim3 = secimForm.SelectedRow;
                        _stok.Birim3Id = _stok.Birim3.Id;
                        beBirim3.Text = _stok.Birim3.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.Birim3 = null;
                    _stok.Birim3Id = null;
                    beBirim3.Text = string.Empty;
                    break;
            }
        }

        #endregion

        #region Sınıflandırma

        /// <summary>
        /// Opens the group-code picker for the stock module; on OK the group and its id are set on
        /// _stok, and Delete clears both.
        /// </summary>
        private void GrupKoduSec(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormGrupKodlari(Modul.Stok);
                    var result = secimForm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        _stok.GrupKodu = secimForm.SelectedRow;
                        _stok.GrupKoduId = _stok.GrupKodu.Id;
                        beGrupKodu.Text = _stok.GrupKodu.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.GrupKodu = null;
                    _stok.GrupKoduId = null;
                    beGrupKodu.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Opens the special-code picker for the stock module and sets OzelKod and its id on OK;
        /// Delete clears them.
        /// </summary>
        private void OzelKodSec1(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormOzelKodlar(Modul.Stok);
                    var result = secimForm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        _stok.OzelKod = secimForm.SelectedRow;
                        _stok.OzelKodId = _stok.OzelKod.Id;
                        beOzelKod.Text = _stok.OzelKod.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.OzelKod = null;
                    _stok.OzelKodId = null;
                    beOzelKod.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Does the same as OzelKodSec1, but for OzelKod2 and its id.
        /// </summary>
        private void OzelKodSec2(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormOzelKodlar(Modul.Stok);
                    var result = secimForm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        _stok.OzelKod2 = secimForm.SelectedRow;
                        _stok.OzelKod2Id = _stok.OzelKod2.Id;
                        beOzelKod2.Text = _stok.OzelKod2.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.OzelKod2 = null;
                    _stok.OzelKod2Id = null;
                    beOzelKod2.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Does the same as OzelKodSec1, but for OzelKod3 and its id.
        /// </summary>
        private void OzelKodSec3(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormOzelKodlar(Modul.Stok);
                    var result = secimForm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        _stok.OzelKod3 = secimForm.SelectedRow;
                        _stok.OzelKod3Id = _stok.OzelKod3.Id;
                        beOzelKod3.Text = _stok.OzelKod3.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.OzelKod3 = null;
                    _stok.OzelKod3Id = null;
                    beOzelKod3.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Does the same as OzelKodSec1, but for OzelKod4 and its id.
        /// </summary>
        private void OzelKodSec4(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormOzelKodlar(Modul.Stok);
                    var result = secimForm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        _stok.OzelKod4 = secimForm.SelectedRow;
                        _stok.OzelKod4Id = _stok.OzelKod4.Id;
                        beOzelKod4.Text = _stok.OzelKod4.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.OzelKod4 = null;
                    _stok.OzelKod4Id = null;
                    beOzelKod4.Text = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// Does the same as OzelKodSec1, but for OzelKod5 and its id.
        /// </summary>
        private void OzelKodSec5(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    var secimForm = new FormOzelKodlar(Modul.Stok);
                    var result = secimForm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        _stok.OzelKod5 = secimForm.SelectedRow;
                        _stok.OzelKod5Id = _stok.OzelKod5.Id;
                        beOzelKod5.Text = _stok.OzelKod5.ToString();
                    }
                    break;
                case ButtonPredefines.Delete:
                    _stok.OzelKod5 = null;
                    _stok.OzelKod5Id = null;
                    beOzelKod5.Text = string.Empty;
                    break;
            }
        }

        #endregion

        #region Barkod

        /// <summary>
        /// Removes the first selected grid row after a Yes/No question. If the row has no Barkod
        /// object, nothing is removed.
        /// </summary>
        private void beBarkodSil_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            var rowHandle = gridViewBarkod.GetSelectedRows()[0];
            var barkod = (Barkod)gridViewBarkod.GetRow(rowHandle);

            var result = XtraMessageBox.Show($"{barkod?.Kod} kodlu barkodu silmek istediğinize emin misiniz?",
                         "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            if (barkod != null)
            {
                // A barcode with Id 0 was never saved, so it only leaves the grid; a saved one is
                // also queued for deletion at the update save.
                if (barkod.Id != 0)
                {
                    _deletedBarkods.Add(barkod);
                }

                gridViewBarkod.DeleteRow(rowHandle);
            }
        }

        /// <summary>
        /// Only warns and never rejects the value; KontrolEt repeats the check at save. It runs for
        /// any changed cell but always looks up the Barkod column's value, and barcodes of this
        /// same stock are skipped. For example, while editing stock 5, a code owned by stock 7
        /// triggers the warning, but one owned by stock 5 does not.
        /// </summary>
        private void gridViewBarkod_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //Girilen barkod daha önce herhangi bir stoğa tanımlı mı
            var stokId = _stok?.Id ?? 0;
            var barkod = Data.UnitOfWork.GetBarkodlarRepository().FirstOrDefault(x => x.StokId != stokId && x.Kod == (string)gridViewBarkod.GetRowCellValue(e.RowHandle, clmBarkod));
            if (barkod != null)
            {
                XtraMessageBox.Show($"Bu barkod '{barkod.Kod}', '{barkod.Stok.ToString()}' stoğunda tanımlı.",
                    "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion


        /// <summary>
        /// Returns false if the main unit is missing. Otherwise it checks every grid row against
        /// the barcodes of other stocks and shows one message per clash, so several messages can
        /// appear before it returns false.
        /// </summary>
        private bool KontrolEt()
        {
            if (_stok.Birim == null)
            {
                XtraMessageBox.Show("Ana birim seçilmelidir.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //Girilen barkod daha önce herhangi bir stoğa tanımlı mı
            var rowCount = gridViewBarkod.RowCount;
            var tanimliBarkodVar = false;
            var stokId = _stok?.Id ?? 0;
            for (int i = 0; i < rowCount; i++)
            {
                // Turns the visible position i into a row handle, which GetRow needs.
                var rowHandle = gridViewBarkod.GetVisibleRowHandle(i);
                var satir = (Barkod)gridViewBarkod.GetRow(rowHandle);

                // Rows that have no Barkod object behind them are skipped.
                if (satir != null)
                {
                    var barkod = Data.UnitOfWork.GetBarkodlarRepository().FirstOrDefault(x => x.StokId != stokId && x.Kod == satir.Kod);
                    if (barkod != null)
                    {
                        XtraMessageBox.Show($"{satir.Kod} barkodu '{barkod.Stok.ToString()}' stoğunda tanımlı.",
                            "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tanimliBarkodVar = true;
                    }
                }
            }

            // Every row is still checked even after the first clash is found; the flag only
            // decides the final result.
            return !tanimliBarkodVar;
        }
    }
}
