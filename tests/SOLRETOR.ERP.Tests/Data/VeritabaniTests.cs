/*
 * Checks the database setup helpers and the units of work. It covers the master catalog after
 * Veritabani.Yeni, the firm-1 data catalog after Deneme or Veritabani.YeniFirma, and the change
 * stamp written on save. Each test starts by calling Veritabani.Yeni or Veritabani.YeniFirma.
 * Values written in one unit of work are read back through a new one, so a pass shows they were
 * stored and not only held by the first context.
 */
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Utils;
using System.Linq;
using Xunit;

namespace SOLRETOR.ERP.Tests.Data
{
    public class VeritabaniTests
    {
        [Fact]
        public void Master_database_holds_firm_1_and_saved_users()
        {
            Veritabani.Yeni();
            using (var uow = new MasterUnitOfWork())
            {
                // Single throws unless exactly one firm is listed, so this also checks that no
                // other firm is present.
                var firma = uow.GetFirmalarRepository().ToList().Single();
                Assert.Equal(1, firma.Numara);
                Assert.Single(firma.Donemler);

                uow.GetKullanicilarRepository().Insert(new Kullanici { KullaniciAdi = "ali", Sifre = "1", Ad = "Ali", Soyad = "Veli", Sayfa = ModulMenu.Faturalar, DefaultKasaId = 3, HizliKayit = true });
                uow.SaveChanges();
            }
            // A second unit of work reads the user from storage, so the menu enum, the cash id and
            // the flag must all survive a save and reload.
            using (var uow = new MasterUnitOfWork())
            {
                var kullanici = uow.GetKullanicilarRepository().First(x => x.KullaniciAdi == "ali");
                Assert.Equal(ModulMenu.Faturalar, kullanici.Sayfa);
                Assert.Equal(3, kullanici.DefaultKasaId);
                Assert.True(kullanici.HizliKayit);
            }
        }

        [Fact]
        public void Deneme_applies_the_data_migrations_on_a_new_catalog()
        {
            Veritabani.Yeni();
            new Deneme();
            // Firm number 1 is the firm asserted in the first test. Empty on both repositories
            // shows only that the catalog's tables can be queried.
            using (var uow = new DataUnitOfWork(1))
            {
                Assert.Empty(uow.GetBankaHareketleriRepository().ToList());
                Assert.Empty(uow.GetFaturalarRepository().ToList());
            }
        }

        [Fact]
        public void FirmaOlustur_creates_the_firm_tables()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                Assert.Equal("Adet", uow.GetBirimlerRepository().ToList().Single().Aciklama);
                Assert.Equal("Merkez", uow.GetDepolarRepository().ToList().Single().Isyeri.Aciklama);
            }
        }

        [Fact]
        public void A_changed_record_is_stamped_with_the_change_date_and_user()
        {
            using (var uow = Veritabani.YeniFirma())
            {
                var birim = uow.GetBirimlerRepository().ToList().Single();
                birim.Aciklama = "Tane";
                uow.GetBirimlerRepository().Update(birim);
                uow.SaveChanges();
            }
            // The stamp is read in a fresh unit of work, so it must have been written by
            // SaveChanges and not just set on the tracked object.
            using (var uow = new DataUnitOfWork(1))
            {
                var birim = uow.GetBirimlerRepository().ToList().Single();
                Assert.NotNull(birim.DegistirilmeTarihi);
                Assert.Equal(BaseEntity.USER_ID, birim.DegistirenKullaniciId);
            }
        }
    }
}
