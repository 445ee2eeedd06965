/*
 * Drives stock, register and bank slips through their list and edit forms, then checks the effects
 * through fresh unit-of-work reads or the register list. The helpers reach controls by designer
 * name: bar items on list forms, the OK button wrapped in Ekran.Calistir, the type combo by enum
 * number, and grid rows by Id. The stock slip's lines sit in a DataGridView inside gcHareketler,
 * so cells are addressed through columns whose Tag is the form's column field. Pickers opened from
 * an edit form are answered by nested Calistir calls through Sec, which passes over any modal
 * window not of the picker's type.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Tests.Data;
using SOLRETOR.ERP.UI.WinForm.Assets;
using SOLRETOR.ERP.UI.WinForm.Modul.BankaFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLRETOR.ERP.Tests.UI.Fisler
{
    /// <summary>
    /// Stock slips, cash registers with their slips, and bank slips, driven through their screens.
    /// </summary>
    public class FisEkranlariTests
    {
        #region Helpers

        /// <summary>
        /// A click that opens a dialog must run inside Calistir, or it blocks the test.
        /// </summary>
        static void Tikla(object form, string buton) => Ekran.Alan<BarItem>(form, buton).PerformClick();

        /// <summary>
        /// Saving inside Calistir answers any confirmation or warning box and leaves its text in
        /// Mesajlar; each call clears Mesajlar first.
        /// </summary>
        static void Kaydet(object form) => Ekran.Calistir(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());

        static void TurSec(object form, Enum tur)
        {
            var cbTur = Ekran.Alan<ComboBoxEdit>(form, "cbTur");
            // Convert.ToInt32 turns the enum into its number to match EnumListItem.Value; Single
            // fails the test if the combo lacks that type or lists it twice.
            cbTur.SelectedItem = cbTur.Properties.Items.Cast<EnumListItem>().Single(x => x.Value == Convert.ToInt32(tur));
        }

        /// <summary>
        /// Focuses the row of the form's grid whose Id is id.
        /// </summary>
        static void SatirSec(object form, string gridView, int id)
        {
            var view = Ekran.Alan<GridView>(form, gridView);
            // Reads the "Id" cell of every row; Single fails unless exactly one row has the wanted
            // id.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (int)view.GetRowCellValue(i, "Id") == id);
        }

        /// <summary>
        /// The grid of the stock slip form and the index of one of its columns.
        /// </summary>
        static DataGridView Tablo(object form) => Ekran.Alan<GridControl>(form, "gcHareketler").Controls.OfType<DataGridView>().Single();

        /// <summary>
        /// A column matches when its Tag is the form's field named sutun. Both operands are typed
        /// object, so == compares references, and the Tag must be that very instance.
        /// </summary>
        static int Sutun(object form, string sutun) =>
            Tablo(form).Columns.Cast<DataGridViewColumn>().Single(x => x.Tag == Ekran.Alan<object>(form, sutun)).Index;

        /// <summary>
        /// Types text into a cell of the stock slip's grid as the user does.
        /// </summary>
        static void Yaz(object form, string sutun, int satir, string metin)
        {
            var tablo = Tablo(form);
            tablo.CurrentCell = tablo[Sutun(form, sutun), satir];
            // BeginEdit(true) opens the cell's editor with its text selected. The editor's text is
            // then replaced, and EndEdit commits it, so the form gets the value as if typed and
            // left.
            tablo.BeginEdit(true);
            tablo.EditingControl.Text = metin;
            tablo.EndEdit();
        }

        /// <summary>
        /// Clicks a button cell of the stock slip's grid.
        /// </summary>
        static void HucreTikla(object form, string sutun, int satir)
        {
            // Button cells respond to CellContentClick; calling the protected OnCellContentClick
            // raises that event for the cell without a mouse.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Tablo(form), new object[] { new DataGridViewCellEventArgs(Sutun(form, sutun), satir) });
        }

        /// <summary>
        /// Answers a dialog of type T opened to pick a row: its row with that Id, then its choose
        /// button. Other modal forms (the one that opened it) are left alone.
        /// </summary>
        static void Sec<T>(Form secici, string gridView, string buton, int id) where T : Form
        {
            // Returns for any other modal window, such as the slip form that opened the picker,
            // which the nested Calistir also meets as new.
            if (!(secici is T)) return;
            SatirSec(secici, gridView, id);
            Ekran.Alan<SimpleButton>(secici, buton).PerformClick();
        }

        static double StokMiktari(int stokId)
        {
            // A new unit of work on each call makes the read follow the latest save.
            using (var uow = new DataUnitOfWork(1))
                return uow.GetStoklarRepository().GetViewToList(true).Single(x => x.Id == stokId).Miktar;
        }

        static double[] KasaBakiyeleri(params int[] kasaIdleri)
        {
            // The register list form is built but never shown; its grid source is read right after
            // construction, and balances come back in the order of the ids passed.
            using (var form = new FormKasaIslemleriKasalar())
            {
                var liste = (List<KasaView>)Ekran.Alan<GridControl>(form, "gridControl1").DataSource;
                return kasaIdleri.Select(id => liste.Single(x => x.Id == id).Bakiye).ToArray();
            }
        }

        #endregion

        [Fact]
        public void An_entry_slip_shows_in_the_list_and_raises_the_stock_and_its_change_of_type_and_quantity_follows()
        {
            Ekran.Oturum();
            int stokId;
            // The stock card's Id is kept for the picker and for StokMiktari.
            using (var uow = new DataUnitOfWork(1)) stokId = Kart.Stok(uow).Id;

            using (var liste = new FormStokIslemleriHareketler())
            {
                liste.Show();
                // Add opens FormStokHareketi as a dialog. The stock picker opened inside it also
                // reaches this callback, and the type check skips it.
                Ekran.Calistir(() => Tikla(liste, "btnEkle"), form =>
                {
                    if (!(form is FormStokHareketi)) return;
                    TurSec(form, StokFisiTuru.SayimFazlasiFisi);
                    // The stock code cell's button opens FormStoklar, and the pick fills row 0.
                    Ekran.Calistir(() => HucreTikla(form, "clmStokKod", 0), secici => Sec<FormStoklar>(secici, "gridView1", "btnSec", stokId));
                    // Entering 10 on a surplus-count slip raises the stock from 0 to 10.
                    Yaz(form, "clmGirisMiktari", 0, "10");
                    Kaydet(form);
                });

                var view = Ekran.Alan<GridView>(liste, "gridView1");
                Assert.Equal(1, view.RowCount);
                // The list shows the slip type by its display string.
                Assert.Equal(StokFisiTuru.SayimFazlasiFisi.ToDisplayString(), view.GetRowCellValue(0, "Tur"));
                Assert.Equal(10, StokMiktari(stokId));

                view.FocusedRowHandle = 0;
                // Edit reopens the same slip with the new type and a quantity of 7. The stock then
                // reads 7, not 17, so the old movement is replaced rather than added to.
                Ekran.Calistir(() => Tikla(liste, "btnDuzenle"), form =>
                {
                    TurSec(form, StokFisiTuru.DevirFisi);
                    Yaz(form, "clmGirisMiktari", 0, "7");
                    Kaydet(form);
                });
                Assert.Equal(7, StokMiktari(stokId));
                Assert.Equal(StokFisiTuru.DevirFisi.ToDisplayString(), view.GetRowCellValue(0, "Tur"));
            }
        }

        [Fact]
        public void A_total_typed_before_the_quantity_leaves_the_unit_price_as_it_is()
        {
            Ekran.Oturum();
            using (var form = new FormStokHareketi(FormOpenMode.Insert))
            {
                form.Show();
                TurSec(form, StokFisiTuru.SayimFazlasiFisi);
                // Only the total is typed and the quantity stays 0; the test pins the unit price
                // at 0 rather than any price worked out from the total.
                Yaz(form, "clmTutar", 0, "100");
                Assert.Equal(0, ((System.ComponentModel.BindingList<StokHareketi>)Ekran.Alan<GridControl>(form, "gcHareketler").DataSource).Single().BirimFiyati);
            }
        }

        [Fact]
        public void A_transfer_to_a_new_workplace_moves_the_quantity_into_its_warehouse()
        {
            Ekran.Oturum();
            int stokId;
            using (var uow = new DataUnitOfWork(1)) stokId = Kart.Stok(uow).Id;

            using (var isyerleri = new FormIsyerleri(FormOpenMode.Update))
            {
                isyerleri.Show();
                // Workplace "02" is added here; the transfer below picks it by that code.
                Ekran.Alan<TextEdit>(isyerleri, "teKod").Text = "02";
                Ekran.Alan<TextEdit>(isyerleri, "teAciklama").Text = "ŞUBE";
                Ekran.Alan<SimpleButton>(isyerleri, "btnEkle").PerformClick();
            }

            using (var form = new FormStokHareketi(FormOpenMode.Insert))
            {
                form.Show();
                TurSec(form, StokFisiTuru.VirmanFisi);
                var hedef = Ekran.Alan<ComboBoxEdit>(form, "cbIsyeriHedef");
                // The items of the target combo are Isyeri objects, matched by Kod.
                hedef.SelectedItem = hedef.Properties.Items.Cast<Isyeri>().Single(x => x.Kod == "02");
                Ekran.Calistir(() => HucreTikla(form, "clmStokKod", 0), secici => Sec<FormStoklar>(secici, "gridView1", "btnSec", stokId));
                // A transfer takes an outgoing quantity: 2 out of the source.
                Yaz(form, "clmCikisMiktari", 0, "2");
                Kaydet(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Ordered by DepoId, the source warehouse comes first: −2 there, and +2 in the
            // warehouse named after the new workplace.
            using (var uow = new DataUnitOfWork(1))
                Assert.Equal(new[] { "Merkez Depo -2", "ŞUBE 2" },
                    uow.GetStokHareketleriRepository().ToList().OrderBy(x => x.DepoId).Select(x => $"{x.Depo.Aciklama} {x.MiktarBakiye}"));
        }

        [Fact]
        public void A_stock_slip_with_no_lines_is_refused()
        {
            Ekran.Oturum();
            using (var form = new FormStokHareketi(FormOpenMode.Insert))
            {
                form.Show();
                TurSec(form, StokFisiTuru.SayimFazlasiFisi);
                // With no lines, clicking OK throws ArgumentOutOfRangeException out of the click;
                // the test pins that outcome, a DialogResult other than OK and no stored slip.
                Assert.Throws<ArgumentOutOfRangeException>(() => Ekran.Alan<SimpleButton>(form, "btnOk").PerformClick());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var uow = new DataUnitOfWork(1))
                Assert.Empty(uow.GetStokFisleriRepository().ToList());
        }

        [Fact]
        public void A_transfer_between_registers_moves_the_balance_follows_a_new_target_and_its_deletion_restores_it()
        {
            Ekran.Oturum();
            int a, b, c;
            using (var uow = new DataUnitOfWork(1))
            {
                var kasaB = new Kasa { Kod = "02", Aciklama = "Şube Kasa" };
                var kasaC = new Kasa { Kod = "03", Aciklama = "Depo Kasa" };
                uow.GetKasalarRepository().Insert(kasaB);
                uow.GetKasalarRepository().Insert(kasaC);
                uow.SaveChanges();
                // Register "01" is the one the new firm already has; a, b and c hold the Ids of
                // the three registers.
                a = uow.GetKasalarRepository().First(x => x.Kod == "01").Id;
                b = kasaB.Id;
                c = kasaC.Id;
            }

            var kasalar = new FormKasaIslemleriKasalar();
            // The register list runs as a dialog: Sec focuses row a and presses OK, and
            // SelectedRow then reports that register. The form is not in a using block, so it is
            // disposed by hand after the read.
            Ekran.Calistir(() => kasalar.ShowDialog(), form => Sec<FormKasaIslemleriKasalar>(form, "gridView1", "btnOk", a));
            Assert.Equal(a, kasalar.SelectedRow.Id);
            kasalar.Dispose();

            // This is the movements list of register a; its add and edit forms take a as the
            // source register.
            using (var liste = new FormKasaIslemleriHareketler(a))
            {
                liste.Show();
                Ekran.Calistir(() => Tikla(liste, "btnEkle"), form =>
                {
                    TurSec(form, KasaFisiTuru.KasadanKasayaTransfer);
                    // SelectComboBox picks the target Kasa by its Id.
                    Ekran.Alan<ComboBoxEdit>(form, "cbKasaHedef").SelectComboBox<Kasa>(b);
                    Ekran.Alan<SpinEdit>(form, "seTutar").EditValue = 100;
                    Kaydet(form);
                });
                // Moving 100 from a to b leaves a at −100 and b at +100.
                Assert.Equal(new[] { -100d, 100d }, KasaBakiyeleri(a, b));

                Ekran.Alan<GridView>(liste, "gridView1").FocusedRowHandle = 0;
                Ekran.Calistir(() => Tikla(liste, "btnDuzenle"), form =>
                {
                    // Retargeting to c moves the 100 from b, which goes back to 0, to c.
                    Ekran.Alan<ComboBoxEdit>(form, "cbKasaHedef").SelectComboBox<Kasa>(c);
                    Ekran.Alan<TextEdit>(form, "teAciklama").Text = "Değişti";
                    Kaydet(form);
                });
                Assert.Equal(new[] { -100d, 0d, 100d }, KasaBakiyeleri(a, b, c));
                // Both sides of the transfer carry the new description.
                using (var uow = new DataUnitOfWork(1))
                    Assert.All(uow.GetKasaHareketleriRepository().ToList(), x => Assert.Equal("Değişti", x.Aciklama));

                Ekran.Alan<GridView>(liste, "gridView1").FocusedRowHandle = 0;
                // Delete asks for confirmation; Calistir answers Yes and keeps the single message
                // text.
                Ekran.Calistir(() => Tikla(liste, "btnSil"));
                Assert.Contains("silmek istediğinize emin misiniz", Ekran.Mesajlar.Single());
                Assert.Equal(0, Ekran.Alan<GridView>(liste, "gridView1").RowCount);
                // Deleting the slip removes both movements, so every balance is back at 0.
                Assert.Equal(new[] { 0d, 0d, 0d }, KasaBakiyeleri(a, b, c));
            }
        }

        [Fact]
        public void A_deposit_to_a_picked_bank_account_makes_its_bank_movement_and_a_change_of_account_follows()
        {
            Ekran.Oturum();
            int kasaId, hesapId, hesap2Id;
            using (var uow = new DataUnitOfWork(1))
            {
                // The tests use the register the firm already has and two bank accounts, H1 and
                // H2.
                kasaId = uow.GetKasalarRepository().First().Id;
                hesapId = Kart.Hesap(uow, "H1").Id;
                hesap2Id = Kart.Hesap(uow, "H2").Id;
            }

            using (var form = new FormKasaHareketi(FormOpenMode.Insert, kasaId))
            {
                form.Show();
                TurSec(form, KasaFisiTuru.BankayaYatirilan);
                // The single inner button of the bank account ButtonEdit opens FormBankalar, whose
                // account grid is gridViewHesap.
                var dugme = Ekran.Alan<ButtonEdit>(form, "beBankaHesabi").Controls.OfType<Button>().Single();
                Ekran.Calistir(() => dugme.PerformClick(), secici => Sec<FormBankalar>(secici, "gridViewHesap", "btnSec", hesapId));
                Ekran.Alan<SpinEdit>(form, "seTutar").EditValue = 50;
                Kaydet(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            using (var uow = new DataUnitOfWork(1))
            {
                // The movement listed for H1 shows the slip type, the register and 50 as its
                // amount.
                var hareket = uow.GetBankaHareketleriRepository().GetViewList(null, hesapId).Single();
                Assert.Equal(KasaFisiTuru.BankayaYatirilan.ToDisplayString(), hareket.Tur);
                Assert.Equal(kasaId, hareket.KasaId);
                Assert.Equal(50, hareket.Bakiye);
            }
            // A deposit to the bank takes 50 out of the register.
            Assert.Equal(new[] { -50d }, KasaBakiyeleri(kasaId));

            // The Id of the only register slip, read through the UI's shared unit of work, reopens
            // that slip for editing.
            using (var form = new FormKasaHareketi(FormOpenMode.Update, kasaId, SOLRETOR.ERP.UI.WinForm.Data.UnitOfWork.GetKasaFisleriRepository().ToList().Single().Id))
            {
                form.Show();
                var dugme = Ekran.Alan<ButtonEdit>(form, "beBankaHesabi").Controls.OfType<Button>().Single();
                Ekran.Calistir(() => dugme.PerformClick(), secici => Sec<FormBankalar>(secici, "gridViewHesap", "btnSec", hesap2Id));
                Ekran.Alan<TextEdit>(form, "teAciklama").Text = "Değişti";
                Kaydet(form);
            }
            using (var uow = new DataUnitOfWork(1))
            {
                var hareket = uow.GetBankaHareketleriRepository().ToList().Single();
                // There is still a single bank movement, now on H2 with the new description, so
                // the edit moved the movement instead of adding a second one.
                Assert.Equal(new object[] { hesap2Id, "Değişti" }, new object[] { hareket.BankaHesabiId, hareket.Aciklama });
            }
        }

        [Fact]
        public void A_saved_bank_slip_shows_in_the_list_with_its_totals()
        {
            Ekran.Oturum();
            using (var uow = new DataUnitOfWork(1))
            {
                var hesap = Kart.Hesap(uow, "H1");
                var cari = Kart.Cari(uow, "C1", "Alfa");
                // The slip takes the next number of the bank module's numbering template; the list
                // check below expects the first one, "0000000001".
                var fis = new BankaFisi
                {
                    Tur = BankaFisTuru.GelenHavale,
                    FisNumarasi = uow.GetNumaraSablonlariRepository().GetNumara(Modul.BankaIslemleri),
                    Tarih = DateTime.Today,
                    Isyeri = uow.GetIsyerleriRepository().First(),
                    Aciklama = "Havale"
                };
                // AddWithTransaction stores the slip with its two lines; the test requires a
                // non-zero return.
                Assert.NotEqual(0, uow.GetBankaFisleriRepository().AddWithTransaction(fis, new[]
                {
                    new BankaHareketi { BankaHesabi = hesap, CariKart = cari, Borc = 150 },
                    new BankaHareketi { BankaHesabi = hesap, CariKart = cari, Borc = 100 }
                }));
            }

            using (var liste = new FormBankaFisleriHareketler())
            {
                liste.Show();
                var satir = (BankaFisiView)Ekran.Alan<GridView>(liste, "gridView1").GetRow(0);
                // The list sums the lines of each slip: 150 + 100 = 250 as debit and 0 as credit.
                Assert.Equal(new object[] { BankaFisTuru.GelenHavale.ToDisplayString(), "0000000001", 250d, 0d },
                    new object[] { satir.Tur, satir.FisNumarasi, satir.Borc, satir.Alacak });
            }
        }
    }
}
