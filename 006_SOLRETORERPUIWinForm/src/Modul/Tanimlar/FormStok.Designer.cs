namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormStok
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStok));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.beBirim1 = new DevExpress.XtraEditors.ButtonEdit();
            this.beBirim2 = new DevExpress.XtraEditors.ButtonEdit();
            this.beBirim3 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teKDVAlis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teKDVSatis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.beOzelKod5 = new DevExpress.XtraEditors.ButtonEdit();
            this.beOzelKod4 = new DevExpress.XtraEditors.ButtonEdit();
            this.beOzelKod3 = new DevExpress.XtraEditors.ButtonEdit();
            this.beOzelKod2 = new DevExpress.XtraEditors.ButtonEdit();
            this.beOzelKod = new DevExpress.XtraEditors.ButtonEdit();
            this.beGrupKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.seCarpan2 = new DevExpress.XtraEditors.SpinEdit();
            this.seCarpan3 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teTartiliBarkod = new DevExpress.XtraEditors.TextEdit();
            this.gridControlBarkod = new DevExpress.XtraGrid.GridControl();
            this.gridViewBarkod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beBarkodSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcBirim = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.teKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBirim1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBirim2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBirim3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKDVAlis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKDVSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGrupKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCarpan2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCarpan3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTartiliBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBarkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBarkodSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBirim)).BeginInit();
            this.gcBirim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kod:";
            // 
            // teKod
            // 
            this.teKod.Location = new System.Drawing.Point(97, 30);
            this.teKod.Name = "teKod";
            this.teKod.Size = new System.Drawing.Size(150, 22);
            this.teKod.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Açıklama:";
            // 
            // teAciklama
            // 
            this.teAciklama.Location = new System.Drawing.Point(97, 58);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Size = new System.Drawing.Size(270, 22);
            this.teAciklama.TabIndex = 3;
            // 
            // beBirim1
            // 
            this.beBirim1.Location = new System.Drawing.Point(71, 37);
            this.beBirim1.Name = "beBirim1";
            this.beBirim1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beBirim1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beBirim1.Size = new System.Drawing.Size(150, 22);
            this.beBirim1.TabIndex = 1;
            this.beBirim1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BirimSec1);
            // 
            // beBirim2
            // 
            this.beBirim2.Location = new System.Drawing.Point(71, 65);
            this.beBirim2.Name = "beBirim2";
            this.beBirim2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beBirim2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beBirim2.Size = new System.Drawing.Size(150, 22);
            this.beBirim2.TabIndex = 3;
            this.beBirim2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BirimSec2);
            // 
            // beBirim3
            // 
            this.beBirim3.Location = new System.Drawing.Point(71, 93);
            this.beBirim3.Name = "beBirim3";
            this.beBirim3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beBirim3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beBirim3.Size = new System.Drawing.Size(150, 22);
            this.beBirim3.TabIndex = 5;
            this.beBirim3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BirimSec3);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 16);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "1. Birim:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 16);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "2. Birim:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 96);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 16);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "3. Birim:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(389, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(62, 16);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "KDV (Alış):";
            // 
            // teKDVAlis
            // 
            this.teKDVAlis.EditValue = "18";
            this.teKDVAlis.Location = new System.Drawing.Point(471, 30);
            this.teKDVAlis.Name = "teKDVAlis";
            this.teKDVAlis.Properties.Appearance.Options.UseTextOptions = true;
            this.teKDVAlis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teKDVAlis.Properties.Mask.EditMask = "##0.00 %%";
            this.teKDVAlis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teKDVAlis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teKDVAlis.Size = new System.Drawing.Size(110, 22);
            this.teKDVAlis.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(389, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 16);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "KDV (Satış):";
            // 
            // teKDVSatis
            // 
            this.teKDVSatis.EditValue = "18";
            this.teKDVSatis.Location = new System.Drawing.Point(471, 58);
            this.teKDVSatis.Name = "teKDVSatis";
            this.teKDVSatis.Properties.Appearance.Options.UseTextOptions = true;
            this.teKDVSatis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teKDVSatis.Properties.Mask.EditMask = "##0.00 %%";
            this.teKDVSatis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teKDVSatis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teKDVSatis.Size = new System.Drawing.Size(110, 22);
            this.teKDVSatis.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(19, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 16);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Grup Kodu:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(19, 73);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(55, 16);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Özel Kod:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 100);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(66, 16);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "Özel Kod 2:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(19, 128);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(66, 16);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "Özel Kod 3:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 156);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(66, 16);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "Özel Kod 4:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(19, 184);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(66, 16);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "Özel Kod 5:";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.beOzelKod5);
            this.panelControl1.Controls.Add(this.beOzelKod4);
            this.panelControl1.Controls.Add(this.beOzelKod3);
            this.panelControl1.Controls.Add(this.beOzelKod2);
            this.panelControl1.Controls.Add(this.beOzelKod);
            this.panelControl1.Controls.Add(this.beGrupKodu);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Location = new System.Drawing.Point(15, 252);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(269, 218);
            this.panelControl1.TabIndex = 9;
            // 
            // beOzelKod5
            // 
            this.beOzelKod5.Location = new System.Drawing.Point(105, 181);
            this.beOzelKod5.Name = "beOzelKod5";
            this.beOzelKod5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod5.Size = new System.Drawing.Size(150, 22);
            this.beOzelKod5.TabIndex = 11;
            this.beOzelKod5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OzelKodSec5);
            // 
            // beOzelKod4
            // 
            this.beOzelKod4.Location = new System.Drawing.Point(105, 153);
            this.beOzelKod4.Name = "beOzelKod4";
            this.beOzelKod4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod4.Size = new System.Drawing.Size(150, 22);
            this.beOzelKod4.TabIndex = 9;
            this.beOzelKod4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OzelKodSec4);
            // 
            // beOzelKod3
            // 
            this.beOzelKod3.Location = new System.Drawing.Point(105, 125);
            this.beOzelKod3.Name = "beOzelKod3";
            this.beOzelKod3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod3.Size = new System.Drawing.Size(150, 22);
            this.beOzelKod3.TabIndex = 7;
            this.beOzelKod3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OzelKodSec3);
            // 
            // beOzelKod2
            // 
            this.beOzelKod2.Location = new System.Drawing.Point(105, 97);
            this.beOzelKod2.Name = "beOzelKod2";
            this.beOzelKod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod2.Size = new System.Drawing.Size(150, 22);
            this.beOzelKod2.TabIndex = 5;
            this.beOzelKod2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OzelKodSec2);
            // 
            // beOzelKod
            // 
            this.beOzelKod.Location = new System.Drawing.Point(105, 69);
            this.beOzelKod.Name = "beOzelKod";
            this.beOzelKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beOzelKod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beOzelKod.Size = new System.Drawing.Size(150, 22);
            this.beOzelKod.TabIndex = 3;
            this.beOzelKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OzelKodSec1);
            // 
            // beGrupKodu
            // 
            this.beGrupKodu.Location = new System.Drawing.Point(105, 13);
            this.beGrupKodu.Name = "beGrupKodu";
            this.beGrupKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beGrupKodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beGrupKodu.Size = new System.Drawing.Size(150, 22);
            this.beGrupKodu.TabIndex = 1;
            this.beGrupKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GrupKoduSec);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(660, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "Tamam";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(660, 53);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Çıkış";
            // 
            // seCarpan2
            // 
            this.seCarpan2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCarpan2.Location = new System.Drawing.Point(238, 65);
            this.seCarpan2.Name = "seCarpan2";
            this.seCarpan2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCarpan2.Size = new System.Drawing.Size(100, 22);
            this.seCarpan2.TabIndex = 7;
            // 
            // seCarpan3
            // 
            this.seCarpan3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCarpan3.Location = new System.Drawing.Point(238, 93);
            this.seCarpan3.Name = "seCarpan3";
            this.seCarpan3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCarpan3.Size = new System.Drawing.Size(100, 22);
            this.seCarpan3.TabIndex = 8;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Location = new System.Drawing.Point(259, 40);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(47, 16);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "ÇARPAN";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(17, 41);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(81, 16);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Tartılı Barkod:";
            // 
            // teTartiliBarkod
            // 
            this.teTartiliBarkod.Location = new System.Drawing.Point(104, 38);
            this.teTartiliBarkod.Name = "teTartiliBarkod";
            this.teTartiliBarkod.Size = new System.Drawing.Size(267, 22);
            this.teTartiliBarkod.TabIndex = 1;
            // 
            // gridControlBarkod
            // 
            this.gridControlBarkod.Location = new System.Drawing.Point(17, 75);
            this.gridControlBarkod.MainView = this.gridViewBarkod;
            this.gridControlBarkod.Name = "gridControlBarkod";
            this.gridControlBarkod.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.beBarkodSil});
            this.gridControlBarkod.Size = new System.Drawing.Size(354, 284);
            this.gridControlBarkod.TabIndex = 2;
            this.gridControlBarkod.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBarkod});
            // 
            // gridViewBarkod
            // 
            this.gridViewBarkod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmBarkod,
            this.clmAciklama,
            this.clmSil});
            this.gridViewBarkod.GridControl = this.gridControlBarkod;
            this.gridViewBarkod.Name = "gridViewBarkod";
            this.gridViewBarkod.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewBarkod.OptionsCustomization.AllowFilter = false;
            this.gridViewBarkod.OptionsCustomization.AllowGroup = false;
            this.gridViewBarkod.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewBarkod.OptionsCustomization.AllowSort = false;
            this.gridViewBarkod.OptionsMenu.EnableColumnMenu = false;
            this.gridViewBarkod.OptionsMenu.EnableFooterMenu = false;
            this.gridViewBarkod.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewBarkod.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewBarkod.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewBarkod.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewBarkod.OptionsMenu.ShowSplitItem = false;
            this.gridViewBarkod.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewBarkod.OptionsView.ShowDetailButtons = false;
            this.gridViewBarkod.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewBarkod.OptionsView.ShowGroupPanel = false;
            this.gridViewBarkod.OptionsView.ShowIndicator = false;
            this.gridViewBarkod.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewBarkod_CellValueChanged);
            // 
            // clmId
            // 
            this.clmId.AppearanceHeader.Options.UseTextOptions = true;
            this.clmId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            this.clmId.Width = 84;
            // 
            // clmBarkod
            // 
            this.clmBarkod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBarkod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBarkod.Caption = "Barkod";
            this.clmBarkod.FieldName = "Kod";
            this.clmBarkod.Name = "clmBarkod";
            this.clmBarkod.Visible = true;
            this.clmBarkod.VisibleIndex = 0;
            this.clmBarkod.Width = 84;
            // 
            // clmAciklama
            // 
            this.clmAciklama.AppearanceHeader.Options.UseTextOptions = true;
            this.clmAciklama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            this.clmAciklama.Width = 84;
            // 
            // clmSil
            // 
            this.clmSil.AppearanceHeader.Options.UseTextOptions = true;
            this.clmSil.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmSil.Caption = "Sil";
            this.clmSil.ColumnEdit = this.beBarkodSil;
            this.clmSil.MaxWidth = 50;
            this.clmSil.Name = "clmSil";
            this.clmSil.OptionsColumn.ShowCaption = false;
            this.clmSil.OptionsColumn.TabStop = false;
            this.clmSil.Visible = true;
            this.clmSil.VisibleIndex = 2;
            this.clmSil.Width = 50;
            // 
            // beBarkodSil
            // 
            this.beBarkodSil.AutoHeight = false;
            this.beBarkodSil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("beBarkodSil.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.beBarkodSil.Name = "beBarkodSil";
            this.beBarkodSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beBarkodSil.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beBarkodSil_ButtonPressed);
            // 
            // gcBirim
            // 
            this.gcBirim.Controls.Add(this.beBirim3);
            this.gcBirim.Controls.Add(this.beBirim1);
            this.gcBirim.Controls.Add(this.beBirim2);
            this.gcBirim.Controls.Add(this.labelControl4);
            this.gcBirim.Controls.Add(this.labelControl15);
            this.gcBirim.Controls.Add(this.labelControl5);
            this.gcBirim.Controls.Add(this.seCarpan3);
            this.gcBirim.Controls.Add(this.labelControl6);
            this.gcBirim.Controls.Add(this.seCarpan2);
            this.gcBirim.Location = new System.Drawing.Point(15, 111);
            this.gcBirim.Name = "gcBirim";
            this.gcBirim.Size = new System.Drawing.Size(352, 135);
            this.gcBirim.TabIndex = 8;
            this.gcBirim.Text = "Birim";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.teTartiliBarkod);
            this.groupControl1.Controls.Add(this.gridControlBarkod);
            this.groupControl1.Location = new System.Drawing.Point(389, 111);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(387, 367);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Barkod";
            // 
            // FormStok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(785, 493);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcBirim);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.teKDVSatis);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.teKDVAlis);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.teAciklama);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teKod);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStok";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok";
            ((System.ComponentModel.ISupportInitialize)(this.teKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBirim1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBirim2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBirim3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKDVAlis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKDVSatis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOzelKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGrupKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCarpan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCarpan3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTartiliBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBarkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBarkodSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBirim)).EndInit();
            this.gcBirim.ResumeLayout(false);
            this.gcBirim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.ButtonEdit beBirim1;
        private DevExpress.XtraEditors.ButtonEdit beBirim2;
        private DevExpress.XtraEditors.ButtonEdit beBirim3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teKDVAlis;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teKDVSatis;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod5;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod4;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod3;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod2;
        private DevExpress.XtraEditors.ButtonEdit beOzelKod;
        private DevExpress.XtraEditors.ButtonEdit beGrupKodu;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SpinEdit seCarpan2;
        private DevExpress.XtraEditors.SpinEdit seCarpan3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit teTartiliBarkod;
        private DevExpress.XtraGrid.GridControl gridControlBarkod;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit beBarkodSil;
        private DevExpress.XtraEditors.GroupControl gcBirim;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
