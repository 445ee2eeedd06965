namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormStoklar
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncele = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAnaBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmOzelKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKDVAlis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKDVSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSec);
            this.panelControl1.Controls.Add(this.btnIncele);
            this.panelControl1.Controls.Add(this.btnDuzenle);
            this.panelControl1.Controls.Add(this.btnEkle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 42);
            this.panelControl1.TabIndex = 0;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(8, 7);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(100, 26);
            this.btnEkle.TabIndex = 0;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Location = new System.Drawing.Point(114, 7);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(100, 26);
            this.btnDuzenle.TabIndex = 1;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnIncele
            // 
            this.btnIncele.Location = new System.Drawing.Point(220, 7);
            this.btnIncele.Name = "btnIncele";
            this.btnIncele.Size = new System.Drawing.Size(100, 26);
            this.btnIncele.TabIndex = 2;
            this.btnIncele.Text = "İncele";
            this.btnIncele.Click += new System.EventHandler(this.btnIncele_Click);
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(326, 7);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(100, 26);
            this.btnSec.TabIndex = 3;
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 408);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKod,
            this.clmAciklama,
            this.clmAnaBirim,
            this.clmGrupKodu,
            this.clmOzelKod,
            this.clmKDVAlis,
            this.clmKDVSatis,
            this.clmMiktar});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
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
            // clmAnaBirim
            // 
            this.clmAnaBirim.Caption = "Ana Birim";
            this.clmAnaBirim.FieldName = "AnaBirim";
            this.clmAnaBirim.Name = "clmAnaBirim";
            this.clmAnaBirim.Visible = true;
            this.clmAnaBirim.VisibleIndex = 2;
            this.clmAnaBirim.Width = 80;
            // 
            // clmGrupKodu
            // 
            this.clmGrupKodu.Caption = "Grup Kodu";
            this.clmGrupKodu.FieldName = "GrupKodu";
            this.clmGrupKodu.Name = "clmGrupKodu";
            this.clmGrupKodu.Visible = true;
            this.clmGrupKodu.VisibleIndex = 3;
            this.clmGrupKodu.Width = 100;
            // 
            // clmOzelKod
            // 
            this.clmOzelKod.Caption = "Özel Kod";
            this.clmOzelKod.FieldName = "OzelKod";
            this.clmOzelKod.Name = "clmOzelKod";
            this.clmOzelKod.Visible = true;
            this.clmOzelKod.VisibleIndex = 4;
            this.clmOzelKod.Width = 100;
            // 
            // clmKDVAlis
            // 
            this.clmKDVAlis.Caption = "KDV (Alış)";
            this.clmKDVAlis.FieldName = "KDVAlis";
            this.clmKDVAlis.Name = "clmKDVAlis";
            this.clmKDVAlis.Visible = true;
            this.clmKDVAlis.VisibleIndex = 5;
            this.clmKDVAlis.Width = 70;
            // 
            // clmKDVSatis
            // 
            this.clmKDVSatis.Caption = "KDV (Satış)";
            this.clmKDVSatis.FieldName = "KDVSatis";
            this.clmKDVSatis.Name = "clmKDVSatis";
            this.clmKDVSatis.Visible = true;
            this.clmKDVSatis.VisibleIndex = 6;
            this.clmKDVSatis.Width = 70;
            // 
            // clmMiktar
            // 
            this.clmMiktar.Caption = "Miktar";
            this.clmMiktar.FieldName = "Miktar";
            this.clmMiktar.Name = "clmMiktar";
            this.clmMiktar.Visible = true;
            this.clmMiktar.VisibleIndex = 7;
            this.clmMiktar.Width = 80;
            // 
            // FormStoklar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormStoklar";
            this.Text = "Stok Kartları";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnDuzenle;
        private DevExpress.XtraEditors.SimpleButton btnIncele;
        private DevExpress.XtraEditors.SimpleButton btnSec;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmAnaBirim;
        private DevExpress.XtraGrid.Columns.GridColumn clmGrupKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmOzelKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVAlis;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVSatis;
        private DevExpress.XtraGrid.Columns.GridColumn clmMiktar;
    }
}
