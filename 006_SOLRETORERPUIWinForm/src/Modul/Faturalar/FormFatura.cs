// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Faturalar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;
    public partial class FormFatura : XtraForm
    {
        public FormFatura(FormOpenMode formOpenMode, FaturaTuru faturaTuru, int? id = null) { }
        
    }
}
