using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Kasa eklenen ve tanımlı kasaların listelendiği formdur.
    /// </summary>
    public partial class FormKasalar : XtraForm
    {
        #region Constructors

        /// <summary>
        /// Main opens it in Insert mode only; the mode changes nothing.
        /// </summary>
        public FormKasalar(FormOpenMode formOpenMode)
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetKasalarRepository().ToList();
        }

        #endregion

        #region Events

        /// <summary>
        /// Kod ve açıklama dolu ve kod kullanılmamış olmalıdır.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (Assets.Utils.BosMu(teKod, teAciklama))
                return;

            if (Data.UnitOfWork.GetKasalarRepository().FirstOrDefault(x => x.Kod == teKod.Text) != null)
            {
                XtraMessageBox.Show($"{teKod.Text} kodu başka bir kasada kullanılıyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Data.UnitOfWork.GetKasalarRepository().Insert(new Kasa { Kod = teKod.Text, Aciklama = teAciklama.Text });
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        #endregion
    }
}
