using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DllName;
using NUnit.Framework;
using static PW3360Downloader3.Tests.Harness;

namespace PW3360Downloader3.Tests
{
	[TestFixture]
	public class SettingFormTests
	{
		private StandInLogger.Logger logger;

		private StartForm start;

		private SettingForm setting;

		[SetUp]
		public void OpenSettingsWindow()
		{
			this.start = Main(out this.logger);
			this.setting = Open<SettingForm>(this.start, "toSetup");
		}

		[TearDown]
		public void CloseWindows()
		{
			Close(this.setting, this.start);
			this.logger.Stop();
		}

		private ComboBox Combo(string name)
		{
			return Get<ComboBox>(this.setting, name);
		}

		private string[] Items(string name)
		{
			return Combo(name).Items.Cast<string>().ToArray();
		}

		private static List<string> Lines(SettingForm form)
		{
			// The list of setting lines for the window's current controls. Two windows that give
			// equal lists hold the same settings.
			return (List<string>)Call(form, "SettingLines");
		}

		private void Click(string button)
		{
			Get<Button>(this.setting, button).PerformClick();
		}

		// A second settings window on the same logger.
		private SettingForm Another()
		{
			// Shown with the same owner as the first window, it works on the same handed-over
			// logger address.
			SettingForm another = new SettingForm();
			another.Show(this.start);
			return another;
		}

		[Test]
		public void LoadStartsEveryListOnAChoiceAndJoinsTheHandlers()
		{
			foreach (Control control in (Control[])Call(this.setting, "SettingControls"))
			{
				ComboBox combo = control as ComboBox;
				// After load, every list that has items has a selection.
				Assert.IsTrue(combo == null || combo.Items.Count == 0 || combo.SelectedIndex >= 0, control.Name);
			}
			Assert.AreEqual("1P2W", Combo("comboWiring").Text);
			Assert.AreEqual(new[] { "127.0.0.1" }, Items("comboConNum"));
			NumericUpDown stopM = Get<NumericUpDown>(this.setting, "numericRepeatStopM");
			// With the stop hour at 24, leaving the minutes box turns 30 back to 0, so the repeat
			// stop goes no later than 24:00.
			Get<NumericUpDown>(this.setting, "numericRepeatStopH").Value = 24;
			stopM.Value = 30;
			Raise(stopM, "OnLeave", EventArgs.Empty);
			Assert.AreEqual("0", stopM.Text);
			// With the hour at 0, leaving the seconds box leaves it at 1, so the timer does not
			// stay at zero.
			Get<NumericUpDown>(this.setting, "numericTimerH").Value = 0;
			NumericUpDown timerS = Get<NumericUpDown>(this.setting, "numericTimerS");
			Raise(timerS, "OnLeave", EventArgs.Empty);
			Assert.AreEqual("1", timerS.Text);
		}

		[Test]
		public void WiringTurnsChannelsOnAndRebuildsTheMenus()
		{
			// Each wiring mapped to its number of current channels. For example, "3P4W" has 3, so
			// the trend list must offer I3 but not I4.
			Dictionary<string, int> channels = new Dictionary<string, int> {
				{ "1P2W", 1 }, { "1P2Wx2", 2 }, { "1P2Wx3", 3 }, { "1P3W", 2 }, { "1P3W+I", 3 }, { "1P3W1U", 2 }, { "1P3W1U+I", 3 },
				{ "3P3W", 2 }, { "3P3W1U", 2 }, { "3P3W2M", 2 }, { "3P3W2M+I", 3 }, { "3P3W3M", 3 }, { "3P4W", 3 }, { "3P4W2.5E", 3 } };
			Assert.AreEqual(channels.Keys, Items("comboWiring"));
			foreach (KeyValuePair<string, int> wiring in channels)
			{
				Combo("comboWiring").SelectedItem = wiring.Key;
				// The second channel's sensor box and I2Flag are on only for two or more channels,
				// and the third channel's only for three.
				Assert.AreEqual(wiring.Value > 1, Combo("comboSensor2").Enabled && Module1.I2Flag, wiring.Key);
				Assert.AreEqual(wiring.Value > 2, Combo("comboIrange3").Enabled && Module1.I3Flag, wiring.Key);
				Assert.IsTrue(Items("comboTrend").Contains("I" + wiring.Value) && !Items("comboTrend").Contains("I" + (wiring.Value + 1)), wiring.Key);
			}
			Combo("comboWiring").SelectedItem = "1P2W";
			Assert.AreEqual(new[] { "U1", "I1", "P1", "Q1", "S1", "PF1", "Freq" }, Items("comboSelect1"));
			// A selection still offered after rewiring is kept, so S1 stays chosen under 3P3W2M.
			// Skip(8) passes over the first eight entries.
			Combo("comboSelect4").SelectedItem = "S1";
			Combo("comboWiring").SelectedItem = "3P3W2M";
			Assert.AreEqual(new[] { "S1", "S2", "S3", "P", "Q", "S", "PF1", "PF2", "PF", "Freq" }, Items("comboSelect4").Skip(8));
			Assert.AreEqual("S1", Combo("comboSelect4").Text);
			// The DPF operation puts DPF entries where PF ones were and drops S3 from the list.
			Combo("comboOperation").SelectedItem = "DPF";
			Assert.AreEqual(new[] { "S1", "S2", "P", "Q", "S", "DPF1", "DPF2", "DPF", "Freq" }, Items("comboSelect4").Skip(8));
		}

