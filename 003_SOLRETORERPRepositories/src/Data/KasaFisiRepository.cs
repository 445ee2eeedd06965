/*
 * Reads and writes cash receipts (KasaFisi) together with the cash and bank movement rows that
 * point back to them through ReferansId. The listing query group-joins each receipt to the
 * KasaHareketi rows of one kasa, nets Borc minus Alacak per receipt, and then builds module and
 * type labels in memory. Both add overloads copy header fields from the receipt onto its
 * movements. They save the receipt first so that fis.Id is set, store that Id as ReferansId, save
 * the movements and then advance the number template, all inside one database transaction.
 * Deletion removes the receipt and every movement referencing it in a single save.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class KasaFisiRepository : Repository<KasaFisi>, IKasaFisiRepository
    {
        public KasaFisiRepository(DataDbContext context) : base(context) { }

        public List<KasaFisiView> GetViewToList(int kasaId)
        {
            // Only movements of this kasa and of the KasaFisi module are joined, so a receipt's
            // totals come only from its own rows in that kasa.
            var kasaHareketleri = Context.Set<KasaHareketi>().Where(x => x.Modul == KasaHareketiModul.KasaFisi && x.KasaId == kasaId);
            // The join ... into form is a group join: every receipt in Set is kept even when h is
            // empty. The ToList before the second Select makes GetTur and ToDisplayString run in
            // memory, since they are ordinary methods the query provider would not translate.
            return (from f in Set.Include(x => x.Isyeri)
                    join k in kasaHareketleri on f.Id equals k.ReferansId into h
                    select new
                    {
                        // The Count() > 0 guards give 0 for a receipt with no matching movement
                        // instead of summing an empty group. For example, movements with Borc 100
                        // and Alacak 30 give Bakiye 70 in the view.
                        f.Id,
                        Modul = KasaHareketiModul.KasaFisi,
                        Tur = (byte)f.Tur,
                        f.FisNumarasi,
                        f.Tarih,
                        f.Aciklama,
                        Borc = h.Count() > 0 ? h.Sum(x => x.Borc) : 0d,
                        Alacak = h.Count() > 0 ? h.Sum(x => x.Alacak) : 0d,
                        f.Isyeri
                    }).OrderByDescending(x => x.Tarih).ToList().Select(x => new KasaFisiView
                    {
                        Id = x.Id,
                        ModulId = x.Modul,
                        Modul = x.Modul.ToDisplayString(),
                        FisNumarasi = x.FisNumarasi,
                        Tarih = x.Tarih,
                        Tur = GetTur(x.Modul, x.Tur),
                        Aciklama = x.Aciklama,
                        Bakiye = x.Borc - x.Alacak,
                        Isyeri = x.Isyeri.ToString()
                    }).ToList();
        }

        /// <summary>
        /// Reads the stored byte Tur as the enum that matches the module and returns its display
        /// text. Any other module throws. In this listing Modul is always KasaFisi, so only the
        /// first case is reached.
        /// </summary>
        private string GetTur(KasaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case KasaHareketiModul.KasaFisi: return ((KasaFisiTuru)tur).ToDisplayString();
                case KasaHareketiModul.Fatura: return ((FaturaTuru)tur).ToDisplayString();
                case KasaHareketiModul.CariHesapFisi: return ((CariHesapFisTuru)tur).ToDisplayString();
                default: throw new NotImplementedException("Kasa fişi türü tanımlanmamış.");
            }
        }

        //TRANSACTION
        public int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, BankaHareketi bankaHareketi)
        {
            // A single transaction spans all three SaveChanges calls, so a failure in a later step
            // also rolls back the receipt insert that was already saved.
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // The movement gets the receipt's type, workplace, number and date, so it
                    // lists with the same header as the receipt.
                    kasaHareketi.Modul = KasaHareketiModul.KasaFisi;
                    kasaHareketi.Tur = (byte)fis.Tur;
                    kasaHareketi.Isyeri = fis.Isyeri;
                    kasaHareketi.FisNumarasi = fis.FisNumarasi;
                    kasaHareketi.Tarih = fis.Tarih;

                    bankaHareketi.Modul = BankaHareketiModul.KasaFisi;
                    bankaHareketi.Tur = (byte)fis.Tur;
                    bankaHareketi.Isyeri = fis.Isyeri;
                    bankaHareketi.FisNumarasi = fis.FisNumarasi;
                    bankaHareketi.Tarih = fis.Tarih;

                    Set.Add(fis);
                    // This save must come before the ReferansId assignments, because fis.Id is
                    // filled by the insert. result adds up the rows affected by the first two
                    // saves but not the third.
                    int result = Context.SaveChanges();

                    kasaHareketi.ReferansId = fis.Id;
                    bankaHareketi.ReferansId = fis.Id;

                    Context.Set<KasaHareketi>().Add(kasaHareketi);
                    Context.Set<BankaHareketi>().Add(bankaHareketi);
                    result += Context.SaveChanges();

                    //FİŞ NUMARASI ATA
                    NumaraSablonuRepository repository = new NumaraSablonuRepository((DataDbContext)Context);
                    // The template repository is built on the same Context, so its change is saved
                    // by the next SaveChanges and commits or rolls back with this transaction.
                    repository.Artir(Modul.KasaIslemleri, fis.FisNumarasi);
                    Context.SaveChanges();

                    transaction.Commit();

                    return result;
                }
                catch
                {
                    // Any exception is swallowed here, and the caller receives 0 as the sign of
                    // failure.
                    transaction.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Follows the same order as the bank overload, but the second row is another KasaHareketi,
        /// and both rows are tagged with the KasaFisi module.
        /// </summary>
        public int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, KasaHareketi kasaHareketiHedef)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    kasaHareketi.Modul = KasaHareketiModul.KasaFisi;
                    kasaHareketi.Tur = (byte)fis.Tur;
                    kasaHareketi.Isyeri = fis.Isyeri;
                    kasaHareketi.FisNumarasi = fis.FisNumarasi;
                    kasaHareketi.Tarih = fis.Tarih;

                    kasaHareketiHedef.Modul = KasaHareketiModul.KasaFisi;
                    kasaHareketiHedef.Tur = (byte)fis.Tur;
                    kasaHareketiHedef.Isyeri = fis.Isyeri;
                    kasaHareketiHedef.FisNumarasi = fis.FisNumarasi;
                    kasaHareketiHedef.Tarih = fis.Tarih;

                    Set.Add(fis);
                    int result = Context.SaveChanges();

                    kasaHareketi.ReferansId = fis.Id;
                    kasaHareketiHedef.ReferansId = fis.Id;

                    Context.Set<KasaHareketi>().Add(kasaHareketi);
                    Context.Set<KasaHareketi>().Add(kasaHareketiHedef);
                    result += Context.SaveChanges();

                    //FİŞ NUMARASI ATA
                    NumaraSablonuRepository repository = new NumaraSablonuRepository((DataDbContext)Context);
                    repository.Artir(Modul.KasaIslemleri, fis.FisNumarasi);
                    Context.SaveChanges();

                    transaction.Commit();

                    return result;
                }
                catch
                {
                    transaction.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// First throws when no receipt has this Id; that lands in the catch and returns 0.
        /// Movements are matched by both module and ReferansId, so rows of other modules that share
        /// the same number are left alone. The number template is not changed.
        /// </summary>
        public int DeleteWithTransaction(int fisId)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    var fis = Set.First(x => x.Id == fisId);
                    var kasaHareketleri = Context.Set<KasaHareketi>().Where(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == fisId).ToList();
                    var bankaHareketleri = Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.KasaFisi && x.ReferansId == fisId).ToList();

                    //SİLME İŞLEMLERİ
                    Set.Remove(fis);
                    Context.Set<KasaHareketi>().RemoveRange(kasaHareketleri);
                    Context.Set<BankaHareketi>().RemoveRange(bankaHareketleri);

                    var result = Context.SaveChanges();

                    transaction.Commit();

                    return result;
                }
                catch
                {
                    transaction.Rollback();
                    return 0;
                }
            }
        }
    }
}
