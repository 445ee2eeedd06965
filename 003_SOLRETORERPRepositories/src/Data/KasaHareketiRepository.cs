/*
 * Lists cash movements for display. Active rows are loaded, optionally for one kasa, newest first,
 * with Kasa and Isyeri included. They are then mapped in memory to views whose Tur label depends
 * on the module and whose Bakiye is Borc minus Alacak.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class KasaHareketiRepository : Repository<KasaHareketi>, IKasaHareketiRepository
    {
        public KasaHareketiRepository(DataDbContext context) : base(context) { }

        public List<KasaHareketiView> GetViewList(int? kasaId)
        {
            // A null kasaId returns the active movements of all kasas. ToList comes before Select
            // so that GetTur and ToString run in memory. For example, Borc 0 and Alacak 50 give
            // Bakiye -50.
            return Set.Include(x => x.Kasa).Include(x => x.Isyeri).Where(x => x.Aktif && (kasaId == null || x.KasaId == kasaId.Value)).OrderByDescending(x => x.Tarih).ToList().Select(x => new KasaHareketiView
            {
                Id = x.Id,
                ReferansId = x.ReferansId,
                Modul = x.Modul.ToDisplayString(),
                Tur = GetTur(x.Modul, x.Tur),
                FisNumarasi = x.FisNumarasi,
                Tarih = x.Tarih,
                KasaId = x.KasaId,
                Kasa = x.Kasa.ToString(),
                Bakiye = x.Borc - x.Alacak,
                IsyeriId = x.IsyeriId,
                Isyeri = x.Isyeri.ToString(),
                Aciklama = x.Aciklama,
                EklenmeTarihi = x.EklenmeTarihi,
                EkleyenKullaniciId = x.EkleyenKullaniciId,
                DegistirilmeTarihi = x.DegistirilmeTarihi,
                DegistirenKullaniciId = x.DegistirenKullaniciId,
                Aktif = x.Aktif
            }).ToList();
        }

        /// <summary>
        /// The module decides which enum the byte Tur is read as. A module outside these three
        /// throws, and that fails the whole GetViewList call.
        /// </summary>
        private string GetTur(KasaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case KasaHareketiModul.Fatura: return ((FaturaTuru)tur).ToDisplayString();
                case KasaHareketiModul.CariHesapFisi: return ((CariHesapFisTuru)tur).ToDisplayString();
                case KasaHareketiModul.KasaFisi: return ((KasaFisiTuru)tur).ToDisplayString();
                default: throw new NotImplementedException($"{modul.ToDisplayString()} modülü tanımlı değil.");
            }
        }
    }
}
