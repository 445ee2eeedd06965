using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// İşyerlerinin listelendiği, eklendiği ve değiştirildiği formdur.
    /// </summary>
    public partial class FormIsyerleri : XtraForm
    {
        #region Constructors

        /// <summary>
        /// Main opens it in Update mode only; the mode changes nothing.
        /// </summary>
        public FormIsyerleri(FormOpenMode formOpenMode)
        {
            InitializeComponent();
            LoadData();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetIsyerleriRepository().ToList();
        }

        /// <summary>
        /// Kod ve açıklama dolu olmalı ve kod başka bir işyerinde kullanılmamalıdır.
        /// </summary>
        private bool KontrolEt(Isyeri isyeri)
        {
            if (Assets.Utils.BosMu(teKod, teAciklama))
                return false;

            if (Data.UnitOfWork.GetIsyerleriRepository().FirstOrDefault(x => x.Kod == teKod.Text && x != isyeri) != null)
            {
                XtraMessageBox.Show($"{teKod.Text} kodu başka bir işyerinde kullanılıyor.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        #endregion

        #region Events

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var isyeri = (Isyeri)gridView1.GetRow(e.FocusedRowHandle);
            teKod.Text = isyeri?.Kod;
            teAciklama.Text = isyeri?.Aciklama;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!KontrolEt(null))
                return;

            // As in Main's seed, the workplace is added through its warehouse of the same code and
            // description, so each workplace comes with one.
            Data.UnitOfWork.GetDepolarRepository().Insert(new Depo { Kod = teKod.Text, Aciklama = teAciklama.Text, Isyeri = new Isyeri { Kod = teKod.Text, Aciklama = teAciklama.Text } });
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            var isyeri = (Isyeri)gridView1.GetFocusedRow();
            if (isyeri == null || !KontrolEt(isyeri))
                return;

            isyeri.Kod = teKod.Text;
            isyeri.Aciklama = teAciklama.Text;
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        #endregion
    }
}
