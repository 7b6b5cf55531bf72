/*
 * Start window where eight rows, each a check box with four address boxes, choose the loggers to
 * work on. HandOver copies the ticked rows' addresses, or the serial port's name in USB mode, into
 * Module1's shared static fields. The download and settings buttons and the console all read those
 * fields. Opening a window first records the first ticked address in the history, then refreshes
 * the cached configuration and disables this window until the owned window is open. SetAddressRows
 * must run before any row is read.
 */
namespace PW3360Downloader3 {
  using System;
  using System.Collections.Generic;
  using System.Configuration;
  using System.Net;
  using System.Net.Sockets;
  using System.Reflection;
  using System.Text;
  using System.Text.RegularExpressions;
  using System.Windows.Forms;
  using DllName;

  public partial class StartForm {
    /// <summary>
    /// Set by the first Load. Every later Load skips base.OnLoad, so the form's Load handlers run
    /// only once.
    /// </summary>
    bool loaded;

    // Mono raises Load again each time the window's handle is made anew, as taking it off the
    // taskbar does; the window loads once.
    protected override void OnLoad(EventArgs e) {
      if (!loaded) {
        loaded = true;
        base.OnLoad(e);
      }
    }

    // Joins each row's check box to its four address boxes, which follow the box.
    private void SetAddressRows(CheckBox[] checkBox) {
      // The 32 boxes sit row by row, four to a row, so row r owns boxes r*4 to r*4+3. Running the
      // handler once per row then makes each row's boxes start enabled exactly when its check box
      // starts ticked.
      checkConnects = checkBox;
      numericAdress = new NumericUpDown[] {
        numericAdd0_0, numericAdd0_1, numericAdd0_2, numericAdd0_3, numericAdd1_0, numericAdd1_1, numericAdd1_2, numericAdd1_3,
        numericAdd2_0, numericAdd2_1, numericAdd2_2, numericAdd2_3, numericAdd3_0, numericAdd3_1, numericAdd3_2, numericAdd3_3,
        numericAdd4_0, numericAdd4_1, numericAdd4_2, numericAdd4_3, numericAdd5_0, numericAdd5_1, numericAdd5_2, numericAdd5_3,
        numericAdd6_0, numericAdd6_1, numericAdd6_2, numericAdd6_3, numericAdd7_0, numericAdd7_1, numericAdd7_2, numericAdd7_3 };
      for (int p = 0; p < checkConnects.Length; p++)
        checkConnects_CheckedChanged(checkConnects[p], EventArgs.Empty);
    }

    private void checkConnects_CheckedChanged(System.Object sender, System.EventArgs e) {
      // The row is the sender's place in the check box array; for row 2 the loop sets boxes 8 to
      // 11, numericAdd2_0 to numericAdd2_3.
      int row = Array.IndexOf(checkConnects, sender);
      for (int i = 0; i < 4; i++)
        numericAdress[row * 4 + i].Enabled = checkConnects[row].Checked;
    }

    private string RowAddress(int row) {
      return string.Format("{0}.{1}.{2}.{3}", numericAdress[row * 4].Value, numericAdress[row * 4 + 1].Value, numericAdress[row * 4 + 2].Value, numericAdress[row * 4 + 3].Value);
    }

    // Puts an address in the first ticked row, or in row 0 when none is ticked.
    private void SetFirstRow(string address) {
      // A negative FirstCheckNum result means no ticked row, which Math.Max turns into row 0. The
      // address needs four dot-separated numbers that decimal.Parse reads and that fit their
      // boxes' ranges.
      int row = Math.Max((int)FirstCheckNum(checkConnects), 0);
      string[] parts = address.Split('.');
      for (int i = 0; i < 4; i++)
        numericAdress[row * 4 + i].Value = decimal.Parse(parts[i]);
    }

    private void comboIPHistory_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
      SetFirstRow(comboIPHistory.Text);
    }

