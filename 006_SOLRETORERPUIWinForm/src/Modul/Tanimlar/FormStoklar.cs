// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;
    public partial class FormStoklar : XtraForm
    {
        public FormStoklar(FormOpenMode formOpenMode, int? id = null) { }
        public Stok SelectedRow { get; private set; }
    }
}
