/*
 * Lists, adds and picks the special codes of one module, fixed at construction; every query and
 * insert is filtered or tagged by that module. The add button checks for a duplicate code within
 * the module, inserts, saves and reloads. The select button, also fired by a grid double-click,
 * stores the focused row in SelectedRow and closes with OK, so callers read SelectedRow only when
 * the result is OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;
    /// <summary>
    /// Bir modülün özel kodlarının listelendiği, eklendiği ve seçildiği formdur.
    /// </summary>
    public partial class FormOzelKodlar : XtraForm
    {
        #region Fields

        private readonly Modul _modul;                              // Kodların ait olduğu modül.

        #endregion

        #region Properties

        /// <summary>
        /// Seçilen özel kodu gönderir.
        /// </summary>
        public OzelKod SelectedRow { get; private set; }

        #endregion

        #region Constructors

        public FormOzelKodlar(Modul modul)
        {
            InitializeComponent();
            // Must be set before LoadData, whose filter reads _modul.
            _modul = modul;
            gridView1.DoubleClick += btnSec_Click;
            LoadData();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetOzelKodlarRepository().ToList(x => x.Tur == _modul);
        }

        #endregion

        #region Events

        /// <summary>
        /// Kod ve açıklama dolu olmalı; kod bu modülde kullanılmamış olmalıdır.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (Assets.Utils.BosMu(teKod, teAciklama))
                return;

            // The duplicate check covers only this module, so the same code may exist under
            // another module.
            if (Data.UnitOfWork.GetOzelKodlarRepository().FirstOrDefault(x => x.Tur == _modul && x.Kod == teKod.Text) != null)
            {
                XtraMessageBox.Show($"{teKod.Text} kodu kullanılıyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Data.UnitOfWork.GetOzelKodlarRepository().Insert(new OzelKod { Tur = _modul, Kod = teKod.Text, Aciklama = teAciklama.Text });
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // With no focused row SelectedRow stays null and the form stays open.
            SelectedRow = (OzelKod)gridView1.GetFocusedRow();
            if (SelectedRow == null)
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
