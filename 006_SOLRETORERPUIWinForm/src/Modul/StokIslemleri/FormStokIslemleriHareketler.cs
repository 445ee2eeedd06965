// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
    public partial class FormStokIslemleriHareketler : XtraForm
    {
        public FormStokIslemleriHareketler() { }
        void LoadData() { }
    }
}
