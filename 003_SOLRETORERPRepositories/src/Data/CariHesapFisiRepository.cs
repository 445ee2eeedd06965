/*
 * Stores current-account vouchers, each with its movement lines and, for cash collection or
 * payment vouchers, one linked cash movement. AddWithTransaction inserts the voucher first so its
 * key exists, then stamps each line with the voucher's type, date, number, workplace and cash box
 * before saving them. Update applies line and cash changes only to the context, so the caller must
 * save afterwards. GetViewToList joins vouchers to their lines to build a list with Borc, Alacak
 * and balance totals.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.DataAccess.Data;
using System.Collections.Generic;
using System;
using System.Linq;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class CariHesapFisiRepository : Repository<CariHesapFisi>, ICariHesapFisiRepository
    {
        public CariHesapFisiRepository(DataDbContext context) : base(context)
        {

        }

        /// <summary>
        /// Cari Hesap Fiş i verisini include edilmiş olarak döner
        /// </summary>
        public override CariHesapFisi First(Func<CariHesapFisi, bool> predicate)
        {
            // Because the predicate is a Func rather than an expression, the filter runs in memory
            // over the eagerly loaded rows. It returns null when nothing matches.
            return Set.Include(x => x.OzelKod).Include(x => x.Kasa).Include(x => x.Isyeri).FirstOrDefault(predicate);
        }


        /// <summary>
        /// Cari Hesap Fişlerini cari hesap hareketlerinin toplamlarıyla, fiş tarihine göre azalan sıralı liste olarak döndürür
        /// </summary>
        public virtual List<CariHesapFisiView> GetViewToList()
        {
            // Lines are tied to a voucher only by ReferansId together with this module value, so
            // both filters are needed to avoid matching other modules' records.
            IQueryable<CariHesapHareketi> hareketler = Context.Set<CariHesapHareketi>().Where(x => x.Modul == CariHesapHareketiModul.CariHesapFisi);

            // The group join, sums and ordering are translated to SQL. For example, lines with
            // Borc 300 and Alacak 120 give Bakiye 180.
            var fisler = Set.Include(x => x.OzelKod)
                    .Include(x => x.Kasa)
                    .Include(x => x.Isyeri)
                    .GroupJoin(hareketler, f => f.Id, h => h.ReferansId, (f, h) => new
                    {
                        Id = f.Id,
                        Tur = f.Tur,
                        FisNumarasi = f.FisNumarasi,
                        Tarih = f.Tarih,
                        Aciklama = f.Aciklama,
                        Isyeri = f.Isyeri,
                        Kasa = f.Kasa,
                        // The Count guard keeps a voucher with no lines from a null SQL SUM.
                        Borc = h.Count() > 0 ? h.Sum(hs => hs.Borc) : 0,
                        Alacak = h.Count() > 0 ? h.Sum(hs => hs.Alacak) : 0,
                        Bakiye = h.Count() > 0 ? h.Sum(hs => hs.Borc) - h.Sum(hs => hs.Alacak) : 0,
                        EklenmeTarihi = f.EklenmeTarihi,
                        EkleyenKullaniciId = f.EkleyenKullaniciId,
                        DegistirilmeTarihi = f.DegistirilmeTarihi,
                        DegistirenKullaniciId = f.DegistirenKullaniciId
                    })
                    .OrderByDescending(x => x.Tarih)
                    .ToList();

            // The second projection runs in memory after ToList because ToDisplayString cannot be
            // translated by LINQ to Entities.
            return fisler.Select(fis => new CariHesapFisiView
            {
                Id = fis.Id,
                Tur = fis.Tur.ToDisplayString(),
                FisNumarasi = fis.FisNumarasi,
                Tarih = fis.Tarih,
                Aciklama = fis.Aciklama,
                Borc = fis.Borc,
                Alacak = fis.Alacak,
                Bakiye = fis.Bakiye,
                Isyeri = fis.Isyeri.Aciklama,
                KasaHareketi = fis.Kasa != null,
                EklenmeTarihi = fis.EklenmeTarihi,
                EkleyenKullaniciId = fis.EkleyenKullaniciId,
                DegistirilmeTarihi = fis.DegistirilmeTarihi,
                DegistirenKullaniciId = fis.DegistirenKullaniciId
            }).ToList();
        }

        public int AddWithTransaction(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar)
        {
            int result;

            // All three saves share one transaction, so the voucher, its lines, the cash entry and
            // the number-template change are kept or rolled back together.
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    Set.Add(fis);
                    // Saving here lets EF fill fis.Id with the key generated on insert, which the
                    // lines and cash entry need as their ReferansId.
                    result = Context.SaveChanges();

                    foreach (CariHesapHareketi satir in satirlar)
                    {
                        satir.ReferansId = fis.Id;
                        satir.Modul = CariHesapHareketiModul.CariHesapFisi;
                        satir.Tur = (byte)fis.Tur;
                        satir.Tarih = fis.Tarih;
                        satir.FisNumarasi = fis.FisNumarasi;
                        satir.Isyeri = fis.Isyeri;
                        satir.Kasa = fis.Kasa;
                        Context.Set<CariHesapHareketi>().Add(satir);
                    }

                    // As in Update, only Tahsilat and Ödeme vouchers get a cash entry.
                    if (fis.Kasa != null && (fis.Tur == CariHesapFisTuru.NakitTahsilat || fis.Tur == CariHesapFisTuru.NakitOdeme))
                    {
                        // The cash entry mirrors the lines. For example, lines with Alacak 100 and
                        // 50 give a cash Borc of 150.
                        KasaHareketi kasaHareketi = new KasaHareketi()
                        {
                            Modul = KasaHareketiModul.CariHesapFisi,
                            Tur = (byte)fis.Tur,
                            ReferansId = fis.Id,
                            FisNumarasi = fis.FisNumarasi,
                            Tarih = fis.Tarih,
                            Aciklama = fis.Aciklama,
                            Borc = satirlar.Sum(x => x.Alacak),
                            Alacak = satirlar.Sum(x => x.Borc),
                            Isyeri = fis.Isyeri,
                            Kasa = fis.Kasa
                        };
                        Context.Set<KasaHareketi>().Add(kasaHareketi);
                    }

                    // The result adds up the rows affected by the first two saves. The
                    // number-template save below is not counted.
                    result += Context.SaveChanges();

                    NumaraSablonuRepository numaraSablonuRepository = new NumaraSablonuRepository((DataDbContext)Context);

                    // The template counter is advanced only when the voucher uses the number
                    // GetNumara currently offers, so a hand-entered number leaves the counter as
                    // it is.
                    if (numaraSablonuRepository.GetNumara(Modul.CariHesapFisleri) == fis.FisNumarasi)
                    {
                        numaraSablonuRepository.Artir(Modul.CariHesapFisleri);
                    }

                    Context.SaveChanges();

                    transaction.Commit();

                    return result;
                }
                catch
                {
                    // Any exception, including one from SaveChanges, undoes the whole transaction,
                    // and 0 tells the caller that nothing was stored.
                    transaction.Rollback();
                    return 0;
                }
            }
        }
      

        /// <summary>
        /// Cari hesap fişinin hareketlerini ve kasa hareketini context üzerinde günceller; kayıt işlemi çağıran tarafta yapılır.
        /// </summary>
        /// <param name="fis">Güncellenen cari hesap fişi</param>
        public virtual void Update(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar, IEnumerable<int> silinenSatirIdleri)
        {            
            // These queries are deferred and are evaluated again each time they are enumerated.
            // New rows have Id 0 and also appear in degisenHareketler.
            var yeniHareketler = satirlar.Where(x => x.Id == 0);
            var degisenHareketler = satirlar.Where(x => !silinenSatirIdleri.Any(s => s == x.Id));
            // A row is deleted only if it is also present in satirlar. IDs listed in
            // silinenSatirIdleri that have no matching row are ignored.
            var silinenHareketler = satirlar.Where(x => silinenSatirIdleri.Any(s => s == x.Id));

            // The existing cash entry is loaded before any change so it can be updated, kept or
            // removed depending on the voucher's current type.
            KasaHareketi kasaHareketi = Context.Set<KasaHareketi>().FirstOrDefault(x => x.Modul == KasaHareketiModul.CariHesapFisi && x.ReferansId == fis.Id);


            foreach (CariHesapHareketi satir in silinenHareketler)
            {
                Context.Set<CariHesapHareketi>().Remove(satir);
            }

            // This loop stamps new rows as well as existing ones, before they are added below.
            // Rows marked for deletion are skipped, so they also drop out of the cash totals.
            foreach (CariHesapHareketi satir in degisenHareketler)
            {
                satir.Modul= CariHesapHareketiModul.CariHesapFisi;
                satir.Tur = (byte)fis.Tur;
                satir.ReferansId = fis.Id;
                satir.FisNumarasi = fis.FisNumarasi;
                satir.Tarih = fis.Tarih;
                satir.Isyeri = fis.Isyeri;
                satir.Kasa = fis.Kasa;
            }

            foreach (CariHesapHareketi satir in yeniHareketler)
            {
                Context.Set<CariHesapHareketi>().Add(satir);
            }

            if (fis.Kasa != null && (fis.Tur == CariHesapFisTuru.NakitTahsilat || fis.Tur==CariHesapFisTuru.NakitOdeme))
            {
                // A cash entry is created here when a voucher becomes a cash type during an edit.
                if (kasaHareketi == null)
                {
                    kasaHareketi = new KasaHareketi();
                    kasaHareketi.Modul = KasaHareketiModul.CariHesapFisi;
                }
                kasaHareketi.Tur = (byte)fis.Tur;
                kasaHareketi.ReferansId = fis.Id;
                kasaHareketi.FisNumarasi = fis.FisNumarasi;
                kasaHareketi.Tarih = fis.Tarih;
                kasaHareketi.Isyeri = fis.Isyeri;
                kasaHareketi.Borc = degisenHareketler.Sum(x => x.Alacak);
                kasaHareketi.Alacak = degisenHareketler.Sum(x => x.Borc);
                kasaHareketi.Kasa = fis.Kasa;
                kasaHareketi.Aciklama = fis.Aciklama;
                // An Id of 0 means the entry is not yet stored, so it is added. An existing entry
                // is already tracked, and its changed fields are written when the caller saves.
                if (kasaHareketi.Id == 0)
                {
                    Context.Set<KasaHareketi>().Add(kasaHareketi);
                }                  
            }
            else if(kasaHareketi != null)
            {               
                // The cash entry is removed when the voucher no longer has a cash box or is no
                // longer a cash collection or payment.
                Context.Set<KasaHareketi>().Remove(kasaHareketi);
            }           
        }
    }
}
