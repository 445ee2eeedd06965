/*
 * Tests the slip repositories for accounts, stock, cash and bank, and the number templates, each
 * on a fresh firm database from Veritabani.YeniFirma. Each slip is numbered from its module's
 * template before AddWithTransaction, which stores the slip with its lines and the movements they
 * imply and advances the template. UpdateWithTransaction and DeleteWithTransaction must keep those
 * movements matched to the lines. Balances are worked out as debit minus credit, using cards made
 * by Kart from the invoice tests. Some tests reopen the data through DataUnitOfWork(1), so they
 * read stored rows.
 */
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SOLRETOR.ERP.Tests.Data
{
    public class CariHesapFisiRepositoryTests
    {
        /// <summary>
        /// Reads the next number from the CariHesapFisleri template without advancing it;
        /// AddWithTransaction advances it, as the first test checks. The cash register stays null
        /// unless one is given.
        /// </summary>
        static CariHesapFisi Fis(DataUnitOfWork uow, CariHesapFisTuru tur, Kasa kasa = null)
        {
            return new CariHesapFisi { Tur = tur, FisNumarasi = uow.GetNumaraSablonlariRepository().GetNumara(Modul.CariHesapFisleri), Tarih = DateTime.Today, Isyeri = uow.GetIsyerleriRepository().First(), Kasa = kasa };
        }

        /// <summary>
        /// An opening slip: Alfa owes 500 and has paid 200 of it, Beta is owed 100.
        /// </summary>
        static CariKart Bakiyeler(DataUnitOfWork uow)
        {
            // Alfa's lines net to 500 − 200 = 300. Beta's single credit nets to 0 − 100 = −100,
            // which the list and report tests below rely on.
            var alfa = Kart.Cari(uow, "C1", "Alfa");
            var beta = Kart.Cari(uow, "C2", "Beta");
            uow.GetCariHesapFisleriRepository().AddWithTransaction(Fis(uow, CariHesapFisTuru.AcilisFisi), new[]
            {
                new CariHesapHareketi { CariKart = alfa, Borc = 500 },
                new CariHesapHareketi { CariKart = alfa, Alacak = 200 },
                new CariHesapHareketi { CariKart = beta, Alacak = 100 }
            });
            return alfa;
        }

        static DataRow Satir(DataSet ds, string kod)
        {
            // Single throws if the report has no row for the code or more than one, so every
            // lookup also checks that the code appears exactly once.
            return ds.Tables["Tablo"].Rows.Cast<DataRow>().Single(x => (string)x["Kod"] == kod);
        }

        [Fact]
        public void AddWithTransaction_writes_the_lines_the_cash_movement_and_advances_the_number()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                // A cash collection credits the account 200. The slip carries the first cash
                // register, so a cash movement can be written.
                var satir = new CariHesapHareketi { CariKart = Kart.Cari(uow, "C1", "Alfa"), Alacak = 200 };
                var fis = Fis(uow, CariHesapFisTuru.NakitTahsilat, uow.GetKasalarRepository().First());
                Assert.NotEqual(0, uow.GetCariHesapFisleriRepository().AddWithTransaction(fis, new[] { satir }));
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var fis = uow.GetCariHesapFisleriRepository().ToList().Single();
                var satir = uow.GetCariHesapHareketleriRepository().ToList().Single();
                // Each line is tied back to its slip: the module, the slip's Id, its number and
                // its cash register are copied onto the movement.
                Assert.Equal(CariHesapHareketiModul.CariHesapFisi, satir.Modul);
                Assert.Equal(fis.Id, satir.ReferansId);
                Assert.Equal(fis.FisNumarasi, satir.FisNumarasi);
                Assert.Equal(fis.KasaId, satir.KasaId);
                var kasa = uow.GetKasaHareketleriRepository().ToList().Single();
                Assert.Equal(KasaHareketiModul.CariHesapFisi, kasa.Modul);
                Assert.Equal(fis.Id, kasa.ReferansId);
                // The account's credit of 200 shows up as a debit of 200 on the cash register: the
                // money collected comes into the cash.
                Assert.Equal(200, kasa.Borc);
                // The slip took 0000000001, so storing it leaves 0000000002 as the next number.
                Assert.Equal("0000000002", uow.GetNumaraSablonlariRepository().GetNumara(Modul.CariHesapFisleri));
            }
        }

        [Fact]
        public void Only_cash_slips_get_a_cash_movement_and_a_slip_without_lines_lists_with_zero_totals()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                // A debit note is given a cash register too. The empty cash-movement table checked
                // below shows that only cash slip types write one.
                var dekont = Fis(uow, CariHesapFisTuru.BorcDekontu, uow.GetKasalarRepository().First());
                uow.GetCariHesapFisleriRepository().AddWithTransaction(dekont, new[] { new CariHesapHareketi { CariKart = Kart.Cari(uow, "C1", "Alfa"), Borc = 250 } });
                // A slip with no lines must still be stored and return non-zero.
                Assert.NotEqual(0, uow.GetCariHesapFisleriRepository().AddWithTransaction(Fis(uow, CariHesapFisTuru.AcilisFisi), new CariHesapHareketi[0]));
            }
            using (var uow = new DataUnitOfWork(1))
            {
                Assert.Empty(uow.GetKasaHareketleriRepository().ToList());
                // One balance per slip: 250 for the debit note, and 0 for the opening slip with no
                // lines. An empty slip is listed with zero totals rather than left out.
                Assert.Equal(new[] { 0d, 250d }, uow.GetCariHesapFisleriRepository().GetViewToList().Select(x => x.Bakiye).OrderBy(x => x));
            }
        }

        [Fact]
        public void Account_list_and_statement_show_the_balance()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var alfa = Bakiyeler(uow);
                var repo = uow.GetCariKartlarRepository();

                // The card list's balance is debit minus credit: C1 is 500 − 200 = 300 and C2 is 0
                // − 100 = −100.
                var liste = repo.GetViewToList(true).ToDictionary(x => x.Kod, x => x.Bakiye);
                Assert.Equal(300, liste["C1"]);
                Assert.Equal(-100, liste["C2"]);

                var ekstre = repo.GetEkstreViewToList(alfa.Id);
                // The statement holds only Alfa's two opening lines, each naming the card and
                // showing the slip type by its display name; Beta's line is left out.
                Assert.Equal(2, ekstre.Count);
                Assert.All(ekstre, x => Assert.Equal("C1", x.CariKod));
                Assert.All(ekstre, x => Assert.Equal("Alfa", x.CariAd));
                Assert.All(ekstre, x => Assert.Equal(CariHesapFisTuru.AcilisFisi.ToDisplayString(), x.Tur));

                var ds = repo.GetEkstreDataSet(alfa.Id);
                var genel = ds.Tables["Genel"].Rows.Cast<DataRow>().Single();
                // The summary's totals are doubles: debit 500, credit 200 and the balance between
                // them, 300.
                Assert.Equal(500d, genel["ToplamBorc"]);
                Assert.Equal(200d, genel["ToplamAlacak"]);
                Assert.Equal(300d, genel["Bakiye"]);
                Assert.Equal(2, ds.Tables["Detay"].Rows.Count);
            }
        }

        [Fact]
        public void Debtor_creditor_and_status_reports_split_the_accounts_by_balance()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                Bakiyeler(uow);
                var repo = uow.GetCariKartlarRepository();

                var borclu = repo.BorcluCariler();
                // Only C1 has a positive balance, so the debtor report has one row.
                Assert.Equal(1, borclu.Tables["Tablo"].Rows.Count);
                Assert.Equal(300d, Satir(borclu, "C1")["Bakiye"]);

                var alacakli = repo.AlacakliCariler();
                // The creditor report lists only C2, and shows its −100 balance as a positive 100.
                Assert.Equal(1, alacakli.Tables["Tablo"].Rows.Count);
                Assert.Equal(100d, Satir(alacakli, "C2")["Bakiye"]);

                var durum = repo.BorcAlacakDurumu();
                // The status report splits each balance into a debit column and a credit column,
                // with zero on the other side: C1 is 300 and 0, C2 is 0 and 100.
                Assert.Equal(new object[] { 300d, 0d }, new[] { Satir(durum, "C1")["BorcBakiye"], Satir(durum, "C1")["AlacakBakiye"] });
                Assert.Equal(new object[] { 0d, 100d }, new[] { Satir(durum, "C2")["BorcBakiye"], Satir(durum, "C2")["AlacakBakiye"] });
            }
        }
    }

    public class StokFisiRepositoryTests
    {
        /// <summary>
        /// An opening slip of 10 AD and 2 KL (24 AD) into the first depot.
        /// </summary>
        static int Devir(DataUnitOfWork uow, Stok stok)
        {
            var depo = uow.GetDepolarRepository().First();
            var fis = new StokFisi { Tur = StokFisiTuru.DevirFisi, FisNumarasi = uow.GetNumaraSablonlariRepository().GetNumara(Modul.StokIslemleri), Tarih = DateTime.Today, Aciklama = "" };
            Assert.NotEqual(0, uow.GetStokFisleriRepository().AddWithTransaction(fis, new[]
            {
                new StokHareketi { Stok = stok, Birim = stok.Birim, MiktarGiris = 10, Depo = depo },
                new StokHareketi { Stok = stok, Birim = stok.Birim2, MiktarGiris = 2, Depo = depo }
            }));
            return fis.Id;
        }

        [Fact]
        public void AddWithTransaction_moves_the_stock_in_its_main_unit()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var stok = Kart.Stok(uow);
                Devir(uow, stok);

                var ekstre = uow.GetStoklarRepository().GetEkstre(stok.Id);
                // Quantities enter in the main unit: 10 AD stays 10, and 2 KL becomes 2 × 12 = 24.
                // The stock list totals them as 34.
                Assert.Equal(new[] { 10d, 24d }, ekstre.Select(x => x.AnaBirimMiktarGiris).OrderBy(x => x));
                Assert.All(ekstre, x => Assert.Equal(StokFisiTuru.DevirFisi.ToDisplayString(), x.Tur));
                Assert.Equal(34, uow.GetStoklarRepository().GetViewToList(true).Single().Miktar);
                // The devir slip took 0000000001 from the StokIslemleri template, which now offers
                // 0000000002.
                Assert.Equal("0000000002", uow.GetNumaraSablonlariRepository().GetNumara(Modul.StokIslemleri));
            }
        }

        [Fact]
        public void UpdateWithTransaction_replaces_the_lines_and_moves_them_to_the_given_depot()
        {
            int stokId, fisId;
            using (var uow = Veritabani.YeniFirma())
            {
                var stok = Kart.Stok(uow);
                stokId = stok.Id;
                fisId = Devir(uow, stok);
                // A second depot, code 02, that the update below moves the slip's lines into.
                uow.GetDepolarRepository().Insert(new Depo { Kod = "02", Aciklama = "Yan Depo", Isyeri = uow.GetIsyerleriRepository().First() });
                uow.SaveChanges();
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var fis = uow.GetStokFisleriRepository().First(x => x.Id == fisId);
                // Only this slip's AD line is loaded and changed to 7. The KL line of 2 is not
                // passed to the update, so the update removes it.
                var adet = uow.GetStokHareketleriRepository().ToList(x => x.Modul == StokHareketiModul.StokFisi && x.ReferansId == fisId).Single(x => x.Birim.Kod == "AD");
                adet.MiktarGiris = 7;
                // The new line names no depot; the depot passed to UpdateWithTransaction is what
                // the statement shows for every line afterwards.
                var yeni = new StokHareketi { Stok = adet.Stok, Birim = adet.Stok.Birim2, MiktarGiris = 1 };
                var depo = uow.GetDepolarRepository().First(x => x.Kod == "02");
                Assert.NotEqual(0, uow.GetStokFisleriRepository().UpdateWithTransaction(fis, new[] { adet, yeni }, depo));

                var ekstre = uow.GetStoklarRepository().GetEkstre(stokId);
                // After the update, 7 AD counts as 7 and the new 1 KL as 12 main units, so the
                // stock is 7 + 12 = 19, all in Yan Depo.
                Assert.Equal(new[] { 7d, 12d }, ekstre.Select(x => x.AnaBirimMiktarGiris).OrderBy(x => x));
                Assert.All(ekstre, x => Assert.Equal("Yan Depo", x.Depo));
                Assert.Equal(19, uow.GetStoklarRepository().GetViewToList(true).Single().Miktar);
            }
        }

        [Fact]
        public void Deactivated_movements_count_nowhere_and_waybill_movements_list()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var stok = Kart.Stok(uow);
                Devir(uow, stok);
                var hareketler = uow.GetStokHareketleriRepository().ToList();
                // The KL line is switched off and the AD line given the waybill module. Both
                // changes are saved directly, with no repository method.
                hareketler.Single(x => x.Birim.Kod == "KL").Aktif = false;
                hareketler.Single(x => x.Birim.Kod == "AD").Modul = StokHareketiModul.IrsaliyeFatura;
                uow.SaveChanges();

                // The inactive KL line's 24 counts neither in the stock list nor in the statement,
                // leaving 10. A movement of another module still counts.
                Assert.Equal(10, uow.GetStoklarRepository().GetViewToList(true).Single().Miktar);
                Assert.Equal(10, uow.GetStoklarRepository().GetEkstre(stok.Id).Single().AnaBirimMiktarGiris);
                // The movement list shows the module by its display name, and only the active AD
                // line appears in it.
                Assert.Equal(StokHareketiModul.IrsaliyeFatura.ToDisplayString(), uow.GetStokHareketleriRepository().GetViewList(null).Single().Modul);
            }
        }
    }

    public class KasaFisiRepositoryTests
    {
        static KasaFisi Fis(DataUnitOfWork uow, KasaFisiTuru tur)
        {
            return new KasaFisi { Tur = tur, FisNumarasi = uow.GetNumaraSablonlariRepository().GetNumara(Modul.KasaIslemleri), Tarih = DateTime.Today, Isyeri = uow.GetIsyerleriRepository().First(), Aciklama = "" };
        }

        /// <summary>
        /// A bank deposit takes the amount out of the cash as a credit and puts it into the bank
        /// account as a debit. The method returns the voucher's Id, which the bank movement's
        /// ReferansId is checked against.
        /// </summary>
        static int Yatir(DataUnitOfWork uow, Kasa kasa, BankaHesabi hesap, double tutar)
        {
            var fis = Fis(uow, KasaFisiTuru.BankayaYatirilan);
            Assert.NotEqual(0, uow.GetKasaFisleriRepository().AddWithTransaction(fis, new KasaHareketi { Kasa = kasa, Alacak = tutar }, new BankaHareketi { BankaHesabi = hesap, Borc = tutar }));
            return fis.Id;
        }

        [Fact]
        public void Transfer_and_bank_deposit_move_the_registers_and_the_bank()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var kasa = uow.GetKasalarRepository().First();
                // A second cash register, code 02. The seeded register has code 01, as the balance
                // keys below show.
                var hedef = new Kasa { Kod = "02", Aciklama = "Yan Kasa" };
                uow.GetKasalarRepository().Insert(hedef);
                uow.SaveChanges();

                // The transfer of 100 is a credit on register 01 and a debit on register 02.
                Assert.NotEqual(0, uow.GetKasaFisleriRepository().AddWithTransaction(Fis(uow, KasaFisiTuru.KasadanKasayaTransfer), new KasaHareketi { Kasa = kasa, Alacak = 100 }, new KasaHareketi { Kasa = hedef, Borc = 100 }));
                var yatirilan = Yatir(uow, kasa, Kart.Hesap(uow, "H1"), 40);

                var bakiye = uow.GetKasalarRepository().GetViewToList().ToDictionary(x => x.Kod, x => x.Bakiye);
                // Register 01 ends at 0 − 100 − 40 = −140 after the transfer and the deposit.
                // Register 02 ends at 100 − 0 = 100.
                Assert.Equal(-140, bakiye["01"]);
                Assert.Equal(100, bakiye["02"]);
                var banka = uow.GetBankaHareketleriRepository().ToList().Single();
                Assert.Equal(BankaHareketiModul.KasaFisi, banka.Modul);
                Assert.Equal(yatirilan, banka.ReferansId);
                Assert.Equal(40, banka.Borc);
                // Two vouchers took 0000000001 and 0000000002, so the next number is 0000000003.
                Assert.Equal("0000000003", uow.GetNumaraSablonlariRepository().GetNumara(Modul.KasaIslemleri));

                // Switching off register 02's only movement brings its balance back to 0, so
                // inactive movements are left out of the balances.
                uow.GetKasaHareketleriRepository().First(x => x.KasaId == hedef.Id).Aktif = false;
                uow.SaveChanges();
                Assert.Equal(0, uow.GetKasalarRepository().GetViewToList().Single(x => x.Kod == "02").Bakiye);
            }
        }

        [Fact]
        public void DeleteWithTransaction_removes_the_voucher_and_its_movements()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var id = Yatir(uow, uow.GetKasalarRepository().First(), Kart.Hesap(uow, "H1"), 40);
                // The voucher, its cash movement and its bank movement: three rows are removed.
                Assert.Equal(3, uow.GetKasaFisleriRepository().DeleteWithTransaction(id));
            }
            using (var uow = new DataUnitOfWork(1))
            {
                Assert.Empty(uow.GetKasaFisleriRepository().ToList());
                Assert.Empty(uow.GetKasaHareketleriRepository().ToList());
                Assert.Empty(uow.GetBankaHareketleriRepository().ToList());
                // With the movements gone, the register's balance is back to 0.
                Assert.Equal(0, uow.GetKasalarRepository().GetViewToList().Single().Bakiye);
            }
        }
    }

    public class BankaFisiRepositoryTests
    {
        static BankaFisi Fis(DataUnitOfWork uow, BankaFisTuru tur)
        {
            return new BankaFisi { Tur = tur, FisNumarasi = uow.GetNumaraSablonlariRepository().GetNumara(Modul.BankaIslemleri), Tarih = DateTime.Today, Isyeri = uow.GetIsyerleriRepository().First(), Aciklama = "" };
        }

        [Fact]
        public void Incoming_transfer_writes_bank_and_account_rows_and_delete_removes_them()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                // An incoming transfer line on bank account H1 that names an account card, so it
                // also gets an account movement.
                var satir = new BankaHareketi { BankaHesabi = Kart.Hesap(uow, "H1"), CariKart = Kart.Cari(uow, "C1", "Alfa"), Borc = 250 };
                var fis = Fis(uow, BankaFisTuru.GelenHavale);
                Assert.Equal(2, uow.GetBankaFisleriRepository().AddWithTransaction(fis, new[] { satir }));

                Assert.Equal(250, uow.GetBankaFisleriRepository().GetViewToList().Single().Borc);
                // The bank line refers to the slip, while the account movement refers to the bank
                // line's own Id. The bank's debit of 250 becomes a credit of 250 on the account.
                Assert.Equal(fis.Id, satir.ReferansId);
                var cari = uow.GetCariHesapHareketleriRepository().ToList().Single();
                Assert.Equal(CariHesapHareketiModul.BankaHareketi, cari.Modul);
                Assert.Equal(satir.Id, cari.ReferansId);
                Assert.Equal(250, cari.Alacak);
                Assert.Equal("0000000002", uow.GetNumaraSablonlariRepository().GetNumara(Modul.BankaIslemleri));

                // Deleting the slip must also remove the account movement tied to its bank line,
                // as the empty tables below check.
                Assert.NotEqual(0, uow.GetBankaFisleriRepository().DeleteWithTransaction(fis.Id));
            }
            using (var uow = new DataUnitOfWork(1))
            {
                Assert.Empty(uow.GetBankaFisleriRepository().ToList());
                Assert.Empty(uow.GetBankaHareketleriRepository().ToList());
                Assert.Empty(uow.GetCariHesapHareketleriRepository().ToList());
            }
        }

        [Fact]
        public void UpdateWithTransaction_keeps_the_changed_rows_adds_the_new_one_and_recomputes_the_totals()
        {
            int id;
            using (var uow = Veritabani.YeniFirma())
            {
                // A transfer between accounts: 100 out of H1 and 100 into H2. No account card is
                // named, so no account movements are written.
                var fis = Fis(uow, BankaFisTuru.BankaVirmanFisi);
                uow.GetBankaFisleriRepository().AddWithTransaction(fis, new[]
                {
                    new BankaHareketi { BankaHesabi = Kart.Hesap(uow, "H1"), Alacak = 100 },
                    new BankaHareketi { BankaHesabi = Kart.Hesap(uow, "H2"), Borc = 100 }
                });
                id = fis.Id;
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var fis = uow.GetBankaFisleriRepository().First(x => x.Id == id);
                var hareketler = uow.GetBankaHareketleriRepository().ToList(x => x.ReferansId == id);
                // Scaling both rows by 1.5 gives 150 and 150. The added debit of 20 on H2's
                // account makes the totals 170 debit and 150 credit.
                hareketler.ForEach(x => { x.Borc *= 1.5; x.Alacak *= 1.5; });
                hareketler.Add(new BankaHareketi { BankaHesabi = hareketler.Single(x => x.Borc > 0).BankaHesabi, Borc = 20 });
                // The empty array removes no rows, so the two changed rows are kept and the new
                // row is added.
                uow.GetBankaFisleriRepository().UpdateWithTransaction(fis, hareketler, new int[0]);
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var fis = uow.GetBankaFisleriRepository().ToList().Single();
                Assert.Equal(170, fis.ToplamBorc);
                Assert.Equal(150, fis.ToplamAlacak);
                var hareketler = uow.GetBankaHareketleriRepository().ToList();
                Assert.Equal(3, hareketler.Count);
                // Every row, the new one too, must carry the slip's module, its Id and its number.
                Assert.All(hareketler, x => Assert.Equal(new object[] { BankaHareketiModul.BankaFisi, id, fis.FisNumarasi }, new object[] { x.Modul, x.ReferansId, x.FisNumarasi }));
                Assert.Empty(uow.GetCariHesapHareketleriRepository().ToList());
            }
        }

        [Fact]
        public void Changed_incoming_transfer_keeps_one_account_row_per_bank_row_and_removed_rows_go_with_theirs()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var repo = uow.GetBankaFisleriRepository();
                var hesap = Kart.Hesap(uow, "H1");
                var cari = Kart.Cari(uow, "C8", "Sekiz");
                // Two rows for the same bank account and card: 1200 and 300.5, each with its own
                // account movement.
                var satirlar = new[] { new BankaHareketi { BankaHesabi = hesap, CariKart = cari, Borc = 1200 }, new BankaHareketi { BankaHesabi = hesap, CariKart = cari, Borc = 300.5 } };
                var fis = Fis(uow, BankaFisTuru.GelenHavale);
                Assert.NotEqual(0, repo.AddWithTransaction(fis, satirlar));

                // Changing the first row to 1000 must update its own account movement rather than
                // add another, leaving 1000 and 300.5.
                satirlar[0].Borc = 1000;
                repo.UpdateWithTransaction(fis, satirlar, new int[0]);
                Assert.Equal(new[] { 300.5, 1000 }, uow.GetCariHesapHareketleriRepository().ToList().Select(x => x.Alacak).OrderBy(x => x));

                // Removing the second row by Id must also remove its account movement, leaving one
                // movement tied to the first row.
                repo.UpdateWithTransaction(fis, satirlar, new[] { satirlar[1].Id });
                Assert.Equal(1000, uow.GetBankaHareketleriRepository().ToList().Single().Borc);
                Assert.Equal(satirlar[0].Id, uow.GetCariHesapHareketleriRepository().ToList().Single().ReferansId);
                // The totals are read from the fis object passed in, which must now hold the
                // recomputed 1000 debit and 0 credit.
                Assert.Equal(new[] { 1000.0, 0 }, new[] { fis.ToplamBorc, fis.ToplamAlacak });

                Assert.NotEqual(0, repo.DeleteWithTransaction(fis.Id));
                Assert.Empty(uow.GetCariHesapHareketleriRepository().ToList());
            }
        }

        [Fact]
        public void Credit_card_draw_is_closed_by_its_collection_slip()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var repo = uow.GetBankaFisleriRepository();
                // K1 is a credit-card block account whose TahsilHesabi is the commercial account
                // T1, where collected draws are posted.
                var bloke = Kart.Hesap(uow, "K1", BankaHesapTuru.KrediKartiBlokeHesabi, Kart.Hesap(uow, "T1"));
                var satir = new BankaHareketi { BankaHesabi = bloke, CariKart = Kart.Cari(uow, "C1", "Alfa"), Borc = 100 };
                var cekim = Fis(uow, BankaFisTuru.CariKrediKartiCekimFisi);
                Assert.NotEqual(0, repo.AddWithTransaction(cekim, new[] { satir }));

                // Before any collection, the open-draw list shows the draw line itself, with the
                // bank line's Id, its amount and the account code.
                var acik = repo.GetKrediKartiCekimViewToList(BankaFisTuru.CariKrediKartiCekimFisi).Single();
                Assert.Equal(satir.Id, acik.Id);
                Assert.Equal(100, acik.Tutar);
                Assert.Equal("C1", acik.CariHesapKodu);
                Assert.False(repo.TahsilatFisiVarMi(cekim.Id));

                // Builds a collection slip and its lines for the chosen draw-line Ids, without
                // storing them. The slip gets the matching collection type and the next number:
                // 0000000002, because the draw slip took 0000000001.
                var tahsil = repo.GetKrediKartiCekimTahsilFisi(BankaFisTuru.CariKrediKartiCekimFisi, new[] { acik.Id });
                Assert.Equal(BankaFisTuru.CariKrediKartiTahsilFisi, tahsil.Item1.Tur);
                Assert.Equal("0000000002", tahsil.Item1.FisNumarasi);
                Assert.NotEqual(0, repo.AddWithTransaction(tahsil.Item1, tahsil.Item2));

                Assert.Empty(repo.GetKrediKartiCekimViewToList(BankaFisTuru.CariKrediKartiCekimFisi));
                Assert.True(repo.TahsilatFisiVarMi(cekim.Id));
                var hareketler = uow.GetBankaHareketleriRepository().ToList();
                // On K1, the draw's debit of 100 is balanced by a credit of 100, which nets to
                // zero. T1 gets the 100 as a debit.
                Assert.Equal(0, hareketler.Where(x => x.BankaHesabiId == bloke.Id).Sum(x => x.Borc - x.Alacak));
                Assert.Equal(100, hareketler.Single(x => x.BankaHesabiId == bloke.TahsilHesabiId).Borc);
                // Only the draw's account movement exists, because the collection slip writes
                // none.
                Assert.Single(uow.GetCariHesapHareketleriRepository().ToList());

                // Deleting the collection slip puts the draw back on the open list.
                Assert.NotEqual(0, repo.DeleteWithTransaction(tahsil.Item1.Id));
                Assert.Single(repo.GetKrediKartiCekimViewToList(BankaFisTuru.CariKrediKartiCekimFisi));
            }
        }
    }

    public class NumaraSablonuRepositoryTests
    {
        [Fact]
        public void GetViewToList_adds_the_missing_card_and_order_templates()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var view = uow.GetNumaraSablonlariRepository().GetViewToList();
                // A new firm lists exactly six templates, for card, price-card and order modules,
                // all at 0000000001. Slip modules such as Faturalar are not among them.
                Assert.Equal(new[] { Modul.CariKart, Modul.Stok, Modul.StokFiyatKarti, Modul.SsOrder, Modul.SsKontrol, Modul.SsAyar }.OrderBy(x => x), view.Select(x => x.Id).OrderBy(x => x));
                Assert.All(view, x => Assert.Equal("0000000001", x.Numara));
                Assert.Equal(Modul.StokFiyatKarti.ToDisplayString(), view.Single(x => x.Id == Modul.StokFiyatKarti).Tur);
            }
        }

        [Fact]
        public void GetNumara_starts_a_template_and_Artir_advances_it()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var repo = uow.GetNumaraSablonlariRepository();
                // GetNumara only reads the next number; the template is not advanced by it.
                Assert.Equal("0000000001", repo.GetNumara(Modul.Faturalar));
                repo.Artir(Modul.Faturalar);
                // After this pair of calls and the save, the next number is 0000000002, one past
                // the number given to this overload.
                repo.Artir(Modul.Faturalar, "0000000001");
                uow.SaveChanges();
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var repo = uow.GetNumaraSablonlariRepository();
                Assert.Equal("0000000002", repo.GetNumara(Modul.Faturalar));
                // Artir with the current number 0000000002 moves the stored template on, so the
                // next reading gives 0000000003.
                repo.Artir(Modul.Faturalar, "0000000002");
                uow.SaveChanges();
            }
            using (var uow = new DataUnitOfWork(1))
            {
                Assert.Equal("0000000003", uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar));
            }
        }
    }
}
