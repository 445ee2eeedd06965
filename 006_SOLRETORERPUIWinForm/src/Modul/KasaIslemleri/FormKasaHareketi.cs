/*
 * Creates, edits or shows one cash voucher of three kinds (a bank deposit, a bank withdrawal or a
 * transfer between registers) together with the movement lines that post its amount. The
 * constructor stores the open mode, the register and the voucher id, then Init fills the editors
 * and branches on the mode. Insert and Update each attach their own save handler to btnOk, and
 * View attaches none and hides the button. Both save handlers put the amount as Alacak on the side
 * it leaves and as Borc on the side it enters, so every line has one of the two at zero.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.UI.WinForm.Assets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri {

    public partial class FormKasaHareketi : XtraForm {

        /// <summary>
        /// Chosen once in the constructor; Init branches on it, and the window title built in
        /// cbTur_SelectedIndexChanged reads it.
        /// </summary>
        private FormOpenMode _formOpenMode;
        /// <summary>
        /// The register this voucher is written for. It is left out of the target register list and
        /// becomes the KasaId of the source cash line and of the bank line.
        /// </summary>
        private int _kasaId;
        /// <summary>
        /// Id of an existing voucher, null when inserting; the Update and View paths call .Value on
        /// it and need it set.
        /// </summary>
        private int? _id;

        /// <summary>
        /// In Insert mode a new entity; in Update and View the stored voucher, which BilgileriYukle
        /// reads to fill the editors.
        /// </summary>
        private KasaFisi _fis;
        private List<KasaHareketi> _hareketler;

        private IKasaFisiRepository _kasaFisleriRepository;
        private IRepository<KasaHareketi> _kasaHareketleriRepository;

        /// <summary>
        /// The fields are set before Init runs, because Init selects the first type and its change
        /// handler already puts _formOpenMode into the title.
        /// </summary>
        public FormKasaHareketi(FormOpenMode formOpenMode, int kasaId, int? id = null) {
            InitializeComponent();

            _formOpenMode = formOpenMode;
            _kasaId = kasaId;
            _id = id;

            Init();
        }

        private void Init() {
            _kasaFisleriRepository = Data.UnitOfWork.GetKasaFisleriRepository();
            _kasaHareketleriRepository = Data.UnitOfWork.GetKasaHareketleriRepository();

            // The next voucher number comes from the numbering template for this module; Update
            // and View overwrite it with the stored number.
            teFisNumarasi.Text = Data.UnitOfWork.GetNumaraSablonlariRepository().GetNumara(SOLRETOR.ERP.Common.Utils.Modul.KasaIslemleri);
            deTarih.EditValue = DateTime.Now;
            seTutar.EditValue = 0.0;

            cbIsyeri.Properties.Items.AddRange(Data.UnitOfWork.GetIsyerleriRepository().ToList());
            cbIsyeri.SelectedIndex = 0;

            // The register itself is left out, so a transfer can't target its source.
            // SelectedIndex = 0 assumes at least one other register exists.
            cbKasaHedef.Properties.Items.AddRange(Data.UnitOfWork.GetKasalarRepository().ToList(x => x.Id != _kasaId));
            cbKasaHedef.SelectedIndex = 0;

            // Setting the index raises cbTur_SelectedIndexChanged, which shows either the bank
            // account editors or the target register editors before any mode-specific loading.
            cbTur.Properties.Items.AddRange(EnumList.Convert(typeof(KasaFisiTuru)).ToList());
            cbTur.SelectedIndex = 0;

            // The target register editors move to the left, to the same spot as the bank account
            // editors (x 15 and 12, rows 96 and 118); only one pair is visible at a time.
            lblKasaHedef.Location = new System.Drawing.Point(15, lblKasaHedef.Location.Y);
            cbKasaHedef.Location = new System.Drawing.Point(12, cbKasaHedef.Location.Y);

            switch (_formOpenMode) {
                case FormOpenMode.Insert:
                    InitFormInsertMode();
                    break;

                case FormOpenMode.Update:
                    InitFormUpdateMode();
                    // Must follow InitFormUpdateMode, which loads _fis that BilgileriYukle reads.
                    BilgileriYukle(false);
                    // Locked because btnOk_Click_Update never reads cbTur and branches on the
                    // stored _fis.Tur, so a different type chosen here would not be saved.
                    cbTur.ReadOnly = true;
                    break;

                case FormOpenMode.View:
                    // View loads only the voucher and hooks no save handler; BilgileriYukle(true)
                    // then hides btnOk.
                    _fis = Data.UnitOfWork.GetKasaFisleriRepository().First(x => x.Id == _id.Value);
                    BilgileriYukle(true);
                    break;
            }
        }

        /// <summary>
        /// Copies the voucher and its lines into the editors and sets every editor's read-only
        /// state to the argument. Selecting the stored type raises the type change handler, which
        /// switches the visible editors to match.
        /// </summary>
        private void BilgileriYukle(bool readOnly) {
            teFisNumarasi.Text = _fis.FisNumarasi;
            teFisNumarasi.ReadOnly = readOnly;

            deTarih.EditValue = _fis.Tarih;
            deTarih.ReadOnly = readOnly;

            teAciklama.Text = _fis.Aciklama;
            teAciklama.ReadOnly = readOnly;

            cbIsyeri.SelectComboBox<Isyeri>(_fis.IsyeriId);
            cbIsyeri.ReadOnly = readOnly;

            cbTur.SelectComboBoxEnumListItem<EnumListItem>((int)_fis.Tur);
            cbTur.ReadOnly = readOnly;

            // The first cash line with this voucher as reference is the one the amount is read
            // from.
            var hareket = Data.UnitOfWork.GetKasaHareketleriRepository().First(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == _fis.Id);

            beBankaHesabi.ReadOnly = readOnly;
            beBankaHesabi.Properties.Buttons[0].Enabled = !readOnly;

            // Each line keeps the amount on one side and zero on the other, so the sum gives the
            // amount: a deposit of 150 is stored as Borc 0, Alacak 150 and shows as 150.
            seTutar.EditValue = hareket.Borc + hareket.Alacak;
            seTutar.ReadOnly = readOnly;

            cbKasaHedef.ReadOnly = readOnly;

            btnOk.Visible = !readOnly;

            switch (_fis.Tur) {
                case KasaFisiTuru.BankayaYatirilan:
                case KasaFisiTuru.BankadanCekilen:
                    // Unlike the cash line lookup, this one matches ReferansId against _id rather
                    // than _fis.Id.
                    var bankaHareketi = Data.UnitOfWork.GetBankaHareketleriRepository().First(x => x.Modul == BankaHareketiModul.KasaFisi && x.ReferansId == _id.Value);
                    beBankaHesabi.EditValue = bankaHareketi.BankaHesabi;
                    break;

                case KasaFisiTuru.KasadanKasayaTransfer:
                    // The second matching cash line is taken as the target register's line, so
                    // this relies on the source line coming first in the returned list.
                    var hedefHareketi = Data.UnitOfWork.GetKasaHareketleriRepository().ToList(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == _fis.Id).ElementAt(1);
                    cbKasaHedef.SelectComboBox<Kasa>(hedefHareketi.KasaId);
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        private void InitFormInsertMode() {
            _fis = new KasaFisi();
            _hareketler = new List<KasaHareketi>();

            // Exactly one save handler is attached per mode, so a click runs either the insert or
            // the update path.
            btnOk.Click += btnOk_Click_Insert;
        }

        private void InitFormUpdateMode() {
            _fis = _kasaFisleriRepository.First(x => x.Id == _id.Value);
            // All cash lines of this voucher are held, two for a transfer and one for a deposit or
            // withdrawal.
            _hareketler = _kasaHareketleriRepository.ToList(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == _id.Value);

            btnOk.Click += btnOk_Click_Update;
        }

        /// <summary>
        /// Copies the header from the editors, refuses a voucher number that is already in use,
        /// then fills two of the three lines prepared below according to the type and passes them
        /// to AddWithTransaction together with the voucher.
        /// </summary>
        private void btnOk_Click_Insert(Object sender, EventArgs e) {
            _fis.FisNumarasi = teFisNumarasi.Text;
            _fis.Tarih = (DateTime)deTarih.EditValue;
            _fis.Aciklama = teAciklama.Text;
            _fis.Isyeri = (Isyeri)cbIsyeri.SelectedItem;
            _fis.Tur = (KasaFisiTuru)((EnumListItem)cbTur.SelectedItem).Value;

            // The check runs before anything is written; on a duplicate the form stays open so the
            // number can be changed.
            var mevcutFis = Data.UnitOfWork.GetKasaFisleriRepository().FirstOrDefault(x => x.FisNumarasi == _fis.FisNumarasi);
            if (mevcutFis != null) {
                XtraMessageBox.Show(String.Format("{0} numaralı başka bir fiş bulunuyor.", _fis.FisNumarasi), "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // All three candidate lines are built up front from the voucher header; a deposit or
            // withdrawal uses this one with the bank line, a transfer uses it with the target
            // line.
            KasaHareketi kasaHareketi = new KasaHareketi() {
                Modul = KasaHareketiModul.KasaFisi,
                Tur = (Byte)_fis.Tur,
                FisNumarasi = _fis.FisNumarasi,
                Tarih = _fis.Tarih,
                Aciklama = _fis.Aciklama,
                Isyeri = _fis.Isyeri,
                KasaId = _kasaId,
            };

            // The target line takes the Kasa entity chosen in the combo, while the source line is
            // tied to the register by KasaId alone.
            KasaHareketi kasaHareketiHedef = new KasaHareketi() {
                Modul = KasaHareketiModul.KasaFisi,
                Tur = (Byte)_fis.Tur,
                FisNumarasi = _fis.FisNumarasi,
                Tarih = _fis.Tarih,
                Aciklama = _fis.Aciklama,
                Isyeri = _fis.Isyeri,
                Kasa = (Kasa)cbKasaHedef.SelectedItem,
            };

            // EditValue holds whatever the bank picker returned, cast here to BankaHesabi.
            BankaHareketi bankaHareketi = new BankaHareketi() {
                Modul = BankaHareketiModul.KasaFisi,
                Tur = (Byte)_fis.Tur,
                FisNumarasi = _fis.FisNumarasi,
                Tarih = _fis.Tarih,
                BankaHesabi = (BankaHesabi)beBankaHesabi.EditValue,
                Aciklama = _fis.Aciklama,
                Isyeri = _fis.Isyeri,
                KasaId = _kasaId,
            };

            // Stays zero only if AddWithTransaction returns zero, which is reported below as a
            // failed insert.
            int durum = 0;

            // For a withdrawal from the bank, the register gets the amount as Borc and the bank
            // account gets it as Alacak; a deposit books it the other way round.
            if (_fis.Tur == KasaFisiTuru.BankadanCekilen) {
                kasaHareketi.Borc = Convert.ToDouble(seTutar.EditValue);
                kasaHareketi.Alacak = 0;

                bankaHareketi.Borc = 0;
                bankaHareketi.Alacak = Convert.ToDouble(seTutar.EditValue);

                durum = _kasaFisleriRepository.AddWithTransaction(_fis, kasaHareketi, bankaHareketi);
            }
            else if (_fis.Tur == KasaFisiTuru.BankayaYatirilan) {
                kasaHareketi.Borc = 0;
                kasaHareketi.Alacak = Convert.ToDouble(seTutar.EditValue);

                bankaHareketi.Borc = Convert.ToDouble(seTutar.EditValue);
                bankaHareketi.Alacak = 0;

                durum = _kasaFisleriRepository.AddWithTransaction(_fis, kasaHareketi, bankaHareketi);
            }
            else if (_fis.Tur == KasaFisiTuru.KasadanKasayaTransfer) {
                // For a transfer of 200 the source register gets Borc 0, Alacak 200 and the target
                // register gets Borc 200, Alacak 0.
                kasaHareketi.Borc = 0;
                kasaHareketi.Alacak = Convert.ToDouble(seTutar.EditValue);

                kasaHareketiHedef.Borc = Convert.ToDouble(seTutar.EditValue);
                kasaHareketiHedef.Alacak = 0;

                durum = _kasaFisleriRepository.AddWithTransaction(_fis, kasaHareketi, kasaHareketiHedef);
            }
            else {
                throw new NotImplementedException(_fis.Tur.ToDisplayString() + " fiş türü için durum tanımlanmamış.");
            }

            if (durum == 0) {
                XtraMessageBox.Show("Bir sorun oluştu. Kayıt eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                // Setting DialogResult closes the modal form and tells the caller that a voucher
                // was saved.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Writes the edited header and amount into the entities already loaded from the unit of
        /// work, then saves them with a single SaveChanges call. The type is not taken from the
        /// editors, so the lines keep their original roles.
        /// </summary>
        private void btnOk_Click_Update(Object sender, EventArgs e) {
            _fis.FisNumarasi = teFisNumarasi.Text;
            _fis.Tarih = (DateTime)deTarih.EditValue;
            _fis.Aciklama = teAciklama.Text;
            _fis.Isyeri = (Isyeri)cbIsyeri.SelectedItem;

            // The first matching cash line is the source register's line, the same one
            // BilgileriYukle read the amount from.
            var kasaHareketi = Data.UnitOfWork.GetKasaHareketleriRepository().First(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == _fis.Id);
            kasaHareketi.FisNumarasi = _fis.FisNumarasi;
            kasaHareketi.Tarih = _fis.Tarih;
            kasaHareketi.Aciklama = _fis.Aciklama;
            kasaHareketi.Isyeri = _fis.Isyeri;

            // There is no bank line for a transfer, so this is null in that case. For a deposit or
            // withdrawal it takes the chosen account and the voucher's header, like the cash line.
            var bankaHareketi = Data.UnitOfWork.GetBankaHareketleriRepository().FirstOrDefault(x => x.Modul == BankaHareketiModul.KasaFisi && x.ReferansId == _fis.Id);
            if (bankaHareketi != null) {
                bankaHareketi.BankaHesabi = (BankaHesabi)beBankaHesabi.EditValue;
                bankaHareketi.FisNumarasi = _fis.FisNumarasi;
                bankaHareketi.Tarih = _fis.Tarih;
                bankaHareketi.Aciklama = _fis.Aciklama;
                bankaHareketi.Isyeri = _fis.Isyeri;
            }

            // The amount is split again the same way the insert handler splits it for each type.
            if (_fis.Tur == KasaFisiTuru.BankadanCekilen) {
                kasaHareketi.Borc = Convert.ToDouble(seTutar.EditValue);
                kasaHareketi.Alacak = 0;

                bankaHareketi.Borc = 0;
                bankaHareketi.Alacak = Convert.ToDouble(seTutar.EditValue);
            }
            else if (_fis.Tur == KasaFisiTuru.BankayaYatirilan) {
                kasaHareketi.Borc = 0;
                kasaHareketi.Alacak = Convert.ToDouble(seTutar.EditValue);

                bankaHareketi.Borc = Convert.ToDouble(seTutar.EditValue);
                bankaHareketi.Alacak = 0;
            }
            else if (_fis.Tur == KasaFisiTuru.KasadanKasayaTransfer) {
                // As in BilgileriYukle, the second matching cash line is treated as the target
                // register's line.
                var kasaHareketiHedef = Data.UnitOfWork.GetKasaHareketleriRepository().ToList(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == _fis.Id).ElementAt(1);
                // The target line takes the chosen target register, when one is shown, and the
                // voucher's header.
                kasaHareketiHedef.Kasa = (Kasa)cbKasaHedef.SelectedItem ?? kasaHareketiHedef.Kasa;
                kasaHareketiHedef.FisNumarasi = _fis.FisNumarasi;
                kasaHareketiHedef.Tarih = _fis.Tarih;
                kasaHareketiHedef.Aciklama = _fis.Aciklama;
                kasaHareketiHedef.Isyeri = _fis.Isyeri;

                kasaHareketi.Borc = 0;
                kasaHareketi.Alacak = Convert.ToDouble(seTutar.EditValue);

                kasaHareketiHedef.Borc = Convert.ToDouble(seTutar.EditValue);
                kasaHareketiHedef.Alacak = 0;
            }

            // A zero result is reported as a failed edit; any other value closes the dialog with
            // OK.
            int durum = Data.UnitOfWork.SaveChanges();

            if (durum == 0) {
                XtraMessageBox.Show("Bir sorun oluştu. Kayıt düzenlenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs both for user changes and for the programmatic selections in Init and
        /// BilgileriYukle. It sets the title to the open mode and the type, and shows only the
        /// editors that type needs.
        /// </summary>
        private void cbTur_SelectedIndexChanged(Object sender, EventArgs e) {
            var tur = (KasaFisiTuru)((EnumListItem)cbTur.SelectedItem).Value;
            this.Text = _formOpenMode.ToDisplayString() + " - " + tur.ToDisplayString();

            switch (tur) {
                case KasaFisiTuru.BankayaYatirilan:
                case KasaFisiTuru.BankadanCekilen:
                    lblKasaHedef.Visible = false;
                    cbKasaHedef.Visible = false;
                    lblBankaHesabi.Visible = true;
                    beBankaHesabi.Visible = true;
                    break;

                case KasaFisiTuru.KasadanKasayaTransfer:
                    lblKasaHedef.Visible = true;
                    cbKasaHedef.Visible = true;
                    lblBankaHesabi.Visible = false;
                    beBankaHesabi.Visible = false;
                    break;

                default:
                    // Any type other than these three throws, matching the save handlers, which
                    // also have no case for other types.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Opens the bank list in Select mode and stores the chosen row as the editor value, which
        /// the save handlers later cast to BankaHesabi.
        /// </summary>
        private void beBankaHesabi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var frm = new Tanimlar.FormBankalar(FormOpenMode.Select);
            // Cancelling the picker keeps the current account.
            if (frm.ShowDialog() == DialogResult.OK)
                beBankaHesabi.EditValue = frm.SelectedRow;
        }
    }
}
