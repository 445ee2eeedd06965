/*
 * Builds the main ERP window and routes each menu click to a module form. The constructor runs in
 * a fixed order: InitializeComponent creates the controls, Init fills the status bar and reads the
 * user's default page into _defaultSayfa, ModulLisansAyarla hides unlicensed menu groups and opens
 * that default page, and AddDefaultEntities seeds starter records into an empty database. Forms
 * opened with OpenModule become tabs of xtraTabbedMdiManager, one tab per caption, while
 * definition forms open as dialogs. The refresh button reloads the shared Data store and then
 * every open tab.
 */
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.Modul.BankaFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Faturalar;
using SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Entity.Data;
using VelveRen;

namespace SOLRETOR.ERP.UI.WinForm
{
    public partial class Main : RibbonForm
    {
        /// <summary>
        /// Default module for the current user, taken from the user record in Init;
        /// ModulLisansAyarla opens it only if that module is licensed.
        /// </summary>
        ModulMenu _defaultSayfa;

        public Main()
        {
            InitializeComponent();

            // Init must run before ModulLisansAyarla, because it is the only place that sets
            // _defaultSayfa.
            Init();
            ModulLisansAyarla();
            AddDefaultEntities();
        }

        private void ModulLisansAyarla()
        {
            Lisans lisans = Login.LISANS;

            // The result is read as one flag character per ModulMenu value, in enum declaration
            // order, so it must have at least as many characters as the enum has values.
            string sonuc = lisans.ProgramBilgileri(Lisans.PrgBilgi.LisansModul);

            var list = new System.Collections.Generic.List<ModulMenu>();

            int i = 0;
            // Example: if the third character is '1', the third declared ModulMenu value is added
            // to the licensed list; any other character leaves that module out.
            foreach (ModulMenu modul in Enum.GetValues(typeof(ModulMenu)))
            {
                if (sonuc[i++] == '1')
                    list.Add(modul);
            }

            // The Ana Kayitlar group is not touched here, so it stays visible whatever the license
            // says.
            navBarGroupEsnaf.Visible = list.Any(x => x == ModulMenu.Esnaf);
            navBarGroupFaturalar.Visible = list.Any(x => x == ModulMenu.Faturalar);
            navBarGroupCariHesapFisleri.Visible = list.Any(x => x == ModulMenu.CariHesapFisleri);
            navBarGroupStokIslemleri.Visible = list.Any(x => x == ModulMenu.StokIslemleri);
            navBarGroupKasaIslemleri.Visible = list.Any(x => x == ModulMenu.KasaIslemleri);
            navBarGroupBankaIslemleri.Visible = list.Any(x => x == ModulMenu.BankaIslemleri);
            navBarGroupCekveSenetIslemleri.Visible = list.Any(x => x == ModulMenu.CekveSenetHareketleri);

            if (list.Any(x => x == _defaultSayfa))
            {
                // Some licensed modules have no default form here; for them no tab is opened at
                // start.
                switch (_defaultSayfa)
                {
                    case ModulMenu.Esnaf:
                        OpenModule(new FormCariKartlar(FormOpenMode.View));
                        break;
                    case ModulMenu.Faturalar:
                        OpenModule<FormFaturalarHareketler>();
                        break;
                    case ModulMenu.CariHesapFisleri:
                        OpenModule<FormCariHesapFisleriHareketler>();
                        break;
                    case ModulMenu.StokIslemleri:
                        break;
                    case ModulMenu.KasaIslemleri:
                        break;
                    case ModulMenu.BankaIslemleri:
                        OpenModule<FormBankaFisleriHareketler>();
                        break;
                    case ModulMenu.CekveSenetHareketleri:
                        break;
                    default:
                        break;
                }
            }
        }

