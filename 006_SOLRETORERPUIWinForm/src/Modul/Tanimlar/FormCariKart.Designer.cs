namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormCariKart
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teAdres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teIl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teIlce = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teVergiDairesiKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teVergiKimlikNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teTCKimlikNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teIlgiliAdSoyad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teIlgiliTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teIlgiliEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.beGrupKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.beOzelKod = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.beOzelKod2 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.beOzelKod3 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.beOzelKod4 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.beOzelKod5 = new DevExpress.XtraEditors.ButtonEdit();
            this.ceKullanimDisi = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiDairesiKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiKimlikNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTCKimlikNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlgiliAdSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlgiliTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlgiliEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGrupKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Kod:";
            // 
            // teKod
            // 
            this.teKod.Location = new System.Drawing.Point(140, 15);
            this.teKod.Name = "teKod";
            this.teKod.Size = new System.Drawing.Size(220, 22);
            this.teKod.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Ünvan:";
            // 
            // teAciklama
            // 
            this.teAciklama.Location = new System.Drawing.Point(140, 45);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Size = new System.Drawing.Size(220, 22);
            this.teAciklama.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Adres:";
            // 
            // teAdres
            // 
            this.teAdres.Location = new System.Drawing.Point(140, 75);
            this.teAdres.Name = "teAdres";
            this.teAdres.Size = new System.Drawing.Size(220, 22);
            this.teAdres.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "İl:";
            // 
            // teIl
            // 
            this.teIl.Location = new System.Drawing.Point(140, 105);
            this.teIl.Name = "teIl";
            this.teIl.Size = new System.Drawing.Size(220, 22);
            this.teIl.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 138);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "İlçe:";
            // 
            // teIlce
            // 
            this.teIlce.Location = new System.Drawing.Point(140, 135);
            this.teIlce.Name = "teIlce";
            this.teIlce.Size = new System.Drawing.Size(220, 22);
            this.teIlce.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 168);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Vergi Dairesi:";
            // 
            // teVergiDairesi
            // 
            this.teVergiDairesi.Location = new System.Drawing.Point(140, 165);
            this.teVergiDairesi.Name = "teVergiDairesi";
            this.teVergiDairesi.Size = new System.Drawing.Size(220, 22);
            this.teVergiDairesi.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 198);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Vergi Dairesi Kodu:";
            // 
            // teVergiDairesiKodu
            // 
            this.teVergiDairesiKodu.Location = new System.Drawing.Point(140, 195);
            this.teVergiDairesiKodu.Name = "teVergiDairesiKodu";
            this.teVergiDairesiKodu.Size = new System.Drawing.Size(220, 22);
            this.teVergiDairesiKodu.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 228);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Vergi Kimlik No:";
            // 
            // teVergiKimlikNumarasi
            // 
            this.teVergiKimlikNumarasi.Location = new System.Drawing.Point(140, 225);
            this.teVergiKimlikNumarasi.Name = "teVergiKimlikNumarasi";
            this.teVergiKimlikNumarasi.Size = new System.Drawing.Size(220, 22);
            this.teVergiKimlikNumarasi.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 258);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "TC Kimlik No:";
            // 
            // teTCKimlikNumarasi
            // 
            this.teTCKimlikNumarasi.Location = new System.Drawing.Point(140, 255);
            this.teTCKimlikNumarasi.Name = "teTCKimlikNumarasi";
            this.teTCKimlikNumarasi.Size = new System.Drawing.Size(220, 22);
            this.teTCKimlikNumarasi.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(15, 288);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "İlgili:";
            // 
            // teIlgiliAdSoyad
            // 
            this.teIlgiliAdSoyad.Location = new System.Drawing.Point(140, 285);
            this.teIlgiliAdSoyad.Name = "teIlgiliAdSoyad";
            this.teIlgiliAdSoyad.Size = new System.Drawing.Size(220, 22);
            this.teIlgiliAdSoyad.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 318);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "İlgili Telefon:";
            // 
            // teIlgiliTelefon
            // 
            this.teIlgiliTelefon.Location = new System.Drawing.Point(140, 315);
            this.teIlgiliTelefon.Name = "teIlgiliTelefon";
            this.teIlgiliTelefon.Size = new System.Drawing.Size(220, 22);
            this.teIlgiliTelefon.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 348);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "İlgili Email:";
            // 
            // teIlgiliEmail
            // 
            this.teIlgiliEmail.Location = new System.Drawing.Point(140, 345);
            this.teIlgiliEmail.Name = "teIlgiliEmail";
            this.teIlgiliEmail.Size = new System.Drawing.Size(220, 22);
            this.teIlgiliEmail.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(390, 18);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Grup Kodu:";
            // 
            // beGrupKodu
            // 
            this.beGrupKodu.Location = new System.Drawing.Point(480, 15);
            this.beGrupKodu.Name = "beGrupKodu";
            this.beGrupKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beGrupKodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beGrupKodu.Size = new System.Drawing.Size(200, 22);
            this.beGrupKodu.TabIndex = 12;
            this.beGrupKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KodSec);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(390, 48);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Özel Kod 1:";
            // 
            // beOzelKod
            // 
            this.beOzelKod.Location = new System.Drawing.Point(480, 45);
            this.beOzelKod.Name = "beOzelKod";
            this.beOzelKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod.Size = new System.Drawing.Size(200, 22);
            this.beOzelKod.TabIndex = 13;
            this.beOzelKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KodSec);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(390, 78);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Özel Kod 2:";
            // 
            // beOzelKod2
            // 
            this.beOzelKod2.Location = new System.Drawing.Point(480, 75);
            this.beOzelKod2.Name = "beOzelKod2";
            this.beOzelKod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod2.Size = new System.Drawing.Size(200, 22);
            this.beOzelKod2.TabIndex = 14;
            this.beOzelKod2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KodSec);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(390, 108);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Özel Kod 3:";
            // 
            // beOzelKod3
            // 
            this.beOzelKod3.Location = new System.Drawing.Point(480, 105);
            this.beOzelKod3.Name = "beOzelKod3";
            this.beOzelKod3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod3.Size = new System.Drawing.Size(200, 22);
            this.beOzelKod3.TabIndex = 15;
            this.beOzelKod3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KodSec);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(390, 138);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Özel Kod 4:";
            // 
            // beOzelKod4
            // 
            this.beOzelKod4.Location = new System.Drawing.Point(480, 135);
            this.beOzelKod4.Name = "beOzelKod4";
            this.beOzelKod4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod4.Size = new System.Drawing.Size(200, 22);
            this.beOzelKod4.TabIndex = 16;
            this.beOzelKod4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KodSec);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(390, 168);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "Özel Kod 5:";
            // 
            // beOzelKod5
            // 
            this.beOzelKod5.Location = new System.Drawing.Point(480, 165);
            this.beOzelKod5.Name = "beOzelKod5";
            this.beOzelKod5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod5.Size = new System.Drawing.Size(200, 22);
            this.beOzelKod5.TabIndex = 17;
            this.beOzelKod5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KodSec);
            // 
            // ceKullanimDisi
            // 
            this.ceKullanimDisi.Location = new System.Drawing.Point(480, 195);
            this.ceKullanimDisi.Name = "ceKullanimDisi";
            this.ceKullanimDisi.Properties.Caption = "Kullanım Dışı";
            this.ceKullanimDisi.Size = new System.Drawing.Size(200, 20);
            this.ceKullanimDisi.TabIndex = 18;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(470, 375);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "Tamam";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(580, 375);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Çıkış";
            // 
            // FormCariKart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teKod);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teAciklama);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teAdres);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teIl);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.teIlce);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.teVergiDairesi);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.teVergiDairesiKodu);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.teVergiKimlikNumarasi);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.teTCKimlikNumarasi);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.teIlgiliAdSoyad);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.teIlgiliTelefon);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.teIlgiliEmail);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.beGrupKodu);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.beOzelKod);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.beOzelKod2);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.beOzelKod3);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.beOzelKod4);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.beOzelKod5);
            this.Controls.Add(this.ceKullanimDisi);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCariKart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kart";
            ((System.ComponentModel.ISupportInitialize)(this.teKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiDairesiKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiKimlikNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTCKimlikNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlgiliAdSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlgiliTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlgiliEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGrupKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod5.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teAdres;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teIl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teIlce;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teVergiDairesi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teVergiDairesiKodu;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teVergiKimlikNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teTCKimlikNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit teIlgiliAdSoyad;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teIlgiliTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit teIlgiliEmail;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ButtonEdit beGrupKodu;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod3;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod4;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod5;
        private DevExpress.XtraEditors.CheckEdit ceKullanimDisi;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
