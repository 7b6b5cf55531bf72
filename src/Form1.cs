/*
 * Lists a device's folders and files in a tree and copies a chosen file or whole folder into a
 * folder on the PC. Folders are listed only when first expanded: a blank child node keeps each
 * folder expandable until then. Each node's Tag holds its listing entry, which the selection
 * labels, the expand check and the download all read. The connection choice and target index live
 * in Module1 fields that this form reads on load and writes as the user changes them. While a
 * download runs, the form is disabled and a Progress window is shown. Closing the form gives
 * control back to the owner form.
 */
using DllName;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using WinFormAppIF;

namespace PW3360Downloader3
{
	public partial class Form1 : Form
	{
		private DirectoryInfo di;

		private Button buttonContents;

		private Button buttonDown;

		private FolderBrowserDialog folderBrowserDialog1;

		private RadioButton radioButton3;

		private RadioButton radioButton4;

		private GroupBox groupBox2;

		private TreeView treeView2;

		private Progress ver;

		private Label label4;

		private Label label5;

		private GroupBox groupBox3;

		private ImageList imageList1;

		private CheckBox[] checkDowns;

		private ComboBox comboConNum;

		private Label label46;

		private IContainer components;

		public Form1()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				// If building the controls fails, the partly built form is disposed before the
				// exception is rethrown.
				base.Dispose(true);
				throw;
			}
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
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form1));
			this.buttonContents = new Button();
			this.buttonDown = new Button();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.groupBox2 = new GroupBox();
			this.treeView2 = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.label4 = new Label();
			this.label5 = new Label();
			this.groupBox3 = new GroupBox();
			this.comboConNum = new ComboBox();
			this.label46 = new Label();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.buttonContents, "buttonContents");
			this.buttonContents.Name = "buttonContents";
			this.buttonContents.UseVisualStyleBackColor = true;
			this.buttonContents.Click += this.buttonContents_Click;
			componentResourceManager.ApplyResources(this.buttonDown, "buttonDown");
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += this.buttonDown_Click;
			componentResourceManager.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
			componentResourceManager.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.Checked = true;
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.TabStop = true;
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.MouseClick += this.radioButton1_MouseClick;
			componentResourceManager.ApplyResources(this.radioButton4, "radioButton4");
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.TabStop = true;
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.MouseClick += this.radioButton2_MouseClick;
			this.groupBox2.Controls.Add(this.radioButton3);
			this.groupBox2.Controls.Add(this.radioButton4);
			componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			componentResourceManager.ApplyResources(this.treeView2, "treeView2");
			this.treeView2.ImageList = this.imageList1;
			this.treeView2.Name = "treeView2";
			this.treeView2.PathSeparator = "/";
			this.treeView2.BeforeExpand += this.treeView2_BeforeExpand;
			this.treeView2.AfterSelect += this.treeView2_AfterSelect;
			this.treeView2.KeyPress += this.treeView2_KeyPress;
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "フォルダ2.jpg");
			this.imageList1.Images.SetKeyName(1, "SETTING.jpg");
			this.imageList1.Images.SetKeyName(2, "CSV.jpg");
			this.imageList1.Images.SetKeyName(3, "BMP.jpg");
			this.imageList1.Images.SetKeyName(4, "WUI.jpg");
			this.imageList1.Images.SetKeyName(5, "HRM.jpg");
			this.imageList1.Images.SetKeyName(6, "other2.jpg");
			componentResourceManager.ApplyResources(this.label4, "label4");
			this.label4.MaximumSize = new Size(160, 160);
			this.label4.Name = "label4";
			componentResourceManager.ApplyResources(this.label5, "label5");
			this.label5.MaximumSize = new Size(160, 160);
			this.label5.Name = "label5";
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label4);
			componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			this.comboConNum.DropDownStyle = ComboBoxStyle.DropDownList;
			componentResourceManager.ApplyResources(this.comboConNum, "comboConNum");
			this.comboConNum.FormattingEnabled = true;
			this.comboConNum.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("comboConNum.Items")
			});
			this.comboConNum.Name = "comboConNum";
			this.comboConNum.SelectedIndexChanged += this.comboConNum_SelectedIndexChanged;
			componentResourceManager.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.comboConNum);
			base.Controls.Add(this.label46);
			base.Controls.Add(this.treeView2);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.buttonDown);
			base.Controls.Add(this.buttonContents);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.Name = "Form1";
			base.FormClosed += this.Form1_FormClosed;
			base.Load += this.Form1_Load;
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void buttonContents_Click(object sender, EventArgs e)
		{
			this.ConnButt();
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			this.DownStart();
		}

		private void treeView2_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Pressing Enter in the tree downloads the selected node, just like the download
			// button.
			if (e.KeyChar == '\r')
			{
				this.DownStart();
			}
		}

		private void button4_Click(object sender, EventArgs e)
		{
		}

		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, Backspace and Enter reach the text box; any other key is marked handled
			// and dropped. Enter also starts the listing.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '\r')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				this.ConnButt();
			}
		}

		private void radioButton1_MouseClick(object sender, MouseEventArgs e)
		{
			this.treeView2.Nodes.Clear();
			this.label4.Text = "";
			this.label5.Text = "";
			Module1.conn_type = 0;
		}

		private void radioButton2_MouseClick(object sender, MouseEventArgs e)
		{
			// The socket is closed first, and WSACleanup runs only if closesocket did not return
			// -1.
			Module1.err = Module1.closesocket(Module1.sock);
			if (Module1.err != -1)
			{
				Module1.err = Module1.WSACleanup();
			}
			this.treeView2.Nodes.Clear();
			this.label4.Text = "";
			this.label5.Text = "";
			Module1.conn_type = 1;
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			Module1.downForm = false;
			// The form needs an owner when shown, or this line throws. Setting TopMost to true and
			// then false brings the owner to the front without leaving it always on top.
			base.Owner.Enabled = true;
			base.Owner.ShowInTaskbar = true;
			base.Owner.TopMost = true;
			base.Owner.TopMost = false;
		}

		private void CompoFalse()
		{
			// The whole form is disabled and its controls hidden, so no second listing or download
			// can start during a copy.
			base.Enabled = false;
			this.buttonContents.Visible = false;
			this.treeView2.Visible = false;
			this.groupBox2.Visible = false;
			this.buttonDown.Visible = false;
		}

		private void CompoTrue()
		{
			base.Enabled = true;
			this.buttonContents.Visible = true;
			this.treeView2.Visible = true;
			this.groupBox2.Visible = true;
			this.buttonDown.Visible = true;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
		}

		private void comboConNum_SelectedIndexChanged(object sender, EventArgs e)
		{
			Module1.targetNum = this.comboConNum.SelectedIndex;
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			this.comboConNum.Items.Clear();
			this.comboConNum.Items.AddRange(Module1.address);
			// targetNum must be a valid index into Module1.address, or this setter throws
			// ArgumentOutOfRangeException.
			this.comboConNum.SelectedIndex = Module1.targetNum;
			// When conn_type is not 1, radioButton3 stays checked as the designer set it.
			this.radioButton4.Checked = Module1.conn_type == 1;
		}

		// Lists the logger's SD card root.
		private void ConnButt()
		{
			this.treeView2.Nodes.Clear();
			this.label4.Text = "";
			this.label5.Text = "";
			try
			{
				this.AddEntries(this.treeView2.Nodes, "");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void AddEntries(TreeNodeCollection nodes, string folder)
		{
			string[] kinds = { ".SET", ".CSV", ".BMP", ".WUI", ".HRM" };
			foreach (string[] entry in Link.ListFolder(folder))
			{
				int kind = Array.IndexOf(kinds, Path.GetExtension(entry[0]).ToUpper());
				// Folders get icon 0. Other entries map their extension, compared in upper case,
				// to icons 1 to 5. For example, "log.csv" gives ".CSV" at index 1, so icon 2. An
				// unknown extension gives -1 and icon 6.
				int icon = entry[1] == "<DIR>" ? 0 : (kind < 0 ? 6 : kind + 1);
				TreeNode node = nodes.Add(entry[0], entry[0], icon, icon);
				node.Tag = entry;
				if (icon == 0)
				{
					// Stands in the folder until it is expanded and listed.
					node.Nodes.Add("");
				}
			}
		}

		private void treeView2_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// The blank placeholder is the only child with a null Tag, so each folder is listed
			// once. A listed folder with a single real child is not listed again. FullPath joins
			// names with the "/" separator set in the designer, for example "A/B".
			if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
			{
				e.Node.Nodes.Clear();
				try
				{
					this.AddEntries(e.Node.Nodes, e.Node.FullPath);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
		{
			string[] entry = (string[])e.Node.Tag;
			this.label4.Text = entry[0];
			this.label5.Text = entry[1] + "  " + entry[2];
		}

		// Copies the selected file, or the selected folder with all below it, into a folder of the PC.
		private void DownStart()
		{
			TreeNode node = this.treeView2.SelectedNode;
			if (node == null)
			{
				MessageBox.Show("Select a file or folder to download.");
				return;
			}
			if (this.folderBrowserDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string message = "Download complete.";
			this.CompoFalse();
			try
			{
				List<string[]> files = new List<string[]>();
				// Every file is gathered, and every PC folder created, before any file is read, so
				// Progress knows the total count in advance.
				this.CollectFiles(node.FullPath, (string[])node.Tag, this.folderBrowserDialog1.SelectedPath, files);
				this.ver = new Progress(files.Count);
				this.ver.Show(this);
				for (int i = 0; i < files.Count; i++)
				{
					this.ver.SetFile(i, files[i][0]);
					// Each file is read whole into memory and then written, replacing any file
					// already at that path. An exception stops the remaining files, and its
					// message is shown instead of the success text.
					File.WriteAllBytes(files[i][1], Link.ReadFile(files[i][0]));
				}
			}
			catch (Exception ex)
			{
				message = ex.Message;
			}
			finally
			{
				// The progress window is closed and the controls are restored whether or not the
				// copy failed, and only then is the message shown.
				if (this.ver != null)
				{
					this.ver.Close();
					this.ver = null;
				}
				this.CompoTrue();
			}
			MessageBox.Show(message);
		}

		// Adds the files under an entry as pairs of their path on the logger and on the PC, making
		// the folders on the PC.
		private void CollectFiles(string path, string[] entry, string pcFolder, List<string[]> files)
		{
			string pcPath = Path.Combine(pcFolder, entry[0]);
			if (entry[1] != "<DIR>")
			{
				files.Add(new string[] { path, pcPath });
				return;
			}
			// CreateDirectory succeeds even if the folder already exists, and empty device folders
			// are still created on the PC.
			Directory.CreateDirectory(pcPath);
			foreach (string[] inner in Link.ListFolder(path))
			{
				// Device paths grow with "/" and PC paths with Path.Combine. For example,
				// selecting folder "A" that holds "x.csv", with C:\Out chosen, gives the pair
				// ("A/x.csv", C:\Out\A\x.csv).
				this.CollectFiles(path + "/" + inner[0], inner, pcPath, files);
			}
		}
	}
}
