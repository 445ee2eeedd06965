/*
 * Drives the invoice repository against a fresh firm database from Veritabani.YeniFirma. Each test
 * builds a sale with Satis and the cards from Kart and stores it through one unit of work. It then
 * reads the data back through a new DataUnitOfWork(1), so the checks see stored rows, not objects
 * the first context still tracks. Insert must write the invoice, its lines, one main-unit stock
 * movement per line, one account movement and one cash movement, and advance the invoice number. A
 * failing insert must leave none of these behind. Kart is shared with the slip tests and makes the
 * cards they need.
 */
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using System;
using System.Linq;
using Xunit;

namespace SOLRETOR.ERP.Tests.Data
{
    public class FaturaRepositoryTests
    {
        /// <summary>
        /// A shipped sale on account and cash: 2 AD at 10 and 3 KL (a box of 12 AD) at 100, 320 in all.
        /// </summary>
        static Fatura Satis(DataUnitOfWork uow, Stok stok, CariKart cari)
        {
            // ToplamTutar and NetTutar are set by hand to the lines' 2 × 10 + 3 × 100. The number
            // is only read from the template here; the tests expect Insert to advance it.
            var fatura = new Fatura
            {
                Tur = FaturaTuru.SatisFaturasi,
                Durum = FaturaDurumu.SevkEdildi,
                FaturaNumarasi = uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar),
                BelgeNumarasi = "",
                Tarih = DateTime.Today,
                CariKart = cari,
                Depo = uow.GetDepolarRepository().First(),
                Kasa = uow.GetKasalarRepository().First(),
                ToplamTutar = 320,
                NetTutar = 320
            };
            fatura.Satirlar.Add(Kart.Satir(stok, stok.Birim, 2, 10));
            fatura.Satirlar.Add(Kart.Satir(stok, stok.Birim2, 3, 100));
            return fatura;
        }

