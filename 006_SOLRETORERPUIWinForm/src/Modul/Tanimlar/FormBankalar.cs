/*
 * Lists banks in one grid and the focused bank's accounts in a second, and adds or edits either
 * through the text boxes above them. Focusing a bank fills the bank boxes and, through
 * HesaplariYukle, rebuilds both the account grid and the collection-account combo from that bank's
 * accounts. Focusing an account fills the account boxes. Each add or change validates first,
 * writes through the shared unit of work, saves, then reloads. In select mode the focused account
 * is handed back through SelectedRow with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.Assets;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Bankaların ve hesaplarının listelendiği, eklendiği ve değiştirildiği formdur. Seçme
    /// modunda seçilen banka hesabını gönderir.
    /// </summary>
    public partial class FormBankalar : XtraForm
    {
        #region Fields

        private readonly FormOpenMode _formOpenMode;               // Form hangi amaçla açıldı.

        #endregion

        #region Properties

        /// <summary>
        /// Seçilen banka hesabını gönderir.
        /// </summary>
        public BankaHesabi SelectedRow { get; private set; }

        #endregion

        #region Constructors

        public FormBankalar(FormOpenMode formOpenMode)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            // The first account type is preselected so HesabaYaz can cast the selected item even
            // before any account has been focused.
            cbTur.Properties.Items.AddRange(EnumList.Convert(typeof(BankaHesapTuru)).ToList());
            cbTur.SelectedIndex = 0;
            btnSec.Visible = _formOpenMode == FormOpenMode.Select;
            if (_formOpenMode == FormOpenMode.Select)
                gridViewHesap.DoubleClick += btnSec_Click;

            LoadData();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            // The bank grid is rebound from a fresh list, and the accounts are then reloaded for
            // whichever bank is focused after rebinding.
            gridControlBanka.DataSource = Data.UnitOfWork.GetBankalarRepository().ToList();
            HesaplariYukle();
        }

        /// <summary>
        /// Odaklanan bankanın hesapları listelenir; tahsil hesabı da bu hesaplardan seçilir (ilk
        /// satır boş: tahsil hesabı yok).
        /// </summary>
        private void HesaplariYukle()
        {
            // With no focused bank the list is empty, so the combo holds only the blank entry and
            // the account grid is empty.
            var hesaplar = ((Banka)gridViewBanka.GetFocusedRow())?.Hesaplar.ToList() ?? new List<BankaHesabi>();
            cbTahsilHesabi.Properties.Items.Clear();
            // The blank first entry means "no collection account". HesabaYaz turns it into a null
            // Id because it is not a BankaHesabi.
            cbTahsilHesabi.Properties.Items.Add(string.Empty);
            cbTahsilHesabi.Properties.Items.AddRange(hesaplar);
            cbTahsilHesabi.SelectedIndex = 0;
            gridControlHesap.DataSource = hesaplar;
        }

        /// <summary>
        /// Banka kodu başka bir bankada kullanılmamalıdır.
        /// </summary>
        private bool BankaKontrolEt(Banka banka)
        {
            if (Assets.Utils.BosMu(teKod, teAciklama))
                return false;

            // Checks the code against all banks. The x != banka test excludes the bank being
            // edited, so saving bank "A" with its own code "A" passes. Passing null, as on insert,
            // compares against every bank.
            if (Data.UnitOfWork.GetBankalarRepository().FirstOrDefault(x => x.Kod == teKod.Text && x != banka) != null)
            {
                XtraMessageBox.Show($"{teKod.Text} kodu başka bir bankada kullanılıyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hesap kodu bankanın başka bir hesabında kullanılmamalıdır.
        /// </summary>
        private bool HesapKontrolEt(Banka banka, BankaHesabi hesap)
        {
            if (Assets.Utils.BosMu(teHesapKod, teHesapAciklama))
                return false;

            // Checks only among this bank's accounts, so two different banks may each have an
            // account with the same code.
            if (banka.Hesaplar.Any(x => x.Kod == teHesapKod.Text && x != hesap))
            {
                XtraMessageBox.Show($"{teHesapKod.Text} kodu bankanın başka bir hesabında kullanılıyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Kutulardaki hesap bilgileri hesaba yazılır.
        /// </summary>
        private void HesabaYaz(BankaHesabi hesap)
        {
            hesap.Kod = teHesapKod.Text;
            hesap.Aciklama = teHesapAciklama.Text;
            hesap.Tur = (BankaHesapTuru)((EnumListItem)cbTur.SelectedItem).Value;
            // The key rather than the navigation: a reference that was never loaded does not
            // notice being set to null.
            hesap.TahsilHesabiId = (cbTahsilHesabi.SelectedItem as BankaHesabi)?.Id;
        }

        #endregion

        #region Events

        private void gridViewBanka_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var banka = (Banka)gridViewBanka.GetRow(e.FocusedRowHandle);
            teKod.Text = banka?.Kod;
            teAciklama.Text = banka?.Aciklama;
            HesaplariYukle();
        }

        private void gridViewHesap_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var hesap = (BankaHesabi)gridViewHesap.GetRow(e.FocusedRowHandle);
            // Without an account row the boxes keep their previous values.
            if (hesap == null)
                return;

            teHesapKod.Text = hesap.Kod;
            teHesapAciklama.Text = hesap.Aciklama;
            cbTur.SelectComboBoxEnumListItem<EnumListItem>((int)hesap.Tur);
            // The combo is matched by Id. A null collection account falls back to the blank entry
            // at index 0.
            cbTahsilHesabi.SelectComboBox<BankaHesabi>(hesap.TahsilHesabiId);
            if (hesap.TahsilHesabiId == null)
                cbTahsilHesabi.SelectedIndex = 0;
        }

        private void btnBankaEkle_Click(object sender, EventArgs e)
        {
            // Null excludes no bank, so the code must be unused by every existing bank.
            if (!BankaKontrolEt(null))
                return;

            Data.UnitOfWork.GetBankalarRepository().Insert(new Banka { Kod = teKod.Text, Aciklama = teAciklama.Text });
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnBankaDegistir_Click(object sender, EventArgs e)
        {
            var banka = (Banka)gridViewBanka.GetFocusedRow();
            if (banka == null || !BankaKontrolEt(banka))
                return;

            banka.Kod = teKod.Text;
            banka.Aciklama = teAciklama.Text;
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnHesapEkle_Click(object sender, EventArgs e)
        {
            var banka = (Banka)gridViewBanka.GetFocusedRow();
            if (banka == null || !HesapKontrolEt(banka, null))
                return;

            // The owning bank is set through the navigation property. Afterwards only the account
            // list is reloaded, and the bank grid is not rebound.
            var hesap = new BankaHesabi { Banka = banka };
            HesabaYaz(hesap);
            Data.UnitOfWork.GetBankaHesaplariRepository().Insert(hesap);
            Data.UnitOfWork.SaveChanges();
            HesaplariYukle();
        }

        private void btnHesapDegistir_Click(object sender, EventArgs e)
        {
            var banka = (Banka)gridViewBanka.GetFocusedRow();
            var hesap = (BankaHesabi)gridViewHesap.GetFocusedRow();
            // Both checks run against the bank and account focused at the moment of the click.
            if (hesap == null || !HesapKontrolEt(banka, hesap))
                return;

            HesabaYaz(hesap);
            Data.UnitOfWork.SaveChanges();
            HesaplariYukle();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // SelectedRow is assigned even when no account is focused. The return then leaves the
            // form open with SelectedRow null.
            SelectedRow = (BankaHesabi)gridViewHesap.GetFocusedRow();
            if (SelectedRow == null)
                return;

            // Setting DialogResult to OK tells the caller that SelectedRow holds the chosen
            // account.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
