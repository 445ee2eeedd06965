/*
 * Opens the definition screens as the program does, types into their editors by control name and
 * presses their buttons. It then reads the firm 1 database back through DataUnitOfWork to check
 * what was stored. Pickers opened from a ButtonEdit are handled in a callback passed to
 * Ekran.Calistir, which receives the picker form. Small helpers type a code and a description,
 * press a button, open a picker, pick a row by code and read a grid's bound list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLRETOR.ERP.Tests.UI.Tanimlar
{
    /// <summary>
    /// The definition screens as the program opens them, each on a new firm database.
    /// </summary>
    public class TanimlarTests
    {
        public TanimlarTests()
        {
            // xUnit builds a new instance for every test, so this session setup runs before each
            // one.
            Ekran.Oturum();
        }

        /// <summary>
        /// Code and description editors default to teKod and teAciklama; screens with other names,
        /// like the bank account part, pass their own.
        /// </summary>
        static void Yaz(Form form, string kod, string aciklama, string kodAlani = "teKod", string aciklamaAlani = "teAciklama")
        {
            Ekran.Alan<TextEdit>(form, kodAlani).Text = kod;
            Ekran.Alan<TextEdit>(form, aciklamaAlani).Text = aciklama;
        }

        static void Bas(Form form, string dugme) => Ekran.Alan<SimpleButton>(form, dugme).PerformClick();

        /// <summary>
        /// The ellipsis of a ButtonEdit, which opens its picker.
        /// </summary>
        static void Ac(Form form, string alan) => Ekran.Alan<ButtonEdit>(form, alan).Controls.OfType<Button>().First().PerformClick();

        /// <summary>
        /// Focuses the row with this code in a picker and presses Seç.
        /// </summary>
        static void Sec(Form form, string kod)
        {
            var view = Ekran.Alan<GridView>(form, "gridView1");
            // Single throws when no row, or more than one row, has this code, so a missing or
            // duplicated entry fails the test instead of picking the wrong row.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "Kod") == kod);
            Bas(form, "btnSec");
        }

        /// <summary>
        /// The grid's DataSource is cast to the list type the caller names; a different bound type
        /// throws.
        /// </summary>
        static T Liste<T>(Form form, string grid = "gridControl1") => (T)Ekran.Alan<GridControl>(form, grid).DataSource;

        [Fact]
        public void A_unit_added_and_picked_goes_into_a_stock_card_with_a_group_code_and_a_barcode()
        {
            using (var form = new FormBirimler(FormOpenMode.Update))
            {
                form.Show();
                Yaz(form, "KG", "Kilogram");
                // The unit is added on the units screen first so that it can be picked from the
                // stock card below.
                Ekran.Calistir(() => Bas(form, "btnEkle"));
            }

            using (var form = new FormStok(FormOpenMode.Insert))
            {
                form.Show();
                Yaz(form, "S001", "Elma");
                Ekran.Calistir(() => Ac(form, "beBirim1"), secim => Sec(secim, "KG"));
                // The group code does not exist yet, so it is added inside the picker and then
                // picked there.
                Ekran.Calistir(() => Ac(form, "beGrupKodu"), secim =>
                {
                    Yaz(secim, "MEY", "Meyve");
                    Bas(secim, "btnEkle");
                    Sec(secim, "MEY");
                });
                var barkodlar = Ekran.Alan<GridView>(form, "gridViewBarkod");
                // AddNewRow focuses the new row, so FocusedRowHandle addresses it for the two cell
                // values.
                barkodlar.AddNewRow();
                barkodlar.SetRowCellValue(barkodlar.FocusedRowHandle, Ekran.Alan<GridColumn>(form, "clmBarkod"), "8690000000011");
                barkodlar.SetRowCellValue(barkodlar.FocusedRowHandle, Ekran.Alan<GridColumn>(form, "clmAciklama"), "Elma");
                Ekran.Calistir(() => Bas(form, "btnOK"));
                Assert.Empty(Ekran.Mesajlar);
            }

            using (var uow = new DataUnitOfWork(1))
            {
                var stok = uow.GetStoklarRepository().First(x => x.Kod == "S001");
                // The group code picked from the stock card is stored with Modul.Stok as its type.
                Assert.Equal(new object[] { "KG", "MEY", Modul.Stok, "8690000000011" },
                    new object[] { stok.Birim.Kod, stok.GrupKodu.Kod, stok.GrupKodu.Tur, stok.Barkodlar.Single().Kod });
            }

            using (var form = new FormStoklar(FormOpenMode.List, null))
            {
                form.Show();
                var satir = Liste<List<StokView>>(form).Single();
                // The list shows the unit's description, not its code.
                Assert.Equal(("S001", "Kilogram"), (satir.Kod, satir.AnaBirim));
            }
        }

        [Fact]
        public void A_stock_card_with_no_code_is_refused()
        {
            // The card's own rule (Kod is required) refuses it; the program's handler logs and shows it.
            using (var form = new FormStok(FormOpenMode.Insert))
            {
                form.Show();
                Yaz(form, "", "Armut");
                // The validation exception propagates out of Calistir, and nothing is saved, as
                // the next block confirms.
                var hata = Assert.Throws<System.Data.Entity.Validation.DbEntityValidationException>(() => Ekran.Calistir(() => Bas(form, "btnOK")));
                Assert.Contains(hata.EntityValidationErrors.SelectMany(x => x.ValidationErrors), x => x.PropertyName == "Kod");
            }

            using (var uow = new DataUnitOfWork(1))
                Assert.Empty(uow.GetStoklarRepository().ToList());
        }

        [Fact]
        public void A_stock_card_with_its_purchase_VAT_left_empty_is_saved_with_0()
        {
            using (var form = new FormStok(FormOpenMode.Insert))
            {
                form.Show();
                Yaz(form, "S002", "Armut");
                // Setting EditValue to null empties the purchase VAT editor; the saved card must
                // then hold 0.
                Ekran.Alan<TextEdit>(form, "teKDVAlis").EditValue = null;
                Ekran.Calistir(() => Bas(form, "btnOK"));
            }

            using (var uow = new DataUnitOfWork(1))
                Assert.Equal(0, uow.GetStoklarRepository().First(x => x.Kod == "S002").KDVAlis);
        }

        [Fact]
        public void A_bank_is_saved_with_its_account_and_the_account_is_picked()
        {
            using (var form = new FormBankalar(FormOpenMode.Update))
            {
                form.Show();
                Yaz(form, "ZB", "Ziraat");
                Ekran.Calistir(() => Bas(form, "btnBankaEkle"));
                // The account editors have their own names, so the field names are passed
                // explicitly.
                Yaz(form, "H1", "Bloke", "teHesapKod", "teHesapAciklama");
                // Index 1 of the type list is the credit card blocked account, as the stored Tur
                // checks.
                Ekran.Alan<ComboBoxEdit>(form, "cbTur").SelectedIndex = 1;
                Ekran.Calistir(() => Bas(form, "btnHesapEkle"));
                Assert.Empty(Ekran.Mesajlar);
            }

            using (var uow = new DataUnitOfWork(1))
            {
                var hesap = uow.GetBankaHesaplariRepository().ToList().Single();
                // No collection account was set, so TahsilHesabiId stays null.
                Assert.Equal(("ZB", "H1", "Bloke", BankaHesapTuru.KrediKartiBlokeHesabi, (int?)null),
                    (hesap.Banka.Kod, hesap.Kod, hesap.Aciklama, hesap.Tur, hesap.TahsilHesabiId));
            }

            using (var form = new FormBankalar(FormOpenMode.Select))
            {
                // In Select mode the screen is shown modally; the callback presses Seç on it, and
                // the single stored account becomes SelectedRow.
                Ekran.Calistir(() => form.ShowDialog(), secim => Bas(secim, "btnSec"));
                Assert.Equal("H1", form.SelectedRow.Kod);
            }
        }

        [Fact]
        public void A_cash_register_is_added_to_the_list()
        {
            using (var form = new FormKasalar(FormOpenMode.Insert))
            {
                form.Show();
                Yaz(form, "02", "Şube Kasası");
                Ekran.Calistir(() => Bas(form, "btnEkle"));
                // A new firm already has register 01, so the list holds it ahead of the added 02,
                // in that order.
                Assert.Equal(new[] { "01", "02" }, Liste<List<Kasa>>(form).Select(x => x.Kod));
            }

            using (var uow = new DataUnitOfWork(1))
                Assert.Equal("Şube Kasası", uow.GetKasalarRepository().First(x => x.Kod == "02").Aciklama);
        }

        [Fact]
        public void The_invoice_number_changed_is_the_next_invoice_number()
        {
            // The invoice screen makes its template the first time it asks for a number.
            using (var uow = new DataUnitOfWork(1))
                uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar);

            using (var form = new FormNumaraSablonlari())
            {
                form.Show();
                // The row handle is taken as the index in the bound list, which holds while the
                // grid shows rows in list order.
                Ekran.Alan<GridView>(form, "gridView1").FocusedRowHandle = Liste<List<NumaraSablonuView>>(form).FindIndex(x => x.Id == Modul.Faturalar);
                Ekran.Alan<TextEdit>(form, "teNumara").Text = "FTR0000500";
                Ekran.Calistir(() => Bas(form, "btnKaydet"));
            }

            using (var uow = new DataUnitOfWork(1))
                Assert.Equal("FTR0000500", uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar));
        }

        [Fact]
        public void The_chosen_skin_is_stored_in_config_ini()
        {
            var onceki = ConfigINI.SettingsTheme;
            try
            {
                // A value no skin has is set first, so the check below can only pass if selecting
                // changed it.
                ConfigINI.SettingsTheme = "Eski";
                using (var form = new FormTheme())
                {
                    form.Show();
                    // Selecting index 0 alone stores the skin; no button is pressed.
                    Ekran.Alan<ListBoxControl>(form, "lbTema").SelectedIndex = 0;
                }
                Assert.Equal("DevExpress Style", ConfigINI.SettingsTheme);
            }
            finally
            {
                // ConfigINI is shared by every test, so the earlier value is put back even when an
                // assertion fails.
                ConfigINI.SettingsTheme = onceki;
            }
        }
    }
}
