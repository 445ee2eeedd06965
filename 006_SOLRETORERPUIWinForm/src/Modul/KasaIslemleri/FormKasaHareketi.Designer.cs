namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri {
    partial class FormKasaHareketi {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKasaHareketi));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teFisNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblBankaHesabi = new DevExpress.XtraEditors.LabelControl();
            this.beBankaHesabi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seTutar = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbTur = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKasaHedef = new DevExpress.XtraEditors.LabelControl();
            this.cbKasaHedef = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbIsyeri = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teFisNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBankaHesabi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKasaHedef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fiş Numarası:";
            // 
            // teFisNumarasi
            // 
            this.teFisNumarasi.Location = new System.Drawing.Point(100, 24);
            this.teFisNumarasi.Name = "teFisNumarasi";
            this.teFisNumarasi.Properties.MaxLength = 50;
            this.teFisNumarasi.Size = new System.Drawing.Size(150, 22);
            this.teFisNumarasi.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Tarih:";
            // 
            // deTarih
            // 
            this.deTarih.EditValue = null;
            this.deTarih.Location = new System.Drawing.Point(100, 52);
            this.deTarih.Name = "deTarih";
            this.deTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTarih.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.deTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deTarih.Size = new System.Drawing.Size(150, 22);
            this.deTarih.TabIndex = 3;
            // 
            // lblBankaHesabi
            // 
            this.lblBankaHesabi.Location = new System.Drawing.Point(15, 96);
            this.lblBankaHesabi.Name = "lblBankaHesabi";
            this.lblBankaHesabi.Size = new System.Drawing.Size(81, 16);
            this.lblBankaHesabi.TabIndex = 4;
            this.lblBankaHesabi.Text = "Banka Hesabı:";
            // 
            // beBankaHesabi
            // 
            this.beBankaHesabi.Location = new System.Drawing.Point(12, 118);
            this.beBankaHesabi.Name = "beBankaHesabi";
            this.beBankaHesabi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beBankaHesabi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beBankaHesabi.Size = new System.Drawing.Size(350, 22);
            this.beBankaHesabi.TabIndex = 5;
            this.beBankaHesabi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beBankaHesabi_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(274, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 16);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Tutar:";
            // 
            // seTutar
            // 
            this.seTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTutar.Location = new System.Drawing.Point(316, 52);
            this.seTutar.Name = "seTutar";
            this.seTutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTutar.Properties.Mask.EditMask = "n2";
            this.seTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTutar.Size = new System.Drawing.Size(150, 22);
            this.seTutar.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 16);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Açıklama:";
            // 
            // teAciklama
            // 
            this.teAciklama.Location = new System.Drawing.Point(12, 168);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Properties.MaxLength = 200;
            this.teAciklama.Size = new System.Drawing.Size(350, 22);
            this.teAciklama.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(265, 208);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "Kaydet";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(371, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Vazgeç";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(15, 215);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(25, 16);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Tür:";
            // 
            // cbTur
            // 
            this.cbTur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbTur.Location = new System.Drawing.Point(55, 212);
            this.cbTur.Name = "cbTur";
            this.cbTur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTur.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTur.Size = new System.Drawing.Size(195, 22);
            this.cbTur.TabIndex = 13;
            this.cbTur.SelectedIndexChanged += new System.EventHandler(this.cbTur_SelectedIndexChanged);
            // 
            // lblKasaHedef
            // 
            this.lblKasaHedef.Location = new System.Drawing.Point(368, 96);
            this.lblKasaHedef.Name = "lblKasaHedef";
            this.lblKasaHedef.Size = new System.Drawing.Size(69, 16);
            this.lblKasaHedef.TabIndex = 14;
            this.lblKasaHedef.Text = "Hedef Kasa:";
            // 
            // cbKasaHedef
            // 
            this.cbKasaHedef.Location = new System.Drawing.Point(368, 118);
            this.cbKasaHedef.Name = "cbKasaHedef";
            this.cbKasaHedef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKasaHedef.Size = new System.Drawing.Size(175, 22);
            this.cbKasaHedef.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(274, 27);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 16);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "İşyeri:";
            // 
            // cbIsyeri
            // 
            this.cbIsyeri.Location = new System.Drawing.Point(316, 24);
            this.cbIsyeri.Name = "cbIsyeri";
            this.cbIsyeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsyeri.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIsyeri.Size = new System.Drawing.Size(150, 22);
            this.cbIsyeri.TabIndex = 17;
            // 
            // FormKasaHareketi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(483, 250);
            this.Controls.Add(this.cbIsyeri);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.cbKasaHedef);
            this.Controls.Add(this.lblKasaHedef);
            this.Controls.Add(this.cbTur);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.teAciklama);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.seTutar);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.beBankaHesabi);
            this.Controls.Add(this.lblBankaHesabi);
            this.Controls.Add(this.deTarih);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teFisNumarasi);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKasaHareketi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kasa Hareketi";
            ((System.ComponentModel.ISupportInitialize)(this.teFisNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBankaHesabi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKasaHedef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teFisNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deTarih;
        private DevExpress.XtraEditors.LabelControl lblBankaHesabi;
        private DevExpress.XtraEditors.ButtonEdit beBankaHesabi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seTutar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbTur;
        private DevExpress.XtraEditors.LabelControl lblKasaHedef;
        private DevExpress.XtraEditors.ComboBoxEdit cbKasaHedef;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbIsyeri;
    }
}
