// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    public partial class FormKasalar : XtraForm
    {
        public FormKasalar(FormOpenMode formOpenMode) { }
        
    }
}
