/*
 * Login form that loads the firm list at construction and, on Giriş, checks the user against the
 * master database. It then fills Session and BaseEntity.USER_ID, runs FirmaOlustur for the chosen
 * firm and checks the licence through the Lisans class. Only an allowed licence closes the form
 * with OK; every other outcome leaves it open for another try.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Utils.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using VelveRen;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// Kullanıcı girişi: kullanıcı ve firma seçilir, firmanın veritabanı hazırlanır ve lisans
    /// kontrol edilir. Main ancak lisans izin verirse açılır (DialogResult.OK).
    /// </summary>
    public partial class Login : XtraForm
    {
        /// <summary>
        /// Girişte çalıştırılan lisans; Main modül haklarını buradan okur.
        /// </summary>
        public static Lisans LISANS;

        List<Firma> _firmalar;

        public Login()
        {
            InitializeComponent();

            using (var m = new MasterUnitOfWork())
                _firmalar = m.GetFirmalarRepository().ToList();

            // Items are added in _firmalar's order, so the combo's selected index maps straight
            // back to a Firma in btnGiris_Click.
            _firmalar.ForEach(x => cbFirma.Properties.Items.Add(x.Numara + " - " + x.Aciklama));
            cbFirma.SelectedIndex = 0;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teKullaniciAdi.Text) || string.IsNullOrEmpty(teSifre.Text) || cbFirma.SelectedIndex < 0)
            {
                XtraMessageBox.Show("Kullanıcı adı, şifre ve firma boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Kullanici kullanici;
            // Takes the first user whose name equals the typed text and whose stored Sifre
            // verifies against the typed password; null means no such user.
            using (var m = new MasterUnitOfWork())
                kullanici = m.GetKullanicilarRepository().FirstOrDefault(x => x.KullaniciAdi == teKullaniciAdi.Text && Cryptography.VerifyPassword(teSifre.Text, x.Sifre));

            if (kullanici == null)
            {
                XtraMessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var firma = _firmalar[cbFirma.SelectedIndex];
            // Session and USER_ID are set before the database step and the licence check, and they
            // stay set if the licence is refused.
            Session.Id = kullanici.Id;
            Session.KullaniciAdi = kullanici.KullaniciAdi;
            Session.Ad = kullanici.Ad;
            Session.Soyad = kullanici.Soyad;
            Session.HizliSatis = kullanici.HizliKayit;
            Session.FirmaNumarasi = firma.Numara;
            BaseEntity.USER_ID = kullanici.Id;

            // The unit of work for the chosen firm number is disposed right after FirmaOlustur,
            // before the licence check.
            using (var uow = new DataUnitOfWork(firma.Numara))
                uow.FirmaOlustur();

            // On refusal the form stays open and its DialogResult is untouched.
            if (LisansKontrol())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// The licence allows the program when its last LisansStartStop is true and LisansStart
        /// returns no error text. Its messages are shown on the form as they come.
        /// </summary>
        private bool LisansKontrol()
        {
            // Starts false, so if LisansStartStop is never raised the licence is refused.
            bool izin = false;
            // The same address is given as all three licence URLs; a missing LisansUrl key makes
            // all three null.
            string url = ConfigurationManager.AppSettings["LisansUrl"];

            // Replaced on every check, so after a retry the static field holds the latest Lisans
            // instance.
            LISANS = new Lisans
            {
                DllKey = "DLL_KEY_PLACEHOLDER",
                ProgramKodu = "SOLRETORERP",
                ProgramAciklama = "SOLRETOR ERP",
                ProgramVersiyon = GetType().Assembly.GetName().Version.ToString(),
                LisansUrl1 = url,
                LisansUrl2 = url,
                LisansUrl3 = url
            };
            // Both handlers are attached before LisansStart so that events raised during the call
            // reach lblDurum and izin.
            LISANS.MsgString += mesaj => lblDurum.Text = mesaj;
            LISANS.LisansStartStop += deger => izin = deger;

            string hata = LISANS.LisansStart();
            // For example, if izin is true and hata is "", access is granted; if izin is true but
            // hata has text, access is refused and hata is shown.
            if (izin && string.IsNullOrEmpty(hata))
                return true;

            // With no error text, the last status message written to lblDurum by MsgString
            // explains the refusal.
            XtraMessageBox.Show("Lisans doğrulanamadı. " + (string.IsNullOrEmpty(hata) ? lblDurum.Text : hata), "Lisans", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
