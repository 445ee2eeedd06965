/*
 * Drives the account-card screens as a user would: buttons are found by name and clicked, and
 * editor fields are filled in the callback passed to Tikla. Results are checked in the grids, in
 * the messages gathered in Ekran.Mesajlar, and in the firm-1 database through DataUnitOfWork(1).
 * KartEkle and FisGir build the usual starting state of one card and one slip, and EkstreSatiri
 * opens the statement from the card list and reads its first line. The slip list that FisGir
 * returns stays open until the caller disposes it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Tests.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using System;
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
        /// <summary>
        /// xUnit builds a new instance for each test, so Ekran.Oturum runs before every test.
        /// </summary>
        public CariTests() { Ekran.Oturum(); }

        /// <summary>
        /// Clicks the named bar item inside Ekran.Calistir. The callbacks below treat their Form
        /// argument as the window the click opened and fill or close it there.
        /// </summary>
        static void Tikla(Form form, string buton, System.Action<Form> cevap = null) =>
            Ekran.Calistir(() => Ekran.Alan<BarItem>(form, buton).PerformClick(), cevap);

        /// <summary>Adds a card through the list's add button and the card editor.</summary>
        static void KartEkle(string unvan)
        {
            // The list is shown before the click so that its bar items and grid are live when the
            // button is pressed.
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

        /// <summary>
        /// Adds a slip through the slip list: the card picker, then the simple slip (type 0 is a
        /// debit note, 1 a collection).
        /// </summary>
        static FormCariHesapFisleriHareketler FisGir(decimal tutar, int tur = 1, string aciklama = null)
        {
            // The list is handed back undisposed so the caller can inspect its grid; callers end
            // it with using or Dispose.
            var fisler = new FormCariHesapFisleriHareketler();
            fisler.Show();
            Tikla(fisler, "btnEkle", f =>
            {
                // The same callback serves both windows the add button opens: first the card
                // picker, then the slip editor.
                if (f is FormCariKartlar)
                {
                    // Return in the picker's grid picks the focused card.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new KeyEventArgs(Keys.Return) });
                    // Returning here keeps the slip fields from being looked up on the picker.
                    return;
                }
                Ekran.Alan<ComboBoxEdit>(f, "cbTur").SelectedIndex = tur;
                Ekran.Alan<SpinEdit>(f, "seTutar").Value = tutar;
                Ekran.Alan<TextEdit>(f, "teAciklama").Text = aciklama;
                Ekran.Alan<SimpleButton>(f, "btnOK").PerformClick();
            });
            return fisler;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the grid is bound to anything other than a List
        /// of CariKartView.
        /// </summary>
        static List<CariKartView> Liste(FormCariKartlar form) =>
            (List<CariKartView>)Ekran.Alan<GridControl>(form, "gridControl1").DataSource;

        /// <summary>The report's title and the given columns of the first line of the card's statement.</summary>
        static object[] EkstreSatiri(params string[] sutunlar)
        {
            // Starts empty, so if the statement never opens the result fails the assertion instead
            // of being null.
            var satir = new object[0];
            using (var liste = new FormCariKartlar(FormOpenMode.List))
            {
                liste.Show();
                Tikla(liste, "btnCariKartEkstreGoruntule", f =>
                {
                    var detay = Ekran.Alan<GridView>(f, "gridViewDetay");
                    // Row handle 0 is the first line. For example, EkstreSatiri("Tur", "Alacak")
                    // after a 250 collection gives { "Cari Kart", "Nakit Tahsilatı", 250.0 }.
                    satir = new object[] { f.Text }.Concat(sutunlar.Select(x => detay.GetRowCellValue(0, x))).ToArray();
                    f.Close();
                });
            }
            return satir;
        }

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
            using (var fisler = FisGir(250, aciklama: "TAHSILAT"))
            {
                var fis = (CariHesapFisiView)Ekran.Alan<GridView>(fisler, "gridView1").GetRow(0);
                // Object arrays are compared element by element with Equals, so 250.0 only matches
                // if Alacak is boxed as a double.
                Assert.Equal(new object[] { 250.0, "TAHSILAT" }, new object[] { fis.Alacak, fis.Aciklama });
            }

            using (var liste = new FormCariKartlar(FormOpenMode.List))
                Assert.Equal(-250, Liste(liste).Single().Bakiye);
            using (var uow = new DataUnitOfWork(1))
            {
                // The slip also books exactly one cash movement, with the amount on the debit side
                // and the slip's text carried over.
                var kasaHareketi = uow.GetKasaHareketleriRepository().ToList().Single();
                Assert.Equal(new object[] { KasaHareketiModul.CariHesapFisi, 250.0, "TAHSILAT" },
                    new object[] { kasaHareketi.Modul, kasaHareketi.Borc, kasaHareketi.Aciklama });
            }
        }

        [Fact]
        public void The_statement_report_shows_the_collection()
        {
            KartEkle("Ahmet Usta");
            // Only the slip's effect is needed here, so its list is disposed at once.
            FisGir(250).Dispose();

            Assert.Equal(new object[] { "Cari Kart", "Nakit Tahsilatı", 250.0 }, EkstreSatiri("Tur", "Alacak"));
        }

        [Fact]
        public void A_debit_note_changed_into_a_collection_shows_its_new_type_and_date_on_the_statement()
        {
            KartEkle("Ahmet Usta");
            var dun = DateTime.Today.AddDays(-1);
            using (var fisler = FisGir(250, 0, "ACILIS"))
            {
                // Focuses the only slip so that the edit button opens it.
                Ekran.Alan<GridView>(fisler, "gridView1").FocusedRowHandle = 0;
                Tikla(fisler, "btnDuzenle", f =>
                {
                    // Index 1 turns the debit note into a collection. The amount of 50 and
                    // yesterday's date must then replace 250 and today on the statement.
                    Ekran.Alan<ComboBoxEdit>(f, "cbTur").SelectedIndex = 1;
                    Ekran.Alan<SpinEdit>(f, "seTutar").Value = 50;
                    Ekran.Alan<DateEdit>(f, "deTarih").EditValue = dun;
                    Ekran.Alan<SimpleButton>(f, "btnOK").PerformClick();
                });
            }

            Assert.Equal(new object[] { "Cari Kart", "Nakit Tahsilatı", dun, 50.0 }, EkstreSatiri("Tur", "Tarih", "Alacak"));
        }

        [Fact]
        public void A_slip_of_two_lines_shows_its_line_count_and_the_simple_form_does_not_stay_open()
        {
            using (var uow = new DataUnitOfWork(1))
            {
                // The slip is written straight through the repository because the simple form
                // enters only one line, and two lines of 100 and 50 are needed here.
                var cari = Kart.Cari(uow, "C1", "Alfa");
                var fis = new CariHesapFisi { Tur = CariHesapFisTuru.BorcDekontu, FisNumarasi = "0000000001", Tarih = DateTime.Today, Isyeri = uow.GetIsyerleriRepository().First() };
                uow.GetCariHesapFisleriRepository().AddWithTransaction(fis, new[] { new CariHesapHareketi { CariKart = cari, Borc = 100 }, new CariHesapHareketi { CariKart = cari, Borc = 50 } });
            }

            var acikKaldi = false;
            using (var fisler = new FormCariHesapFisleriHareketler())
            {
                fisler.Show();
                Ekran.Alan<GridView>(fisler, "gridView1").FocusedRowHandle = 0;
                // acikKaldi becomes true only if the edit click opens a form; the expected path
                // shows a message naming the 2 lines instead.
                Tikla(fisler, "btnDuzenle", f => { acikKaldi = true; f.Close(); });
            }
            Assert.Contains("2 adet satır", Ekran.Mesajlar.Single());
            Assert.False(acikKaldi);
        }

        [Fact]
        public void A_card_with_movements_is_not_deleted()
        {
            KartEkle("Ahmet Usta");
            FisGir(250).Dispose();

            using (var liste = new FormCariKartlar(FormOpenMode.List))
            {
                liste.Show();
                // The delete click needs no callback, since only the refusal message is expected.
                Tikla(liste, "btnCariKartSil");
                Assert.Contains("Bu cari kart hareket gördüğü için silinemez.", Ekran.Mesajlar);
            }
            using (var uow = new DataUnitOfWork(1))
                Assert.NotNull(uow.GetCariKartlarRepository().FirstOrDefault(x => x.Aciklama == "Ahmet Usta"));
        }

        [Fact]
        public void A_card_deleted_in_the_picker_is_not_returned_as_chosen()
        {
            using (var uow = new DataUnitOfWork(1)) Kart.Cari(uow, "C1", "Alfa");

            var sonuc = DialogResult.None;
            using (var secici = new FormCariKartlar(FormOpenMode.Select))
                Ekran.Calistir(() => sonuc = secici.ShowDialog(), f => { Tikla(f, "btnCariKartSil"); f.Close(); });
            // Cancel shows that closing after the delete is not reported as a selection; the empty
            // table below confirms the delete itself went through.
            Assert.Equal(DialogResult.Cancel, sonuc);
            using (var uow = new DataUnitOfWork(1))
                Assert.Empty(uow.GetCariKartlarRepository().ToList());
        }

        [Fact]
        public void A_card_with_an_empty_name_is_refused_with_a_warning()
        {
            using (var form = new FormCariKart(FormOpenMode.Insert))
            {
                form.Show();
                // OK is pressed with every field left blank, so the name field Aciklama is empty.
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOK").PerformClick());
                Assert.Contains("Aciklama", Ekran.Mesajlar.Single());
                // The editor must not close with OK, and nothing may be saved to the card table.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var uow = new DataUnitOfWork(1))
                Assert.Empty(uow.GetCariKartlarRepository().ToList());
        }
    }
}
