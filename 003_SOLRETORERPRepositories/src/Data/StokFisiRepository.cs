/*
 * Persists stock slips with their movement lines inside one database transaction, and lists active
 * slips newest first. Adding saves the slip first so its generated Id can be stamped on each
 * movement, then saves the movements and calls the number-template repository in the same
 * transaction. Updating reconciles the stored movements of a slip against the incoming set. Both
 * write paths convert each line's quantities into the stock's main unit, and they roll back and
 * return 0 when anything inside the transaction throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class StokFisiRepository : Repository<StokFisi>, IStokFisiRepository
    {
        public StokFisiRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns only active slips, ordered by Tarih with the latest first.
        /// </summary>
        public override List<StokFisi> ToList()
        {
            return Set.Where(x => x.Aktif).OrderByDescending(x => x.Tarih).ToList();
        }

        /// <summary>
        /// Returns the number of slip and movement rows written by the first two saves; the
        /// number-template save is not counted. Returns 0 after a rollback.
        /// </summary>
        public int AddWithTransaction(StokFisi fis, IEnumerable<StokHareketi> hareketler)
        {
            // An empty movement list throws here, before the transaction starts, so the caller
            // gets the exception instead of 0.
            if (hareketler.Count() == 0) throw new ArgumentOutOfRangeException("hareketler");

            using (var dbTransaction = Context.Database.BeginTransaction())
            {
                try
                {
                    Set.Add(fis);
                    // Saving the slip first assigns fis.Id, which each movement needs as its
                    // ReferansId.
                    var i = Context.SaveChanges();
                    foreach (var hareket in hareketler)
                    {
                        hareket.Modul = StokHareketiModul.StokFisi;
                        hareket.Tur = (byte)fis.Tur;
                        hareket.ReferansId = fis.Id;
                        hareket.FisNumarasi = fis.FisNumarasi;
                        hareket.Tarih = fis.Tarih;
                        // Quantities are converted into the stock's main unit. For example, a line
                        // in Birim2 with MiktarGiris 3 and Carpan2 12 stores AnaBirimMiktarGiris
                        // 36. A null multiplier or a unit matching none of the three throws, which
                        // rolls everything back.
                        if (hareket.Birim == hareket.Stok.Birim)
                        {
                            hareket.AnaBirimMiktarGiris = hareket.MiktarGiris;
                            hareket.AnaBirimMiktarCikis = hareket.MiktarCikis;
                        }
                        else if (hareket.Birim ==  hareket.Stok.Birim2)
                        {
                            hareket.AnaBirimMiktarGiris = hareket.MiktarGiris * hareket.Stok.Carpan2.Value;
                            hareket.AnaBirimMiktarCikis = hareket.MiktarCikis * hareket.Stok.Carpan2.Value;
                        }
                        else if (hareket.Birim == hareket.Stok.Birim3)
                        {
                            hareket.AnaBirimMiktarGiris = hareket.MiktarGiris * hareket.Stok.Carpan3.Value;
                            hareket.AnaBirimMiktarCikis = hareket.MiktarCikis * hareket.Stok.Carpan3.Value;
                        }
                        else throw new NotImplementedException();
                        Context.Set<StokHareketi>().Add(hareket);
                    }
                    i += Context.SaveChanges();
                    // This runs only after the movements are saved, so a failure here also undoes
                    // the slip and its lines.
                    new NumaraSablonuRepository((DataDbContext)Context).Artir(Common.Utils.Modul.StokIslemleri, fis.FisNumarasi);
                    Context.SaveChanges();
                    dbTransaction.Commit();
                    return i;
                }
                catch
                {
                    dbTransaction.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the row count from the single save, or 0 after a rollback.
        /// </summary>
        public int UpdateWithTransaction(StokFisi fis, IEnumerable<StokHareketi> hareketler, Depo depo)
        {
            // Sayım eksiği slips are never updated; nothing is touched and 0 is returned.
            if (fis.Tur == StokFisiTuru.SayimEksigiFisi) return 0;

            // These Where queries are deferred, so each later use re-runs the null filter over the
            // original sequence.
            hareketler = hareketler.Where(x=>x != null);
            using (var dbTransaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // Loads the movements already stored for this slip from the stock-slip module
                    // only.
                    var tumHareketler = Context.Set<StokHareketi>().Where(x => x.ReferansId == fis.Id && x.Modul == StokHareketiModul.StokFisi).ToList();
                    // Stored movements whose Id is absent from the incoming list are deleted.
                    // Incoming lines with Id 0 are inserted as new ones.
                    var silinecekHareketler = tumHareketler.Where(x => !hareketler.Any(h => h.Id == x.Id));
                    var eklenecekHareketler = hareketler.Where(x => x.Id == 0);
                    Context.Set<StokHareketi>().AddRange(eklenecekHareketler);
                    Context.Set<StokHareketi>().RemoveRange(silinecekHareketler);
                    foreach (var hareket in hareketler)
                    {
                        hareket.Modul = StokHareketiModul.StokFisi;
                        hareket.Tur = (byte)fis.Tur;
                        hareket.ReferansId = fis.Id;
                        hareket.FisNumarasi = fis.FisNumarasi;
                        hareket.Tarih = fis.Tarih;
                        // Unlike the add path, the warehouse is overwritten on every incoming
                        // line.
                        hareket.Depo = depo;
                        if (hareket.Birim == hareket.Stok.Birim)
                        {
                            hareket.AnaBirimMiktarGiris = hareket.MiktarGiris;
                            hareket.AnaBirimMiktarCikis = hareket.MiktarCikis;
                        }
                        else if (hareket.Birim ==  hareket.Stok.Birim2)
                        {
                            hareket.AnaBirimMiktarGiris = hareket.MiktarGiris * hareket.Stok.Carpan2.Value;
                            hareket.AnaBirimMiktarCikis = hareket.MiktarCikis * hareket.Stok.Carpan2.Value;
                        }
                        else if (hareket.Birim == hareket.Stok.Birim3)
                        {
                            hareket.AnaBirimMiktarGiris = hareket.MiktarGiris * hareket.Stok.Carpan3.Value;
                            hareket.AnaBirimMiktarCikis = hareket.MiktarCikis * hareket.Stok.Carpan3.Value;
                        }
                        else throw new NotImplementedException();
                    }
                    var i = Context.SaveChanges();
                    dbTransaction.Commit();
                    return i;
                }
                catch
                {
                    dbTransaction.Rollback();
                    return 0;
                }
            }
        }
    }
}