        [Fact]
        public void Insert_writes_a_shipped_sale_with_its_stock_account_and_cash_movements()
        {
            int id;
            // YeniFirma gives a unit of work on a new firm that already has a depot, a cash
            // register, a workplace and the AD unit. The tests take these with First.
            using (var uow = Veritabani.YeniFirma())
            {
                var fatura = Satis(uow, Kart.Stok(uow), Kart.Cari(uow, "C1", "Alfa"));
                uow.GetFaturalarRepository().Insert(fatura);
                id = fatura.Id;
            }
            // A second unit of work, so the invoice and its movements are read from the database
            // rather than from the first context's tracked objects.
            using (var uow = new DataUnitOfWork(1))
            {
                var fatura = uow.GetFaturalarRepository().First(x => x.Id == id);
                Assert.Equal(2, fatura.Satirlar.Count);

                var stok = uow.GetStokHareketleriRepository().ToList();
                Assert.All(stok, x => Assert.Equal(StokHareketiModul.FaturaSatiri, x.Modul));
                Assert.Equal(fatura.Satirlar.Select(x => x.Id).OrderBy(x => x), stok.Select(x => x.ReferansId).OrderBy(x => x));
                // Stock leaves in the main unit. The AD line's 2 stays 2, and the KL line's 3
                // becomes 3 × Carpan2 12 = 36.
                Assert.Equal(new[] { 2d, 36d }, stok.Select(x => x.AnaBirimMiktarCikis).OrderBy(x => x));

                // The whole invoice gives a single account movement: a debit of the net 320 on the
                // customer, with nothing credited.
                var cari = uow.GetCariHesapHareketleriRepository().ToList().Single();
                Assert.Equal(CariHesapHareketiModul.Fatura, cari.Modul);
                Assert.Equal(id, cari.ReferansId);
                Assert.Equal(320, cari.Borc);
                Assert.Equal(0, cari.Alacak);

                // As the invoice names a cash register, it also gives one cash movement with the
                // same 320 as a debit.
                var kasa = uow.GetKasaHareketleriRepository().ToList().Single();
                Assert.Equal(KasaHareketiModul.Fatura, kasa.Modul);
                Assert.Equal(320, kasa.Borc);

                // Satis took 0000000001, so a stored invoice leaves 0000000002 as the next number.
                Assert.Equal("0000000002", uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar));
            }
        }

        [Fact]
        public void Insert_with_an_unknown_account_id_throws_and_leaves_nothing_behind()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var fatura = Satis(uow, Kart.Stok(uow), null);
                // No CariKart object is given, only an Id that no card has, so storing the invoice
                // must fail on that reference.
                fatura.CariKartId = 999;
                Assert.ThrowsAny<Exception>(() => uow.GetFaturalarRepository().Insert(fatura));
            }
            using (var uow = new DataUnitOfWork(1))
            {
                // The failure must undo everything the insert began: the invoice, its lines, the
                // stock and cash movements.
                Assert.Empty(uow.GetFaturalarRepository().ToList());
                Assert.Empty(uow.GetFaturaSatirlariRepository().ToList());
                Assert.Empty(uow.GetStokHareketleriRepository().ToList());
                Assert.Empty(uow.GetKasaHareketleriRepository().ToList());
                // The number template must also be rolled back, still offering 0000000001.
                Assert.Equal("0000000001", uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar));
            }
        }

        [Fact]
        public void UpdateWithTransaction_removes_a_line_adds_one_and_follows_the_movements()
        {
            int id;
            using (var uow = Veritabani.YeniFirma())
            {
                var fatura = Satis(uow, Kart.Stok(uow), Kart.Cari(uow, "C1", "Alfa"));
                uow.GetFaturalarRepository().Insert(fatura);
                id = fatura.Id;
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var fatura = uow.GetFaturalarRepository().First(x => x.Id == id);
                // The AD line (2 × 10) is dropped by passing its Id to UpdateWithTransaction. A
                // new AD line of 5 × 10 is added, so the net becomes 320 − 20 + 50 = 350.
                var silinen = fatura.Satirlar.Single(x => x.Birim.Kod == "AD");
                fatura.Satirlar.Add(Kart.Satir(silinen.Stok, silinen.Birim, 5, 10));
                fatura.NetTutar = 350;
                uow.GetFaturalarRepository().UpdateWithTransaction(fatura, new[] { silinen.Id });
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var satirlar = uow.GetFaturaSatirlariRepository().ToList();
                // What remains is the KL line of 3 and the new line of 5.
                Assert.Equal(new[] { 3d, 5d }, satirlar.Select(x => x.Miktar).OrderBy(x => x));
                var stok = uow.GetStokHareketleriRepository().ToList();
                Assert.Equal(satirlar.Select(x => x.Id).OrderBy(x => x), stok.Select(x => x.ReferansId).OrderBy(x => x));
                // The stock movements follow the lines: the removed line's 2 is gone, the new line
                // gives 5, and the KL line still gives 36.
                Assert.Equal(new[] { 5d, 36d }, stok.Select(x => x.AnaBirimMiktarCikis).OrderBy(x => x));
                // The account and cash movements are updated to the new net of 350, and each stays
                // a single row.
                Assert.Equal(350, uow.GetCariHesapHareketleriRepository().ToList().Single().Borc);
                Assert.Equal(350, uow.GetKasaHareketleriRepository().ToList().Single().Borc);
            }
        }

        [Fact]
        public void GetViewToList_and_GetFaturaDataSet_show_the_invoice()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var fatura = Satis(uow, Kart.Stok(uow), Kart.Cari(uow, "C1", "Alfa"));
                uow.GetFaturalarRepository().Insert(fatura);

                // The list view shows the invoice type as its display text and carries the account
                // card's code and name.
                var view = uow.GetFaturalarRepository().GetViewToList().Single();
                Assert.Equal(fatura.FaturaNumarasi, view.FaturaNumarasi);
                Assert.Equal(FaturaTuru.SatisFaturasi.ToDisplayString(), view.Tur);
                Assert.Equal("C1", view.CariHesapKodu);
                Assert.Equal("Alfa", view.CariHesapUnvani);
                Assert.Equal(320, view.NetTutar);

                var ds = uow.GetFaturalarRepository().GetFaturaDataSet(fatura.Id);
                var genel = ds.Tables["Genel"].Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal("C1", genel["CariKod"]);
                Assert.Equal("Alfa", genel["CariAd"]);
                // Assert.Equal compares boxed values here, so the types must match too. SatirAdet
                // must hold an int 2, and NetTutar a double 320.
                Assert.Equal(2, genel["SatirAdet"]);
                Assert.Equal(320d, genel["NetTutar"]);
                var detay = ds.Tables["Detay"].Rows.Cast<System.Data.DataRow>().ToList();
                // Detail rows name the unit by its description, Adet for AD and Koli for KL, and
                // every row carries the stock code S1.
                Assert.Equal(new[] { "Adet", "Koli" }, detay.Select(x => (string)x["Birim"]).OrderBy(x => x));
                Assert.All(detay, x => Assert.Equal("S1", x["StokKod"]));
            }
        }
    }

    /// <summary>
    /// Cards the tests put in a new firm: a stock counted in AD with a second unit KL of 12 AD, an
    /// account card, a bank account.
    /// </summary>
    internal static class Kart
    {
        /// <summary>
        /// Birim is the seeded AD unit, while Birim2 is a new KL unit stored together with the
        /// stock. SaveChanges right away gives the stock its Id before any movement refers to it.
        /// </summary>
        public static Stok Stok(DataUnitOfWork uow)
        {
            var stok = new Stok
            {
                Kod = "S1",
                Aciklama = "Kalem",
                Tur = StokTuru.Malzeme,
                Birim = uow.GetBirimlerRepository().First(x => x.Kod == "AD"),
                Birim2 = new Birim { Kod = "KL", Aciklama = "Koli" },
                Carpan2 = 12
            };
            uow.GetStoklarRepository().Insert(stok);
            uow.SaveChanges();
            return stok;
        }

        /// <summary>
        /// Only builds the line, with Tutar and NetTutar both miktar × fiyat and no discount; for
        /// example, 3 × 100 = 300. The line is stored with the slip or invoice it is added to.
        /// </summary>
        public static FaturaSatiri Satir(Stok stok, Birim birim, double miktar, double fiyat)
        {
            return new FaturaSatiri { Tur = FaturaSatiriTuru.Malzeme, Stok = stok, Birim = birim, Miktar = miktar, BirimFiyati = fiyat, Tutar = miktar * fiyat, NetTutar = miktar * fiyat };
        }

        /// <summary>
        /// Every text field is given an empty string. The card is saved at once, so its Id exists
        /// for the movements the tests write.
        /// </summary>
        public static CariKart Cari(DataUnitOfWork uow, string kod, string aciklama)
        {
            var cari = new CariKart { Kod = kod, Aciklama = aciklama, Adres = "", Il = "", Ilce = "", TCKimlikNumarasi = "", VergiKimlikNumarasi = "", VergiDairesi = "", VergiDairesiKodu = "", IlgiliAdSoyad = "", IlgiliTelefon = "", IlgiliEmail = "" };
            uow.GetCariKartlarRepository().Insert(cari);
            uow.SaveChanges();
            return cari;
        }

        /// <summary>
        /// tahsilHesabi is used for a credit-card block account: it names the account where
        /// collected draws are posted.
        /// </summary>
        public static BankaHesabi Hesap(DataUnitOfWork uow, string kod, BankaHesapTuru tur = BankaHesapTuru.TicariHesap, BankaHesabi tahsilHesabi = null)
        {
            var hesap = new BankaHesabi
            {
                Kod = kod,
                Aciklama = "Hesap " + kod,
                Tur = tur,
                Banka = uow.GetBankalarRepository().FirstOrDefault(x => x.Kod == "B1") ?? new Banka { Kod = "B1", Aciklama = "Banka" },
                TahsilHesabi = tahsilHesabi
            };
            uow.GetBankaHesaplariRepository().Insert(hesap);
            uow.SaveChanges();
            return hesap;
        }
    }
}
