using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace VelveRen
{
	/// <summary>
	/// Kütüphanenin ortak durumu: lisans servisi istemcisi, License.dat kodlaması ve formların bayrakları.
	/// </summary>
	public static class Module1
	{
		/// <summary>Adresini LisansStart, programın verdiği LisansUrl ayarlarından kurar.</summary>
		public static LisansServis servis = new LisansServis();

		/// <summary>Kayıt formu sunucu onayıyla kaydettiğinde 1.</summary>
		public static int programkayityapildimi;

		/// <summary>Manuel lisanslama sunucu onayıyla yapıldığında 1.</summary>
		public static int manuallisanslamayapildimi;

		/// <summary>License.dat içeriğini kodlar (UTF-8 + Base64).</summary>
		public static string sifrele(string metin)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(metin));
		}

		/// <summary>sifrele ile kodlanmış içeriği çözer.</summary>
		public static string sifrecoz(string metin)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String(metin.Trim()));
		}

		/// <summary>Lisans.cs ile aynı yer: kütüphanenin klasörü + "\License.dat".</summary>
		internal static string LisansDosyasi()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\License.dat";
		}

		/// <summary>License.dat dosyasını çözüp XML olarak okur.</summary>
		internal static XmlDocument LisansOku()
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(sifrecoz(File.ReadAllText(LisansDosyasi(), Encoding.Default)));
			return xmlDocument;
		}
	}

	/// <summary>
	/// LisansWcf.svc SOAP istemcisi. Her çağrı servise gider; cevap gelmezse hata fırlatır.
	/// </summary>
	[WebServiceBinding(Name = "LisansWcf", Namespace = "http://tempuri.org/")]
	public class LisansServis : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("http://tempuri.org/LisansAlXml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
		public string LisansAlXml(string sifre, string serino)
		{
			return (string)this.Invoke("LisansAlXml", new object[] { sifre, serino })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/LisansVerXml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
		public string LisansVerXml(string sifre, string xml)
		{
			return (string)this.Invoke("LisansVerXml", new object[] { sifre, xml })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/ydk_log", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
		public void ydk_log(string sifre, string serino, string unvan, string tarih, string durum, string ack)
		{
			this.Invoke("ydk_log", new object[] { sifre, serino, unvan, tarih, durum, ack });
		}
	}
}
