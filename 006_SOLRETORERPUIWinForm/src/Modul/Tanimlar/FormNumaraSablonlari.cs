/*
 * Shows the number templates in a grid and lets the user overwrite the stored number of the
 * focused template. Focusing a row copies its Numara into the text box; Kaydet writes the box back
 * to the matching stored record, saves through the shared unit of work and rebuilds the grid from
 * the view list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Numara şablonlarının listelendiği ve seçilen şablonun numarasının değiştirildiği formdur.
    /// </summary>
    public partial class FormNumaraSablonlari : XtraForm
    {
        #region Constructors

        public FormNumaraSablonlari()
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetNumaraSablonlariRepository().GetViewToList();
        }

        #endregion

        #region Events

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The null-conditional leaves the box empty when the handle gives no row, so an empty
            // grid does not throw here.
            teNumara.Text = ((NumaraSablonuView)gridView1.GetRow(e.FocusedRowHandle))?.Numara;
        }

        /// <summary>
        /// Seçili şablonun numarası kutudaki numara olur; sonraki belge bu numarayı alır.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            var sablon = (NumaraSablonuView)gridView1.GetFocusedRow();
            if (sablon == null)
                return;

            if (string.IsNullOrWhiteSpace(teNumara.Text))
            {
                XtraMessageBox.Show("Numara boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The stored record is found by matching its Tur to the focused view row's Id, then
            // its Numara is set to the typed text.
            Data.UnitOfWork.GetNumaraSablonlariRepository().First(x => x.Tur == sablon.Id).Numara = teNumara.Text;
            Data.UnitOfWork.SaveChanges();
            // Reloading lets the grid show the value as it was saved.
            LoadData();
        }

        #endregion
    }
}
