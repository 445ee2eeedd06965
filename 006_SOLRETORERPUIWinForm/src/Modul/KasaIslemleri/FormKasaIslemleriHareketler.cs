using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using System;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    /// <summary>
    /// Bir kasanın fişlerinin listelendiği sayfadır; fişler FormKasaHareketi ile eklenir,
    /// düzenlenir, incelenir ve buradan silinir.
    /// </summary>
    public partial class FormKasaIslemleriHareketler : XtraForm
    {
        #region Fields

        private readonly int _kasaId;

        #endregion

        #region Constructors

        public FormKasaIslemleriHareketler(int kasaId)
        {
            InitializeComponent();
            _kasaId = kasaId;
            // Main matches open pages by their text, so each register gets a page of its own.
            Text = "Kasa Hareketleri - " + Data.UnitOfWork.GetKasalarRepository().First(x => x.Id == kasaId).Kod;
            LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Kasa fişlerini her çağrıda Data.UnitOfWork'ten yeniden okur.
        /// </summary>
        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetKasaFisleriRepository().GetViewToList(_kasaId);
        }

        /// <summary>
        /// Seçili fiş; seçili satır yoksa null.
        /// </summary>
        private KasaFisiView SeciliFis()
        {
            int[] rows = gridView1.GetSelectedRows();
            return rows.Length == 0 ? null : gridView1.GetRow(rows[0]) as KasaFisiView;
        }

        /// <summary>
        /// Fişi verilen modda açar; kaydedilirse liste yenilenir.
        /// </summary>
        private void FisAc(FormOpenMode formOpenMode, int? id)
        {
            using (var form = new FormKasaHareketi(formOpenMode, _kasaId, id))
            {
                if (form.ShowDialog() == DialogResult.OK) LoadData();
            }
        }

        #endregion

        #region Events

        private void btnEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FisAc(FormOpenMode.Insert, null);
        }

        private void btnDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fis = SeciliFis();
            if (fis != null) FisAc(FormOpenMode.Update, fis.Id);
        }

        private void btnIncele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fis = SeciliFis();
            if (fis != null) FisAc(FormOpenMode.View, fis.Id);
        }

        private void btnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fis = SeciliFis();
            if (fis == null) return;

            var result = XtraMessageBox.Show($"{fis.FisNumarasi} numaralı fişi silmek istediğinize emin misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;

            // The slip, its cash lines and its bank line go in one transaction; 0 means nothing
            // was deleted.
            if (Data.UnitOfWork.GetKasaFisleriRepository().DeleteWithTransaction(fis.Id) == 0)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fiş silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadData();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (Assets.Utils.GridViewDoubleClickRow<KasaFisiView>(gridView1, e) != null) btnDuzenle.PerformClick();
        }

        #endregion
    }
}
