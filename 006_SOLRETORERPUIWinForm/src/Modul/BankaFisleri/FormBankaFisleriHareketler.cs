using DevExpress.XtraEditors;

namespace SOLRETOR.ERP.UI.WinForm.Modul.BankaFisleri
{
    /// <summary>
    /// Banka fişlerinin borç ve alacak toplamlarıyla listelendiği sayfadır.
    /// </summary>
    public partial class FormBankaFisleriHareketler : XtraForm
    {
        #region Constructors

        public FormBankaFisleriHareketler()
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Banka fişlerini her çağrıda Data.UnitOfWork'ten yeniden okur.
        /// </summary>
        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetBankaFisleriRepository().GetViewToList();
        }

        #endregion
    }
}
