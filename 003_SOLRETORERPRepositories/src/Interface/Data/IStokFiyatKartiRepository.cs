/*
 * Repository contract for StokFiyatKarti records, adding new-code generation and lookup by
 * price-card type, stock and current-account card.
 */
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IStokFiyatKartiRepository : IRepository<StokFiyatKarti>
    {
        string GetYeniKod();
        StokFiyatKarti GetFiyatKarti(StokFiyatKartiTuru tur, Stok stok, CariKart cariKart);
    }
}
