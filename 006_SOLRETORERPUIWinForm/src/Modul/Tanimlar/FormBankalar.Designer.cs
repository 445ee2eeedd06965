namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormBankalar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnBankaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankaDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBanka = new DevExpress.XtraGrid.GridControl();
            this.gridViewBanka = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teHesapKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teHesapAciklama = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbTur = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbTahsilHesabi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnHesapEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnHesapDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlHesap = new DevExpress.XtraGrid.GridControl();
            this.gridViewHesap = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmHesapKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmHesapAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTahsilHesabi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBanka = new DevExpress.XtraEditors.GroupControl();
            this.gcHesap = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.teKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHesapKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHesapAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTahsilHesabi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHesap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHesap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHesap)).BeginInit();
            this.gcBanka.SuspendLayout();
            this.gcHesap.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Kod:";
            // 
            // teKod
            // 
            this.teKod.Location = new System.Drawing.Point(80, 28);
            this.teKod.Name = "teKod";
            this.teKod.Properties.MaxLength = 50;
            this.teKod.Size = new System.Drawing.Size(120, 22);
            this.teKod.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Açıklama:";
            // 
            // teAciklama
            // 
            this.teAciklama.Location = new System.Drawing.Point(80, 56);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Properties.MaxLength = 200;
            this.teAciklama.Size = new System.Drawing.Size(240, 22);
            this.teAciklama.TabIndex = 4;
            // 
            // btnBankaEkle
            // 
            this.btnBankaEkle.Location = new System.Drawing.Point(80, 86);
            this.btnBankaEkle.Name = "btnBankaEkle";
            this.btnBankaEkle.Size = new System.Drawing.Size(100, 26);
            this.btnBankaEkle.TabIndex = 5;
            this.btnBankaEkle.Text = "Ekle";
            this.btnBankaEkle.Click += new System.EventHandler(this.btnBankaEkle_Click);
            // 
            // btnBankaDegistir
            // 
            this.btnBankaDegistir.Location = new System.Drawing.Point(186, 86);
            this.btnBankaDegistir.Name = "btnBankaDegistir";
            this.btnBankaDegistir.Size = new System.Drawing.Size(100, 26);
            this.btnBankaDegistir.TabIndex = 6;
            this.btnBankaDegistir.Text = "Değiştir";
            this.btnBankaDegistir.Click += new System.EventHandler(this.btnBankaDegistir_Click);
            // 
            // gridControlBanka
            // 
            this.gridControlBanka.Location = new System.Drawing.Point(8, 120);
            this.gridControlBanka.MainView = this.gridViewBanka;
            this.gridControlBanka.Name = "gridControlBanka";
            this.gridControlBanka.Size = new System.Drawing.Size(314, 272);
            this.gridControlBanka.TabIndex = 7;
            this.gridControlBanka.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBanka});
            // 
            // gridViewBanka
            // 
            this.gridViewBanka.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKod,
            this.clmAciklama});
            this.gridViewBanka.GridControl = this.gridControlBanka;
            this.gridViewBanka.Name = "gridViewBanka";
            this.gridViewBanka.OptionsBehavior.Editable = false;
            this.gridViewBanka.OptionsView.ShowGroupPanel = false;
            this.gridViewBanka.OptionsView.ShowIndicator = false;
            this.gridViewBanka.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBanka_FocusedRowChanged);
            // 
            // clmKod
            // 
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 0;
            this.clmKod.Width = 100;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            this.clmAciklama.Width = 200;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Kod:";
            // 
            // teHesapKod
            // 
            this.teHesapKod.Location = new System.Drawing.Point(110, 28);
            this.teHesapKod.Name = "teHesapKod";
            this.teHesapKod.Properties.MaxLength = 50;
            this.teHesapKod.Size = new System.Drawing.Size(120, 22);
            this.teHesapKod.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Açıklama:";
            // 
            // teHesapAciklama
            // 
            this.teHesapAciklama.Location = new System.Drawing.Point(110, 56);
            this.teHesapAciklama.Name = "teHesapAciklama";
            this.teHesapAciklama.Properties.MaxLength = 200;
            this.teHesapAciklama.Size = new System.Drawing.Size(200, 22);
            this.teHesapAciklama.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tür:";
            // 
            // cbTur
            // 
            this.cbTur.Location = new System.Drawing.Point(110, 84);
            this.cbTur.Name = "cbTur";
            this.cbTur.Size = new System.Drawing.Size(200, 22);
            this.cbTur.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 115);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Tahsil Hesabı:";
            // 
            // cbTahsilHesabi
            // 
            this.cbTahsilHesabi.Location = new System.Drawing.Point(110, 112);
            this.cbTahsilHesabi.Name = "cbTahsilHesabi";
            this.cbTahsilHesabi.Size = new System.Drawing.Size(200, 22);
            this.cbTahsilHesabi.TabIndex = 15;
            // 
            // btnHesapEkle
            // 
            this.btnHesapEkle.Location = new System.Drawing.Point(326, 26);
            this.btnHesapEkle.Name = "btnHesapEkle";
            this.btnHesapEkle.Size = new System.Drawing.Size(100, 26);
            this.btnHesapEkle.TabIndex = 16;
            this.btnHesapEkle.Text = "Ekle";
            this.btnHesapEkle.Click += new System.EventHandler(this.btnHesapEkle_Click);
            // 
            // btnHesapDegistir
            // 
            this.btnHesapDegistir.Location = new System.Drawing.Point(326, 56);
            this.btnHesapDegistir.Name = "btnHesapDegistir";
            this.btnHesapDegistir.Size = new System.Drawing.Size(100, 26);
            this.btnHesapDegistir.TabIndex = 17;
            this.btnHesapDegistir.Text = "Değiştir";
            this.btnHesapDegistir.Click += new System.EventHandler(this.btnHesapDegistir_Click);
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(326, 86);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(100, 26);
            this.btnSec.TabIndex = 18;
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // gridControlHesap
            // 
            this.gridControlHesap.Location = new System.Drawing.Point(8, 146);
            this.gridControlHesap.MainView = this.gridViewHesap;
            this.gridControlHesap.Name = "gridControlHesap";
            this.gridControlHesap.Size = new System.Drawing.Size(424, 246);
            this.gridControlHesap.TabIndex = 19;
            this.gridControlHesap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHesap});
            // 
            // gridViewHesap
            // 
            this.gridViewHesap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmHesapKod,
            this.clmHesapAciklama,
            this.clmTur,
            this.clmTahsilHesabi});
            this.gridViewHesap.GridControl = this.gridControlHesap;
            this.gridViewHesap.Name = "gridViewHesap";
            this.gridViewHesap.OptionsBehavior.Editable = false;
            this.gridViewHesap.OptionsView.ShowGroupPanel = false;
            this.gridViewHesap.OptionsView.ShowIndicator = false;
            this.gridViewHesap.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewHesap_FocusedRowChanged);
            // 
            // clmHesapKod
            // 
            this.clmHesapKod.Caption = "Kod";
            this.clmHesapKod.FieldName = "Kod";
            this.clmHesapKod.Name = "clmHesapKod";
            this.clmHesapKod.Visible = true;
            this.clmHesapKod.VisibleIndex = 0;
            this.clmHesapKod.Width = 80;
            // 
            // clmHesapAciklama
            // 
            this.clmHesapAciklama.Caption = "Açıklama";
            this.clmHesapAciklama.FieldName = "Aciklama";
            this.clmHesapAciklama.Name = "clmHesapAciklama";
            this.clmHesapAciklama.Visible = true;
            this.clmHesapAciklama.VisibleIndex = 1;
            this.clmHesapAciklama.Width = 150;
            // 
            // clmTur
            // 
            this.clmTur.Caption = "Tür";
            this.clmTur.FieldName = "Tur";
            this.clmTur.Name = "clmTur";
            this.clmTur.Visible = true;
            this.clmTur.VisibleIndex = 2;
            this.clmTur.Width = 100;
            // 
            // clmTahsilHesabi
            // 
            this.clmTahsilHesabi.Caption = "Tahsil Hesabı";
            this.clmTahsilHesabi.FieldName = "TahsilHesabi";
            this.clmTahsilHesabi.Name = "clmTahsilHesabi";
            this.clmTahsilHesabi.Visible = true;
            this.clmTahsilHesabi.VisibleIndex = 3;
            this.clmTahsilHesabi.Width = 100;
            // 
            // gcBanka
            // 
            this.gcBanka.Controls.Add(this.gridControlBanka);
            this.gcBanka.Controls.Add(this.btnBankaDegistir);
            this.gcBanka.Controls.Add(this.btnBankaEkle);
            this.gcBanka.Controls.Add(this.teAciklama);
            this.gcBanka.Controls.Add(this.labelControl2);
            this.gcBanka.Controls.Add(this.teKod);
            this.gcBanka.Controls.Add(this.labelControl1);
            this.gcBanka.Location = new System.Drawing.Point(12, 12);
            this.gcBanka.Name = "gcBanka";
            this.gcBanka.Size = new System.Drawing.Size(330, 400);
            this.gcBanka.TabIndex = 20;
            this.gcBanka.Text = "Bankalar";
            // 
            // gcHesap
            // 
            this.gcHesap.Controls.Add(this.gridControlHesap);
            this.gcHesap.Controls.Add(this.btnSec);
            this.gcHesap.Controls.Add(this.btnHesapDegistir);
            this.gcHesap.Controls.Add(this.btnHesapEkle);
            this.gcHesap.Controls.Add(this.cbTahsilHesabi);
            this.gcHesap.Controls.Add(this.labelControl6);
            this.gcHesap.Controls.Add(this.cbTur);
            this.gcHesap.Controls.Add(this.labelControl5);
            this.gcHesap.Controls.Add(this.teHesapAciklama);
            this.gcHesap.Controls.Add(this.labelControl4);
            this.gcHesap.Controls.Add(this.teHesapKod);
            this.gcHesap.Controls.Add(this.labelControl3);
            this.gcHesap.Location = new System.Drawing.Point(350, 12);
            this.gcHesap.Name = "gcHesap";
            this.gcHesap.Size = new System.Drawing.Size(440, 400);
            this.gcHesap.TabIndex = 21;
            this.gcHesap.Text = "Hesaplar";
            // 
            // FormBankalar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 424);
            this.Controls.Add(this.gcHesap);
            this.Controls.Add(this.gcBanka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBankalar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bankalar";
            ((System.ComponentModel.ISupportInitialize)(this.teKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHesapKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHesapAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTahsilHesabi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHesap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHesap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHesap)).EndInit();
            this.gcBanka.ResumeLayout(false);
            this.gcBanka.PerformLayout();
            this.gcHesap.ResumeLayout(false);
            this.gcHesap.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.SimpleButton btnBankaEkle;
        private DevExpress.XtraEditors.SimpleButton btnBankaDegistir;
        private DevExpress.XtraGrid.GridControl gridControlBanka;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBanka;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teHesapKod;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teHesapAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbTur;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbTahsilHesabi;
        private DevExpress.XtraEditors.SimpleButton btnHesapEkle;
        private DevExpress.XtraEditors.SimpleButton btnHesapDegistir;
        private DevExpress.XtraEditors.SimpleButton btnSec;
        private DevExpress.XtraGrid.GridControl gridControlHesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHesap;
        private DevExpress.XtraGrid.Columns.GridColumn clmHesapKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmHesapAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmTahsilHesabi;
        private DevExpress.XtraEditors.GroupControl gcBanka;
        private DevExpress.XtraEditors.GroupControl gcHesap;
    }
}