    // The ticked rows' addresses become the loggers a window or the console works on.
    private bool HandOver() {
      // Addresses follow row order, so with rows 0 and 2 ticked the list is row 0's address then
      // row 2's, and targetNum 0 picks row 0's.
      var addresses = new List<string>();
      for (int i = 0; i < checkConnects.Length; i++) {
        if (checkConnects[i].Checked)
          addresses.Add(RowAddress(i));
      }
      if (addresses.Count == 0) {
        // With no row ticked the USB box decides. Unticked, nothing is handed over and the caller
        // opens nothing; ticked, the serial port's name stands as the only address.
        if (!checkUSB.Checked) {
          MessageBox.Show("Tick the logger to connect to.");
          return false;
        }
        addresses.Add(serialPort1.PortName);
      }
      Module1.address = addresses.ToArray();
      Module1.serialPort = serialPort1;
      Module1.targetNum = 0;
      return true;
    }

    private unsafe void ShowOwned(Form form) {
      short row = FirstCheckNum(checkConnects);
      if (row >= 0) {
        // The address goes over as a zero-terminated ASCII byte string; fixed pins the array, and
        // the pointer is used only inside that block.
        fixed (byte* anAddress = Encoding.ASCII.GetBytes(RowAddress(row) + "\0"))
          AddHistory((sbyte*)anAddress);
      }
      AddModel();
      // Runs after the history and model calls so the next configuration read sees the file as it
      // now stands.
      RefreshConfig();
      // The start window stays disabled and off the taskbar while the window it owns is open.
      this.Enabled = false;
      this.ShowInTaskbar = false;
      form.Show(this);
    }

    // Mono's RefreshSection keeps the config file as it was read first; dropping that copy lets
    // the next read see what was saved, as RefreshSection does elsewhere.
    static void RefreshConfig() {
      // Each lookup yields null when the private field is absent, so on a runtime without these
      // fields nothing changes.
      FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
      object system = configSystem == null ? null : configSystem.GetValue(null);
      FieldInfo cached = system == null ? null : system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
      if (cached != null)
        cached.SetValue(system, null);
    }

    private void toDown_Click(System.Object sender, System.EventArgs e) {
      if (HandOver()) {
        Module1.downForm = true;
        verForm1 = new Form1();
        ShowOwned(verForm1);
      }
    }

    private void toSetup_Click(System.Object sender, System.EventArgs e) {
      if (HandOver()) {
        Module1.setForm = true;
        verSetting = new SettingForm();
        ShowOwned(verSetting);
      }
    }

    private void buttonHostAddress_Click(System.Object sender, System.EventArgs e) {
      // PortChangeHidden sees the text first. A leading PORT word in any case, such as "port
      // 4000", belongs to it, so no name lookup follows.
      PortChangeHidden();
      if (string.Compare(textHost.Text.Split(' ')[0], "PORT", true) == 0)
        return;
      IPAddress found = null;
      try {
        // Only an IPv4 address fits the four boxes. A name with none, or one the lookup rejects
        // with a SocketException, ends at the message below.
        found = Array.Find(Dns.GetHostAddresses(textHost.Text), a => a.AddressFamily == AddressFamily.InterNetwork);
      }
      catch (SocketException) {
      }
      if (found == null) {
        MessageBox.Show("Host not found: " + textHost.Text);
        return;
      }
      SetFirstRow(found.ToString());
    }

    private void buttonSendCommand_Click(System.Object sender, System.EventArgs e) {
      if (HandOver()) {
        try {
          textRecieveCommand.Text = Link.Exchange(textSendCommand.Text);
        }
        catch (Exception ex) {
          MessageBox.Show(ex.Message);
        }
      }
    }

    private void checkUSB_CheckedChanged(System.Object sender, System.EventArgs e) {
      // USB gives connection type 1 and LAN 0. It is set first, so it holds even when the port
      // lookup after it throws.
      Module1.conn_type = checkUSB.Checked ? 1 : 0;
      if (checkUSB.Checked) {
        comboPort_Enter(sender, e);
        // The port name is taken from a "(COMn)" in the label, so "USB Serial (COM4)" yields COM4;
        // with no match the port keeps its name.
        Match port = Regex.Match(labelCOM.Text, @"\((COM\d+)\)");
        if (port.Success)
          serialPort1.PortName = port.Groups[1].Value;
      }
    }
  }
}
