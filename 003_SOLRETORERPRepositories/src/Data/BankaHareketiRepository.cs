/*
 * Reads bank movements for display. GetViewList loads active movements with BankaHesabi, Banka,
 * CariKart, Isyeri and Kasa loaded, filters them by an optional bank id and an optional account
 * id, sorts them newest first and maps each one into a BankaHareketiView. GetTur supplies the type
 * label by choosing, from the movement's module, which enum the stored byte is read as.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Core;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class BankaHareketiRepository : Repository<BankaHareketi>, IBankaHareketiRepository
    {
        public BankaHareketiRepository(DataDbContext context) : base(context) { }

        /// <summary>
        /// A null bankaId or bankaHesabiId turns that filter off, so passing both as null returns
        /// every active movement. The first ToList runs the query, so the Select mapping, including
        /// GetTur and ToDisplayString, runs in memory and is not translated to SQL.
        /// </summary>
        public List<BankaHareketiView> GetViewList(int? bankaId, int? bankaHesabiId)
        {
            // Bakiye is Borc minus Alacak for each row; for example, Borc 100 and Alacak 40 give
            // 60. A missing CariKart or Kasa maps to empty strings.
            return Set
                .Include(x => x.BankaHesabi.Banka)
                .Include(x => x.CariKart)
                .Include(x => x.Isyeri)
                .Include(x => x.Kasa)
                .Where(x => x.Aktif && (bankaId == null || x.BankaHesabi.BankaId == bankaId.Value) &&
                            (bankaHesabiId == null || x.BankaHesabiId == bankaHesabiId))
                .OrderByDescending(x => x.Tarih)
                .ToList()
                .Select(x => new BankaHareketiView
                {
                    Id = x.Id,
                    ReferansId = x.ReferansId,
                    Modul = x.Modul.ToDisplayString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    BankaId = x.BankaHesabi.BankaId,
                    Banka = x.BankaHesabi.Banka.ToString(),
                    BankaHesabiId = x.BankaHesabiId,
                    BankaHesabi = x.BankaHesabi.ToString(),
                    CariKartId = x.CariKartId,
                    CariKod = x.CariKart?.Kod ?? String.Empty,
                    CariUnvan = x.CariKart?.Aciklama ?? String.Empty,
                    Bakiye = x.Borc - x.Alacak,
                    IsyeriId = x.IsyeriId,
                    Isyeri = x.Isyeri.ToString(),
                    KasaId = x.KasaId,
                    Kasa = x.Kasa?.ToString() ?? String.Empty,
                    Aciklama = x.Aciklama,
                    Aktif = x.Aktif
                })
                .ToList();
        }

        /// <summary>
        /// Turns the raw tur byte into a label by casting it to the enum that belongs to the
        /// module: BankaFisTuru for BankaFisi and KasaFisiTuru for KasaFisi.
        /// </summary>
        private string GetTur(BankaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case BankaHareketiModul.BankaFisi:
                    return ((BankaFisTuru)tur).ToDisplayString();

                case BankaHareketiModul.KasaFisi:
                    return ((KasaFisiTuru)tur).ToDisplayString();
            }

            // Any other module throws, with the module named in the message, so a new module value
            // needs its own case here before its movements can be listed.
            throw new NotImplementedException($"{modul.ToDisplayString()} modülü tanımlı değil.");
        }
    }
}
