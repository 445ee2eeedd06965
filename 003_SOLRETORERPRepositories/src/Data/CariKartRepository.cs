/*
 * Repository over the Entity Framework context for current-account cards (CariKart), using their
 * CariHesapHareketi movement rows to work out debit (Borc), credit (Alacak) and balance figures.
 * Most methods query through the shared Context and the base class's Set, call ToList, and then
 * shape the rows in memory into view objects or DataSets whose column names callers read by name.
 * GetEkstreDataSet builds on GetEkstreViewToList, which calls GetTur to turn a movement's module
 * and raw type byte into display text. HizliOlustur adds many cards inside one database
 * transaction.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Set is this repository's CariKart set and Context is the shared DataDbContext, both from the
    /// base Repository; every method here queries through them.
    /// </summary>
    public class CariKartRepository : Repository<CariKart>, ICariKartRepository
    {
        /// <summary>
        /// Every query and the transaction in HizliOlustur run on this single context instance.
        /// </summary>
        public CariKartRepository(DataDbContext context) : base(context) { }

        /// <summary>
        /// Lists cards whose Aktif flag equals the argument, newest EklenmeTarihi first. The
        /// GroupJoin keeps cards that have no movements. For those, the Count() &gt; 0 guards give
        /// 0 instead of summing an empty group. After ToList, Bakiye is worked out in memory as
        /// total Borc minus total Alacak. For example, Borc 500 and Alacak 200 give Bakiye 300, and
        /// a card with no movements shows 0.
        /// </summary>
        public List<CariKartView> GetViewToList(bool aktif)
        {
            return Set.Where(x => x.Aktif == aktif).OrderByDescending(x => x.EklenmeTarihi).
                GroupJoin(Context.Set<CariHesapHareketi>(), c => c.Id, h => h.CariKartId, (c, h) => 
                new { c.Id, c.Kod, c.Aciklama, Ilgili = c.IlgiliAdSoyad, Email = c.IlgiliEmail, TelefonNumarasi = c.IlgiliTelefon,
                    Borc = h.Count() > 0 ? h.Sum(x => x.Borc) : 0, Alacak = h.Count() > 0 ? h.Sum(x => x.Alacak) : 0 }).
                ToList().Select(x => new CariKartView() { Id = x.Id, Kod = x.Kod, Aciklama = x.Aciklama, Ilgili = x.Ilgili, Email = x.Email,
                    TelefonNumarasi = x.TelefonNumarasi, Bakiye = x.Borc - x.Alacak }).ToList();
        }

        /// <summary>
        /// Returns one card's statement lines without sorting them. The ToList comes before Select
        /// because GetTur and the ToString calls run in memory, not in SQL. Id carries the
        /// movement's ReferansId and SatirId its own row id. A null Kasa stays null. An unknown
        /// card id gives an empty list.
        /// </summary>
        public List<CariKartEkstreView> GetEkstreViewToList(int cariKartId)
        {
            return Context.Set<CariHesapHareketi>().Include(x => x.CariKart).Where(x => x.CariKartId == cariKartId).ToList().
                Select(x => new CariKartEkstreView()
                {
                    Id = x.ReferansId,
                    SatirId = x.Id,
                    Modul = x.Modul.ToString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    CariAd = x.CariKart.Aciklama,
                    CariKod = x.CariKart.Kod,
                    Borc = x.Borc,
                    Alacak = x.Alacak,
                    Aciklama = x.Aciklama,
                    Isyeri= x.Isyeri.ToString(),
                    Kasa=x.Kasa?.ToString()
                }).ToList();
        }

        /// <summary>
        /// Casts the stored byte to the enum that matches the module and returns its display text.
        /// Only the Fatura, CariHesapFisi and BankaHareketi modules are handled. A movement from
        /// any other module throws NotImplementedException, and the whole statement built by
        /// GetEkstreViewToList fails with it.
        /// </summary>
        private string GetTur(CariHesapHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case CariHesapHareketiModul.Fatura:
                    return ((FaturaTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.CariHesapFisi:
                    return ((CariHesapFisTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.BankaHareketi:
                    return ((BankaFisTuru)tur).ToDisplayString();
                default:
                    throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Proposes the next card code. It steps up the code of the active card with the highest
        /// Id, not the highest code.
        /// </summary>
        public string GetYeniKod()
        {
            // Count includes inactive cards, so "0000000001" is returned only when the table is
            // completely empty.
            if (Set.Count() == 0) return "0000000001";

            // If cards exist but none is Aktif, First throws InvalidOperationException.
            var sonCariKart = Set.OrderByDescending(x=>x.Id).Where(x => x.Aktif).First();

            // Sablon.Artir receives the existing code and produces the new one from it.
            return Sablon.Artir(sonCariKart.Kod);
        }

        /// <summary>
        /// Builds the statement DataSet "CariKartEkstre" with two tables. "Genel" holds a single
        /// header row with the card's fields and totals, and "Detay" holds one row per movement.
        /// The header comes from the card itself, so First throws if no card has this id, before
        /// any movement is read.
        /// </summary>
        public DataSet GetEkstreDataSet(int cariKartId)
        {
            CariKart cariKart = Set.First(x => x.Id == cariKartId);

            // The statement is read once, and this one list feeds both the header totals and the
            // detail rows, so the two tables always agree.
            List<CariKartEkstreView> cariKartEkstre = GetEkstreViewToList(cariKartId);

            // Callers find the tables by the names "Genel" and "Detay", so renaming either one
            // breaks code that reads them.
            DataSet dsCariKartHesapHareketi = new DataSet("CariKartEkstre");
            DataTable dtGenel = new DataTable("Genel");
            DataTable dtSatirlar = new DataTable("Detay");
            dsCariKartHesapHareketi.Tables.Add(dtGenel);
            dsCariKartHesapHareketi.Tables.Add(dtSatirlar);

            #region Genel
            dtGenel.Columns.Add("Id", typeof(int));
            dtGenel.Columns.Add("Kod", typeof(string));
            dtGenel.Columns.Add("Aciklama", typeof(string));
            dtGenel.Columns.Add("Il", typeof(string));
            dtGenel.Columns.Add("Ilce", typeof(string));
            dtGenel.Columns.Add("IlgiliAdSoyad", typeof(string));
            dtGenel.Columns.Add("IlgiliEmail", typeof(string));
            dtGenel.Columns.Add("IlgiliTelefon", typeof(string));
            dtGenel.Columns.Add("KullanimDisi", typeof(bool));
            dtGenel.Columns.Add("TCKimlikNumarasi", typeof(string));
            dtGenel.Columns.Add("VergiDairesi", typeof(string));
            dtGenel.Columns.Add("VergiDairesiKodu", typeof(string));
            dtGenel.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dtGenel.Columns.Add("Adres", typeof(string));
            dtGenel.Columns.Add("Aktif", typeof(bool));
            dtGenel.Columns.Add("ToplamBorc", typeof(double));
            dtGenel.Columns.Add("ToplamAlacak", typeof(double));
            dtGenel.Columns.Add("Bakiye", typeof(double));

            // The header row holds card fields plus totals; it has no per-movement data.
            DataRow row = dtGenel.NewRow();

            row["Id"] = cariKart.Id;
            row["Kod"] = cariKart.Kod;
            row["Aciklama"] = cariKart.Aciklama;
            row["Il"] = cariKart.Il;
            row["Ilce"] = cariKart.Ilce;
            row["IlgiliAdSoyad"] = cariKart.IlgiliAdSoyad;
            row["IlgiliEmail"] = cariKart.IlgiliEmail;
            row["IlgiliTelefon"] = cariKart.IlgiliTelefon;
            row["KullanimDisi"] = cariKart.KullanimDisi;
            row["TCKimlikNumarasi"] = cariKart.TCKimlikNumarasi;
            row["VergiDairesi"] = cariKart.VergiDairesi;
            row["VergiDairesiKodu"] = cariKart.VergiDairesiKodu;
            row["VergiKimlikNumarasi"] = cariKart.VergiKimlikNumarasi;
            row["Adres"] = cariKart.Adres;
            row["Aktif"] = cariKart.Aktif;
            // The totals are summed in memory over the statement list, and an empty statement
            // gives 0 for all three.
            row["ToplamBorc"] = cariKartEkstre.Sum(x => x.Borc);
            row["ToplamAlacak"] = cariKartEkstre.Sum(x => x.Alacak);
            // Bakiye is total debit minus total credit. For example, Borc 1000 and Alacak 250 give
            // 750, and a negative result means the card is in credit.
            row["Bakiye"] = cariKartEkstre.Sum(x => x.Borc) - cariKartEkstre.Sum(x => x.Alacak);

            dtGenel.Rows.Add(row);
            #endregion

            #region Satirlar
            // The detail "Id" column gets the view's Id, which is the movement's ReferansId and
            // not its row id. SatirId, CariAd and CariKod are not copied into this table.
            dtSatirlar.Columns.Add("Id", typeof(int));
            dtSatirlar.Columns.Add("Modul", typeof(string));
            dtSatirlar.Columns.Add("Tur", typeof(string));
            dtSatirlar.Columns.Add("Tarih", typeof(DateTime));
            dtSatirlar.Columns.Add("FisNumarasi", typeof(string));
            dtSatirlar.Columns.Add("Borc", typeof(double));
            dtSatirlar.Columns.Add("Alacak", typeof(double));
            dtSatirlar.Columns.Add("Aciklama", typeof(string));
            dtSatirlar.Columns.Add("Kasa", typeof(string));
            dtSatirlar.Columns.Add("Isyeri", typeof(string));
            
            // Rows are added in the order GetEkstreViewToList returned them, and that list is not
            // sorted.
            cariKartEkstre.ForEach(x =>
            {
                DataRow rw = dtSatirlar.NewRow();
                
                rw["Id"] = x.Id;
                rw["Modul"] = x.Modul;
                rw["Tur"] = x.Tur;
                rw["Tarih"] = x.Tarih;
                rw["FisNumarasi"] = x.FisNumarasi;
                rw["Borc"] = x.Borc;
                rw["Alacak"] = x.Alacak;
                rw["Aciklama"] = x.Aciklama;
                rw["Kasa"] = x.Kasa;
                rw["Isyeri"] = x.Isyeri;

                dtSatirlar.Rows.Add(rw);
            });
            #endregion

            return dsCariKartHesapHareketi;
        }

        /// <summary>
        /// Reports whether any invoice, account movement or bank movement refers to the card.
        /// FirstOrDefault(...) != null is used as an existence check on each table.
        /// </summary>
        public bool HareketGormusMu(int cariKartId)
        {
            // All three lookups always run, because each result is stored before the || combines
            // them.
            bool faturaHareketGormus = Context.Set<Fatura>().FirstOrDefault(x => x.CariKartId == cariKartId) != null;
            bool cariHesapHareketGormus = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.CariKartId == cariKartId) != null;
            bool bankaHareketGormus = Context.Set<BankaHareketi>().FirstOrDefault(x => x.CariKartId == cariKartId) != null;

            return faturaHareketGormus || cariHesapHareketGormus || bankaHareketGormus;
        }

        /// <summary>
        /// Builds a one-table DataSet with one row per card that has at least one movement,
        /// whatever its Aktif flag. Cards with no movements have no group, so they are left out.
        /// The Include calls load the group and special-code navigations that are copied into the
        /// row.
        /// </summary>
        public DataSet BorcAlacakDurumu()
        {
            var veri = Context.Set<CariHesapHareketi>()
                .Include(x => x.CariKart.GrupKodu)
                .Include(x => x.CariKart.OzelKod)
                .Include(x => x.CariKart.OzelKod2)
                .Include(x => x.CariKart.OzelKod3)
                .Include(x => x.CariKart.OzelKod4)
                .Include(x => x.CariKart.OzelKod5)
                .Include(x => x.CariKart)
                .GroupBy(x => x.CariKart)
                .Select(x => new
                {
                    x.Key.Id,
                    x.Key.Kod,
                    x.Key.Aciklama,
                    x.Key.Adres,
                    x.Key.Il,
                    x.Key.Ilce,
                    x.Key.IlgiliAdSoyad,
                    x.Key.IlgiliEmail,
                    x.Key.IlgiliTelefon,
                    x.Key.TCKimlikNumarasi,
                    x.Key.VergiDairesi,
                    x.Key.VergiDairesiKodu,
                    x.Key.VergiKimlikNumarasi,
                    x.Key.GrupKodu,
                    x.Key.OzelKod,
                    x.Key.OzelKod2,
                    x.Key.OzelKod3,
                    x.Key.OzelKod4,
                    x.Key.OzelKod5,
                    Borc = x.Sum(h => h.Borc),
                    Alacak = x.Sum(h => h.Alacak),
                    Bakiye = x.Sum(h => h.Borc - h.Alacak),
                })
                .ToList();
            
            // The DataSet itself has no name; callers reach the table as "Tablo".
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Tablo");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Kod", typeof(string));
            dt.Columns.Add("Unvan", typeof(string));
            dt.Columns.Add("Adres", typeof(string));
            dt.Columns.Add("Il", typeof(string));
            dt.Columns.Add("Ilce", typeof(string));
            dt.Columns.Add("IlgiliAdSoyad", typeof(string));
            dt.Columns.Add("IlgiliEmail", typeof(string));
            dt.Columns.Add("IlgiliTelefon", typeof(string));
            dt.Columns.Add("TCKimlikNumarasi", typeof(string));
            dt.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dt.Columns.Add("VergiDairesi", typeof(string));
            dt.Columns.Add("VergiDairesiKodu", typeof(string));
            dt.Columns.Add("GrupKodu", typeof(string));
            dt.Columns.Add("OzelKod", typeof(string));
            dt.Columns.Add("OzelKod2", typeof(string));
            dt.Columns.Add("OzelKod3", typeof(string));
            dt.Columns.Add("OzelKod4", typeof(string));
            dt.Columns.Add("OzelKod5", typeof(string));
            dt.Columns.Add("Borc", typeof(double));
            dt.Columns.Add("Alacak", typeof(double));
            dt.Columns.Add("BorcBakiye", typeof(double));
            dt.Columns.Add("AlacakBakiye", typeof(double));

            foreach (var item in veri)
            {
                DataRow rw = dt.NewRow();

                rw["Id"] = item.Id;
                rw["Kod"] = item.Kod;
                // The card's Aciklama goes out under the column name "Unvan".
                rw["Unvan"] = item.Aciklama;
                rw["Adres"] = item.Adres;
                rw["Il"] = item.Il;
                rw["Ilce"] = item.Ilce;
                rw["IlgiliAdSoyad"] = item.IlgiliAdSoyad;
                rw["IlgiliEmail"] = item.IlgiliEmail;
                rw["IlgiliTelefon"] = item.IlgiliTelefon;
                rw["TCKimlikNumarasi"] = item.TCKimlikNumarasi;
                rw["VergiKimlikNumarasi"] = item.VergiKimlikNumarasi;
                rw["VergiDairesi"] = item.VergiDairesi;
                rw["VergiDairesiKodu"] = item.VergiDairesiKodu;
                // A card with no group code or special code gets an empty string here rather than
                // a null.
                rw["GrupKodu"] = item.GrupKodu?.ToString() ?? string.Empty;
                rw["OzelKod"] = item.OzelKod?.ToString() ?? string.Empty;
                rw["OzelKod2"] = item.OzelKod2?.ToString() ?? string.Empty;
                rw["OzelKod3"] = item.OzelKod3?.ToString() ?? string.Empty;
                rw["OzelKod4"] = item.OzelKod4?.ToString() ?? string.Empty;
                rw["OzelKod5"] = item.OzelKod5?.ToString() ?? string.Empty;
                rw["Borc"] = item.Borc;
                rw["Alacak"] = item.Alacak;
                // The signed balance is split into two non-negative columns. For example, Borc 300
                // and Alacak 800 give Bakiye -500, so BorcBakiye is 0 and AlacakBakiye is 500. A
                // zero balance puts 0 in both.
                rw["BorcBakiye"] = item.Bakiye > 0 ? item.Bakiye : 0;
                rw["AlacakBakiye"] = item.Bakiye < 0 ? item.Bakiye * -1 : 0;
                
                dt.Rows.Add(rw);
            }

            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Same grouping and columns as BorcAlacakDurumu, but the Where runs in the query and keeps
        /// only cards whose summed Borc minus Alacak is above zero. Bakiye is therefore always
        /// positive. A card with a zero balance appears here neither nor in AlacakliCariler.
        /// </summary>
        public DataSet BorcluCariler()
        {
            var veri = Context.Set<CariHesapHareketi>()
                .Include(x => x.CariKart.GrupKodu)
                .Include(x => x.CariKart.OzelKod)
                .Include(x => x.CariKart.OzelKod2)
                .Include(x => x.CariKart.OzelKod3)
                .Include(x => x.CariKart.OzelKod4)
                .Include(x => x.CariKart.OzelKod5)
                .Include(x => x.CariKart)
                .GroupBy(x => x.CariKart)
                .Where(x => x.Sum(h => h.Borc - h.Alacak) > 0)
                .Select(x => new
                {
                    x.Key.Id,
                    x.Key.Kod,
                    Unvan = x.Key.Aciklama,
                    x.Key.Adres,
                    x.Key.Il,
                    x.Key.Ilce,
                    x.Key.IlgiliAdSoyad,
                    x.Key.IlgiliEmail,
                    x.Key.IlgiliTelefon,
                    x.Key.TCKimlikNumarasi,
                    x.Key.VergiDairesi,
                    x.Key.VergiDairesiKodu,
                    x.Key.VergiKimlikNumarasi,
                    x.Key.GrupKodu,
                    x.Key.OzelKod,
                    x.Key.OzelKod2,
                    x.Key.OzelKod3,
                    x.Key.OzelKod4,
                    x.Key.OzelKod5,
                    Borc = x.Sum(h => h.Borc),
                    Alacak = x.Sum(h => h.Alacak),
                    Bakiye = x.Sum(h => h.Borc - h.Alacak),
                })
                .ToList();

            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Tablo");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Kod", typeof(string));
            dt.Columns.Add("Unvan", typeof(string));
            dt.Columns.Add("Adres", typeof(string));
            dt.Columns.Add("Il", typeof(string));
            dt.Columns.Add("Ilce", typeof(string));
            dt.Columns.Add("IlgiliAdSoyad", typeof(string));
            dt.Columns.Add("IlgiliEmail", typeof(string));
            dt.Columns.Add("IlgiliTelefon", typeof(string));
            dt.Columns.Add("TCKimlikNumarasi", typeof(string));
            dt.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dt.Columns.Add("VergiDairesi", typeof(string));
            dt.Columns.Add("VergiDairesiKodu", typeof(string));
            dt.Columns.Add("GrupKodu", typeof(string));
            dt.Columns.Add("OzelKod", typeof(string));
            dt.Columns.Add("OzelKod2", typeof(string));
            dt.Columns.Add("OzelKod3", typeof(string));
            dt.Columns.Add("OzelKod4", typeof(string));
            dt.Columns.Add("OzelKod5", typeof(string));
            dt.Columns.Add("Borc", typeof(double));
            dt.Columns.Add("Alacak", typeof(double));
            dt.Columns.Add("Bakiye", typeof(double));

            foreach (var item in veri)
            {
                DataRow rw = dt.NewRow();

                rw["Id"] = item.Id;
                rw["Kod"] = item.Kod;
                // Unvan is already renamed from Aciklama in the projection above, unlike in the
                // other two reports.
                rw["Unvan"] = item.Unvan;
                rw["Adres"] = item.Adres;
                rw["Il"] = item.Il;
                rw["Ilce"] = item.Ilce;
                rw["IlgiliAdSoyad"] = item.IlgiliAdSoyad;
                rw["IlgiliEmail"] = item.IlgiliEmail;
                rw["IlgiliTelefon"] = item.IlgiliTelefon;
                rw["TCKimlikNumarasi"] = item.TCKimlikNumarasi;
                rw["VergiKimlikNumarasi"] = item.VergiKimlikNumarasi;
                rw["VergiDairesi"] = item.VergiDairesi;
                rw["VergiDairesiKodu"] = item.VergiDairesiKodu;
                rw["GrupKodu"] = item.GrupKodu?.ToString() ?? string.Empty;
                rw["OzelKod"] = item.OzelKod?.ToString() ?? string.Empty;
                rw["OzelKod2"] = item.OzelKod2?.ToString() ?? string.Empty;
                rw["OzelKod3"] = item.OzelKod3?.ToString() ?? string.Empty;
                rw["OzelKod4"] = item.OzelKod4?.ToString() ?? string.Empty;
                rw["OzelKod5"] = item.OzelKod5?.ToString() ?? string.Empty;
                rw["Borc"] = item.Borc;
                rw["Alacak"] = item.Alacak;
                // Borc 900 and Alacak 400 give Bakiye 500 here.
                rw["Bakiye"] = item.Bakiye;

                dt.Rows.Add(rw);
            }

            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Mirror of BorcluCariler that keeps cards whose summed Borc minus Alacak is below zero.
        /// In the projection Bakiye is reversed to Alacak minus Borc, so the credit balance shows
        /// as a positive number. For example, Borc 200 and Alacak 700 pass the filter at -500 and
        /// are written with Bakiye 500.
        /// </summary>
        public DataSet AlacakliCariler()
        { 
            var veri = Context.Set<CariHesapHareketi>()
                .Include(x => x.CariKart.GrupKodu)
                .Include(x => x.CariKart.OzelKod)
                .Include(x => x.CariKart.OzelKod2)
                .Include(x => x.CariKart.OzelKod3)
                .Include(x => x.CariKart.OzelKod4)
                .Include(x => x.CariKart.OzelKod5)
                .Include(x => x.CariKart)
                .GroupBy(x => x.CariKart)
                .Where(x => x.Sum(h => h.Borc - h.Alacak) < 0)
                .Select(x => new
                {
                    x.Key.Id,
                    x.Key.Kod,
                    x.Key.Aciklama,
                    x.Key.Adres,
                    x.Key.Il,
                    x.Key.Ilce,
                    x.Key.IlgiliAdSoyad,
                    x.Key.IlgiliEmail,
                    x.Key.IlgiliTelefon,
                    x.Key.TCKimlikNumarasi,
                    x.Key.VergiDairesi,
                    x.Key.VergiDairesiKodu,
                    x.Key.VergiKimlikNumarasi,
                    x.Key.GrupKodu,
                    x.Key.OzelKod,
                    x.Key.OzelKod2,
                    x.Key.OzelKod3,
                    x.Key.OzelKod4,
                    x.Key.OzelKod5,
                    Borc = x.Sum(h => h.Borc),
                    Alacak = x.Sum(h => h.Alacak),
                    Bakiye = x.Sum(h => h.Alacak - h.Borc),
                })
                .ToList();

            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Tablo");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Kod", typeof(string));
            dt.Columns.Add("Unvan", typeof(string));
            dt.Columns.Add("Adres", typeof(string));
            dt.Columns.Add("Il", typeof(string));
            dt.Columns.Add("Ilce", typeof(string));
            dt.Columns.Add("IlgiliAdSoyad", typeof(string));
            dt.Columns.Add("IlgiliEmail", typeof(string));
            dt.Columns.Add("IlgiliTelefon", typeof(string));
            dt.Columns.Add("TCKimlikNumarasi", typeof(string));
            dt.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dt.Columns.Add("VergiDairesi", typeof(string));
            dt.Columns.Add("VergiDairesiKodu", typeof(string));
            dt.Columns.Add("GrupKodu", typeof(string));
            dt.Columns.Add("OzelKod", typeof(string));
            dt.Columns.Add("OzelKod2", typeof(string));
            dt.Columns.Add("OzelKod3", typeof(string));
            dt.Columns.Add("OzelKod4", typeof(string));
            dt.Columns.Add("OzelKod5", typeof(string));
            dt.Columns.Add("Borc", typeof(double));
            dt.Columns.Add("Alacak", typeof(double));
            dt.Columns.Add("Bakiye", typeof(double));

            foreach (var item in veri)
            {
                DataRow rw = dt.NewRow();

                rw["Id"] = item.Id;
                rw["Kod"] = item.Kod;
                rw["Unvan"] = item.Aciklama;
                rw["Adres"] = item.Adres;
                rw["Il"] = item.Il;
                rw["Ilce"] = item.Ilce;
                rw["IlgiliAdSoyad"] = item.IlgiliAdSoyad;
                rw["IlgiliEmail"] = item.IlgiliEmail;
                rw["IlgiliTelefon"] = item.IlgiliTelefon;
                rw["TCKimlikNumarasi"] = item.TCKimlikNumarasi;
                rw["VergiKimlikNumarasi"] = item.VergiKimlikNumarasi;
                rw["VergiDairesi"] = item.VergiDairesi;
                rw["VergiDairesiKodu"] = item.VergiDairesiKodu;
                rw["GrupKodu"] = item.GrupKodu?.ToString() ?? string.Empty;
                rw["OzelKod"] = item.OzelKod?.ToString() ?? string.Empty;
                rw["OzelKod2"] = item.OzelKod2?.ToString() ?? string.Empty;
                rw["OzelKod3"] = item.OzelKod3?.ToString() ?? string.Empty;
                rw["OzelKod4"] = item.OzelKod4?.ToString() ?? string.Empty;
                rw["OzelKod5"] = item.OzelKod5?.ToString() ?? string.Empty;
                rw["Borc"] = item.Borc;
                rw["Alacak"] = item.Alacak;
                // Unlike BorcAlacakDurumu, this report has no split balance columns; Bakiye is
                // already positive.
                rw["Bakiye"] = item.Bakiye;

                dt.Rows.Add(rw);
            }

            ds.Tables.Add(dt);

            return ds;
        }

        #region HIZLI OLUŞTURMA
        /// <summary>
        /// Adds one CariKart per imported row inside a database transaction. Null text fields
        /// become empty strings and VergiDairesiKodu is always empty. Kod is copied as it is, so a
        /// null code stays null. Either every card is saved or, if anything throws, none is.
        /// </summary>
        public void HizliOlustur(IEnumerable<AktarimCariKartView> kartlar)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    foreach (var x in kartlar)
                    {
                        var kart = new CariKart
                        {
                            Kod = x.Kod,
                            Aciklama = x.Unvan ?? string.Empty,
                            Il = x.Il ?? string.Empty,
                            Ilce = x.Ilce ?? string.Empty,
                            Adres = x.Adres ?? string.Empty,
                            IlgiliAdSoyad = x.Ilgili ?? string.Empty,
                            IlgiliEmail = x.Email ?? string.Empty,
                            IlgiliTelefon = x.Telefon ?? string.Empty,
                            TCKimlikNumarasi = x.TCKimlikNo ?? string.Empty,
                            VergiKimlikNumarasi = x.VergiKimlikNo ?? string.Empty,
                            VergiDairesi = x.VergiDairesi ?? string.Empty,
                            VergiDairesiKodu = string.Empty
                        };
                        // Set.Add only registers the new card with the context; nothing reaches
                        // the database until SaveChanges after the loop.
                        Set.Add(kart);
                    }

                    // One SaveChanges writes all the added cards within the open transaction, and
                    // Commit then makes them permanent.
                    Context.SaveChanges();
                    transaction.Commit();
                }
                catch
                {
                    // Rolling back undoes any rows already written by SaveChanges. The bare throw
                    // then passes the original exception on to the caller with its stack trace
                    // intact.
                    transaction.Rollback();
                    throw;
                }
            }
        }
        #endregion
    }
}
