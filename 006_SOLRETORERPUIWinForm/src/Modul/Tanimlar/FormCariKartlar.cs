/*
 * Shows current-account cards in a read-only grid and sends each toolbar action to a dialog or
 * report for the card selected there. The constructor stores the open mode before Init so that
 * Select mode can attach its handlers, then fills the grid through LoadData. Grid rows are
 * CariKartView objects. The edit, delete and view handlers read the "Id" and "Kod" cells by field
 * name, so those names must match the grid columns. In Select mode, a double-click or Enter loads
 * the full CariKart into SelectedRow and closes the form with OK.
 */
using System.Data;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Assets;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using Keys = System.Windows.Forms.Keys;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Cari Kartları'nın listelendiği formdur. 
    /// </summary>
    public partial class FormCariKartlar : XtraForm
    {
        #region Fields

        /// <summary>
        /// Readonly and set once in the constructor; Init, the delete handler and GridSelect_KeyUp
        /// all branch on it.
        /// </summary>
        private readonly FormOpenMode _formOpenMode;               // Form hangi amaçla açıldı.

        #endregion

        #region Properties

        /// <summary>
        /// Seçilen cari kart'ı gönderir.
        /// </summary>
        public CariKart SelectedRow { get; private set; }
        #endregion

        #region Constructors
        public FormCariKartlar(FormOpenMode formOpenMode)
        {
            // Must run first, because Init attaches a handler to gridView1, which is created here.
            InitializeComponent();
            _formOpenMode = formOpenMode;
            // _formOpenMode has to be assigned before this call, since Init switches on it.
            Init();
            LoadData();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Form üzerindeki denetimler,formOpenMode göre yeniden ayarlanır.
        /// </summary>
        private void Init()
        {
            // Only Select mode changes the form; every other mode keeps the designer setup.
            switch (_formOpenMode)
            {
                case FormOpenMode.Select:
                    InitFormSelectMode();
                    break;
            }
        }

        /// <summary>
        /// Form'un form seçme modu ayarları yapılır.
        /// </summary>
        private void InitFormSelectMode()
        {
            // Adds a new handler on each call, so calling this more than once would select and
            // close several times per double-click.
            gridView1.DoubleClick += (sender, e) =>
            {
                // A null row means the click did not land on a data row, and nothing is selected.
                CariKartView clickedRow = Assets.Utils.GridViewDoubleClickRow<CariKartView>(gridView1, e);
                if (clickedRow == null) return;
                // Loads the card by Id so that SelectedRow holds a CariKart rather than the grid's
                // view row. If no card is found, the form stays open.
                SelectedRow = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(clickedRow.Id);
                if (SelectedRow != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }

            };
        }

        /// <summary>
        /// Kart listelemek için gridconrol üzerine bağlanır.
        /// </summary>
        private void LoadData()
        {
            // Replaces the whole data source on each call. Callers rerun it after a successful
            // save or delete so the grid shows stored data.
            var result = Data.UnitOfWork.GetCariKartlarRepository().GetViewToList(true);
            gridControl1.DataSource = result;
        }



        #endregion

        #region Events

        #region Bar Buttons

        /// <summary>
        /// Yeni Cari Kart açar.
        /// </summary>
        private void btnCariKartEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var showForm = new FormCariKart(FormOpenMode.Insert);
            // The grid reloads only on OK; a cancelled dialog leaves it as it was.
            DialogResult dr = showForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                LoadData();
            }

        }

        /// <summary>
        /// Seçili cari kartı düzenleme olarak açar.
        /// </summary>
        private void btnCariKartDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs exactly one selected row; with zero or several, the click silently does
            // nothing.
            int[] indexs = gridView1.GetSelectedRows();
            if (indexs.Length != 1)
            {
                return;
            }

            // This unboxing cast requires the "Id" cell to hold a non-null int.
            int selectedId = (int) gridView1.GetRowCellValue(indexs[0], "Id");

            var showForm = new FormCariKart(FormOpenMode.Update, selectedId);
            DialogResult dr = showForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Seçili cari kart kaydını siler.
        /// </summary>
        private void btnCariKartSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] indexs = gridView1.GetSelectedRows();
            if (indexs.Length != 1)
            {
                return;
            }

            int selectedId = (int)gridView1.GetRowCellValue(indexs[0], "Id");
            string selectedKod = (string)gridView1.GetRowCellValue(indexs[0], "Kod");
            DialogResult dialog = XtraMessageBox.Show(string.Format("{0} kodlu Cari Kart'ı silmek istediğinize emin misiniz?", selectedKod), "Onay", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dialog == DialogResult.Yes)
            {
                // A card that has transactions is refused before any delete is attempted.
                var hareketGormusMu = Data.UnitOfWork.GetCariKartlarRepository().HareketGormusMu(selectedId);

                if (hareketGormusMu)
                {
                    XtraMessageBox.Show("Bu cari kart hareket gördüğü için silinemez.", "Dikkat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                var curItem = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(selectedId);
                Data.UnitOfWork.GetCariKartlarRepository().Delete(curItem);
                // Deleting one card must affect exactly one row. Any other count shows an error
                // and leaves the grid unchanged. A picker stays open, as no card has been chosen.
                if (Data.UnitOfWork.SaveChanges() == 1)
                {
                    if (_formOpenMode != FormOpenMode.Select) DialogResult = DialogResult.OK;
                    LoadData();
                }
                else
                {
                    XtraMessageBox.Show("Bir sorun oluştu. Cari Kart silinemedi!");
                }
            }
        }

        /// <summary>
        /// Seçili kaydı inceler.
        /// </summary>
        private void btnCariKartIncele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] indexs = gridView1.GetSelectedRows();
            if (indexs.Length != 1)
            {
                return;
            }

            int selectedId = (int)gridView1.GetRowCellValue(indexs[0], "Id");

            // Opens the card read-only. The dialog result is ignored and the grid is not reloaded.
            var showForm = new FormCariKart(FormOpenMode.View, selectedId);
            showForm.ShowDialog();
        }

        /// <summary>
        /// Seçilen Cari Kart için Cari Ekstre'yi açar.
        /// </summary>
        private void btnCariKartEkstreGoruntule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] indexs = gridView1.GetSelectedRows();
            if (indexs.Length != 1)
            {
                return;
            }
            // The cast depends on LoadData binding CariKartView items.
            var selectedRow = (CariKartView)gridView1.GetRow(indexs[0]);
            DataSet resultSet = Data.UnitOfWork.GetCariKartlarRepository().GetEkstreDataSet(selectedRow.Id);
            // The report form receives the CariKart module together with the statement data set
            // for the chosen Id.
            var showForm = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.CariKart, resultSet);
            showForm.ShowDialog();
        }

        /// <summary>
        /// Form Seçme modunda form'u kapatır.
        /// </summary>
        private void GridSelect_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter works only in Select mode. KeyPreview is set in the designer, so the form
            // receives the key while the grid has focus.
            if (_formOpenMode != FormOpenMode.Select) return;
            if (e.KeyCode != Keys.Return) return;
            if (gridView1.SelectedRowsCount == 0) return;
            // When several rows are selected, only the first is taken.
            var cariKart = (CariKartView)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
            // Unlike the double-click path, this uses First and has no null check before closing
            // with OK.
            SelectedRow = Data.UnitOfWork.GetCariKartlarRepository().First(x => x.Id == cariKart.Id);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCariKartEsnafFisiEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only an empty selection is rejected here; with several rows selected, the first one
            // is used.
            var selectedIndexs = gridView1.GetSelectedRows();
            if (selectedIndexs.Length == 0)
                return;
            CariKartView cariKart = (CariKartView)gridView1.GetRow(selectedIndexs[0]);

            var cari = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(cariKart.Id);
            var esnafFisiForm = new CariHesapFisleri.Basit.FormCariHesapFisiBasit(FormOpenMode.Insert, cari);
            // Opens without waiting (Show), so this form stays usable and its grid is not
            // refreshed afterwards.
            esnafFisiForm.Show();
        }

        private void btnBorcluCariler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The debtor and creditor lists share the CariKartBorcAlacak report module. The
            // balance-status report uses its own module.
            var rapor = Data.UnitOfWork.GetCariKartlarRepository().BorcluCariler();

            var showForm = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.CariKartBorcAlacak, rapor);
            showForm.ShowDialog();
        }

        private void btnAlacakliCariler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rapor = Data.UnitOfWork.GetCariKartlarRepository().AlacakliCariler();

            var showForm = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.CariKartBorcAlacak, rapor);
            showForm.ShowDialog();
        }

        private void btnBorcAlacakDurumu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rapor = Data.UnitOfWork.GetCariKartlarRepository().BorcAlacakDurumu();

            var showForm = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.CariKartBorcAlacakDurumu, rapor);
            showForm.ShowDialog();
        }

        #endregion

        #endregion
    }
}
