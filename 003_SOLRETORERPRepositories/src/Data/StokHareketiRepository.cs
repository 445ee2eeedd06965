/*
 * Builds display rows for active stock movements, either for one stock or for all stocks when no
 * stock Id is given. Related stock, unit and warehouse data are loaded with the query. The
 * projection runs in memory, so formatting calls can be used. GetTur turns each movement's raw
 * type byte into text according to the module that produced it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class StokHareketiRepository : Repository<StokHareketi>, IStokHareketiRepository
    {
        public StokHareketiRepository(DataDbContext context) : base(context)
        {
        }

        public List<StokHareketiView> GetViewList(int? stokId)
        {
            // ToList comes before Select so that GetTur, ToString and ToDisplayString run in
            // memory rather than being translated into the query. Miktar is the net quantity, for
            // example 10 in minus 4 out gives 6.
            return Set.Include(x => x.Stok).Include(x => x.Birim).Include(x => x.Depo.Isyeri)
                .Where(x => x.Aktif && (stokId == null || x.StokId == stokId.Value)).OrderByDescending(x => x.Tarih).ToList().Select(x =>
                new StokHareketiView
                {
                    Id = x.Id,
                    ReferansId = x.ReferansId,
                    Modul = x.Modul.ToDisplayString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    StokId = x.StokId,
                    StokKodu = x.Stok.Kod,
                    StokAciklamasi = x.Stok.Aciklama,
                    BirimId = x.BirimId,
                    Birim = x.Birim.ToString(),
                    BirimFiyat = x.BirimFiyati,
                    Tutar = x.Tutar,
                    Miktar = x.MiktarGiris - x.MiktarCikis,
                    IsyeriId = x.Depo.IsyeriId,
                    Isyeri = x.Depo.Isyeri.ToString(),
                    DepoId = x.DepoId,
                    Depo = x.Depo.ToString(),
                    EklenmeTarihi = x.EklenmeTarihi,
                    EkleyenKullaniciId = x.EkleyenKullaniciId,
                    DegistirilmeTarihi = x.DegistirilmeTarihi,
                    DegistirenKullaniciId = x.DegistirenKullaniciId,
                    Aktif = x.Aktif,
                }).ToList();
        }

        /// <summary>
        /// The same byte means different enums depending on the module. For a module with no branch
        /// here it throws, which aborts the whole GetViewList call.
        /// </summary>
        private string GetTur(StokHareketiModul modul, byte tur)
        {
            if (modul == StokHareketiModul.FaturaSatiri)
                return ((FaturaTuru)tur).ToDisplayString();
            if (modul == StokHareketiModul.StokFisi)
                return ((StokFisiTuru)tur).ToDisplayString();
            if (modul == StokHareketiModul.IrsaliyeFatura)
                return IrsaliyeFaturaView.GetTurAciklama(tur);
            throw new NotImplementedException(string.Format("{0} modülü tanımlanmamış.", modul.ToDisplayString()));
        }
    }
}
