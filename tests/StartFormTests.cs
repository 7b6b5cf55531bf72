using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using static PW3360Downloader3.Tests.Harness;

namespace PW3360Downloader3.Tests
{
	[TestFixture]
	public class StartFormTests
	{
		private StandInLogger.Logger logger;

		// The test assembly's own config file stands in for the program's.
		private static void SetConfig(string key, string value)
		{
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			// Removing the key before adding it replaces any value instead of adding a second one.
			config.AppSettings.Settings.Remove(key);
			config.AppSettings.Settings.Add(key, value);
			config.Save(ConfigurationSaveMode.Modified);
			typeof(StartForm).GetMethod("RefreshConfig", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		}

		private static string Saved(string key)
		{
			// Reads the file itself. Settings[key] is null for a missing key, so this throws then.
			return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
		}

		private static string[] History(StartForm start)
		{
			return Get<ComboBox>(start, "comboIPHistory").Items.Cast<string>().ToArray();
		}

		[SetUp]
		public void EmptyHistory()
		{
			for (int i = 0; i < 8; i++)
			{
				SetConfig("Address" + i, "");
			}
			SetConfig("Model", "3360");
		}

		[TearDown]
		public void StopLogger()
		{
			if (this.logger != null)
			{
				this.logger.Stop();
			}
		}

		[Test]
		public void StartFillsHistoryAndModelFromConfig()
		{
			SetConfig("Address0", "127.0.0.2");
			SetConfig("Address1", "127.0.0.3");
			SetConfig("Model", "3365");
			StartForm start = new StartForm();
			start.Show();
			// Blank history keys are left out, so only the two set addresses are listed. Model
			// 3365 ticks its radio and sets the port to 3365.
			Assert.AreEqual(new[] { "127.0.0.2", "127.0.0.3" }, History(start));
			Assert.IsTrue(Get<RadioButton>(start, "radioButton3365").Checked);
			Assert.AreEqual(3365, Module1.bodyPort);
			Close(start);
		}

		[Test]
		public void ModelSetsThePortAndIsSavedWhenAWindowOpens()
		{
			StartForm start = Main(out this.logger);
			// The model radio sets the port and its box at once. The model reaches the config file
			// only when a window opens.
			Get<RadioButton>(start, "radioButton3365").Checked = true;
			Assert.AreEqual(3365, Module1.bodyPort);
			Assert.AreEqual("3365", Get<NumericUpDown>(start, "numericPort").Text);
			Form1 down = Open<Form1>(start, "toDown");
			Assert.AreEqual("3365", Saved("Model"));
			Close(down, start);
		}

		[Test]
		public void TickingARowEnablesOnlyItsBoxes()
		{
			StartForm start = new StartForm();
			start.Show();
			Assert.IsFalse(Get<NumericUpDown>(start, "numericAdd2_0").Enabled);
			// Ticking row 2 enables its boxes and no others; unticking disables them again.
			Get<CheckBox>(start, "checkConnect2").Checked = true;
			Assert.IsTrue(Get<NumericUpDown>(start, "numericAdd2_3").Enabled);
			Assert.IsFalse(Get<NumericUpDown>(start, "numericAdd3_0").Enabled);
			Get<CheckBox>(start, "checkConnect2").Checked = false;
			Assert.IsFalse(Get<NumericUpDown>(start, "numericAdd2_3").Enabled);
			Close(start);
		}

		[Test]
		public void HistoryFillsTheFirstTickedRowOrRowZero()
		{
			SetConfig("Address0", "127.0.0.2");
			SetConfig("Address1", "127.0.0.3");
			StartForm start = new StartForm();
			start.Show();
			ComboBox history = Get<ComboBox>(start, "comboIPHistory");
			// With no row ticked, entry 1 fills row 0. With rows 5 and 6 ticked, entry 0 fills row
			// 5 only, and row 6 keeps its value.
			history.SelectedIndex = 1;
			Assert.AreEqual(3, Get<NumericUpDown>(start, "numericAdd0_3").Value);
			Get<CheckBox>(start, "checkConnect5").Checked = true;
			Get<CheckBox>(start, "checkConnect6").Checked = true;
			history.SelectedIndex = 0;
			Assert.AreEqual(127, Get<NumericUpDown>(start, "numericAdd5_0").Value);
			Assert.AreEqual(2, Get<NumericUpDown>(start, "numericAdd5_3").Value);
			Assert.AreEqual(37, Get<NumericUpDown>(start, "numericAdd6_3").Value);
			Close(start);
		}

		[Test]
		public void OpeningAWindowPutsItsAddressFirstInTheHistoryOnceAndKeepsEight()
		{
			for (int i = 0; i < 8; i++)
			{
				SetConfig("Address" + i, "127.0.0." + (10 + i));
			}
			StartForm start = Main(out this.logger);
			// Opening with .12 moves it to the front with no duplicate while the rest keep their
			// order. A new .1 then goes first and pushes .17 off, so eight remain, and Address0 is
			// saved.
			SetRow(start, 0, "127.0.0.12");
			Close(Open<Form1>(start, "toDown"));
			Assert.AreEqual(new[] { "127.0.0.12", "127.0.0.10", "127.0.0.11", "127.0.0.13", "127.0.0.14", "127.0.0.15", "127.0.0.16", "127.0.0.17" }, History(start));
			SetRow(start, 0, "127.0.0.1");
			Close(Open<SettingForm>(start, "toSetup"));
			Assert.AreEqual(new[] { "127.0.0.1", "127.0.0.12", "127.0.0.10", "127.0.0.11", "127.0.0.13", "127.0.0.14", "127.0.0.15", "127.0.0.16" }, History(start));
			Assert.AreEqual("127.0.0.1", Saved("Address0"));
			Close(start);
		}

		[Test]
		public void HiddenModesShowTheHostControlsWhichResolveANameOrChangeThePort()
		{
			StartForm start = new StartForm();
			start.Show();
			TextBox command = Get<TextBox>(start, "textSendCommand");
			TextBox host = Get<TextBox>(start, "textHost");
			Button resolve = Get<Button>(start, "buttonHostAddress");
			Assert.IsFalse(host.Visible);
			command.Text = "port";
			// Enter with "port" typed shows only the port box. "DNSPORT" also shows the host box
			// and its button.
			Raise(command, "OnKeyPress", new KeyPressEventArgs('\r'));
			Assert.IsTrue(Get<NumericUpDown>(start, "numericPort").Visible);
			Assert.IsFalse(host.Visible);
			command.Text = "DNSPORT";
			Raise(command, "OnKeyPress", new KeyPressEventArgs('\r'));
			Assert.IsTrue(host.Visible);
			Assert.IsTrue(resolve.Visible);
			Get<CheckBox>(start, "checkConnect3").Checked = true;
			host.Text = "localhost";
			// The resolved localhost address fills row 3, the only ticked row. "PORT 4000" changes
			// the port instead, and an unknown name leaves row 3 as it was.
			resolve.PerformClick();
			Assert.AreEqual(127, Get<NumericUpDown>(start, "numericAdd3_0").Value);
			Assert.AreEqual(1, Get<NumericUpDown>(start, "numericAdd3_3").Value);
			using (Dialogs dialogs = new Dialogs())
			{
				host.Text = "PORT 4000";
				resolve.PerformClick();
				host.Text = "no-such-logger.invalid";
				resolve.PerformClick();
				Assert.AreEqual(new[] { "Port Number Changed", "Host not found: no-such-logger.invalid" }, dialogs.Seen);
			}
			Assert.AreEqual(4000, Module1.bodyPort);
			Assert.AreEqual(1, Get<NumericUpDown>(start, "numericAdd3_3").Value);
			Close(start);
		}

		[Test]
		public void ConsoleShowsTheFirstTickedLoggersReply()
		{
			StartForm start = Main(out this.logger);
			Get<CheckBox>(start, "checkConnect4").Checked = true;
			Get<TextBox>(start, "textSendCommand").Text = "*IDN?";
			Get<Button>(start, "buttonSendCommand").PerformClick();
			// The reply comes from the first ticked row, row 0, which Main leaves ticked, not from
			// row 4.
			Assert.AreEqual("3360,120456789,V1.00", Get<TextBox>(start, "textRecieveCommand").Text);
			this.logger.Stop();
			Module1.closesocket(Module1.sock);
			using (Dialogs dialogs = new Dialogs())
			{
				// With the logger gone the send fails with a message. With both rows unticked and
				// USB off, nothing is handed over.
				Get<Button>(start, "buttonSendCommand").PerformClick();
				Get<CheckBox>(start, "checkConnect0").Checked = false;
				Get<CheckBox>(start, "checkConnect4").Checked = false;
				Get<Button>(start, "buttonSendCommand").PerformClick();
				Assert.AreEqual(2, dialogs.Seen.Count);
				Assert.AreEqual("Tick the logger to connect to.", dialogs.Seen[1]);
			}
			Close(start);
		}

		[Test]
		public void UsbRunsTheLinkOverTheSerialPort()
		{
			StartForm start = new StartForm();
			start.Show();
			CheckBox usb = Get<CheckBox>(start, "checkUSB");
			// Finding the port needs WMI, which Mono does not have.
			Assert.Catch(() => usb.Checked = true);
			Assert.AreEqual(1, Module1.conn_type);
			using (Dialogs dialogs = new Dialogs())
			{
				Get<Button>(start, "buttonSendCommand").PerformClick();
				// The link opens the main window's port, COM4, which this machine has not.
				Assert.AreEqual(new[] { "No such file or directory" }, dialogs.Seen);
			}
			// The handover gives the link this window's own serial port.
			Assert.AreSame(start.serialPort1, Module1.serialPort);
			usb.Checked = false;
			Assert.AreEqual(0, Module1.conn_type);
			Close(start);
		}

		[Test]
		public void VersionShowsTheAssemblyVersion()
		{
			StartForm start = new StartForm();
			start.Show();
			using (Dialogs dialogs = new Dialogs())
			{
				Get<ToolStripMenuItem>(start, "versionVToolStripMenuItem").PerformClick();
				// The message joins the assembly's company and product between bars and ends with
				// its version.
				StringAssert.Contains("|Embedded hardware robotics|PW3360Downloader3|", dialogs.Seen[0]);
				StringAssert.EndsWith("|Version 3.0.0.0", dialogs.Seen[0]);
			}
			Close(start);
		}

		[Test]
		public void WindowsOpenOwnedOnTheTickedLoggersAndGiveTheMainWindowBack()
		{
			StartForm start = Main(out this.logger);
			Get<CheckBox>(start, "checkConnect2").Checked = true;
			SetRow(start, 2, "127.0.0.5");
			SettingForm setting = Open<SettingForm>(start, "toSetup");
			// Ticked rows 0 and 2 are handed over in row order, and the first one is the target.
			Assert.AreEqual(new[] { "127.0.0.1", "127.0.0.5" }, Module1.address);
			Assert.AreEqual(0, Module1.targetNum);
			Assert.IsTrue(Module1.setForm);
			Assert.IsFalse(start.Enabled);
			Assert.IsFalse(start.ShowInTaskbar);
			// Closing the settings window clears its flag and enables the start window again.
			// Closing the download window puts the start window back on the taskbar.
			setting.Close();
			Assert.IsFalse(Module1.setForm);
			Assert.IsTrue(start.Enabled);
			Form1 down = Open<Form1>(start, "toDown");
			Assert.IsTrue(Module1.downForm);
			down.Close();
			Assert.IsTrue(start.ShowInTaskbar);
			Close(start);
		}

		[Test]
		public void NoTickedRowOpensNoWindow()
		{
			StartForm start = new StartForm();
			start.Show();
			using (Dialogs dialogs = new Dialogs())
			{
				// With no row ticked and USB off, the button shows the message. No window opens,
				// and the start window stays enabled.
				Get<Button>(start, "toDown").PerformClick();
				Assert.AreEqual(new[] { "Tick the logger to connect to." }, dialogs.Seen);
			}
			Assert.IsEmpty(start.OwnedForms);
			Assert.IsTrue(start.Enabled);
			Close(start);
		}
	}
}
