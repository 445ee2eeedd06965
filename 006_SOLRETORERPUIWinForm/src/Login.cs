// SKELETON (lead)
using DevExpress.XtraEditors;
using VelveRen;
namespace SOLRETOR.ERP.UI.WinForm
{
    public partial class Login : XtraForm
    {
        public static Lisans LISANS;
    }
}
