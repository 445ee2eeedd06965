/*
 * Serves stock items (Stok) and their movements (StokHareketi) from the Entity Framework context,
 * adding reporting queries to the base repository. GetEkstre reads one item's active movements and
 * maps each to a StokEkstreView, using GetTur to label the movement type by its module.
 * GetEkstreDataSet calls GetEkstre, copies its rows into a "Detay" table, sums their quantities,
 * and writes those totals with the item's header fields into a one-row "Genel" table.
 * GetViewToList joins items with their active movements to work out the quantity on hand. The
 * remaining methods generate the next item code, check whether an item has any movement, and find
 * an item by barcode.
 */
#pragma warning disable 1591
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.DataAccess.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Set and Context come from the base Repository; every query here reads through them, so all
    /// methods share one context instance.
    /// </summary>
    public class StokRepository : Repository<Stok>, IStokRepository
    {
        /// <summary>
        /// Items whose Aktif flag is false are left out, so callers of ToList see only active
        /// items.
        /// </summary>
        public override List<Stok> ToList()
        {
            return Set.Where(x => x.Aktif).ToList();
        }

        public StokRepository(DataDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The predicate is a Func, not an Expression, so FirstOrDefault binds to the in-memory
        /// Enumerable overload. The query with Barkodlar is enumerated and tested row by row in
        /// memory, not filtered in SQL.
        /// </summary>
        public override Stok FirstOrDefault(Func<Stok, bool> predicate)
        {
            return Set.Include(x => x.Barkodlar).FirstOrDefault(predicate);
        }

        public List<StokEkstreView> GetEkstre(int stokId)
        {
            // First throws InvalidOperationException when no item has this id, so an unknown id
            // fails before any movement is read. The item only supplies the main unit name for
            // every row.
            var stok = Set.First(x => x.Id == stokId);

            // The related entities are included because the mapping below runs after ToList and
            // reads CariKart, Birim, Stok and Depo.Isyeri from each movement. Only active
            // movements of this item are kept.
            var q = Context.Set<StokHareketi>().Include(x => x.Stok).Include(x => x.CariKart).Include(x => x.Birim).Include(x => x.Depo.Isyeri)
                .Where(x => x.Aktif && x.StokId == stokId);

            // The query is materialized before Select because GetTur and ToString run as .NET
            // code. A missing CariKart or Birim becomes an empty string, while Depo is read
            // without a null check. No ordering is applied.
            return q.ToList().Select(x => new StokEkstreView
            {
                Id = x.Id,
                Modul = x.Modul.ToDisplayString(),
                Tur = GetTur(x.Modul, x.Tur),
                FisNumarasi = x.FisNumarasi,
                Tarih = x.Tarih,
                Kod = x.Stok.Kod,
                Aciklama = x.Stok.Aciklama,
                CariKod = x.CariKart?.Kod ?? string.Empty,
                CariAd = x.CariKart?.Aciklama ?? string.Empty,
                Birim = x.Birim?.ToString() ?? string.Empty,
                AnaBirim = stok.Birim.ToString(),
                MiktarGiris = x.MiktarGiris,
                MiktarCikis = x.MiktarCikis,
                MiktarBakiye = x.MiktarBakiye,
                AnaBirimMiktarGiris = x.AnaBirimMiktarGiris,
                AnaBirimMiktarCikis = x.AnaBirimMiktarCikis,
                AnaBirimMiktarBakiye = x.AnaBirimMiktarBakiye,
                BirimFiyati = x.BirimFiyati,
                Tutar = x.Tutar,
                Depo = x.Depo.ToString(),
                Isyeri = x.Depo.Isyeri.ToString()
            }).ToList();
        }

        /// <summary>
        /// The same byte tur means a different enum depending on the module. It is cast to
        /// FaturaTuru for invoice lines, cast to StokFisiTuru for stock slips, and passed to
        /// IrsaliyeFaturaView for the dispatch-note module. Any other module throws
        /// NotImplementedException, which makes the whole GetEkstre call fail.
        /// </summary>
        private string GetTur(StokHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case StokHareketiModul.FaturaSatiri:
                    return ((FaturaTuru)tur).ToDisplayString();
                case StokHareketiModul.StokFisi:
                    return ((StokFisiTuru)tur).ToDisplayString();
                case StokHareketiModul.IrsaliyeFatura:
                    return IrsaliyeFaturaView.GetTurAciklama(tur);
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds two tables for one item: "Genel", with a single row of item fields plus quantity
        /// totals, and "Detay", with one row per active movement. As in GetEkstre, First throws if
        /// the id is unknown.
        /// </summary>
        public DataSet GetEkstreDataSet(int stokId)
        {
            var s = Set.Include(x => x.Birim)
                .Include(x => x.Birim2)
                .Include(x => x.Birim3)
                .Include(x => x.GrupKodu)
                .Include(x => x.OzelKod)
                .Include(x => x.OzelKod2)
                .Include(x => x.OzelKod3)
                .Include(x => x.OzelKod4)
                .Include(x => x.OzelKod5)
                .First(x => x.Id == stokId);
            // These running totals are filled while the detail rows are built and are written to
            // the Genel row afterwards. For two movements with MiktarGiris 10 and 0 and
            // MiktarCikis 0 and 4, the totals are 10 and 4. MiktarBakiye is summed the same way,
            // so row balances of 10 and 6 give 16.
            double miktarGiris = 0;
            double miktarCikis = 0;
            double miktarBakiye = 0;
            double anaBirimMiktarGiris = 0;
            double anaBirimMiktarCikis = 0;
            double anaBirimMiktarBakiye = 0;

            var ds = new System.Data.DataSet("StokEsktre");

            var dtd = new DataTable("Detay");
            dtd.Columns.Add("Id", typeof(int));
            dtd.Columns.Add("Modul", typeof(string));
            dtd.Columns.Add("Tur", typeof(string));
            dtd.Columns.Add("FaturaNumarasi", typeof(string));
            dtd.Columns.Add("Tarih", typeof(DateTime));
            dtd.Columns.Add("Kod", typeof(string));
            dtd.Columns.Add("Aciklama", typeof(string));
            dtd.Columns.Add("CariAd", typeof(string));
            dtd.Columns.Add("CariKod", typeof(string));
            dtd.Columns.Add("Birim", typeof(string));
            dtd.Columns.Add("AnaBirim", typeof(string));
            dtd.Columns.Add("MiktarGiris", typeof(double));
            dtd.Columns.Add("MiktarCikis", typeof(double));
            dtd.Columns.Add("MiktarBakiye", typeof(double));
            dtd.Columns.Add("AnaBirimMiktarGiris", typeof(double));
            dtd.Columns.Add("AnaBirimMiktarCikis", typeof(double));
            dtd.Columns.Add("AnaBirimMiktarBakiye", typeof(double));
            dtd.Columns.Add("BirimFiyati", typeof(double));
            dtd.Columns.Add("Tutar", typeof(double));
            dtd.Columns.Add("Depo", typeof(string));
            dtd.Columns.Add("Isyeri", typeof(string));

            // GetEkstre runs its own query and looks the item up again.
            var ekstre = GetEkstre(stokId);
            foreach (var item in ekstre)
            {
                var dtdRow1 = dtd.NewRow();
                dtdRow1["Id"] = item.Id;
                dtdRow1["Modul"] = item.Modul;
                dtdRow1["Tur"] = item.Tur;
                // The FaturaNumarasi column takes the movement's FisNumarasi.
                dtdRow1["FaturaNumarasi"] = item.FisNumarasi;
                dtdRow1["Tarih"] = item.Tarih;
                dtdRow1["Kod"] = item.Kod;
                dtdRow1["Aciklama"] = item.Aciklama;
                dtdRow1["CariAd"] = item.CariAd;
                dtdRow1["CariKod"] = item.CariKod;
                dtdRow1["Birim"] = item.Birim;
                dtdRow1["AnaBirim"] = item.AnaBirim;
                dtdRow1["MiktarGiris"] = item.MiktarGiris;
                dtdRow1["MiktarCikis"] = item.MiktarCikis;
                dtdRow1["MiktarBakiye"] = item.MiktarBakiye;
                dtdRow1["AnaBirimMiktarGiris"] = item.AnaBirimMiktarGiris;
                dtdRow1["AnaBirimMiktarCikis"] = item.AnaBirimMiktarCikis;
                dtdRow1["AnaBirimMiktarBakiye"] = item.AnaBirimMiktarBakiye;
                dtdRow1["BirimFiyati"] = item.BirimFiyati;
                dtdRow1["Tutar"] = item.Tutar;
                dtdRow1["Depo"] = item.Depo;
                dtdRow1["Isyeri"] = item.Isyeri;

                // The totals are taken from the same values as the row, so the Genel totals always
                // match the sum of the Detay columns.
                miktarGiris += item.MiktarGiris;
                miktarCikis += item.MiktarCikis;
                miktarBakiye += item.MiktarBakiye;
                anaBirimMiktarGiris += item.AnaBirimMiktarGiris;
                anaBirimMiktarCikis += item.AnaBirimMiktarCikis;
                anaBirimMiktarBakiye += item.AnaBirimMiktarBakiye;

                dtd.Rows.Add(dtdRow1);
            }

            var dt = new DataTable("Genel");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Tur", typeof(string));
            dt.Columns.Add("Kod", typeof(string));
            dt.Columns.Add("Aciklama", typeof(string));
            dt.Columns.Add("Aciklama2", typeof(string));
            dt.Columns.Add("KDVAlis", typeof(double));
            dt.Columns.Add("KDVSatis", typeof(double));
            dt.Columns.Add("Birim", typeof(string));
            dt.Columns.Add("Birim2", typeof(string));
            dt.Columns.Add("Birim3", typeof(string));
            dt.Columns.Add("Carpan2", typeof(double));
            dt.Columns.Add("Carpan3", typeof(double));
            dt.Columns.Add("GrupKodu", typeof(string));
            dt.Columns.Add("OzelKod", typeof(string));
            dt.Columns.Add("OzelKod2", typeof(string));
            dt.Columns.Add("OzelKod3", typeof(string));
            dt.Columns.Add("OzelKod4", typeof(string));
            dt.Columns.Add("OzelKod5", typeof(string));
            dt.Columns.Add("TartiliBarkod", typeof(string));
            dt.Columns.Add("KullanimDisi", typeof(bool));
            dt.Columns.Add("Aktif", typeof(bool));
            dt.Columns.Add("ToplamMiktarGiris", typeof(double));
            dt.Columns.Add("ToplamMiktarCikis", typeof(double));
            dt.Columns.Add("ToplamMiktarBakiye", typeof(double));
            dt.Columns.Add("ToplamAnaBirimMiktarGiris", typeof(double));
            dt.Columns.Add("ToplamAnaBirimMiktarCikis", typeof(double));
            dt.Columns.Add("ToplamAnaBirimMiktarBakiye", typeof(double));

            var dtRow = dt.NewRow();
            dtRow["Id"] = s.Id;
            dtRow["Tur"] = s.Tur.ToDisplayString();
            dtRow["Kod"] = s.Kod;
            dtRow["Aciklama"] = s.Aciklama;
            dtRow["KDVAlis"] = s.KDVAlis;
            dtRow["KDVSatis"] = s.KDVSatis;
            dtRow["Birim"] = s.Birim?.ToString();
            dtRow["Birim2"] = s.Birim2?.ToString();
            dtRow["Birim3"] = s.Birim3?.ToString();
            // When Carpan2 or Carpan3 has no value, 0 is written instead.
            dtRow["Carpan2"] = s.Carpan2 ?? 0;
            dtRow["Carpan3"] = s.Carpan3 ?? 0;
            dtRow["GrupKodu"] = s.GrupKodu?.ToString();
            dtRow["OzelKod"] = s.OzelKod?.ToString();
            dtRow["OzelKod2"] = s.OzelKod2?.ToString();
            dtRow["OzelKod3"] = s.OzelKod3?.ToString();
            dtRow["OzelKod4"] = s.OzelKod4?.ToString();
            dtRow["OzelKod5"] = s.OzelKod5?.ToString();
            dtRow["TartiliBarkod"] = s.TartiliBarkod;
            dtRow["KullanimDisi"] = s.KullanimDisi;
            dtRow["Aktif"] = s.Aktif;
            dtRow["ToplamMiktarGiris"] = miktarGiris;
            dtRow["ToplamMiktarCikis"] = miktarCikis;
            dtRow["ToplamMiktarBakiye"] = miktarBakiye;
            dtRow["ToplamAnaBirimMiktarGiris"] = anaBirimMiktarGiris;
            dtRow["ToplamAnaBirimMiktarCikis"] = anaBirimMiktarCikis;
            dtRow["ToplamAnaBirimMiktarBakiye"] = anaBirimMiktarBakiye;
            dt.Rows.Add(dtRow);

            // Genel is added first and Detay second, so Tables[0] is the summary and Tables[1] the
            // detail. Readers can also look the tables up by name.
            ds.Tables.Add(dt);
            ds.Tables.Add(dtd);

            return ds;
        }

        /// <summary>
        /// Lists the items whose Aktif flag equals the argument, newest first, with the quantity on
        /// hand in the main unit, counted from its active movements.
        /// </summary>
        public List<StokView> GetViewToList(bool aktif)
        {
            // Items are grouped with their active movements by StokId. The Count() == 0 guard
            // yields 0 for an item with no movements, because a SQL SUM over no rows returns NULL
            // and cannot fill a non-nullable number. After ToList, Miktar is computed in memory as
            // main-unit input minus output; for example, input 12 and output 5 give 7. OzelKod and
            // GrupKodu fall back to empty strings, but Birim is used without a null check.
            return
                Set.Include(x => x.Birim)
                    .Include(x => x.OzelKod)
                    .Include(x => x.GrupKodu)
                    .Where(x => x.Aktif == aktif)
                    .OrderByDescending(x => x.EklenmeTarihi)
                    .GroupJoin(Context.Set<StokHareketi>().Where(x => x.Aktif), s => s.Id, h => h.StokId,
                        (s, h) => new
                        {
                            s.Id,
                            s.Kod,
                            s.Aciklama,
                            s.Birim,
                            s.KDVAlis,
                            s.KDVSatis,
                            s.OzelKod,
                            s.GrupKodu,
                            MiktarCikis = h.Count() == 0 ? 0 : h.Sum(g => g.AnaBirimMiktarCikis),
                            MiktarGiris = h.Count() == 0 ? 0 : h.Sum(g => g.AnaBirimMiktarGiris)
                        }).ToList()
                        .Select(x => new StokView
                        {
                            Id = x.Id,
                            Kod = x.Kod,
                            Aciklama = x.Aciklama,
                            AnaBirim = x.Birim.ToString(),
                            KDVAlis = x.KDVAlis,
                            KDVSatis = x.KDVSatis,
                            OzelKod = x.OzelKod?.ToString() ?? string.Empty,
                            GrupKodu = x.GrupKodu?.ToString() ?? string.Empty,
                            Miktar = x.MiktarGiris - x.MiktarCikis
                        }).ToList();
        }

        /// <summary>
        /// The candidate is the row with the highest Id, inactive ones included, not the highest
        /// Kod. Its Kod is passed to the Artir extension, so the new code depends on that last
        /// item's code format. An empty table starts at "0000000001".
        /// </summary>
        public string GetYeniKod()
        {
            var son = Set.OrderByDescending(x => x.Id).FirstOrDefault();
            if (son == null) return "0000000001";

            return son.Kod.Artir();
        }

        /// <summary>
        /// Any movement counts, whether or not its Aktif flag is set, unlike GetEkstre and
        /// GetViewToList, which look only at active movements. A single match is enough to return
        /// true.
        /// </summary>
        public bool HareketGormusMu(int stokId)
        {
            return Context.Set<StokHareketi>().FirstOrDefault(x => x.StokId == stokId) != null;
        }

        public Stok StokBul(string barkod)
        {
            // The barcode must equal a Barkodlar entry's Kod exactly; null is returned when none
            // matches. If several items carry the same barcode, the first one the database returns
            // is chosen. Its Barkodlar collection is loaded with it.
            return Set.Include(x => x.Barkodlar).FirstOrDefault(x => x.Barkodlar.Any(b => b.Kod == barkod));
        }
    }
}
#pragma warning restore 1591
