using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Birimlerin listelendiği, eklendiği, değiştirildiği ve silindiği formdur. Seçme modunda
    /// seçilen birimi gönderir.
    /// </summary>
    public partial class FormBirimler : XtraForm
    {
        #region Fields

        private readonly FormOpenMode _formOpenMode;               // Form hangi amaçla açıldı.

        #endregion

        #region Properties

        /// <summary>
        /// Seçilen birimi gönderir.
        /// </summary>
        public Birim SelectedRow { get; private set; }

        #endregion

        #region Constructors

        public FormBirimler(FormOpenMode formOpenMode)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            // Seç appears only when a caller waits for a unit; a double-click picks as well.
            btnSec.Visible = _formOpenMode == FormOpenMode.Select;
            if (_formOpenMode == FormOpenMode.Select)
                gridView1.DoubleClick += btnSec_Click;

            LoadData();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetBirimlerRepository().ToList();
        }

        /// <summary>
        /// Kod ve açıklama dolu olmalı ve kod başka bir birimde kullanılmamalıdır.
        /// </summary>
        private bool KontrolEt(Birim birim)
        {
            if (Assets.Utils.BosMu(teKod, teAciklama))
                return false;

            if (Data.UnitOfWork.GetBirimlerRepository().FirstOrDefault(x => x.Kod == teKod.Text && x != birim) != null)
            {
                XtraMessageBox.Show($"{teKod.Text} kodu başka bir birimde kullanılıyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Odaklanan birim düzenlenmek üzere kutulara yazılır.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var birim = (Birim)gridView1.GetRow(e.FocusedRowHandle);
            teKod.Text = birim?.Kod;
            teAciklama.Text = birim?.Aciklama;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!KontrolEt(null))
                return;

            Data.UnitOfWork.GetBirimlerRepository().Insert(new Birim { Kod = teKod.Text, Aciklama = teAciklama.Text });
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            var birim = (Birim)gridView1.GetFocusedRow();
            if (birim == null || !KontrolEt(birim))
                return;

            // The unit is tracked by the shared unit of work, so setting it is enough.
            birim.Kod = teKod.Text;
            birim.Aciklama = teAciklama.Text;
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            var birim = (Birim)gridView1.GetFocusedRow();
            if (birim == null)
                return;

            var dialog = XtraMessageBox.Show($"{birim.Kod} kodlu birimi silmek istediğinize emin misiniz?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialog != DialogResult.Yes)
                return;

            // Movements and invoice lines use only the units of their stock card, so a unit no
            // card holds is used nowhere.
            var id = birim.Id;
            if (Data.UnitOfWork.GetStoklarRepository().FirstOrDefault(x => x.BirimId == id || x.Birim2Id == id || x.Birim3Id == id) != null)
            {
                XtraMessageBox.Show("Bu birim stok kartlarında kullanıldığı için silinemez.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Data.UnitOfWork.GetBirimlerRepository().Delete(birim);
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            SelectedRow = (Birim)gridView1.GetFocusedRow();
            if (SelectedRow == null)
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
