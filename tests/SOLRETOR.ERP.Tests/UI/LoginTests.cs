/*
 * Drives the login form end to end. A helper clears the static Session, seeds one user in the
 * master database, shows the form and types the credentials. Each test then clicks the login
 * button and checks Session, the collected messages and the form's DialogResult.
 */
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Tests.Data;
using SOLRETOR.ERP.UI.WinForm;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SOLRETOR.ERP.Tests.UI
{
    /// <summary>
    /// Login as Program.Main creates it; the licence server at this machine does not answer.
    /// </summary>
    public class LoginTests
    {
        static Login Ac(string katalog, string sifre)
        {
            // Session is static and shared by every test, so it is cleared here; otherwise values
            // from an earlier test could leak into the zero and null checks.
            Session.Id = 0;
            Session.KullaniciAdi = null;
            Session.FirmaNumarasi = 0;
            using (var m = new MasterUnitOfWork())
            {
                // The password is stored hashed, so only typing the plain value "gizli" matches
                // it; "yanlis" does not.
                m.GetKullanicilarRepository().Insert(new Kullanici { KullaniciAdi = "veli", Sifre = SOLRETOR.ERP.Common.Utils.Core.Cryptography.HashPassword("gizli"), Ad = "Veli", Soyad = "Can", HizliKayit = true });
                m.SaveChanges();
            }
            var login = new Login();
            login.Show();
            Ekran.Alan<TextEdit>(login, "teKullaniciAdi").Text = "veli";
            Ekran.Alan<TextEdit>(login, "teSifre").Text = sifre;
            return login;
        }

        [Fact]
        public void A_wrong_password_is_refused_and_Session_stays_empty()
        {
            using (var login = Ac(Veritabani.Yeni(), "yanlis"))
            {
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(login, "btnGiris").PerformClick());

                // Exactly one message is expected, and Session keeps the values cleared in Ac.
                Assert.Equal(new[] { "Kullanıcı adı veya şifre hatalı." }, Ekran.Mesajlar);
                Assert.Equal(0, Session.Id);
                Assert.Null(Session.KullaniciAdi);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void The_right_user_fills_Session_and_creates_the_firm_but_the_licence_refuses_Main()
        {
            string katalog = Veritabani.Yeni();
            using (var login = Ac(katalog, "gizli"))
            {
                // The second lambda receives a form that opens during the click and closes it.
                Ekran.Calistir(() => Ekran.Alan<SimpleButton>(login, "btnGiris").PerformClick(), kayit => kayit.Close());

                Assert.Equal("veli", Session.KullaniciAdi);
                Assert.Equal(1, Session.FirmaNumarasi);
                Assert.True(Session.HizliSatis);
                // Firm number 1 is written with three digits, so the new firm's database file is
                // the catalogue name plus "_001.db" in the program folder.
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, katalog + "_001.db")));
                Assert.NotNull(Login.LISANS);
                // The licence check fails because no server answers. Login therefore ends with a
                // single licence message and no OK result, even though Session was filled.
                Assert.StartsWith("Lisans doğrulanamadı.", Assert.Single(Ekran.Mesajlar));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }
    }
}
