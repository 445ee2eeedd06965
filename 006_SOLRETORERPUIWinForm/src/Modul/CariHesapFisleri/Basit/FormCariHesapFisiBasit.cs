/*
 * Shows a dialog for creating or editing a current-account voucher that carries exactly one
 * movement line. The constructor fills the combo boxes, then Init branches on the open mode:
 * Insert wires the OK button to btnOK_Insert_Click, and Update first loads the voucher through
 * BilgileriDoldur and then wires btnOK_Update_Click. The insert path builds a CariHesapFisi and
 * one CariHesapHareketi and saves them with AddWithTransaction. The update path changes the loaded
 * voucher, its line and the matching KasaHareketi, then commits them with one SaveChanges.
 * SelectedCariKart and _cariHesapFisi carry state between the loading step and the click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.Assets;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit
{
    public class FormCariHesapFisiBasit : XtraForm
    {
        /// <summary>
        /// Starts as the card passed to the constructor and is replaced by the picker in
        /// beCariKart_ButtonClick; both save paths write its Id into the movement line.
        /// </summary>
        public CariKart SelectedCariKart;

        private FormOpenMode _formOpenMode;
        /// <summary>
        /// Read with .Value in Update mode only, so that mode needs a voucher id to be passed.
        /// </summary>
        private int? _cariFisId;
        /// <summary>
        /// Set by BilgileriDoldur and changed in place by btnOK_Update_Click before SaveChanges.
        /// </summary>
        private CariHesapFisi _cariHesapFisi;

        #region Constructors

        /// <summary>
        /// The order matters here: the combo boxes must be filled before Init, because
        /// BilgileriDoldur selects the voucher's Isyeri and Kasa from those lists. The cariKart
        /// argument must be non-null, since Init reads its Aciklama.
        /// </summary>
        public FormCariHesapFisiBasit(FormOpenMode formOpenMode, CariKart cariKart, int? cariFisId = null)
        {
            InitializeComponent();
            SelectedCariKart = cariKart;
            _formOpenMode = formOpenMode;
            _cariFisId = cariFisId;
            InitComponentsValue();
            Init();
        }

        #endregion

        /// <summary>
        /// Index 0 of cbTur is "Borç Dekontu", as set in InitializeComponent. Setting it here
        /// raises cbTur_SelectedIndexChanged, which hides the Kasa group.
        /// </summary>
        private void InitComponentsValue()
        {
            // Varsayılan değer
            cbTur.SelectedIndex = 0;

            cbIsyeri.Properties.Items.AddRange(Data.UnitOfWork.GetIsyerleriRepository().ToList());
            cbIsyeri.SelectedIndex = 0;

            cbKasa.Properties.Items.AddRange(Data.UnitOfWork.GetKasalarRepository().ToList());
            cbKasa.SelectedIndex = 0;
        }

        /// <summary>
        /// Any open mode other than Insert or Update leaves btnOK with no Click handler.
        /// </summary>
        private void Init()
        {
            deTarih.EditValue = DateTime.Now;
            beCariKart.Text = SelectedCariKart.Aciklama;
            seTutar.Select();

            switch (_formOpenMode)
            {
                case FormOpenMode.Insert:
                    InitFormInsertMode();
                    break;

                case FormOpenMode.Update:
                    BilgileriDoldur();
                    InitFormUpdateMode();
                    break;
            }
        }

        /// <summary>
        /// Loads the voucher and its lines and copies them into the controls. Because the insert
        /// path puts the amount in only one of Borc and Alacak and zero in the other, Math.Max gets
        /// the amount back: Borc 0 and Alacak 250 gives 250.
        /// </summary>
        private void BilgileriDoldur()
        {
            _cariHesapFisi = Data.UnitOfWork.GetCariHesapFisleriRepository().First(x => x.Id == _cariFisId.Value);
            var satirlar = Data.UnitOfWork.GetCariHesapHareketleriRepository().ToList(
                x => x.Modul == CariHesapHareketiModul.CariHesapFisi &&
                     x.ReferansId == _cariHesapFisi.Id);

            // Only vouchers with exactly one line can be edited here; any other count shows the
            // count and closes the dialog as soon as it loads.
            if (satirlar.Count != 1)
            {
                // The dialog's closing waits until the form loads. Init still calls
                // InitFormUpdateMode after this return.
                Load += (s, e) => Close();
                XtraMessageBox.Show(string.Format("{0} fişine ait {1} adet satır bulunuyor.\nCari Hesap Fişleri modülünden düzenleyebilirsiniz.",
                    _cariHesapFisi.FisNumarasi, satirlar.Count), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var satir = satirlar.First();

            Text = string.Format("[Düzenle] {0} - {1}", _cariHesapFisi.FisNumarasi, Text);
            // BorcDekontu maps to index 0, and every other type maps to index 1 ("Tahsilat").
            cbTur.SelectedIndex = _cariHesapFisi.Tur == CariHesapFisTuru.BorcDekontu ? 0 : 1;
            Assets.Utils.SelectComboBox<Isyeri>(cbIsyeri, _cariHesapFisi.IsyeriId);
            Assets.Utils.SelectComboBox<Kasa>(cbKasa, _cariHesapFisi.KasaId);
            deTarih.EditValue = _cariHesapFisi.Tarih;
            teAciklama.Text = satir.Aciklama;
            seTutar.Value = Convert.ToDecimal(Math.Max(satir.Borc, satir.Alacak));
        }

        private void InitFormInsertMode()
        {
            btnOK.Text = "Kaydet";
            btnOK.Click += btnOK_Insert_Click;
        }

        private void btnOK_Insert_Click(object sender, EventArgs e)
        {
            // Index 0 gives a debt note with no Kasa. Only a collection refers to a cash register,
            // which matches the Kasa group being hidden at index 0.
            var turu        = cbTur.SelectedIndex == 0 ? CariHesapFisTuru.BorcDekontu : CariHesapFisTuru.NakitTahsilat;
            var isyeri = cbIsyeri.SelectedItem as Isyeri;
            var kasa     = cbTur.SelectedIndex == 0 ? null : cbKasa.SelectedItem as Kasa;

            var fis = new CariHesapFisi
            {
                Tur             = turu,
                FisNumarasi     = Data.UnitOfWork.GetNumaraSablonlariRepository().GetNumara(SOLRETOR.ERP.Common.Utils.Modul.CariHesapFisleri),
                Tarih           = (DateTime) deTarih.EditValue,
                Isyeri        = isyeri,
                Kasa            = kasa,
                Aciklama        = teAciklama.Text
            };

            // If the number the template returns is already in use, the save stops before anything
            // is written and the dialog stays open.
            if (Data.UnitOfWork.GetCariHesapFisleriRepository().FirstOrDefault(x => x.FisNumarasi == fis.FisNumarasi) != null)
            {
                XtraMessageBox.Show(string.Format("{0} numaralı başka bir fiş bulunuyor.\nLütfen şablonu düzenleyip tekrar deneyin.",
                                                  fis.FisNumarasi), "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The amount goes into Borc for a debt note and into Alacak for a collection. For
            // example, 100 entered as Tahsilat gives Borc 0 and Alacak 100.
            var borc = turu == CariHesapFisTuru.BorcDekontu ? (double)seTutar.Value : 0;
            var alacak = turu == CariHesapFisTuru.NakitTahsilat    ? (double)seTutar.Value : 0;

            var satir = new CariHesapHareketi
            {
                CariKartId = SelectedCariKart.Id,
                Borc        = borc,
                Alacak      = alacak,
                Aciklama    = teAciklama.Text
            };

            // A nonzero result closes the dialog with OK. Zero shows an error and keeps the user's
            // input in the form.
            var opr = Data.UnitOfWork.GetCariHesapFisleriRepository().AddWithTransaction(fis, new[] { satir });

            if (opr != 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fiş eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitFormUpdateMode()
        {
            btnOK.Text = "Düzenle";
            btnOK.Click += btnOK_Update_Click;
        }

        /// <summary>
        /// Changes the tracked entities in memory and writes them all with the single SaveChanges
        /// at the end.
        /// </summary>
        private void btnOK_Update_Click(object sender, EventArgs e)
        {
            var turu = cbTur.SelectedIndex == 0 ? CariHesapFisTuru.BorcDekontu : CariHesapFisTuru.NakitTahsilat;

            var isyeri = cbIsyeri.SelectedItem as Isyeri;
            var kasa     = cbTur.SelectedIndex == 0 ? null : cbKasa.SelectedItem as Kasa;

            _cariHesapFisi.Tur = turu;
            _cariHesapFisi.Tarih = (DateTime) deTarih.EditValue;
            _cariHesapFisi.Isyeri = isyeri;
            _cariHesapFisi.Kasa = kasa;
            _cariHesapFisi.Aciklama = teAciklama.Text;

            var borc  = turu == CariHesapFisTuru.BorcDekontu ? (double) seTutar.Value : 0;
            var alacak  = turu == CariHesapFisTuru.NakitTahsilat    ? (double) seTutar.Value : 0;
            // Fetches the line again instead of reusing the list from BilgileriDoldur. First
            // throws if the line is gone.
            var satir          = Data.UnitOfWork.GetCariHesapHareketleriRepository().First(x => x.Modul == CariHesapHareketiModul.CariHesapFisi 
                                                                                           && x.ReferansId == _cariHesapFisi.Id);

            satir.CariKartId  = SelectedCariKart.Id;
            satir.Borc     = borc;
            satir.Alacak   = alacak;
            satir.Aciklama = teAciklama.Text;
            // Copies the header's type, date, Isyeri and Kasa onto the line so it matches the
            // voucher.
            satir.Tur = ((byte) _cariHesapFisi.Tur);
            satir.Tarih = _cariHesapFisi.Tarih;
            satir.Isyeri = _cariHesapFisi.Isyeri;
            satir.Kasa = _cariHesapFisi.Kasa;

            // Keeps the cash movement in step with the voucher type. If a movement exists and the
            // voucher is now a debt note, the movement is deleted. If it exists and the voucher is
            // a collection, it is updated. If none exists and the voucher is a collection, one is
            // inserted. If none exists and the voucher is a debt note, nothing happens.
            var kh = Data.UnitOfWork.GetKasaHareketleriRepository().
                FirstOrDefault(x => x.Modul == KasaHareketiModul.CariHesapFisi && x.ReferansId == _cariHesapFisi.Id);

            if (kh != null)
            {
                if (_cariHesapFisi.Tur == CariHesapFisTuru.BorcDekontu)
                {
                    Data.UnitOfWork.GetKasaHareketleriRepository().Delete(kh);
                }
                else
                {
                    kh.Tur = ((byte) _cariHesapFisi.Tur);
                    kh.Tarih = _cariHesapFisi.Tarih;
                    kh.Isyeri = _cariHesapFisi.Isyeri;
                    kh.Kasa = _cariHesapFisi.Kasa;
                    // A collection's Alacak becomes the cash movement's Borc: a collection of 250
                    // sets kh.Borc to 250.
                    kh.Borc = satir.Alacak;
                }
            }
            else
            {
                if (_cariHesapFisi.Tur == CariHesapFisTuru.NakitTahsilat)
                {
                    kh = new KasaHareketi
                    {
                        Modul = KasaHareketiModul.CariHesapFisi,
                        ReferansId = _cariHesapFisi.Id,
                        Tur = ((byte)_cariHesapFisi.Tur),
                        FisNumarasi = _cariHesapFisi.FisNumarasi,
                        Tarih = _cariHesapFisi.Tarih,
                        Borc = satir.Alacak,
                        Aciklama = satir.Aciklama,
                        Isyeri = _cariHesapFisi.Isyeri,
                        Kasa = _cariHesapFisi.Kasa
                    };

                    Data.UnitOfWork.GetKasaHareketleriRepository().Insert(kh);
                }
            }

         // SaveChanges returns a count; nonzero is treated as success, the same way the insert
         // path treats it.
         var  opr = Data.UnitOfWork.SaveChanges();

            if (opr != 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fiş eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Event Handlers

        /// <summary>
        /// SelectedCariKart is replaced only when the picker returns OK. The picker is disposed
        /// either way.
        /// </summary>
        private void beCariKart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var frm = new FormCariKartlar(FormOpenMode.Select);
            var dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                SelectedCariKart = frm.SelectedRow;
                beCariKart.Text = SelectedCariKart.Aciklama;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Shows the Kasa group only for index 1 ("Tahsilat").
        /// </summary>
        private void cbTur_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupControlKasa.Visible = cbKasa.Visible = cbTur.SelectedIndex == 1;
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the cbTur items fixes the index-to-type mapping used by every handler.
        /// btnCancel returns Cancel and is the form's CancelButton. btnOK has no DialogResult, so
        /// it closes the form only through the handler that was wired to it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariHesapFisiBasit));
            this.deTarih = new DevExpress.XtraEditors.DateEdit();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.seTutar = new DevExpress.XtraEditors.SpinEdit();
            this.cbTur = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.beCariKart = new DevExpress.XtraEditors.ButtonEdit();
            this.cbIsyeri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlIsyeri = new DevExpress.XtraEditors.GroupControl();
            this.groupControlKasa = new DevExpress.XtraEditors.GroupControl();
            this.groupControlCariHesap = new DevExpress.XtraEditors.GroupControl();
            this.groupControlAciklama = new DevExpress.XtraEditors.GroupControl();
            this.groupControlTarih = new DevExpress.XtraEditors.GroupControl();
            this.groupControlTutar = new DevExpress.XtraEditors.GroupControl();
            this.groupControlFisTuru = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCariKart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIsyeri)).BeginInit();
            this.groupControlIsyeri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKasa)).BeginInit();
            this.groupControlKasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCariHesap)).BeginInit();
            this.groupControlCariHesap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAciklama)).BeginInit();
            this.groupControlAciklama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTarih)).BeginInit();
            this.groupControlTarih.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTutar)).BeginInit();
            this.groupControlTutar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFisTuru)).BeginInit();
            this.groupControlFisTuru.SuspendLayout();
            this.SuspendLayout();
            // 
            // deTarih
            // 
            this.deTarih.EditValue = null;
            this.deTarih.Location = new System.Drawing.Point(5, 30);
            this.deTarih.Name = "deTarih";
            this.deTarih.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.deTarih.Properties.Appearance.Options.UseFont = true;
            this.deTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.deTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deTarih.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.deTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deTarih.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.deTarih.Size = new System.Drawing.Size(290, 30);
            this.deTarih.TabIndex = 0;
            // 
            // teAciklama
            // 
            this.teAciklama.Location = new System.Drawing.Point(5, 30);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teAciklama.Properties.Appearance.Options.UseFont = true;
            this.teAciklama.Size = new System.Drawing.Size(596, 30);
            this.teAciklama.TabIndex = 0;
            // 
            // seTutar
            // 
            this.seTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTutar.Location = new System.Drawing.Point(5, 30);
            this.seTutar.Name = "seTutar";
            this.seTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.seTutar.Properties.Appearance.Options.UseFont = true;
            this.seTutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTutar.Properties.Mask.EditMask = "n2";
            this.seTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTutar.Size = new System.Drawing.Size(290, 30);
            this.seTutar.TabIndex = 0;
            // 
            // cbTur
            // 
            this.cbTur.Location = new System.Drawing.Point(5, 30);
            this.cbTur.Name = "cbTur";
            this.cbTur.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbTur.Properties.Appearance.Options.UseFont = true;
            this.cbTur.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbTur.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbTur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTur.Properties.Items.AddRange(new object[] {
            "Borç Dekontu",
            "Tahsilat"});
            this.cbTur.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTur.Size = new System.Drawing.Size(283, 30);
            this.cbTur.TabIndex = 0;
            this.cbTur.SelectedIndexChanged += new System.EventHandler(this.cbTur_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(312, 333);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(150, 40);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Tamam";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(468, 333);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 40);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Çıkış";
            // 
            // beCariKart
            // 
            this.beCariKart.Location = new System.Drawing.Point(5, 30);
            this.beCariKart.Name = "beCariKart";
            this.beCariKart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.beCariKart.Properties.Appearance.Options.UseFont = true;
            this.beCariKart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCariKart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beCariKart.Size = new System.Drawing.Size(596, 30);
            this.beCariKart.TabIndex = 0;
            this.beCariKart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCariKart_ButtonClick);
            // 
            // cbIsyeri
            // 
            this.cbIsyeri.Location = new System.Drawing.Point(5, 34);
            this.cbIsyeri.Name = "cbIsyeri";
            this.cbIsyeri.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbIsyeri.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbIsyeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsyeri.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIsyeri.Size = new System.Drawing.Size(140, 22);
            this.cbIsyeri.TabIndex = 0;
            // 
            // cbKasa
            // 
            this.cbKasa.Location = new System.Drawing.Point(5, 34);
            this.cbKasa.Name = "cbKasa";
            this.cbKasa.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbKasa.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKasa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbKasa.Size = new System.Drawing.Size(140, 22);
            this.cbKasa.TabIndex = 0;
            // 
            // groupControlIsyeri
            // 
            this.groupControlIsyeri.Controls.Add(this.cbIsyeri);
            this.groupControlIsyeri.Location = new System.Drawing.Point(311, 12);
            this.groupControlIsyeri.Name = "groupControlIsyeri";
            this.groupControlIsyeri.Size = new System.Drawing.Size(150, 66);
            this.groupControlIsyeri.TabIndex = 1;
            this.groupControlIsyeri.Text = "İşyeri";
            // 
            // groupControlKasa
            // 
            this.groupControlKasa.Controls.Add(this.cbKasa);
            this.groupControlKasa.Location = new System.Drawing.Point(467, 12);
            this.groupControlKasa.Name = "groupControlKasa";
            this.groupControlKasa.Size = new System.Drawing.Size(150, 66);
            this.groupControlKasa.TabIndex = 2;
            this.groupControlKasa.Text = "Kasa";
            // 
            // groupControlCariHesap
            // 
            this.groupControlCariHesap.Controls.Add(this.beCariKart);
            this.groupControlCariHesap.Location = new System.Drawing.Point(12, 92);
            this.groupControlCariHesap.Name = "groupControlCariHesap";
            this.groupControlCariHesap.Size = new System.Drawing.Size(606, 66);
            this.groupControlCariHesap.TabIndex = 3;
            this.groupControlCariHesap.Text = "Cari Hesap";
            // 
            // groupControlAciklama
            // 
            this.groupControlAciklama.Controls.Add(this.teAciklama);
            this.groupControlAciklama.Location = new System.Drawing.Point(12, 253);
            this.groupControlAciklama.Name = "groupControlAciklama";
            this.groupControlAciklama.Size = new System.Drawing.Size(606, 66);
            this.groupControlAciklama.TabIndex = 6;
            this.groupControlAciklama.Text = "Açıklama";
            // 
            // groupControlTarih
            // 
            this.groupControlTarih.Controls.Add(this.deTarih);
            this.groupControlTarih.Location = new System.Drawing.Point(12, 172);
            this.groupControlTarih.Name = "groupControlTarih";
            this.groupControlTarih.Size = new System.Drawing.Size(300, 66);
            this.groupControlTarih.TabIndex = 4;
            this.groupControlTarih.Text = "Tarih";
            // 
            // groupControlTutar
            // 
            this.groupControlTutar.Controls.Add(this.seTutar);
            this.groupControlTutar.Location = new System.Drawing.Point(318, 172);
            this.groupControlTutar.Name = "groupControlTutar";
            this.groupControlTutar.Size = new System.Drawing.Size(300, 66);
            this.groupControlTutar.TabIndex = 5;
            this.groupControlTutar.Text = "Tutar";
            // 
            // groupControlFisTuru
            // 
            this.groupControlFisTuru.Controls.Add(this.cbTur);
            this.groupControlFisTuru.Location = new System.Drawing.Point(12, 12);
            this.groupControlFisTuru.Name = "groupControlFisTuru";
            this.groupControlFisTuru.Size = new System.Drawing.Size(293, 66);
            this.groupControlFisTuru.TabIndex = 0;
            this.groupControlFisTuru.Text = "Fiş Türü";
            // 
            // FormCariHesapFisiBasit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(630, 382);
            this.Controls.Add(this.groupControlIsyeri);
            this.Controls.Add(this.groupControlFisTuru);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControlCariHesap);
            this.Controls.Add(this.groupControlTutar);
            this.Controls.Add(this.groupControlAciklama);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControlKasa);
            this.Controls.Add(this.groupControlTarih);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCariHesapFisiBasit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Basit Cari Hesap Fişi";
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCariKart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIsyeri)).EndInit();
            this.groupControlIsyeri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKasa)).EndInit();
            this.groupControlKasa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCariHesap)).EndInit();
            this.groupControlCariHesap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAciklama)).EndInit();
            this.groupControlAciklama.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTarih)).EndInit();
            this.groupControlTarih.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTutar)).EndInit();
            this.groupControlTutar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFisTuru)).EndInit();
            this.groupControlFisTuru.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Editors read by the save handlers: deTarih for the date, teAciklama for the description,
        /// seTutar for the amount and cbTur for the type.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deTarih;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.SpinEdit seTutar;
        private DevExpress.XtraEditors.ComboBoxEdit cbTur;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ButtonEdit beCariKart;
        /// <summary>
        /// The Isyeri and Kasa lists are filled from the repositories in InitComponentsValue.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbIsyeri;
        private DevExpress.XtraEditors.ComboBoxEdit cbKasa;
        private DevExpress.XtraEditors.GroupControl groupControlIsyeri;
        private DevExpress.XtraEditors.GroupControl groupControlKasa;
        private DevExpress.XtraEditors.GroupControl groupControlCariHesap;
        private DevExpress.XtraEditors.GroupControl groupControlAciklama;
        private DevExpress.XtraEditors.GroupControl groupControlTarih;
        private DevExpress.XtraEditors.GroupControl groupControlTutar;
        private DevExpress.XtraEditors.GroupControl groupControlFisTuru;

        #endregion
    }
}
