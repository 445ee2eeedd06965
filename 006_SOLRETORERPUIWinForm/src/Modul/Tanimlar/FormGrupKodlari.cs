// SKELETON (lead): replaced by the real form.
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    using Modul = SOLRETOR.ERP.Common.Utils.Modul;
    public partial class FormGrupKodlari : XtraForm
    {
        public FormGrupKodlari(Modul modul) { }
        public GrupKodu SelectedRow { get; private set; }
    }
}
