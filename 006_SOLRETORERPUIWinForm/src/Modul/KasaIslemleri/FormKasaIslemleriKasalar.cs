// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    public partial class FormKasaIslemleriKasalar : XtraForm
    {
        public FormKasaIslemleriKasalar() { }
        public SOLRETOR.ERP.Common.View.Data.KasaView SelectedRow { get; private set; }
    }
}