        void Init()
        {
            // The master unit of work is disposed at the end of this block, so every value it
            // supplies is read inside it.
            using (MasterUnitOfWork m = new MasterUnitOfWork())
            {
                // First throws if no company has the session's company number, which stops the
                // main form from being built.
                Firma firma = m.GetFirmalarRepository().First(x => x.Numara == Session.FirmaNumarasi);
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;


                lblFirmaDonem.Caption = Session.FirmaNumarasi + " - " + firma.Aciklama;
                lblTarih.Caption = DateTime.Now.ToString("dd MMMM (MM) yyyy dddd");
                lblVersion.Caption = String.Format("SOLRETOR ERP v{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build.ToString().PadLeft(2, '0'), version.Revision.ToString().PadLeft(2, '0'));
                lblKullaniciAdi.Caption = String.Format("{0} ({1} {2})", Session.KullaniciAdi, Session.Ad, Session.Soyad);

                var kullanici = m.GetKullanicilarRepository().FirstOrDefault(Session.Id);
                _defaultSayfa = kullanici.Sayfa;
            }
        }

        void AddDefaultEntities()
        {
            // Seeding runs only when there is no workplace at all; an existing workplace means no
            // unit, depot or cash box is added, even if those tables are empty.
            var isyeri = Data.UnitOfWork.GetIsyerleriRepository().FirstOrDefault();

            if (isyeri == null)
            {
                Data.UnitOfWork.GetBirimlerRepository().Insert(new Birim { Kod = "01", Aciklama = "ADET" });
                // The workplace is created through the depot's Isyeri property rather than its own
                // repository, and all three inserts are written by the single SaveChanges below.
                Data.UnitOfWork.GetDepolarRepository().Insert(new Depo {  Kod = "01", Aciklama = "MERKEZ", Isyeri = new Isyeri { Kod = "01", Aciklama = "MERKEZ" } });
                Data.UnitOfWork.GetKasalarRepository().Insert(new Kasa { Kod = "01", Aciklama = "MERKEZ" });
                Data.UnitOfWork.SaveChanges();
            }
        }

        #region ModulTanimlari
        private void navBarItemEsnafCariFisi_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule(new FormCariKartlar(FormOpenMode.List));
        }

        private void navBarItemFaturalarHareketler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule<FormFaturalarHareketler>();
        }

        private void navBarItemCariHesapFisleriHareketler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule<FormCariHesapFisleriHareketler>();
        }

        private void navBarItemStokIslemleriHareketler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule<FormStokIslemleriHareketler>();
        }

        private void navBarItemKasaIslemleriHareketler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The cash box picker is modal; movements open only after a row is chosen, and closing
            // it without a choice opens nothing.
            var form = new FormKasaIslemleriKasalar();

            form.ShowDialog();

            if (form.SelectedRow != null)
            {
                OpenModule(new FormKasaIslemleriHareketler(form.SelectedRow.Id));
            }
        }

        private void navBarItemBankaIslemleriHareketler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule<FormBankaFisleriHareketler>();
        }

        #endregion

        #region AnaKayitlar
        private void navBarItemAnaKayitlarCariKartlar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule(new FormCariKartlar(FormOpenMode.List));
        }

        private void navBarItemAnaKayitlarStokKartlari_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenModule(new FormStoklar(FormOpenMode.List, null));
        }

        private void navBarItemAnaKayitlarBirimler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // These definition forms are modal and are disposed by the using block once the dialog
            // closes, so they never become tabs.
            using (var form = new FormBirimler(FormOpenMode.Update))
                form.ShowDialog();
        }

        private void navBarItemAnaKayitlarBankalar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            using (var form = new FormBankalar(FormOpenMode.Update))
                form.ShowDialog();
        }

        private void navBarItemAnaKayitlarIsyerleri_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            using (var form = new FormIsyerleri(FormOpenMode.Update))
                form.ShowDialog();
        }

        private void navBarItemAnaKayitlarKasalar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            using (var form = new FormKasalar(FormOpenMode.Insert))
                form.ShowDialog();
        }

        private void navBarItemAnaKayitlarNumaraSablonlari_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shown modeless and without an MdiParent, so this form gets no tab, can open more
            // than once and is not reloaded by the refresh button.
            var form = new FormNumaraSablonlari();
            form.Show();
        }
        #endregion

        /// <summary>
        /// Convenience overload for forms with a parameterless constructor; forms that need
        /// arguments are built by the caller and passed to the other overload.
        /// </summary>
        void OpenModule<T>() where T : XtraForm, new()
        {
            T form = new T();
            OpenModule(form);
        }

        void OpenModule(XtraForm form)
        {
            // Open tabs are matched by caption. If a page with this Text exists, it is selected
            // and the new instance is disposed unshown, so two forms with the same caption share
            // one tab.
            var sayfa = xtraTabbedMdiManager.Pages.FirstOrDefault(x => x.Text == form.Text);

            if (sayfa != null)
            {
                xtraTabbedMdiManager.SelectedPage = sayfa;
                form.Dispose();
            }
            else
            {
                // Setting MdiParent lets the tabbed MDI manager attach the form as a new tab page
                // when it is shown.
                form.MdiParent = this;
                form.Show();
            }
        }

        private void btnTema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new FormTheme().ShowDialog();
        }

        private void btnVeritabaniYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The shared data store is refreshed first so that each tab reloads from the new data,
            // not from the old cached state.
            Data.Refresh();

            var formlar = xtraTabbedMdiManager.Pages.Select(x => x.MdiChild);

            foreach (var form in formlar)
            {
                // Every open tab's form must declare a non-public instance LoadData with no
                // parameters; GetMethod returns null otherwise and the Invoke call throws.
                form.GetType().GetMethod("LoadData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { });
            }
        }
    }
}
