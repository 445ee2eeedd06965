/*
 * Runs the licence library the way a program would, with all licence URLs pointing at a loopback
 * port nothing listens on. Each scenario runs in its own AppDomain, whose base folder is a fresh
 * temporary copy of the library and test assemblies. A scenario leaves its results under the
 * "sonuc" key. Calistir reads them back, then unloads the domain and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using VelveRen;
using Xunit;

namespace SOLRETOR.ERP.Tests.VelveRenTests
{
	/// <summary>
	/// Lisans, bir programın çağırdığı gibi; lisans sunucusu adresi bu makinede cevap vermeyen bir port.
	/// License.dat kütüphanenin klasöründe durduğundan her senaryo, VelveRen.dll kopyasını tutan kendi geçici klasöründe ayrı bir AppDomain'de çalışır.
	/// </summary>
	public class LisansTests
	{
		/// <summary>Lisans.cs'nin karşılaştırdığı değer.</summary>
		private const string DllKey = "DLL_KEY_PLACEHOLDER";

		[Fact]
		public void LisansStart_DosyaYoksa_DenemeDosyasiYazarVeSunucusuzKayitTamamlanmaz()
		{
			object[] s = Calistir(DenemeVeKayit);

			// LisansStart returns an empty string here; the file it wrote holds a 15-day trial
			// starting today and a serial number equal to the object's.
			Assert.Equal("", s[0]);
			Assert.Equal("15", s[1]);
			Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), s[2]);
			Assert.NotEqual("", s[3]);
			Assert.Equal(s[4], s[3]);
			Assert.Equal(DateTime.Today.AddDays(15).ToString("d") + " Tarihinde Sona Erecektir.", s[5]);
			// Registration needs the server, so it fails, the registered flag stays 0 and the
			// title is not written to the file.
			Assert.StartsWith("Kayıt yapılamadı", (string)s[6]);
			Assert.Equal(0, s[7]);
			Assert.Equal("", s[8]);
			// Last also proves the start/stop event was raised at least once; the next line shows
			// it was never raised with true.
			Assert.False(((bool[])s[9]).Last());
			Assert.DoesNotContain(true, (bool[])s[9]);
			Assert.Contains("Program Kaydı Yapılmamıştır.", (string[])s[10]);
		}

		[Fact]
		public void LisansStart_YanlisDllKey_Reddeder()
		{
			Assert.Equal("Dll Kullanma Yetkiniz Yok", new Lisans { DllKey = "YANLIS" }.LisansStart());
		}

		[Fact]
		public void LisansStart_OnAltiGunlukDenemeDosyasi_SuresiDolmustur()
		{
			Assert.Equal("Lisans Süreniz Dolmuştur.", Calistir(SuresiDolmus)[0]);
		}

		private static void DenemeVeKayit()
		{
			List<string> mesajlar = new List<string>();
			List<bool> baslat = new List<bool>();
			Lisans lisans = YeniLisans();
			lisans.MsgString += m => mesajlar.Add(m);
			lisans.LisansStartStop += v => baslat.Add(v);
			// These are kept as objects because they are handed to the parent domain inside the
			// object array.
			object kayitDurumu = null, kayitBayragi = null, kayittanSonraUnvan = null;
			// A Windows Forms timer is started before LisansStart so that it can tick while that
			// call is still running, polling every 100 ms for the registration form.
			Timer zamanlayici = new Timer { Interval = 100 };
			zamanlayici.Tick += (o, e) =>
			{
				programkayitform form = Application.OpenForms.OfType<programkayitform>().FirstOrDefault();
				if (form == null)
				{
					return;
				}
				// Stopped on the first find so the form is handled only once.
				zamanlayici.Stop();
				try
				{
					form.Controls["unvan"].Text = "Deneme Ltd.";
					((Button)form.Controls["btnKaydet"]).PerformClick();
					kayitDurumu = form.Controls["lblDurum"].Text;
					kayitBayragi = Module1.programkayityapildimi;
					kayittanSonraUnvan = Oku()["unvan"].InnerText;
				}
				finally
				{
					// Closing in finally lets LisansStart go on even if one of the steps throws.
					form.Close();
				}
			};
			zamanlayici.Start();
			string sonuc = lisans.LisansStart();
			zamanlayici.Dispose();
			XmlNode genel = Oku();
			// Only strings, numbers and arrays go into the data slot, so the parent domain can
			// read them back.
			AppDomain.CurrentDomain.SetData("sonuc", new object[]
			{
				sonuc, genel["LSN"].InnerText, genel["tarih"].InnerText, genel["serino"].InnerText, lisans.programserinumarasi,
				lisans.ProgramBilgileri(Lisans.PrgBilgi.LisansBitisZamani), kayitDurumu, kayitBayragi, kayittanSonraUnvan, baslat.ToArray(), mesajlar.ToArray()
			});
		}

		private static void SuresiDolmus()
		{
			// Sixteen days back with LSN 15 means the trial ended one day ago.
			string tarih = DateTime.Today.AddDays(-16).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
			// The file is encrypted with the library's own routine and Encoding.Default, the same
			// pair Oku uses to read it.
			File.WriteAllText(LisansDosyasi(), Module1.sifrele("<Genel><serino>DENEME-SERI</serino><uptd>0</uptd><LSN>15</LSN><tarih>" + tarih
				+ "</tarih><prg>SOLRETOR ERP</prg><versiyon>1.0</versiyon><modul></modul><bayi></bayi><mesaj></mesaj><trm>1</trm><unvan></unvan></Genel>"), Encoding.Default);
			Lisans lisans = YeniLisans();
			// The manual serial matches the serino written in the file.
			lisans.ProgramManualSerino = "DENEME-SERI";
			AppDomain.CurrentDomain.SetData("sonuc", new object[] { lisans.LisansStart() });
		}

		private static Lisans YeniLisans()
		{
			string url = (string)AppDomain.CurrentDomain.GetData("url");
			// All three URLs point at the same closed port, so no fallback reaches a server.
			return new Lisans { DllKey = DllKey, ProgramKodu = "ERP", ProgramAciklama = "SOLRETOR ERP", ProgramVersiyon = "1.0", LisansUrl1 = url, LisansUrl2 = url, LisansUrl3 = url };
		}

		/// <summary>Kütüphanenin kullandığı yol: VelveRen.dll klasörü + "\License.dat".</summary>
		private static string LisansDosyasi()
		{
			return Path.GetDirectoryName(typeof(Lisans).Assembly.Location) + "\\License.dat";
		}

		private static XmlNode Oku()
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(Module1.sifrecoz(File.ReadAllText(LisansDosyasi(), Encoding.Default)));
			return xmlDocument.SelectSingleNode("//Genel");
		}

		/// <summary>Senaryoyu VelveRen.dll'in kopyalandığı yeni bir klasörde, ayrı AppDomain'de çalıştırır; "sonuc" verisini döndürür.</summary>
		private static object[] Calistir(CrossAppDomainDelegate senaryo)
		{
			// A new folder per run keeps each License.dat apart from the others.
			string klasor = Path.Combine(Path.GetTempPath(), "velveren-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(klasor);
			foreach (string dll in new[] { typeof(Lisans).Assembly.Location, typeof(LisansTests).Assembly.Location })
			{
				File.Copy(dll, Path.Combine(klasor, Path.GetFileName(dll)));
			}
			TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 0);
			dinleyici.Start();
			// Port 0 makes the system choose a free port; stopping the listener at once leaves
			// that port closed, so connections to it are refused.
			int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
			dinleyici.Stop();
			// ApplicationBase makes the new domain load the copied VelveRen.dll, so the licence
			// file is written in the temporary folder.
			AppDomain domain = AppDomain.CreateDomain("VelveRen", null, new AppDomainSetup { ApplicationBase = klasor });
			try
			{
				domain.SetData("url", "127.0.0.1:" + port);
				domain.DoCallBack(senaryo);
				return (object[])domain.GetData("sonuc");
			}
			finally
			{
				// The domain is unloaded before its folder is removed.
				AppDomain.Unload(domain);
				File.Delete(klasor + "\\License.dat");
				Directory.Delete(klasor, true);
			}
		}
	}
}
