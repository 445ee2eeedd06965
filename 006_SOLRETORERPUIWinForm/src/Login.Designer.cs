namespace SOLRETOR.ERP.UI.WinForm
{
    partial class Login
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
            this.lblKullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.teKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblSifre = new DevExpress.XtraEditors.LabelControl();
            this.teSifre = new DevExpress.XtraEditors.TextEdit();
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.cbFirma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGiris = new DevExpress.XtraEditors.SimpleButton();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.teKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFirma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Location = new System.Drawing.Point(12, 15);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "Kullanıcı Adı:";
            // 
            // teKullaniciAdi
            // 
            this.teKullaniciAdi.Location = new System.Drawing.Point(100, 12);
            this.teKullaniciAdi.Name = "teKullaniciAdi";
            this.teKullaniciAdi.Size = new System.Drawing.Size(200, 20);
            this.teKullaniciAdi.TabIndex = 0;
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(12, 41);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Text = "Şifre:";
            // 
            // teSifre
            // 
            this.teSifre.Location = new System.Drawing.Point(100, 38);
            this.teSifre.Name = "teSifre";
            this.teSifre.Properties.UseSystemPasswordChar = true;
            this.teSifre.Size = new System.Drawing.Size(200, 20);
            this.teSifre.TabIndex = 1;
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(12, 67);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Text = "Firma:";
            // 
            // cbFirma
            // 
            this.cbFirma.Location = new System.Drawing.Point(100, 64);
            this.cbFirma.Name = "cbFirma";
            this.cbFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFirma.Size = new System.Drawing.Size(200, 20);
            this.cbFirma.TabIndex = 2;
            // 
            // btnGiris
            // 
            this.btnGiris.Location = new System.Drawing.Point(200, 92);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(100, 25);
            this.btnGiris.TabIndex = 3;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(12, 126);
            this.lblDurum.Name = "lblDurum";
            // 
            // Login
            // 
            this.AcceptButton = this.btnGiris;
            this.ClientSize = new System.Drawing.Size(314, 150);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.btnGiris);
            this.Controls.Add(this.cbFirma);
            this.Controls.Add(this.lblFirma);
            this.Controls.Add(this.teSifre);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.teKullaniciAdi);
            this.Controls.Add(this.lblKullaniciAdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLRETOR ERP - Giriş";
            ((System.ComponentModel.ISupportInitialize)(this.teKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFirma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit teKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lblSifre;
        private DevExpress.XtraEditors.TextEdit teSifre;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private DevExpress.XtraEditors.ComboBoxEdit cbFirma;
        private DevExpress.XtraEditors.SimpleButton btnGiris;
        private DevExpress.XtraEditors.LabelControl lblDurum;
    }
}
