using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Stock movements that come from a waybill invoice.
    /// </summary>
    public static class IrsaliyeFaturaView
    {
        /// <summary>
        /// The movement's Tur holds the invoice type.
        /// </summary>
        public static string GetTurAciklama(byte tur)
        {
            return ((FaturaTuru)tur).ToDisplayString();
        }
    }
}
