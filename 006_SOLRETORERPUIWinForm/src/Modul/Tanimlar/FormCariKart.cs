using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;

    /// <summary>
    /// Cari Kart'ın eklendiği, düzenlendiği ve incelendiği formdur.
    /// </summary>
    public partial class FormCariKart : XtraForm
    {
        #region Fields

        private readonly FormOpenMode _formOpenMode;               // Form hangi amaçla açıldı.
        private readonly CariKart _cariKart;

        #endregion

        #region Constructors

        public FormCariKart(FormOpenMode formOpenMode, int? id = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            _cariKart = id.HasValue ? Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(id.Value) : new CariKart();
            Init();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Form üzerindeki denetimler, formOpenMode göre ayarlanır. View modunda kaydetme yoktur.
        /// </summary>
        private void Init()
        {
            switch (_formOpenMode)
            {
                case FormOpenMode.Insert:
                    btnOK.Text = "Kaydet";
                    // Only a proposed code; the user may overwrite it before saving.
                    teKod.Text = Data.UnitOfWork.GetCariKartlarRepository().GetYeniKod();
                    btnOK.Click += (s, e) => Kaydet();
                    break;
                case FormOpenMode.Update:
                    BilgileriYukle();
                    btnOK.Text = "Düzenle";
                    btnOK.Click += (s, e) => Kaydet();
                    break;
                case FormOpenMode.View:
                    BilgileriYukle();
                    foreach (var textEdit in Controls.OfType<TextEdit>()) textEdit.ReadOnly = true;
                    // ButtonEdit hides ReadOnly with its own, which also disables the buttons.
                    foreach (var buttonEdit in Controls.OfType<ButtonEdit>()) buttonEdit.ReadOnly = true;
                    ceKullanimDisi.Enabled = false;
                    btnOK.Visible = false;
                    Text = $"{_cariKart} - Cari Kart [İncele]";
                    break;
            }
        }

        /// <summary>
        /// Kartın bilgileri denetimlere yüklenir. Seçilen kodlar düğmeli kutuların Tag'inde durur.
        /// </summary>
        private void BilgileriYukle()
        {
            teKod.Text = _cariKart.Kod;
            teAciklama.Text = _cariKart.Aciklama;
            teAdres.Text = _cariKart.Adres;
            teIl.Text = _cariKart.Il;
            teIlce.Text = _cariKart.Ilce;
            teVergiDairesi.Text = _cariKart.VergiDairesi;
            teVergiDairesiKodu.Text = _cariKart.VergiDairesiKodu;
            teVergiKimlikNumarasi.Text = _cariKart.VergiKimlikNumarasi;
            teTCKimlikNumarasi.Text = _cariKart.TCKimlikNumarasi;
            teIlgiliAdSoyad.Text = _cariKart.IlgiliAdSoyad;
            teIlgiliTelefon.Text = _cariKart.IlgiliTelefon;
            teIlgiliEmail.Text = _cariKart.IlgiliEmail;
            ceKullanimDisi.Checked = _cariKart.KullanimDisi;
            KodGoster(beGrupKodu, _cariKart.GrupKodu);
            KodGoster(beOzelKod, _cariKart.OzelKod);
            KodGoster(beOzelKod2, _cariKart.OzelKod2);
            KodGoster(beOzelKod3, _cariKart.OzelKod3);
            KodGoster(beOzelKod4, _cariKart.OzelKod4);
            KodGoster(beOzelKod5, _cariKart.OzelKod5);
        }

        private static void KodGoster(ButtonEdit buttonEdit, object kod)
        {
            buttonEdit.Tag = kod;
            buttonEdit.Text = kod?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Denetimlerdeki değerler verilen karta aktarılır. Kodlar yalnız Id'leriyle bağlanır.
        /// </summary>
        private void BilgileriAktar(CariKart kart)
        {
            kart.Kod = teKod.Text;
            kart.Aciklama = teAciklama.Text;
            kart.Adres = teAdres.Text;
            kart.Il = teIl.Text;
            kart.Ilce = teIlce.Text;
            kart.VergiDairesi = teVergiDairesi.Text;
            kart.VergiDairesiKodu = teVergiDairesiKodu.Text;
            kart.VergiKimlikNumarasi = teVergiKimlikNumarasi.Text;
            kart.TCKimlikNumarasi = teTCKimlikNumarasi.Text;
            kart.IlgiliAdSoyad = teIlgiliAdSoyad.Text;
            kart.IlgiliTelefon = teIlgiliTelefon.Text;
            kart.IlgiliEmail = teIlgiliEmail.Text;
            kart.KullanimDisi = ceKullanimDisi.Checked;
            kart.GrupKoduId = (beGrupKodu.Tag as GrupKodu)?.Id;
            kart.OzelKodId = (beOzelKod.Tag as OzelKod)?.Id;
            kart.OzelKod2Id = (beOzelKod2.Tag as OzelKod)?.Id;
            kart.OzelKod3Id = (beOzelKod3.Tag as OzelKod)?.Id;
            kart.OzelKod4Id = (beOzelKod4.Tag as OzelKod)?.Id;
            kart.OzelKod5Id = (beOzelKod5.Tag as OzelKod)?.Id;
        }

        /// <summary>
        /// The values are first checked on a spare card against CariKart's own data annotations
        /// (required text, lengths), so refused values never reach the shared context. Every
        /// broken rule is listed in one warning and the form stays open.
        /// </summary>
        private void Kaydet()
        {
            var kart = new CariKart();
            BilgileriAktar(kart);
            var hatalar = new List<ValidationResult>();
            if (!Validator.TryValidateObject(kart, new ValidationContext(kart), hatalar, true))
            {
                XtraMessageBox.Show(string.Join("\n", hatalar.Select(x => x.ErrorMessage)), "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Kod is unique in the table, inactive cards included.
            if (Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(x => x.Kod == kart.Kod && x.Id != _cariKart.Id) != null)
            {
                XtraMessageBox.Show(string.Format("{0} kodlu başka bir cari kart bulunuyor.", kart.Kod), "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BilgileriAktar(_cariKart);
            if (_formOpenMode == FormOpenMode.Insert)
            {
                Data.UnitOfWork.GetCariKartlarRepository().Insert(_cariKart);
            }

            // An update without any change writes no row; only an insert that writes none fails.
            if (Data.UnitOfWork.SaveChanges() == 0 && _formOpenMode == FormOpenMode.Insert)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Cari Kart eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region Events

        /// <summary>
        /// Grup kodu ve özel kod seçimi. Ellipsis opens the picker of the card module and only OK
        /// changes the value; Delete clears it.
        /// </summary>
        private void KodSec(object sender, ButtonPressedEventArgs e)
        {
            var buttonEdit = (ButtonEdit)sender;
            object secilen = null;
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (buttonEdit == beGrupKodu)
                {
                    var secimForm = new FormGrupKodlari(Modul.CariKart);
                    if (secimForm.ShowDialog() != DialogResult.OK) return;
                    secilen = secimForm.SelectedRow;
                }
                else
                {
                    var secimForm = new FormOzelKodlar(Modul.CariKart);
                    if (secimForm.ShowDialog() != DialogResult.OK) return;
                    secilen = secimForm.SelectedRow;
                }
            }
            KodGoster(buttonEdit, secilen);
        }

        #endregion
    }
}