		[Test]
		public void SensorSetsItsRangesAndKeepsTheRangeItHas()
		{
			Combo("comboSensor1").SelectedItem = "5A sensor";
			Assert.AreEqual(new[] { "500mA", "1A", "2A", "5A" }, Items("comboIrange1"));
			// Changing to the 4A sensor keeps 2A as the chosen range. The 50A sensor then brings
			// 5A.
			Combo("comboIrange1").SelectedItem = "2A";
			Combo("comboSensor1").SelectedItem = "4A sensor";
			Assert.AreEqual("2A", Combo("comboIrange1").Text);
			Combo("comboSensor1").SelectedItem = "50A sensor";
			Assert.AreEqual("5A", Combo("comboIrange1").Text);
			// Every sensor and range pair on channel 3 must give a positive current range from
			// GetIrange.
			for (int sensor = 0; sensor < Combo("comboSensor3").Items.Count; sensor++)
			{
				Combo("comboSensor3").SelectedIndex = sensor;
				for (int range = 0; range < Combo("comboIrange3").Items.Count; range++)
				{
					Combo("comboIrange3").SelectedIndex = range;
					Assert.Greater((double)Call(this.setting, "GetIrange", Combo("comboIrange3")), 0, Combo("comboIrange3").Text);
				}
			}
		}

		[Test]
		public void StartMethodMediaAndPickersFollowTheirRules()
		{
			// Method choice 1 enables the start date and disables the repeat start hour. Choice 3
			// disables the start time and enables the time-zone start date.
			Combo("comboMethod1").SelectedIndex = 1;
			Assert.IsTrue(Get<DateTimePicker>(this.setting, "dateTimeStartY").Enabled);
			Assert.IsFalse(Get<NumericUpDown>(this.setting, "numericRepeatStartH").Enabled);
			Combo("comboMethod1").SelectedIndex = 3;
			Assert.IsFalse(Get<DateTimePicker>(this.setting, "dateTimeStartH").Enabled);
			Assert.IsTrue(Get<DateTimePicker>(this.setting, "dateTimeZoneStartY").Enabled);
			Combo("comboFname").SelectedIndex = 1;
			// Internal memory turns off both file name controls, and SD card turns the text box
			// back on.
			Combo("comboMedia").SelectedItem = "Internal memory";
			Assert.IsFalse(Combo("comboFname").Enabled || Get<TextBox>(this.setting, "textFname").Enabled);
			Combo("comboMedia").SelectedItem = "SD card";
			Assert.IsTrue(Get<TextBox>(this.setting, "textFname").Enabled);
			// Entering the stop time picker fills in now. The lower bound sits a second back so a
			// value without fractional seconds still passes.
			DateTime before = DateTime.Now.AddSeconds(-1);
			Raise(Get<DateTimePicker>(this.setting, "dateTimeStopH"), "OnEnter", EventArgs.Empty);
			DateTime stop = Get<DateTimePicker>(this.setting, "dateTimeStopY").Value.Date + Get<DateTimePicker>(this.setting, "dateTimeStopH").Value.TimeOfDay;
			Assert.That(stop, Is.GreaterThan(before).And.LessThanOrEqualTo(DateTime.Now));
		}

		[Test]
		public void GetSetupReadsTheLoggerOncePerIdle()
		{
			Click("buttonGetSetup");
			Assert.AreEqual("3P4W", Combo("comboWiring").Text);
			Assert.AreEqual(new[] { "500A sensor", "200A", "PF", "I3", "1min" }, new[] { "comboSensor3", "comboIrange2", "comboSelect2", "comboSelect3", "comboInterval" }.Select(name => Combo(name).Text));
			Assert.AreEqual("120456789", Get<TextBox>(this.setting, "textSerial").Text);
			Assert.AreEqual("V1.00", Get<TextBox>(this.setting, "textVersion").Text);
			Assert.Less((DateTime.Now - Get<DateTimePicker>(this.setting, "dateTimeClockH").Value).Duration().TotalSeconds, 60);
			Combo("comboWiring").SelectedItem = "1P2W";
			// A second click before the application goes idle reads nothing, so the edited 1P2W
			// stays. After RaiseIdle, the click reads 3P4W again.
			Click("buttonGetSetup");
			Assert.AreEqual("1P2W", Combo("comboWiring").Text);
			Application.RaiseIdle(EventArgs.Empty);
			Click("buttonGetSetup");
			Assert.AreEqual("3P4W", Combo("comboWiring").Text);
		}

