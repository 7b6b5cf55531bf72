using System.Drawing;
using System.Windows.Forms;

namespace WinFormAppIF
{
	/// <summary>
	/// The small window that shows how far a download is.
	/// </summary>
	public class Progress : Form
	{
		private Label labelFile;

		private ProgressBar progressBar1;

		public Progress(int fileCount)
		{
			this.labelFile = new Label();
			this.progressBar1 = new ProgressBar();
			this.labelFile.Location = new Point(12, 9);
			this.labelFile.Size = new Size(296, 20);
			this.progressBar1.Location = new Point(12, 34);
			this.progressBar1.Size = new Size(296, 20);
			this.progressBar1.Maximum = fileCount;
			base.ClientSize = new Size(320, 66);
			base.Controls.Add(this.labelFile);
			base.Controls.Add(this.progressBar1);
			base.ControlBox = false;
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Download";
		}

		// Shows the file being copied; done is the number of files copied before it.
		public void SetFile(int done, string name)
		{
			this.progressBar1.Value = done;
			this.labelFile.Text = name + "  (" + (done + 1) + "/" + this.progressBar1.Maximum + ")";
			this.Refresh();
		}
	}
}
