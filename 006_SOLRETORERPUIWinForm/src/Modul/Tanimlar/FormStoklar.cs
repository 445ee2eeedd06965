using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Stok kartlarının listelendiği formdur. Ekleme, düzenleme ve inceleme FormStok ile yapılır;
    /// seçme modunda seçilen stoğu gönderir.
    /// </summary>
    public partial class FormStoklar : XtraForm
    {
        #region Fields

        private readonly FormOpenMode _formOpenMode;               // Form hangi amaçla açıldı.

        #endregion

        #region Properties

        /// <summary>
        /// Seçilen stoğu gönderir.
        /// </summary>
        public Stok SelectedRow { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Main passes null as id; nothing reads it.
        /// </summary>
        public FormStoklar(FormOpenMode formOpenMode, int? id = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            btnSec.Visible = _formOpenMode == FormOpenMode.Select;
            if (_formOpenMode == FormOpenMode.Select)
                gridView1.DoubleClick += btnSec_Click;

            LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Aktif stok kartları listelenir. Main'in "Verileri Yenile" düğmesi de bunu çağırır.
        /// </summary>
        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetStoklarRepository().GetViewToList(true);
        }

        /// <summary>
        /// Seçili satırın stok Id'si; satır yoksa null.
        /// </summary>
        private int? SeciliId()
        {
            return ((StokView)gridView1.GetFocusedRow())?.Id;
        }

        #endregion

        #region Events

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (new FormStok(FormOpenMode.Insert).ShowDialog() == DialogResult.OK)
                LoadData();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            var id = SeciliId();
            if (id == null)
                return;

            if (new FormStok(FormOpenMode.Update, id).ShowDialog() == DialogResult.OK)
                LoadData();
        }

        private void btnIncele_Click(object sender, EventArgs e)
        {
            var id = SeciliId();
            if (id == null)
                return;

            new FormStok(FormOpenMode.View, id).ShowDialog();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            var id = SeciliId();
            if (id == null)
                return;

            SelectedRow = Data.UnitOfWork.GetStoklarRepository().First(x => x.Id == id.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
