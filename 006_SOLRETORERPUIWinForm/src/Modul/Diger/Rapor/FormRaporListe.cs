using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;

    /// <summary>
    /// Depoların hazırladığı raporu gösterir: üstte genel bilgiler ("Genel" tablosu), altta
    /// satırlar ("Detay" tablosu). A report without a "Genel" table shows its only table as the
    /// lines. The grid stand-in cannot print, so the form has no print button.
    /// </summary>
    public partial class FormRaporListe : XtraForm
    {
        #region Constructors

        public FormRaporListe(Modul modul, DataSet dataSet)
        {
            InitializeComponent();
            Text = modul.ToDisplayString();

            var genel = dataSet.Tables["Genel"];
            var detay = dataSet.Tables["Detay"] ?? dataSet.Tables.Cast<DataTable>().FirstOrDefault(x => x != genel);
            gridControlGenel.Visible = genel != null;
            TabloGoster(gridViewGenel, genel);
            TabloGoster(gridViewDetay, detay);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The view gets one column per table column, in the table's order, and the table as its
        /// data source.
        /// </summary>
        private static void TabloGoster(GridView gridView, DataTable tablo)
        {
            if (tablo == null) return;
            foreach (DataColumn kolon in tablo.Columns)
            {
                var gridColumn = new GridColumn { Name = "clm" + kolon.ColumnName, FieldName = kolon.ColumnName, Caption = kolon.ColumnName };
                if (kolon.DataType == typeof(double)) gridColumn.DisplayFormat.FormatString = "n2";
                gridView.Columns.Add(gridColumn);
                gridColumn.VisibleIndex = kolon.Ordinal;
            }
            gridView.GridControl.DataSource = tablo;
        }

        #endregion
    }
}
