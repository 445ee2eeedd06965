using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLRETOR.ERP.Tests.UI.Cari
{
    /// <summary>
    /// Account cards, their statement and the simple account slip, driven through the forms.
    /// </summary>
    public class CariTests
    {
        public CariTests() { Ekran.Oturum(); }

        static void Tikla(Form form, string buton, System.Action<Form> cevap = null) =>
            Ekran.Calistir(() => Ekran.Alan<BarItem>(form, buton).PerformClick(), cevap);

        /// <summary>Adds a card through the list's add button and the card editor.</summary>
        static void KartEkle(string unvan)
        {
            using (var liste = new FormCariKartlar(FormOpenMode.List))
            {
                liste.Show();
                Tikla(liste, "btnCariKartEkle", f =>
                {
                    Ekran.Alan<TextEdit>(f, "teAciklama").Text = unvan;
                    Ekran.Alan<TextEdit>(f, "teIl").Text = "İzmir";
                    Ekran.Alan<SimpleButton>(f, "btnOK").PerformClick();
                });
            }
        }

        /// <summary>Adds a collection through the slip list: the card picker, then the simple slip.</summary>
        static FormCariHesapFisleriHareketler TahsilatGir(decimal tutar)
        {
            var fisler = new FormCariHesapFisleriHareketler();
            fisler.Show();
            Tikla(fisler, "btnEkle", f =>
            {
                if (f is FormCariKartlar)
                {
                    // Return in the picker's grid picks the focused card.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new KeyEventArgs(Keys.Return) });
                    return;
                }
                Ekran.Alan<ComboBoxEdit>(f, "cbTur").SelectedIndex = 1;
                Ekran.Alan<SpinEdit>(f, "seTutar").Value = tutar;
                Ekran.Alan<SimpleButton>(f, "btnOK").PerformClick();
            });
            return fisler;
        }

        static List<CariKartView> Liste(FormCariKartlar form) =>
            (List<CariKartView>)Ekran.Alan<GridControl>(form, "gridControl1").DataSource;

        [Fact]
        public void A_card_saved_in_the_editor_appears_in_the_list()
        {
            KartEkle("Ahmet Usta");

            using (var liste = new FormCariKartlar(FormOpenMode.List))
                Assert.Equal("Ahmet Usta", Liste(liste).Single().Aciklama);
            using (var uow = new DataUnitOfWork(1))
                Assert.Equal("İzmir", uow.GetCariKartlarRepository().First(x => x.Aciklama == "Ahmet Usta").Il);
        }

        [Fact]
        public void A_collection_of_250_gives_a_balance_of_minus_250_a_cash_movement_and_a_listed_slip()
        {
            KartEkle("Ahmet Usta");
            using (var fisler = TahsilatGir(250))
            {
                var fis = (CariHesapFisiView)Ekran.Alan<GridView>(fisler, "gridView1").GetRow(0);
                Assert.Equal(250, fis.Alacak);
            }

            using (var liste = new FormCariKartlar(FormOpenMode.List))
                Assert.Equal(-250, Liste(liste).Single().Bakiye);
            using (var uow = new DataUnitOfWork(1))
            {
                var kasaHareketi = uow.GetKasaHareketleriRepository().ToList().Single();
                Assert.Equal(new object[] { KasaHareketiModul.CariHesapFisi, 250.0 }, new object[] { kasaHareketi.Modul, kasaHareketi.Borc });
            }
        }

        [Fact]
        public void The_statement_report_shows_the_collection()
        {
            KartEkle("Ahmet Usta");
            TahsilatGir(250).Dispose();

            var satir = new object[3];
            using (var liste = new FormCariKartlar(FormOpenMode.List))
            {
                liste.Show();
                Tikla(liste, "btnCariKartEkstreGoruntule", f =>
                {
                    var detay = Ekran.Alan<GridView>(f, "gridViewDetay");
                    satir = new[] { f.Text, detay.GetRowCellValue(0, "Tur"), detay.GetRowCellValue(0, "Alacak") };
                    f.Close();
                });
            }
            Assert.Equal(new object[] { "Cari Kart", "Nakit Tahsilatı", 250.0 }, satir);
        }

        [Fact]
        public void A_card_with_movements_is_not_deleted()
        {
            KartEkle("Ahmet Usta");
            TahsilatGir(250).Dispose();

            using (var liste = new FormCariKartlar(FormOpenMode.List))
            {
                liste.Show();
                Tikla(liste, "btnCariKartSil");
                Assert.Contains("Bu cari kart hareket gördüğü için silinemez.", Ekran.Mesajlar);
            }
            using (var uow = new DataUnitOfWork(1))
                Assert.NotNull(uow.GetCariKartlarRepository().FirstOrDefault(x => x.Aciklama == "Ahmet Usta"));
        }

        [Fact]
        public void A_card_with_an_empty_name_is_refused_with_a_warning()
        {
            using (var form = new FormCariKart(FormOpenMode.Insert))
            {
                form.Show();
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOK").PerformClick());
                Assert.Contains("Aciklama", Ekran.Mesajlar.Single());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var uow = new DataUnitOfWork(1))
                Assert.Empty(uow.GetCariKartlarRepository().ToList());
        }
    }
}
