/*
 * Shows stock slips in a read-only grid and opens each one in FormStokHareketi in insert, update
 * or view mode from the toolbar, with a double-click acting as edit. The grid rows are anonymous
 * objects, so the selected slip is found by reading its Id cell rather than by casting the row.
 * After a dialog returns OK, the whole list is read again.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
    /// <summary>
    /// Stok fişlerinin listelendiği sayfadır; fişler FormStokHareketi ile eklenir, düzenlenir ve
    /// incelenir.
    /// </summary>
    public partial class FormStokIslemleriHareketler : XtraForm
    {
        #region Constructors

        public FormStokIslemleriHareketler()
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fişleri her çağrıda Data.UnitOfWork'ten yeniden okur; tür, enum adı yerine görünen adıyla
        /// gösterilir.
        /// </summary>
        private void LoadData()
        {
            // The repository result is listed first and then projected in memory, so
            // ToDisplayString runs on loaded objects and the grid binds to the projected fields.
            gridControl1.DataSource = Data.UnitOfWork.GetStokFisleriRepository().ToList()
                .Select(x => new { x.Id, Tur = x.Tur.ToDisplayString(), x.FisNumarasi, x.Tarih, x.Aciklama })
                .ToList();
        }

        /// <summary>
        /// Seçili fişin Id'si; seçili satır yoksa null.
        /// </summary>
        private int? SeciliId()
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return null;
            // Id is read from the cell because the rows are anonymous types; the cast relies on
            // the projection always supplying an int Id.
            return (int)gridView1.GetRowCellValue(rows[0], "Id");
        }

        /// <summary>
        /// Fişi verilen modda açar; kaydedilirse liste yenilenir.
        /// </summary>
        private void FisAc(FormOpenMode formOpenMode, int? id)
        {
            using (var form = new FormStokHareketi(formOpenMode, id))
            {
                // Only an OK result reloads the list; cancelling leaves the grid as it was.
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
            var id = SeciliId();
            // Edit and view do nothing without a selection; only insert runs with a null id.
            if (id != null) FisAc(FormOpenMode.Update, id);
        }

        private void btnIncele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var id = SeciliId();
            if (id != null) FisAc(FormOpenMode.View, id);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click edits through btnDuzenle only when the focused handle yields a row.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) != null) btnDuzenle.PerformClick();
        }

        #endregion
    }
}
