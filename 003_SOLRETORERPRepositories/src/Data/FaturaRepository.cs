/*
 * Saves Fatura entities through Entity Framework and keeps the rows derived from them in step: one
 * StokHareketi per line while Durum is SevkEdildi, one CariHesapHareketi when a CariKart is set
 * and one KasaHareketi when a Kasa is set. Insert and UpdateWithTransaction each run inside a
 * single database transaction on the shared Context, roll it back on any exception and rethrow, so
 * the Fatura and its derived rows are committed together or not at all. Derived rows point back to
 * their source through Modul plus ReferansId, and UpdateWithTransaction uses that pair to find,
 * rewrite or delete them. Plain Update always throws, so edits have to go through
 * UpdateWithTransaction. Two read methods project Fatura data into a FaturaView list and into a
 * two-table DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Entity;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.DataAccess;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Repository for Fatura on top of the generic Repository base, whose Context and Set are used
    /// throughout; derived rows are written through Context.Set&lt;T&gt;() on that same context, so
    /// they share its change tracking, its SaveChanges calls and its open transaction.
    /// </summary>
    public class FaturaRepository : Repository<Fatura>, IFaturaRepository
    {
        public FaturaRepository(DataDbContext context)
            : base(context)
        {

        }

        /// <summary>
        /// Adds a new Fatura, then adds its derived rows and may advance the Faturalar number
        /// template, using two SaveChanges calls inside one transaction. Any exception from either
        /// save, from the unit factors or from the guards below rolls back both saves.
        /// </summary>
        public override void Insert(Fatura entity)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    /// Eklenen Fatura bilgileri kaydediliyor.
                    Set.Add(entity);
                    // This first save is what gives entity.Id and each line's Id their generated
                    // values; without it every ReferansId copied below would still be 0.
                    Context.SaveChanges();

                    /// Fatura satırlarından Stok Hareketi oluşturuluyor.
                    if (entity.Durum == FaturaDurumu.SevkEdildi)
                    {
                        // Null lines are skipped. Each remaining line yields one StokHareketi
                        // whose ReferansId is the line's Id, not the Fatura's. ToList builds the
                        // whole list before AddRange.
                        var stokHareketleri = entity.Satirlar.Where(x => x != null).Select(x =>
                        {
                            var stokHareketi = new StokHareketi
                            {
                                Modul = StokHareketiModul.FaturaSatiri,
                                Tur = (byte)entity.Tur,
                                ReferansId = x.Id,
                                FisNumarasi = entity.FaturaNumarasi,
                                Tarih = entity.Tarih,
                                CariKart = entity.CariKart,
                                Stok = x.Stok,
                                Birim = x.Birim,
                                BirimFiyati = x.BirimFiyati,
                                Tutar = x.Tutar,
                                Depo = entity.Depo
                            };

                            // carpan converts the line quantity to the stock's main unit: 1 when
                            // the line uses the stock's BirimId, Carpan2 or Carpan3 when it uses
                            // Birim2Id or Birim3Id. If none of the three matches, carpan stays 0
                            // and the AnaBirim quantity is 0. Carpan2 and Carpan3 are read with
                            // .Value, so a matching unit whose factor is null throws and rolls the
                            // insert back.
                            double carpan = 0;
                            if (x.BirimId == x.Stok.BirimId)
                            {
                                carpan = 1;
                            }
                            else if (x.BirimId == x.Stok.Birim2Id)
                            {
                                carpan = x.Stok.Carpan2.Value;
                            }
                            else if (x.BirimId == x.Stok.Birim3Id)
                            {
                                carpan = x.Stok.Carpan3.Value;
                            }

                            // Example: an AlisFaturasi line with Miktar 3 in Birim2 and Carpan2 12
                            // gives MiktarGiris 3 and AnaBirimMiktarGiris 36; a SatisFaturasi
                            // fills the Cikis pair instead. Any other Tur leaves both pairs unset.
                            switch (entity.Tur)
                            {
                                case FaturaTuru.AlisFaturasi:
                                    stokHareketi.MiktarGiris = x.Miktar;
                                    stokHareketi.AnaBirimMiktarGiris = x.Miktar * carpan;
                                    break;

                                case FaturaTuru.SatisFaturasi:
                                    stokHareketi.MiktarCikis = x.Miktar;
                                    stokHareketi.AnaBirimMiktarCikis = x.Miktar * carpan;
                                    break;
                            }

                            return stokHareketi;
                        }).ToList();

                        // Only queued on the context here; the rows reach the database with the
                        // second SaveChanges.
                        Context.Set<StokHareketi>().AddRange(stokHareketleri);
                    }

                    /// Faturanın cari hesaba karşılık gelen hareketi oluşturuluyor.
                    if (entity.CariKart != null)
                    {
                        // SatisFaturasi puts NetTutar in Borc and AlisFaturasi puts it in Alacak;
                        // any other Tur leaves both at 0. IsyeriId is read from entity.Depo, so
                        // Depo has to be loaded whenever CariKart is set. ReferansId is the Fatura
                        // Id, which UpdateWithTransaction later uses to find this row.
                        CariHesapHareketi chHareket = new CariHesapHareketi
                        {
                            Modul = CariHesapHareketiModul.Fatura,
                            Tur = (byte)entity.Tur,
                            ReferansId = entity.Id,
                            FisNumarasi = entity.FaturaNumarasi,
                            Tarih = entity.Tarih,
                            Aciklama = entity.Aciklama,
                            Borc = entity.Tur == FaturaTuru.SatisFaturasi ? entity.NetTutar : 0,
                            Alacak = entity.Tur == FaturaTuru.AlisFaturasi ? entity.NetTutar : 0,
                            CariKart = entity.CariKart,
                            IsyeriId = entity.Depo.IsyeriId,
                            Kasa = entity.Kasa
                        };

                        Context.Set<CariHesapHareketi>().Add(chHareket);
                    }
                    else if (entity.CariKartId.HasValue) {
                        // A CariKartId without a loaded CariKart object would otherwise create no
                        // cari row; throwing here rolls back the Fatura already saved above.
                        throw new Exception("Cari Heasp seçili görünüyor fakat cari hesap hareketlerine işlenmedi.");
                    }

                    /// Faturanın kasaya karşılık gelen hareketi oluşturuluyor.
                    if (entity.Kasa != null)
                    {
                        // Same Borc and Alacak rule and the same ReferansId as the cari row, so
                        // UpdateWithTransaction can find it by KasaHareketiModul.Fatura and the
                        // Fatura Id. Aciklama is not copied here.
                        KasaHareketi ksHareket = new KasaHareketi()
                        {
                            Modul = KasaHareketiModul.Fatura,
                            Tur = (byte)entity.Tur,
                            ReferansId = entity.Id,
                            FisNumarasi = entity.FaturaNumarasi,
                            Tarih = entity.Tarih,
                            Borc = entity.Tur == FaturaTuru.SatisFaturasi ? entity.NetTutar : 0,
                            Alacak = entity.Tur == FaturaTuru.AlisFaturasi ? entity.NetTutar : 0,
                            IsyeriId = entity.Depo.IsyeriId,
                            Kasa = entity.Kasa
                        };

                        Context.Set<KasaHareketi>().Add(ksHareket);
                    }
                    else if (entity.KasaId.HasValue) {
                        // Same guard as for CariKart: a KasaId without its Kasa object aborts the
                        // whole insert.
                        throw new Exception("Kasa seçili görünüyor fakat kasa hareketlerine işlenmedi.");
                    }

                    /// Fatura numarası artırılıyor.
                    NumaraSablonuRepository nRepo = new NumaraSablonuRepository((DataDbContext)Context);
                    // The counter is advanced only when the Fatura carries the number that the
                    // Faturalar template currently offers; a Fatura saved with any other number
                    // leaves the counter unchanged.
                    if (nRepo.GetNumara(Modul.Faturalar) == entity.FaturaNumarasi)
                    {
                        nRepo.Artir(Modul.Faturalar);
                    }

                    /// Sonuçlar Kayıt Ediliyor.
                    Context.SaveChanges();

                    // Commit runs only after both saves have succeeded.
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();

                    // A bare throw passes the original exception and stack trace to the caller
                    // after the rollback.
                    throw;
                }
            }
        }

        /// <summary>
        /// Always throws, so every change to a saved Fatura goes through UpdateWithTransaction,
        /// which also rewrites the derived rows.
        /// </summary>
        public override void Update(Fatura entity)
        {
            throw new NotImplementedException();  // Update metodu ile güncelleme işlemi yapma
        }

        /// <summary>
        /// Saves the edited Fatura, deletes the lines whose Ids are in silinenSatirIdleri, and
        /// brings every derived row back in line with the current Durum, Tur, CariKart, Kasa and
        /// lines. Nothing here attaches fatura, so it has to be tracked by Context already.
        /// Existing rows are found by Modul and ReferansId and overwritten, missing ones are added
        /// and rows that no longer apply are removed, all in two saves inside one transaction.
        /// </summary>
        public virtual void UpdateWithTransaction(Fatura fatura, IEnumerable<int> silinenSatirIdleri)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    /// Stok Hareketi, Cari Hesap Hareketi ve Kasa Hareketi işlenirken satırların kaydedildiğine emin olmak için değişiklikler önce kaydediliyor.
                    var faturaSatirlari = fatura.Satirlar.Where(x => x != null);
                    // New lines (Id 0) are included, and their Ids are read later in the loop,
                    // after the save has assigned them.
                    var kalanSatirlar = faturaSatirlari.Where(x => !silinenSatirIdleri.Any(s => s == x.Id)).ToList();
                    // Both lists are fixed with ToList before the first save, so each line is
                    // sorted into kept or deleted by the Id it has at this point.
                    var silinecek = faturaSatirlari.Where(x => silinenSatirIdleri.Any(s => s == x.Id)).ToList();

                    // Lines that are about to be deleted are still present in this save; they are
                    // removed only after their stock rows are queued for removal below.
                    Context.SaveChanges();

                    #region StokHareketi
                    /// Stok Hareketi Gerekirse oluşturuluyor ve güncelleniyor.
                    if (fatura.Durum == FaturaDurumu.SevkEdildi)
                    {
                        // A line that has no StokHareketi yet gets a new one, which is how lines
                        // added during the edit, or a Fatura just switched to SevkEdildi, gain
                        // stock rows.
                        foreach (var kalanSatir in kalanSatirlar)
                        {
                            var stokHareket = Context.Set<StokHareketi>().FirstOrDefault(x => x.Modul == StokHareketiModul.FaturaSatiri && x.ReferansId == kalanSatir.Id);

                            // Taken before the null branch replaces stokHareket, so only new rows
                            // are added to the set; rows found by the query are saved through
                            // change tracking.
                            var insert = stokHareket == null;

                            if (stokHareket == null)
                            {
                                stokHareket = new StokHareketi();
                            }

                            stokHareket.Modul = StokHareketiModul.FaturaSatiri;
                            stokHareket.Tur = (byte)fatura.Tur;
                            stokHareket.ReferansId = kalanSatir.Id;
                            stokHareket.FisNumarasi = fatura.FaturaNumarasi;
                            stokHareket.Tarih = fatura.Tarih;
                            stokHareket.CariKart = fatura.CariKart;
                            stokHareket.Stok = kalanSatir.Stok;
                            stokHareket.Birim = kalanSatir.Birim;
                            stokHareket.BirimFiyati = kalanSatir.BirimFiyati;
                            stokHareket.Tutar = kalanSatir.Tutar;
                            stokHareket.Depo = fatura.Depo;

                            // Unlike Insert, the unit is matched through the Birim navigation
                            // objects, and a unit that matches none of the three throws instead of
                            // giving 0. Example: a SatisFaturasi line with Miktar 5 in Birim3 and
                            // Carpan3 6 gives MiktarCikis 5 and AnaBirimMiktarCikis 30.
                            if (fatura.Tur == FaturaTuru.AlisFaturasi)
                            {
                                stokHareket.MiktarGiris = kalanSatir.Miktar;

                                if (stokHareket.Birim == stokHareket.Stok.Birim)
                                {   // Kullanıcının işlem yaptığı birim stokun ana birimi ile aynı
                                    stokHareket.AnaBirimMiktarGiris = stokHareket.MiktarGiris;
                                }
                                else if (stokHareket.Birim == stokHareket.Stok.Birim2)
                                {   // Kullanıcının işlem yaptığı birim stokun diğer alternatif birimi ile aynı
                                    stokHareket.AnaBirimMiktarGiris = stokHareket.MiktarGiris * stokHareket.Stok.Carpan2.Value;
                                }
                                else if (stokHareket.Birim == stokHareket.Stok.Birim3)
                                {   // Kullanıcının işlem yaptığı birim stokun son alternatif kullanılabilecek birimi ile aynı
                                    stokHareket.AnaBirimMiktarGiris = stokHareket.MiktarGiris * stokHareket.Stok.Carpan3.Value;
                                }
                                else
                                {
                                    throw new NotImplementedException("Tanımlanmaış birim.");
                                }
                            }
                            else if (fatura.Tur == FaturaTuru.SatisFaturasi)
                            {
                                stokHareket.MiktarCikis = kalanSatir.Miktar;

                                if (stokHareket.Birim == stokHareket.Stok.Birim)
                                {   // Kullanıcının işlem yaptığı birim stokun ana birimi ile aynı
                                    stokHareket.AnaBirimMiktarCikis = stokHareket.MiktarCikis;
                                }
                                else if (stokHareket.Birim == stokHareket.Stok.Birim2)
                                {   // Kullanıcının işlem yaptığı birim stokun diğer alternatif birimi ile aynı
                                    stokHareket.AnaBirimMiktarCikis = stokHareket.MiktarCikis * stokHareket.Stok.Carpan2.Value;
                                }
                                else if (stokHareket.Birim == stokHareket.Stok.Birim3)
                                {   // Kullanıcının işlem yaptığı birim stokun son alternatif kullanılabilecek birimi ile aynı
                                    stokHareket.AnaBirimMiktarCikis = stokHareket.MiktarCikis * stokHareket.Stok.Carpan3.Value;
                                }
                                else
                                {
                                    throw new NotImplementedException("Tanımlanmaış birim.");
                                }
                            }
                            else
                            {
                                // A Tur other than AlisFaturasi and SatisFaturasi aborts the whole
                                // update, including the first save.
                                throw new NotImplementedException(string.Format("{0} türü tanımlanmadığından stok hareketi işlenemiyor.", fatura.Tur.ToDisplayString()));
                            }

                            if (insert)
                            {
                                Context.Set<StokHareketi>().Add(stokHareket);
                            }
                        }
                    }

                    // SevkEdilmedi removes the stock rows of every line that already had an Id, so
                    // unshipping clears all stock effects of the Fatura. SevkEdildi removes only
                    // the rows of deleted lines, since kept lines were rewritten above. Any other
                    // Durum throws.
                    if (fatura.Durum == FaturaDurumu.SevkEdilmedi)
                    {
                        // Lines with Id 0 were never saved before this call, so they cannot have
                        // stock rows and are left out of the lookup.
                        var satirIdleri = faturaSatirlari.Where(x => x.Id != 0).Select(x => x.Id).ToArray();
                        var stokHareketleri = Context.Set<StokHareketi>().Where(x => x.Modul == StokHareketiModul.FaturaSatiri && satirIdleri.Any(s => s == x.ReferansId)).ToList();

                        Context.Set<StokHareketi>().RemoveRange(stokHareketleri);
                    }
                    else if (fatura.Durum == FaturaDurumu.SevkEdildi)
                    {   // Onaylandığı durumda stoğa etki etmeyenler
                        // These are the Ids of the lines in silinecek, used to find the stock rows
                        // those lines produced.
                        var silinecekSatirIdleri = faturaSatirlari.Where(x => silinenSatirIdleri.Any(s => s == x.Id)).Select(x => x.Id).ToArray();
                        var stokHareketleri = Context.Set<StokHareketi>().Where(x => x.Modul == StokHareketiModul.FaturaSatiri && silinecekSatirIdleri.Any(s => s == x.ReferansId)).ToList();

                        Context.Set<StokHareketi>().RemoveRange(stokHareketleri);
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("{0} tanımlanmadığından stok hareketleri işlenemiyor.", fatura.Durum.ToDisplayString()));
                    }

                    // Silinecek fatura satırları siliniyor.
                    foreach (var fs in silinecek)
                    {
                        // Line deletions are only queued here and reach the database with the
                        // final SaveChanges, together with the removal of their stock rows.
                        Context.Set<FaturaSatiri>().Remove(fs);
                    }
                    #endregion

                    #region CariHesapHareketi
                    // Looked up by CariHesapHareketiModul.Fatura and the Fatura Id, the same key
                    // Insert writes.
                    var chHareket = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.Modul == CariHesapHareketiModul.Fatura && x.ReferansId == fatura.Id);

                    // Clearing CariKart deletes an existing cari row; a set CariKart rewrites the
                    // existing row or creates a new one.
                    if (fatura.CariKart == null)
                    {
                        if (chHareket != null)
                        {
                            Context.Set<CariHesapHareketi>().Remove(chHareket);
                        }
                    }
                    else
                    {
                        if (chHareket == null)
                        {
                            chHareket = new CariHesapHareketi();
                        }

                        chHareket.Modul = CariHesapHareketiModul.Fatura;
                        chHareket.Tur = (byte)fatura.Tur;
                        chHareket.ReferansId = fatura.Id;
                        chHareket.FisNumarasi = fatura.FaturaNumarasi;
                        chHareket.Tarih = fatura.Tarih;
                        chHareket.Aciklama = fatura.Aciklama;
                        // Isyeri is set through the navigation here, where Insert sets IsyeriId;
                        // either way fatura.Depo has to be loaded.
                        chHareket.Isyeri = fatura.Depo.Isyeri;
                        chHareket.Kasa = fatura.Kasa;

                        // Example: an AlisFaturasi with NetTutar 1180 gives Borc 0 and Alacak
                        // 1180. The other side is written as 0 explicitly, so a changed Tur moves
                        // the amount instead of leaving it on both sides.
                        if (fatura.Tur == FaturaTuru.AlisFaturasi)
                        {
                            chHareket.Borc = 0;
                            chHareket.Alacak = fatura.NetTutar;
                        }
                        else if (fatura.Tur == FaturaTuru.SatisFaturasi)
                        {
                            chHareket.Borc = fatura.NetTutar;
                            chHareket.Alacak = 0;
                        }
                        else
                        {
                            throw new NotImplementedException(string.Format("{0} türü tanımlanmamış, cari hesap hareketi düzenlenemiyor.", fatura.Tur.ToDisplayString()));
                        }

                        // Id 0 means the row was created above and is not tracked yet; a row found
                        // by the query is saved through change tracking.
                        if (chHareket.Id == 0)
                        {
                            Context.Set<CariHesapHareketi>().Add(chHareket);
                        }
                    }
                    #endregion

                    #region KasaHareketi
                    // Same pattern as the cari row, keyed by KasaHareketiModul.Fatura and the
                    // Fatura Id.
                    var ksHareket = Context.Set<KasaHareketi>().FirstOrDefault(x => x.Modul == KasaHareketiModul.Fatura && x.ReferansId == fatura.Id);

                    if (fatura.Kasa == null)
                    {
                        if (ksHareket != null)
                        {
                            Context.Set<KasaHareketi>().Remove(ksHareket);
                        }
                    }
                    else
                    {
                        if (ksHareket == null)
                        {
                            ksHareket = new KasaHareketi();
                        }

                        ksHareket.Modul = KasaHareketiModul.Fatura;
                        ksHareket.Tur = (byte)fatura.Tur;
                        ksHareket.ReferansId = fatura.Id;
                        ksHareket.FisNumarasi = fatura.FaturaNumarasi;
                        ksHareket.Tarih = fatura.Tarih;
                        // Unlike Insert, Aciklama is copied to the KasaHareketi here.
                        ksHareket.Aciklama = fatura.Aciklama;
                        ksHareket.Isyeri = fatura.Depo.Isyeri;
                        ksHareket.Kasa = fatura.Kasa;

                        if (fatura.Tur == FaturaTuru.AlisFaturasi)
                        {
                            ksHareket.Borc = 0;
                            ksHareket.Alacak = fatura.NetTutar;
                        }
                        else if (fatura.Tur == FaturaTuru.SatisFaturasi)
                        {
                            ksHareket.Borc = fatura.NetTutar;
                            ksHareket.Alacak = 0;
                        }
                        else
                        {
                            throw new NotImplementedException(string.Format("{0} türü tanımlanmamış, kasa hareketi düzenlenemiyor.", fatura.Tur.ToDisplayString()));
                        }

                        if (ksHareket.Id == 0)
                        {
                            Context.Set<KasaHareketi>().Add(ksHareket);
                        }
                    }
                    #endregion

                    #region SaveChanges
                    // The second save writes the stock, cari and kasa changes and the line
                    // deletions. Commit follows only if it succeeds; otherwise the catch rolls
                    // back the first save as well.
                    Context.SaveChanges();
                    transaction.Commit();
                    #endregion
                }
                catch
                {
                    transaction.Rollback();

                    throw;
                }
            }
        }

        /// <summary>
        /// Runs one query for the listed columns, newest Tarih first, then does the rest of the
        /// mapping in memory after ToList, because the ToDisplayString calls on Tur and Durum
        /// cannot be turned into SQL by Entity Framework. Kod and Aciklama come from CariKart and
        /// fill CariHesapKodu and CariHesapUnvani.
        /// </summary>
        public List<FaturaView> GetViewToList()
        {
            return Set.Include(x => x.CariKart)
                .Select(x => new { x.Id, x.Tur, x.Tarih, x.FaturaNumarasi, x.BelgeNumarasi, x.CariKartId, x.CariKart.Kod, x.CariKart.Aciklama, x.ToplamIndirim, x.NetTutar, x.KDVDahil, x.Durum, x.SevkTarihi, x.EklenmeTarihi, x.EkleyenKullaniciId, x.DegistirilmeTarihi, x.DegistirenKullaniciId, x.Aktif }).OrderByDescending(x => x.Tarih).ToList()
                .Select(x => new FaturaView
                {
                    Id = x.Id,
                    Tur = x.Tur.ToDisplayString(),
                    Durum = x.Durum.ToDisplayString(),
                    Tarih = x.Tarih,
                    FaturaNumarasi = x.FaturaNumarasi,
                    BelgeNumarasi = x.BelgeNumarasi,
                    CariKartId = x.CariKartId,
                    CariHesapKodu = x.Kod,
                    CariHesapUnvani = x.Aciklama,
                    KDVDahil = x.KDVDahil,
                    NetTutar = x.NetTutar,
                    ToplamIndirim = x.ToplamIndirim,
                    SevkTarihi = x.SevkTarihi,
                    EklenmeTarihi = x.EklenmeTarihi,
                    EkleyenKullaniciId = x.EkleyenKullaniciId,
                    DegistirilmeTarihi = x.DegistirilmeTarihi,
                    DegistirenKullaniciId = x.DegistirenKullaniciId
                })
                .ToList();
        }

        /// <summary>
        /// Builds a DataSet for one Fatura with two tables: Genel holds a single header row and
        /// Detay holds one row per line. f is used without a null check, so faturaId has to exist.
        /// Nullable values go in as DBNull.Value, because a DataRow field cannot hold a plain null.
        /// </summary>
        public DataSet GetFaturaDataSet(int faturaId)
        {
            // Loads what the rows below read: CariKart, Depo with its Isyeri, and each line with
            // its Stok.
            var f = Set.Include(x => x.CariKart).Include(x => x.Depo.Isyeri).Include(x => x.Satirlar.Select(satir => satir.Stok)).FirstOrDefault(x => x.Id == faturaId);

            DataSet dSet = new DataSet();

            #region Genel
            DataTable dtGenel = new DataTable("Genel");

            dtGenel.Columns.Add("Id", typeof(Int32));
            dtGenel.Columns.Add("Tur", typeof(String));
            dtGenel.Columns.Add("Tarih", typeof(DateTime));
            dtGenel.Columns.Add("FaturaNumarasi", typeof(String));
            dtGenel.Columns.Add("BelgeNumarasi", typeof(String));
            dtGenel.Columns.Add("Durum", typeof(String));
            dtGenel.Columns.Add("Depo", typeof(String));
            dtGenel.Columns.Add("Isyeri", typeof(String));
            dtGenel.Columns.Add("CariKod", typeof(String));
            dtGenel.Columns.Add("CariAd", typeof(String));
            dtGenel.Columns.Add("Kasa", typeof(String));
            dtGenel.Columns.Add("SatirAdet", typeof(Int32));
            dtGenel.Columns.Add("SevkDurumu", typeof(String));
            dtGenel.Columns.Add("SevkTarihi", typeof(DateTime));
            dtGenel.Columns.Add("GenelIndirimTutari1", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimTutari2", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimTutari3", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimTutari4", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimTutari5", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi1", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi2", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi3", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi4", typeof(Double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi5", typeof(Double));
            dtGenel.Columns.Add("KDVDahil", typeof(Boolean));
            dtGenel.Columns.Add("ToplamTutar", typeof(Double));
            dtGenel.Columns.Add("ToplamKDV", typeof(Double));
            dtGenel.Columns.Add("ToplamIndirim", typeof(Double));
            dtGenel.Columns.Add("NetTutar", typeof(Double));
            dtGenel.Columns.Add("Aciklama", typeof(String));


            DataRow genelDRow = dtGenel.NewRow();

            genelDRow["Id"] = f.Id;
            genelDRow["Tur"] = f.Tur.ToDisplayString();
            genelDRow["Tarih"] = f.Tarih;
            // The cast to object boxes the value so that ?? can fall back to DBNull.Value; a null
            // string or an empty nullable both become DBNull.
            genelDRow["FaturaNumarasi"] = (object)f.FaturaNumarasi ?? DBNull.Value;
            genelDRow["BelgeNumarasi"] = (object)f.BelgeNumarasi ?? DBNull.Value;
            genelDRow["Durum"] = f.Durum.ToDisplayString();
            genelDRow["Depo"] = (object)f.Depo?.ToString() ?? DBNull.Value;
            // The ?. on Depo turns a missing Depo into DBNull, as it does for Depo on the line
            // above.
            genelDRow["Isyeri"] = (object)f.Depo?.Isyeri.ToString() ?? DBNull.Value;
            genelDRow["CariKod"] = (object)f.CariKart?.Kod ?? DBNull.Value;
            genelDRow["CariAd"] = (object)f.CariKart?.Aciklama ?? DBNull.Value;
            genelDRow["GenelIndirimTutari1"] = (object)f.GenelIndirimTutari1 ?? DBNull.Value;
            genelDRow["GenelIndirimTutari2"] = (object)f.GenelIndirimTutari2 ?? DBNull.Value;
            genelDRow["GenelIndirimTutari3"] = (object)f.GenelIndirimTutari3 ?? DBNull.Value;
            genelDRow["GenelIndirimTutari4"] = (object)f.GenelIndirimTutari4 ?? DBNull.Value;
            genelDRow["GenelIndirimTutari5"] = (object)f.GenelIndirimTutari5 ?? DBNull.Value;
            genelDRow["GenelIndirimYuzdesi1"] = (object)f.GenelIndirimYuzdesi1 ?? DBNull.Value;
            genelDRow["GenelIndirimYuzdesi2"] = (object)f.GenelIndirimYuzdesi2 ?? DBNull.Value;
            genelDRow["GenelIndirimYuzdesi3"] = (object)f.GenelIndirimYuzdesi3 ?? DBNull.Value;
            genelDRow["GenelIndirimYuzdesi4"] = (object)f.GenelIndirimYuzdesi4 ?? DBNull.Value;
            genelDRow["GenelIndirimYuzdesi5"] = (object)f.GenelIndirimYuzdesi5 ?? DBNull.Value;
            genelDRow["Kasa"] = (object)f.Kasa?.ToString() ?? DBNull.Value;
            genelDRow["KDVDahil"] = f.KDVDahil;
            genelDRow["NetTutar"] = (object)f.NetTutar ?? DBNull.Value;
            // SatirAdet is the number of lines loaded with the Fatura.
            genelDRow["SatirAdet"] = f.Satirlar.Count();
            genelDRow["SevkTarihi"] = (object)f.SevkTarihi ?? DBNull.Value;
            genelDRow["ToplamIndirim"] = (object)f.ToplamIndirim ?? DBNull.Value;
            genelDRow["ToplamKDV"] = (object)f.ToplamKDV ?? DBNull.Value;
            genelDRow["ToplamTutar"] = (object)f.ToplamTutar ?? DBNull.Value;
            genelDRow["Aciklama"] = (object)f.Aciklama ?? DBNull.Value;
            dtGenel.Rows.Add(genelDRow);
            #endregion

            #region Detay
            // Detay has one row per FaturaSatiri, with Tur, Birim and the stock's Kod and Aciklama
            // turned into strings.
            DataTable dt = new DataTable("Detay");

            dt.Columns.Add("Id", typeof(Int32));
            dt.Columns.Add("Tur", typeof(String));
            dt.Columns.Add("StokKod", typeof(System.String));
            dt.Columns.Add("StokAciklama", typeof(System.String));
            dt.Columns.Add("Birim", typeof(System.String));
            dt.Columns.Add("IndirimYuzdesi1", typeof(Double));
            dt.Columns.Add("IndirimYuzdesi2", typeof(Double));
            dt.Columns.Add("IndirimYuzdesi3", typeof(Double));
            dt.Columns.Add("IndirimYuzdesi4", typeof(Double));
            dt.Columns.Add("IndirimYuzdesi5", typeof(Double));
            dt.Columns.Add("IndirimTutari1", typeof(Double));
            dt.Columns.Add("IndirimTutari2", typeof(Double));
            dt.Columns.Add("IndirimTutari3", typeof(Double));
            dt.Columns.Add("IndirimTutari4", typeof(Double));
            dt.Columns.Add("IndirimTutari5", typeof(Double));
            dt.Columns.Add("Miktar", typeof(Double));
            dt.Columns.Add("BirimFiyati", typeof(Double));
            dt.Columns.Add("Tutar", typeof(Double));
            dt.Columns.Add("KDVMatrahi", typeof(Double));
            dt.Columns.Add("KDVYuzdesi", typeof(Double));
            dt.Columns.Add("KDVTutari", typeof(Double));
            dt.Columns.Add("NetTutar", typeof(Double));
            dt.Columns.Add("Aciklama", typeof(String));

            foreach (var item in f.Satirlar)
            {
                DataRow dRow = dt.NewRow();

                dRow["Id"] = item.Id;
                dRow["Tur"] = item.Tur.ToDisplayString();
                // item.Stok and item.Birim are read directly, so every line needs both.
                dRow["StokKod"] = item.Stok.Kod;
                dRow["StokAciklama"] = item.Stok.Aciklama;
                dRow["Birim"] = item.Birim.ToString();
                dRow["IndirimYuzdesi1"] = (object)item.IndirimYuzdesi1 ?? DBNull.Value;
                dRow["IndirimYuzdesi2"] = (object)item.IndirimYuzdesi2 ?? DBNull.Value;
                dRow["IndirimYuzdesi3"] = (object)item.IndirimYuzdesi3 ?? DBNull.Value;
                dRow["IndirimYuzdesi4"] = (object)item.IndirimYuzdesi4 ?? DBNull.Value;
                dRow["IndirimYuzdesi5"] = (object)item.IndirimYuzdesi5 ?? DBNull.Value;
                dRow["IndirimTutari1"] = (object)item.IndirimTutari1 ?? DBNull.Value;
                dRow["IndirimTutari2"] = (object)item.IndirimTutari2 ?? DBNull.Value;
                dRow["IndirimTutari3"] = (object)item.IndirimTutari3 ?? DBNull.Value;
                dRow["IndirimTutari4"] = (object)item.IndirimTutari4 ?? DBNull.Value;
                dRow["IndirimTutari5"] = (object)item.IndirimTutari5 ?? DBNull.Value;
                dRow["Miktar"] = (object)item.Miktar ?? DBNull.Value;
                dRow["BirimFiyati"] = (object)item.BirimFiyati ?? DBNull.Value;
                dRow["Tutar"] = (object)item.Tutar ?? DBNull.Value;
                dRow["KDVMatrahi"] = (object)item.KDVMatrahi ?? DBNull.Value;
                dRow["KDVYuzdesi"] = (object)item.KDVYuzdesi ?? DBNull.Value;
                dRow["KDVTutari"] = (object)item.KDVTutari ?? DBNull.Value;
                dRow["NetTutar"] = (object)item.NetTutar ?? DBNull.Value;
                dRow["Aciklama"] = (object)item.Aciklama ?? DBNull.Value;
                dt.Rows.Add(dRow);
            }
            #endregion

            // Genel is added first and Detay second, so they are Tables[0] and Tables[1] and can
            // also be read by name.
            dSet.Tables.Add(dtGenel);
            dSet.Tables.Add(dt);

            return dSet;
        }
    }
}
