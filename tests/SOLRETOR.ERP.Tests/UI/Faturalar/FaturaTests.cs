/*
 * Drives sales invoices end to end through the real forms. Hazirla builds a fresh firm with the
 * stock, a customer, an optional price card and a new user whose defaults the form reads. Lines
 * are then typed into FormFatura, and the saved rows are read back through a new DataUnitOfWork.
 * Pickers and saves run inside Ekran.Calistir, so each picker is answered by a callback while
 * message boxes are closed and collected. A nested Calistir starts a new watch on modal forms, so
 * a form that is already open as a dialog shows up there as new; the callbacks skip forms they did
 * not open.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Tests.Data;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.Faturalar;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLRETOR.ERP.Tests.UI.Faturalar
{
    /// <summary>
    /// Invoices typed into FormFatura and handled from FormFaturalarHareketler. The stock S1 is
    /// counted in AD with KL = 12 AD and 20 % sales VAT; the user's defaults give the cash register
    /// and the shipped status.
    /// </summary>
    public class FaturaTests
    {
        /// <summary>
        /// Hazirla sets these for each test; xUnit builds a new instance per test, so they never
        /// carry over.
        /// </summary>
        Stok _stok;
        CariKart _cari;
        int _kasaId;

        /// <summary>
        /// Builds a new firm database and logs in as a new user. When varsayilanCari is false, the
        /// user has no default customer, so the test must pick one on the form. When fiyatKarti is
        /// given, it adds a VAT-included sales price card of that price for the stock.
        /// </summary>
        void Hazirla(bool varsayilanCari, double? fiyatKarti = null)
        {
            // Ekran.Oturum recreates the catalog and fills Session; the Session.Id it sets is
            // replaced at the end with the user inserted below.
            Ekran.Oturum();
            using (var uow = new DataUnitOfWork(1))
            {
                _stok = Kart.Stok(uow);
                // The 20 % sales VAT is set before the SaveChanges below; every expected total in
                // these tests assumes it.
                _stok.KDVSatis = 20;
                if (fiyatKarti != null)
                    uow.GetStokFiyatKartlariRepository().Insert(new StokFiyatKarti { Kod = "F1", Aciklama = "Satış", Stok = _stok, Tur = StokFiyatKartiTuru.SatisFiyatKarti, KDVDahil = true, Fiyat = fiyatKarti.Value });
                uow.SaveChanges();
                _cari = Kart.Cari(uow, "C1", "Alfa");
                // This is the first register of the new firm; it becomes the user's default and is
                // checked against the invoice's KasaId.
                _kasaId = uow.GetKasalarRepository().First().Id;
            }
            using (var master = new MasterUnitOfWork())
            {
                // Sevkedildi = true on the user is what the first test expects to see as
                // FaturaDurumu.SevkEdildi on the saved invoice.
                var kullanici = new Kullanici { KullaniciAdi = "fatura", Sifre = "1", Ad = "Test", Soyad = "Kullanıcı", DefaultKasaId = _kasaId, DefaultCariKartId = varsayilanCari ? _cari.Id : (int?)null, Sevkedildi = true };
                master.GetKullanicilarRepository().Insert(kullanici);
                master.SaveChanges();
                // Pointing Session at this user lets FormFatura take up its default register,
                // customer and shipped flag.
                Session.Id = kullanici.Id;
            }
        }

        /// <summary>
        /// Calls a non-public instance method of the form by reflection; here that is an event
        /// handler whose sender and event args are passed as null.
        /// </summary>
        static void Cagir(object form, string ad, params object[] args) =>
            form.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>
        /// Picks S1 into the new-item row with FormStoklar, then types unit, quantity, price and discount.
        /// </summary>
        void SatirEkle(Form form, bool koli, double miktar, double? fiyat = null, double indirim = 0)
        {
            var gv = Ekran.Alan<GridView>(form, "gvSatirlar");
            // Focusing the handle equal to RowCount puts the focus after the existing lines, so
            // the pick fills the new-item row and does not overwrite a line.
            gv.FocusedRowHandle = gv.RowCount;
            Ekran.Calistir(() => Cagir(form, "beStokKod_ButtonClick", null, null), f =>
            {
                // When the invoice form was itself opened as a dialog, as in the quick-sale test,
                // the nested Calistir meets it as a new modal window; it is skipped so only the
                // stock picker is answered.
                if (f == form) return;
                var stoklar = Ekran.Alan<GridView>(f, "gridView1");
                // Single fails the test unless the picker lists the test stock exactly once.
                stoklar.FocusedRowHandle = Enumerable.Range(0, stoklar.RowCount).Single(i => ((StokView)stoklar.GetRow(i)).Id == _stok.Id);
                Ekran.Alan<SimpleButton>(f, "btnSec").PerformClick();
            });
            // The focused handle is read after the pick, because the picked line is the one that
            // gets the unit, quantity, price and discount.
            int h = gv.FocusedRowHandle;
            // For a box, the unit becomes the stock's second unit, KL; with 12 AD in a KL, 3 KL
            // later counts as 36 AD on the stock.
            if (koli) gv.SetRowCellValue(h, Ekran.Alan<GridColumn>(form, "clmBirim"), ((FaturaSatiri)gv.GetRow(h)).Stok.Birim2);
            gv.SetRowCellValue(h, Ekran.Alan<GridColumn>(form, "clmMiktar"), miktar);
            // With no price given, the line keeps the price the pick put in. In the VAT-included
            // test that price comes from the card: 10 per AD and 120 per KL.
            if (fiyat != null) gv.SetRowCellValue(h, Ekran.Alan<GridColumn>(form, "clmBirimFiyati"), fiyat.Value);
            // This is the first line discount in percent; 10 on a line of 2 × 10 takes off 2.
            if (indirim != 0) gv.SetRowCellValue(h, Ekran.Alan<GridColumn>(form, "clmIndirimYuzdesi1"), indirim);
        }

        /// <summary>
        /// A sale of 2 AD at 10 less 10 % and 3 KL at 100, VAT excluded: 320 − 2 + 63.60 = 381.60.
        /// </summary>
        void SatisGir(bool cariSec)
        {
            using (var form = new FormFatura(FormOpenMode.Insert, FaturaTuru.SatisFaturasi))
            {
                // The form is shown without being modal so the test can drive it directly; only
                // the pickers and the save run inside Calistir.
                form.Show();
                if (cariSec)
                    Ekran.Calistir(() => Ekran.Alan<ButtonEdit>(form, "beCariKart").Controls.OfType<Button>().First().PerformClick(), f =>
                    {
                        // The first row is C1, the only customer in the new firm as the later
                        // balance check shows; a Return key-up is how this picker takes its
                        // choice.
                        Ekran.Alan<GridView>(f, "gridView1").FocusedRowHandle = 0;
                        // Control.OnKeyUp is protected, so reflection is used to raise KeyUp with
                        // Return on the picker form.
                        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new KeyEventArgs(Keys.Return) });
                    });
                SatirEkle(form, false, 2, 10, 10);
                SatirEkle(form, true, 3, 100);
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
                // No message box and a DialogResult of OK together show that the form accepted the
                // invoice.
                Assert.Empty(Ekran.Mesajlar);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>
        /// This is the stock on hand from the stock view; sales count as outflow, so 2 AD plus 3 KL
        /// of 12 give −38.
        /// </summary>
        static double Bakiye(DataUnitOfWork uow, int stokId) => uow.GetStoklarRepository().GetViewToList(true).Single(x => x.Id == stokId).Miktar;

        [Fact]
        public void A_sale_with_a_line_discount_picked_through_the_pickers_saves_its_totals_and_movements()
        {
            Hazirla(false);
            SatisGir(true);

            using (var uow = new DataUnitOfWork(1))
            {
                var f = uow.GetFaturalarRepository().ToList().Single();
                // The gross is 20 + 300 = 320 and the discount is 2; the VAT is 20 % of 318 =
                // 63.60. The customer comes from the pick, the register from the user's default
                // and the status from Sevkedildi.
                Assert.Equal(new object[] { 320d, 2d, 63.6d, 381.6d, _cari.Id, _kasaId, FaturaDurumu.SevkEdildi },
                    new object[] { f.ToplamTutar, f.ToplamIndirim, f.ToplamKDV, f.NetTutar, f.CariKartId, f.KasaId, f.Durum });
                // The line nets include VAT: (20 − 2) × 1.2 = 21.6 and 300 × 1.2 = 360.
                Assert.Equal(new[] { 21.6d, 360d }, f.Satirlar.Select(x => x.NetTutar).OrderBy(x => x));
                Assert.Equal(381.6d, uow.GetCariKartlarRepository().GetViewToList(true).Single().Bakiye);
                // The register movement tied to this invoice by module and ReferansId carries the
                // net as a debit.
                Assert.Equal(381.6d, uow.GetKasaHareketleriRepository().ToList().Single(x => x.Modul == KasaHareketiModul.Fatura && x.ReferansId == f.Id).Borc);
                Assert.Equal(-38d, Bakiye(uow, _stok.Id));
            }
        }

        [Fact]
        public void A_sale_with_VAT_included_takes_the_price_card_and_a_general_discount()
        {
            // With a default customer and a VAT-included price card of 10, there is no customer
            // pick and no typed price.
            Hazirla(true, fiyatKarti: 10);
            using (var form = new FormFatura(FormOpenMode.Insert, FaturaTuru.SatisFaturasi))
            {
                form.Show();
                Ekran.Alan<CheckEdit>(form, "ceKDVDahil").Checked = true;
                // The 10 % general discount works on the invoice total, not on a line, as the
                // expected discount of 38 on 380 shows.
                Ekran.Alan<SpinEdit>(form, "seGenelIndirim1").Value = 10;
                SatirEkle(form, false, 2);
                SatirEkle(form, true, 3);
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
            }

            using (var uow = new DataUnitOfWork(1))
            {
                // 2 × 10 + 3 × 120 = 380 with 63.33 VAT in it; 10 % off leaves 342 and 57 VAT.
                var f = uow.GetFaturalarRepository().ToList().Single();
                Assert.Equal(new object[] { true, 380d, 38d, 57d, 342d, _cari.Id },
                    new object[] { f.KDVDahil, f.ToplamTutar, f.ToplamIndirim, f.ToplamKDV, f.NetTutar, f.CariKartId });
                // The KL price of 120 is the card's 10 times 12 AD.
                Assert.Equal(new[] { 10d, 120d }, f.Satirlar.Select(x => x.BirimFiyati).OrderBy(x => x));
                Assert.Equal(342d, uow.GetCariKartlarRepository().GetViewToList(true).Single().Bakiye);
            }
        }

        [Fact]
        public void Changing_a_line_quantity_from_the_list_updates_its_stock_movement()
        {
            Hazirla(true);
            SatisGir(false);

            using (var liste = new FormFaturalarHareketler())
            {
                liste.Show();
                // The grid source of the list holds one view row; its customer code comes from the
                // default customer.
                var view = (System.Collections.Generic.IList<FaturaView>)Ekran.Alan<DevExpress.XtraGrid.GridControl>(liste, "gridControl1").DataSource;
                Assert.Equal("C1", view.Single().CariHesapKodu);
                // Edit opens FormFatura as a dialog. The callback finds the AD line by its unit
                // code, so the test does not rely on line order.
                Ekran.Calistir(() => Ekran.Alan<BarLargeButtonItem>(liste, "btnFaturaDuzenle").PerformClick(), f =>
                {
                    var gv = Ekran.Alan<GridView>(f, "gvSatirlar");
                    int h = Enumerable.Range(0, gv.RowCount).Single(i => ((FaturaSatiri)gv.GetRow(i)).Birim.Kod == "AD");
                    gv.SetRowCellValue(h, Ekran.Alan<GridColumn>(f, "clmMiktar"), 5d);
                    Ekran.Alan<SimpleButton>(f, "btnOk").PerformClick();
                });
            }

            using (var uow = new DataUnitOfWork(1))
            {
                var satir = uow.GetFaturaSatirlariRepository().ToList().Single(x => x.Birim.Kod == "AD");
                // The stock movement of that line, found by a ReferansId equal to the line Id,
                // follows the new quantity: 5 out in the base unit.
                Assert.Equal(5d, uow.GetStokHareketleriRepository().ToList().Single(x => x.ReferansId == satir.Id).AnaBirimMiktarCikis);
                // 5 AD plus the 36 AD from the 3 KL give −41.
                Assert.Equal(-41d, Bakiye(uow, _stok.Id));
                // The line is 50 less 10 % = 45 and 9 VAT: 54 + 360.
                Assert.Equal(414d, uow.GetCariKartlarRepository().GetViewToList(true).Single().Bakiye);
            }
        }

        [Fact]
        public void Deleting_from_the_list_removes_the_invoice_and_its_movements()
        {
            Hazirla(true);
            SatisGir(false);

            using (var liste = new FormFaturalarHareketler())
            {
                liste.Show();
                // The only invoice is the focused row, and Calistir answers Yes to the delete
                // confirmation.
                Ekran.Calistir(() => Ekran.Alan<BarLargeButtonItem>(liste, "btnFaturaSil").PerformClick());
                // After the delete, the list reloads with an empty source.
                Assert.Empty((System.Collections.IList)Ekran.Alan<DevExpress.XtraGrid.GridControl>(liste, "gridControl1").DataSource);
            }

            using (var uow = new DataUnitOfWork(1))
            {
                // The invoice goes together with its lines and with the stock, customer and
                // register movements it made.
                Assert.Empty(uow.GetFaturalarRepository().ToList());
                Assert.Empty(uow.GetFaturaSatirlariRepository().ToList());
                Assert.Empty(uow.GetStokHareketleriRepository().ToList());
                Assert.Empty(uow.GetCariHesapHareketleriRepository().ToList());
                Assert.Empty(uow.GetKasaHareketleriRepository().ToList());
            }
        }

        [Fact]
        public void With_quick_sale_on_a_saved_sale_goes_on_to_a_new_sale()
        {
            Hazirla(true);
            // Quick sale makes a saved sale open the next one. It is set after Hazirla, because
            // Oturum sets it to false.
            Session.HizliSatis = true;
            var turler = new System.Collections.Generic.List<FaturaTuru>();
            using (var liste = new FormFaturalarHareketler())
            {
                liste.Show();
                // Each FormFatura the button opens is recorded by its _faturaTuru. Other modal
                // windows, such as the stock picker opened inside, reach this callback too and are
                // skipped.
                Ekran.Calistir(() => Ekran.Alan<BarButtonItem>(liste, "btnSatisFaturasiEkle").PerformClick(), f =>
                {
                    if (!(f is FormFatura)) return;
                    turler.Add(Ekran.Alan<FaturaTuru>(f, "_faturaTuru"));
                    // The second form is closed without saving, which ends the chain of new sales.
                    if (turler.Count > 1) { f.Close(); return; }
                    SatirEkle(f, false, 1, 10);
                    Ekran.Alan<SimpleButton>(f, "btnOk").PerformClick();
                });
            }
            // The expected string means both forms were sales invoices.
            Assert.Equal("SatisFaturasi SatisFaturasi", string.Join(" ", turler));
        }

        [Fact]
        public void An_invoice_without_lines_is_refused()
        {
            Hazirla(true);
            using (var form = new FormFatura(FormOpenMode.Insert, FaturaTuru.SatisFaturasi))
            {
                form.Show();
                // Saving with no lines gives exactly one message box, which Calistir answers and
                // records; the dialog result does not become OK, and no invoice is stored.
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
                Assert.Equal(new[] { "Faturaya en az bir satır eklemelisiniz." }, Ekran.Mesajlar);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var uow = new DataUnitOfWork(1))
                Assert.Empty(uow.GetFaturalarRepository().ToList());
        }
    }
}
