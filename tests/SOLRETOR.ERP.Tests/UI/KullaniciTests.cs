/*
 * Tests the user form of the system-management program against one catalog, made once for the
 * class; the constructor points ConfigINI at that catalog before each test. The catalog is shared,
 * so reads look up users by name or first name instead of expecting an empty table. Doldur fills
 * every field of the form, and saves are checked through a new MasterUnitOfWork.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.Utils.Core;
using SOLRETOR.ERP.Tests.Data;
using SOLRETOR.ERP.UI.WinForm.SistemYonetimi.Forms;
using System.Linq;
using Xunit;

namespace SOLRETOR.ERP.Tests.UI
{
    /// <summary>
    /// The system-management program's user screen. Its Master unit of work is bound to the
    /// catalog of its first use, so these tests share one catalog.
    /// </summary>
    public class KullaniciTests
    {
        /// <summary>
        /// The field is static, so the catalog is made once and every test instance uses it.
        /// </summary>
        static readonly string Katalog = Veritabani.Yeni();

        public KullaniciTests()
        {
            // xUnit builds a new instance per test, so the catalog name is set again before any
            // form opens.
            ConfigINI.SqlTablo = Katalog;
        }

        static void Doldur(FormKullanici form, string kullaniciAdi, string ad, ModulMenu sayfa)
        {
            Ekran.Alan<TextEdit>(form, "teKullaniciAdi").Text = kullaniciAdi;
            Ekran.Alan<TextEdit>(form, "teSifre").Text = "1234";
            Ekran.Alan<TextEdit>(form, "teAd").Text = ad;
            Ekran.Alan<TextEdit>(form, "teSoyad").Text = "Yılmaz";
            Ekran.Alan<TextEdit>(form, "teEmail").Text = "a@b.c";
            Ekran.Alan<TextEdit>(form, "teTelefon").Text = "555";
            var cbSayfa = Ekran.Alan<ComboBoxEdit>(form, "cbSayfa");
            cbSayfa.SelectedItem = cbSayfa.Properties.Items.Cast<EnumListItem>().Single(x => x.Value == (int)sayfa);
            // The spin edits are filled through Text, as typed; 7 and 25 come back as the default
            // customer and register Ids.
            Ekran.Alan<SpinEdit>(form, "seCariKartId").Text = "7";
            Ekran.Alan<SpinEdit>(form, "seKasaId").Text = "25";
            Ekran.Alan<CheckEdit>(form, "ceHizliSatis").Checked = true;
            Ekran.Alan<CheckEdit>(form, "ceSevkedildi").Checked = true;
        }

        [Fact]
        public void A_user_added_then_changed_is_saved_with_every_field()
        {
            using (var form = new FormKullanici(FormOpenMode.Insert))
            {
                form.Show();
                Doldur(form, "ayse", "Ayşe", ModulMenu.KasaIslemleri);
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
            }

            int id;
            using (var uow = new MasterUnitOfWork())
            {
                var k = uow.GetKullanicilarRepository().First(x => x.KullaniciAdi == "ayse");
                // The password is stored hashed and checked with VerifyPassword; the quick-sale
                // check box is saved as HizliKayit.
                Assert.Equal(new object[] { true, "Ayşe", "Yılmaz", "a@b.c", "555", ModulMenu.KasaIslemleri, 7, 25, true, true },
                    new object[] { Cryptography.VerifyPassword("1234", k.Sifre), k.Ad, k.Soyad, k.Email, k.TelefonNumarasi, k.Sayfa, k.DefaultCariKartId, k.DefaultKasaId, k.HizliKayit, k.Sevkedildi });
                id = k.Id;
            }

            using (var form = new FormKullanici(FormOpenMode.Update, id))
            {
                form.Show();
                Assert.Equal("Ayşe", Ekran.Alan<TextEdit>(form, "teAd").Text);
                // In update mode the password box holds the stored value, not the plain 1234.
                var sifre = Ekran.Alan<TextEdit>(form, "teSifre").Text;
                Assert.NotEqual("1234", sifre);
                Doldur(form, "ayse", "Ayşegül", ModulMenu.Faturalar);
                // Writing the stored value back after Doldur keeps the password, so 1234 still
                // verifies after the save.
                Ekran.Alan<TextEdit>(form, "teSifre").Text = sifre;
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
            }

            using (var uow = new MasterUnitOfWork())
            {
                var k = uow.GetKullanicilarRepository().First(x => x.Id == id);
                Assert.Equal("Ayşegül", k.Ad);
                Assert.Equal(ModulMenu.Faturalar, k.Sayfa);
                Assert.True(Cryptography.VerifyPassword("1234", k.Sifre));
            }
        }

        [Fact]
        public void An_empty_user_name_is_refused_and_nothing_is_saved()
        {
            using (var form = new FormKullanici(FormOpenMode.Insert))
            {
                form.Show();
                // A user name of a single space counts as empty.
                Doldur(form, " ", "Boş", ModulMenu.Esnaf);
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
                Assert.Equal(new[] { "Kullanıcı Adı alanı boş olamaz." }, Ekran.Mesajlar);
            }

            // The check goes by first name, because the shared catalog keeps the users of other
            // tests.
            using (var uow = new MasterUnitOfWork())
                Assert.Empty(uow.GetKullanicilarRepository().ToList(x => x.Ad == "Boş"));
        }
    }
}
