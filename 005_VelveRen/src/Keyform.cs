/*
 * Dialog that shows the serial number read through Module1.LisansOku and, on Tamam, sends the
 * typed key to Module1.servis. A usable answer is encoded with Module1.sifrele and written to
 * Module1.LisansDosyasi. The dialog then sets manuallisanslamayapildimi and closes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VelveRen
{
	/// <summary>
	/// Manuel lisanslama: girilen anahtar lisans sunucusuna sorulur; License.dat yalnız sunucu lisans döndürürse yazılır.
	/// </summary>
	public class Keyform : Form
	{
		private Label lblSerino;

		private TextBox txtAnahtar;

		private Button btnTamam;

		private Label lblDurum;

		public Keyform()
		{
			this.InitializeComponent();
			try
			{
				// A missing or undecodable file, or a missing Genel or serino node, throws, and
				// the message is shown in place of the number.
				this.lblSerino.Text = "Seri No: " + Module1.LisansOku().SelectSingleNode("//Genel")["serino"].InnerText;
			}
			catch (Exception ex)
			{
				this.lblSerino.Text = "Seri No okunamadı: " + ex.Message;
			}
		}

		private void InitializeComponent()
		{
			this.lblSerino = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 20) };
			this.txtAnahtar = new TextBox { Name = "txtAnahtar", Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(360, 20) };
			this.lblDurum = new Label { Name = "lblDurum", Location = new System.Drawing.Point(12, 68), Size = new System.Drawing.Size(360, 34) };
			this.btnTamam = new Button { Name = "btnTamam", Text = "Tamam", Location = new System.Drawing.Point(297, 108), Size = new System.Drawing.Size(75, 23) };
			this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
			this.SuspendLayout();
			this.Controls.Add(this.lblSerino);
			this.Controls.Add(this.txtAnahtar);
			this.Controls.Add(this.lblDurum);
			this.Controls.Add(this.btnTamam);
			this.AcceptButton = this.btnTamam;
			this.ClientSize = new System.Drawing.Size(384, 143);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Manuel Lisanslama";
			this.ResumeLayout(false);
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			try
			{
				string cevap = Module1.servis.LisansAlXml("SERVICE_PASSWORD_PLACEHOLDER", this.txtAnahtar.Text.Trim());
				// An answer of null, exactly "err", or 100 characters or fewer is refused; for
				// example, a 100-character answer fails and a 101-character one passes.
				if (cevap == null || cevap == "err" || cevap.Length <= 100)
				{
					this.lblDurum.Text = "Lisans anahtarı lisans sunucusunca kabul edilmedi.";
					return;
				}
				// The file is written before the flag is set, so a failed write leaves the flag
				// unset and the dialog open with the error text.
				File.WriteAllText(Module1.LisansDosyasi(), Module1.sifrele(cevap), Encoding.Default);
				Module1.manuallisanslamayapildimi = 1;
				this.Close();
			}
			catch (Exception ex)
			{
				this.lblDurum.Text = "Lisanslama yapılamadı: " + ex.Message;
			}
		}
	}
}
