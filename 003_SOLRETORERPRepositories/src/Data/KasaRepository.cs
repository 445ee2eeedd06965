/*
 * Reads cash boxes (Kasa) and their movements (KasaHareketi) through the DataDbContext handed to
 * the Repository<Kasa> base. GetViewToList returns every box with a balance of debit minus credit
 * over its active movements. GetEkstreDataSet builds a statement for one box as a DataSet with a
 * header table and a detail table of its active movements. GetTur is the statement's helper that
 * turns a movement's raw type byte into display text, choosing the enum by the movement's module.
 * Neither public method writes to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class KasaRepository : Repository<Kasa>, IKasaRepository
    {
        public KasaRepository(DataDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The grouping and sums run in the database; after the first ToList the balance is worked
        /// out in memory, e.g. Borc 500 and Alacak 120 give Bakiye 380.
        /// </summary>
        public List<KasaView> GetViewToList()
        {
            // A cash box with no movements would sum over an empty group, so the Count() guard
            // gives it 0 for both totals instead. Every box appears once, movements or not. Only
            // active movements count, as in the statement.
            return Set.GroupJoin(Context.Set<KasaHareketi>().Where(x => x.Aktif),
                k => k.Id,
                h => h.KasaId,
                (k, h) => new
                {
                    k.Id,
                    k.Kod,
                    k.Aciklama,
                    Borc = h.Count() > 0 ? h.Sum(x => x.Borc) : 0,
                    Alacak = h.Count() > 0 ? h.Sum(x => x.Alacak) : 0
                }).ToList().Select(x => new KasaView
                {
                    Id = x.Id,
                    Kod = x.Kod,
                    Aciklama = x.Aciklama,
                    Bakiye = x.Borc - x.Alacak
                }).ToList();
        }

        public DataSet GetEkstreDataSet(int kasaId)
        {
            // The box is looked up first so a wrong id fails before the movement query runs.
            var kasa = Context.Set<Kasa>().FirstOrDefault(x => x.Id == kasaId);

            // A missing box throws an EntityException naming the id instead of returning an empty
            // statement.
            if (kasa == null)
                throw new System.Data.Entity.Core.EntityException($"{kasaId} id'li kasa bulunamadı.");

            // The query is materialised with ToList so that ToDisplayString and GetTur, which are
            // plain C# calls, run later in memory on each row. Bakiye here is per movement, not a
            // running total: Borc 150 and Alacak 40 give 110 on that row.
            var entities = Context.Set<KasaHareketi>().Include(x => x.Isyeri).Include(x => x.Kasa).Where(x => x.Aktif && x.KasaId == kasaId).Select(x => new
            {
                x.Id,
                x.Modul,
                x.Tur,
                x.ReferansId,
                x.Tarih,
                x.FisNumarasi,
                x.Borc,
                x.Alacak,
                Bakiye = x.Borc - x.Alacak,
                x.Aciklama,
                x.Isyeri,
                x.Kasa
            }).ToList();

            // The tables are added Genel then Detay, so consumers can reach them by name or as
            // index 0 and 1.
            var ds = new DataSet();

            var dtGenel = new DataTable("Genel");
            dtGenel.Columns.Add("Id", typeof(int));
            dtGenel.Columns.Add("Kod", typeof(string));
            dtGenel.Columns.Add("Aciklama", typeof(string));

            // Genel always holds exactly one row describing the box.
            var drGenel = dtGenel.NewRow();
            drGenel["Id"] = kasa.Id;
            drGenel["Kod"] = kasa.Kod;
            drGenel["Aciklama"] = kasa.Aciklama;
            dtGenel.Rows.Add(drGenel);

            var dtDetay = new DataTable("Detay");
            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Modul", typeof(string));
            dtDetay.Columns.Add("Tur", typeof(string));
            dtDetay.Columns.Add("ReferansId", typeof(int));
            dtDetay.Columns.Add("Tarih", typeof(DateTime));
            dtDetay.Columns.Add("FisNumarasi", typeof(string));
            dtDetay.Columns.Add("Borc", typeof(double));
            dtDetay.Columns.Add("Alacak", typeof(double));
            dtDetay.Columns.Add("Bakiye", typeof(double));
            dtDetay.Columns.Add("Isyeri", typeof(string));
            dtDetay.Columns.Add("Kasa", typeof(string));
            dtDetay.Columns.Add("Aciklama", typeof(string));

            // Detay gets one row per active movement and stays empty, with its columns, when the
            // box has none.
            foreach (var item in entities)
            {
                var drDetay = dtDetay.NewRow();
                drDetay["Id"] = item.Id;
                drDetay["Modul"] = item.Modul.ToDisplayString();
                // The meaning of Tur depends on Modul, so both are passed.
                drDetay["Tur"] = GetTur(item.Modul, item.Tur);
                drDetay["ReferansId"] = item.ReferansId;
                drDetay["Tarih"] = item.Tarih;
                drDetay["FisNumarasi"] = item.FisNumarasi;
                drDetay["Borc"] = item.Borc;
                drDetay["Alacak"] = item.Alacak;
                drDetay["Bakiye"] = item.Bakiye;
                drDetay["Isyeri"] = item.Isyeri;
                drDetay["Kasa"] = item.Kasa;
                drDetay["Aciklama"] = item.Aciklama;
                dtDetay.Rows.Add(drDetay);
            }

            ds.Tables.Add(dtGenel);
            ds.Tables.Add(dtDetay);

            return ds;
        }

        /// <summary>
        /// Each module stores its own kind of type code in the same byte. The byte is cast to the
        /// enum of that module before being formatted.
        /// </summary>
        private string GetTur(KasaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case KasaHareketiModul.Fatura:
                    return((FaturaTuru) tur).ToDisplayString();
                case KasaHareketiModul.CariHesapFisi:
                    return ((CariHesapFisTuru)tur).ToDisplayString();
                case KasaHareketiModul.KasaFisi:
                    return ((KasaFisiTuru)tur).ToDisplayString();
                // Any module without a case throws, which aborts the whole statement rather than
                // leaving a blank type.
                default:
                    throw new ArgumentOutOfRangeException(nameof(modul));
            }
        }
    }
}
