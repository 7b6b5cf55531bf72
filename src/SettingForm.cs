/*
 * Shows a four-tab settings form for a unit reached through Link, keeps dependent controls in
 * step, and moves the settings between the controls, the unit and .SET files. Change handlers
 * cascade: the wiring choice sets how many current channels are active, through Module1.I2Flag and
 * I3Flag, and rebuilds the item menus. For grouped wirings, channel 1's sensor, range and CT
 * choices are copied to the other channels, and the method lists enable their own date and time
 * pickers. SettingControls lists every stored setting in apply order; Header turns each control
 * into a key, SettingLines writes lines from it, and ApplySettings fills the controls from any
 * lookup by that key, whether file lines or device queries. The buttonProcessing flag blocks
 * repeated reads until Application_Idle clears it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DllName;

namespace PW3360Downloader3
{
	/// <summary>
	/// Settingフォームクラス
	/// </summary>
	public partial class SettingForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonGetSetup;
		/// <summary>
		/// Set by buttonGetSetup_Click and comboSetFile_Enter before they start work, and cleared
		/// only by Application_Idle, so a second click or focus that is already queued while the
		/// first one runs is ignored.
		/// </summary>
		private bool buttonProcessing;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ComboBox comboThd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboOperation;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboCTsel3;
		private System.Windows.Forms.ComboBox comboCTsel2;
		private System.Windows.Forms.ComboBox comboCTsel1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboIrange3;
		private System.Windows.Forms.ComboBox comboIrange2;
		private System.Windows.Forms.ComboBox comboIrange1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboVTsel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboFreq;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboSensor3;
		private System.Windows.Forms.ComboBox comboSensor2;
		private System.Windows.Forms.Label labelI3;
		private System.Windows.Forms.Label labelI2;
		private System.Windows.Forms.Label labelI1;
		private System.Windows.Forms.ComboBox comboSensor1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboWiring;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DateTimePicker dateTimeStopY;
		private System.Windows.Forms.DateTimePicker dateTimeStopH;
		private System.Windows.Forms.ComboBox comboMethod2;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox textFname;
		private System.Windows.Forms.ComboBox comboFname;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dateTimeStartY;
		private System.Windows.Forms.DateTimePicker dateTimeStartH;
		private System.Windows.Forms.ComboBox comboMethod1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox comboWave;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboCopy;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboItem1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboInterval;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboMedia;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.CheckBox checkPCtime;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox comboNavi;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.DateTimePicker dateTimeClockY;
		private System.Windows.Forms.DateTimePicker dateTimeClockH;
		private System.Windows.Forms.ComboBox comboLanguage;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox comboColor;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox comboPhase;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox comboBack;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox comboBeep;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox comboPrate;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox textPunit;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox comboPsubunit;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.NumericUpDown numericPscale;
		/// <summary>
		/// Filled in SettingForm_Load with the stop hour and minute boxes, only so one loop can
		/// attach NumericRepeatStops_Leave to each of them.
		/// </summary>
		private System.Windows.Forms.NumericUpDown[] NumericRepeatStops;
		/// <summary>
		/// Filled in SettingForm_Load with the hour, minute and second boxes of the repeat
		/// interval, so NumericTimers_Leave can be attached to all three.
		/// </summary>
		private System.Windows.Forms.NumericUpDown[] NumericTimers;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox comboPfilter;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Button buttonSendSet;
		private System.Windows.Forms.Button buttonMakeSetFile;
		private SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textSerial;
		private System.Windows.Forms.Label label35;
		private NumericUpDown numericCT3;
		private NumericUpDown numericCT2;
		private NumericUpDown numericCT1;
		private NumericUpDown numericVT;
		private TextBox textBill;
		private Label label43;
		private NumericUpDown numericBillscale;
		private Label label44;
		private ComboBox comboSelect4;
		private ComboBox comboSelect3;
		private ComboBox comboSelect2;
		private ComboBox comboSelect1;
		private Label label45;
		private ComboBox comboHarmGraph1;
		private Label labelHarm3;
		private Label labelHarm2;
		private Label labelHarm0;
		private Label labelHarm1;
		private ComboBox comboHarmGraph2;
		private ComboBox comboHarmList1;
		private ComboBox comboHarmList3;
		private ComboBox comboHarmList2;
		private Label labelHarm4;
		private Button buttonReadSetFile;
		private OpenFileDialog openFileDialog1;
		private Button buttonStartStop;
		private TextBox textVersion;
		private CheckBox checkClock;
		private Label label8;
		private ComboBox comboDemand;
		private ComboBox comboTrend;
		private Label label7;
		private ComboBox comboTimeZoneFolder;
		private Label labelTimeZoneFolder;
		private Label labelTimer;
		private Label labelTimeZoneDate;
		private Label labelTimerS;
		private NumericUpDown numericTimerS;
		private Label labelTimerM;
		private Label labelTimerH;
		private NumericUpDown numericTimerM;
		private NumericUpDown numericTimerH;
		private Label label9;
		private Label label26;
		private Label label27;
		private DateTimePicker dateTimeZoneStartY;
		private DateTimePicker dateTimeZoneStopY;
		private Label labelTimeZoneHour;
		private TextBox textSetFileWrite;
		private Label label28;
		private CheckBox checkAutoName;
		private NumericUpDown numericRepeatStopM;
		private Label label42;
		private NumericUpDown numericRepeatStopH;
		private Label label40;
		private NumericUpDown numericRepeatStartM;
		private NumericUpDown numericRepeatStartH;
		private Label label46;
		private ComboBox comboConNum;
        private ComboBox comboSetFile;
        private System.ComponentModel.Container components;

		/// <summary>
		/// SettingFormクラス
		/// </summary>
		public SettingForm()
		{
			//
			// Windows Form デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Only the managed path disposes the container; base.Dispose runs in both cases,
				// so the form's own controls are released either way.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

#region "Windows フォーム デザイナ で生成されたコード "
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
			this.buttonGetSetup = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label8 = new System.Windows.Forms.Label();
			this.comboDemand = new System.Windows.Forms.ComboBox();
			this.comboTrend = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboHarmList1 = new System.Windows.Forms.ComboBox();
			this.comboHarmList3 = new System.Windows.Forms.ComboBox();
			this.numericVT = new System.Windows.Forms.NumericUpDown();
			this.numericCT3 = new System.Windows.Forms.NumericUpDown();
			this.comboHarmList2 = new System.Windows.Forms.ComboBox();
			this.labelHarm4 = new System.Windows.Forms.Label();
			this.numericCT2 = new System.Windows.Forms.NumericUpDown();
			this.numericCT1 = new System.Windows.Forms.NumericUpDown();
			this.comboThd = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboOperation = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboCTsel3 = new System.Windows.Forms.ComboBox();
			this.comboCTsel2 = new System.Windows.Forms.ComboBox();
			this.comboCTsel1 = new System.Windows.Forms.ComboBox();
			this.comboHarmGraph2 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.labelHarm1 = new System.Windows.Forms.Label();
			this.comboSelect4 = new System.Windows.Forms.ComboBox();
			this.labelHarm3 = new System.Windows.Forms.Label();
			this.comboIrange3 = new System.Windows.Forms.ComboBox();
			this.comboHarmGraph1 = new System.Windows.Forms.ComboBox();
			this.comboIrange2 = new System.Windows.Forms.ComboBox();
			this.comboIrange1 = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboSelect3 = new System.Windows.Forms.ComboBox();
			this.labelHarm2 = new System.Windows.Forms.Label();
			this.comboVTsel = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboFreq = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labelHarm0 = new System.Windows.Forms.Label();
			this.comboSelect2 = new System.Windows.Forms.ComboBox();
			this.comboSensor3 = new System.Windows.Forms.ComboBox();
			this.comboSensor2 = new System.Windows.Forms.ComboBox();
			this.labelI3 = new System.Windows.Forms.Label();
			this.labelI2 = new System.Windows.Forms.Label();
			this.comboSelect1 = new System.Windows.Forms.ComboBox();
			this.labelI1 = new System.Windows.Forms.Label();
			this.comboSensor1 = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.comboWiring = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.numericRepeatStopM = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.numericRepeatStopH = new System.Windows.Forms.NumericUpDown();
			this.label40 = new System.Windows.Forms.Label();
			this.numericRepeatStartM = new System.Windows.Forms.NumericUpDown();
			this.numericRepeatStartH = new System.Windows.Forms.NumericUpDown();
			this.labelTimeZoneHour = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.dateTimeZoneStartY = new System.Windows.Forms.DateTimePicker();
			this.dateTimeZoneStopY = new System.Windows.Forms.DateTimePicker();
			this.label26 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.labelTimerS = new System.Windows.Forms.Label();
			this.numericTimerS = new System.Windows.Forms.NumericUpDown();
			this.labelTimerM = new System.Windows.Forms.Label();
			this.labelTimerH = new System.Windows.Forms.Label();
			this.numericTimerM = new System.Windows.Forms.NumericUpDown();
			this.numericTimerH = new System.Windows.Forms.NumericUpDown();
			this.comboTimeZoneFolder = new System.Windows.Forms.ComboBox();
			this.labelTimeZoneFolder = new System.Windows.Forms.Label();
			this.labelTimer = new System.Windows.Forms.Label();
			this.labelTimeZoneDate = new System.Windows.Forms.Label();
			this.dateTimeStopY = new System.Windows.Forms.DateTimePicker();
			this.dateTimeStopH = new System.Windows.Forms.DateTimePicker();
			this.comboMethod2 = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.textFname = new System.Windows.Forms.TextBox();
			this.comboFname = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dateTimeStartY = new System.Windows.Forms.DateTimePicker();
			this.dateTimeStartH = new System.Windows.Forms.DateTimePicker();
			this.comboMethod1 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.comboWave = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboCopy = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.comboItem1 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.comboInterval = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboMedia = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.checkClock = new System.Windows.Forms.CheckBox();
			this.textVersion = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.textSerial = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.checkPCtime = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.comboNavi = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.dateTimeClockY = new System.Windows.Forms.DateTimePicker();
			this.dateTimeClockH = new System.Windows.Forms.DateTimePicker();
			this.comboLanguage = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.comboColor = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.comboPhase = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.comboBack = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.comboBeep = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.numericBillscale = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.textBill = new System.Windows.Forms.TextBox();
			this.comboPrate = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.textPunit = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.comboPsubunit = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.numericPscale = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.comboPfilter = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.buttonSendSet = new System.Windows.Forms.Button();
			this.buttonMakeSetFile = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.buttonReadSetFile = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.buttonStartStop = new System.Windows.Forms.Button();
			this.textSetFileWrite = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.checkAutoName = new System.Windows.Forms.CheckBox();
			this.label46 = new System.Windows.Forms.Label();
			this.comboConNum = new System.Windows.Forms.ComboBox();
			this.comboSetFile = new System.Windows.Forms.ComboBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericVT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCT3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCT2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCT1)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStopM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStopH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStartM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStartH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimerS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimerM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimerH)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericBillscale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPscale)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonGetSetup
			// 
			resources.ApplyResources(this.buttonGetSetup, "buttonGetSetup");
			this.buttonGetSetup.Name = "buttonGetSetup";
			this.buttonGetSetup.UseVisualStyleBackColor = true;
			this.buttonGetSetup.Click += new System.EventHandler(this.buttonGetSetup_Click);
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.comboDemand);
			this.tabPage1.Controls.Add(this.comboTrend);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.comboHarmList1);
			this.tabPage1.Controls.Add(this.comboHarmList3);
			this.tabPage1.Controls.Add(this.numericVT);
			this.tabPage1.Controls.Add(this.numericCT3);
			this.tabPage1.Controls.Add(this.comboHarmList2);
			this.tabPage1.Controls.Add(this.labelHarm4);
			this.tabPage1.Controls.Add(this.numericCT2);
			this.tabPage1.Controls.Add(this.numericCT1);
			this.tabPage1.Controls.Add(this.comboThd);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.comboOperation);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.comboCTsel3);
			this.tabPage1.Controls.Add(this.comboCTsel2);
			this.tabPage1.Controls.Add(this.comboCTsel1);
			this.tabPage1.Controls.Add(this.comboHarmGraph2);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.labelHarm1);
			this.tabPage1.Controls.Add(this.comboSelect4);
			this.tabPage1.Controls.Add(this.labelHarm3);
			this.tabPage1.Controls.Add(this.comboIrange3);
			this.tabPage1.Controls.Add(this.comboHarmGraph1);
			this.tabPage1.Controls.Add(this.comboIrange2);
			this.tabPage1.Controls.Add(this.comboIrange1);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.comboSelect3);
			this.tabPage1.Controls.Add(this.labelHarm2);
			this.tabPage1.Controls.Add(this.comboVTsel);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.comboFreq);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.labelHarm0);
			this.tabPage1.Controls.Add(this.comboSelect2);
			this.tabPage1.Controls.Add(this.comboSensor3);
			this.tabPage1.Controls.Add(this.comboSensor2);
			this.tabPage1.Controls.Add(this.labelI3);
			this.tabPage1.Controls.Add(this.labelI2);
			this.tabPage1.Controls.Add(this.comboSelect1);
			this.tabPage1.Controls.Add(this.labelI1);
			this.tabPage1.Controls.Add(this.comboSensor1);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label45);
			this.tabPage1.Controls.Add(this.comboWiring);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// comboDemand
			// 
			resources.ApplyResources(this.comboDemand, "comboDemand");
			this.comboDemand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDemand.FormattingEnabled = true;
			this.comboDemand.Name = "comboDemand";
			// 
			// comboTrend
			// 
			resources.ApplyResources(this.comboTrend, "comboTrend");
			this.comboTrend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTrend.FormattingEnabled = true;
			this.comboTrend.Items.AddRange(new object[] {
            resources.GetString("comboTrend.Items"),
            resources.GetString("comboTrend.Items1")});
			this.comboTrend.Name = "comboTrend";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// comboHarmList1
			// 
			resources.ApplyResources(this.comboHarmList1, "comboHarmList1");
			this.comboHarmList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHarmList1.FormattingEnabled = true;
			this.comboHarmList1.Items.AddRange(new object[] {
            resources.GetString("comboHarmList1.Items"),
            resources.GetString("comboHarmList1.Items1")});
			this.comboHarmList1.Name = "comboHarmList1";
			// 
			// comboHarmList3
			// 
			resources.ApplyResources(this.comboHarmList3, "comboHarmList3");
			this.comboHarmList3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHarmList3.FormattingEnabled = true;
			this.comboHarmList3.Items.AddRange(new object[] {
            resources.GetString("comboHarmList3.Items"),
            resources.GetString("comboHarmList3.Items1"),
            resources.GetString("comboHarmList3.Items2")});
			this.comboHarmList3.Name = "comboHarmList3";
			// 
			// numericVT
			// 
			resources.ApplyResources(this.numericVT, "numericVT");
			this.numericVT.DecimalPlaces = 2;
			this.numericVT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericVT.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
			this.numericVT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericVT.Name = "numericVT";
			this.numericVT.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
			this.numericVT.Leave += new System.EventHandler(this.numericVT_Leave);
			// 
			// numericCT3
			// 
			resources.ApplyResources(this.numericCT3, "numericCT3");
			this.numericCT3.DecimalPlaces = 2;
			this.numericCT3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericCT3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
			this.numericCT3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericCT3.Name = "numericCT3";
			this.numericCT3.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
			this.numericCT3.Leave += new System.EventHandler(this.numericCT3_Leave);
			// 
			// comboHarmList2
			// 
			resources.ApplyResources(this.comboHarmList2, "comboHarmList2");
			this.comboHarmList2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHarmList2.FormattingEnabled = true;
			this.comboHarmList2.Items.AddRange(new object[] {
            resources.GetString("comboHarmList2.Items"),
            resources.GetString("comboHarmList2.Items1"),
            resources.GetString("comboHarmList2.Items2")});
			this.comboHarmList2.Name = "comboHarmList2";
			// 
			// labelHarm4
			// 
			resources.ApplyResources(this.labelHarm4, "labelHarm4");
			this.labelHarm4.Name = "labelHarm4";
			// 
			// numericCT2
			// 
			resources.ApplyResources(this.numericCT2, "numericCT2");
			this.numericCT2.DecimalPlaces = 2;
			this.numericCT2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericCT2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
			this.numericCT2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericCT2.Name = "numericCT2";
			this.numericCT2.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
			this.numericCT2.Leave += new System.EventHandler(this.numericCT2_Leave);
			// 
			// numericCT1
			// 
			resources.ApplyResources(this.numericCT1, "numericCT1");
			this.numericCT1.DecimalPlaces = 2;
			this.numericCT1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericCT1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
			this.numericCT1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericCT1.Name = "numericCT1";
			this.numericCT1.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
			this.numericCT1.Leave += new System.EventHandler(this.numericCT1_Leave);
			// 
			// comboThd
			// 
			resources.ApplyResources(this.comboThd, "comboThd");
			this.comboThd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboThd.FormattingEnabled = true;
			this.comboThd.Items.AddRange(new object[] {
            resources.GetString("comboThd.Items"),
            resources.GetString("comboThd.Items1")});
			this.comboThd.Name = "comboThd";
			this.comboThd.Tag = "";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// comboOperation
			// 
			resources.ApplyResources(this.comboOperation, "comboOperation");
			this.comboOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboOperation.FormattingEnabled = true;
			this.comboOperation.Items.AddRange(new object[] {
            resources.GetString("comboOperation.Items"),
            resources.GetString("comboOperation.Items1")});
			this.comboOperation.Name = "comboOperation";
			this.comboOperation.Tag = "";
			this.comboOperation.SelectedIndexChanged += new System.EventHandler(this.comboOperation_SelectedIndexChanged);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// comboCTsel3
			// 
			resources.ApplyResources(this.comboCTsel3, "comboCTsel3");
			this.comboCTsel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCTsel3.FormattingEnabled = true;
			this.comboCTsel3.Items.AddRange(new object[] {
            resources.GetString("comboCTsel3.Items"),
            resources.GetString("comboCTsel3.Items1"),
            resources.GetString("comboCTsel3.Items2"),
            resources.GetString("comboCTsel3.Items3"),
            resources.GetString("comboCTsel3.Items4"),
            resources.GetString("comboCTsel3.Items5"),
            resources.GetString("comboCTsel3.Items6"),
            resources.GetString("comboCTsel3.Items7"),
            resources.GetString("comboCTsel3.Items8"),
            resources.GetString("comboCTsel3.Items9"),
            resources.GetString("comboCTsel3.Items10"),
            resources.GetString("comboCTsel3.Items11"),
            resources.GetString("comboCTsel3.Items12"),
            resources.GetString("comboCTsel3.Items13")});
			this.comboCTsel3.Name = "comboCTsel3";
			this.comboCTsel3.Tag = "";
			this.comboCTsel3.SelectedIndexChanged += new System.EventHandler(this.comboCTsel3_SelectedIndexChanged);
			this.comboCTsel3.EnabledChanged += new System.EventHandler(this.comboCTsel3_EnabledChanged);
			// 
			// comboCTsel2
			// 
			resources.ApplyResources(this.comboCTsel2, "comboCTsel2");
			this.comboCTsel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCTsel2.FormattingEnabled = true;
			this.comboCTsel2.Items.AddRange(new object[] {
            resources.GetString("comboCTsel2.Items"),
            resources.GetString("comboCTsel2.Items1"),
            resources.GetString("comboCTsel2.Items2"),
            resources.GetString("comboCTsel2.Items3"),
            resources.GetString("comboCTsel2.Items4"),
            resources.GetString("comboCTsel2.Items5"),
            resources.GetString("comboCTsel2.Items6"),
            resources.GetString("comboCTsel2.Items7"),
            resources.GetString("comboCTsel2.Items8"),
            resources.GetString("comboCTsel2.Items9"),
            resources.GetString("comboCTsel2.Items10"),
            resources.GetString("comboCTsel2.Items11"),
            resources.GetString("comboCTsel2.Items12"),
            resources.GetString("comboCTsel2.Items13")});
			this.comboCTsel2.Name = "comboCTsel2";
			this.comboCTsel2.Tag = "";
			this.comboCTsel2.SelectedIndexChanged += new System.EventHandler(this.comboCTsel2_SelectedIndexChanged);
			this.comboCTsel2.EnabledChanged += new System.EventHandler(this.comboCTsel2_EnabledChanged);
			// 
			// comboCTsel1
			// 
			resources.ApplyResources(this.comboCTsel1, "comboCTsel1");
			this.comboCTsel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCTsel1.FormattingEnabled = true;
			this.comboCTsel1.Items.AddRange(new object[] {
            resources.GetString("comboCTsel1.Items"),
            resources.GetString("comboCTsel1.Items1"),
            resources.GetString("comboCTsel1.Items2"),
            resources.GetString("comboCTsel1.Items3"),
            resources.GetString("comboCTsel1.Items4"),
            resources.GetString("comboCTsel1.Items5"),
            resources.GetString("comboCTsel1.Items6"),
            resources.GetString("comboCTsel1.Items7"),
            resources.GetString("comboCTsel1.Items8"),
            resources.GetString("comboCTsel1.Items9"),
            resources.GetString("comboCTsel1.Items10"),
            resources.GetString("comboCTsel1.Items11"),
            resources.GetString("comboCTsel1.Items12"),
            resources.GetString("comboCTsel1.Items13")});
			this.comboCTsel1.Name = "comboCTsel1";
			this.comboCTsel1.Tag = "";
			this.comboCTsel1.SelectedIndexChanged += new System.EventHandler(this.comboCTsel1_SelectedIndexChanged);
			// 
			// comboHarmGraph2
			// 
			resources.ApplyResources(this.comboHarmGraph2, "comboHarmGraph2");
			this.comboHarmGraph2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHarmGraph2.FormattingEnabled = true;
			this.comboHarmGraph2.Items.AddRange(new object[] {
            resources.GetString("comboHarmGraph2.Items"),
            resources.GetString("comboHarmGraph2.Items1"),
            resources.GetString("comboHarmGraph2.Items2")});
			this.comboHarmGraph2.Name = "comboHarmGraph2";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// labelHarm1
			// 
			resources.ApplyResources(this.labelHarm1, "labelHarm1");
			this.labelHarm1.Name = "labelHarm1";
			// 
			// comboSelect4
			// 
			resources.ApplyResources(this.comboSelect4, "comboSelect4");
			this.comboSelect4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSelect4.FormattingEnabled = true;
			this.comboSelect4.Items.AddRange(new object[] {
            resources.GetString("comboSelect4.Items"),
            resources.GetString("comboSelect4.Items1")});
			this.comboSelect4.Name = "comboSelect4";
			// 
			// labelHarm3
			// 
			resources.ApplyResources(this.labelHarm3, "labelHarm3");
			this.labelHarm3.Name = "labelHarm3";
			// 
			// comboIrange3
			// 
			resources.ApplyResources(this.comboIrange3, "comboIrange3");
			this.comboIrange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboIrange3.FormattingEnabled = true;
			this.comboIrange3.Name = "comboIrange3";
			this.comboIrange3.Tag = "";
			// 
			// comboHarmGraph1
			// 
			resources.ApplyResources(this.comboHarmGraph1, "comboHarmGraph1");
			this.comboHarmGraph1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHarmGraph1.FormattingEnabled = true;
			this.comboHarmGraph1.Items.AddRange(new object[] {
            resources.GetString("comboHarmGraph1.Items"),
            resources.GetString("comboHarmGraph1.Items1")});
			this.comboHarmGraph1.Name = "comboHarmGraph1";
			// 
			// comboIrange2
			// 
			resources.ApplyResources(this.comboIrange2, "comboIrange2");
			this.comboIrange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboIrange2.FormattingEnabled = true;
			this.comboIrange2.Items.AddRange(new object[] {
            resources.GetString("comboIrange2.Items"),
            resources.GetString("comboIrange2.Items1"),
            resources.GetString("comboIrange2.Items2"),
            resources.GetString("comboIrange2.Items3")});
			this.comboIrange2.Name = "comboIrange2";
			this.comboIrange2.Tag = "";
			// 
			// comboIrange1
			// 
			resources.ApplyResources(this.comboIrange1, "comboIrange1");
			this.comboIrange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboIrange1.FormattingEnabled = true;
			this.comboIrange1.Items.AddRange(new object[] {
            resources.GetString("comboIrange1.Items"),
            resources.GetString("comboIrange1.Items1"),
            resources.GetString("comboIrange1.Items2"),
            resources.GetString("comboIrange1.Items3")});
			this.comboIrange1.Name = "comboIrange1";
			this.comboIrange1.Tag = "";
			this.comboIrange1.SelectedIndexChanged += new System.EventHandler(this.comboIrange1_SelectedIndexChanged);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// comboSelect3
			// 
			resources.ApplyResources(this.comboSelect3, "comboSelect3");
			this.comboSelect3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSelect3.FormattingEnabled = true;
			this.comboSelect3.Items.AddRange(new object[] {
            resources.GetString("comboSelect3.Items"),
            resources.GetString("comboSelect3.Items1")});
			this.comboSelect3.Name = "comboSelect3";
			// 
			// labelHarm2
			// 
			resources.ApplyResources(this.labelHarm2, "labelHarm2");
			this.labelHarm2.Name = "labelHarm2";
			// 
			// comboVTsel
			// 
			resources.ApplyResources(this.comboVTsel, "comboVTsel");
			this.comboVTsel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVTsel.FormattingEnabled = true;
			this.comboVTsel.Items.AddRange(new object[] {
            resources.GetString("comboVTsel.Items"),
            resources.GetString("comboVTsel.Items1"),
            resources.GetString("comboVTsel.Items2"),
            resources.GetString("comboVTsel.Items3"),
            resources.GetString("comboVTsel.Items4"),
            resources.GetString("comboVTsel.Items5"),
            resources.GetString("comboVTsel.Items6"),
            resources.GetString("comboVTsel.Items7"),
            resources.GetString("comboVTsel.Items8"),
            resources.GetString("comboVTsel.Items9"),
            resources.GetString("comboVTsel.Items10"),
            resources.GetString("comboVTsel.Items11")});
			this.comboVTsel.Name = "comboVTsel";
			this.comboVTsel.SelectedIndexChanged += new System.EventHandler(this.comboVTsel_SelectedIndexChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// comboFreq
			// 
			resources.ApplyResources(this.comboFreq, "comboFreq");
			this.comboFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFreq.FormattingEnabled = true;
			this.comboFreq.Items.AddRange(new object[] {
            resources.GetString("comboFreq.Items"),
            resources.GetString("comboFreq.Items1")});
			this.comboFreq.Name = "comboFreq";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// labelHarm0
			// 
			resources.ApplyResources(this.labelHarm0, "labelHarm0");
			this.labelHarm0.Name = "labelHarm0";
			// 
			// comboSelect2
			// 
			resources.ApplyResources(this.comboSelect2, "comboSelect2");
			this.comboSelect2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSelect2.FormattingEnabled = true;
			this.comboSelect2.Items.AddRange(new object[] {
            resources.GetString("comboSelect2.Items"),
            resources.GetString("comboSelect2.Items1")});
			this.comboSelect2.Name = "comboSelect2";
			// 
			// comboSensor3
			// 
			resources.ApplyResources(this.comboSensor3, "comboSensor3");
			this.comboSensor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSensor3.FormattingEnabled = true;
			this.comboSensor3.Items.AddRange(new object[] {
            resources.GetString("comboSensor3.Items"),
            resources.GetString("comboSensor3.Items1"),
            resources.GetString("comboSensor3.Items2"),
            resources.GetString("comboSensor3.Items3"),
            resources.GetString("comboSensor3.Items4"),
            resources.GetString("comboSensor3.Items5"),
            resources.GetString("comboSensor3.Items6"),
            resources.GetString("comboSensor3.Items7"),
            resources.GetString("comboSensor3.Items8"),
            resources.GetString("comboSensor3.Items9")});
			this.comboSensor3.Name = "comboSensor3";
			this.comboSensor3.SelectedIndexChanged += new System.EventHandler(this.comboSensor3_SelectedIndexChanged);
			// 
			// comboSensor2
			// 
			resources.ApplyResources(this.comboSensor2, "comboSensor2");
			this.comboSensor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSensor2.FormattingEnabled = true;
			this.comboSensor2.Items.AddRange(new object[] {
            resources.GetString("comboSensor2.Items"),
            resources.GetString("comboSensor2.Items1"),
            resources.GetString("comboSensor2.Items2"),
            resources.GetString("comboSensor2.Items3"),
            resources.GetString("comboSensor2.Items4"),
            resources.GetString("comboSensor2.Items5"),
            resources.GetString("comboSensor2.Items6"),
            resources.GetString("comboSensor2.Items7"),
            resources.GetString("comboSensor2.Items8"),
            resources.GetString("comboSensor2.Items9")});
			this.comboSensor2.Name = "comboSensor2";
			this.comboSensor2.SelectedIndexChanged += new System.EventHandler(this.comboSensor2_SelectedIndexChanged);
			// 
			// labelI3
			// 
			resources.ApplyResources(this.labelI3, "labelI3");
			this.labelI3.Name = "labelI3";
			// 
			// labelI2
			// 
			resources.ApplyResources(this.labelI2, "labelI2");
			this.labelI2.Name = "labelI2";
			// 
			// comboSelect1
			// 
			resources.ApplyResources(this.comboSelect1, "comboSelect1");
			this.comboSelect1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSelect1.FormattingEnabled = true;
			this.comboSelect1.Items.AddRange(new object[] {
            resources.GetString("comboSelect1.Items"),
            resources.GetString("comboSelect1.Items1")});
			this.comboSelect1.Name = "comboSelect1";
			// 
			// labelI1
			// 
			resources.ApplyResources(this.labelI1, "labelI1");
			this.labelI1.Name = "labelI1";
			// 
			// comboSensor1
			// 
			resources.ApplyResources(this.comboSensor1, "comboSensor1");
			this.comboSensor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSensor1.FormattingEnabled = true;
			this.comboSensor1.Items.AddRange(new object[] {
            resources.GetString("comboSensor1.Items"),
            resources.GetString("comboSensor1.Items1"),
            resources.GetString("comboSensor1.Items2"),
            resources.GetString("comboSensor1.Items3"),
            resources.GetString("comboSensor1.Items4"),
            resources.GetString("comboSensor1.Items5"),
            resources.GetString("comboSensor1.Items6"),
            resources.GetString("comboSensor1.Items7"),
            resources.GetString("comboSensor1.Items8"),
            resources.GetString("comboSensor1.Items9")});
			this.comboSensor1.Name = "comboSensor1";
			this.comboSensor1.Tag = "";
			this.comboSensor1.SelectedIndexChanged += new System.EventHandler(this.comboSensor1_SelectedIndexChanged);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// comboWiring
			// 
			resources.ApplyResources(this.comboWiring, "comboWiring");
			this.comboWiring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboWiring.FormattingEnabled = true;
			this.comboWiring.Items.AddRange(new object[] {
            resources.GetString("comboWiring.Items"),
            resources.GetString("comboWiring.Items1"),
            resources.GetString("comboWiring.Items2"),
            resources.GetString("comboWiring.Items3"),
            resources.GetString("comboWiring.Items4"),
            resources.GetString("comboWiring.Items5"),
            resources.GetString("comboWiring.Items6"),
            resources.GetString("comboWiring.Items7"),
            resources.GetString("comboWiring.Items8"),
            resources.GetString("comboWiring.Items9"),
            resources.GetString("comboWiring.Items10"),
            resources.GetString("comboWiring.Items11"),
            resources.GetString("comboWiring.Items12"),
            resources.GetString("comboWiring.Items13")});
			this.comboWiring.Name = "comboWiring";
			this.comboWiring.SelectedIndexChanged += new System.EventHandler(this.comboWiring_SelectedIndexChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tabPage2
			// 
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Controls.Add(this.numericRepeatStopM);
			this.tabPage2.Controls.Add(this.label42);
			this.tabPage2.Controls.Add(this.numericRepeatStopH);
			this.tabPage2.Controls.Add(this.label40);
			this.tabPage2.Controls.Add(this.numericRepeatStartM);
			this.tabPage2.Controls.Add(this.numericRepeatStartH);
			this.tabPage2.Controls.Add(this.labelTimeZoneHour);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.dateTimeZoneStartY);
			this.tabPage2.Controls.Add(this.dateTimeZoneStopY);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.labelTimerS);
			this.tabPage2.Controls.Add(this.numericTimerS);
			this.tabPage2.Controls.Add(this.labelTimerM);
			this.tabPage2.Controls.Add(this.labelTimerH);
			this.tabPage2.Controls.Add(this.numericTimerM);
			this.tabPage2.Controls.Add(this.numericTimerH);
			this.tabPage2.Controls.Add(this.comboTimeZoneFolder);
			this.tabPage2.Controls.Add(this.labelTimeZoneFolder);
			this.tabPage2.Controls.Add(this.labelTimer);
			this.tabPage2.Controls.Add(this.labelTimeZoneDate);
			this.tabPage2.Controls.Add(this.dateTimeStopY);
			this.tabPage2.Controls.Add(this.dateTimeStopH);
			this.tabPage2.Controls.Add(this.comboMethod2);
			this.tabPage2.Controls.Add(this.label41);
			this.tabPage2.Controls.Add(this.textFname);
			this.tabPage2.Controls.Add(this.comboFname);
			this.tabPage2.Controls.Add(this.label18);
			this.tabPage2.Controls.Add(this.dateTimeStartY);
			this.tabPage2.Controls.Add(this.dateTimeStartH);
			this.tabPage2.Controls.Add(this.comboMethod1);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.comboWave);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.comboCopy);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.comboItem1);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.comboInterval);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.comboMedia);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// numericRepeatStopM
			// 
			resources.ApplyResources(this.numericRepeatStopM, "numericRepeatStopM");
			this.numericRepeatStopM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericRepeatStopM.Name = "numericRepeatStopM";
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			// 
			// numericRepeatStopH
			// 
			resources.ApplyResources(this.numericRepeatStopH, "numericRepeatStopH");
			this.numericRepeatStopH.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
			this.numericRepeatStopH.Name = "numericRepeatStopH";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// numericRepeatStartM
			// 
			resources.ApplyResources(this.numericRepeatStartM, "numericRepeatStartM");
			this.numericRepeatStartM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericRepeatStartM.Name = "numericRepeatStartM";
			// 
			// numericRepeatStartH
			// 
			resources.ApplyResources(this.numericRepeatStartH, "numericRepeatStartH");
			this.numericRepeatStartH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.numericRepeatStartH.Name = "numericRepeatStartH";
			// 
			// labelTimeZoneHour
			// 
			resources.ApplyResources(this.labelTimeZoneHour, "labelTimeZoneHour");
			this.labelTimeZoneHour.Name = "labelTimeZoneHour";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// dateTimeZoneStartY
			// 
			resources.ApplyResources(this.dateTimeZoneStartY, "dateTimeZoneStartY");
			this.dateTimeZoneStartY.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeZoneStartY.MaxDate = new System.DateTime(2079, 12, 31, 0, 0, 0, 0);
			this.dateTimeZoneStartY.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
			this.dateTimeZoneStartY.Name = "dateTimeZoneStartY";
			this.dateTimeZoneStartY.Value = new System.DateTime(2012, 12, 21, 0, 0, 0, 0);
			// 
			// dateTimeZoneStopY
			// 
			resources.ApplyResources(this.dateTimeZoneStopY, "dateTimeZoneStopY");
			this.dateTimeZoneStopY.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeZoneStopY.MaxDate = new System.DateTime(2079, 12, 31, 0, 0, 0, 0);
			this.dateTimeZoneStopY.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
			this.dateTimeZoneStopY.Name = "dateTimeZoneStopY";
			this.dateTimeZoneStopY.Value = new System.DateTime(2012, 12, 21, 0, 0, 0, 0);
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// labelTimerS
			// 
			resources.ApplyResources(this.labelTimerS, "labelTimerS");
			this.labelTimerS.Name = "labelTimerS";
			// 
			// numericTimerS
			// 
			resources.ApplyResources(this.numericTimerS, "numericTimerS");
			this.numericTimerS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericTimerS.Name = "numericTimerS";
			// 
			// labelTimerM
			// 
			resources.ApplyResources(this.labelTimerM, "labelTimerM");
			this.labelTimerM.Name = "labelTimerM";
			// 
			// labelTimerH
			// 
			resources.ApplyResources(this.labelTimerH, "labelTimerH");
			this.labelTimerH.Name = "labelTimerH";
			// 
			// numericTimerM
			// 
			resources.ApplyResources(this.numericTimerM, "numericTimerM");
			this.numericTimerM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericTimerM.Name = "numericTimerM";
			// 
			// numericTimerH
			// 
			resources.ApplyResources(this.numericTimerH, "numericTimerH");
			this.numericTimerH.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericTimerH.Name = "numericTimerH";
			this.numericTimerH.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// comboTimeZoneFolder
			// 
			resources.ApplyResources(this.comboTimeZoneFolder, "comboTimeZoneFolder");
			this.comboTimeZoneFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTimeZoneFolder.FormattingEnabled = true;
			this.comboTimeZoneFolder.Items.AddRange(new object[] {
            resources.GetString("comboTimeZoneFolder.Items"),
            resources.GetString("comboTimeZoneFolder.Items1"),
            resources.GetString("comboTimeZoneFolder.Items2"),
            resources.GetString("comboTimeZoneFolder.Items3")});
			this.comboTimeZoneFolder.Name = "comboTimeZoneFolder";
			// 
			// labelTimeZoneFolder
			// 
			resources.ApplyResources(this.labelTimeZoneFolder, "labelTimeZoneFolder");
			this.labelTimeZoneFolder.Name = "labelTimeZoneFolder";
			// 
			// labelTimer
			// 
			resources.ApplyResources(this.labelTimer, "labelTimer");
			this.labelTimer.Name = "labelTimer";
			// 
			// labelTimeZoneDate
			// 
			resources.ApplyResources(this.labelTimeZoneDate, "labelTimeZoneDate");
			this.labelTimeZoneDate.Name = "labelTimeZoneDate";
			// 
			// dateTimeStopY
			// 
			resources.ApplyResources(this.dateTimeStopY, "dateTimeStopY");
			this.dateTimeStopY.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeStopY.MaxDate = new System.DateTime(2079, 12, 31, 0, 0, 0, 0);
			this.dateTimeStopY.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
			this.dateTimeStopY.Name = "dateTimeStopY";
			this.dateTimeStopY.Value = new System.DateTime(2012, 12, 21, 0, 0, 0, 0);
			this.dateTimeStopY.Enter += new System.EventHandler(this.dateTimeStopY_Enter);
			this.dateTimeStopY.Leave += new System.EventHandler(this.dateTimeStopY_Leave);
			// 
			// dateTimeStopH
			// 
			resources.ApplyResources(this.dateTimeStopH, "dateTimeStopH");
			this.dateTimeStopH.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeStopH.Name = "dateTimeStopH";
			this.dateTimeStopH.ShowUpDown = true;
			this.dateTimeStopH.Value = new System.DateTime(2012, 6, 26, 16, 48, 0, 0);
			this.dateTimeStopH.Enter += new System.EventHandler(this.dateTimeStopH_Enter);
			this.dateTimeStopH.Leave += new System.EventHandler(this.dateTimeStopH_Leave);
			// 
			// comboMethod2
			// 
			resources.ApplyResources(this.comboMethod2, "comboMethod2");
			this.comboMethod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMethod2.FormattingEnabled = true;
			this.comboMethod2.Items.AddRange(new object[] {
            resources.GetString("comboMethod2.Items"),
            resources.GetString("comboMethod2.Items1"),
            resources.GetString("comboMethod2.Items2")});
			this.comboMethod2.Name = "comboMethod2";
			this.comboMethod2.SelectedIndexChanged += new System.EventHandler(this.comboMethod2_SelectedIndexChanged);
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			// 
			// textFname
			// 
			resources.ApplyResources(this.textFname, "textFname");
			this.textFname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textFname.Name = "textFname";
			this.textFname.ShortcutsEnabled = false;
			this.textFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFname_KeyPress);
			// 
			// comboFname
			// 
			resources.ApplyResources(this.comboFname, "comboFname");
			this.comboFname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFname.FormattingEnabled = true;
			this.comboFname.Items.AddRange(new object[] {
            resources.GetString("comboFname.Items"),
            resources.GetString("comboFname.Items1")});
			this.comboFname.Name = "comboFname";
			this.comboFname.SelectedIndexChanged += new System.EventHandler(this.comboFname_SelectedIndexChanged);
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// dateTimeStartY
			// 
			resources.ApplyResources(this.dateTimeStartY, "dateTimeStartY");
			this.dateTimeStartY.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeStartY.MaxDate = new System.DateTime(2079, 12, 31, 0, 0, 0, 0);
			this.dateTimeStartY.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
			this.dateTimeStartY.Name = "dateTimeStartY";
			this.dateTimeStartY.Value = new System.DateTime(2012, 12, 21, 0, 0, 0, 0);
			this.dateTimeStartY.Enter += new System.EventHandler(this.dateTimeStartY_Enter);
			this.dateTimeStartY.Leave += new System.EventHandler(this.dateTimeStartY_Leave);
			// 
			// dateTimeStartH
			// 
			resources.ApplyResources(this.dateTimeStartH, "dateTimeStartH");
			this.dateTimeStartH.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeStartH.Name = "dateTimeStartH";
			this.dateTimeStartH.ShowUpDown = true;
			this.dateTimeStartH.Value = new System.DateTime(2012, 7, 6, 16, 48, 0, 0);
			this.dateTimeStartH.Enter += new System.EventHandler(this.dateTimeStartH_Enter);
			this.dateTimeStartH.Leave += new System.EventHandler(this.dateTimeStartH_Leave);
			// 
			// comboMethod1
			// 
			resources.ApplyResources(this.comboMethod1, "comboMethod1");
			this.comboMethod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMethod1.FormattingEnabled = true;
			this.comboMethod1.Items.AddRange(new object[] {
            resources.GetString("comboMethod1.Items"),
            resources.GetString("comboMethod1.Items1"),
            resources.GetString("comboMethod1.Items2"),
            resources.GetString("comboMethod1.Items3")});
			this.comboMethod1.Name = "comboMethod1";
			this.comboMethod1.SelectedIndexChanged += new System.EventHandler(this.comboMethod1_SelectedIndexChanged);
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// comboWave
			// 
			resources.ApplyResources(this.comboWave, "comboWave");
			this.comboWave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboWave.FormattingEnabled = true;
			this.comboWave.Items.AddRange(new object[] {
            resources.GetString("comboWave.Items"),
            resources.GetString("comboWave.Items1")});
			this.comboWave.Name = "comboWave";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// comboCopy
			// 
			resources.ApplyResources(this.comboCopy, "comboCopy");
			this.comboCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCopy.FormattingEnabled = true;
			this.comboCopy.Items.AddRange(new object[] {
            resources.GetString("comboCopy.Items"),
            resources.GetString("comboCopy.Items1")});
			this.comboCopy.Name = "comboCopy";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// comboItem1
			// 
			resources.ApplyResources(this.comboItem1, "comboItem1");
			this.comboItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboItem1.FormattingEnabled = true;
			this.comboItem1.Items.AddRange(new object[] {
            resources.GetString("comboItem1.Items"),
            resources.GetString("comboItem1.Items1"),
            resources.GetString("comboItem1.Items2"),
            resources.GetString("comboItem1.Items3")});
			this.comboItem1.Name = "comboItem1";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// comboInterval
			// 
			resources.ApplyResources(this.comboInterval, "comboInterval");
			this.comboInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboInterval.FormattingEnabled = true;
			this.comboInterval.Items.AddRange(new object[] {
            resources.GetString("comboInterval.Items"),
            resources.GetString("comboInterval.Items1"),
            resources.GetString("comboInterval.Items2"),
            resources.GetString("comboInterval.Items3"),
            resources.GetString("comboInterval.Items4"),
            resources.GetString("comboInterval.Items5"),
            resources.GetString("comboInterval.Items6"),
            resources.GetString("comboInterval.Items7"),
            resources.GetString("comboInterval.Items8"),
            resources.GetString("comboInterval.Items9"),
            resources.GetString("comboInterval.Items10"),
            resources.GetString("comboInterval.Items11"),
            resources.GetString("comboInterval.Items12"),
            resources.GetString("comboInterval.Items13")});
			this.comboInterval.Name = "comboInterval";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// comboMedia
			// 
			resources.ApplyResources(this.comboMedia, "comboMedia");
			this.comboMedia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMedia.FormattingEnabled = true;
			this.comboMedia.Items.AddRange(new object[] {
            resources.GetString("comboMedia.Items"),
            resources.GetString("comboMedia.Items1")});
			this.comboMedia.Name = "comboMedia";
			this.comboMedia.SelectedIndexChanged += new System.EventHandler(this.comboMedia_SelectedIndexChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// tabPage3
			// 
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Controls.Add(this.checkClock);
			this.tabPage3.Controls.Add(this.textVersion);
			this.tabPage3.Controls.Add(this.label36);
			this.tabPage3.Controls.Add(this.textSerial);
			this.tabPage3.Controls.Add(this.label35);
			this.tabPage3.Controls.Add(this.checkPCtime);
			this.tabPage3.Controls.Add(this.label25);
			this.tabPage3.Controls.Add(this.comboNavi);
			this.tabPage3.Controls.Add(this.label24);
			this.tabPage3.Controls.Add(this.dateTimeClockY);
			this.tabPage3.Controls.Add(this.dateTimeClockH);
			this.tabPage3.Controls.Add(this.comboLanguage);
			this.tabPage3.Controls.Add(this.label23);
			this.tabPage3.Controls.Add(this.comboColor);
			this.tabPage3.Controls.Add(this.label22);
			this.tabPage3.Controls.Add(this.comboPhase);
			this.tabPage3.Controls.Add(this.label21);
			this.tabPage3.Controls.Add(this.comboBack);
			this.tabPage3.Controls.Add(this.label20);
			this.tabPage3.Controls.Add(this.comboBeep);
			this.tabPage3.Controls.Add(this.label19);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// checkClock
			// 
			resources.ApplyResources(this.checkClock, "checkClock");
			this.checkClock.Name = "checkClock";
			this.checkClock.UseVisualStyleBackColor = true;
			this.checkClock.CheckedChanged += new System.EventHandler(this.checkClock_CheckedChanged);
			// 
			// textVersion
			// 
			resources.ApplyResources(this.textVersion, "textVersion");
			this.textVersion.Name = "textVersion";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// textSerial
			// 
			resources.ApplyResources(this.textSerial, "textSerial");
			this.textSerial.Name = "textSerial";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// checkPCtime
			// 
			resources.ApplyResources(this.checkPCtime, "checkPCtime");
			this.checkPCtime.Name = "checkPCtime";
			this.checkPCtime.UseVisualStyleBackColor = true;
			this.checkPCtime.CheckedChanged += new System.EventHandler(this.checkPCtime_CheckedChanged);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// comboNavi
			// 
			resources.ApplyResources(this.comboNavi, "comboNavi");
			this.comboNavi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboNavi.FormattingEnabled = true;
			this.comboNavi.Items.AddRange(new object[] {
            resources.GetString("comboNavi.Items"),
            resources.GetString("comboNavi.Items1")});
			this.comboNavi.Name = "comboNavi";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// dateTimeClockY
			// 
			resources.ApplyResources(this.dateTimeClockY, "dateTimeClockY");
			this.dateTimeClockY.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeClockY.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.dateTimeClockY.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
			this.dateTimeClockY.Name = "dateTimeClockY";
			this.dateTimeClockY.Value = new System.DateTime(2010, 6, 26, 0, 0, 0, 0);
			this.dateTimeClockY.Leave += new System.EventHandler(this.dateTimeClockY_Leave);
			// 
			// dateTimeClockH
			// 
			resources.ApplyResources(this.dateTimeClockH, "dateTimeClockH");
			this.dateTimeClockH.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeClockH.Name = "dateTimeClockH";
			this.dateTimeClockH.ShowUpDown = true;
			this.dateTimeClockH.Value = new System.DateTime(2012, 6, 26, 16, 48, 0, 0);
			// 
			// comboLanguage
			// 
			resources.ApplyResources(this.comboLanguage, "comboLanguage");
			this.comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLanguage.FormattingEnabled = true;
			this.comboLanguage.Items.AddRange(new object[] {
            resources.GetString("comboLanguage.Items"),
            resources.GetString("comboLanguage.Items1"),
            resources.GetString("comboLanguage.Items2"),
            resources.GetString("comboLanguage.Items3"),
            resources.GetString("comboLanguage.Items4"),
            resources.GetString("comboLanguage.Items5"),
            resources.GetString("comboLanguage.Items6"),
            resources.GetString("comboLanguage.Items7")});
			this.comboLanguage.Name = "comboLanguage";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// comboColor
			// 
			resources.ApplyResources(this.comboColor, "comboColor");
			this.comboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboColor.FormattingEnabled = true;
			this.comboColor.Items.AddRange(new object[] {
            resources.GetString("comboColor.Items"),
            resources.GetString("comboColor.Items1"),
            resources.GetString("comboColor.Items2")});
			this.comboColor.Name = "comboColor";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// comboPhase
			// 
			resources.ApplyResources(this.comboPhase, "comboPhase");
			this.comboPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPhase.FormattingEnabled = true;
			this.comboPhase.Items.AddRange(new object[] {
            resources.GetString("comboPhase.Items"),
            resources.GetString("comboPhase.Items1"),
            resources.GetString("comboPhase.Items2"),
            resources.GetString("comboPhase.Items3")});
			this.comboPhase.Name = "comboPhase";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// comboBack
			// 
			resources.ApplyResources(this.comboBack, "comboBack");
			this.comboBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBack.FormattingEnabled = true;
			this.comboBack.Items.AddRange(new object[] {
            resources.GetString("comboBack.Items"),
            resources.GetString("comboBack.Items1")});
			this.comboBack.Name = "comboBack";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// comboBeep
			// 
			resources.ApplyResources(this.comboBeep, "comboBeep");
			this.comboBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBeep.FormattingEnabled = true;
			this.comboBeep.Items.AddRange(new object[] {
            resources.GetString("comboBeep.Items"),
            resources.GetString("comboBeep.Items1")});
			this.comboBeep.Name = "comboBeep";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// tabPage4
			// 
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Controls.Add(this.numericBillscale);
			this.tabPage4.Controls.Add(this.label34);
			this.tabPage4.Controls.Add(this.textBill);
			this.tabPage4.Controls.Add(this.comboPrate);
			this.tabPage4.Controls.Add(this.label44);
			this.tabPage4.Controls.Add(this.label43);
			this.tabPage4.Controls.Add(this.label37);
			this.tabPage4.Controls.Add(this.label38);
			this.tabPage4.Controls.Add(this.textPunit);
			this.tabPage4.Controls.Add(this.label33);
			this.tabPage4.Controls.Add(this.comboPsubunit);
			this.tabPage4.Controls.Add(this.label32);
			this.tabPage4.Controls.Add(this.numericPscale);
			this.tabPage4.Controls.Add(this.label31);
			this.tabPage4.Controls.Add(this.comboPfilter);
			this.tabPage4.Controls.Add(this.label30);
			this.tabPage4.Controls.Add(this.label29);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// numericBillscale
			// 
			resources.ApplyResources(this.numericBillscale, "numericBillscale");
			this.numericBillscale.DecimalPlaces = 5;
			this.numericBillscale.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            65536});
			this.numericBillscale.Name = "numericBillscale";
			this.numericBillscale.ValueChanged += new System.EventHandler(this.numericBillscale_ValueChanged);
			this.numericBillscale.Leave += new System.EventHandler(this.numericBillscale_Leave);
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// textBill
			// 
			resources.ApplyResources(this.textBill, "textBill");
			this.textBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBill.Name = "textBill";
			this.textBill.ShortcutsEnabled = false;
			this.textBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBill_KeyPress);
			// 
			// comboPrate
			// 
			resources.ApplyResources(this.comboPrate, "comboPrate");
			this.comboPrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPrate.FormattingEnabled = true;
			this.comboPrate.Items.AddRange(new object[] {
            resources.GetString("comboPrate.Items"),
            resources.GetString("comboPrate.Items1"),
            resources.GetString("comboPrate.Items2"),
            resources.GetString("comboPrate.Items3"),
            resources.GetString("comboPrate.Items4"),
            resources.GetString("comboPrate.Items5"),
            resources.GetString("comboPrate.Items6"),
            resources.GetString("comboPrate.Items7")});
			this.comboPrate.Name = "comboPrate";
			// 
			// label44
			// 
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// textPunit
			// 
			resources.ApplyResources(this.textPunit, "textPunit");
			this.textPunit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textPunit.Name = "textPunit";
			this.textPunit.ShortcutsEnabled = false;
			this.textPunit.TextChanged += new System.EventHandler(this.textPunit_TextChanged);
			this.textPunit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPunit_KeyPress);
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// comboPsubunit
			// 
			resources.ApplyResources(this.comboPsubunit, "comboPsubunit");
			this.comboPsubunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPsubunit.FormattingEnabled = true;
			this.comboPsubunit.Items.AddRange(new object[] {
            resources.GetString("comboPsubunit.Items"),
            resources.GetString("comboPsubunit.Items1"),
            resources.GetString("comboPsubunit.Items2"),
            resources.GetString("comboPsubunit.Items3"),
            resources.GetString("comboPsubunit.Items4"),
            resources.GetString("comboPsubunit.Items5"),
            resources.GetString("comboPsubunit.Items6"),
            resources.GetString("comboPsubunit.Items7"),
            resources.GetString("comboPsubunit.Items8")});
			this.comboPsubunit.Name = "comboPsubunit";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// numericPscale
			// 
			resources.ApplyResources(this.numericPscale, "numericPscale");
			this.numericPscale.DecimalPlaces = 3;
			this.numericPscale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.numericPscale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.numericPscale.Name = "numericPscale";
			this.numericPscale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericPscale.Leave += new System.EventHandler(this.numericPscale_Leave);
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// comboPfilter
			// 
			resources.ApplyResources(this.comboPfilter, "comboPfilter");
			this.comboPfilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPfilter.FormattingEnabled = true;
			this.comboPfilter.Items.AddRange(new object[] {
            resources.GetString("comboPfilter.Items"),
            resources.GetString("comboPfilter.Items1")});
			this.comboPfilter.Name = "comboPfilter";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// buttonSendSet
			// 
			resources.ApplyResources(this.buttonSendSet, "buttonSendSet");
			this.buttonSendSet.Name = "buttonSendSet";
			this.buttonSendSet.UseVisualStyleBackColor = true;
			this.buttonSendSet.Click += new System.EventHandler(this.buttonSendSet_Click);
			// 
			// buttonMakeSetFile
			// 
			resources.ApplyResources(this.buttonMakeSetFile, "buttonMakeSetFile");
			this.buttonMakeSetFile.Name = "buttonMakeSetFile";
			this.buttonMakeSetFile.UseVisualStyleBackColor = true;
			this.buttonMakeSetFile.Click += new System.EventHandler(this.buttonMakeSetFile_Click);
			// 
			// saveFileDialog1
			// 
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			// 
			// buttonReadSetFile
			// 
			resources.ApplyResources(this.buttonReadSetFile, "buttonReadSetFile");
			this.buttonReadSetFile.Name = "buttonReadSetFile";
			this.buttonReadSetFile.UseVisualStyleBackColor = true;
			this.buttonReadSetFile.Click += new System.EventHandler(this.buttonReadSetFile_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			// 
			// buttonStartStop
			// 
			resources.ApplyResources(this.buttonStartStop, "buttonStartStop");
			this.buttonStartStop.BackColor = System.Drawing.Color.PowderBlue;
			this.buttonStartStop.Name = "buttonStartStop";
			this.buttonStartStop.UseVisualStyleBackColor = false;
			this.buttonStartStop.Click += new System.EventHandler(this.buttonStartStop_Click);
			// 
			// textSetFileWrite
			// 
			resources.ApplyResources(this.textSetFileWrite, "textSetFileWrite");
			this.textSetFileWrite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSetFileWrite.Name = "textSetFileWrite";
			this.textSetFileWrite.ShortcutsEnabled = false;
			this.textSetFileWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetFileWrite_KeyPress);
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// checkAutoName
			// 
			resources.ApplyResources(this.checkAutoName, "checkAutoName");
			this.checkAutoName.Name = "checkAutoName";
			this.checkAutoName.UseVisualStyleBackColor = true;
			this.checkAutoName.CheckedChanged += new System.EventHandler(this.checkAutoName_CheckedChanged);
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// comboConNum
			// 
			resources.ApplyResources(this.comboConNum, "comboConNum");
			this.comboConNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboConNum.FormattingEnabled = true;
			this.comboConNum.Items.AddRange(new object[] {
            resources.GetString("comboConNum.Items")});
			this.comboConNum.Name = "comboConNum";
			this.comboConNum.SelectedIndexChanged += new System.EventHandler(this.comboConNum_SelectedIndexChanged);
			// 
			// comboSetFile
			// 
			resources.ApplyResources(this.comboSetFile, "comboSetFile");
			this.comboSetFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSetFile.FormattingEnabled = true;
			this.comboSetFile.Name = "comboSetFile";
			this.comboSetFile.Enter += new System.EventHandler(this.comboSetFile_Enter);
			// 
			// SettingForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboSetFile);
			this.Controls.Add(this.comboConNum);
			this.Controls.Add(this.label46);
			this.Controls.Add(this.checkAutoName);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.textSetFileWrite);
			this.Controls.Add(this.buttonStartStop);
			this.Controls.Add(this.buttonReadSetFile);
			this.Controls.Add(this.buttonMakeSetFile);
			this.Controls.Add(this.buttonSendSet);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.buttonGetSetup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SettingForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SettingForm_FormClosed);
			this.Load += new System.EventHandler(this.SettingForm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericVT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCT3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCT2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCT1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStopM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStopH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStartM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRepeatStartH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimerS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimerM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimerH)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericBillscale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPscale)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
#endregion

		//Idle状態でボタンを使用可能状態にする
		private void Application_Idle(object sender, EventArgs e)
		{
			// Raised when the message queue runs empty, so the flag drops only after the work
			// started by a click and any clicks queued behind it have been handled.
			buttonProcessing = false;
		}

		/// <summary>
		///第1電流センサ種類の選択動作
		/// </summary>
		//第１電流センサタイプを選択したとき
		private void comboCTsel1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//コンボボックスタイプ選択
			if( comboCTsel1.SelectedIndex == 0 )
			{
				// Only the first sensor type lets the coefficient be typed; every other type locks
				// numericCT1.
				numericCT1.Enabled = true;
			}
			else
			{
				numericCT1.Enabled = false;
			}

			// In these wirings channel 2 shares channel 1's sensor type, and in 3P3W3M and 3P4W
			// channel 3 shares it as well. Setting their SelectedIndex fires their own handlers,
			// which then decide whether numericCT2 and numericCT3 are enabled. Any other wiring
			// leaves the channels independent.
			if( comboWiring.Text == "1P3W" || comboWiring.Text == "1P3W+I" || comboWiring.Text == "1P3W1U" || comboWiring.Text == "1P3W1U+I" || comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I")
			{
				//センサタイプが同じなら、CT値はそのまま
				comboCTsel2.SelectedIndex = comboCTsel1.SelectedIndex;
			}
			else if(comboWiring.Text == "3P3W3M" || comboWiring.Text == "3P4W")
			{
				//センサタイプが同じなら、CT値はそのまま
				comboCTsel2.SelectedIndex = comboCTsel1.SelectedIndex;
				comboCTsel3.SelectedIndex = comboCTsel1.SelectedIndex;
			}
		}

		/// <summary>
		///第2電流センサ種類の選択動作
		/// </summary>
		//第２電流センサタイプを選択したとき
		private void comboCTsel2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Hidden lists are skipped. Unlike comboCTsel2_EnabledChanged, this also needs
			// Module1.I2Flag, so a channel turned off by I2False keeps numericCT2 locked even when
			// index 0 is copied in from channel 1.
			if(comboCTsel2.Visible == true)
			{
				if( comboCTsel2.SelectedIndex == 0 && Module1.I2Flag == true)
				{
					numericCT2.Enabled = true;
				}
				else
				{
					numericCT2.Enabled = false;
				}
			}
		}
		/// <summary>
		///第3電流センサ種類の選択動作
		/// </summary>
		//第３電流センサタイプを選択したとき
		private void comboCTsel3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same rule as channel 2, gated by Module1.I3Flag so an unused third channel never
			// unlocks numericCT3.
			if(comboCTsel3.Visible == true)
			{
				if( comboCTsel3.SelectedIndex == 0  && Module1.I3Flag == true)
				{
					numericCT3.Enabled = true;
				}
				else
				{
					numericCT3.Enabled = false;
				}
			}

		}
		//第２電流センサタイプの有効状態を変更した時
		private void comboCTsel2_EnabledChanged(object sender, System.EventArgs e)
		{
			// Raised when I2True or I2False toggle the list. It looks only at the index, which is
			// why I2False disables numericCT2 again after disabling this list.
			if( comboCTsel2.SelectedIndex == 0 )
			{
				numericCT2.Enabled = true;
			}
			else
			{
				numericCT2.Enabled = false;
			}
		}
		//第３電流センサタイプの有効状態を変更した時
		private void comboCTsel3_EnabledChanged(object sender, System.EventArgs e)
		{
			if( comboCTsel3.SelectedIndex == 0 )
			{
				numericCT3.Enabled = true;
			}
			else
			{
				numericCT3.Enabled = false;
			}
		}
		//VTタイプを選択したとき
		private void comboVTsel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The first VT type takes a typed ratio; every other type locks numericVT.
			if( comboVTsel.SelectedIndex == 0 )
			{
				numericVT.Enabled = true;
			}
			else
			{
				numericVT.Enabled = false;
			}
		}
		//記録停止方法を選択したとき
		private void comboMethod2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//終了時間と終了日付をｅｎａｂｌｅにする
			if(comboMethod2.SelectedIndex == 1)
			{
				// Index 1 of the stop method is the only one that takes a stop date and time. Each
				// block sets both branches, so switching away disables the pickers again.
				dateTimeStopY.Enabled = true;
				dateTimeStopH.Enabled = true;
			}
			else
			{
				dateTimeStopY.Enabled = false;
				dateTimeStopH.Enabled = false;
			}

			//リピート間隔をｅｎａｂｌｅにする
			if(comboMethod2.SelectedIndex == 2)
			{
				// Index 2 unlocks the repeat interval boxes; NumericTimers_Leave keeps them to at
				// least one second.
				numericTimerH.Enabled = true;
				numericTimerM.Enabled = true;
				numericTimerS.Enabled = true;
			}
			else
			{
				numericTimerH.Enabled = false;
				numericTimerM.Enabled = false;
				numericTimerS.Enabled = false;
			}

			//記録時間帯をｅｎａｂｌｅにする
			if(comboMethod2.SelectedIndex == 3)
			{
				// Index 3 unlocks the daily stop time and the stop date of the time zone.
				numericRepeatStopH.Enabled = true;
				numericRepeatStopM.Enabled = true;
				dateTimeZoneStopY.Enabled = true;
			}
			else
			{
				numericRepeatStopH.Enabled = false;
				numericRepeatStopM.Enabled = false;
				dateTimeZoneStopY.Enabled = false;
			}
		}
		//ファイル名選択
		private void comboFname_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 1 takes a typed file name. Other choices also clear the box, so SettingLines
			// then writes an empty TEXTFNAME value rather than a stale name.
			if(comboFname.SelectedIndex == 1)
			{
				textFname.Enabled = true;
			}
			else
			{
				textFname.Enabled = false;
				textFname.Text    = "";
			}
		}
		/// <summary>
		///数値入力欄がフォーカスを失った時
		/// </summary>
		//料金換算値
		private void numericBillscale_Leave(object sender, System.EventArgs e)
		{
			// Clearing a NumericUpDown leaves its Text empty; writing "1" back gives the box a
			// value again when focus leaves it.
			if(numericBillscale.Text == "")
			{
				numericBillscale.Text = "1";
			}
		}

		//バージョン
		private void numericVersion_Leave(object sender, System.EventArgs e)
		{
			// Puts "1" into textVersion when the box was left empty.
			if (textVersion.Text == "")
			{
				textVersion.Text = "1";
			}
		}

		//VT比
		private void numericVT_Leave(object sender, System.EventArgs e)
		{
			if(numericVT.Text == "")
			{
				numericVT.Text = "1";
			}
		}
		//第１電流センサ係数
		private void numericCT1_Leave(object sender, System.EventArgs e)
		{
			// The coefficient is defaulted before it is copied, so an empty box spreads "1" rather
			// than an empty text.
			if(numericCT1.Text == "")
			{
				numericCT1.Text = "1";
			}

			// Same wiring groups as comboCTsel1_SelectedIndexChanged: the typed coefficient of
			// channel 1 is copied to channel 2, and for 3P3W3M and 3P4W to channel 3 as well.
			if(comboWiring.Text == "1P3W" || comboWiring.Text == "1P3W+I" || comboWiring.Text == "1P3W1U" || comboWiring.Text == "1P3W1U+I" || comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I")
			{
				numericCT2.Text = numericCT1.Text;
			}
			else if(comboWiring.Text == "3P3W3M" || comboWiring.Text == "3P4W")
			{
				numericCT2.Text = numericCT1.Text;
				numericCT3.Text = numericCT1.Text;
			}
		}
		//第２電流センサ係数
		private void numericCT2_Leave(object sender, System.EventArgs e)
		{
			if(numericCT2.Text == "")
			{
				numericCT2.Text = "1";
			}
		}
		//第３電流センサ係数
		private void numericCT3_Leave(object sender, System.EventArgs e)
		{
			if(numericCT3.Text == "")
			{
				numericCT3.Text = "1";
			}
		}
		//比例係数
		private void numericPscale_Leave(object sender, System.EventArgs e)
		{
			if(numericPscale.Text == "")
			{
				numericPscale.Text = "1";
			}
		}

		//第２入力を使用する
		private void I2True()
		{
			// The flag is read by comboCTsel2_SelectedIndexChanged. numericCT2 is not enabled
			// here; enabling comboCTsel2 fires its EnabledChanged handler, which decides from the
			// selected type.
			Module1.I2Flag = true;
			comboSensor2.Enabled = true;
			comboIrange2.Enabled = true;
			comboCTsel2.Enabled  = true;
		}
		//第２入力を使用しない
		private void I2False()
		{
			Module1.I2Flag = false;
			comboSensor2.Enabled = false;
			comboIrange2.Enabled = false;
			comboCTsel2.Enabled  = false;
			// Must come after comboCTsel2 is disabled: that change fires
			// comboCTsel2_EnabledChanged, which re-enables numericCT2 when index 0 is selected.
			numericCT2.Enabled = false;
		}
		//第３入力を使用する
		private void I3True()
		{
			// Same as I2True for the third channel; numericCT3 follows comboCTsel3_EnabledChanged.
			Module1.I3Flag = true;
			comboSensor3.Enabled = true;
			comboIrange3.Enabled = true;
			comboCTsel3.Enabled  = true;
		}
		//第３入力を使用しない
		private void I3False()
		{
			Module1.I3Flag = false;
			comboSensor3.Enabled = false;
			comboIrange3.Enabled = false;
			comboCTsel3.Enabled  = false;
			// Placed last for the same reason as in I2False: comboCTsel3_EnabledChanged may have
			// just re-enabled numericCT3.
			numericCT3.Enabled = false;
		}


		//変更可能な単位の時
		private void textPunit_TextChanged(object sender, System.EventArgs e)
		{

		}

		//本体時計を変更したとき
		private void checkClock_CheckedChanged(object sender, System.EventArgs e)
		{
			// A typed clock and the PC clock exclude each other. Checking this box unchecks
			// checkPCtime; unchecking it locks the pickers, and buttonSendSet_Click then sends no
			// clock unless checkPCtime is checked.
			if(checkClock.Checked == true)
			{
				dateTimeClockY.Enabled = true;
				dateTimeClockH.Enabled = true;
				checkPCtime.Checked = false;
			}
			else
			{
				dateTimeClockY.Enabled = false;
				dateTimeClockH.Enabled = false;
			}
		}
		//ＰＣ時計で本体時計を設定する時
		private void checkPCtime_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking checkClock from here runs its else branch, which locks the pickers a
			// second time; unchecking this box changes nothing else.
			if(checkPCtime.Checked == true)
			{
				dateTimeClockY.Enabled = false;
				dateTimeClockH.Enabled = false;
				checkClock.Checked = false;
			}
		}

		//料金換算値の値が変更されたら小数点以下の桁数を変える
		private void numericBillscale_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps about six significant digits by trading decimals for integer digits. For
			// example 9.99999 shows 5 places, 12.5 shows as 12.5000 with 4, 1234 gets 2, and
			// anything from 10000 gets 1. The designer caps the value at 99999.9.
			int i1 = 10; int i2 = 100; int i3 = 1000; int i4 = 10000;

			if(numericBillscale.Value < i1)
			{
				numericBillscale.DecimalPlaces = 5;
			}
			else if(numericBillscale.Value < i2)
			{
				numericBillscale.DecimalPlaces = 4;
			}
			else if(numericBillscale.Value < i3)
			{
				numericBillscale.DecimalPlaces = 3;
			}
			else if(numericBillscale.Value < i4)
			{
				numericBillscale.DecimalPlaces = 2;
			}
			else
			{
				numericBillscale.DecimalPlaces = 1;
			}

		}

		/// <summary>
		///本体設定読込動作
		/// </summary>
		//本体設定を読込ボタンを押したとき
		public virtual void buttonGetSetup_Click(object sender, System.EventArgs e)
		{
			// Ignored while an earlier read is still running; Application_Idle re-arms it.
			if(buttonProcessing != true)
			{
				buttonProcessing = true;
				GetSetup();
			}
		}

		//計算モードを変更したとき
		private void comboOperation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//決めうちで全部一回解除して設定
			SetPFDPF(comboSelect1);
			// The PF or DPF entries of all five menus are rebuilt first. Then, for the 3P3W2M
			// wirings only, index 0 adds S3 after S2 and index 1 removes it; both helpers check
			// the same conditions again.
			SetPFDPF(comboSelect2);
			SetPFDPF(comboSelect3);
			SetPFDPF(comboSelect4);
			SetPFDPF(comboTrend);
			//差動計算
			if( (comboOperation.SelectedIndex == 0) && ( (comboWiring.Text == "3P3W2M") || (comboWiring.Text == "3P3W2M+I") ) )
			{
				S3Add(comboSelect1);
				S3Add(comboSelect2);
				S3Add(comboSelect3);
				S3Add(comboSelect4);
				S3Add(comboTrend);
			}
			//通常計算
			else if( (comboOperation.SelectedIndex == 1) && ( (comboWiring.Text == "3P3W2M") || (comboWiring.Text == "3P3W2M+I") )  )
			{
				S3Remove(comboSelect1);
				S3Remove(comboSelect2);
				S3Remove(comboSelect3);
				S3Remove(comboSelect4);
				S3Remove(comboTrend);
			}
		}

		//入力レンジの判定
		private double GetIrange(ComboBox comboRange)
		{
			// Maps a range label to amperes, for example "500mA" to 0.5 and "1kA" to 1000. Any
			// text not listed, including an empty one, gives 0.
			double irange = 0;

			if(comboRange.Text == "50mA")
			{
				irange = 0.05;
			}
			else if(comboRange.Text == "100mA")
			{
				irange = 0.1;
			}
			else if(comboRange.Text == "200mA")
			{
				irange = 0.2;
			}
			else if(comboRange.Text == "400mA")
			{
				irange = 0.4;
			}
			else if(comboRange.Text == "500mA")
			{
				irange = 0.5;
			}
			else if(comboRange.Text == "1A")
			{
				irange = 1;
			}
			else if(comboRange.Text == "2A")
			{
				irange = 2;
			}
			else if(comboRange.Text == "4A")
			{
				irange = 4;
			}
			else if(comboRange.Text == "5A")
			{
				irange = 5;
			}
			else if(comboRange.Text == "10A")
			{
				irange = 10;
			}
			else if(comboRange.Text == "20A")
			{
				irange = 20;
			}
			else if(comboRange.Text == "50A")
			{
				irange = 50;
			}
			else if(comboRange.Text == "100A")
			{
				irange = 100;
			}
			else if(comboRange.Text == "200A")
			{
				irange = 200;
			}
			else if(comboRange.Text == "400A")
			{
				irange = 400;
			}
			else if(comboRange.Text == "500A")
			{
				irange = 500;
			}
			else if(comboRange.Text == "1kA")
			{
				irange = 1000;
			}
			else if(comboRange.Text == "5kA")
			{
				irange = 5000;
			}
			return irange;
		}


		// 設定フォームをクローズするとき
		private void SettingForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Requires the form to have an Owner. It re-enables that owner and sets TopMost on and
			// then off, which brings it to the front without leaving it always on top.
			Module1.setForm = false;
			this.Owner.Enabled = true;
			this.Owner.ShowInTaskbar = true;

			this.Owner.TopMost = true;
			this.Owner.TopMost = false;
		}
		//数値が範囲内かを判定
		unsafe private int CheckNumeric(sbyte* numCha, double low, double high)
		{
			// Returns 1 when the number Module1.atof reads from numCha lies within low to high,
			// ends included, and 0 otherwise. For example, with 0 and 59, "59" gives 1 and "60"
			// gives 0.
			double i1;

			i1 = Module1.atof(numCha);
			if( i1 < low ||  high < i1 )
				return 0;
			else
				return 1;
		}

		/// <summary>
		///日付、時間の
		///カーソルが入った
		/// </summary>
		private void dateTimeStartY_Enter(object sender, System.EventArgs e)
		{
				// Entering any start or stop picker first moves a start or stop moment that is
				// already past up to the current time.
				SetBefTime();
		}

		private void dateTimeStartH_Enter(object sender, System.EventArgs e)
		{
				SetBefTime();
		}

		private void dateTimeStopY_Enter(object sender, System.EventArgs e)
		{
				SetBefTime();
		}

		private void dateTimeStopH_Enter(object sender, System.EventArgs e)
		{
				SetBefTime();
		}

		//
		//カーソルが外れた
		//
		private void dateTimeStartY_Leave(object sender, System.EventArgs e)
		{
		}

		private void dateTimeStartH_Leave(object sender, System.EventArgs e)
		{
		}

		private void dateTimeStopY_Leave(object sender, System.EventArgs e)
		{
		}

		private void dateTimeStopH_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		///結線とPF,DPFの切り替えに合わせて
		///PF,DPFの項目を追加削除する
		/// </summary>
		private void SetPFDPF(ComboBox comboF)
		{
			// Removing all eight PF and DPF names first makes repeated calls safe, since no entry
			// is ever added twice. The list must hold "Freq", whose position is where the new
			// entries go.
			int findex,selectedIndex;
			//選択位置記録
			selectedIndex = comboF.SelectedIndex;

			//PFDPFの要素自体削除
			comboF.Items.Remove("PF1");
			comboF.Items.Remove("PF2");
			comboF.Items.Remove("PF3");
			comboF.Items.Remove("PF");
			comboF.Items.Remove("DPF1");
			comboF.Items.Remove("DPF2");
			comboF.Items.Remove("DPF3");
			comboF.Items.Remove("DPF");

			//1相2線の場合
			if(comboWiring.Text == "1P2W")
			{
				//Freqの場所検索
				findex = comboF.Items.IndexOf("Freq");
				//通常演算のPF,PDF計算をメニューに挿入
				if(comboOperation.SelectedIndex == 0)
				{
					comboF.Items.Insert(findex,"PF1");
				}
				else
				{
					comboF.Items.Insert(findex,"DPF1");
				}
			}
			//1相2線×2の場合
			else if(comboWiring.Text == "1P2Wx2")
			{
				//Freqの場所検索
				findex = comboF.Items.IndexOf("Freq");
				//通常演算のPF,PDF計算をメニューに挿入
				if(comboOperation.SelectedIndex == 0)
				{
					// Each entry is inserted at the same index, so the last one inserted ends up
					// first: the result reads PF1, PF2, Freq.
					comboF.Items.Insert(findex,"PF2");
					comboF.Items.Insert(findex,"PF1");
				}
				else
				{
					comboF.Items.Insert(findex,"DPF2");
					comboF.Items.Insert(findex,"DPF1");
				}
			}
			//1相2線×3の場合
			else if(comboWiring.Text == "1P2Wx3")
			{
				//Freqの場所検索
				findex = comboF.Items.IndexOf("Freq");
				//通常演算のPF,PDF計算をメニューに挿入
				if(comboOperation.SelectedIndex == 0)
				{
					comboF.Items.Insert(findex,"PF3");
					comboF.Items.Insert(findex,"PF2");
					comboF.Items.Insert(findex,"PF1");
				}
				else
				{
					comboF.Items.Insert(findex,"DPF3");
					comboF.Items.Insert(findex,"DPF2");
					comboF.Items.Insert(findex,"DPF1");
				}
			}
			//単相3線もしくは三相3線2電流計の場合
			else if(comboWiring.Text == "1P3W" || comboWiring.Text == "1P3W+I" || comboWiring.Text == "1P3W1U" || comboWiring.Text == "1P3W1U+I" || comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I")
			{
				//Freqの場所検索
				findex = comboF.Items.IndexOf("Freq");
				//通常演算のPF,PDF計算をメニューに挿入
				if(comboOperation.SelectedIndex == 0)
				{
					// PF, then PF2, then PF1 at one index gives PF1, PF2, PF, Freq; the total
					// comes after the per-channel values.
					comboF.Items.Insert(findex,"PF");
					comboF.Items.Insert(findex,"PF2");
					comboF.Items.Insert(findex,"PF1");
				}
				else
				{
					comboF.Items.Insert(findex,"DPF");
					comboF.Items.Insert(findex,"DPF2");
					comboF.Items.Insert(findex,"DPF1");
				}
			}
			//三相の場合
			else if(comboWiring.Text == "3P3W3M" || comboWiring.Text == "3P4W")
			{
				//Freqの場所検索
				findex = comboF.Items.IndexOf("Freq");
				//通常演算のPF,PDF計算をメニューに挿入
				if(comboOperation.SelectedIndex == 0)
				{
					// Gives PF1, PF2, PF3, PF ahead of Freq, or the DPF names in the same order
					// when comboOperation is not on index 0.
					comboF.Items.Insert(findex,"PF");
					comboF.Items.Insert(findex,"PF3");
					comboF.Items.Insert(findex,"PF2");
					comboF.Items.Insert(findex,"PF1");
				}
				else
				{
					comboF.Items.Insert(findex,"DPF");
					comboF.Items.Insert(findex,"DPF3");
					comboF.Items.Insert(findex,"DPF2");
					comboF.Items.Insert(findex,"DPF1");
				}
			}
			//選択状態の復元
			comboF.SelectedIndex = selectedIndex;
		}


		/// <summary>
		///正負が混在したメニューから正負のみ削除する
		/// </summary>
		private void RemovePSignThd(ComboBox comboF)
		{

			// Removes the signed power entries and the THD entries; a name the list does not hold
			// is simply not found.
			try
			{
				comboF.Items.Remove("P1+");
				comboF.Items.Remove("P1-");
				comboF.Items.Remove("P2+");
				comboF.Items.Remove("P2-");
				comboF.Items.Remove("P3+");
				comboF.Items.Remove("P3-");
				comboF.Items.Remove("P+");
				comboF.Items.Remove("P-");
				comboF.Items.Remove("Uthd1");
				comboF.Items.Remove("Uthd2");
				comboF.Items.Remove("Uthd3");
				comboF.Items.Remove("Ithd1");
				comboF.Items.Remove("Ithd2");
				comboF.Items.Remove("Ithd3");
			}
			catch{}

		}

		/// <summary>
		///高調波グラフ選択のメニューから
		/// Hn1等にしか存在しない高調波のみ削除する
		/// </summary>
		private void RemoveThd(ComboBox comboF)
		{

			// Removes only the six THD entries and leaves the signed power entries.
			try
			{
				comboF.Items.Remove("Uthd1");
				comboF.Items.Remove("Uthd2");
				comboF.Items.Remove("Uthd3");
				comboF.Items.Remove("Ithd1");
				comboF.Items.Remove("Ithd2");
				comboF.Items.Remove("Ithd3");
			}
			catch{}
		}

		/// <summary>
		///センサタイプ選択
		///入力レンジを設定する
		/// </summary>
		private void comboSensor1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			//単相3線の場合一意に決める
			if( comboWiring.Text == "1P3W" || comboWiring.Text == "1P3W+I" || comboWiring.Text == "1P3W1U" || comboWiring.Text == "1P3W1U+I" || comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I")
			{
				//センサタイプが同じなら、入力レンジはそのまま
				comboSensor2.SelectedIndex = comboSensor1.SelectedIndex;
			}
			else if(comboWiring.Text == "3P3W3M" || comboWiring.Text == "3P4W")
			{
				//センサタイプが同じなら、入力レンジはそのまま
				comboSensor2.SelectedIndex = comboSensor1.SelectedIndex;
				comboSensor3.SelectedIndex = comboSensor1.SelectedIndex;
			}
			// Channels 2 and 3 are copied before channel 1's own ranges are built. Their handlers
			// rebuild their own range lists, so comboIrange1_SelectedIndexChanged can later copy
			// an index that means the same range.
			IrangeSet(comboSensor1, comboIrange1);
		}

		/// <summary>
		/// Rebuilds channel 2's range list whenever its sensor changes, whether it was picked
		/// directly or copied from channel 1.
		/// </summary>
		private void comboSensor2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			IrangeSet(comboSensor2, comboIrange2);
		}

		private void comboSensor3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			IrangeSet(comboSensor3, comboIrange3);
		}

		/// <summary>
		/// Copying by index is sound here because the sensors were copied first, so all linked
		/// channels hold the same range list.
		/// </summary>
		private void comboIrange1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//単相3線の場合
			if( comboWiring.Text == "1P3W" || comboWiring.Text == "1P3W+I" || comboWiring.Text == "1P3W1U" || comboWiring.Text == "1P3W1U+I" || comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I" || comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I" )
			{
				//入力レンジは同じ
				comboIrange2.SelectedIndex = comboIrange1.SelectedIndex;
			}
			else if(comboWiring.Text == "3P3W3M" || comboWiring.Text == "3P4W")
			{
				//入力レンジは同じ
				comboIrange2.SelectedIndex = comboIrange1.SelectedIndex;
				comboIrange3.SelectedIndex = comboIrange1.SelectedIndex;
			}
		}



		/// <summary>
		///ファイル名入力用
		///英数字と一部の記号のみ入力させる
		/// </summary>
		private void textFname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Letters, digits, backspace (code 8) and @ _ ( ) pass; Handled set to true drops any
			// other key, such as a space or '-'. CharacterCasing.Upper turns letters into
			// capitals, and ShortcutsEnabled off keeps the clipboard shortcuts from getting round
			// the filter.
			if( ( e.KeyChar < '0' || e.KeyChar > '9' ) && ( e.KeyChar < 'A' || e.KeyChar > 'Z' ) && ( e.KeyChar < 'a' || e.KeyChar > 'z' ) )
			{

				if( e.KeyChar != 8 && e.KeyChar != '@' && e.KeyChar != '_'  && e.KeyChar != '('  && e.KeyChar != ')' )
				{
					e.Handled = true;
				}
			}

		}
		/// <summary>
		///単位入力用
		///英数字と一部の記号のみ入力させる
		/// </summary>
		private void textPunit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter as the file name box, for the unit text.
			if( ( e.KeyChar < '0' || e.KeyChar > '9' ) && ( e.KeyChar < 'A' || e.KeyChar > 'Z' ) && ( e.KeyChar < 'a' || e.KeyChar > 'z' ) )
			{

				if( e.KeyChar != 8 && e.KeyChar != '@' && e.KeyChar != '_'  && e.KeyChar != '('  && e.KeyChar != ')' )
				{
					e.Handled = true;
				}
			}

		}

		/// <summary>
		///料金単位入力用
		///英数字と一部の記号のみ入力させる
		/// </summary>
		private void textBill_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter again, for the bill unit text.
			if( ( e.KeyChar < '0' || e.KeyChar > '9' ) && ( e.KeyChar < 'A' || e.KeyChar > 'Z' ) && ( e.KeyChar < 'a' || e.KeyChar > 'z' ) )
			{

				if( e.KeyChar != 8 && e.KeyChar != '@' && e.KeyChar != '_'  && e.KeyChar != '('  && e.KeyChar != ')' )
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		///設定ファイル保存のファイル名
		///英数字と一部の記号のみ入力させる
		/// </summary>
		private void textSetFileWrite_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter, so a typed settings file name holds only these characters before ".SET"
			// is added.
			if( ( e.KeyChar < '0' || e.KeyChar > '9' ) && ( e.KeyChar < 'A' || e.KeyChar > 'Z' ) && ( e.KeyChar < 'a' || e.KeyChar > 'z' ) )
			{

				if( e.KeyChar != 8 && e.KeyChar != '@' && e.KeyChar != '_'  && e.KeyChar != '('  && e.KeyChar != ')' )
				{
					e.Handled = true;
				}
			}
		}

		//ファイル名自動生成にチェック
		private void checkAutoName_CheckedChanged(object sender, System.EventArgs e)
		{
			// With automatic naming, buttonMakeSetFile_Click builds the name from the clock and
			// ignores the text box.
			if(checkAutoName.Checked == true)
			{
				textSetFileWrite.Enabled = false;
			}
			else
			{
				textSetFileWrite.Enabled = true;
			}
		}


		/// <summary>
		///接続番号を変えた
		/// </summary>
		private void comboConNum_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is the position of the entry within Module1.address, which
			// SettingForm_Load loads into this list and selects again from Module1.targetNum.
			Module1.targetNum = ((System.Windows.Forms.ComboBox)sender).SelectedIndex;
		}

		/// <summary>
		///記録・計測時間帯
		///24時なら0分にする
		/// </summary>
		private void NumericRepeatStops_Leave(object sender, System.EventArgs e)
		{
			// Works on the shown text. A stop at hour 24 forces minute 0, so 24:30 becomes 24:00,
			// and 0:00 is turned into 24:00, so a stop is never at the very start of the day.
			string hour,minu;
			hour = numericRepeatStopH.Text;
			minu = numericRepeatStopM.Text;

			if(hour == "24")
			{
				numericRepeatStopM.Text = "0";
			}
			//0時0分は24時とする
			else if(hour == "0" && minu == "0")
			{
				numericRepeatStopH.Text = "24";
			}
		}

		//リピート間隔記録
		//1000時間なら分秒を0にし、全て0なら1秒にする
		private void NumericTimers_Leave(object sender, System.EventArgs e)
		{
			// Hour 1000 is the designer maximum, so minutes and seconds are zeroed there. The
			// second check stands alone: 0:0:0 becomes 0:0:1, so the interval is at least one
			// second.
			string hour,minu,sec;
			hour = numericTimerH.Text;
			minu = numericTimerM.Text;
			sec  = numericTimerS.Text;

			if(hour == "1000")
			{
				numericTimerM.Text = "0";
				numericTimerS.Text = "0";
			}
			if(hour == "0" && minu == "0" && sec == "0")
			{
				numericTimerS.Text = "1";
			}
		}

		//三相3線2電流計だったらS3を追加する
		private void S3Add(ComboBox aCombo)
		{
			// Acts only when the operation is not index 1 and the wiring is a 3P3W2M one. S3 goes
			// straight after S2, or at the top if S2 is missing, since IndexOf gives -1; the check
			// on S3 keeps it from being added twice.
			if(comboOperation.SelectedIndex != 1)
			{
				if(comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I")
				{
					string tx;
					int index;
					tx = aCombo.Text;
					index = aCombo.Items.IndexOf("S2");

					if(aCombo.Items.IndexOf("S3") < 0)
					{
						//S2の後ろにS3を追加する
						aCombo.Items.Insert(index + 1, "S3");
					}
					//以前のテキストをインデックスで復元する
					aCombo.SelectedIndex = aCombo.Items.IndexOf(tx);
					// The earlier choice is found again by text, because the insert shifts the
					// positions; if it is gone, the first entry is chosen.
					if(aCombo.SelectedIndex < 0)
					{
						aCombo.SelectedIndex = 0;
					}
				}
			}
		}
		//三相3線2電流計だったらS3を削除する
		private void S3Remove(ComboBox aCombo)
		{
			// Mirror of S3Add for operation index 1. The earlier selection is kept by text, and if
			// that text was S3 the list falls back to its first entry.
			if(comboOperation.SelectedIndex != 0)
			{
				if(comboWiring.Text == "3P3W2M" || comboWiring.Text == "3P3W2M+I")
				{
					var tx = aCombo.Text;
					aCombo.Items.Remove("S3");
					aCombo.SelectedIndex = aCombo.Items.IndexOf(tx);
					if(aCombo.SelectedIndex < 0)
					{
						aCombo.SelectedIndex = 0;
					}
				}
			}
		}

		//本体時計時間の最大設定
		private void dateTimeClockY_Leave(object sender, System.EventArgs e)
		{
			DateTime clock = dateTimeClockY.Value;
			// The picker allows years up to 2100, but the clock year is held to 2079 with month
			// and day kept, so 2085-03-14 becomes 2079-03-14 (February 29 becomes February 28).
			if(int.Parse(clock.ToString("yyyy")) > 2079)
			{
				dateTimeClockY.Text = "2079" + "-" + clock.ToString("MM") + "-"+ Math.Min(clock.Day, DateTime.DaysInMonth(2079, clock.Month)).ToString("00");
			}
		}

		//設定ファイル一覧の読み込み
		private void comboSetFile_Enter(object sender, System.EventArgs e)
		{
			// The file list is fetched again each time the box takes focus, so files added on the
			// unit show up; the flag holds off refetching until the queue is idle.
			if(buttonProcessing != true)
			{
				buttonProcessing = true;
			    AddSetFile();
			}
		}

		private void SettingForm_Load(object sender, System.EventArgs e)
		{
			// Every list starts on its first entry, the wiring first so that its rules run.
			foreach (Control control in SettingControls())
			{
				ComboBox combo = control as ComboBox;
				if (combo != null && combo.SelectedIndex < 0 && combo.Items.Count > 0)
				{
					combo.SelectedIndex = 0;
				}
			}
			// The designer entries are replaced by Module1.address, and Module1.targetNum must be
			// a valid index in that array, or setting SelectedIndex throws.
			comboConNum.Items.Clear();
			comboConNum.Items.AddRange(Module1.address);
			comboConNum.SelectedIndex = Module1.targetNum;
			// The handler is removed on close because Application.Idle is a static event;
			// otherwise it would keep this closed form alive and keep calling it.
			Application.Idle += Application_Idle;
			FormClosed += delegate { Application.Idle -= Application_Idle; };
			// The arrays are only built here, after InitializeComponent has created the boxes, and
			// are used to attach the Leave handlers.
			NumericRepeatStops = new NumericUpDown[] { numericRepeatStopH, numericRepeatStopM };
			NumericTimers = new NumericUpDown[] { numericTimerH, numericTimerM, numericTimerS };
			foreach (NumericUpDown numeric in NumericRepeatStops)
			{
				numeric.Leave += NumericRepeatStops_Leave;
			}
			foreach (NumericUpDown numeric in NumericTimers)
			{
				numeric.Leave += NumericTimers_Leave;
			}
		}

		//結線を選択したとき
		private void comboWiring_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// 1P2W measures channel 1 only; the x3, +I, 3P3W3M and 3P4W wirings all three; the
			// others (x2, single-phase three-wire, 3P3W2M) channels 1 and 2.
			string wiring = comboWiring.Text;
			// Examples: "1P2W" gives 1, "1P2Wx3" and "1P3W+I" give 3 through their "x3" and "+I"
			// parts, and "1P2Wx2" or "3P3W2M" stay at 2.
			int channels = 2;
			if(wiring == "1P2W")
			{
				channels = 1;
			}
			else if(wiring.Contains("x3") || wiring.Contains("+I") || wiring.StartsWith("3P3W3M") || wiring.StartsWith("3P4W"))
			{
				channels = 3;
			}
			if(channels > 1)
			{
				// Channel 2 is on whenever there is more than one channel and channel 3 only with
				// three; these calls set the Module1 flags that the CT handlers read.
				I2True();
			}
			else
			{
				I2False();
			}
			if(channels > 2)
			{
				I3True();
			}
			else
			{
				I3False();
			}

			//項目メニューを入力チャンネルに合わせて作り直す
			ComboBox[] menus = { comboSelect1, comboSelect2, comboSelect3, comboSelect4, comboTrend };
			// The texts are saved because Clear drops each menu's selection, and the rebuilt lists
			// may hold the same names at other positions.
			string[] before = Array.ConvertAll(menus, menu => menu.Text);
			foreach (ComboBox menu in menus)
			{
				menu.Items.Clear();
				// With two channels each menu becomes U1, U2, I1, I2, P1, P2, Q1, Q2, S1, S2, P,
				// Q, S, Freq; the P, Q and S totals are added only when there are several
				// channels.
				foreach (string item in new string[] { "U", "I", "P", "Q", "S" })
				{
					for (int ch = 1; ch <= channels; ch++)
					{
						menu.Items.Add(item + ch);
					}
				}
				if(channels > 1)
				{
					menu.Items.AddRange(new object[] { "P", "Q", "S" });
				}
				menu.Items.Add("Freq");
			}
			// The PF or DPF entries and S3 are added before reselecting, so an earlier choice of
			// one of them can be found again.
			comboOperation_SelectedIndexChanged(sender, e);
			for (int i = 0; i < menus.Length; i++)
			{
				// Reselects by the saved text, and falls back to the first entry when the new
				// wiring no longer offers it.
				menus[i].SelectedIndex = Math.Max(menus[i].Items.IndexOf(before[i]), 0);
			}
		}

		// Each sensor's ranges, in the order of the sensor lists.
		private static readonly string[][] SensorRanges = {
			new string[] { "5A", "10A", "20A", "50A" },
			new string[] { "10A", "20A", "50A", "100A" },
			new string[] { "20A", "50A", "100A", "200A" },
			new string[] { "50A", "100A", "200A", "500A" },
			new string[] { "100A", "200A", "500A", "1kA" },
			new string[] { "100A", "200A", "400A" },
			new string[] { "500A", "1kA", "5kA" },
			new string[] { "500mA", "1A", "2A", "5A" },
			new string[] { "400mA", "1A", "2A", "4A" },
			new string[] { "50mA", "100mA", "200mA", "500mA" } };

		//センサに合わせて入力レンジを設定する（同じレンジがあればそのまま）
		private void IrangeSet(ComboBox comboSensor, ComboBox comboRange)
		{
			// The sensor must have a selection, since its index picks the row of SensorRanges. The
			// earlier range is kept if the new row holds it: 20A survives a change from row 0 to
			// row 2, but from row 0 to row 4 the list falls back to 100A.
			string before = comboRange.Text;
			comboRange.Items.Clear();
			comboRange.Items.AddRange(SensorRanges[comboSensor.SelectedIndex]);
			comboRange.SelectedIndex = Math.Max(comboRange.Items.IndexOf(before), 0);
		}

		//記録開始方法を選択したとき
		private void comboMethod1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//開始時間と開始日付をｅｎａｂｌｅにする
			dateTimeStartY.Enabled = comboMethod1.SelectedIndex == 1;
			// Start method index 1 takes a start date and time, and index 3 takes the daily start
			// time and zone date; any other index locks all five controls.
			dateTimeStartH.Enabled = comboMethod1.SelectedIndex == 1;

			//記録時間帯をｅｎａｂｌｅにする
			numericRepeatStartH.Enabled = comboMethod1.SelectedIndex == 3;
			numericRepeatStartM.Enabled = comboMethod1.SelectedIndex == 3;
			dateTimeZoneStartY.Enabled = comboMethod1.SelectedIndex == 3;
		}

		//保存先を選択したとき（ファイル名はSDカードのみ）
		private void comboMedia_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only media index 0 allows a file name choice, and the name box also needs comboFname
			// on index 1, so this matches comboFname_SelectedIndexChanged while media is 0.
			comboFname.Enabled = comboMedia.SelectedIndex == 0;
			textFname.Enabled = comboMedia.SelectedIndex == 0 && comboFname.SelectedIndex == 1;
		}

		//開始・終了日時を現在時刻より前にしない
		private void SetBefTime()
		{
			// The four pickers form two pairs of date and time. Each pair's moment is the date of
			// one plus the time of day of the other; if it is already past, for example 2012-12-21
			// 16:48 when run later, both are set to now.
			DateTime now = DateTime.Now;
			DateTimePicker[] pickers = { dateTimeStartY, dateTimeStartH, dateTimeStopY, dateTimeStopH };
			for (int i = 0; i < pickers.Length; i += 2)
			{
				if(pickers[i].Value.Date + pickers[i + 1].Value.TimeOfDay < now)
				{
					pickers[i].Value = now.Date;
					pickers[i + 1].Value = now;
				}
			}
		}

		/// <summary>
		/// Used for picker values in setting lines, for the clock query and for the clock command.
		/// With the invariant culture, "/" and ":" come out as written whatever the PC's regional
		/// settings.
		/// </summary>
		private const string ClockFormat = "yyyy/MM/dd HH:mm:ss";

		// The settings the logger holds, in the order they are applied: the wiring first, since it
		// rebuilds the menus, and each sensor before its range. A setting's header is its control's
		// name in capitals, less combo, numeric or dateTime: comboWiring is :WIRING, textFname
		// :TEXTFNAME.
		private Control[] SettingControls()
		{
			// SettingForm_Load, SettingLines and ApplySettings all walk this one array, so a
			// control added here gets a header, a file line and a device query together, at the
			// place its order requires.
			return new Control[] {
				comboWiring, comboOperation, comboFreq, comboVTsel, numericVT,
				comboSensor1, comboSensor2, comboSensor3, comboIrange1, comboIrange2, comboIrange3,
				comboCTsel1, comboCTsel2, comboCTsel3, numericCT1, numericCT2, numericCT3,
				comboThd, comboSelect1, comboSelect2, comboSelect3, comboSelect4, comboTrend, comboDemand,
				comboHarmGraph1, comboHarmGraph2, comboHarmList1, comboHarmList2, comboHarmList3,
				comboMedia, comboInterval, comboItem1, comboCopy, comboWave, comboFname, textFname,
				comboMethod1, dateTimeStartY, dateTimeStartH, numericRepeatStartH, numericRepeatStartM, dateTimeZoneStartY,
				comboMethod2, dateTimeStopY, dateTimeStopH, numericTimerH, numericTimerM, numericTimerS,
				numericRepeatStopH, numericRepeatStopM, dateTimeZoneStopY, comboTimeZoneFolder,
				comboBeep, comboBack, comboPhase, comboColor, comboLanguage, comboNavi,
				comboPfilter, numericPscale, comboPsubunit, textPunit, comboPrate, numericBillscale, textBill };
		}

		private static string Header(Control control)
		{
			// The pattern is anchored and case-sensitive, so only a leading prefix is dropped:
			// numericCT1 gives CT1, dateTimeZoneStopY gives ZONESTOPY.
			return Regex.Replace(control.Name, "^(combo|numeric|dateTime)", "").ToUpper();
		}

		// Every setting as its ":<HEADER> <value>" line.
		private List<string> SettingLines()
		{
			// A list shows its chosen item text and a text box its contents, for example ":WIRING
			// 1P3W". Numbers use the invariant culture so the decimal mark is always a point, and
			// every picker writes its full date and time, even when it shows only one half.
			List<string> lines = new List<string>();
			foreach (Control control in SettingControls())
			{
				string value = control.Text;
				if(control is NumericUpDown)
				{
					value = ((NumericUpDown)control).Value.ToString(CultureInfo.InvariantCulture);
				}
				else if(control is DateTimePicker)
				{
					value = ((DateTimePicker)control).Value.ToString(ClockFormat, CultureInfo.InvariantCulture);
				}
				lines.Add(":" + Header(control) + " " + value);
			}
			return lines;
		}

		// Sets every setting to valueOf(its header), in the table's order; a null value, or one
		// that a list does not hold, leaves the setting as it is.
		private void ApplySettings(Func<string, string> valueOf)
		{
			// The table order matters here: the wiring is applied first so the menus exist before
			// their items are looked up, and each sensor comes before its range list is searched.
			foreach (Control control in SettingControls())
			{
				string value = valueOf(Header(control));
				if(value == null)
				{
					continue;
				}
				// A value that is not a number, or one outside the box's Minimum and Maximum,
				// throws. The exception leaves this loop with the earlier controls already set and
				// reaches the caller's message box.
				if(control is NumericUpDown)
				{
					((NumericUpDown)control).Value = decimal.Parse(value, CultureInfo.InvariantCulture);
				}
				else if(control is DateTimePicker)
				{
					((DateTimePicker)control).Value = DateTime.ParseExact(value, ClockFormat, CultureInfo.InvariantCulture);
				}
				else if(control is ComboBox)
				{
					// A list accepts only an exact item text; an unknown value leaves its current
					// choice.
					int index = ((ComboBox)control).Items.IndexOf(value);
					if(index >= 0)
					{
						((ComboBox)control).SelectedIndex = index;
					}
				}
				else
				{
					// Text boxes take the value as it stands, without the key filter that applies
					// to typing.
					control.Text = value;
				}
			}
		}

		// Sets the form from the ":<HEADER> <value>" lines of a settings file.
		private void ReadSetLines(string[] lines)
		{
			// The header is the text between ':' and the first space, so ":WIRING 3P4W" maps
			// WIRING to 3P4W. Lines without both are skipped, a later duplicate overrides an
			// earlier one, and the trailing '\r' left by splitting CRLF text on '\n' is trimmed.
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string line in lines)
			{
				int space = line.IndexOf(' ');
				if(line.StartsWith(":") && space > 0)
				{
					values[line.Substring(1, space - 1)] = line.Substring(space + 1).TrimEnd('\r');
				}
			}
			// Headers missing from the file give null, so those controls keep their current
			// values.
			ApplySettings(header => values.ContainsKey(header) ? values[header] : null);
		}

		//本体設定読込
		public virtual void GetSetup()
		{
			try
			{
				// Each setting is read by sending its header with "?" and applying the reply. The
				// flag set by buttonGetSetup_Click is not cleared here, since Application_Idle
				// does that.
				ApplySettings(header => Link.Command(":" + header + "?"));
				// The reply must have at least three comma-separated fields; fields 1 and 2 fill
				// the serial and version boxes, and a shorter reply throws into the message box
				// below.
				string[] idn = Link.Command("*IDN?").Split(',');
				textSerial.Text = idn[1];
				textVersion.Text = idn[2];
				// The clock reply must match ClockFormat exactly. Both pickers get the full value
				// and each shows its own half.
				DateTime clock = DateTime.ParseExact(Link.Command(":CLOCK?"), ClockFormat, CultureInfo.InvariantCulture);
				dateTimeClockY.Value = clock;
				dateTimeClockH.Value = clock;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		//本体に設定を送信
		private void buttonSendSet_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Lines go out in table order, and the first command that throws stops the rest.
				foreach (string line in SettingLines())
				{
					Link.Command(line);
				}
				// The PC time wins when checkPCtime is checked; otherwise the date of one picker
				// is joined with the time of day of the other. The clock is sent only when one of
				// the two boxes is checked.
				DateTime clock = checkPCtime.Checked ? DateTime.Now : dateTimeClockY.Value.Date + dateTimeClockH.Value.TimeOfDay;
				if(checkClock.Checked || checkPCtime.Checked)
				{
					Link.Command(":CLOCK " + clock.ToString(ClockFormat, CultureInfo.InvariantCulture));
				}
				MessageBox.Show("Settings sent.");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		//設定ファイルをPCに作成
		private void buttonMakeSetFile_Click(object sender, System.EventArgs e)
		{
			// An automatic name is month, day, hour and minute, for example "06261648", so two
			// saves in the same minute get the same name.
			string name = checkAutoName.Checked ? DateTime.Now.ToString("MMddHHmm") : textSetFileWrite.Text;
			if(name == "")
			{
				MessageBox.Show("Enter a file name.");
				return;
			}
			saveFileDialog1.FileName = name + ".SET";
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Lines are joined with CRLF and end with one, in the form ReadSetLines reads back
				// through File.ReadAllLines.
				File.WriteAllText(saveFileDialog1.FileName, string.Join("\r\n", SettingLines().ToArray()) + "\r\n");
			}
		}

		//本体のSETTINGフォルダの設定ファイル一覧
		private void AddSetFile()
		{
			// The list is cleared first, so a failed folder read leaves it empty rather than
			// stale.
			comboSetFile.Items.Clear();
			try
			{
				foreach (string[] entry in Link.ListFolder("SETTING"))
				{
					// Element 0 of each entry is taken as the name, and the ".SET" test ignores
					// case.
					if(entry[0].ToUpper().EndsWith(".SET"))
					{
						comboSetFile.Items.Add(entry[0]);
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		//設定ファイルを読込（本体のファイル、選択がなければPCのファイル）
		private void buttonReadSetFile_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A file chosen from the unit's list takes priority over the PC dialog. Its bytes
				// are read as ASCII and split on '\n', leaving ReadSetLines to trim the '\r'.
				if(comboSetFile.SelectedIndex >= 0)
				{
					ReadSetLines(Encoding.ASCII.GetString(Link.ReadFile("SETTING/" + comboSetFile.Text)).Split('\n'));
				}
				else if(openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ReadSetLines(File.ReadAllLines(openFileDialog1.FileName));
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		//記録の開始・停止
		private void buttonStartStop_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any reply other than "RUN" counts as stopped, so the opposite command is sent
				// and the button then names the next action.
				bool recording = Link.Command(":STATE?") == "RUN";
				Link.Command(recording ? ":STOP" : ":START");
				buttonStartStop.Text = recording ? "Start" : "Stop";
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
