/*
 * Checks a program licence against a licence web service and keeps an encrypted XML copy of it in
 * License.dat next to this assembly. LisansStart builds a machine serial from hardware
 * identifiers, tries up to three servers in turn to download the licence, then reads and enforces
 * the stored file. From that file it fills the cached fields that ProgramBilgileri returns.
 * Depending on the file's contents, reading it can show a message box, start an update download,
 * or open the registration form. Results go to the host through the MsgString and LisansStartStop
 * events, and these calls share the serial, server host and flags kept in instance fields.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VelveRen;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Timers;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace VelveRen
{
	/// <summary>
	/// DllKey must be set, and the URL, program and key fields filled, before LisansStart is
	/// called, because every later call reads those fields.
	/// </summary>
	public class Lisans
	{
		public delegate void MsgStringEventHandler(string mesaj);

		public delegate void LisansStartStopEventHandler(bool Value);

		/// <summary>
		/// The members start at 1, so default(PrgBilgi), which is 0, matches none of them and
		/// ProgramBilgileri returns "" for it.
		/// </summary>
		public enum PrgBilgi
		{
			Firma = 1,
			Program,
			Versiyon,
			TerminalAdedi,
			LisansBitisZamani,
			LisansModul,
			LisansDurumu
		}

		/// <summary>
		/// Holds the last hash that seriyap produced. It is cleared to "" when serial generation
		/// throws.
		/// </summary>
		public string programserinumarasi;

		private string lsnerrtex;

		/// <summary>
		/// Serial used for this run: the hardware hash from seriyap, or ProgramManualSerino when
		/// that is set. It is sent to the server and compared with the serino stored in
		/// License.dat.
		/// </summary>
		private string serinobul;

		private progresform progresfrm;

		private int downbitis;

		/// <summary>
		/// A 0/1 flag set to 1 by LisansStart when the assembly runs from a UNC path or a mapped
		/// network drive. At 1 the server download is skipped and a serial mismatch does not delete
		/// the licence file.
		/// </summary>
		private int agustundencalisir;

		/// <summary>
		/// Host of the last licence URL that LisansStart assigned. guncellemeal reuses it as the
		/// download server for update.exe.
		/// </summary>
		private string guncellemeipadresi;

		/// <summary>
		/// Serino read from License.dat on the last successful parse.
		/// </summary>
		private string sqlprogramserino;

		/// <summary>
		/// This field and the five below it cache values parsed from License.dat by
		/// lisansdosyasinioku. They stay "" until a read succeeds, and ProgramBilgileri returns
		/// them.
		/// </summary>
		private string programfirmatex;

		private string terminalsayi;

		private string programaditex;

		private string programverisyontex;

		private string lisansbitistarihi;

		private string lisansmodulleri;

		public string DllKey;

		public string ProgramKodu;

		public string ProgramAciklama;

		public string ProgramVersiyon;

		public string ProgramServerGuncellemeKlasoru;

		public string ProgramGuncellemeTamAdres;

		/// <summary>
		/// When non-empty, this value is used as the serial in place of the hardware hash from
		/// seriyap.
		/// </summary>
		public string ProgramManualSerino;

		/// <summary>
		/// Key mixed into the hardware hash. If left empty, seriyap fills it with ProgramKodu +
		/// ProgramVersiyon + ProgramAciklama and keeps that value for later calls.
		/// </summary>
		public string ProgramSerinoKey;

		public bool ProgressFormVisible;

		/// <summary>
		/// When true, the code shows no registration, about, key, progress or registration-on-start
		/// forms, so it can run without a UI.
		/// </summary>
		public bool ProgramRunTypeServis;

		/// <summary>
		/// Raw LSN value from the file: "Full", "Full2", or a number of days.
		/// </summary>
		public string lisasnsdurumu;

		public string LisansUrl1;

		public string LisansUrl2;

		public string LisansUrl3;

		private event MsgStringEventHandler MsgStringEvent;

		public event MsgStringEventHandler MsgString
		{
			// Add and remove are synchronized on the instance, so subscribers added from several
			// threads don't overwrite each other's combined delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.MsgStringEvent = (MsgStringEventHandler)Delegate.Combine(this.MsgStringEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.MsgStringEvent = (MsgStringEventHandler)Delegate.Remove(this.MsgStringEvent, value);
			}
		}

		private event LisansStartStopEventHandler LisansStartStopEvent;

		public event LisansStartStopEventHandler LisansStartStop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.LisansStartStopEvent = (LisansStartStopEventHandler)Delegate.Combine(this.LisansStartStopEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.LisansStartStopEvent = (LisansStartStopEventHandler)Delegate.Remove(this.LisansStartStopEvent, value);
			}
		}

		/// <summary>
		/// Every string starts as "", so later CompareString checks against "" work without null
		/// tests. The progress form is created here once, and only guncellemeal shows it.
		/// </summary>
		public Lisans()
		{
			this.progresfrm = new progresform();
			this.programserinumarasi = "";
			this.lsnerrtex = "";
			this.serinobul = "";
			this.downbitis = 0;
			this.agustundencalisir = Conversions.ToInteger("0");
			this.guncellemeipadresi = "";
			this.sqlprogramserino = "";
			this.programfirmatex = "";
			this.terminalsayi = "";
			this.programaditex = "";
			this.programverisyontex = "";
			this.lisansbitistarihi = "";
			this.lisansmodulleri = "";
			this.DllKey = "";
			this.ProgramKodu = "";
			this.ProgramAciklama = "";
			this.ProgramVersiyon = "";
			this.ProgramServerGuncellemeKlasoru = "";
			this.ProgramGuncellemeTamAdres = "";
			this.ProgramManualSerino = "";
			this.ProgramSerinoKey = "";
			this.lisasnsdurumu = "";
			this.LisansUrl1 = "";
			this.LisansUrl2 = "";
			this.LisansUrl3 = "";
		}

		/// <summary>
		/// Returns the folder of the assembly holding this code, not the working directory, so
		/// License.dat, local and update.exe always sit beside it.
		/// </summary>
		private string ApplicationPath()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		/// <summary>
		/// Has no side effects beyond the key message; it only returns the values cached by the
		/// last lisansdosyasinioku. Before LisansStart runs, every member gives "".
		/// </summary>
		public string ProgramBilgileri(PrgBilgi PrgBilgi)
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			if (PrgBilgi == PrgBilgi.Firma)
			{
				return this.programfirmatex;
			}
			if (PrgBilgi == PrgBilgi.Program)
			{
				return this.programaditex;
			}
			if (PrgBilgi == PrgBilgi.Versiyon)
			{
				return this.programverisyontex;
			}
			if (PrgBilgi == PrgBilgi.TerminalAdedi)
			{
				return this.terminalsayi;
			}
			if (PrgBilgi == PrgBilgi.LisansBitisZamani)
			{
				return this.lisansbitistarihi;
			}
			if (PrgBilgi == PrgBilgi.LisansModul)
			{
				return this.lisansmodulleri;
			}
			if (PrgBilgi == PrgBilgi.LisansDurumu)
			{
				return this.lisasnsdurumu;
			}
			return "";
		}

		/// <summary>
		/// ProgramKayit, Hakkinda and ManualLisanslama follow the same pattern: after the key
		/// check, each shows its modal form unless running as a service, then disposes it.
		/// </summary>
		public void ProgramKayit()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			if (!this.ProgramRunTypeServis)
			{
				Form form = new programkayitform();
				form.ShowDialog();
				form.Dispose();
			}
		}

		public void Hakkinda()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			if (!this.ProgramRunTypeServis)
			{
				Form form = new hakkindaform();
				form.ShowDialog();
				form.Dispose();
			}
		}

		public void ManualLisanslama()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			if (!this.ProgramRunTypeServis)
			{
				Form form = new Keyform();
				form.ShowDialog();
				form.Dispose();
				// Keyform is expected to set this shared flag to 1 on success. The edited licence
				// is then pushed to the server and re-read, which can again trigger an update or
				// the registration form.
				if (Module1.manuallisanslamayapildimi == 1)
				{
					this.lisansdosyagonder();
					this.lisansdosyasinioku();
				}
			}
		}

		/// <summary>
		/// The result depends only on whether a file named local exists beside the assembly; its
		/// contents are never read.
		/// </summary>
		public bool Local()
		{
			return File.Exists(this.ApplicationPath() + "\\local");
		}

		/// <summary>
		/// Returns "" when the licence is valid, or an error text ("Lisans Süreniz Dolmuştur.",
		/// "Hata Oluştu", or the key message). A wrong DllKey is the only check here that stops
		/// before any file or network work.
		/// </summary>
		public string LisansStart()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0)
			{
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
				}
				return "Dll Kullanma Yetkiniz Yok";
			}
			string pathRoot = Path.GetPathRoot(this.ApplicationPath());
			// A path starting with two backslashes is a UNC share, so the program is treated as
			// running from the network. Otherwise the drive loop checks whether the root, for
			// example "Z:\", is a network drive.
			if (Operators.CompareString(Strings.Mid(this.ApplicationPath(), 1, 2), "\\\\", false) == 0)
			{
				this.agustundencalisir = Conversions.ToInteger("1");
			}
			else
			{
				DriveInfo[] drives = DriveInfo.GetDrives();
				for (int i = 0; i < drives.Length; i++)
				{
					DriveInfo driveInfo = drives[i];
					if (Operators.CompareString(pathRoot, driveInfo.Name, false) == 0 && driveInfo.DriveType == DriveType.Network)
					{
						this.agustundencalisir = Conversions.ToInteger("1");
					}
				}
			}
			// Set before any service call so that each of the up to three server attempts fails
			// after this timeout instead of waiting on the proxy's default.
			Module1.servis.Timeout = 5000;
			if (Operators.CompareString(this.ProgramManualSerino, "", false) == 0)
			{
				this.serinobul = this.seriyap();
			}
			else
			{
				this.serinobul = this.ProgramManualSerino;
			}
			// Each fallback step assigns the URL and remembers the host, then calls lisansdosyaal.
			// The next URL is tried only when the previous download returned false, so the first
			// server that answers wins and guncellemeipadresi points at it.
			try
			{
				Module1.servis.Url = "http://" + this.LisansUrl1 + "/LisansWcf.svc";
				this.guncellemeipadresi = this.LisansUrl1;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("LisansUrl1: " + Information.Err().Description);
				}
				ProjectData.ClearProjectError();
			}
			if (!this.lisansdosyaal())
			{
				try
				{
					Module1.servis.Url = "http://" + this.LisansUrl2 + "/LisansWcf.svc";
					this.guncellemeipadresi = this.LisansUrl2;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					if (this.MsgStringEvent != null)
					{
						this.MsgStringEvent("LisansUrl2: " + Information.Err().Description);
					}
					ProjectData.ClearProjectError();
				}
				if (!this.lisansdosyaal())
				{
					try
					{
						Module1.servis.Url = "http://" + this.LisansUrl3 + "/LisansWcf.svc";
						this.guncellemeipadresi = this.LisansUrl3;
					}
					catch (Exception ex3)
					{
						ProjectData.SetProjectError(ex3);
						if (this.MsgStringEvent != null)
						{
							this.MsgStringEvent("LisansUrl3: " + Information.Err().Description);
						}
						ProjectData.ClearProjectError();
					}
					// Even when all three servers fail, the existing or newly created License.dat
					// is still read below, so a previously downloaded licence keeps working
					// offline.
					if (!this.lisansdosyaal() && this.MsgStringEvent != null)
					{
						this.MsgStringEvent("Lisans İletişimi Sağlanamadı.");
					}
				}
			}
			// The read result decides the final return, whether or not any server answered.
			return this.lisansdosyasinioku();
		}

		/// <summary>
		/// Loops until the file parses with the current serial. A missing file is first replaced
		/// with a default record. A file whose serino differs from this machine's is deleted,
		/// unless running from the network, and the loop rebuilds it. After the loop, the update
		/// flag or the registration state decides what happens next.
		/// </summary>
		private string lisansdosyasinioku()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			if (this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Lisans Kontrolü Yapılıyor...");
			}
			string result = "";
			string text = "";
			string text2 = "";
			string text5 = "";
			XmlDocument xmlDocument = new XmlDocument();
			while (true)
			{
				if (!File.Exists(this.ApplicationPath() + "\\License.dat"))
				{
					// The default record has serino = current serial, uptd 0, LSN 15, tarih =
					// today as dd.MM.yyyy, and the program fields. Because LSN is read below as a
					// day count, a fresh file grants 15 days from its creation date.
					XmlElement xmlElement = xmlDocument.CreateElement("Genel");
					XmlElement xmlElement2 = xmlDocument.CreateElement("serino");
					xmlElement2.InnerText = this.serinobul;
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("uptd");
					xmlElement2.InnerText = "0";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("KK");
					xmlElement2.InnerText = "0";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("LSN");
					xmlElement2.InnerText = "15";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("tarih");
					DateTime now = DateAndTime.Now;
					xmlElement2.InnerText = Strings.Format(now.Day, "00") + "." + Strings.Format(now.Month, "00") + "." + Conversions.ToString(now.Year);
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("prgkod");
					xmlElement2.InnerText = this.ProgramKodu;
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("prg");
					xmlElement2.InnerText = this.ProgramAciklama;
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("versiyon");
					xmlElement2.InnerText = this.ProgramVersiyon;
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("modul");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("bayikod");
					xmlElement2.InnerText = "37001";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("bayi");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("altbayikod");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("altbayi");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("mesaj");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("trm");
					xmlElement2.InnerText = "1";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("unvan");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("yetkili");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("adres");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("tel");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("gsm");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("fax");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("mail");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("web");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("vergino");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("vergidaire");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("il");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlElement2 = xmlDocument.CreateElement("ilce");
					xmlElement2.InnerText = "";
					xmlElement.AppendChild(xmlElement2);
					xmlDocument.AppendChild(xmlElement);
					// Module1.sifrele and sifrecoz form the encode/decode pair used for every read
					// and write of License.dat, always with Encoding.Default.
					File.WriteAllText(this.ApplicationPath() + "\\License.dat", Module1.sifrele(xmlDocument.InnerXml), Encoding.Default);
				}
				try
				{
					string text3 = File.ReadAllText(this.ApplicationPath() + "\\License.dat", Encoding.Default);
					string xml = Module1.sifrecoz(text3);
					XmlDocument xmlDocument2 = new XmlDocument();
					xmlDocument2.LoadXml(xml);
					// Missing elements throw NullReferenceException here, and that lands in the
					// outer catch as "Hata Oluştu". Only trm has its own fallback, to "1".
					string innerText = xmlDocument2.SelectSingleNode("//Genel")["serino"].InnerText;
					this.sqlprogramserino = innerText;
					string innerText2 = xmlDocument2.SelectSingleNode("//Genel")["uptd"].InnerText;
					string text4 = xmlDocument2.SelectSingleNode("//Genel")["LSN"].InnerText;
					string innerText3 = xmlDocument2.SelectSingleNode("//Genel")["tarih"].InnerText;
					string innerText4 = xmlDocument2.SelectSingleNode("//Genel")["prg"].InnerText;
					string innerText5 = xmlDocument2.SelectSingleNode("//Genel")["versiyon"].InnerText;
					string innerText6 = xmlDocument2.SelectSingleNode("//Genel")["mesaj"].InnerText;
					text = xmlDocument2.SelectSingleNode("//Genel")["unvan"].InnerText;
					text2 = xmlDocument2.SelectSingleNode("//Genel")["bayi"].InnerText;
					this.programfirmatex = text;
					this.lisasnsdurumu = text4;
					try
					{
						this.terminalsayi = xmlDocument2.SelectSingleNode("//Genel")["trm"].InnerText;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						this.terminalsayi = "1";
						ProjectData.ClearProjectError();
					}
					this.lisansmodulleri = xmlDocument2.SelectSingleNode("//Genel")["modul"].InnerText;
					this.programaditex = innerText4;
					this.programverisyontex = innerText5;
					text5 = innerText2;
					// tarih must be exactly dd.MM.yyyy. Any other format throws, and the outer
					// catch returns "Hata Oluştu".
					DateTime t = DateTime.ParseExact(innerText3, "dd.MM.yyyy", CultureInfo.InvariantCulture);
					// A licence copied from another machine has a different serino. Deleting it
					// and continuing makes the loop recreate a default 15-day record for this
					// serial. Network runs skip this because machines share one file.
					if (Operators.CompareString(innerText, this.serinobul, false) != 0 && this.agustundencalisir == Conversions.ToDouble("0"))
					{
						try
						{
							File.Delete(this.ApplicationPath() + "\\License.dat");
							continue;
						}
						catch (Exception ex2)
						{
							ProjectData.SetProjectError(ex2);
							if (this.MsgStringEvent != null)
							{
								this.MsgStringEvent("License Delete: " + Information.Err().Description);
							}
							ProjectData.ClearProjectError();
							continue;
						}
					}
					// A non-empty mesaj element is shown to the user on every read, including when
					// running as a service.
					if (Operators.CompareString(innerText6, "", false) != 0)
					{
						Interaction.MsgBox(innerText6, MsgBoxStyle.OkOnly, "Solretor Bilgi Mesajları");
					}
					// "Full" and "Full2" skip the expiry check. Full2 leaves the loop at once with
					// a different label, while Full reaches the same break at the end of the try.
					if (Operators.CompareString(text4, "Full", false) == 0)
					{
						this.lisansbitistarihi = "Sınırsız";
					}
					else
					{
						if (Operators.CompareString(text4, "Full2", false) == 0)
						{
							this.lisansbitistarihi = "Bayi Seti";
							break;
						}
						// A non-numeric LSN keeps the default of 15. Example: with LSN 30, the
						// expiry is tarih + 30 days, so on day 30 Compare is 0 and the licence
						// still passes; on day 31 it is greater than 0 and the method returns
						// expired.
						int num = 15;
						try
						{
							num = Conversions.ToInteger(text4);
						}
						catch (Exception ex3)
						{
							ProjectData.SetProjectError(ex3);
							ProjectData.ClearProjectError();
						}
						this.lisansbitistarihi = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, (double)num, t)) + " Tarihinde Sona Erecektir.";
						DateTime now = DateTime.Now;
						// Only the date part of now is compared, so the licence stays valid for
						// the whole of its final day.
						if (DateTime.Compare(now.Date, DateAndTime.DateAdd(DateInterval.Day, (double)num, t)) > 0)
						{
							if (this.MsgStringEvent != null)
							{
								this.MsgStringEvent("Lisans Süreniz Dolmuştur.");
							}
							result = "Lisans Süreniz Dolmuştur.";
							return result;
						}
					}
				}
				catch (Exception ex4)
				{
					ProjectData.SetProjectError(ex4);
					Exception ex5 = ex4;
					if (this.MsgStringEvent != null)
					{
						this.MsgStringEvent("Lisans Read: " + ex5.ToString());
					}
					result = "Hata Oluştu";
					ProjectData.ClearProjectError();
					return result;
				}
				break;
			}
			// uptd "1" means an update is waiting. The download starts and the method returns ""
			// without raising LisansStartStop, which downloadbitis raises later.
			if (Operators.CompareString(text5, "1", false) == 0)
			{
				this.guncellemeal();
				return "";
			}
			// The current file is pushed back to the server on every successful read, before the
			// registration check.
			this.lisansdosyagonder();
			// An empty unvan means the program is not registered. The shared flag is reset to 0
			// first, so only programkayitform setting it to 1 counts as a successful registration.
			if (Operators.CompareString(text, "", false) == 0 && !this.ProgramRunTypeServis)
			{
				Module1.programkayityapildimi = 0;
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("Programın Kayıt Yapılması Gerekiyor.");
				}
				Form form = new programkayitform();
				form.ShowDialog();
				form.Dispose();
				if (Module1.programkayityapildimi == 1)
				{
					this.lisansdosyagonder();
					if (this.LisansStartStopEvent != null)
					{
						this.LisansStartStopEvent(true);
					}
					return "";
				}
				if (Module1.programkayityapildimi == 0)
				{
					if (this.MsgStringEvent != null)
					{
						this.MsgStringEvent("Program Kaydı Yapılmamıştır.");
					}
					if (this.LisansStartStopEvent != null)
					{
						this.LisansStartStopEvent(false);
					}
					return "";
				}
			}
			// Reached for registered licences, and in service mode even when unregistered. result
			// is still "" here.
			if (this.LisansStartStopEvent != null)
			{
				this.LisansStartStopEvent(true);
			}
			return result;
		}

		/// <summary>
		/// Returns true when the server answered (or the run is from the network) and false only on
		/// a thrown call or an "err" reply. Replies of 100 characters or fewer are accepted but not
		/// written, so the existing file stays.
		/// </summary>
		private bool lisansdosyaal()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			string text2 = "";
			if (this.agustundencalisir == Conversions.ToDouble("1"))
			{
				return true;
			}
			try
			{
				text2 = Module1.servis.LisansAlXml("SERVICE_PASSWORD_PLACEHOLDER", this.serinobul);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("LisansAlXml1 Lisans İletişim Hatası..." + Information.Err().Description);
				}
				bool result = false;
				ProjectData.ClearProjectError();
				return result;
			}
			if (Operators.CompareString(text2, "err", false) == 0)
			{
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("LisansAlXml2 Lisans İletişim Hatası...");
				}
				return false;
			}
			if (Strings.Len(text2) > 100)
			{
				File.WriteAllText(this.ApplicationPath() + "\\License.dat", Module1.sifrele(text2), Encoding.Default);
			}
			return true;
		}

		/// <summary>
		/// Errors are discarded, so a missing file or an unreachable server leaves the caller's
		/// flow unchanged.
		/// </summary>
		private void lisansdosyagonder()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			try
			{
				string text = File.ReadAllText(this.ApplicationPath() + "\\License.dat", Encoding.Default);
				string xml = Module1.sifrecoz(text);
				Module1.servis.LisansVerXml("SERVICE_PASSWORD_PLACEHOLDER", xml);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// The download runs asynchronously, and downloadbitis continues the flow when it
		/// completes. ProgramGuncellemeTamAdres, when set, overrides the URL built from the licence
		/// server host and ProgramServerGuncellemeKlasoru.
		/// </summary>
		private void guncellemeal()
		{
			if (Operators.CompareString(this.DllKey, "DLL_KEY_PLACEHOLDER", false) != 0 && this.MsgStringEvent != null)
			{
				this.MsgStringEvent("Dll Kullanma Yetkiniz Yok");
			}
			string text = string.Concat(new string[]
			{
				"http://",
				this.guncellemeipadresi,
				"/download/",
				this.ProgramServerGuncellemeKlasoru,
				"/"
			});
			WebClient webClient = new WebClient();
			webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.client_ProgressChanged);
			webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.client_DownloadCompleted);
			webClient.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
			this.downbitis = 0;
			if (this.MsgStringEvent != null)
			{
				this.MsgStringEvent("İndiriliyor...");
			}
			// The progress form is only shown when the host asked for it and a UI exists.
			// client_ProgressChanged still checks the service flag on its own.
			if (this.ProgressFormVisible && !this.ProgramRunTypeServis)
			{
				this.progresfrm.Show();
				this.progresfrm.Text = this.programaditex;
				this.progresfrm.Label1.Text = "Güncelleme Dosyaları İndiriliyor...";
			}
			if (Operators.CompareString(this.ProgramGuncellemeTamAdres, "", false) != 0)
			{
				webClient.DownloadFileAsync(new Uri(this.ProgramGuncellemeTamAdres), this.ApplicationPath() + "\\update.exe");
				return;
			}
			if (Operators.CompareString(this.ProgramGuncellemeTamAdres, "", false) == 0)
			{
				webClient.DownloadFileAsync(new Uri(text + "update.exe"), this.ApplicationPath() + "\\update.exe");
			}
		}

		/// <summary>
		/// Runs when the download completes. It first clears uptd in License.dat and re-uploads the
		/// file, so the next start does not download again. Only if that succeeds does it launch
		/// update.exe and raise LisansStartStop(false) to stop the host. If the file cannot be
		/// rewritten, it raises true so the host keeps running.
		/// </summary>
		private void downloadbitis()
		{
			this.progresfrm.Dispose();
			try
			{
				string text = File.ReadAllText(this.ApplicationPath() + "\\License.dat", Encoding.Default);
				string innerXml = Module1.sifrecoz(text);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(innerXml);
				xmlDocument.SelectSingleNode("//Genel")["uptd"].InnerText = "0";
				File.WriteAllText(this.ApplicationPath() + "\\License.dat", Module1.sifrele(xmlDocument.InnerXml), Encoding.Default);
				this.lisansdosyagonder();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("Güncelleme Yapılamadı...");
				}
				if (this.LisansStartStopEvent != null)
				{
					this.LisansStartStopEvent(true);
				}
				ProjectData.ClearProjectError();
				return;
			}
			try
			{
				Process.Start(this.ApplicationPath() + "\\update.exe");
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				ProjectData.ClearProjectError();
			}
			if (this.LisansStartStopEvent != null)
			{
				this.LisansStartStopEvent(false);
			}
		}

		private void client_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			if (!this.ProgramRunTypeServis)
			{
				this.progresfrm.ProgressBar1.Value = e.ProgressPercentage;
			}
		}

		private void client_DownloadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			this.downloadbitis();
		}

		/// <summary>
		/// Reads serino and unvan from License.dat and sends them with the current time and the
		/// caller's status and text. File or parse errors and service errors are each caught and
		/// reported through MsgString.
		/// </summary>
		public void ydk_log(string durum, string ack)
		{
			try
			{
				string text = File.ReadAllText(this.ApplicationPath() + "\\License.dat", Encoding.Default);
				string xml = Module1.sifrecoz(text);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(xml);
				try
				{
					Module1.servis.ydk_log("SERVICE_PASSWORD_PLACEHOLDER", xmlDocument.SelectSingleNode("//Genel")["serino"].InnerText, xmlDocument.SelectSingleNode("//Genel")["unvan"].InnerText, Conversions.ToString(DateAndTime.Now), durum, ack);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					if (this.MsgStringEvent != null)
					{
						this.MsgStringEvent("ydk_log Error..." + Information.Err().Description);
					}
					ProjectData.ClearProjectError();
				}
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("ydk_log Error..." + Information.Err().Description);
				}
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Builds the machine serial from the first physical disk's serial number, the baseboard
		/// serial and the processor id. Each query keeps the last object returned and falls back to
		/// "" on error. The three values and the key are concatenated and hashed with zyzt set to
		/// MD5, hex output and ProgramSerinoKey as its key.
		/// </summary>
		private string seriyap()
		{
			string result = "";
			string text = "";
			string text2 = "";
			string text6 = "";
			try
			{
				ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("select Tag,SerialNumber from Win32_PhysicalMedia Where Tag LIKE '%PHYSICALDRIVE0%'");
				foreach (ManagementBaseObject managementObject in managementObjectSearcher.Get())
				{
					text2 = Strings.Trim(Conversions.ToString(managementObject["SerialNumber"]));
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				text2 = "";
				ProjectData.ClearProjectError();
			}
			try
			{
				ManagementObjectSearcher managementObjectSearcher2 = new ManagementObjectSearcher("select * from Win32_BaseBoard");
				foreach (ManagementBaseObject managementObject2 in managementObjectSearcher2.Get())
				{
					text = Strings.Trim(Conversions.ToString(managementObject2["SerialNumber"]));
				}
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				text = "";
				ProjectData.ClearProjectError();
			}
			try
			{
				ManagementObjectSearcher managementObjectSearcher3 = new ManagementObjectSearcher("select * from Win32_Processor");
				foreach (ManagementBaseObject managementObject3 in managementObjectSearcher3.Get())
				{
					text6 = Strings.Trim(Conversions.ToString(managementObject3["ProcessorId"]));
				}
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				text6 = "";
				ProjectData.ClearProjectError();
			}
			try
			{
				zyzt.Algorithm encryptionAlgorithm = zyzt.Algorithm.MD5;
				string text7 = string.Empty;
				string text8 = string.Empty;
				string text10 = "";
				string text11 = "";
				string text12 = "";
				if (Operators.CompareString(text2, "", false) != 0)
				{
					text10 = text2;
				}
				if (Operators.CompareString(text, "", false) != 0)
				{
					text11 = text;
				}
				if (Operators.CompareString(text6, "", false) != 0)
				{
					text12 = text6;
				}
				// When all three hardware values are empty, the host is told the serial failed and
				// is stopped, yet hashing still goes on below with the key alone.
				if (Operators.CompareString(text10, "", false) == 0 & Operators.CompareString(text11, "", false) == 0 & Operators.CompareString(text12, "", false) == 0)
				{
					result = "";
					if (this.MsgStringEvent != null)
					{
						this.MsgStringEvent("Program Serino Üretilemedi.");
					}
					if (this.LisansStartStopEvent != null)
					{
						this.LisansStartStopEvent(false);
					}
				}
				if (Operators.CompareString(this.ProgramSerinoKey, "", false) == 0)
				{
					this.ProgramSerinoKey = this.ProgramKodu + this.ProgramVersiyon + this.ProgramAciklama;
				}
				text7 = Strings.Trim(text10) + Strings.Trim(text11) + Strings.Trim(text12) + this.ProgramSerinoKey;
				text8 = this.ProgramSerinoKey;
				zyzt.EncryptionAlgorithm = encryptionAlgorithm;
				zyzt.Encoding = zyzt.EncodingType.HEX;
				zyzt.Key = text8;
				// The result stays "" when GenerateHash returns false. The value is stored in
				// programserinumarasi either way.
				if (zyzt.GenerateHash(text7))
				{
					result = zyzt.Content;
				}
				zyzt.Clear();
				this.programserinumarasi = result;
			}
			catch (Exception ex4)
			{
				ProjectData.SetProjectError(ex4);
				result = "";
				if (this.MsgStringEvent != null)
				{
					this.MsgStringEvent("Program Serino Üretilemedi.");
				}
				if (this.LisansStartStopEvent != null)
				{
					this.LisansStartStopEvent(false);
				}
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
