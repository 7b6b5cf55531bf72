namespace PW3360Downloader3 {
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;

  public partial class StartForm : Form {
    protected Form1 verForm1;
    protected SettingForm verSetting;
    private Button toDown;
    private GroupBox groupBox1;
    private NumericUpDown numericAdd0_3;
    private NumericUpDown numericAdd0_2;
    private NumericUpDown numericAdd0_1;
    private NumericUpDown numericAdd0_0;
    private Label label36;
    private Button toSetup;
    private Label labelCOM;
    public System.IO.Ports.SerialPort serialPort1;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem helpHToolStripMenuItem;
    private ToolStripMenuItem versionVToolStripMenuItem;
    private CheckBox checkConnect0;
    private CheckBox[] checkConnects;
    private NumericUpDown[] numericAdress;
    private NumericUpDown numericAdd1_3;
    private NumericUpDown numericAdd1_2;
    private NumericUpDown numericAdd1_1;
    private NumericUpDown numericAdd1_0;
    private NumericUpDown numericAdd7_3;
    private NumericUpDown numericAdd7_2;
    private NumericUpDown numericAdd7_1;
    private NumericUpDown numericAdd7_0;
    private NumericUpDown numericAdd6_3;
    private NumericUpDown numericAdd6_2;
    private NumericUpDown numericAdd6_1;
    private NumericUpDown numericAdd6_0;
    private NumericUpDown numericAdd5_3;
    private NumericUpDown numericAdd5_2;
    private NumericUpDown numericAdd5_1;
    private NumericUpDown numericAdd5_0;
    private NumericUpDown numericAdd4_3;
    private NumericUpDown numericAdd4_2;
    private NumericUpDown numericAdd4_1;
    private NumericUpDown numericAdd4_0;
    private NumericUpDown numericAdd3_3;
    private NumericUpDown numericAdd3_2;
    private NumericUpDown numericAdd3_1;
    private NumericUpDown numericAdd3_0;
    private NumericUpDown numericAdd2_3;
    private NumericUpDown numericAdd2_2;
    private NumericUpDown numericAdd2_1;
    private NumericUpDown numericAdd2_0;
    private CheckBox checkUSB;
    private TextBox textHost;
    private Button buttonHostAddress;
    private TextBox textSendCommand;
    private Button buttonSendCommand;
    private TextBox textRecieveCommand;
    private CheckBox checkConnect7;
    private CheckBox checkConnect6;
    private CheckBox checkConnect5;
    private CheckBox checkConnect4;
    private CheckBox checkConnect3;
    private CheckBox checkConnect2;
    private CheckBox checkConnect1;
    private GroupBox groupBox3;
    private RadioButton radioButton3365;
    private RadioButton radioButton3360;
    private ComboBox comboIPHistory;
    private Label label13;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label1;
    private NumericUpDown numericPort;
    private System.ComponentModel.IContainer components;

    public StartForm() {
        var initialized = false;
        try {
            this.InitializeComponent();
            initialized = true;
        }
        finally {
            if (initialized == false) {
               base.Dispose(true);
            }
        }
    }

    void DisposeComponents() {
      if (this.components != null) {
        this.components.Dispose();
      }
    }

    #region Windows フォーム デザイナによって生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コードエディタで変更しないでください。
    /// </summary>
    void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PW3360Downloader3.StartForm));
      this.toDown = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.numericPort = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.radioButton3365 = new System.Windows.Forms.RadioButton();
      this.radioButton3360 = new System.Windows.Forms.RadioButton();
      this.comboIPHistory = new System.Windows.Forms.ComboBox();
      this.checkConnect0 = new System.Windows.Forms.CheckBox();
      this.numericAdd0_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd0_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd0_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd0_0 = new System.Windows.Forms.NumericUpDown();
      this.label36 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.checkConnect7 = new System.Windows.Forms.CheckBox();
      this.checkConnect6 = new System.Windows.Forms.CheckBox();
      this.checkConnect5 = new System.Windows.Forms.CheckBox();
      this.checkConnect4 = new System.Windows.Forms.CheckBox();
      this.checkConnect3 = new System.Windows.Forms.CheckBox();
      this.checkConnect2 = new System.Windows.Forms.CheckBox();
      this.checkConnect1 = new System.Windows.Forms.CheckBox();
      this.numericAdd1_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd1_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd7_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd1_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd7_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd1_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd7_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd2_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd2_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd5_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd7_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd5_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd5_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd2_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd5_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd4_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd4_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd6_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd2_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd4_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd3_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd6_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd4_0 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd3_1 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd6_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd3_2 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd6_3 = new System.Windows.Forms.NumericUpDown();
      this.numericAdd3_3 = new System.Windows.Forms.NumericUpDown();
      this.labelCOM = new System.Windows.Forms.Label();
      this.checkUSB = new System.Windows.Forms.CheckBox();
      this.toSetup = new System.Windows.Forms.Button();
      this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.versionVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.textHost = new System.Windows.Forms.TextBox();
      this.buttonHostAddress = new System.Windows.Forms.Button();
      this.textSendCommand = new System.Windows.Forms.TextBox();
      this.buttonSendCommand = new System.Windows.Forms.Button();
      this.textRecieveCommand = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericPort)).BeginInit();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_3)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // toDown
      // 
      resources.ApplyResources(this.toDown, "toDown");
      this.toDown.Name = "toDown";
      this.toDown.UseVisualStyleBackColor = true;
      this.toDown.Click += new System.EventHandler(this.toDown_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.numericPort);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.label13);
      this.groupBox1.Controls.Add(this.groupBox3);
      this.groupBox1.Controls.Add(this.comboIPHistory);
      this.groupBox1.Controls.Add(this.checkConnect0);
      this.groupBox1.Controls.Add(this.numericAdd0_3);
      this.groupBox1.Controls.Add(this.numericAdd0_2);
      this.groupBox1.Controls.Add(this.numericAdd0_1);
      this.groupBox1.Controls.Add(this.numericAdd0_0);
      this.groupBox1.Controls.Add(this.label36);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // numericPort
      // 
      resources.ApplyResources(this.numericPort, "numericPort");
      this.numericPort.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.numericPort.Name = "numericPort";
      this.numericPort.Value = new decimal(new int[] {
            3360,
            0,
            0,
            0});
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.radioButton3365);
      this.groupBox3.Controls.Add(this.radioButton3360);
      resources.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.TabStop = false;
      // 
      // radioButton3365
      // 
      resources.ApplyResources(this.radioButton3365, "radioButton3365");
      this.radioButton3365.Name = "radioButton3365";
      this.radioButton3365.TabStop = true;
      this.radioButton3365.UseVisualStyleBackColor = true;
      // 
      // radioButton3360
      // 
      resources.ApplyResources(this.radioButton3360, "radioButton3360");
      this.radioButton3360.Checked = true;
      this.radioButton3360.Name = "radioButton3360";
      this.radioButton3360.TabStop = true;
      this.radioButton3360.UseVisualStyleBackColor = true;
      this.radioButton3360.CheckedChanged += new System.EventHandler(this.radioButton3360_CheckedChanged);
      // 
      // comboIPHistory
      // 
      this.comboIPHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.comboIPHistory, "comboIPHistory");
      this.comboIPHistory.FormattingEnabled = true;
      this.comboIPHistory.Name = "comboIPHistory";
      this.comboIPHistory.SelectedIndexChanged += new System.EventHandler(this.comboIPHistory_SelectedIndexChanged);
      // 
      // checkConnect0
      // 
      resources.ApplyResources(this.checkConnect0, "checkConnect0");
      this.checkConnect0.Name = "checkConnect0";
      this.checkConnect0.UseVisualStyleBackColor = true;
      this.checkConnect0.CheckedChanged += new System.EventHandler(this.checkConnect0_CheckedChanged);
      // 
      // numericAdd0_3
      // 
      resources.ApplyResources(this.numericAdd0_3, "numericAdd0_3");
      this.numericAdd0_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd0_3.Name = "numericAdd0_3";
      this.numericAdd0_3.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
      // 
      // numericAdd0_2
      // 
      resources.ApplyResources(this.numericAdd0_2, "numericAdd0_2");
      this.numericAdd0_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd0_2.Name = "numericAdd0_2";
      this.numericAdd0_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd0_1
      // 
      resources.ApplyResources(this.numericAdd0_1, "numericAdd0_1");
      this.numericAdd0_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd0_1.Name = "numericAdd0_1";
      this.numericAdd0_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd0_0
      // 
      resources.ApplyResources(this.numericAdd0_0, "numericAdd0_0");
      this.numericAdd0_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd0_0.Name = "numericAdd0_0";
      this.numericAdd0_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // label36
      // 
      resources.ApplyResources(this.label36, "label36");
      this.label36.Name = "label36";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // checkConnect7
      // 
      resources.ApplyResources(this.checkConnect7, "checkConnect7");
      this.checkConnect7.Name = "checkConnect7";
      this.checkConnect7.UseVisualStyleBackColor = true;
      // 
      // checkConnect6
      // 
      resources.ApplyResources(this.checkConnect6, "checkConnect6");
      this.checkConnect6.Name = "checkConnect6";
      this.checkConnect6.UseVisualStyleBackColor = true;
      // 
      // checkConnect5
      // 
      resources.ApplyResources(this.checkConnect5, "checkConnect5");
      this.checkConnect5.Name = "checkConnect5";
      this.checkConnect5.UseVisualStyleBackColor = true;
      // 
      // checkConnect4
      // 
      resources.ApplyResources(this.checkConnect4, "checkConnect4");
      this.checkConnect4.Name = "checkConnect4";
      this.checkConnect4.UseVisualStyleBackColor = true;
      // 
      // checkConnect3
      // 
      resources.ApplyResources(this.checkConnect3, "checkConnect3");
      this.checkConnect3.Name = "checkConnect3";
      this.checkConnect3.UseVisualStyleBackColor = true;
      // 
      // checkConnect2
      // 
      resources.ApplyResources(this.checkConnect2, "checkConnect2");
      this.checkConnect2.Name = "checkConnect2";
      this.checkConnect2.UseVisualStyleBackColor = true;
      // 
      // checkConnect1
      // 
      resources.ApplyResources(this.checkConnect1, "checkConnect1");
      this.checkConnect1.Name = "checkConnect1";
      this.checkConnect1.UseVisualStyleBackColor = true;
      // 
      // numericAdd1_0
      // 
      resources.ApplyResources(this.numericAdd1_0, "numericAdd1_0");
      this.numericAdd1_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd1_0.Name = "numericAdd1_0";
      this.numericAdd1_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd1_1
      // 
      resources.ApplyResources(this.numericAdd1_1, "numericAdd1_1");
      this.numericAdd1_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd1_1.Name = "numericAdd1_1";
      this.numericAdd1_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd7_3
      // 
      resources.ApplyResources(this.numericAdd7_3, "numericAdd7_3");
      this.numericAdd7_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd7_3.Name = "numericAdd7_3";
      this.numericAdd7_3.Value = new decimal(new int[] {
            38,
            0,
            0,
            0});
      // 
      // numericAdd1_2
      // 
      resources.ApplyResources(this.numericAdd1_2, "numericAdd1_2");
      this.numericAdd1_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd1_2.Name = "numericAdd1_2";
      this.numericAdd1_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd7_2
      // 
      resources.ApplyResources(this.numericAdd7_2, "numericAdd7_2");
      this.numericAdd7_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd7_2.Name = "numericAdd7_2";
      this.numericAdd7_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd1_3
      // 
      resources.ApplyResources(this.numericAdd1_3, "numericAdd1_3");
      this.numericAdd1_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd1_3.Name = "numericAdd1_3";
      this.numericAdd1_3.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
      // 
      // numericAdd7_1
      // 
      resources.ApplyResources(this.numericAdd7_1, "numericAdd7_1");
      this.numericAdd7_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd7_1.Name = "numericAdd7_1";
      this.numericAdd7_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd2_0
      // 
      resources.ApplyResources(this.numericAdd2_0, "numericAdd2_0");
      this.numericAdd2_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd2_0.Name = "numericAdd2_0";
      this.numericAdd2_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd2_1
      // 
      resources.ApplyResources(this.numericAdd2_1, "numericAdd2_1");
      this.numericAdd2_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd2_1.Name = "numericAdd2_1";
      this.numericAdd2_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd5_1
      // 
      resources.ApplyResources(this.numericAdd5_1, "numericAdd5_1");
      this.numericAdd5_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd5_1.Name = "numericAdd5_1";
      this.numericAdd5_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd7_0
      // 
      resources.ApplyResources(this.numericAdd7_0, "numericAdd7_0");
      this.numericAdd7_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd7_0.Name = "numericAdd7_0";
      this.numericAdd7_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd5_0
      // 
      resources.ApplyResources(this.numericAdd5_0, "numericAdd5_0");
      this.numericAdd5_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd5_0.Name = "numericAdd5_0";
      this.numericAdd5_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd5_2
      // 
      resources.ApplyResources(this.numericAdd5_2, "numericAdd5_2");
      this.numericAdd5_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd5_2.Name = "numericAdd5_2";
      this.numericAdd5_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd2_2
      // 
      resources.ApplyResources(this.numericAdd2_2, "numericAdd2_2");
      this.numericAdd2_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd2_2.Name = "numericAdd2_2";
      this.numericAdd2_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd5_3
      // 
      resources.ApplyResources(this.numericAdd5_3, "numericAdd5_3");
      this.numericAdd5_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd5_3.Name = "numericAdd5_3";
      this.numericAdd5_3.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
      // 
      // numericAdd4_3
      // 
      resources.ApplyResources(this.numericAdd4_3, "numericAdd4_3");
      this.numericAdd4_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd4_3.Name = "numericAdd4_3";
      this.numericAdd4_3.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
      // 
      // numericAdd4_2
      // 
      resources.ApplyResources(this.numericAdd4_2, "numericAdd4_2");
      this.numericAdd4_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd4_2.Name = "numericAdd4_2";
      this.numericAdd4_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd6_0
      // 
      resources.ApplyResources(this.numericAdd6_0, "numericAdd6_0");
      this.numericAdd6_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd6_0.Name = "numericAdd6_0";
      this.numericAdd6_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd2_3
      // 
      resources.ApplyResources(this.numericAdd2_3, "numericAdd2_3");
      this.numericAdd2_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd2_3.Name = "numericAdd2_3";
      this.numericAdd2_3.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
      // 
      // numericAdd4_1
      // 
      resources.ApplyResources(this.numericAdd4_1, "numericAdd4_1");
      this.numericAdd4_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd4_1.Name = "numericAdd4_1";
      this.numericAdd4_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd3_0
      // 
      resources.ApplyResources(this.numericAdd3_0, "numericAdd3_0");
      this.numericAdd3_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd3_0.Name = "numericAdd3_0";
      this.numericAdd3_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd6_1
      // 
      resources.ApplyResources(this.numericAdd6_1, "numericAdd6_1");
      this.numericAdd6_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd6_1.Name = "numericAdd6_1";
      this.numericAdd6_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd4_0
      // 
      resources.ApplyResources(this.numericAdd4_0, "numericAdd4_0");
      this.numericAdd4_0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd4_0.Name = "numericAdd4_0";
      this.numericAdd4_0.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
      // 
      // numericAdd3_1
      // 
      resources.ApplyResources(this.numericAdd3_1, "numericAdd3_1");
      this.numericAdd3_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd3_1.Name = "numericAdd3_1";
      this.numericAdd3_1.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
      // 
      // numericAdd6_2
      // 
      resources.ApplyResources(this.numericAdd6_2, "numericAdd6_2");
      this.numericAdd6_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd6_2.Name = "numericAdd6_2";
      this.numericAdd6_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd3_2
      // 
      resources.ApplyResources(this.numericAdd3_2, "numericAdd3_2");
      this.numericAdd3_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd3_2.Name = "numericAdd3_2";
      this.numericAdd3_2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericAdd6_3
      // 
      resources.ApplyResources(this.numericAdd6_3, "numericAdd6_3");
      this.numericAdd6_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd6_3.Name = "numericAdd6_3";
      this.numericAdd6_3.Value = new decimal(new int[] {
            37,
            0,
            0,
            0});
      // 
      // numericAdd3_3
      // 
      resources.ApplyResources(this.numericAdd3_3, "numericAdd3_3");
      this.numericAdd3_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericAdd3_3.Name = "numericAdd3_3";
      this.numericAdd3_3.Value = new decimal(new int[] {
            34,
            0,
            0,
            0});
      // 
      // labelCOM
      // 
      resources.ApplyResources(this.labelCOM, "labelCOM");
      this.labelCOM.MaximumSize = new System.Drawing.Size(250, 45);
      this.labelCOM.Name = "labelCOM";
      // 
      // checkUSB
      // 
      resources.ApplyResources(this.checkUSB, "checkUSB");
      this.checkUSB.Name = "checkUSB";
      this.checkUSB.UseVisualStyleBackColor = true;
      this.checkUSB.CheckedChanged += new System.EventHandler(this.checkUSB_CheckedChanged);
      // 
      // toSetup
      // 
      resources.ApplyResources(this.toSetup, "toSetup");
      this.toSetup.Name = "toSetup";
      this.toSetup.UseVisualStyleBackColor = true;
      this.toSetup.Click += new System.EventHandler(this.toSetup_Click);
      // 
      // serialPort1
      // 
      this.serialPort1.PortName = "COM4";
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpHToolStripMenuItem});
      resources.ApplyResources(this.menuStrip1, "menuStrip1");
      this.menuStrip1.Name = "menuStrip1";
      // 
      // helpHToolStripMenuItem
      // 
      this.helpHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionVToolStripMenuItem});
      resources.ApplyResources(this.helpHToolStripMenuItem, "helpHToolStripMenuItem");
      this.helpHToolStripMenuItem.Name = "helpHToolStripMenuItem";
      // 
      // versionVToolStripMenuItem
      // 
      this.versionVToolStripMenuItem.Name = "versionVToolStripMenuItem";
      resources.ApplyResources(this.versionVToolStripMenuItem, "versionVToolStripMenuItem");
      this.versionVToolStripMenuItem.Click += new System.EventHandler(this.versionVToolStripMenuItem_Click);
      // 
      // textHost
      // 
      resources.ApplyResources(this.textHost, "textHost");
      this.textHost.Name = "textHost";
      // 
      // buttonHostAddress
      // 
      resources.ApplyResources(this.buttonHostAddress, "buttonHostAddress");
      this.buttonHostAddress.Name = "buttonHostAddress";
      this.buttonHostAddress.UseVisualStyleBackColor = true;
      this.buttonHostAddress.Click += new System.EventHandler(this.buttonHostAddress_Click);
      // 
      // textSendCommand
      // 
      resources.ApplyResources(this.textSendCommand, "textSendCommand");
      this.textSendCommand.Name = "textSendCommand";
      this.textSendCommand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSendCommand_KeyPress);
      // 
      // buttonSendCommand
      // 
      resources.ApplyResources(this.buttonSendCommand, "buttonSendCommand");
      this.buttonSendCommand.Name = "buttonSendCommand";
      this.buttonSendCommand.UseVisualStyleBackColor = true;
      this.buttonSendCommand.Click += new System.EventHandler(this.buttonSendCommand_Click);
      // 
      // textRecieveCommand
      // 
      resources.ApplyResources(this.textRecieveCommand, "textRecieveCommand");
      this.textRecieveCommand.Name = "textRecieveCommand";
      this.textRecieveCommand.ReadOnly = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // StartForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.textRecieveCommand);
      this.Controls.Add(this.buttonSendCommand);
      this.Controls.Add(this.checkConnect7);
      this.Controls.Add(this.textSendCommand);
      this.Controls.Add(this.checkConnect6);
      this.Controls.Add(this.buttonHostAddress);
      this.Controls.Add(this.checkConnect5);
      this.Controls.Add(this.textHost);
      this.Controls.Add(this.checkConnect4);
      this.Controls.Add(this.toSetup);
      this.Controls.Add(this.checkConnect3);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.checkConnect2);
      this.Controls.Add(this.labelCOM);
      this.Controls.Add(this.checkConnect1);
      this.Controls.Add(this.toDown);
      this.Controls.Add(this.menuStrip1);
      this.Controls.Add(this.checkUSB);
      this.Controls.Add(this.numericAdd3_3);
      this.Controls.Add(this.numericAdd6_3);
      this.Controls.Add(this.numericAdd3_2);
      this.Controls.Add(this.numericAdd1_0);
      this.Controls.Add(this.numericAdd6_2);
      this.Controls.Add(this.numericAdd1_1);
      this.Controls.Add(this.numericAdd3_1);
      this.Controls.Add(this.numericAdd7_3);
      this.Controls.Add(this.numericAdd4_0);
      this.Controls.Add(this.numericAdd1_2);
      this.Controls.Add(this.numericAdd6_1);
      this.Controls.Add(this.numericAdd7_2);
      this.Controls.Add(this.numericAdd3_0);
      this.Controls.Add(this.numericAdd1_3);
      this.Controls.Add(this.numericAdd4_1);
      this.Controls.Add(this.numericAdd7_1);
      this.Controls.Add(this.numericAdd2_3);
      this.Controls.Add(this.numericAdd2_0);
      this.Controls.Add(this.numericAdd6_0);
      this.Controls.Add(this.numericAdd2_1);
      this.Controls.Add(this.numericAdd4_2);
      this.Controls.Add(this.numericAdd5_1);
      this.Controls.Add(this.numericAdd4_3);
      this.Controls.Add(this.numericAdd7_0);
      this.Controls.Add(this.numericAdd5_3);
      this.Controls.Add(this.numericAdd5_0);
      this.Controls.Add(this.numericAdd2_2);
      this.Controls.Add(this.numericAdd5_2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MainMenuStrip = this.menuStrip1;
      this.MaximizeBox = false;
      this.Name = "StartForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartForm_FormClosing);
      this.Load += new System.EventHandler(this.StartForm_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericPort)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd0_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd1_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd7_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd5_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd2_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd4_0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd6_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericAdd3_3)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private void StartForm_FormClosing(System.Object sender, FormClosingEventArgs e) {
    }

    private void versionVToolStripMenuItem_Click(System.Object sender, System.EventArgs e) {
      VersionDisp verDisp = new VersionDisp();
      verDisp.Owner = this;
      verDisp.ShowDialog();
    }

    private void comboPort_Enter(System.Object sender, System.EventArgs e) {
      var pnpClass = new System.Management.ManagementClass("Win32_PnPEntity");
      using (var enumerator = pnpClass.GetInstances().GetEnumerator()) {
        while (enumerator.MoveNext()) {
          var entity = enumerator.Current;
          var aName = (string)entity.GetPropertyValue("Name");
          if (aName != null && aName.IndexOf("BRILAVEL") >= 0) {
            labelCOM.Text = aName;
          }
        }
      }
    }

    private void StartForm_Load(System.Object sender, System.EventArgs e) {
      string[] addressKey = new string[] { "Address0", "Address1", "Address2", "Address3", "Address4", "Address5", "Address6", "Address7" };
      var history = new string[] { "", "", "", "", "", "", "", "" };
      var appSettings = System.Configuration.ConfigurationSettings.AppSettings;
      for (int i = 0; i < history.Length; i++)
        history[i] = appSettings[addressKey[i]];
      for (int i = 0; i < history.Length; i++) {
        if (!string.IsNullOrEmpty(history[i])) {
          comboIPHistory.Items.Add(history[i]);
        }
      }

      if (System.Configuration.ConfigurationSettings.AppSettings["Model"] == "3360") {
        radioButton3360.Checked = true;
      }
      else if (System.Configuration.ConfigurationSettings.AppSettings["Model"] == "3365") {
        radioButton3365.Checked = true;
      }

      CheckBox[] checkBox = new CheckBox[] { checkConnect0, checkConnect1, checkConnect2, checkConnect3, checkConnect4, checkConnect5, checkConnect6, checkConnect7 };
      for (int p = 0; p < checkBox.Length; p++)
        checkBox[p].CheckedChanged += new System.EventHandler(checkConnects_CheckedChanged);
      SetAddressRows(checkBox);
    }

    private void TextNames_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {
      if (e.KeyChar < '0' | '9' < e.KeyChar) {
        if (e.KeyChar < 'A' | 'Z' < e.KeyChar) {
          if (e.KeyChar < 'a' | 'z' < e.KeyChar) {
            if ((((e.KeyChar != '\b') & (e.KeyChar != '@')) & (e.KeyChar != '_')) & (e.KeyChar != '(') & (e.KeyChar != ')')) {
              e.Handled = true;
            }
          }
        }
      }
    }

    private void checkConnect0_CheckedChanged(System.Object sender, System.EventArgs e) {

    }

    private void radioButton3360_CheckedChanged(System.Object sender, System.EventArgs e) {
      if (radioButton3360.Checked) {
        Module1.bodyPort = 3360;
        numericPort.Text = "3360";
      }
      else {
        Module1.bodyPort = 3365;
        numericPort.Text = "3365";
      }
    }

    private short LastCheckNum(CheckBox[] checkBox) {
      short returnValue = -1;
      for (int i = 0; i < checkBox.Length; i++) {
        if (checkBox[i].Checked) {
          returnValue = (short)i;
        }
      }
      return returnValue;
    }

    private short FirstCheckNum(CheckBox[] checkBox) {
      short returnValue = -1;
      for (int i = 0; i < checkBox.Length; i++) {
        if (checkBox[i].Checked) {
          returnValue = (short)i;
          break;
        }
      }
      return returnValue;
    }

    private short CountCheckNum(CheckBox[] checkBox) {
      for (int i = 0; i < checkBox.Length; i++) {
        bool bChecked = checkBox[i].Checked;
      }
      return 8;
    }

    private unsafe void AddHistory(sbyte* anAddress) {
      string strAddress = new string(anAddress);
      string[] configKey = new string[] { "Address0", "Address1", "Address2", "Address3", "Address4", "Address5", "Address6", "Address7" };
      string[] configValue = new string[] { "", "", "", "", "", "", "", "" };
      string[] history = new string[] { "", "", "", "", "", "", "", "" };
      var appSettings = System.Configuration.ConfigurationSettings.AppSettings;
      configValue[0] = appSettings[configKey[0]];
      configValue[1] = appSettings[configKey[1]];
      configValue[2] = appSettings[configKey[2]];
      configValue[3] = appSettings[configKey[3]];
      configValue[4] = appSettings[configKey[4]];
      configValue[5] = appSettings[configKey[5]];
      configValue[6] = appSettings[configKey[6]];
      configValue[7] = appSettings[configKey[7]];

      var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
      int i;
      var settings = config.AppSettings.Settings;
      for (i = 0; i < configKey.Length; i++)
        settings.Remove(configKey[i]);
      settings.Add(configKey[0], strAddress);

      short hisCount;
      history[0] = strAddress;
      hisCount = 1;


      for (i = 0; i < history.Length; i++) {
        if (!SearchEqualStr(configValue[i], history) & !string.IsNullOrEmpty(configValue[i])) {
          settings.Add(configKey[hisCount], configValue[i]);
          history[hisCount] = configValue[i];
          hisCount += 1;
        }
        if (hisCount >= history.Length) {
          break;
        }
      }
      config.Save(System.Configuration.ConfigurationSaveMode.Modified);
      System.Configuration.ConfigurationManager.RefreshSection("appSettings");
      comboIPHistory.Items.Clear();
      for (i = 0; i < history.Length; i++) {
        if (!string.IsNullOrEmpty(history[i])) {
          comboIPHistory.Items.Add(history[i]);
        }
      }
    }

    void AddModel() {
      var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
      config.AppSettings.Settings.Remove("Model");
      if (radioButton3360.Checked) {
        config.AppSettings.Settings.Add("Model", "3360");
      }
      else {
        config.AppSettings.Settings.Add("Model", "3365");
      }
      config.Save(System.Configuration.ConfigurationSaveMode.Modified);
      System.Configuration.ConfigurationManager.RefreshSection("appSettings");
    }

    bool SearchEqualStr(string aTarget, string[] aStrArray) {
      bool returnValue = false;
      for (int i = 0; i < aStrArray.Length; i++) {
        if (aTarget == aStrArray[i]) {
          returnValue = true;
          break;
        }
      }
      return returnValue;
    }

    private void PortChangeHidden() {
      int portNum = 0;
      string[] strLineArry;
      strLineArry = textHost.Text.Split(' ');
      if (string.Compare(strLineArry[0], "PORT", true) == 0 && strLineArry.Length > 1) {
        if (int.TryParse(strLineArry[1], out portNum)) {
          Module1.bodyPort = portNum;
          MessageBox.Show("Port Number Changed");
        }
      }
    }

    private void textSendCommand_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {
      if (e.KeyChar == '\r')
        ShowHiddenControl();
    }

    private void ShowHiddenControl() {
      string strCommand = textSendCommand.Text;

      if (string.Compare(strCommand, "DNS", true) == 0) {
        label5.Visible = true;
        textHost.Visible = true;
        buttonHostAddress.Visible = true;
      }
      else if (string.Compare(strCommand, "PORT", true) == 0) {
        label1.Visible = true;
        numericPort.Visible = true;
      }
      else if (string.Compare(strCommand, "PORTDNS", true) == 0 || string.Compare(strCommand, "DNSPORT", true) == 0) {
        label5.Visible = true;
        textHost.Visible = true;
        buttonHostAddress.Visible = true;
        label1.Visible = true;
        numericPort.Visible = true;
      }
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing) {
      if (disposing) {
        try {
          this.DisposeComponents();
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
        base.Dispose(false);
      }
    }
  }
}
