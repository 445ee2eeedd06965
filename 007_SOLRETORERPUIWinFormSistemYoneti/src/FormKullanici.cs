/*
 * A dialog that creates or edits a user record. The constructor stores the open mode and, when an
 * id is given, loads the user. Init then fills the page combo and, depending on the mode, attaches
 * a single click handler to btnOk; in update mode it also copies the loaded user into the
 * controls. Each handler validates with Kontrol, writes the control values into a user entity,
 * hashes the password and saves through Master.UnitOfWork. The dialog closes with OK only after a
 * save that reports changed rows, while btnCancel closes it with Cancel.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.Utils.Core;
using SOLRETOR.ERP.UI.WinForm.SistemYonetimi.Assets;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.SistemYonetimi.Forms
{
    public partial class FormKullanici : XtraForm
    {
        /// <summary>
        /// Set once in the constructor; Init uses it to pick which click handler btnOk gets.
        /// </summary>
        FormOpenMode _formOpenMode;
        /// <summary>
        /// Set only when an id is passed. Update mode reads it for the title, for BilgileriYukle
        /// and in its save handler, which changes this same instance before saving.
        /// </summary>
        Kullanici _kullanici;
        CariKart _cariKart;
        Kasa _kasa;

        public FormKullanici(FormOpenMode formOpenMode, int? kullaniciId = null)
        {
            InitializeComponent();

            _formOpenMode = formOpenMode;
            // This lookup must run before Init, because the update-mode steps read _kullanici.
            if (kullaniciId.HasValue)
                _kullanici = Master.UnitOfWork.GetKullanicilarRepository().FirstOrDefault(kullaniciId.Value);

            Init();
        }

        private void Init()
        {
            // The items must be added before SelectedIndex is set to 0. Insert mode keeps this
            // first entry as the default page, and update mode replaces it in BilgileriYukle.
            cbSayfa.Properties.Items.AddRange(EnumList.Convert(typeof(ModulMenu), false).ToList());
            cbSayfa.SelectedIndex = 0;

            // A mode value other than Insert or Update attaches no handler, so Kaydet then does
            // nothing.
            switch (_formOpenMode)
            {
                case FormOpenMode.Insert:
                    InitFormInsertMode();
                    break;
                case FormOpenMode.Update:
                    InitFormUpdateMode();
                    BilgileriYukle();
                    break;
            }
        }

        /// <summary>
        /// Checks four fields in a fixed order and stops at the first blank one. For example, if
        /// both the user name and Ad are empty, only the user-name message appears. Email and phone
        /// may be empty.
        /// </summary>
        private bool Kontrol()
        {
            if (string.IsNullOrWhiteSpace(teKullaniciAdi.Text))
            {
                XtraMessageBox.Show("Kullanıcı Adı alanı boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(teSifre.Text))
            {
                XtraMessageBox.Show("Şifre alanı boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(teAd.Text))
            {
                XtraMessageBox.Show("Ad alanı boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(teSoyad.Text))
            {
                XtraMessageBox.Show("Soyad alanı boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        private void InitFormInsertMode()
        {
            this.Text = "Kullanıcı Ekle";
            btnOk.Text = "Kaydet";

            // btnOk has no DialogResult of its own, so the form stays open until this handler sets
            // OK. A failed check or a failed save simply returns, and the user can edit and try
            // again.
            btnOk.Click += (s, e) =>
            {
                if (!Kontrol()) return;

                // The spin edits start at decimal 0 from the designer. Convert.ToInt32 turns an
                // EditValue of 12 into 12.
                Kullanici item = new Kullanici()
                {
                    KullaniciAdi = teKullaniciAdi.Text,
                    Sifre = Cryptography.HashPassword(teSifre.Text),
                    Ad = teAd.Text,
                    Soyad = teSoyad.Text,
                    Email = teEmail.Text,
                    TelefonNumarasi = teTelefon.Text,
                    Sayfa = (ModulMenu)((EnumListItem)cbSayfa.SelectedItem).Value,
                    DefaultCariKartId = Convert.ToInt32(seCariKartId.EditValue),
                    DefaultKasaId = Convert.ToInt32(seKasaId.EditValue),
                    HizliKayit = ceHizliSatis.Checked,
                    Sevkedildi = ceSevkedildi.Checked
                };

                Master.UnitOfWork.GetKullanicilarRepository().Insert(item);
                // A save that reports zero changed rows counts as a failure.
                if (Master.UnitOfWork.SaveChanges() == 0)
                {
                    XtraMessageBox.Show("Bir sorun oluştu. Kullanıcı eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            };
        }
        private void BilgileriYukle()
        {
            teAd.Text = _kullanici.Ad;
            teSoyad.Text = _kullanici.Soyad;
            teKullaniciAdi.Text = _kullanici.KullaniciAdi;
            // The stored hash, not the password; saved unchanged it keeps the password.
            teSifre.Text = _kullanici.Sifre;
            teEmail.Text = _kullanici.Email;
            teTelefon.Text = _kullanici.TelefonNumarasi;
            // Selects the combo item whose value equals the integer of the stored enum.
            cbSayfa.SelectComboBoxEnumListItem<EnumListItem>((int)_kullanici.Sayfa);
            seCariKartId.EditValue = _kullanici.DefaultCariKartId;
            seKasaId.EditValue = _kullanici.DefaultKasaId;
            ceSevkedildi.Checked = _kullanici.Sevkedildi;
            ceHizliSatis.Checked = _kullanici.HizliKayit;
        }

        private void InitFormUpdateMode()
        {
            // For example, user name u1, Ad A and Soyad B give the title "u1 (A + B) - Kullanıcı
            // Düzenle".
            this.Text = string.Format("{0} ({1} + {2}) - Kullanıcı Düzenle", _kullanici.KullaniciAdi, _kullanici.Ad, _kullanici.Soyad);
            btnOk.Text = "Kaydet";

            btnOk.Click += (s, e) =>
            {
                if (!Kontrol()) return;

                _kullanici.KullaniciAdi = teKullaniciAdi.Text;
                // The password is hashed only when the text differs from the loaded hash. An
                // untouched field keeps the stored hash and is not hashed a second time.
                if (teSifre.Text != _kullanici.Sifre) _kullanici.Sifre = Cryptography.HashPassword(teSifre.Text);
                _kullanici.Ad = teAd.Text;
                _kullanici.Soyad = teSoyad.Text;
                _kullanici.Email = teEmail.Text;
                _kullanici.TelefonNumarasi = teTelefon.Text;
                _kullanici.Sayfa = (ModulMenu)((EnumListItem)cbSayfa.SelectedItem).Value;
                _kullanici.DefaultCariKartId = Convert.ToInt32(seCariKartId.EditValue);
                _kullanici.DefaultKasaId = Convert.ToInt32(seKasaId.EditValue);
                _kullanici.Sevkedildi = ceSevkedildi.Checked;
                _kullanici.HizliKayit = ceHizliSatis.Checked;

                // There is no Insert call here; the save covers the changes made to the instance
                // loaded through the same Master.UnitOfWork.
                if (Master.UnitOfWork.SaveChanges() == 0)
                {
                    XtraMessageBox.Show("Bir sorun oluştu. Kullanıcı düzenlenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            };
        }
    }
}
