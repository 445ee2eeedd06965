using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri
{
    /// <summary>
    /// Cari hesap fişlerinin listelendiği formdur. Fişler basit cari hesap fişi formuyla eklenir
    /// ve düzenlenir.
    /// </summary>
    public partial class FormCariHesapFisleriHareketler : XtraForm
    {
        #region Constructors

        public FormCariHesapFisleriHareketler()
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fişleri grid'e bağlar. Main's refresh calls it by reflection after a new unit of work.
        /// </summary>
        private void LoadData()
        {
            gridControl1.DataSource = new BindingList<CariHesapFisiView>(Data.UnitOfWork.GetCariHesapFisleriRepository().GetViewToList());
        }

        #endregion

        #region Events

        /// <summary>
        /// The slip needs a card, so the card is picked first; cancelling the picker adds nothing.
        /// </summary>
        private void btnEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var secimForm = new FormCariKartlar(FormOpenMode.Select);
            if (secimForm.ShowDialog() != DialogResult.OK) return;

            var form = new FormCariHesapFisiBasit(FormOpenMode.Insert, secimForm.SelectedRow);
            if (form.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Opens the selected slip with the card of its movement.
        /// </summary>
        private void btnDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            int id = (int)gridView1.GetRowCellValue(rows[0], "Id");

            var hareket = Data.UnitOfWork.GetCariHesapHareketleriRepository()
                .FirstOrDefault(x => x.Modul == CariHesapHareketiModul.CariHesapFisi && x.ReferansId == id);
            if (hareket == null) return;
            var cariKart = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(hareket.CariKartId);

            var form = new FormCariHesapFisiBasit(FormOpenMode.Update, cariKart, id);
            if (form.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        #endregion
    }
}
