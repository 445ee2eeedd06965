/*
 * Runs one invoice form in one of three modes, Insert, Update or View, with the mode fixed when
 * the form is built. Init fills the pickers and then loads the editors, from the user's defaults
 * for a new invoice or from the stored invoice otherwise, and only then turns recalculation on.
 * Line and header edits call Hesapla, which recomputes each line and writes the invoice totals
 * into _fatura. On OK, BilgileriAl checks the header and copies it onto _fatura. The invoice and
 * the Ids of deleted lines then go to the repository's Insert or UpdateWithTransaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.Assets;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Faturalar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;

    /// <summary>
    /// Satış veya alış faturasının eklendiği, düzenlendiği ve incelendiği formdur. Satır ve fatura
    /// tutarları formda hesaplanır; stok, cari ve kasa hareketlerini FaturaRepository yazar.
    /// </summary>
    public partial class FormFatura : XtraForm
    {
        #region Fields

        /// <summary>
        /// Decides which OK handler is attached and whether Hesapla recomputes; in View mode no OK
        /// handler is attached and stored amounts are only displayed.
        /// </summary>
        private readonly FormOpenMode _formOpenMode;
        private readonly FaturaTuru _faturaTuru;
        /// <summary>
        /// Either loaded by Id or created in InitFormInsertMode; Hesapla writes the discount and
        /// total fields straight into it.
        /// </summary>
        private Fatura _fatura;
        /// <summary>
        /// Held apart from _fatura and copied onto it only in BilgileriAl, so clearing or picking a
        /// card changes nothing stored until OK.
        /// </summary>
        private CariKart _cariKart;
        /// <summary>
        /// The grid's rows. It may hold rows with no stock yet; BilgileriAl and the save skip
        /// those.
        /// </summary>
        private BindingList<FaturaSatiri> _satirlar;
        /// <summary>
        /// Only Ids of lines that were already saved (Id != 0); handed to UpdateWithTransaction and
        /// unused on insert.
        /// </summary>
        private readonly List<int> _silinenSatirIdleri = new List<int>();
        // Set while the editors are being filled, so their change events do not recompute.
        private bool _yukleniyor;

        #endregion

        #region Constructors

        /// <summary>
        /// With an id the invoice is read from Data.UnitOfWork before Init, so its type is known
        /// when the title and type combo are set.
        /// </summary>
        public FormFatura(FormOpenMode formOpenMode, FaturaTuru faturaTuru, int? id = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            _faturaTuru = faturaTuru;

            if (id != null)
            {
                // The loaded invoice's lines, card, depot and cash register are read from this
                // entity in BilgileriYukle.
                _fatura = Data.UnitOfWork.GetFaturalarRepository().First(x => x.Id == id.Value);
                // The stored type wins over the argument.
                _faturaTuru = _fatura.Tur;
            }

            Init();
        }

        #endregion

        #region Init

        /// <summary>
        /// The order matters: pickers are filled before values are selected in them, and
        /// _yukleniyor stays true until the grid is bound, so the change events raised while
        /// loading do not call Hesapla with a half-filled form.
        /// </summary>
        private void Init()
        {
            _yukleniyor = true;
            Text = $"{_formOpenMode.ToDisplayString()} - {_faturaTuru.ToDisplayString()}";

            // The type combo only shows the type; it is made read-only, and BilgileriAl takes the
            // type from _faturaTuru, not from the combo.
            cbTur.Properties.Items.AddRange(EnumList.Convert(typeof(FaturaTuru)).ToList());
            Utils.SelectComboBoxEnumListItem<EnumListItem>(cbTur, (int)_faturaTuru);
            cbTur.ReadOnly = true;
            cbDurum.Properties.Items.AddRange(EnumList.Convert(typeof(FaturaDurumu)).ToList());
            cbDepo.Properties.Items.AddRange(Data.UnitOfWork.GetDepolarRepository().ToList());
            // The first item stands for an invoice with no cash register.
            cbKasa.Properties.Items.Add("(Kasa Yok)");
            // Kasa items follow the placeholder string, so index 0 is always "no cash register"
            // and BilgileriAl reads it as null through the "as Kasa" cast.
            cbKasa.Properties.Items.AddRange(Data.UnitOfWork.GetKasalarRepository().ToList());

            // Only Insert and Update attach an OK handler; View mode attaches none and hides the
            // button in BilgileriYukle.
            switch (_formOpenMode)
            {
                case FormOpenMode.Insert:
                    InitFormInsertMode();
                    break;
                case FormOpenMode.Update:
                    BilgileriYukle();
                    btnOk.Click += btnOk_Click_Update;
                    break;
                case FormOpenMode.View:
                    BilgileriYukle(true);
                    break;
            }

            gcSatirlar.DataSource = _satirlar;
            _yukleniyor = false;
            // The one recalculation after loading; in View mode it only shows the stored totals.
            Hesapla();
        }

        /// <summary>
        /// A new invoice takes its number from the template and its card, cash register and status
        /// from the user's defaults.
        /// </summary>
        private void InitFormInsertMode()
        {
            // The type is set here because this new invoice replaces any one loaded in the
            // constructor.
            _fatura = new Fatura { Tur = _faturaTuru };
            _satirlar = new BindingList<FaturaSatiri>();

            // The number is proposed from the template, and btnOk_Click_Insert still refuses it if
            // another invoice already has it.
            teFaturaNumarasi.Text = Data.UnitOfWork.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar);
            deTarih.EditValue = DateTime.Now;
            cbDepo.SelectedIndex = 0;
            cbKasa.SelectedIndex = 0;

            SOLRETOR.ERP.Common.Entity.Master.Kullanici kullanici;
            // The user record lives in the master database, so it is read through its own
            // short-lived unit of work that is disposed straight after.
            using (var master = new MasterUnitOfWork())
            {
                kullanici = master.GetKullanicilarRepository().FirstOrDefault(Session.Id);
            }
            // Each default is applied only when set; with no user record found all three are
            // skipped and the status falls to SevkEdilmedi.
            if (kullanici?.DefaultCariKartId != null)
            {
                CariKartSec(Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(kullanici.DefaultCariKartId.Value));
            }
            if (kullanici?.DefaultKasaId != null)
            {
                Utils.SelectComboBox<Kasa>(cbKasa, kullanici.DefaultKasaId);
            }
            // A user flagged Sevkedildi gets status SevkEdildi and a ship date of now; otherwise
            // SevkEdilmedi with an empty ship date.
            bool sevkedildi = kullanici?.Sevkedildi == true;
            Utils.SelectComboBoxEnumListItem<EnumListItem>(cbDurum, (int)(sevkedildi ? FaturaDurumu.SevkEdildi : FaturaDurumu.SevkEdilmedi));
            deSevkTarihi.EditValue = sevkedildi ? (object)DateTime.Now : null;

            btnOk.Click += btnOk_Click_Insert;
        }

        private void BilgileriYukle(bool readOnly = false)
        {
            // A new list is built from the stored lines, so deleting a grid row takes it out of
            // _satirlar only; _fatura.Satirlar keeps it.
            _satirlar = new BindingList<FaturaSatiri>(_fatura.Satirlar.ToList());

            teFaturaNumarasi.Text = _fatura.FaturaNumarasi;
            teBelgeNumarasi.Text = _fatura.BelgeNumarasi;
            deTarih.EditValue = _fatura.Tarih;
            CariKartSec(_fatura.CariKart);
            Utils.SelectComboBox<Depo>(cbDepo, _fatura.Depo?.Id);
            // A null Kasa selects the "(Kasa Yok)" placeholder at index 0.
            if (_fatura.Kasa == null) cbKasa.SelectedIndex = 0;
            else Utils.SelectComboBox<Kasa>(cbKasa, _fatura.Kasa.Id);
            ceKDVDahil.Checked = _fatura.KDVDahil;
            Utils.SelectComboBoxEnumListItem<EnumListItem>(cbDurum, (int)_fatura.Durum);
            deSevkTarihi.EditValue = _fatura.SevkTarihi;
            // The stored percentages are doubles and the spin editors take decimals, hence the
            // casts.
            seGenelIndirim1.Value = (decimal)_fatura.GenelIndirimYuzdesi1;
            seGenelIndirim2.Value = (decimal)_fatura.GenelIndirimYuzdesi2;
            seGenelIndirim3.Value = (decimal)_fatura.GenelIndirimYuzdesi3;
            seGenelIndirim4.Value = (decimal)_fatura.GenelIndirimYuzdesi4;
            seGenelIndirim5.Value = (decimal)_fatura.GenelIndirimYuzdesi5;
            teAciklama.Text = _fatura.Aciklama;

            // Update mode stops here with the editors still writable.
            if (!readOnly) return;

            foreach (var edit in new TextEdit[] { teFaturaNumarasi, teBelgeNumarasi, teAciklama }) edit.ReadOnly = true;
            foreach (var spin in new SpinEdit[] { seGenelIndirim1, seGenelIndirim2, seGenelIndirim3, seGenelIndirim4, seGenelIndirim5 }) spin.ReadOnly = true;
            beCariKart.ReadOnly = true;
            deTarih.ReadOnly = true;
            deSevkTarihi.ReadOnly = true;
            cbDepo.ReadOnly = true;
            cbKasa.ReadOnly = true;
            cbDurum.ReadOnly = true;
            ceKDVDahil.Enabled = false;
            gvSatirlar.OptionsBehavior.Editable = false;
            // Hiding the new-item row stops lines from being added, as Editable = false only stops
            // editing existing ones.
            gvSatirlar.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            btnSatirSil.Visible = false;
            btnOk.Visible = false;
        }

        #endregion

        #region Methods

        private void CariKartSec(CariKart cariKart)
        {
            _cariKart = cariKart;
            beCariKart.Text = cariKart == null ? "" : $"{cariKart.Kod} - {cariKart.Aciklama}";
        }

        /// <summary>
        /// The unit price from the stock's price card for this type and card, when there is one. The
        /// card's price is for the main unit; another unit's price is multiplied by its factor, and
        /// VAT is added or taken out when the card and the invoice differ in VAT inclusion.
        /// </summary>
        private void FiyatGetir(FaturaSatiri satir)
        {
            var stok = satir.Stok;
            // Sales invoices read the sales price card; every other type reads the purchase card.
            var tur = _faturaTuru == FaturaTuru.SatisFaturasi ? StokFiyatKartiTuru.SatisFiyatKarti : StokFiyatKartiTuru.AlisFiyatKarti;
            var kart = Data.UnitOfWork.GetStokFiyatKartlariRepository().GetFiyatKarti(tur, stok, _cariKart);
            if (kart == null) return;

            // E.g. a card price of 10 for the main unit, a line in Birim2 with Carpan2 = 12: 10 ×
            // 12 = 120; a missing factor counts as 1.
            double carpan = satir.Birim == stok.Birim2 ? stok.Carpan2 ?? 1 : satir.Birim == stok.Birim3 ? stok.Carpan3 ?? 1 : 1;
            double fiyat = kart.Fiyat * carpan;
            // Continuing the example at 20 % VAT, a VAT-included card on a VAT-excluded invoice
            // gives 120 / 1.20 = 100.
            if (kart.KDVDahil && !ceKDVDahil.Checked) fiyat /= 1 + satir.KDVYuzdesi / 100;
            if (!kart.KDVDahil && ceKDVDahil.Checked) fiyat *= 1 + satir.KDVYuzdesi / 100;
            // Default midpoint rounding is used here, to even, unlike Yuvarla: 0.125 gives 0.12
            // here but 0.13 there.
            satir.BirimFiyati = Math.Round(fiyat, 2);
        }

        /// <summary>
        /// Works out every stored amount from what is typed.
        /// A line: Tutar = Miktar × BirimFiyati; its five discounts compound, each taken from what
        /// the previous ones left. VAT excluded: KDVMatrahi = the discounted amount, KDVTutari =
        /// KDVMatrahi × rate, NetTutar = KDVMatrahi + KDVTutari. VAT included: NetTutar = the
        /// discounted amount, KDVMatrahi = NetTutar / (1 + rate), KDVTutari = NetTutar − KDVMatrahi.
        /// The invoice: the five general discounts compound the same way on the lines' sum (their
        /// KDVMatrahi, or their NetTutar when VAT is included) and reduce the VAT in proportion.
        /// ToplamTutar = Σ Tutar, ToplamIndirim = line and general discounts, ToplamKDV = the VAT
        /// left, NetTutar = what the card owes: ToplamTutar − ToplamIndirim (+ ToplamKDV when VAT is
        /// excluded). E.g. 2 × 10 less 10 % at 20 % VAT excluded: 20, 2, 18, 3.60, 21.60.
        /// </summary>
        private void Hesapla()
        {
            // _satirlar is null until Init has loaded or created it, and _yukleniyor is true while
            // Init fills the editors.
            if (_yukleniyor || _satirlar == null) return;
            // In View mode nothing is recomputed; the stored amounts are only displayed.
            if (_formOpenMode != FormOpenMode.View)
            {
                bool kdvDahil = ceKDVDahil.Checked;
                double toplamTutar = 0, satirIndirimi = 0, araToplam = 0, kdv = 0;
                foreach (var satir in _satirlar)
                {
                    satir.Tutar = Yuvarla(satir.Miktar * satir.BirimFiyati);
                    double kalan = satir.Tutar;
                    // The discounts compound: from 100, 10 % then 5 % takes 10 and then 4.50,
                    // leaving 85.50, which is 14.50 in all, not 15.
                    satir.IndirimTutari1 = Indir(ref kalan, satir.IndirimYuzdesi1);
                    satir.IndirimTutari2 = Indir(ref kalan, satir.IndirimYuzdesi2);
                    satir.IndirimTutari3 = Indir(ref kalan, satir.IndirimYuzdesi3);
                    satir.IndirimTutari4 = Indir(ref kalan, satir.IndirimYuzdesi4);
                    satir.IndirimTutari5 = Indir(ref kalan, satir.IndirimYuzdesi5);
                    if (kdvDahil)
                    {
                        satir.NetTutar = kalan;
                        // VAT-included example: 2 × 59 at 18 % gives NetTutar 118, KDVMatrahi 118
                        // / 1.18 = 100 and KDVTutari 18.
                        satir.KDVMatrahi = Yuvarla(kalan / (1 + satir.KDVYuzdesi / 100));
                        satir.KDVTutari = Yuvarla(kalan - satir.KDVMatrahi);
                    }
                    else
                    {
                        satir.KDVMatrahi = kalan;
                        satir.KDVTutari = Yuvarla(kalan * satir.KDVYuzdesi / 100);
                        satir.NetTutar = Yuvarla(kalan + satir.KDVTutari);
                    }
                    toplamTutar += satir.Tutar;
                    // The line's discount is what the five steps took off its Tutar.
                    satirIndirimi += satir.Tutar - kalan;
                    // The general discounts are taken from the discounted sum, which holds VAT
                    // when prices include it and excludes it otherwise.
                    araToplam += kdvDahil ? satir.NetTutar : satir.KDVMatrahi;
                    kdv += satir.KDVTutari;
                }

                double genelKalan = araToplam;
                // The header values are written to _fatura on every recalculation, so the stored
                // percentages always match the totals next to them.
                _fatura.KDVDahil = kdvDahil;
                _fatura.GenelIndirimYuzdesi1 = (double)seGenelIndirim1.Value;
                _fatura.GenelIndirimYuzdesi2 = (double)seGenelIndirim2.Value;
                _fatura.GenelIndirimYuzdesi3 = (double)seGenelIndirim3.Value;
                _fatura.GenelIndirimYuzdesi4 = (double)seGenelIndirim4.Value;
                _fatura.GenelIndirimYuzdesi5 = (double)seGenelIndirim5.Value;
                _fatura.GenelIndirimTutari1 = Indir(ref genelKalan, _fatura.GenelIndirimYuzdesi1);
                _fatura.GenelIndirimTutari2 = Indir(ref genelKalan, _fatura.GenelIndirimYuzdesi2);
                _fatura.GenelIndirimTutari3 = Indir(ref genelKalan, _fatura.GenelIndirimYuzdesi3);
                _fatura.GenelIndirimTutari4 = Indir(ref genelKalan, _fatura.GenelIndirimYuzdesi4);
                _fatura.GenelIndirimTutari5 = Indir(ref genelKalan, _fatura.GenelIndirimYuzdesi5);

                _fatura.ToplamTutar = Yuvarla(toplamTutar);
                // With the VAT-included line above and a 10 % general discount: 118 less 11.80
                // leaves 106.20, so ToplamIndirim = 0 + 118 − 106.20 = 11.80.
                _fatura.ToplamIndirim = Yuvarla(satirIndirimi + araToplam - genelKalan);
                // The line VAT is scaled by the share of the base left: 18 × 106.20 / 118 = 16.20.
                // A zero base gives 0 and avoids dividing by zero.
                _fatura.ToplamKDV = araToplam == 0 ? 0 : Yuvarla(kdv * genelKalan / araToplam);
                // When VAT is included the remaining base already holds the VAT (106.20 above);
                // otherwise the scaled VAT is added on top.
                _fatura.NetTutar = Yuvarla(kdvDahil ? genelKalan : genelKalan + _fatura.ToplamKDV);
            }

            teToplamTutar.Text = _fatura.ToplamTutar.ToString("n2");
            teToplamIndirim.Text = _fatura.ToplamIndirim.ToString("n2");
            teToplamKDV.Text = _fatura.ToplamKDV.ToString("n2");
            teNetTutar.Text = _fatura.NetTutar.ToString("n2");
            // Line amounts were set on the row objects directly, so the grid is refreshed to show
            // them.
            gcSatirlar.Refresh();
        }

        /// <summary>
        /// Takes yuzde percent off kalan and returns the amount taken.
        /// </summary>
        private static double Indir(ref double kalan, double yuzde)
        {
            // Each step is rounded, so the amounts taken add up exactly to what left kalan.
            double indirim = Yuvarla(kalan * yuzde / 100);
            kalan = Yuvarla(kalan - indirim);
            return indirim;
        }

        /// <summary>
        /// Midpoints round away from zero: 0.125 gives 0.13 and −0.125 gives −0.13.
        /// </summary>
        private static double Yuvarla(double tutar) => Math.Round(tutar, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Copies the header editors to the invoice. False, after a warning, when it cannot be saved.
        /// </summary>
        private bool BilgileriAl()
        {
            var depo = cbDepo.SelectedItem as Depo;
            if (depo == null)
            {
                XtraMessageBox.Show("Depo seçmelisiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Rows with no stock do not count, so a grid holding only empty rows is refused.
            if (!_satirlar.Any(x => x.Stok != null))
            {
                XtraMessageBox.Show("Faturaya en az bir satır eklemelisiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            _fatura.Tur = _faturaTuru;
            _fatura.FaturaNumarasi = teFaturaNumarasi.Text;
            _fatura.BelgeNumarasi = teBelgeNumarasi.Text;
            _fatura.Tarih = (DateTime)deTarih.EditValue;
            _fatura.CariKart = _cariKart;
            _fatura.Depo = depo;
            // The "(Kasa Yok)" string is not a Kasa, so the cast gives null.
            _fatura.Kasa = cbKasa.SelectedItem as Kasa;
            _fatura.Durum = (FaturaDurumu)((EnumListItem)cbDurum.SelectedItem).Value;
            _fatura.SevkTarihi = (DateTime?)deSevkTarihi.EditValue;
            _fatura.Aciklama = teAciklama.Text;

            // Rows left without a stock are not lines; new lines join the invoice.
            foreach (var satir in _satirlar.Where(x => x.Id == 0 && x.Stok != null))
            {
                satir.Tur = FaturaSatiriTuru.Malzeme;
                _fatura.Satirlar.Add(satir);
            }
            // Run again so the amounts saved match the editors at the moment of OK.
            Hesapla();
            return true;
        }

        #endregion

        #region Command

        private void btnOk_Click_Insert(object sender, EventArgs e)
        {
            // The duplicate number is checked before BilgileriAl, so a rejected number leaves
            // _fatura untouched. Only insert checks this.
            if (Data.UnitOfWork.GetFaturalarRepository().FirstOrDefault(x => x.FaturaNumarasi == teFaturaNumarasi.Text) != null)
            {
                XtraMessageBox.Show($"{teFaturaNumarasi.Text} numaralı başka bir fatura bulunuyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!BilgileriAl()) return;

            try
            {
                Data.UnitOfWork.GetFaturalarRepository().Insert(_fatura);
                // Setting DialogResult closes the modal form; it stays open with its data when the
                // insert throws.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fatura eklenemedi.\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click_Update(object sender, EventArgs e)
        {
            if (!BilgileriAl()) return;

            try
            {
                // Removed lines are still in _fatura.Satirlar, as UpdateWithTransaction needs them.
                Data.UnitOfWork.GetFaturalarRepository().UpdateWithTransaction(_fatura, _silinenSatirIdleri);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fatura güncellenemedi.\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            var satir = gvSatirlar.GetFocusedRow() as FaturaSatiri;
            if (satir == null) return;
            // A row that was never saved just leaves the list; only saved lines need deleting in
            // the repository.
            if (satir.Id != 0) _silinenSatirIdleri.Add(satir.Id);
            gvSatirlar.DeleteRow(gvSatirlar.FocusedRowHandle);
            Hesapla();
        }

        private void beCariKart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The editor's Delete button clears the card; any other button opens the card picker.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                CariKartSec(null);
                return;
            }

            var form = new FormCariKartlar(FormOpenMode.Select);
            if (form.ShowDialog() == DialogResult.OK)
            {
                CariKartSec(form.SelectedRow);
            }
        }

        private void beStokKod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var form = new FormStoklar(FormOpenMode.Select);
            if (form.ShowDialog() != DialogResult.OK) return;

            // The new-item row has no line yet, so one is added for the chosen stock.
            if (gvSatirlar.GetFocusedRow() == null)
            {
                // AddNewRow creates the line and focuses it, so the cast below finds a row.
                gvSatirlar.AddNewRow();
            }

            var satir = (FaturaSatiri)gvSatirlar.GetFocusedRow();
            // The stock is read again by Id from Data.UnitOfWork, so the line holds that unit of
            // work's entity and not the picker's row.
            satir.Stok = Data.UnitOfWork.GetStoklarRepository().First(x => x.Id == form.SelectedRow.Id);
            satir.Birim = satir.Stok.Birim;
            // The rate follows the invoice type: sales VAT for sales invoices, purchase VAT for
            // the rest.
            satir.KDVYuzdesi = _faturaTuru == FaturaTuru.SatisFaturasi ? satir.Stok.KDVSatis : satir.Stok.KDVAlis;
            // The price is looked up only after the unit and VAT rate are set, as FiyatGetir
            // relies on both.
            FiyatGetir(satir);
            Hesapla();
        }

        private void gvSatirlar_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The unit list holds only the stock's own units; nothing is edited before a stock.
            if (gvSatirlar.FocusedColumn.FieldName != "Birim") return;
            var stok = (gvSatirlar.GetFocusedRow() as FaturaSatiri)?.Stok;
            if (stok == null)
            {
                e.Cancel = true;
                return;
            }

            // The list is rebuilt on each opening, as each row may hold a different stock; unset
            // second and third units are left out.
            cbBirim.Items.Clear();
            cbBirim.Items.AddRange(new[] { stok.Birim, stok.Birim2, stok.Birim3 }.Where(x => x != null).ToList());
        }

        private void gvSatirlar_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var satir = gvSatirlar.GetRow(e.RowHandle) as FaturaSatiri;
            // Only a unit change reprices the line; changes to quantity, price or discounts only
            // recompute, so a typed price is kept.
            if (satir?.Stok != null && e.Column == clmBirim)
            {
                FiyatGetir(satir);
            }
            Hesapla();
        }

        private void Hesapla_Changed(object sender, EventArgs e)
        {
            // While Init is loading the editors this does nothing, because Hesapla returns at once
            // when _yukleniyor is set.
            Hesapla();
        }

        #endregion
    }
}
