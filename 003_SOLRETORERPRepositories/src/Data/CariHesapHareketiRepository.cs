/*
 * Reads current-account movement records and turns them into display rows. GetViewList queries the
 * base repository's Set, loading each row's account card and workplace. It keeps active rows,
 * optionally narrows them to one account, and sorts newest first. Each row is then mapped in
 * memory, and GetTur reads its stored type byte through the enum that belongs to its module.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class CariHesapHareketiRepository : Repository<CariHesapHareketi>, ICariHesapHareketiRepository
    {
        public CariHesapHareketiRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// A null cariKartId disables the account filter and returns the active movements of every
        /// account.
        /// </summary>
        public List<CariHesapHareketiView> GetViewList(int? cariKartId)
        {
            // ToList runs the query before Select, so the projection's ToDisplayString, GetTur and
            // ToString calls execute in memory rather than in the database.
            return
                Set
                    .Include(x => x.CariKart)
                    .Include(x => x.Isyeri)
                    .Where(x => x.Aktif && (cariKartId == null || x.CariKartId == cariKartId.Value))
                    .OrderByDescending(x => x.Tarih)
                    .ToList()
                    .Select(x =>
                    {
                        var h = new CariHesapHareketiView();
                        h.Id = x.Id;
                        h.ReferansId = x.ReferansId;
                        h.Modul = x.Modul.ToDisplayString();
                        h.Tur = GetTur(x.Modul, x.Tur);
                        h.FisNumarasi = x.FisNumarasi;
                        h.Tarih = x.Tarih;
                        // Debit minus credit: Borc 150 and Alacak 40 give 110, and the result is
                        // negative when credit is larger.
                        h.Bakiye = x.Borc - x.Alacak;
                        h.CariKartId = x.CariKartId;
                        h.CariKod = x.CariKart.Kod;
                        h.CariUnvan = x.CariKart.Aciklama;
                        h.IsyeriId = x.IsyeriId;
                        h.Isyeri = x.Isyeri.ToString();
                        h.EklenmeTarihi = x.EklenmeTarihi;
                        h.EkleyenKullaniciId = x.EkleyenKullaniciId;
                        h.DegistirilmeTarihi = x.DegistirilmeTarihi;
                        h.DegistirenKullaniciId = x.DegistirenKullaniciId;
                        h.Aktif = x.Aktif;
                        return h;
                    })
                    .ToList();
        }

        private string GetTur(CariHesapHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                // The same byte value is read as a different enum depending on the module.
                case CariHesapHareketiModul.Fatura: return ((FaturaTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.CariHesapFisi: return ((CariHesapFisTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.BankaHareketi: return ((BankaFisTuru)tur).ToDisplayString();
                // A module outside these three throws, so a single such row makes the whole
                // GetViewList call fail.
                default: throw new NotImplementedException(string.Format("{0} modülünün türü tanımlı değil.", modul.ToDisplayString()));
            }
        }
    }
}
