/*
 * Fixed-size dialog whose label and progress bar are public fields, so other code can set the text
 * and progress while a download runs.
 */
using System.Windows.Forms;

namespace VelveRen
{
	/// <summary>
	/// Güncelleme indirilirken ilerlemeyi gösterir.
	/// </summary>
	public class progresform : Form
	{
		public Label Label1;

		public ProgressBar ProgressBar1;

		public progresform()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Label1 = new Label();
			this.ProgressBar1 = new ProgressBar();
			this.SuspendLayout();
			this.Label1.Location = new System.Drawing.Point(12, 12);
			this.Label1.Size = new System.Drawing.Size(360, 20);
			this.ProgressBar1.Location = new System.Drawing.Point(12, 40);
			this.ProgressBar1.Size = new System.Drawing.Size(360, 23);
			this.ClientSize = new System.Drawing.Size(384, 76);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ProgressBar1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
