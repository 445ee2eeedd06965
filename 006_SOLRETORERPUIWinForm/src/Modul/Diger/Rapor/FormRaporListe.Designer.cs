namespace SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor
{
    partial class FormRaporListe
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
            this.gridControlGenel = new DevExpress.XtraGrid.GridControl();
            this.gridViewGenel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDetay = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetay)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlGenel
            // 
            this.gridControlGenel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlGenel.Location = new System.Drawing.Point(0, 0);
            this.gridControlGenel.MainView = this.gridViewGenel;
            this.gridControlGenel.Name = "gridControlGenel";
            this.gridControlGenel.Size = new System.Drawing.Size(1000, 90);
            this.gridControlGenel.TabIndex = 0;
            this.gridControlGenel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGenel});
            // 
            // gridViewGenel
            // 
            this.gridViewGenel.GridControl = this.gridControlGenel;
            this.gridViewGenel.Name = "gridViewGenel";
            this.gridViewGenel.OptionsBehavior.Editable = false;
            this.gridViewGenel.OptionsView.ColumnAutoWidth = false;
            this.gridViewGenel.OptionsView.ShowGroupPanel = false;
            this.gridViewGenel.OptionsView.ShowIndicator = false;
            // 
            // gridControlDetay
            // 
            this.gridControlDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetay.Location = new System.Drawing.Point(0, 90);
            this.gridControlDetay.MainView = this.gridViewDetay;
            this.gridControlDetay.Name = "gridControlDetay";
            this.gridControlDetay.Size = new System.Drawing.Size(1000, 510);
            this.gridControlDetay.TabIndex = 1;
            this.gridControlDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetay});
            // 
            // gridViewDetay
            // 
            this.gridViewDetay.GridControl = this.gridControlDetay;
            this.gridViewDetay.Name = "gridViewDetay";
            this.gridViewDetay.OptionsBehavior.Editable = false;
            this.gridViewDetay.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetay.OptionsView.ShowGroupPanel = false;
            this.gridViewDetay.OptionsView.ShowIndicator = false;
            // 
            // FormRaporListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControlDetay);
            this.Controls.Add(this.gridControlGenel);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FormRaporListe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rapor";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlGenel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGenel;
        private DevExpress.XtraGrid.GridControl gridControlDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetay;
    }
}
