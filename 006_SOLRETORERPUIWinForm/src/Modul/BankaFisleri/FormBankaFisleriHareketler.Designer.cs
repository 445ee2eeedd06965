namespace SOLRETOR.ERP.UI.WinForm.Modul.BankaFisleri
{
    partial class FormBankaFisleriHareketler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIsyeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmTur,
            this.clmFisNumarasi,
            this.clmTarih,
            this.clmIsyeri,
            this.clmAciklama,
            this.clmBorc,
            this.clmAlacak});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // clmId
            // 
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            // 
            // clmTur
            // 
            this.clmTur.Caption = "Tür";
            this.clmTur.FieldName = "Tur";
            this.clmTur.Name = "clmTur";
            this.clmTur.Visible = true;
            this.clmTur.VisibleIndex = 0;
            this.clmTur.Width = 140;
            // 
            // clmFisNumarasi
            // 
            this.clmFisNumarasi.Caption = "Fiş Numarası";
            this.clmFisNumarasi.FieldName = "FisNumarasi";
            this.clmFisNumarasi.Name = "clmFisNumarasi";
            this.clmFisNumarasi.Visible = true;
            this.clmFisNumarasi.VisibleIndex = 1;
            this.clmFisNumarasi.Width = 120;
            // 
            // clmTarih
            // 
            this.clmTarih.Caption = "Tarih";
            this.clmTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.clmTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmTarih.FieldName = "Tarih";
            this.clmTarih.Name = "clmTarih";
            this.clmTarih.Visible = true;
            this.clmTarih.VisibleIndex = 2;
            this.clmTarih.Width = 110;
            // 
            // clmIsyeri
            // 
            this.clmIsyeri.Caption = "İşyeri";
            this.clmIsyeri.FieldName = "Isyeri";
            this.clmIsyeri.Name = "clmIsyeri";
            this.clmIsyeri.Visible = true;
            this.clmIsyeri.VisibleIndex = 3;
            this.clmIsyeri.Width = 120;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 4;
            this.clmAciklama.Width = 250;
            // 
            // clmBorc
            // 
            this.clmBorc.Caption = "Borç";
            this.clmBorc.DisplayFormat.FormatString = "n2";
            this.clmBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBorc.FieldName = "Borc";
            this.clmBorc.Name = "clmBorc";
            this.clmBorc.Visible = true;
            this.clmBorc.VisibleIndex = 5;
            this.clmBorc.Width = 110;
            // 
            // clmAlacak
            // 
            this.clmAlacak.Caption = "Alacak";
            this.clmAlacak.DisplayFormat.FormatString = "n2";
            this.clmAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmAlacak.FieldName = "Alacak";
            this.clmAlacak.Name = "clmAlacak";
            this.clmAlacak.Visible = true;
            this.clmAlacak.VisibleIndex = 6;
            this.clmAlacak.Width = 110;
            // 
            // FormBankaFisleriHareketler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Name = "FormBankaFisleriHareketler";
            this.ShowInTaskbar = false;
            this.Text = "Banka Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmFisNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
        private DevExpress.XtraGrid.Columns.GridColumn clmIsyeri;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmBorc;
        private DevExpress.XtraGrid.Columns.GridColumn clmAlacak;
    }
}
