// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;
    public partial class FormRaporListe : XtraForm
    {
        public FormRaporListe(Modul modul, System.Data.DataSet dataSet) { }
        
    }
}
