/*
 * About box that fills one label from the Genel node of the decoded License.dat. It shows the
 * program, version, firm, serial number and licence lines. If reading fails, the label shows the
 * error instead.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace VelveRen
{
	/// <summary>
	/// Hakkında: License.dat içindeki program ve lisans bilgileri.
	/// </summary>
	public class hakkindaform : Form
	{
		private Label lblBilgi;

		private Button btnTamam;

		public hakkindaform()
		{
			this.InitializeComponent();
			try
			{
				XmlNode genel = Module1.LisansOku().SelectSingleNode("//Genel");
				// If prg, versiyon, unvan, serino or LSN is missing, the indexer returns null and
				// InnerText throws, so the catch text is shown.
				this.lblBilgi.Text = genel["prg"].InnerText + " " + genel["versiyon"].InnerText + "\r\nFirma: " + genel["unvan"].InnerText + "\r\nSeri No: " + genel["serino"].InnerText + "\r\nLisans: " + genel["LSN"].InnerText;
			}
			catch (Exception ex)
			{
				this.lblBilgi.Text = "Lisans bilgisi okunamadı: " + ex.Message;
			}
		}

		private void InitializeComponent()
		{
			this.lblBilgi = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 80) };
			this.btnTamam = new Button { Text = "Tamam", Location = new System.Drawing.Point(297, 100), Size = new System.Drawing.Size(75, 23), DialogResult = DialogResult.OK };
			this.SuspendLayout();
			this.Controls.Add(this.lblBilgi);
			this.Controls.Add(this.btnTamam);
			this.AcceptButton = this.btnTamam;
			this.ClientSize = new System.Drawing.Size(384, 135);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Hakkında";
			this.ResumeLayout(false);
		}
	}
}
