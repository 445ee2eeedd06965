/*
 * Lists the cash boxes in a grid and lets the user pick one, either with the OK button or by
 * double-clicking a row. The choice is exposed through SelectedRow together with DialogResult.OK,
 * so callers should read SelectedRow only after ShowDialog returns OK.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;
using System;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    /// <summary>
    /// Kasaların bakiyeleriyle listelendiği, hareketleri açılacak kasanın seçildiği formdur.
    /// </summary>
    public partial class FormKasaIslemleriKasalar : XtraForm
    {
        #region Properties

        /// <summary>
        /// Seçilen kasa; kasa seçilmeden kapanırsa null.
        /// </summary>
        public KasaView SelectedRow { get; private set; }

        #endregion

        #region Constructors

        public FormKasaIslemleriKasalar()
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Kasaları bakiyeleriyle her çağrıda Data.UnitOfWork'ten yeniden okur.
        /// </summary>
        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetKasalarRepository().GetViewToList();
        }

        #endregion

        #region Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            // With no selected row the click does nothing and the dialog stays open.
            if (rows.Length == 0) return;
            // If more than one row is selected, only the first one is used.
            SelectedRow = (KasaView)gridView1.GetRow(rows[0]);
            // Setting DialogResult closes the modal dialog and hands OK back to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through btnOk, so both paths share the same selection logic; the
            // helper's result is only checked for null.
            if (Assets.Utils.GridViewDoubleClickRow<KasaView>(gridView1, e) != null) btnOk.PerformClick();
        }

        #endregion
    }
}
