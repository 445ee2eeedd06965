/*
 * Generates codes for stock price cards and picks which price card applies to a stock for a
 * customer. GetYeniKod advances the code of the newest card. GetFiyatKarti loads every card of one
 * type for the stock, newest first. It then returns the first match at the most specific level it
 * can reach: first the customer itself, then each of the customer's special codes in turn, then
 * its group code, and finally any card.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System.Linq;
using System.Data.Entity;
using System.Collections.Generic;
using System;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class StokFiyatKartiRepository : Repository<StokFiyatKarti>, IStokFiyatKartiRepository
    {
        public StokFiyatKartiRepository(DataDbContext context) : base(context)
        {
        }

        public string GetYeniKod()
        {
            // The newest card by Id supplies the code, not the highest Kod value; with no cards
            // the default first code is returned.
            StokFiyatKarti ent = Set.OrderByDescending(x => x.Id).FirstOrDefault();
            if (ent == null)
                return "0000000001";
            else
                return Sablon.Artir(ent.Kod);
        }

        public StokFiyatKarti GetFiyatKarti(StokFiyatKartiTuru tur, Stok stok, CariKart cariKart)
        {
            // A null customer is allowed, but a null stock is not.
            if (stok == null)
                throw new ArgumentNullException(nameof(stok));

            // Loaded once into memory; each later FirstOrDefault searches this list newest first,
            // so a tie at any level goes to the highest Id.
            IEnumerable<StokFiyatKarti> kartlar = Set.Include(x => x.GrupKodu)
                .Include(x => x.OzelKod)
                .Include(x => x.OzelKod2)
                .Include(x => x.OzelKod3)
                .Include(x => x.OzelKod4)
                .Include(x => x.OzelKod5)
                .Where(x => x.StokId == stok.Id && x.Tur == tur)
                .OrderByDescending(x => x.Id).ToList();

            if (cariKart == null)
            {
                return kartlar.FirstOrDefault();
            }
            else
            {
                // A card that names this exact customer beats every other criterion.
                StokFiyatKarti kart = kartlar.FirstOrDefault(x => x.CariKartId == cariKart.Id);
                if (kart != null)
                    return kart;
                else
                {
                    // The fallback order is fixed: OzelKod, OzelKod2 to OzelKod5, then GrupKodu.
                    // For example, an older card that matches OzelKod2 wins over a newer card that
                    // matches only the group code.
                    if (cariKart.OzelKodId.HasValue)
                    {

                        kart = kartlar.FirstOrDefault(x => x.OzelKodId == cariKart.OzelKodId.Value);
                        if (kart != null)
                            return kart;
                    }

                    if (cariKart.OzelKod2Id.HasValue)
                    {
                        kart = kartlar.FirstOrDefault(x => x.OzelKod2Id == cariKart.OzelKod2Id.Value);
                        if (kart != null)
                            return kart;
                    }

                    if (cariKart.OzelKod3Id.HasValue)
                    {
                        kart = kartlar.FirstOrDefault(x => x.OzelKod3Id == cariKart.OzelKod3Id.Value);
                        if (kart != null)
                            return kart;
                    }

                    if (cariKart.OzelKod4Id.HasValue)
                    {
                        kart = kartlar.FirstOrDefault(x => x.OzelKod4Id == cariKart.OzelKod4Id.Value);
                        if (kart != null)
                            return kart;
                    }

                    if (cariKart.OzelKod5Id.HasValue)
                    {
                        kart = kartlar.FirstOrDefault(x => x.OzelKod5Id == cariKart.OzelKod5Id.Value);
                        if (kart != null)
                            return kart;
                    }

                    if (cariKart.GrupKoduId.HasValue)
                    {
                        kart = kartlar.FirstOrDefault(x => x.GrupKoduId == cariKart.GrupKoduId.Value);
                        if (kart != null)
                            return kart;
                    }

                    // Nothing specific matched, so the newest card of the type is returned, or
                    // null if the stock has none.
                    return kartlar.FirstOrDefault();
                }
            }
        }
    }
}
