namespace SOLRETOR.ERP.UI.WinForm.SistemYonetimi.Forms
{
    partial class FormKullanici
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

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teAd = new DevExpress.XtraEditors.TextEdit();
            this.teSoyad = new DevExpress.XtraEditors.TextEdit();
            this.teKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.teSifre = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teTelefon = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbSayfa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ceSevkedildi = new DevExpress.XtraEditors.CheckEdit();
            this.ceHizliSatis = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.seCariKartId = new DevExpress.XtraEditors.SpinEdit();
            this.seKasaId = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teAd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSayfa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSevkedildi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHizliSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCariKartId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seKasaId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ad:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Soyad:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Kullanıcı Adı:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 16);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Şifre:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(25, 147);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 16);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Email:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(25, 176);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 16);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Telefon:";
            // 
            // teAd
            // 
            this.teAd.Location = new System.Drawing.Point(111, 30);
            this.teAd.Name = "teAd";
            this.teAd.Size = new System.Drawing.Size(200, 22);
            this.teAd.TabIndex = 6;
            // 
            // teSoyad
            // 
            this.teSoyad.Location = new System.Drawing.Point(111, 59);
            this.teSoyad.Name = "teSoyad";
            this.teSoyad.Size = new System.Drawing.Size(200, 22);
            this.teSoyad.TabIndex = 7;
            // 
            // teKullaniciAdi
            // 
            this.teKullaniciAdi.Location = new System.Drawing.Point(111, 87);
            this.teKullaniciAdi.Name = "teKullaniciAdi";
            this.teKullaniciAdi.Size = new System.Drawing.Size(200, 22);
            this.teKullaniciAdi.TabIndex = 8;
            // 
            // teSifre
            // 
            this.teSifre.Location = new System.Drawing.Point(111, 115);
            this.teSifre.Name = "teSifre";
            this.teSifre.Properties.UseSystemPasswordChar = true;
            this.teSifre.Size = new System.Drawing.Size(200, 22);
            this.teSifre.TabIndex = 9;
            // 
            // teEmail
            // 
            this.teEmail.Location = new System.Drawing.Point(111, 143);
            this.teEmail.Name = "teEmail";
            this.teEmail.Size = new System.Drawing.Size(200, 22);
            this.teEmail.TabIndex = 10;
            // 
            // teTelefon
            // 
            this.teTelefon.Location = new System.Drawing.Point(111, 171);
            this.teTelefon.Name = "teTelefon";
            this.teTelefon.Size = new System.Drawing.Size(200, 22);
            this.teTelefon.TabIndex = 11;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(355, 204);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Kaydet";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(461, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Vazgeç";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(333, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 16);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Sayfa:";
            // 
            // cbSayfa
            // 
            this.cbSayfa.Location = new System.Drawing.Point(401, 30);
            this.cbSayfa.Name = "cbSayfa";
            this.cbSayfa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSayfa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSayfa.Size = new System.Drawing.Size(150, 22);
            this.cbSayfa.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(334, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 16);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Cari Kart:";
            // 
            // ceSevkedildi
            // 
            this.ceSevkedildi.Location = new System.Drawing.Point(401, 115);
            this.ceSevkedildi.Name = "ceSevkedildi";
            this.ceSevkedildi.Properties.Caption = "Sevkedildi";
            this.ceSevkedildi.Size = new System.Drawing.Size(100, 20);
            this.ceSevkedildi.TabIndex = 19;
            // 
            // ceHizliSatis
            // 
            this.ceHizliSatis.Location = new System.Drawing.Point(401, 141);
            this.ceHizliSatis.Name = "ceHizliSatis";
            this.ceHizliSatis.Properties.Caption = "Hızlı satış";
            this.ceHizliSatis.Size = new System.Drawing.Size(100, 20);
            this.ceHizliSatis.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(334, 89);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(32, 16);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Kasa:";
            // 
            // seCariKartId
            // 
            this.seCariKartId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCariKartId.Location = new System.Drawing.Point(401, 59);
            this.seCariKartId.Name = "seCariKartId";
            this.seCariKartId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCariKartId.Properties.IsFloatValue = false;
            this.seCariKartId.Properties.Mask.EditMask = "N00";
            this.seCariKartId.Size = new System.Drawing.Size(100, 22);
            this.seCariKartId.TabIndex = 23;
            // 
            // seKasaId
            // 
            this.seKasaId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seKasaId.Location = new System.Drawing.Point(401, 87);
            this.seKasaId.Name = "seKasaId";
            this.seKasaId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seKasaId.Properties.IsFloatValue = false;
            this.seKasaId.Properties.Mask.EditMask = "N00";
            this.seKasaId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seKasaId.Size = new System.Drawing.Size(100, 22);
            this.seKasaId.TabIndex = 24;
            // 
            // FormKullanici
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(573, 246);
            this.Controls.Add(this.seKasaId);
            this.Controls.Add(this.seCariKartId);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.ceHizliSatis);
            this.Controls.Add(this.ceSevkedildi);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.cbSayfa);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.teTelefon);
            this.Controls.Add(this.teEmail);
            this.Controls.Add(this.teSifre);
            this.Controls.Add(this.teKullaniciAdi);
            this.Controls.Add(this.teSoyad);
            this.Controls.Add(this.teAd);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKullanici";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kullanıcı";
            ((System.ComponentModel.ISupportInitialize)(this.teAd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSayfa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSevkedildi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHizliSatis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCariKartId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seKasaId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teAd;
        private DevExpress.XtraEditors.TextEdit teSoyad;
        private DevExpress.XtraEditors.TextEdit teKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit teSifre;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.TextEdit teTelefon;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbSayfa;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ceSevkedildi;
        private DevExpress.XtraEditors.CheckEdit ceHizliSatis;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit seCariKartId;
        private DevExpress.XtraEditors.SpinEdit seKasaId;
    }
}
