// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.BankaFisleri
{
    public partial class FormBankaFisleriHareketler : XtraForm
    {
        public FormBankaFisleriHareketler() { }
        void LoadData() { }
    }
}
