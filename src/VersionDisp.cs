/*
 * Shows an About box: a fixed-size dialog with no icon or taskbar entry, whose layout and texts
 * come from its resources. On load it appends the application's product version to the version
 * label's resource text, and its single button closes it.
 */
using DllName;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PW3360Downloader3
{
	public class VersionDisp : Form
	{
		private Label labelVersion;

		private PictureBox pictureBox1;

		private Button button1;

		private Label labelProduct;

		private Label labelCompany;

		private Container components;

		public VersionDisp()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				// If building the controls fails, the partly built dialog is disposed before the
				// exception is rethrown.
				base.Dispose(true);
				throw;
			}
		}

		private void VersionDisp_Load(object sender, EventArgs e)
		{
			// The version is appended, so the label's resource text acts as its prefix.
			this.labelVersion.Text += Application.ProductVersion;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(VersionDisp));
			this.labelVersion = new Label();
			this.pictureBox1 = new PictureBox();
			this.button1 = new Button();
			this.labelProduct = new Label();
			this.labelCompany = new Label();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.labelVersion, "labelVersion");
			this.labelVersion.Name = "labelVersion";
			componentResourceManager.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			componentResourceManager.ApplyResources(this.labelProduct, "labelProduct");
			this.labelProduct.Name = "labelProduct";
			componentResourceManager.ApplyResources(this.labelCompany, "labelCompany");
			this.labelCompany.Name = "labelCompany";
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.Controls.Add(this.labelCompany);
			base.Controls.Add(this.labelProduct);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.labelVersion);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "VersionDisp";
			ShowIcon = false;
			ShowInTaskbar = false;
			base.Load += this.VersionDisp_Load;
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
