using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using static PW3360Downloader3.Tests.Harness;

namespace PW3360Downloader3.Tests
{
	[TestFixture]
	public class Form1Tests
	{
		private StandInLogger.Logger logger;

		private StartForm start;

		private Form1 down;

		private TreeView tree;

		[SetUp]
		public void OpenDownloadWindow()
		{
			this.start = Main(out this.logger);
			this.down = Open<Form1>(this.start, "toDown");
			this.tree = Get<TreeView>(this.down, "treeView2");
		}

		[TearDown]
		public void CloseWindows()
		{
			Close(this.down, this.start);
			this.logger.Stop();
		}

		private TreeNode Node(string path)
		{
			// Find searches every level for nodes keyed by the last segment, and the FullPath
			// match keeps the right one. For "REC0001/LOG.TXT", only the LOG.TXT under REC0001 is
			// kept.
			return this.tree.Nodes.Find(path.Split('/').Last(), true).First(node => node.FullPath == path);
		}

		[Test]
		public void ContentsListsTheCardRootWithEachKindsIcon()
		{
			Assert.AreEqual(new[] { "127.0.0.1" }, Get<ComboBox>(this.down, "comboConNum").Items.Cast<string>());
			Get<Button>(this.down, "buttonContents").PerformClick();
			Assert.AreEqual(new[] { "REC0001:0", "SETTING:0", "HARM0001.HRM:5", "MEAS0001.CSV:2", "SCREEN01.BMP:3", "WAVE0001.WUI:4" },
				this.tree.Nodes.Cast<TreeNode>().Select(node => node.Text + ":" + node.ImageIndex));
		}

		[Test]
		public void ExpandingAFolderListsItOnceAndSelectingShowsTheEntry()
		{
			Get<Button>(this.down, "buttonContents").PerformClick();
			// An unexpanded folder holds one blank placeholder child, which gives it an expander
			// before its contents are read.
			Assert.AreEqual(new[] { "" }, Node("REC0001").Nodes.Cast<TreeNode>().Select(node => node.Text));
			Node("REC0001").Expand();
			TreeNode log = Node("REC0001/LOG.TXT");
			Assert.AreEqual(6, log.ImageIndex);
			Node("REC0001").Collapse();
			// With the socket closed and the logger stopped, a second read would fail. Getting
			// back the same node object shows the folder is listed only once.
			Module1.closesocket(Module1.sock);
			this.logger.Stop();
			Node("REC0001").Expand();
			Assert.AreSame(log, Node("REC0001").Nodes[0]);
			this.tree.SelectedNode = log;
			Assert.AreEqual("LOG.TXT", Get<Label>(this.down, "label4").Text);
			FileInfo file = new FileInfo(Path.Combine(Stubs, "sd", "REC0001", "LOG.TXT"));
			// The label shows the size, two spaces, then the last write time as yyyy/MM/dd
			// HH:mm:ss.
			Assert.AreEqual(file.Length + "  " + file.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"), Get<Label>(this.down, "label5").Text);
		}

		[Test]
		public void DownloadCopiesAFileOrAFolderByteForByte()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			Get<FolderBrowserDialog>(this.down, "folderBrowserDialog1").SelectedPath = folder;
			Get<Button>(this.down, "buttonContents").PerformClick();
			using (Dialogs dialogs = new Dialogs())
			{
				this.tree.SelectedNode = Node("WAVE0001.WUI");
				Get<Button>(this.down, "buttonDown").PerformClick();
				this.tree.SelectedNode = Node("REC0001");
				// The Enter key on a folder downloads it just as the Download button does a file.
				Raise(this.tree, "OnKeyPress", new KeyPressEventArgs('\r'));
				// Folder browse prompts are filtered out, leaving one completion message per
				// download.
				Assert.AreEqual(new[] { "Download complete.", "Download complete." }, dialogs.Seen.Where(seen => !seen.StartsWith("Browse")));
			}
			Assert.AreEqual(Enumerable.Range(0, 256).Select(b => (byte)b), File.ReadAllBytes(Path.Combine(folder, "WAVE0001.WUI")));
			Assert.AreEqual(File.ReadAllBytes(Path.Combine(Stubs, "sd", "REC0001", "LOG.TXT")), File.ReadAllBytes(Path.Combine(folder, "REC0001", "LOG.TXT")));
			Assert.IsTrue(this.tree.Visible && this.down.Enabled);
			Directory.Delete(folder, true);
		}

		[Test]
		public void NothingSelectedOrNoLoggerGivesAMessage()
		{
			using (Dialogs dialogs = new Dialogs())
			{
				Get<Button>(this.down, "buttonDown").PerformClick();
				// Port 1 leaves Contents without a listing, so a second message appears and the
				// tree stays empty.
				Module1.bodyPort = 1;
				Get<Button>(this.down, "buttonContents").PerformClick();
				Assert.AreEqual("Select a file or folder to download.", dialogs.Seen[0]);
				Assert.AreEqual(2, dialogs.Seen.Count);
			}
			Assert.AreEqual(0, this.tree.Nodes.Count);
		}

		[Test]
		public void UsbRadioClosesTheLanLinkAndLanTakesItBack()
		{
			Get<Button>(this.down, "buttonContents").PerformClick();
			Assert.IsNotNull(Module1.sock);
			// Raise calls the protected OnMouseClick. The USB radio closes the LAN socket and
			// clears the tree; the LAN radio, followed by Contents, reconnects and lists six
			// entries again.
			Raise(Get<RadioButton>(this.down, "radioButton4"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.AreEqual(1, Module1.conn_type);
			Assert.IsNull(Module1.sock);
			Assert.AreEqual(0, this.tree.Nodes.Count);
			Raise(Get<RadioButton>(this.down, "radioButton3"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.AreEqual(0, Module1.conn_type);
			Get<Button>(this.down, "buttonContents").PerformClick();
			Assert.AreEqual(6, this.tree.Nodes.Count);
		}
	}
}
