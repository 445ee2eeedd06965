/*
 * Registration dialog built from the alanlar table: one label and one text box per row. On Kaydet
 * it copies the trimmed box texts into the matching Genel elements of the decoded License.dat. It
 * sends that XML to the licence service and, unless the answer is "err", writes the edited XML
 * back encoded. It then sets programkayityapildimi and closes. Any exception leaves the file
 * unchanged and shows its message in lblDurum.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace VelveRen
{
	/// <summary>
	/// Program kaydı: firma bilgileri lisans sunucusuna gönderilir; License.dat yalnız sunucu cevap verirse yazılır.
	/// </summary>
	public class programkayitform : Form
	{
		/// <summary>License.dat alan adları ve ekrandaki başlıkları.</summary>
		private static readonly string[,] alanlar =
		{
			{ "unvan", "Ünvan" }, { "yetkili", "Yetkili" }, { "adres", "Adres" }, { "tel", "Telefon" },
			{ "gsm", "GSM" }, { "fax", "Fax" }, { "mail", "E-Posta" }, { "web", "Web" },
			{ "vergino", "Vergi No" }, { "vergidaire", "Vergi Dairesi" }, { "il", "İl" }, { "ilce", "İlçe" }
		};

		private Button btnKaydet;

		private Button btnVazgec;

		private Label lblDurum;

		public programkayitform()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each text box is named after its alanlar key so btnKaydet_Click can find it through
		/// Controls; rows are 28 pixels apart, e.g. the last row, ilce (i = 11), has its box at y =
		/// 12 + 11 × 28 = 320.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			for (int i = 0; i < alanlar.GetLength(0); i++)
			{
				this.Controls.Add(new Label { Text = alanlar[i, 1], Location = new System.Drawing.Point(12, 15 + i * 28), Size = new System.Drawing.Size(100, 20) });
				this.Controls.Add(new TextBox { Name = alanlar[i, 0], Location = new System.Drawing.Point(118, 12 + i * 28), Size = new System.Drawing.Size(254, 20) });
			}
			this.lblDurum = new Label { Name = "lblDurum", Location = new System.Drawing.Point(12, 350), Size = new System.Drawing.Size(360, 34) };
			this.btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new System.Drawing.Point(216, 390), Size = new System.Drawing.Size(75, 23) };
			this.btnVazgec = new Button { Name = "btnVazgec", Text = "Vazgeç", Location = new System.Drawing.Point(297, 390), Size = new System.Drawing.Size(75, 23), DialogResult = DialogResult.Cancel };
			this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
			this.Controls.Add(this.lblDurum);
			this.Controls.Add(this.btnKaydet);
			this.Controls.Add(this.btnVazgec);
			this.AcceptButton = this.btnKaydet;
			this.CancelButton = this.btnVazgec;
			this.ClientSize = new System.Drawing.Size(384, 425);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Program Kaydı";
			this.ResumeLayout(false);
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			try
			{
				XmlDocument xmlDocument = Module1.LisansOku();
				XmlNode genel = xmlDocument.SelectSingleNode("//Genel");
				for (int i = 0; i < alanlar.GetLength(0); i++)
				{
					// Every key in alanlar must already be an element under Genel; a missing one
					// gives null here, the assignment throws and nothing is sent or written.
					genel[alanlar[i, 0]].InnerText = this.Controls[alanlar[i, 0]].Text.Trim();
				}
				string cevap = Module1.servis.LisansVerXml("SERVICE_PASSWORD_PLACEHOLDER", xmlDocument.InnerXml);
				// Only the exact text "err" counts as refusal here; any other answer, including
				// null or a short one, proceeds to the write.
				if (cevap == "err")
				{
					this.lblDurum.Text = "Kayıt lisans sunucusunca kabul edilmedi.";
					return;
				}
				// The file receives the locally edited XML, not the server's answer.
				File.WriteAllText(Module1.LisansDosyasi(), Module1.sifrele(xmlDocument.InnerXml), Encoding.Default);
				Module1.programkayityapildimi = 1;
				this.Close();
			}
			catch (Exception ex)
			{
				this.lblDurum.Text = "Kayıt yapılamadı: " + ex.Message;
			}
		}
	}
}
