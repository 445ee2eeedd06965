/*
 * Builds a statement DataSet for one bank. GetBankaEkstreDataSet loads the movements of all the
 * bank's accounts, newest first, and writes each one as a row of the Detay table while summing
 * Borc and Alacak. It then adds a one-row Genel table with the bank's Id, Kod, Aciklama and the
 * totals. GetTur turns each movement's stored type byte into a label based on its module.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class BankaRepository : Repository<Banka>, IBankaRepository
    {
        public BankaRepository(DataDbContext context) : base(context) { }

        /// <summary>
        /// Tables are added as Detay and then Genel, so in ds.Tables Detay is index 0 and Genel is
        /// index 1.
        /// </summary>
        public DataSet GetBankaEkstreDataSet(int bankaId)
        {
            DataSet ds = new DataSet();

            // First throws if no bank has this id, and it does so before any movement is read.
            Banka bank = Set.First(x => x.Id == bankaId);
            // These are running totals over every movement row. They stay zero when the bank has
            // no movements, and Genel still gets its single row.
            double devredenBorc = 0;
            double devredenAlacak = 0;
            double devredenBakiye = 0;

            // Movements are matched through BankaHesabi.BankaId, so every account of the bank is
            // covered, and no Aktif filter is applied here. The projection keeps the related
            // entities as objects, so their ToString calls run after ToList, in memory.
            var result = Context.Set<BankaHareketi>()
                .Include(x => x.BankaHesabi.Banka)
                .Include(x => x.CariKart)
                .Include(x => x.Isyeri)
                .Include(x => x.Kasa)
                .Where(x => x.BankaHesabi.BankaId == bankaId)
                .OrderByDescending(x => x.Tarih)
                .Select(x => new
                {
                    x.Id,
                    x.Modul,
                    x.Tur,
                    x.ReferansId,
                    x.FisNumarasi,
                    x.Tarih,
                    x.BankaHesabi,
                    x.CariKart,
                    x.Borc,
                    x.Alacak,
                    x.Isyeri,
                    x.Kasa,
                    x.Aciklama
                })
                .ToList();

            // Detay gets one row per movement, in the same newest-first order as the query.
            DataTable dtDetay = new DataTable("Detay");
            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Modul", typeof(string));
            dtDetay.Columns.Add("Tur", typeof(string));
            dtDetay.Columns.Add("ReferansId", typeof(int));
            dtDetay.Columns.Add("FisNumarasi", typeof(string));
            dtDetay.Columns.Add("Tarih", typeof(System.DateTime));
            dtDetay.Columns.Add("BankaHesabi", typeof(string));
            dtDetay.Columns.Add("CariKod", typeof(string));
            dtDetay.Columns.Add("CariUnvan", typeof(string));
            dtDetay.Columns.Add("Borc", typeof(double));
            dtDetay.Columns.Add("Alacak", typeof(double));
            dtDetay.Columns.Add("Isyeri", typeof(string));
            dtDetay.Columns.Add("Kasa", typeof(string));
            dtDetay.Columns.Add("Aciklama", typeof(string));
            DataRow drDetay;

            foreach (var item in result)
            {
                drDetay = dtDetay.NewRow();
                drDetay["Id"] = item.Id;
                drDetay["Modul"] = item.Modul.ToDisplayString();
                // The Tur label comes from the enum that matches the module; an unknown module
                // throws here and stops the whole DataSet from being built.
                drDetay["Tur"] = GetTur(item.Modul, item.Tur);
                drDetay["ReferansId"] = item.ReferansId;
                drDetay["FisNumarasi"] = item.FisNumarasi;
                drDetay["Tarih"] = item.Tarih;
                drDetay["BankaHesabi"] = item.BankaHesabi.ToString();
                drDetay["CariKod"] = item.CariKart?.Kod ?? string.Empty;
                drDetay["CariUnvan"] = item.CariKart?.Aciklama ?? string.Empty;
                drDetay["Borc"] = item.Borc;
                drDetay["Alacak"] = item.Alacak;
                drDetay["Isyeri"] = item.Isyeri.ToString();
                drDetay["Kasa"] = item.Kasa?.ToString() ?? string.Empty;
                drDetay["Aciklama"] = item.Aciklama;
                dtDetay.Rows.Add(drDetay);
                // The balance is recomputed on each pass, so after the loop it equals total Borc
                // minus total Alacak. For example, rows with Borc 100 / Alacak 0 and Borc 0 /
                // Alacak 30 leave 100, 30 and 70.
                devredenBorc += item.Borc;
                devredenAlacak += item.Alacak;
                devredenBakiye = devredenBorc - devredenAlacak;
            }

            ds.Tables.Add(dtDetay);

            // Genel is one summary row for the bank itself and carries the final totals from the
            // loop.
            DataTable dtGenel = new DataTable("Genel");
            dtGenel.Columns.Add("Id", typeof(int));
            dtGenel.Columns.Add("Kod", typeof(string));
            dtGenel.Columns.Add("Aciklama", typeof(string));
            dtGenel.Columns.Add("Borc", typeof(double));
            dtGenel.Columns.Add("Alacak", typeof(double));
            dtGenel.Columns.Add("Bakiye", typeof(double));
            DataRow drGenel = dtGenel.NewRow();
            drGenel["Id"] = bank.Id;
            drGenel["Kod"] = bank.Kod;
            drGenel["Aciklama"] = bank.Aciklama;
            drGenel["Borc"] = devredenBorc;
            drGenel["Alacak"] = devredenAlacak;
            drGenel["Bakiye"] = devredenBakiye;
            dtGenel.Rows.Add(drGenel);

            ds.Tables.Add(dtGenel);

            return ds;
        }

        /// <summary>
        /// Reads the byte as BankaFisTuru for BankaFisi and as KasaFisiTuru for KasaFisi, then
        /// returns its display string.
        /// </summary>
        private string GetTur(BankaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case BankaHareketiModul.BankaFisi:
                    return ((BankaFisTuru)tur).ToDisplayString();

                case BankaHareketiModul.KasaFisi:
                    return ((KasaFisiTuru)tur).ToDisplayString();
            }

            // Other modules throw without a message.
            throw new System.NotImplementedException();
        }
    }
}
