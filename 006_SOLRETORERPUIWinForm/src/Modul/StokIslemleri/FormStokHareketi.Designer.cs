namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
    partial class FormStokHareketi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStokHareketi));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teFisNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbIsyeri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbDepo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcHareketler = new DevExpress.XtraGrid.GridControl();
            this.gvHareketler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beStokKod = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmStokAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beStokAciklama = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbBirim = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.clmGirisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirimFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblIsyeriHedef = new DevExpress.XtraEditors.LabelControl();
            this.cbIsyeriHedef = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDepoHedef = new DevExpress.XtraEditors.LabelControl();
            this.cbDepoHedef = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbTur = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clmCikisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.teFisNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beStokKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beStokAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeriHedef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepoHedef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fiş Numarası:";
            // 
            // teFisNumarasi
            // 
            this.teFisNumarasi.Location = new System.Drawing.Point(118, 20);
            this.teFisNumarasi.Name = "teFisNumarasi";
            this.teFisNumarasi.Size = new System.Drawing.Size(150, 22);
            this.teFisNumarasi.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Tarih:";
            // 
            // deTarih
            // 
            this.deTarih.EditValue = null;
            this.deTarih.Location = new System.Drawing.Point(118, 48);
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(295, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 16);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "İşyeri:";
            // 
            // cbIsyeri
            // 
            this.cbIsyeri.Location = new System.Drawing.Point(346, 20);
            this.cbIsyeri.Name = "cbIsyeri";
            this.cbIsyeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsyeri.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbIsyeri.Size = new System.Drawing.Size(150, 22);
            this.cbIsyeri.TabIndex = 5;
            this.cbIsyeri.SelectedIndexChanged += new System.EventHandler(this.cbIsyeri_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(295, 51);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 16);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Depo:";
            // 
            // cbDepo
            // 
            this.cbDepo.Location = new System.Drawing.Point(346, 48);
            this.cbDepo.Name = "cbDepo";
            this.cbDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDepo.Size = new System.Drawing.Size(150, 22);
            this.cbDepo.TabIndex = 7;
            // 
            // gcHareketler
            // 
            this.gcHareketler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcHareketler.Location = new System.Drawing.Point(12, 89);
            this.gcHareketler.MainView = this.gvHareketler;
            this.gcHareketler.Name = "gcHareketler";
            this.gcHareketler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.beStokKod,
            this.beStokAciklama,
            this.cbBirim});
            this.gcHareketler.Size = new System.Drawing.Size(1158, 386);
            this.gcHareketler.TabIndex = 12;
            this.gcHareketler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHareketler});
            // 
            // gvHareketler
            // 
            this.gvHareketler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmStokKod,
            this.clmStokAciklama,
            this.clmBirim,
            this.clmCikisMiktari,
            this.clmGirisMiktari,
            this.clmBirimFiyati,
            this.clmTutar});
            this.gvHareketler.GridControl = this.gcHareketler;
            this.gvHareketler.Name = "gvHareketler";
            this.gvHareketler.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvHareketler.OptionsCustomization.AllowFilter = false;
            this.gvHareketler.OptionsCustomization.AllowGroup = false;
            this.gvHareketler.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvHareketler.OptionsCustomization.AllowSort = false;
            this.gvHareketler.OptionsMenu.EnableColumnMenu = false;
            this.gvHareketler.OptionsMenu.EnableFooterMenu = false;
            this.gvHareketler.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvHareketler.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvHareketler.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gvHareketler.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gvHareketler.OptionsMenu.ShowSplitItem = false;
            this.gvHareketler.OptionsView.ColumnAutoWidth = false;
            this.gvHareketler.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvHareketler.OptionsView.ShowDetailButtons = false;
            this.gvHareketler.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvHareketler.OptionsView.ShowGroupPanel = false;
            this.gvHareketler.OptionsView.ShowIndicator = false;
            this.gvHareketler.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvHareketler_ShowingEditor);
            this.gvHareketler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvHareketler_CellValueChanged);
            // 
            // clmId
            // 
            this.clmId.AppearanceHeader.Options.UseTextOptions = true;
            this.clmId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            // 
            // clmStokKod
            // 
            this.clmStokKod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmStokKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmStokKod.Caption = "Kod";
            this.clmStokKod.ColumnEdit = this.beStokKod;
            this.clmStokKod.FieldName = "Stok.Kod";
            this.clmStokKod.MinWidth = 100;
            this.clmStokKod.Name = "clmStokKod";
            this.clmStokKod.Visible = true;
            this.clmStokKod.VisibleIndex = 0;
            this.clmStokKod.Width = 150;
            // 
            // beStokKod
            // 
            this.beStokKod.AutoHeight = false;
            this.beStokKod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beStokKod.Name = "beStokKod";
            this.beStokKod.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beStokKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beStokKod_ButtonClick);
            // 
            // clmStokAciklama
            // 
            this.clmStokAciklama.AppearanceHeader.Options.UseTextOptions = true;
            this.clmStokAciklama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmStokAciklama.Caption = "Açıklama";
            this.clmStokAciklama.ColumnEdit = this.beStokAciklama;
            this.clmStokAciklama.FieldName = "Stok.Aciklama";
            this.clmStokAciklama.MinWidth = 100;
            this.clmStokAciklama.Name = "clmStokAciklama";
            this.clmStokAciklama.Visible = true;
            this.clmStokAciklama.VisibleIndex = 1;
            this.clmStokAciklama.Width = 200;
            // 
            // beStokAciklama
            // 
            this.beStokAciklama.AutoHeight = false;
            this.beStokAciklama.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beStokAciklama.Name = "beStokAciklama";
            this.beStokAciklama.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beStokAciklama.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beStokAciklama_ButtonClick);
            // 
            // clmBirim
            // 
            this.clmBirim.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBirim.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBirim.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBirim.Caption = "Birim";
            this.clmBirim.ColumnEdit = this.cbBirim;
            this.clmBirim.FieldName = "Birim";
            this.clmBirim.MinWidth = 100;
            this.clmBirim.Name = "clmBirim";
            this.clmBirim.Visible = true;
            this.clmBirim.VisibleIndex = 2;
            this.clmBirim.Width = 100;
            // 
            // cbBirim
            // 
            this.cbBirim.AutoHeight = false;
            this.cbBirim.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBirim.Name = "cbBirim";
            this.cbBirim.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // clmGirisMiktari
            // 
            this.clmGirisMiktari.AppearanceCell.Options.UseTextOptions = true;
            this.clmGirisMiktari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmGirisMiktari.AppearanceHeader.Options.UseTextOptions = true;
            this.clmGirisMiktari.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmGirisMiktari.Caption = "Giriş Miktarı";
            this.clmGirisMiktari.DisplayFormat.FormatString = "#.##";
            this.clmGirisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmGirisMiktari.FieldName = "MiktarGiris";
            this.clmGirisMiktari.MinWidth = 100;
            this.clmGirisMiktari.Name = "clmGirisMiktari";
            this.clmGirisMiktari.Visible = true;
            this.clmGirisMiktari.VisibleIndex = 4;
            this.clmGirisMiktari.Width = 100;
            // 
            // clmBirimFiyati
            // 
            this.clmBirimFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirimFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirimFiyati.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBirimFiyati.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBirimFiyati.Caption = "Birim Fiyatı";
            this.clmBirimFiyati.DisplayFormat.FormatString = "n2";
            this.clmBirimFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirimFiyati.FieldName = "BirimFiyati";
            this.clmBirimFiyati.Name = "clmBirimFiyati";
            this.clmBirimFiyati.Visible = true;
            this.clmBirimFiyati.VisibleIndex = 5;
            this.clmBirimFiyati.Width = 125;
            // 
            // clmTutar
            // 
            this.clmTutar.AppearanceCell.Options.UseTextOptions = true;
            this.clmTutar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmTutar.AppearanceHeader.Options.UseTextOptions = true;
            this.clmTutar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmTutar.Caption = "Tutar";
            this.clmTutar.DisplayFormat.FormatString = "n2";
            this.clmTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmTutar.FieldName = "Tutar";
            this.clmTutar.Name = "clmTutar";
            this.clmTutar.Visible = true;
            this.clmTutar.VisibleIndex = 6;
            this.clmTutar.Width = 125;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(22, 493);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 16);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Açıklama:";
            // 
            // teAciklama
            // 
            this.teAciklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teAciklama.Location = new System.Drawing.Point(22, 516);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Size = new System.Drawing.Size(860, 22);
            this.teAciklama.TabIndex = 14;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(960, 562);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Kaydet";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1070, 561);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Vazgeç";
            // 
            // lblIsyeriHedef
            // 
            this.lblIsyeriHedef.Location = new System.Drawing.Point(517, 23);
            this.lblIsyeriHedef.Name = "lblIsyeriHedef";
            this.lblIsyeriHedef.Size = new System.Drawing.Size(73, 16);
            this.lblIsyeriHedef.TabIndex = 8;
            this.lblIsyeriHedef.Text = "Hedef İşyeri:";
            // 
            // cbIsyeriHedef
            // 
            this.cbIsyeriHedef.Location = new System.Drawing.Point(606, 20);
            this.cbIsyeriHedef.Name = "cbIsyeriHedef";
            this.cbIsyeriHedef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsyeriHedef.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbIsyeriHedef.Size = new System.Drawing.Size(150, 22);
            this.cbIsyeriHedef.TabIndex = 9;
            this.cbIsyeriHedef.SelectedIndexChanged += new System.EventHandler(this.cbIsyeriHedef_SelectedIndexChanged);
            // 
            // lblDepoHedef
            // 
            this.lblDepoHedef.Location = new System.Drawing.Point(517, 51);
            this.lblDepoHedef.Name = "lblDepoHedef";
            this.lblDepoHedef.Size = new System.Drawing.Size(71, 16);
            this.lblDepoHedef.TabIndex = 10;
            this.lblDepoHedef.Text = "Hedef Depo:";
            // 
            // cbDepoHedef
            // 
            this.cbDepoHedef.Location = new System.Drawing.Point(606, 48);
            this.cbDepoHedef.Name = "cbDepoHedef";
            this.cbDepoHedef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepoHedef.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDepoHedef.Size = new System.Drawing.Size(150, 22);
            this.cbDepoHedef.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl8.Location = new System.Drawing.Point(22, 568);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(25, 16);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Tür:";
            // 
            // cbTur
            // 
            this.cbTur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbTur.Location = new System.Drawing.Point(69, 565);
            this.cbTur.Name = "cbTur";
            this.cbTur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTur.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbTur.Size = new System.Drawing.Size(250, 22);
            this.cbTur.TabIndex = 18;
            this.cbTur.SelectedIndexChanged += new System.EventHandler(this.cbTur_SelectedIndexChanged);
            // 
            // clmCikisMiktari
            // 
            this.clmCikisMiktari.AppearanceCell.Options.UseTextOptions = true;
            this.clmCikisMiktari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmCikisMiktari.AppearanceHeader.Options.UseTextOptions = true;
            this.clmCikisMiktari.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmCikisMiktari.Caption = "Çıkış Miktarı";
            this.clmCikisMiktari.DisplayFormat.FormatString = "#.##";
            this.clmCikisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmCikisMiktari.FieldName = "MiktarCikis";
            this.clmCikisMiktari.MinWidth = 100;
            this.clmCikisMiktari.Name = "clmCikisMiktari";
            this.clmCikisMiktari.Visible = true;
            this.clmCikisMiktari.VisibleIndex = 3;
            this.clmCikisMiktari.Width = 100;
            // 
            // FormStokHareketi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1182, 603);
            this.Controls.Add(this.cbTur);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.cbDepoHedef);
            this.Controls.Add(this.lblDepoHedef);
            this.Controls.Add(this.cbIsyeriHedef);
            this.Controls.Add(this.lblIsyeriHedef);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.teAciklama);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcHareketler);
            this.Controls.Add(this.cbDepo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cbIsyeri);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.deTarih);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teFisNumarasi);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "FormStokHareketi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok Hareketi";
            ((System.ComponentModel.ISupportInitialize)(this.teFisNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beStokKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beStokAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeriHedef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepoHedef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTur.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teFisNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deTarih;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbIsyeri;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbDepo;
        private DevExpress.XtraGrid.GridControl gcHareketler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHareketler;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKod;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit beStokKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit beStokAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim;
        private DevExpress.XtraGrid.Columns.GridColumn clmGirisMiktari;
        private DevExpress.XtraEditors.LabelControl lblIsyeriHedef;
        private DevExpress.XtraEditors.ComboBoxEdit cbIsyeriHedef;
        private DevExpress.XtraEditors.LabelControl lblDepoHedef;
        private DevExpress.XtraEditors.ComboBoxEdit cbDepoHedef;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbBirim;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirimFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmTutar;
        private DevExpress.XtraGrid.Columns.GridColumn clmCikisMiktari;
    }
}
