/*
 * Reads and writes bank vouchers (BankaFisi), their bank movement rows (BankaHareketi) and, for
 * some voucher types, mirrored current-account rows (CariHesapHareketi). A bank row belongs to a
 * voucher through Modul BankaFisi and ReferansId equal to the voucher id. A current-account row
 * belongs to a bank row through Modul BankaHareketi and ReferansId equal to that row's id.
 * Credit-card draw rows are tied to collection rows through CaprazHareket:
 * GetKrediKartiCekimTahsilFisi builds an unsaved collection voucher from draw rows, and
 * AddWithTransaction saves it and sets the back-links that DeleteWithTransaction later clears. The
 * write methods run inside a transaction on the shared Context and save in stages, because later
 * rows need ids that earlier saves generate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System.Data.Entity;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Helper repositories created inside these methods are given this same Context, so their
    /// changes go through the same SaveChanges calls and transaction.
    /// </summary>
    public class BankaFisiRepository : Repository<BankaFisi>, Interface.Data.IBankaFisiRepository
    {
        public BankaFisiRepository(DataDbContext context)
            : base(context)
        { }

        public override void Insert(BankaFisi entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Totals are summed from the voucher's bank rows through the GroupJoin rather than read
        /// from the stored ToplamBorc and ToplamAlacak. The Count() &gt; 0 guard yields 0 for a
        /// voucher with no rows, because a SQL SUM over an empty group returns null. For example,
        /// rows of 100/0 and 0/100 give Borc 100 and Alacak 100. The query runs at ToList, sorted
        /// newest first, before ToDisplayString and ToString are applied in memory, since LINQ to
        /// Entities cannot translate those calls.
        /// </summary>
        public List<BankaFisiView> GetViewToList()
        {
            var hareketlerQuery = Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.BankaFisi);
            var query = Set.Include(x => x.Isyeri)
                .GroupJoin(hareketlerQuery,
                    f => f.Id,
                    h => h.ReferansId,
                    (f, h) => new
                                {
                                    f.Id,
                                    f.Tur,
                                    f.Tarih,
                                    f.FisNumarasi,
                                    f.Isyeri,
                                    f.Aciklama,
                                    ToplamBorc = h.Count() > 0 ? h.Sum(satir => satir.Borc) : 0,
                                    ToplamAlacak = h.Count() > 0 ? h.Sum(satir => satir.Alacak) : 0
                                })
                    .OrderByDescending(x => x.Tarih)
                    .ToList()
                    .Select(x => new BankaFisiView
                                    {
                                        Id = x.Id,
                                        Tur = x.Tur.ToDisplayString(),
                                        Tarih = x.Tarih,
                                        FisNumarasi = x.FisNumarasi,
                                        Isyeri = x.Isyeri.ToString(),
                                        Aciklama = x.Aciklama,
                                        Borc = x.ToplamBorc,
                                        Alacak = x.ToplamAlacak
                                    });

            return query.ToList();
        }

        /// <summary>
        /// Lists active rows of the given voucher type whose CaprazHareketId is still null, meaning
        /// no collection voucher has linked them yet (AddWithTransaction sets that link). Tutar
        /// adds both sides, so a row with Borc 0 and Alacak 250 shows 250.
        /// </summary>
        public List<KrediKartiCekimView> GetKrediKartiCekimViewToList(BankaFisTuru fisTuru)
        {
            var query = Context.Set<BankaHareketi>()
                .Include(x => x.CariKart)
                .Include(x => x.BankaHesabi.Banka)
                .Where(x => x.Aktif
                    && x.Modul == BankaHareketiModul.BankaFisi
                    && x.Tur == (byte)fisTuru
                    && x.CaprazHareketId == null);

            return query.Select(satir => new
                                        {
                                            satir.Id,
                                            satir.BankaHesabi.Banka,
                                            satir.BankaHesabi,
                                            satir.Tarih,
                                            satir.FisNumarasi,
                                            CariHesapKodu = satir.CariKart.Kod,
                                            CariHesapUnvani = satir.CariKart.Aciklama,
                                            Tutar = satir.Borc + satir.Alacak,
                                            satir.Aciklama
                                        })
                .ToList().Select(x => new KrediKartiCekimView
                                        {
                                            Id = x.Id,
                                            Banka = x.Banka.ToString(),
                                            BankaHesabi = x.BankaHesabi.ToString(),
                                            FisTarihi = x.Tarih,
                                            FisNumarasi = x.FisNumarasi,
                                            CariHesapKodu = x.CariHesapKodu,
                                            CariHesapUnvani = x.CariHesapUnvani,
                                            Tutar = x.Tutar,
                                            Aciklama = x.Aciklama
                                        })
                .ToList();
        }

        /// <summary>
        /// Maps a draw voucher type to its matching collection type; any other type raises
        /// ArgumentException. It builds a voucher and its rows in memory without saving anything,
        /// and the caller is expected to pass the result to AddWithTransaction.
        /// </summary>
        public Tuple<BankaFisi, List<BankaHareketi>> GetKrediKartiCekimTahsilFisi(BankaFisTuru fisTuru, IEnumerable<int> referanslar)
        {
            switch (fisTuru)
            {
                case BankaFisTuru.CariKrediKartiCekimFisi:
                    fisTuru = BankaFisTuru.CariKrediKartiTahsilFisi;
                    break;

                case BankaFisTuru.FirmaKrediKartiCekimFisi:
                    fisTuru = BankaFisTuru.FirmaKrediKartiTahsilFisi;
                    break;

                default:
                    throw new ArgumentException("fisTuru");
            }

            // The voucher takes the first workplace found; First throws if none exists.
            var isyeri = Context.Set<Isyeri>().First();
            var fis = new BankaFisi
            {
                Tur = fisTuru,
                FisNumarasi = new NumaraSablonuRepository((DataDbContext)Context).GetNumara(Common.Utils.Modul.BankaIslemleri),
                Tarih = DateTime.Now,
                Isyeri = isyeri,
                Aciklama = string.Empty,
                ToplamAlacak = 0,
                ToplamBorc = 0
            };

            // Contains-style filtering on the given ids. Ids with no matching row are skipped, and
            // an empty referanslar yields no rows and zero totals.
            var hareketler = Context.Set<BankaHareketi>()
                .Include(x => x.CariKart)
                .Include(x => x.BankaHesabi.Banka)
                .Include(x => x.BankaHesabi.TahsilHesabi)
                .Where(x => referanslar.Any(referans => referans == x.Id))
                .ToList();

            var yeniSatirlar = new List<BankaHareketi>();
            // Each draw row produces two rows. The first reverses it on the same account and
            // points back to it through CaprazHareketId. The second posts the original amounts to
            // the account's TahsilHesabi. For example, a draw of Borc 0, Alacak 500 gives 500/0 on
            // the card account and 0/500 on the collection account. TahsilHesabiId.Value throws
            // InvalidOperationException when the account has no collection account.
            hareketler.ForEach(x =>
            {
                //çift taraflılık için en şık çözüm şu an bu
                yeniSatirlar.Add(new BankaHareketi
                {
                    BankaHesabi = x.BankaHesabi,
                    BankaHesabiId = x.BankaHesabiId,
                    Borc = x.Alacak,
                    Alacak = x.Borc,
                    Aktif = x.Aktif,
                    Aciklama = x.Aciklama,
                    CaprazHareketId = x.Id
                });

                // CaprazHareket = yeniSatirlar.Last() links this row to the reversing row added
                // just before it in the same iteration.
                yeniSatirlar.Add(new BankaHareketi
                {
                    BankaHesabi = x.BankaHesabi.TahsilHesabi,
                    BankaHesabiId = x.BankaHesabi.TahsilHesabiId.Value,
                    Borc = x.Borc,
                    Alacak = x.Alacak,
                    Aktif = x.Aktif,
                    Aciklama = x.Aciklama,
                    CaprazHareket = yeniSatirlar.Last()
                });
            });

            // With both rows of every pair present, the two totals are equal, as in 500/500 for
            // the single draw above.
            fis.ToplamBorc = yeniSatirlar.Sum(x => x.Borc);
            fis.ToplamAlacak = yeniSatirlar.Sum(x => x.Alacak);

            return Tuple.Create(fis, yeniSatirlar);
        }

        /// <summary>
        /// Null rows are dropped first. The voucher is saved to obtain fis.Id; then the rows are
        /// stamped and saved to obtain their ids; then the current-account rows and the number
        /// counter are saved. The return value counts only the first two saves. Any exception rolls
        /// back the transaction and returns 0 without rethrowing.
        /// </summary>
        public int AddWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler)
        {
            hareketler = hareketler.Where(x => x != null);
            
            using (var tran = Context.Database.BeginTransaction())
            {
                try
                {
                    // Totals are recomputed from the rows, overriding whatever the caller placed
                    // on fis.
                    fis.ToplamBorc = hareketler.Sum(x => x.Borc);
                    fis.ToplamAlacak = hareketler.Sum(x => x.Alacak);
                    Set.Add(fis);
                    int eklenenSatirSayisi = 0;
                    // This save generates fis.Id, which every row needs as its ReferansId.
                    eklenenSatirSayisi = Context.SaveChanges();

                    var bankaHareketleri = Context.Set<BankaHareketi>();
                    foreach (var hareket in hareketler)
                    {
                        hareket.Modul = BankaHareketiModul.BankaFisi;
                        hareket.Tur = (byte)fis.Tur;
                        hareket.ReferansId = fis.Id;
                        hareket.FisNumarasi = fis.FisNumarasi;
                        hareket.Tarih = fis.Tarih;
                        hareket.Isyeri = fis.Isyeri;

                        // On a collection voucher, the reversing rows are the ones with no
                        // CaprazHareket object; their CaprazHareketId holds the draw row's id.
                        // That draw row is loaded and linked back, which removes it from
                        // GetKrediKartiCekimViewToList and makes TahsilatFisiVarMi return true. If
                        // no row has that id, First throws and the whole add rolls back.
                        if (fis.Tur == BankaFisTuru.CariKrediKartiTahsilFisi || fis.Tur == BankaFisTuru.FirmaKrediKartiTahsilFisi)
                        {
                            if (hareket.CaprazHareket == null)
                            {
                                var caprazHareket = Context.Set<BankaHareketi>().First(x => x.Id == hareket.CaprazHareketId);
                                caprazHareket.CaprazHareket = hareket;
                            }
                        }

                        bankaHareketleri.Add(hareket);
                    }

                    // This second save generates the bank row ids that the current-account rows
                    // below use as ReferansId.
                    eklenenSatirSayisi += Context.SaveChanges();

                    // Only these four types move a current account. Its Borc and Alacak are the
                    // bank row's swapped, and its ReferansId is the bank row's id, saved above.
                    if (fis.Tur == BankaFisTuru.GelenHavale || fis.Tur == BankaFisTuru.GonderilenHavale || fis.Tur == BankaFisTuru.CariKrediKartiCekimFisi || fis.Tur == BankaFisTuru.FirmaKrediKartiCekimFisi)
                    {
                        //cari hesap hareketleri
                        var cariHareketler = hareketler.Select(x => new CariHesapHareketi
                                                        {
                                                            Modul = CariHesapHareketiModul.BankaHareketi,
                                                            Tur = (byte)fis.Tur,
                                                            ReferansId = x.Id,
                                                            FisNumarasi = fis.FisNumarasi,
                                                            Tarih = fis.Tarih,
                                                            CariKart = x.CariKart,
                                                            Borc = x.Alacak,
                                                            Alacak = x.Borc,
                                                            Aciklama = fis.Aciklama,
                                                            Isyeri = fis.Isyeri,
                                                            Kasa = x.Kasa
                                                        });
                        // AddRange enumerates the Select only at this point, after the save, so
                        // each x.Id is the generated id and not 0.
                        Context.Set<CariHesapHareketi>().AddRange(cariHareketler);
                    }

                    // The counter is advanced only when the saved number equals the current next
                    // number, so a number typed in by hand leaves the sequence unchanged.
                    var numaraSablonuRepository = new NumaraSablonuRepository((DataDbContext)Context);
                    if (numaraSablonuRepository.GetNumara(Common.Utils.Modul.BankaIslemleri) == fis.FisNumarasi)
                    {
                        numaraSablonuRepository.Artir(Common.Utils.Modul.BankaIslemleri);
                    }

                    // Saves the current-account rows and the counter change. These are not
                    // included in the returned count.
                    Context.SaveChanges();

                    tran.Commit();
                    return eklenenSatirSayisi;
                }
                catch
                {
                    // The caller receives 0 instead of an exception, so a 0 return is the only
                    // sign of failure.
                    tran.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// hareketler must contain the kept rows and the deleted rows. Rows with Id 0 are treated
        /// as new. Unlike AddWithTransaction, an exception is rethrown after rollback.
        /// </summary>
        public void UpdateWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler, int[] silinenSatirIdleri)
        {
            using (var tran = Context.Database.BeginTransaction())
            {
                try
                {
                    // These are the rows that are kept. The totals come only from rows whose ids
                    // are not in silinenSatirIdleri.
                    var kalanHareketler = hareketler.Where(x => !silinenSatirIdleri.Any(s => s == x.Id));
                    // For example, rows with Borc 100 and 50, where the 50 row's id is in
                    // silinenSatirIdleri, give ToplamBorc 100.
                    fis.ToplamBorc = kalanHareketler.Sum(x => x.Borc);
                    fis.ToplamAlacak = kalanHareketler.Sum(x => x.Alacak);
                    // ToList fixes the set of new rows now. A lazy Id == 0 filter evaluated again
                    // after SaveChanges would come back empty.
                    var eklenecekHareketler = hareketler.Where(x => x.Id == 0).ToList();

                    foreach (var hareket in eklenecekHareketler)
                    {
                        hareket.Modul = BankaHareketiModul.BankaFisi;
                        hareket.Tur = (byte)fis.Tur;
                        hareket.ReferansId = fis.Id;
                        hareket.FisNumarasi = fis.FisNumarasi;
                        hareket.Tarih = fis.Tarih;
                        hareket.Isyeri = fis.Isyeri;
                    }

                    Context.Set<BankaHareketi>().AddRange(eklenecekHareketler);
                    // Rows marked deleted are removed; their current-account rows go in the loop
                    // below.
                    Context.Set<BankaHareketi>().RemoveRange(hareketler.Where(x => silinenSatirIdleri.Contains(x.Id)));
                    // This save generates ids for the new rows before they are used as ReferansId
                    // in the loop below.
                    Context.SaveChanges();

                    // For each row, at most one current-account row is looked up, by Modul
                    // BankaHareketi and the bank row id.
                    foreach (var bankaHareketi in hareketler)
                    {
                        var cariHareket = Context.Set<CariHesapHareketi>()
                            .FirstOrDefault(x => x.Modul == CariHesapHareketiModul.BankaHareketi && x.ReferansId == bankaHareketi.Id);

                        // When the voucher type carries no current-account rows, or this bank row
                        // was deleted, any existing current-account row is removed. Changing a
                        // voucher to a type outside the four therefore clears its current-account
                        // rows.
                        if ((fis.Tur != BankaFisTuru.GelenHavale
                            && fis.Tur != BankaFisTuru.GonderilenHavale
                            && fis.Tur != BankaFisTuru.CariKrediKartiCekimFisi
                            && fis.Tur != BankaFisTuru.FirmaKrediKartiCekimFisi)
                            || silinenSatirIdleri.Any(s => s == bankaHareketi.Id))
                        {
                            if (cariHareket != null)
                                Context.Set<CariHesapHareketi>().Remove(cariHareket);

                            continue;
                        }

                        // A bank row without a current-account row gets a new one, so switching a
                        // voucher to one of the four types creates the missing rows.
                        bool yeniKayit = cariHareket == null;
                        if (yeniKayit)
                            cariHareket = new CariHesapHareketi();

                        cariHareket.Modul = CariHesapHareketiModul.BankaHareketi;
                        cariHareket.Tur = (byte)fis.Tur;
                        cariHareket.ReferansId = bankaHareketi.Id;
                        cariHareket.FisNumarasi = fis.FisNumarasi;
                        cariHareket.Tarih = fis.Tarih;
                        cariHareket.CariKart = bankaHareketi.CariKart;
                        // Sides are swapped: a bank row of Borc 0, Alacak 300 becomes Borc 300,
                        // Alacak 0 on the current account.
                        cariHareket.Borc = bankaHareketi.Alacak;
                        cariHareket.Alacak = bankaHareketi.Borc;
                        cariHareket.Aciklama = bankaHareketi.Aciklama;
                        cariHareket.Isyeri = fis.Isyeri;
                        cariHareket.Kasa = bankaHareketi.Kasa;

                        if (yeniKayit)
                            Context.Set<CariHesapHareketi>().Add(cariHareket);
                    }

                    // A single save covers every current-account insert, update and removal from
                    // the loop.
                    Context.SaveChanges();

                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes, in order, the voucher, its current-account rows and its bank rows, all applied
        /// by one SaveChanges whose count is returned. Any exception rolls back and returns 0.
        /// </summary>
        public int DeleteWithTransaction(int fisId)
        {
            using (var tran = Context.Database.BeginTransaction())
            {
                try
                {
                    IBankaFisiRepository repository = new BankaFisiRepository((DataDbContext)Context);
                    IRepository<BankaHareketi> bankaHareketiRepository = new Repository<BankaHareketi>(Context);
                    IRepository<CariHesapHareketi> cariHareketiRepository = new Repository<CariHesapHareketi>(Context);

                    // First throws when fisId does not exist, which leads to rollback and a 0
                    // return.
                    var fis = repository.First(x => x.Id == fisId);
                    repository.Delete(fis);

                    // Current-account rows point at the voucher's bank rows by their ids.
                    var satirlar = Context.Set<BankaHareketi>().Where(h => h.Modul == BankaHareketiModul.BankaFisi && h.ReferansId == fisId);
                    // satirlar is still an unexecuted query, so the Any becomes a subquery in the
                    // SQL.
                    var cariHareketler = cariHareketiRepository.ToList(x => x.Modul == CariHesapHareketiModul.BankaHareketi && satirlar.Any(h => h.Id == x.ReferansId));
                    foreach (var cariHareket in cariHareketler)
                    {
                        cariHareketiRepository.Delete(cariHareket);
                    }

                    // Including CaprazHareket.CaprazHareket loads each linked row together with
                    // that row's own link, so the next step can clear it.
                    var bankaHareketler = Context.Set<BankaHareketi>()
                        .Include(x => x.CaprazHareket.CaprazHareket)
                        .Where(x => x.Modul == BankaHareketiModul.BankaFisi && x.ReferansId == fisId)
                        .ToList();

                    // For a reversing row, CaprazHareket is the original draw row, so this clears
                    // the draw row's link to it. The draw row then shows up again as uncollected.
                    if (fis.Tur == BankaFisTuru.CariKrediKartiTahsilFisi || fis.Tur == BankaFisTuru.FirmaKrediKartiTahsilFisi)
                        foreach (var hareket in bankaHareketler)
                            hareket.CaprazHareket.CaprazHareket = null;

                    foreach (var bankaHareket in bankaHareketler)
                    {
                        bankaHareketiRepository.Delete(bankaHareket);
                    }

                    // The count covers the voucher, current-account and bank row deletions
                    // together.
                    var ret = Context.SaveChanges();

                    tran.Commit();
                    return ret;
                }
                catch
                {
                    tran.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns true only for a draw voucher that has at least one row already linked by a
        /// collection voucher. Every other voucher type returns false. First throws if fisId does
        /// not exist.
        /// </summary>
        public bool TahsilatFisiVarMi(int fisId)
        {
            var fis = Set.First(x => x.Id == fisId);
            if (fis.Tur == BankaFisTuru.CariKrediKartiCekimFisi || fis.Tur == BankaFisTuru.FirmaKrediKartiCekimFisi)
            {
                var bankaHareketler = Context.Set<BankaHareketi>().Include(x => x.CaprazHareket)
                    .Where(x => x.Modul == BankaHareketiModul.BankaFisi && x.ReferansId == fisId)
                    .ToList();
                return bankaHareketler.Any(x => x.CaprazHareket != null);
            }

            return false;
        }

        /// <summary>
        /// Builds a DataSet with one table, "Tablo", holding the draw rows of the given type for
        /// accounts of one bank. Inactive rows and rows that are already linked are included.
        /// </summary>
        public DataSet GetKrediKartiDataSet(int bankaId, BankaFisTuru tur)
        {
            var set = new DataSet();
            var table = new DataTable("Tablo");

            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Banka", typeof(string));
            table.Columns.Add("BankaHesabi", typeof(string));
            table.Columns.Add("CariKart", typeof(string));
            table.Columns.Add("Modul", typeof(string));
            table.Columns.Add("Tur", typeof(string));
            table.Columns.Add("FisNumarasi", typeof(string));
            table.Columns.Add("Tarih", typeof(DateTime));
            table.Columns.Add("Borc", typeof(double));
            table.Columns.Add("Alacak", typeof(double));
            // Bakiye is per row and not a running total: Borc 0, Alacak 200 gives -200.
            table.Columns.Add("Bakiye", typeof(double));
            table.Columns.Add("Aciklama", typeof(string));
            table.Columns.Add("Isyeri", typeof(string));
            table.Columns.Add("Kasa", typeof(string));

            set.Tables.Add(table);
            
            switch (tur)
            {
                case BankaFisTuru.FirmaKrediKartiCekimFisi:
                case BankaFisTuru.CariKrediKartiCekimFisi:
                    var query = Context.Set<BankaHareketi>()
                        .Include(x => x.BankaHesabi.Banka)
                        .Include(x => x.CariKart)
                        .Include(x => x.Isyeri)
                        .Include(x => x.Kasa)
                        .Include(x => x.CaprazHareket)
                        .Where(x => x.Modul == BankaHareketiModul.BankaFisi && x.Tur == (byte)tur && x.BankaHesabi.BankaId == bankaId);

                    query.Select(x => new
                                        {
                                            x.Id,
                                            x.BankaHesabi.Banka,
                                            x.BankaHesabi,
                                            x.CariKart,
                                            x.Modul,
                                            x.Tur,
                                            x.FisNumarasi,
                                            x.Tarih,
                                            x.Borc,
                                            x.Alacak,
                                            Bakiye = x.Borc - x.Alacak,
                                            x.Aciklama,
                                            x.Isyeri,
                                            x.Kasa
                                        })
                        .ToList()
                        .ForEach(x =>
                        {
                            var row = table.NewRow();
                            row["Id"] = x.Id;
                            row["Banka"] = x.Banka.ToString();
                            row["BankaHesabi"] = x.BankaHesabi.ToString();
                            // CariKart and Kasa may be absent on a row, and then become empty
                            // strings.
                            row["CariKart"] = x.CariKart == null ? string.Empty : x.CariKart.ToString();
                            row["Modul"] = x.Modul.ToDisplayString();
                            // The raw Tur byte is turned into text according to the row's module.
                            row["Tur"] = GetTur(x.Modul, x.Tur);
                            row["FisNumarasi"] = x.FisNumarasi;
                            row["Tarih"] = x.Tarih;
                            row["Borc"] = x.Borc;
                            row["Alacak"] = x.Alacak;
                            row["Bakiye"] = x.Bakiye;
                            row["Aciklama"] = x.Aciklama;
                            row["Isyeri"] = x.Isyeri.ToString();
                            row["Kasa"] = x.Kasa == null ? string.Empty : x.Kasa.ToString();
                            table.Rows.Add(row);
                        });
                    break;

                default:
                    throw new NotImplementedException();
            }

            return set;
        }

        /// <summary>
        /// The same byte value means a BankaFisTuru on bank voucher rows and a KasaFisiTuru on cash
        /// voucher rows, so the cast depends on modul.
        /// </summary>
        private string GetTur(BankaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case BankaHareketiModul.BankaFisi:
                    return ((BankaFisTuru)tur).ToDisplayString();

                case BankaHareketiModul.KasaFisi:
                    return ((KasaFisiTuru)tur).ToDisplayString();

                default:
                    throw new NotImplementedException();
            }
        }
    }
}