		[Test]
		public void SentSettingsAndClockComeBackAndRecordingRefusesThem()
		{
			Combo("comboWiring").SelectedItem = "1P3W+I";
			Combo("comboSensor1").SelectedItem = "100A sensor";
			Combo("comboIrange1").SelectedItem = "20A";
			Combo("comboSelect1").SelectedItem = "PF";
			Get<NumericUpDown>(this.setting, "numericVT").Value = 6.6m;
			Get<TextBox>(this.setting, "textBill").Text = "EUR";
			Get<CheckBox>(this.setting, "checkClock").Checked = true;
			Get<DateTimePicker>(this.setting, "dateTimeClockY").Value = new DateTime(2030, 1, 2);
			Get<DateTimePicker>(this.setting, "dateTimeClockH").Value = new DateTime(2012, 6, 26, 3, 4, 0);
			using (Dialogs dialogs = new Dialogs())
			{
				Click("buttonSendSet");
				Click("buttonStartStop");
				// While recording, the logger refuses the first command sent, which is the wiring
				// line. The message joins that command and the reply.
				Click("buttonSendSet");
				Assert.AreEqual("Settings sent.", dialogs.Seen[0]);
				Assert.AreEqual(":WIRING 1P3W+I : ERR recording", dialogs.Seen[1]);
			}
			// The clock is sent as the Y picker's date with the H picker's time, 2030/01/02 03:04.
			StringAssert.StartsWith("2030/01/02 03:04", Link.Command(":CLOCK?"));
			SettingForm another = Another();
			// A second window that reads the logger back ends with the same setting lines.
			another.GetSetup();
			Assert.AreEqual(Lines(this.setting), Lines(another));
			Assert.AreEqual("1P3W+I", Get<ComboBox>(another, "comboWiring").Text);
			Close(another);
		}

		[Test]
		public void SettingsFileMadeOnThePcLoadsBackAndNeedsAName()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			Combo("comboWiring").SelectedItem = "3P3W2M";
			Combo("comboSelect3").SelectedItem = "S3";
			Get<DateTimePicker>(this.setting, "dateTimeStopY").Value = new DateTime(2031, 5, 6);
			Get<TextBox>(this.setting, "textFname").Text = "SITE_A";
			Get<SaveFileDialog>(this.setting, "saveFileDialog1").InitialDirectory = folder;
			using (Dialogs dialogs = new Dialogs())
			{
				// The first click, with no file name typed, gives the only message. Once named,
				// ROUND.SET is written into the dialog's starting folder.
				Click("buttonMakeSetFile");
				Get<TextBox>(this.setting, "textSetFileWrite").Text = "ROUND";
				Click("buttonMakeSetFile");
				Assert.AreEqual("Enter a file name.", dialogs.Seen[0]);
				SettingForm another = Another();
				Get<OpenFileDialog>(another, "openFileDialog1").FileName = Path.Combine(folder, "ROUND.SET");
				// Reading the file into another window gives the same setting lines. The file
				// starts with the wiring command and a CRLF.
				Get<Button>(another, "buttonReadSetFile").PerformClick();
				Assert.AreEqual(Lines(this.setting), Lines(another));
				Close(another);
			}
			StringAssert.StartsWith(":WIRING 3P3W2M\r\n", File.ReadAllText(Path.Combine(folder, "ROUND.SET")));
			Directory.Delete(folder, true);
		}

		[Test]
		public void SettingsFileFromTheLoggersSettingFolderLoads()
		{
			// Entering the combo lists the files in the logger's SETTING folder, and reading
			// SET001.SET sets these controls.
			Raise(Combo("comboSetFile"), "OnEnter", EventArgs.Empty);
			Assert.AreEqual(new[] { "SET001.SET", "SET002.SET" }, Items("comboSetFile"));
			Combo("comboSetFile").SelectedIndex = 0;
			Click("buttonReadSetFile");
			Assert.AreEqual(new[] { "1P3W", "100A sensor", "50A", "S2", "10s" }, new[] { "comboWiring", "comboSensor2", "comboIrange1", "comboSelect3", "comboInterval" }.Select(name => Combo(name).Text));
		}

		[Test]
		public void StartStopTogglesRecording()
		{
			// Each click flips the logger's state between RUN and STOP, and the button's text
			// follows.
			Click("buttonStartStop");
			Assert.AreEqual("RUN", Link.Command(":STATE?"));
			Assert.AreEqual("Stop", Get<Button>(this.setting, "buttonStartStop").Text);
			Click("buttonStartStop");
			Assert.AreEqual("STOP", Link.Command(":STATE?"));
			Assert.AreEqual("Start", Get<Button>(this.setting, "buttonStartStop").Text);
		}

		[Test]
		public void DoubleClickPreventionButtonIgnoresTheClickButStillReads()
		{
			// The click on this window's Get Setup button leaves the default wiring. A direct
			// GetSetup call still reads 3P4W from the logger.
			SettingForm prevention = new DoubleClickPreventionButton();
			prevention.Show(this.start);
			Get<Button>(prevention, "buttonGetSetup").PerformClick();
			Assert.AreEqual("1P2W", Get<ComboBox>(prevention, "comboWiring").Text);
			prevention.GetSetup();
			Assert.AreEqual("3P4W", Get<ComboBox>(prevention, "comboWiring").Text);
			Close(prevention);
		}
	}
}
