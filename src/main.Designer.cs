using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
    public partial class main : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadHistoryFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noHistoryFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBufferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearInfoWondowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reConnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selfCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectHistoryDeviceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem noHistoryDeviceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem AutoDetectDeviceTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem ConfigOptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SerialNumberSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem OfflineDataManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downOfflineDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewOfflineDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem autoProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem massProductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem eraseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blankCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem readChipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem autoUpdataSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weaklyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updataCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manufacturerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readsCoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem readsCoreWorkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbLoad;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbBuff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbDevice;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolbConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolbInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolbOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolbHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labAdap;
        private System.Windows.Forms.Label labSize;
        private System.Windows.Forms.Label labManuf;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.Label lAdap;
        private System.Windows.Forms.Label lSize;
        private System.Windows.Forms.Label lManuf;
        private System.Windows.Forms.Label lType;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBuffSum;
        private System.Windows.Forms.TextBox textFileSum;
        private System.Windows.Forms.TextBox textDatafile;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bWriteConfig;
        private System.Windows.Forms.Button bVerify;
        private System.Windows.Forms.Button bProgram;
        private System.Windows.Forms.Button bBlankCheck;
        private System.Windows.Forms.Button bErase;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button bReadSecurityRegister;
        private System.Windows.Forms.Button bReadConfig;
        private System.Windows.Forms.Button bReadChip;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox textFail;
        private System.Windows.Forms.TextBox textSuccess;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button bMassProduct;
        private System.Windows.Forms.Button bAutoStart;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBoxWritConfig;
        private System.Windows.Forms.CheckBox checkBoxVerify;
        private System.Windows.Forms.CheckBox checkBoxProgram;
        private System.Windows.Forms.CheckBox checkBoxBlank;
        private System.Windows.Forms.CheckBox checkBoxErase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.Timer timer10Ms;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxSecurityReg;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWriteSecurityRegister;
        private System.Windows.Forms.ToolStripMenuItem readPinsToolStripMenuItem;
        private System.Windows.Forms.Button buttonWriteSecurityReg;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReadSecurityRegister;
        private System.Windows.Forms.Timer timerMass_Auto_Program;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem readsDeviceCoreToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem sPISpeedSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem nandFlashOptionsToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStripMenuItem installingAUSBDriveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem uSBVID0483PID1499ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uidSecureEncryptionToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ToolStripMenuItem fileMergingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private uint tmcount;
        private byte init_formResize;
        private byte formResizeSet;
        private int pictureStep;
        private uint timeDD;
        private byte dispflag;
        private byte mass_program_Flag;
        private byte mass_program_num_Flag;
        private byte mass_pro1_Flag;
        private byte mass_pro2_Flag;
        private uint ok_number;
        private uint fail_number;
        private byte mass_pro_ok_Flag;
        private string configPath;
        private System.Collections.Generic.List<string> recentFiles;
        private bool configInitialized;

        public main()
        {
            configInitialized = false;
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.loadFileToolStripMenuItem = new ToolStripMenuItem();
            this.reloadHistoryFileToolStripMenuItem = new ToolStripMenuItem();
            this.noHistoryFileToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.saveFileToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.editEToolStripMenuItem = new ToolStripMenuItem();
            this.dataBufferToolStripMenuItem = new ToolStripMenuItem();
            this.clearInfoWondowToolStripMenuItem = new ToolStripMenuItem();
            this.programmerToolStripMenuItem = new ToolStripMenuItem();
            this.reConnectToolStripMenuItem = new ToolStripMenuItem();
            this.selfCheckToolStripMenuItem = new ToolStripMenuItem();
            this.deviceToolStripMenuItem = new ToolStripMenuItem();
            this.selectDeviceToolStripMenuItem = new ToolStripMenuItem();
            this.SelectHistoryDeviceToolStripMenuItem1 = new ToolStripMenuItem();
            this.noHistoryDeviceToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.AutoDetectDeviceTypeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.ConfigOptionToolStripMenuItem = new ToolStripMenuItem();
            this.SerialNumberSettingToolStripMenuItem = new ToolStripMenuItem();
            this.informationToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.OfflineDataManagementToolStripMenuItem = new ToolStripMenuItem();
            this.downOfflineDataToolStripMenuItem = new ToolStripMenuItem();
            this.ViewOfflineDataToolStripMenuItem = new ToolStripMenuItem();
            this.operateToolStripMenuItem = new ToolStripMenuItem();
            this.optionToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.autoProgramToolStripMenuItem = new ToolStripMenuItem();
            this.massProductionToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.eraseToolStripMenuItem = new ToolStripMenuItem();
            this.blankCheckToolStripMenuItem = new ToolStripMenuItem();
            this.programToolStripMenuItem = new ToolStripMenuItem();
            this.verifyToolStripMenuItem = new ToolStripMenuItem();
            this.writeConfigToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.readChipToolStripMenuItem = new ToolStripMenuItem();
            this.readConfigToolStripMenuItem = new ToolStripMenuItem();
            this.readIDToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.contentToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.autoUpdataSetupToolStripMenuItem = new ToolStripMenuItem();
            this.startUpToolStripMenuItem = new ToolStripMenuItem();
            this.weaklyToolStripMenuItem = new ToolStripMenuItem();
            this.monthlyToolStripMenuItem = new ToolStripMenuItem();
            this.neverToolStripMenuItem = new ToolStripMenuItem();
            this.updataCheckToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.LanguageToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.chinesToolStripMenuItem = new ToolStripMenuItem();
            this.manufacturerToolStripMenuItem = new ToolStripMenuItem();
            this.readsCoreToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.readsCoreWorkToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.groupBox9 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.toolbLoad = new ToolStripButton();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolbSave = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolbBuff = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolbDevice = new ToolStripButton();
            this.toolStripSplitButton2 = new ToolStripSplitButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolbConfig = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolbInfo = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolbOption = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolbHelp = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.groupBox6 = new GroupBox();
            this.richTextBox1 = new RichTextBox();
            this.groupBox7 = new GroupBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.labAdap = new Label();
            this.labSize = new Label();
            this.labManuf = new Label();
            this.labType = new Label();
            this.lAdap = new Label();
            this.lSize = new Label();
            this.lManuf = new Label();
            this.lType = new Label();
            this.groupBox8 = new GroupBox();
            this.textBuffSum = new TextBox();
            this.textFileSum = new TextBox();
            this.textDatafile = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.groupBox1 = new GroupBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox3 = new GroupBox();
            this.bWriteConfig = new Button();
            this.bVerify = new Button();
            this.bProgram = new Button();
            this.bBlankCheck = new Button();
            this.bErase = new Button();
            this.groupBox2 = new GroupBox();
            this.bReadSecurityRegister = new Button();
            this.bReadConfig = new Button();
            this.bReadChip = new Button();
            this.tabPage2 = new TabPage();
            this.textFail = new TextBox();
            this.textSuccess = new TextBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.groupBox5 = new GroupBox();
            this.bMassProduct = new Button();
            this.bAutoStart = new Button();
            this.groupBox4 = new GroupBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.groupBox11 = new GroupBox();
            this.groupBox10 = new GroupBox();
            this.checkBoxWritConfig = new CheckBox();
            this.checkBoxVerify = new CheckBox();
            this.checkBoxProgram = new CheckBox();
            this.checkBoxBlank = new CheckBox();
            this.checkBoxErase = new CheckBox();
            this.label1 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new ToolStripStatusLabel();
            this.timer10Ms = new Timer(this.components);
            this.label12 = new Label();
            this.checkBoxSecurityReg = new CheckBox();
            this.toolStripMenuItemWriteSecurityRegister = new ToolStripMenuItem();
            this.readPinsToolStripMenuItem = new ToolStripMenuItem();
            this.buttonWriteSecurityReg = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.timer1 = new Timer(this.components);
            this.toolStripMenuItemReadSecurityRegister = new ToolStripMenuItem();
            this.timerMass_Auto_Program = new Timer(this.components);
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.readsDeviceCoreToolStripMenuItem = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.timer2 = new Timer(this.components);
            this.pictureBox2 = new PictureBox();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.sPISpeedSettingToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.nandFlashOptionsToolStripMenuItem = new ToolStripMenuItem();
            this.pictureBox3 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.tabPage3 = new TabPage();
            this.groupBox12 = new GroupBox();
            this.button1 = new Button();
            this.comboBox1 = new ComboBox();
            this.groupBox13 = new GroupBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.groupBox14 = new GroupBox();
            this.comboBox2 = new ComboBox();
            this.groupBox15 = new GroupBox();
            this.comboBox3 = new ComboBox();
            this.pictureBox4 = new PictureBox();
            this.label15 = new Label();
            this.button2 = new Button();
            this.button3 = new Button();
            this.installingAUSBDriveToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator24 = new ToolStripSeparator();
            this.toolStripSeparator23 = new ToolStripSeparator();
            this.uSBVID0483PID1499ToolStripMenuItem = new ToolStripMenuItem();
            this.uidSecureEncryptionToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox16 = new GroupBox();
            this.button4 = new Button();
            this.comboBox4 = new ComboBox();
            this.pictureBox5 = new PictureBox();
            this.fileMergingToolStripMenuItem = new ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editEToolStripMenuItem,
            this.programmerToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.operateToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.manufacturerToolStripMenuItem,
            this.toolStripTextBox1});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Size = new Size(900, 25);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.reloadHistoryFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Text = "Load File";
            this.loadFileToolStripMenuItem.Click += new EventHandler(this.loadFileToolStripMenuItem_Click);
            // 
            // reloadHistoryFileToolStripMenuItem
            // 
            this.reloadHistoryFileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.noHistoryFileToolStripMenuItem});
            this.reloadHistoryFileToolStripMenuItem.Name = "reloadHistoryFileToolStripMenuItem";
            this.reloadHistoryFileToolStripMenuItem.Text = "Reload History File";
            // 
            // noHistoryFileToolStripMenuItem
            // 
            this.noHistoryFileToolStripMenuItem.Enabled = false;
            this.noHistoryFileToolStripMenuItem.Name = "noHistoryFileToolStripMenuItem";
            this.noHistoryFileToolStripMenuItem.Text = "No History File";
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Text = "Save File";
            this.saveFileToolStripMenuItem.Click += new EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editEToolStripMenuItem
            // 
            this.editEToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.dataBufferToolStripMenuItem,
            this.clearInfoWondowToolStripMenuItem});
            this.editEToolStripMenuItem.Name = "editEToolStripMenuItem";
            this.editEToolStripMenuItem.Text = "&Edit";
            // 
            // dataBufferToolStripMenuItem
            // 
            this.dataBufferToolStripMenuItem.Name = "dataBufferToolStripMenuItem";
            this.dataBufferToolStripMenuItem.Text = "Data Buffer";
            this.dataBufferToolStripMenuItem.Click += new EventHandler(this.dataBufferToolStripMenuItem_Click);
            // 
            // clearInfoWondowToolStripMenuItem
            // 
            this.clearInfoWondowToolStripMenuItem.Name = "clearInfoWondowToolStripMenuItem";
            this.clearInfoWondowToolStripMenuItem.Text = "Clear Info Window";
            this.clearInfoWondowToolStripMenuItem.Click += new EventHandler(this.clearInfoWondowToolStripMenuItem_Click);
            // 
            // programmerToolStripMenuItem
            // 
            this.programmerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.reConnectToolStripMenuItem,
            this.selfCheckToolStripMenuItem,
            this.readPinsToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem});
            this.programmerToolStripMenuItem.Name = "programmerToolStripMenuItem";
            this.programmerToolStripMenuItem.Text = "&Programmer";
            // 
            // reConnectToolStripMenuItem
            // 
            this.reConnectToolStripMenuItem.Name = "reConnectToolStripMenuItem";
            this.reConnectToolStripMenuItem.Text = "Reconnect";
            this.reConnectToolStripMenuItem.Click += new EventHandler(this.reConnectToolStripMenuItem_Click);
            // 
            // selfCheckToolStripMenuItem
            // 
            this.selfCheckToolStripMenuItem.Name = "selfCheckToolStripMenuItem";
            this.selfCheckToolStripMenuItem.Text = "Self Check";
            this.selfCheckToolStripMenuItem.Click += new EventHandler(this.selfCheckToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.selectDeviceToolStripMenuItem,
            this.SelectHistoryDeviceToolStripMenuItem1,
            this.toolStripSeparator12,
            this.AutoDetectDeviceTypeToolStripMenuItem,
            this.toolStripSeparator10,
            this.ConfigOptionToolStripMenuItem,
            this.SerialNumberSettingToolStripMenuItem,
            this.uidSecureEncryptionToolStripMenuItem,
            this.informationToolStripMenuItem,
            this.toolStripSeparator11,
            this.OfflineDataManagementToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Text = "&Device";
            // 
            // selectDeviceToolStripMenuItem
            // 
            this.selectDeviceToolStripMenuItem.Name = "selectDeviceToolStripMenuItem";
            this.selectDeviceToolStripMenuItem.Text = "Select Device";
            this.selectDeviceToolStripMenuItem.Click += new EventHandler(this.selectDeviceToolStripMenuItem_Click);
            // 
            // SelectHistoryDeviceToolStripMenuItem1
            // 
            this.SelectHistoryDeviceToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.noHistoryDeviceToolStripMenuItem1});
            this.SelectHistoryDeviceToolStripMenuItem1.Name = "SelectHistoryDeviceToolStripMenuItem1";
            this.SelectHistoryDeviceToolStripMenuItem1.Text = "Select History Device";
            // 
            // noHistoryDeviceToolStripMenuItem1
            // 
            this.noHistoryDeviceToolStripMenuItem1.Enabled = false;
            this.noHistoryDeviceToolStripMenuItem1.Name = "noHistoryDeviceToolStripMenuItem1";
            this.noHistoryDeviceToolStripMenuItem1.Text = "No History Device";
            // 
            // AutoDetectDeviceTypeToolStripMenuItem
            // 
            this.AutoDetectDeviceTypeToolStripMenuItem.Name = "AutoDetectDeviceTypeToolStripMenuItem";
            this.AutoDetectDeviceTypeToolStripMenuItem.Text = "Auto Detect Device Type";
            this.AutoDetectDeviceTypeToolStripMenuItem.Click += new EventHandler(this.AutoDetectDeviceTypeToolStripMenuItem_Click);
            // 
            // ConfigOptionToolStripMenuItem
            // 
            this.ConfigOptionToolStripMenuItem.Name = "ConfigOptionToolStripMenuItem";
            this.ConfigOptionToolStripMenuItem.Text = "Config Option";
            this.ConfigOptionToolStripMenuItem.Click += new EventHandler(this.ConfigOptionToolStripMenuItem_Click);
            // 
            // SerialNumberSettingToolStripMenuItem
            // 
            this.SerialNumberSettingToolStripMenuItem.Name = "SerialNumberSettingToolStripMenuItem";
            this.SerialNumberSettingToolStripMenuItem.Text = "Serial Number Setting";
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Text = "Information";
            this.informationToolStripMenuItem.Click += new EventHandler(this.informationToolStripMenuItem_Click);
            // 
            // OfflineDataManagementToolStripMenuItem
            // 
            this.OfflineDataManagementToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.downOfflineDataToolStripMenuItem,
            this.ViewOfflineDataToolStripMenuItem});
            this.OfflineDataManagementToolStripMenuItem.Name = "OfflineDataManagementToolStripMenuItem";
            this.OfflineDataManagementToolStripMenuItem.Text = "Offline Data Management";
            // 
            // downOfflineDataToolStripMenuItem
            // 
            this.downOfflineDataToolStripMenuItem.Name = "downOfflineDataToolStripMenuItem";
            this.downOfflineDataToolStripMenuItem.Text = "Down Offline Data";
            this.downOfflineDataToolStripMenuItem.Click += new EventHandler(this.downOfflineDataToolStripMenuItem_Click);
            // 
            // ViewOfflineDataToolStripMenuItem
            // 
            this.ViewOfflineDataToolStripMenuItem.Name = "ViewOfflineDataToolStripMenuItem";
            this.ViewOfflineDataToolStripMenuItem.Text = "View Offline Data";
            // 
            // operateToolStripMenuItem
            // 
            this.operateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.optionToolStripMenuItem,
            this.toolStripSeparator13,
            this.autoProgramToolStripMenuItem,
            this.massProductionToolStripMenuItem,
            this.toolStripSeparator14,
            this.eraseToolStripMenuItem,
            this.blankCheckToolStripMenuItem,
            this.programToolStripMenuItem,
            this.verifyToolStripMenuItem,
            this.writeConfigToolStripMenuItem,
            this.toolStripMenuItemWriteSecurityRegister,
            this.toolStripSeparator15,
            this.readChipToolStripMenuItem,
            this.readConfigToolStripMenuItem,
            this.readIDToolStripMenuItem,
            this.toolStripMenuItemReadSecurityRegister});
            this.operateToolStripMenuItem.Name = "operateToolStripMenuItem";
            this.operateToolStripMenuItem.Text = "&Operate";
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Text = "Option";
            this.optionToolStripMenuItem.Click += new EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // autoProgramToolStripMenuItem
            // 
            this.autoProgramToolStripMenuItem.Name = "autoProgramToolStripMenuItem";
            this.autoProgramToolStripMenuItem.Text = "Auto Program";
            this.autoProgramToolStripMenuItem.Click += new EventHandler(this.autoProgramToolStripMenuItem_Click);
            // 
            // massProductionToolStripMenuItem
            // 
            this.massProductionToolStripMenuItem.Name = "massProductionToolStripMenuItem";
            this.massProductionToolStripMenuItem.Text = "Mass Production";
            this.massProductionToolStripMenuItem.Click += new EventHandler(this.massProductionToolStripMenuItem_Click);
            // 
            // eraseToolStripMenuItem
            // 
            this.eraseToolStripMenuItem.Name = "eraseToolStripMenuItem";
            this.eraseToolStripMenuItem.Text = "Erase";
            this.eraseToolStripMenuItem.Click += new EventHandler(this.eraseToolStripMenuItem_Click);
            // 
            // blankCheckToolStripMenuItem
            // 
            this.blankCheckToolStripMenuItem.Name = "blankCheckToolStripMenuItem";
            this.blankCheckToolStripMenuItem.Text = "Blank Check";
            this.blankCheckToolStripMenuItem.Click += new EventHandler(this.blankCheckToolStripMenuItem_Click);
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Text = "Program";
            this.programToolStripMenuItem.Click += new EventHandler(this.programToolStripMenuItem_Click);
            // 
            // verifyToolStripMenuItem
            // 
            this.verifyToolStripMenuItem.Name = "verifyToolStripMenuItem";
            this.verifyToolStripMenuItem.Text = "Verify";
            this.verifyToolStripMenuItem.Click += new EventHandler(this.verifyToolStripMenuItem_Click);
            // 
            // writeConfigToolStripMenuItem
            // 
            this.writeConfigToolStripMenuItem.Name = "writeConfigToolStripMenuItem";
            this.writeConfigToolStripMenuItem.Text = "Write Config";
            this.writeConfigToolStripMenuItem.Click += new EventHandler(this.writeConfigToolStripMenuItem_Click);
            // 
            // readChipToolStripMenuItem
            // 
            this.readChipToolStripMenuItem.Name = "readChipToolStripMenuItem";
            this.readChipToolStripMenuItem.Text = "Read Chip";
            this.readChipToolStripMenuItem.Click += new EventHandler(this.readChipToolStripMenuItem_Click);
            // 
            // readConfigToolStripMenuItem
            // 
            this.readConfigToolStripMenuItem.Name = "readConfigToolStripMenuItem";
            this.readConfigToolStripMenuItem.Text = "Read Config";
            this.readConfigToolStripMenuItem.Click += new EventHandler(this.readConfigToolStripMenuItem_Click);
            // 
            // readIDToolStripMenuItem
            // 
            this.readIDToolStripMenuItem.Name = "readIDToolStripMenuItem";
            this.readIDToolStripMenuItem.Text = "Read ID";
            this.readIDToolStripMenuItem.Click += new EventHandler(this.readIDToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.contentToolStripMenuItem,
            this.toolStripSeparator17,
            this.autoUpdataSetupToolStripMenuItem,
            this.updataCheckToolStripMenuItem,
            this.toolStripSeparator16,
            this.aboutToolStripMenuItem,
            this.toolStripSeparator22,
            this.LanguageToolStripMenuItem,
            this.toolStripSeparator24,
            this.installingAUSBDriveToolStripMenuItem,
            this.uSBVID0483PID1499ToolStripMenuItem,
            this.toolStripSeparator23,
            this.fileMergingToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentToolStripMenuItem
            // 
            this.contentToolStripMenuItem.Name = "contentToolStripMenuItem";
            this.contentToolStripMenuItem.Text = "Content";
            // 
            // autoUpdataSetupToolStripMenuItem
            // 
            this.autoUpdataSetupToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.startUpToolStripMenuItem,
            this.weaklyToolStripMenuItem,
            this.monthlyToolStripMenuItem,
            this.neverToolStripMenuItem});
            this.autoUpdataSetupToolStripMenuItem.Name = "autoUpdataSetupToolStripMenuItem";
            this.autoUpdataSetupToolStripMenuItem.Text = "Auto Updata Setup";
            // 
            // startUpToolStripMenuItem
            // 
            this.startUpToolStripMenuItem.Name = "startUpToolStripMenuItem";
            this.startUpToolStripMenuItem.Text = "Start Up";
            // 
            // weaklyToolStripMenuItem
            // 
            this.weaklyToolStripMenuItem.Name = "weaklyToolStripMenuItem";
            this.weaklyToolStripMenuItem.Text = "Weekly";
            // 
            // monthlyToolStripMenuItem
            // 
            this.monthlyToolStripMenuItem.Name = "monthlyToolStripMenuItem";
            this.monthlyToolStripMenuItem.Text = "Monthly";
            // 
            // neverToolStripMenuItem
            // 
            this.neverToolStripMenuItem.Name = "neverToolStripMenuItem";
            this.neverToolStripMenuItem.Text = "Never";
            // 
            // updataCheckToolStripMenuItem
            // 
            this.updataCheckToolStripMenuItem.Name = "updataCheckToolStripMenuItem";
            this.updataCheckToolStripMenuItem.Text = "Updata Check";
            this.updataCheckToolStripMenuItem.Click += new EventHandler(this.updataCheckToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // LanguageToolStripMenuItem
            // 
            this.LanguageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.chinesToolStripMenuItem});
            this.LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            this.LanguageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            // 
            // chinesToolStripMenuItem
            // 
            this.chinesToolStripMenuItem.Name = "chinesToolStripMenuItem";
            this.chinesToolStripMenuItem.Text = "Chinese";
            // 
            // manufacturerToolStripMenuItem
            // 
            this.manufacturerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.readsCoreToolStripMenuItem,
            this.toolStripSeparator18,
            this.readsCoreWorkToolStripMenuItem,
            this.toolStripSeparator19,
            this.readsDeviceCoreToolStripMenuItem,
            this.toolStripSeparator20,
            this.sPISpeedSettingToolStripMenuItem,
            this.toolStripSeparator21,
            this.nandFlashOptionsToolStripMenuItem});
            this.manufacturerToolStripMenuItem.Visible = false;
            this.manufacturerToolStripMenuItem.Name = "manufacturerToolStripMenuItem";
            this.manufacturerToolStripMenuItem.Text = "&Manufacturer";
            // 
            // readsCoreToolStripMenuItem
            // 
            this.readsCoreToolStripMenuItem.Name = "readsCoreToolStripMenuItem";
            this.readsCoreToolStripMenuItem.Text = "Reads Core";
            // 
            // readsCoreWorkToolStripMenuItem
            // 
            this.readsCoreWorkToolStripMenuItem.Name = "readsCoreWorkToolStripMenuItem";
            this.readsCoreWorkToolStripMenuItem.Text = "Reads Core Work";
            this.readsCoreWorkToolStripMenuItem.Click += new EventHandler(this.readsCoreWorkToolStripMenuItem_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox1);
            this.groupBox9.Controls.Add(this.groupBox6);
            this.groupBox9.Controls.Add(this.groupBox7);
            this.groupBox9.Controls.Add(this.groupBox8);
            this.groupBox9.Location = new Point(8, 66);
            this.groupBox9.Size = new Size(884, 560);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolbLoad,
            this.toolStripSplitButton1,
            this.toolStripSeparator6,
            this.toolbSave,
            this.toolStripSeparator2,
            this.toolbBuff,
            this.toolStripSeparator3,
            this.toolbDevice,
            this.toolStripSplitButton2,
            this.toolStripSeparator7,
            this.toolbConfig,
            this.toolStripSeparator8,
            this.toolbInfo,
            this.toolStripSeparator9,
            this.toolbOption,
            this.toolStripSeparator4,
            this.toolbHelp,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new Point(0, 25);
            this.toolStrip1.Size = new Size(900, 39);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolbLoad
            // 
            this.toolbLoad.Name = "toolbLoad";
            this.toolbLoad.Text = "Load";
            this.toolbLoad.Click += new EventHandler(this.toolbLoad_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Text = "Recent";
            this.toolStripSplitButton1.Click += new EventHandler(this.toolStripSplitButton1_Click);
            // 
            // toolbSave
            // 
            this.toolbSave.Name = "toolbSave";
            this.toolbSave.Text = "Save";
            this.toolbSave.Click += new EventHandler(this.toolbSave_Click);
            // 
            // toolbBuff
            // 
            this.toolbBuff.Name = "toolbBuff";
            this.toolbBuff.Text = "Buff";
            this.toolbBuff.Click += new EventHandler(this.toolbBuff_Click);
            // 
            // toolbDevice
            // 
            this.toolbDevice.Name = "toolbDevice";
            this.toolbDevice.Text = "Device";
            this.toolbDevice.Click += new EventHandler(this.toolbDevice_Click);
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Text = "History";
            // 
            // toolbConfig
            // 
            this.toolbConfig.Name = "toolbConfig";
            this.toolbConfig.Text = "Config";
            this.toolbConfig.Click += new EventHandler(this.toolbConfig_Click);
            // 
            // toolbInfo
            // 
            this.toolbInfo.Name = "toolbInfo";
            this.toolbInfo.Text = "Info";
            this.toolbInfo.Click += new EventHandler(this.toolbInfo_Click);
            // 
            // toolbOption
            // 
            this.toolbOption.Name = "toolbOption";
            this.toolbOption.Text = "Option";
            this.toolbOption.Click += new EventHandler(this.toolbOption_Click);
            // 
            // toolbHelp
            // 
            this.toolbHelp.Name = "toolbHelp";
            this.toolbHelp.Text = "Help";
            this.toolbHelp.Click += new EventHandler(this.toolbHelp_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.richTextBox1);
            this.groupBox6.Location = new Point(344, 12);
            this.groupBox6.Size = new Size(532, 300);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Info Window";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(8, 18);
            this.richTextBox1.Size = new Size(516, 274);
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.BackColor = Color.White;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lType);
            this.groupBox7.Controls.Add(this.labType);
            this.groupBox7.Controls.Add(this.lManuf);
            this.groupBox7.Controls.Add(this.labManuf);
            this.groupBox7.Controls.Add(this.lSize);
            this.groupBox7.Controls.Add(this.labSize);
            this.groupBox7.Controls.Add(this.lAdap);
            this.groupBox7.Controls.Add(this.labAdap);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Location = new Point(344, 318);
            this.groupBox7.Size = new Size(532, 110);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Device";
            // 
            // label3
            // 
            this.label3.Location = new Point(380, 43);
            this.label3.Size = new Size(140, 18);
            this.label3.ForeColor = Color.Gray;
            this.label3.Name = "label3";
            this.label3.Text = "or Auto Detect";
            // 
            // label2
            // 
            this.label2.Location = new Point(380, 22);
            this.label2.Size = new Size(140, 18);
            this.label2.ForeColor = Color.Gray;
            this.label2.Name = "label2";
            this.label2.Text = "Device > Select Device";
            // 
            // labAdap
            // 
            this.labAdap.Location = new Point(120, 85);
            this.labAdap.Size = new Size(250, 18);
            this.labAdap.ForeColor = Color.Blue;
            this.labAdap.Name = "labAdap";
            this.labAdap.Text = "";
            // 
            // labSize
            // 
            this.labSize.Location = new Point(120, 64);
            this.labSize.Size = new Size(250, 18);
            this.labSize.ForeColor = Color.Blue;
            this.labSize.Name = "labSize";
            this.labSize.Text = "";
            // 
            // labManuf
            // 
            this.labManuf.Location = new Point(120, 43);
            this.labManuf.Size = new Size(250, 18);
            this.labManuf.ForeColor = Color.Blue;
            this.labManuf.Name = "labManuf";
            this.labManuf.Text = "";
            // 
            // labType
            // 
            this.labType.Location = new Point(120, 22);
            this.labType.Size = new Size(250, 18);
            this.labType.ForeColor = Color.Blue;
            this.labType.Name = "labType";
            this.labType.Text = "";
            // 
            // lAdap
            // 
            this.lAdap.Location = new Point(12, 85);
            this.lAdap.Size = new Size(100, 18);
            this.lAdap.Name = "lAdap";
            this.lAdap.Text = "Adapter:";
            // 
            // lSize
            // 
            this.lSize.Location = new Point(12, 64);
            this.lSize.Size = new Size(100, 18);
            this.lSize.Name = "lSize";
            this.lSize.Text = "Size:";
            // 
            // lManuf
            // 
            this.lManuf.Location = new Point(12, 43);
            this.lManuf.Size = new Size(100, 18);
            this.lManuf.Name = "lManuf";
            this.lManuf.Text = "Manufacturer:";
            // 
            // lType
            // 
            this.lType.Location = new Point(12, 22);
            this.lType.Size = new Size(100, 18);
            this.lType.Name = "lType";
            this.lType.Text = "Type:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.textDatafile);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.textFileSum);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.textBuffSum);
            this.groupBox8.Location = new Point(344, 434);
            this.groupBox8.Size = new Size(532, 116);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Data File";
            // 
            // textBuffSum
            // 
            this.textBuffSum.Location = new Point(100, 80);
            this.textBuffSum.Size = new Size(420, 20);
            this.textBuffSum.ReadOnly = true;
            this.textBuffSum.Name = "textBuffSum";
            this.textBuffSum.TabIndex = 1;
            // 
            // textFileSum
            // 
            this.textFileSum.Location = new Point(100, 50);
            this.textFileSum.Size = new Size(420, 20);
            this.textFileSum.ReadOnly = true;
            this.textFileSum.Name = "textFileSum";
            this.textFileSum.TabIndex = 2;
            // 
            // textDatafile
            // 
            this.textDatafile.Location = new Point(100, 20);
            this.textDatafile.Size = new Size(420, 20);
            this.textDatafile.ReadOnly = true;
            this.textDatafile.Name = "textDatafile";
            this.textDatafile.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Location = new Point(12, 84);
            this.label8.Size = new Size(85, 18);
            this.label8.Name = "label8";
            this.label8.Text = "Buffer Sum:";
            // 
            // label7
            // 
            this.label7.Location = new Point(12, 54);
            this.label7.Size = new Size(85, 18);
            this.label7.Name = "label7";
            this.label7.Text = "File Sum:";
            // 
            // label6
            // 
            this.label6.Location = new Point(12, 24);
            this.label6.Size = new Size(85, 18);
            this.label6.Name = "label6";
            this.label6.Text = "File:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Location = new Point(6, 12);
            this.groupBox1.Size = new Size(330, 538);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operation";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(6, 18);
            this.tabControl1.Size = new Size(318, 420);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Size = new Size(310, 394);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Operate";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bErase);
            this.groupBox3.Controls.Add(this.bBlankCheck);
            this.groupBox3.Controls.Add(this.bProgram);
            this.groupBox3.Controls.Add(this.bVerify);
            this.groupBox3.Controls.Add(this.bWriteConfig);
            this.groupBox3.Controls.Add(this.buttonWriteSecurityReg);
            this.groupBox3.Location = new Point(8, 8);
            this.groupBox3.Size = new Size(290, 150);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Write";
            // 
            // bWriteConfig
            // 
            this.bWriteConfig.Location = new Point(12, 102);
            this.bWriteConfig.Size = new Size(128, 32);
            this.bWriteConfig.Name = "bWriteConfig";
            this.bWriteConfig.TabIndex = 5;
            this.bWriteConfig.Text = "Write Config";
            this.bWriteConfig.Click += new EventHandler(this.bWriteConfig_Click);
            // 
            // bVerify
            // 
            this.bVerify.Location = new Point(150, 62);
            this.bVerify.Size = new Size(128, 32);
            this.bVerify.Name = "bVerify";
            this.bVerify.TabIndex = 6;
            this.bVerify.Text = "Verify";
            this.bVerify.Click += new EventHandler(this.bVerify_Click);
            // 
            // bProgram
            // 
            this.bProgram.Location = new Point(12, 62);
            this.bProgram.Size = new Size(128, 32);
            this.bProgram.Name = "bProgram";
            this.bProgram.TabIndex = 7;
            this.bProgram.Text = "Program";
            this.bProgram.Click += new EventHandler(this.bProgram_Click);
            // 
            // bBlankCheck
            // 
            this.bBlankCheck.Location = new Point(150, 22);
            this.bBlankCheck.Size = new Size(128, 32);
            this.bBlankCheck.Name = "bBlankCheck";
            this.bBlankCheck.TabIndex = 8;
            this.bBlankCheck.Text = "Blank Check";
            this.bBlankCheck.Click += new EventHandler(this.bBlankCheck_Click);
            // 
            // bErase
            // 
            this.bErase.Location = new Point(12, 22);
            this.bErase.Size = new Size(128, 32);
            this.bErase.Name = "bErase";
            this.bErase.TabIndex = 9;
            this.bErase.Text = "Erase";
            this.bErase.Click += new EventHandler(this.bErase_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bReadChip);
            this.groupBox2.Controls.Add(this.bReadConfig);
            this.groupBox2.Controls.Add(this.bReadSecurityRegister);
            this.groupBox2.Location = new Point(8, 165);
            this.groupBox2.Size = new Size(290, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Read";
            // 
            // bReadSecurityRegister
            // 
            this.bReadSecurityRegister.Location = new Point(12, 62);
            this.bReadSecurityRegister.Size = new Size(128, 32);
            this.bReadSecurityRegister.Name = "bReadSecurityRegister";
            this.bReadSecurityRegister.TabIndex = 10;
            this.bReadSecurityRegister.Text = "Read Security Reg";
            this.bReadSecurityRegister.Click += new EventHandler(this.bReadSecurityRegister_Click);
            // 
            // bReadConfig
            // 
            this.bReadConfig.Location = new Point(150, 22);
            this.bReadConfig.Size = new Size(128, 32);
            this.bReadConfig.Name = "bReadConfig";
            this.bReadConfig.TabIndex = 11;
            this.bReadConfig.Text = "Read Config";
            this.bReadConfig.Click += new EventHandler(this.bReadConfig_Click);
            // 
            // bReadChip
            // 
            this.bReadChip.Location = new Point(12, 22);
            this.bReadChip.Size = new Size(128, 32);
            this.bReadChip.Name = "bReadChip";
            this.bReadChip.TabIndex = 12;
            this.bReadChip.Text = "Read Chip";
            this.bReadChip.Click += new EventHandler(this.bReadChip_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Size = new Size(310, 394);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Auto";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textFail
            // 
            this.textFail.Location = new Point(190, 22);
            this.textFail.Size = new Size(80, 20);
            this.textFail.ReadOnly = true;
            this.textFail.ForeColor = Color.Red;
            this.textFail.Name = "textFail";
            this.textFail.TabIndex = 13;
            this.textFail.DoubleClick += new EventHandler(this.textFail_DoubleClick);
            // 
            // textSuccess
            // 
            this.textSuccess.Location = new Point(52, 22);
            this.textSuccess.Size = new Size(80, 20);
            this.textSuccess.ReadOnly = true;
            this.textSuccess.ForeColor = Color.Green;
            this.textSuccess.Name = "textSuccess";
            this.textSuccess.TabIndex = 14;
            this.textSuccess.DoubleClick += new EventHandler(this.textSuccess_DoubleClick);
            // 
            // label14
            // 
            this.label14.Location = new Point(150, 25);
            this.label14.Size = new Size(40, 18);
            this.label14.Name = "label14";
            this.label14.Text = "Fail:";
            // 
            // label13
            // 
            this.label13.Location = new Point(12, 25);
            this.label13.Size = new Size(40, 18);
            this.label13.Name = "label13";
            this.label13.Text = "OK:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.bAutoStart);
            this.groupBox5.Controls.Add(this.bMassProduct);
            this.groupBox5.Location = new Point(8, 124);
            this.groupBox5.Size = new Size(290, 66);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Run";
            // 
            // bMassProduct
            // 
            this.bMassProduct.Location = new Point(150, 22);
            this.bMassProduct.Size = new Size(128, 32);
            this.bMassProduct.Name = "bMassProduct";
            this.bMassProduct.TabIndex = 15;
            this.bMassProduct.Text = "Mass Production";
            this.bMassProduct.Click += new EventHandler(this.bMassProduct_Click);
            // 
            // bAutoStart
            // 
            this.bAutoStart.Location = new Point(12, 22);
            this.bAutoStart.Size = new Size(128, 32);
            this.bAutoStart.Name = "bAutoStart";
            this.bAutoStart.TabIndex = 16;
            this.bAutoStart.Text = "Auto Program";
            this.bAutoStart.Click += new EventHandler(this.bAutoStart_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new Point(8, 258);
            this.groupBox4.Size = new Size(290, 128);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mass Production";
            // 
            // label11
            // 
            this.label11.Location = new Point(12, 104);
            this.label11.Size = new Size(270, 18);
            this.label11.Name = "label11";
            this.label11.Text = "Double-click a counter to clear it.";
            // 
            // label10
            // 
            this.label10.Location = new Point(12, 83);
            this.label10.Size = new Size(270, 18);
            this.label10.Name = "label10";
            this.label10.Text = "4. Put in the next chip.";
            // 
            // label9
            // 
            this.label9.Location = new Point(12, 62);
            this.label9.Size = new Size(270, 18);
            this.label9.Name = "label9";
            this.label9.Text = "3. Take the chip out when it is counted.";
            // 
            // label5
            // 
            this.label5.Location = new Point(12, 41);
            this.label5.Size = new Size(270, 18);
            this.label5.Name = "label5";
            this.label5.Text = "2. Press Mass Production.";
            // 
            // label4
            // 
            this.label4.Location = new Point(12, 20);
            this.label4.Size = new Size(270, 18);
            this.label4.Name = "label4";
            this.label4.Text = "1. Put a chip in the socket.";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.textSuccess);
            this.groupBox11.Controls.Add(this.label14);
            this.groupBox11.Controls.Add(this.textFail);
            this.groupBox11.Location = new Point(8, 196);
            this.groupBox11.Size = new Size(290, 56);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Counter";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBoxErase);
            this.groupBox10.Controls.Add(this.checkBoxBlank);
            this.groupBox10.Controls.Add(this.checkBoxProgram);
            this.groupBox10.Controls.Add(this.checkBoxVerify);
            this.groupBox10.Controls.Add(this.checkBoxWritConfig);
            this.groupBox10.Controls.Add(this.checkBoxSecurityReg);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Location = new Point(8, 8);
            this.groupBox10.Size = new Size(290, 110);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Auto Steps";
            // 
            // checkBoxWritConfig
            // 
            this.checkBoxWritConfig.Location = new Point(150, 42);
            this.checkBoxWritConfig.Size = new Size(130, 20);
            this.checkBoxWritConfig.Enabled = false;
            this.checkBoxWritConfig.Name = "checkBoxWritConfig";
            this.checkBoxWritConfig.TabIndex = 17;
            this.checkBoxWritConfig.Text = "Write Config";
            // 
            // checkBoxVerify
            // 
            this.checkBoxVerify.Location = new Point(150, 20);
            this.checkBoxVerify.Size = new Size(130, 20);
            this.checkBoxVerify.Enabled = false;
            this.checkBoxVerify.Name = "checkBoxVerify";
            this.checkBoxVerify.TabIndex = 18;
            this.checkBoxVerify.Text = "Verify";
            // 
            // checkBoxProgram
            // 
            this.checkBoxProgram.Location = new Point(12, 64);
            this.checkBoxProgram.Size = new Size(130, 20);
            this.checkBoxProgram.Enabled = false;
            this.checkBoxProgram.Name = "checkBoxProgram";
            this.checkBoxProgram.TabIndex = 19;
            this.checkBoxProgram.Text = "Program";
            // 
            // checkBoxBlank
            // 
            this.checkBoxBlank.Location = new Point(12, 42);
            this.checkBoxBlank.Size = new Size(130, 20);
            this.checkBoxBlank.Enabled = false;
            this.checkBoxBlank.Name = "checkBoxBlank";
            this.checkBoxBlank.TabIndex = 20;
            this.checkBoxBlank.Text = "Blank Check";
            // 
            // checkBoxErase
            // 
            this.checkBoxErase.Location = new Point(12, 20);
            this.checkBoxErase.Size = new Size(130, 20);
            this.checkBoxErase.Enabled = false;
            this.checkBoxErase.Name = "checkBoxErase";
            this.checkBoxErase.TabIndex = 21;
            this.checkBoxErase.Text = "Erase";
            // 
            // label1
            // 
            this.label1.Location = new Point(8, 285);
            this.label1.Size = new Size(290, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Operate > Read ID reads the chip ID.";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new Point(0, 636);
            this.statusStrip1.Size = new Size(900, 24);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.IsLink = true;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "www.flash-programmer.example";
            this.toolStripStatusLabel3.Click += new EventHandler(this.toolStripStatusLabel3_Click);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.IsLink = true;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Text = "mail.163.com";
            this.toolStripStatusLabel4.Click += new EventHandler(this.toolStripStatusLabel4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Size = new Size(200, 18);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Progress:";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Text = "USB VID 0483 PID 1499";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Text = "|";
            // 
            // timer10Ms
            // 
            this.timer10Ms.Enabled = true;
            this.timer10Ms.Interval = 10;
            this.timer10Ms.Tick += new EventHandler(this.timer10Ms_Tick);
            // 
            // label12
            // 
            this.label12.Location = new Point(12, 88);
            this.label12.Size = new Size(270, 18);
            this.label12.Name = "label12";
            this.label12.Text = "Set them in Operate > Option.";
            // 
            // checkBoxSecurityReg
            // 
            this.checkBoxSecurityReg.Location = new Point(150, 64);
            this.checkBoxSecurityReg.Size = new Size(130, 20);
            this.checkBoxSecurityReg.Enabled = false;
            this.checkBoxSecurityReg.Name = "checkBoxSecurityReg";
            this.checkBoxSecurityReg.TabIndex = 22;
            this.checkBoxSecurityReg.Text = "Security Reg";
            // 
            // toolStripMenuItemWriteSecurityRegister
            // 
            this.toolStripMenuItemWriteSecurityRegister.Name = "toolStripMenuItemWriteSecurityRegister";
            this.toolStripMenuItemWriteSecurityRegister.Text = "Write Security Register";
            this.toolStripMenuItemWriteSecurityRegister.Click += new EventHandler(this.toolStripMenuItemWriteSecurityRegister_Click);
            // 
            // readPinsToolStripMenuItem
            // 
            this.readPinsToolStripMenuItem.Name = "readPinsToolStripMenuItem";
            this.readPinsToolStripMenuItem.Text = "Read Pins";
            // 
            // buttonWriteSecurityReg
            // 
            this.buttonWriteSecurityReg.Location = new Point(150, 102);
            this.buttonWriteSecurityReg.Size = new Size(128, 32);
            this.buttonWriteSecurityReg.Name = "buttonWriteSecurityReg";
            this.buttonWriteSecurityReg.TabIndex = 23;
            this.buttonWriteSecurityReg.Text = "Write Security Reg";
            this.buttonWriteSecurityReg.Click += new EventHandler(this.buttonWriteSecurityReg_Click);
            // 
            // openFileDialog1
            // 
            // 
            // saveFileDialog1
            // 
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // toolStripMenuItemReadSecurityRegister
            // 
            this.toolStripMenuItemReadSecurityRegister.Name = "toolStripMenuItemReadSecurityRegister";
            this.toolStripMenuItemReadSecurityRegister.Text = "Read Security Register";
            this.toolStripMenuItemReadSecurityRegister.Click += new EventHandler(this.toolStripMenuItemReadSecurityRegister_Click);
            // 
            // timerMass_Auto_Program
            // 
            this.timerMass_Auto_Program.Interval = 300;
            this.timerMass_Auto_Program.Tick += new EventHandler(this.timerMass_Auto_Program_Tick);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Size = new Size(100, 21);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Click += new EventHandler(this.toolStripTextBox1_Click);
            this.toolStripTextBox1.TextChanged += new EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // readsDeviceCoreToolStripMenuItem
            // 
            this.readsDeviceCoreToolStripMenuItem.Name = "readsDeviceCoreToolStripMenuItem";
            this.readsDeviceCoreToolStripMenuItem.Text = "Reads Device Core";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // timer2
            // 
            this.timer2.Interval = 300;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Point(116, 446);
            this.pictureBox2.Size = new Size(96, 84);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // sPISpeedSettingToolStripMenuItem
            // 
            this.sPISpeedSettingToolStripMenuItem.Name = "sPISpeedSettingToolStripMenuItem";
            this.sPISpeedSettingToolStripMenuItem.Text = "SPI Speed Setting";
            this.sPISpeedSettingToolStripMenuItem.Click += new EventHandler(this.sPISpeedSettingToolStripMenuItem_Click);
            // 
            // nandFlashOptionsToolStripMenuItem
            // 
            this.nandFlashOptionsToolStripMenuItem.Name = "nandFlashOptionsToolStripMenuItem";
            this.nandFlashOptionsToolStripMenuItem.Text = "Nand Flash Options";
            this.nandFlashOptionsToolStripMenuItem.Click += new EventHandler(this.nandFlashOptionsToolStripMenuItem_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new Point(220, 446);
            this.pictureBox3.Size = new Size(96, 84);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(12, 446);
            this.pictureBox1.Size = new Size(96, 84);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.groupBox15);
            this.tabPage3.Controls.Add(this.groupBox16);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Size = new Size(310, 394);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Options";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button1);
            this.groupBox12.Controls.Add(this.comboBox1);
            this.groupBox12.Controls.Add(this.groupBox13);
            this.groupBox12.Location = new Point(8, 70);
            this.groupBox12.Size = new Size(290, 56);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "NAND Flash";
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 20);
            this.button1.Size = new Size(150, 28);
            this.button1.Name = "button1";
            this.button1.TabIndex = 24;
            this.button1.Text = "NAND Options";
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new Point(170, 22);
            this.comboBox1.Size = new Size(100, 21);
            this.comboBox1.Visible = false;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 25;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox1);
            this.groupBox13.Controls.Add(this.checkBox2);
            this.groupBox13.Controls.Add(this.checkBox3);
            this.groupBox13.Location = new Point(170, 8);
            this.groupBox13.Size = new Size(110, 40);
            this.groupBox13.Visible = false;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new Point(72, 14);
            this.checkBox3.Size = new Size(30, 20);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 26;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new Point(38, 14);
            this.checkBox2.Size = new Size(30, 20);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 27;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new Point(4, 14);
            this.checkBox1.Size = new Size(30, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 28;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.comboBox2);
            this.groupBox14.Location = new Point(8, 8);
            this.groupBox14.Size = new Size(290, 56);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "SPI Mode";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new Point(12, 22);
            this.comboBox2.Size = new Size(150, 21);
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.TabIndex = 29;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.button3);
            this.groupBox15.Controls.Add(this.comboBox3);
            this.groupBox15.Controls.Add(this.pictureBox4);
            this.groupBox15.Controls.Add(this.label15);
            this.groupBox15.Controls.Add(this.button2);
            this.groupBox15.Location = new Point(8, 132);
            this.groupBox15.Size = new Size(290, 56);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Config";
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new Point(170, 22);
            this.comboBox3.Size = new Size(100, 21);
            this.comboBox3.Visible = false;
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.TabIndex = 30;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new Point(170, 14);
            this.pictureBox4.Size = new Size(30, 30);
            this.pictureBox4.Visible = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // label15
            // 
            this.label15.Location = new Point(205, 22);
            this.label15.Size = new Size(30, 18);
            this.label15.Visible = false;
            this.label15.Name = "label15";
            // 
            // button2
            // 
            this.button2.Location = new Point(240, 20);
            this.button2.Size = new Size(40, 28);
            this.button2.Visible = false;
            this.button2.Name = "button2";
            this.button2.TabIndex = 31;
            // 
            // button3
            // 
            this.button3.Location = new Point(12, 20);
            this.button3.Size = new Size(150, 28);
            this.button3.Name = "button3";
            this.button3.TabIndex = 32;
            this.button3.Text = "Config Option";
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // installingAUSBDriveToolStripMenuItem
            // 
            this.installingAUSBDriveToolStripMenuItem.Name = "installingAUSBDriveToolStripMenuItem";
            this.installingAUSBDriveToolStripMenuItem.Text = "Installing a USB Drive";
            this.installingAUSBDriveToolStripMenuItem.Click += new EventHandler(this.installingAUSBDriveToolStripMenuItem_Click);
            // 
            // uSBVID0483PID1499ToolStripMenuItem
            // 
            this.uSBVID0483PID1499ToolStripMenuItem.Enabled = false;
            this.uSBVID0483PID1499ToolStripMenuItem.Name = "uSBVID0483PID1499ToolStripMenuItem";
            this.uSBVID0483PID1499ToolStripMenuItem.Text = "USB VID 0483 PID 1499";
            // 
            // uidSecureEncryptionToolStripMenuItem
            // 
            this.uidSecureEncryptionToolStripMenuItem.Name = "uidSecureEncryptionToolStripMenuItem";
            this.uidSecureEncryptionToolStripMenuItem.Text = "UID Secure Encryption";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.button4);
            this.groupBox16.Controls.Add(this.comboBox4);
            this.groupBox16.Controls.Add(this.pictureBox5);
            this.groupBox16.Location = new Point(8, 194);
            this.groupBox16.Size = new Size(290, 56);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "UID Encryption";
            // 
            // button4
            // 
            this.button4.Location = new Point(12, 20);
            this.button4.Size = new Size(150, 28);
            this.button4.Name = "button4";
            this.button4.TabIndex = 33;
            this.button4.Text = "UID Encryption";
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new Point(170, 22);
            this.comboBox4.Size = new Size(100, 21);
            this.comboBox4.Visible = false;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.TabIndex = 34;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new Point(240, 14);
            this.pictureBox5.Size = new Size(30, 30);
            this.pictureBox5.Visible = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // fileMergingToolStripMenuItem
            // 
            this.fileMergingToolStripMenuItem.Name = "fileMergingToolStripMenuItem";
            this.fileMergingToolStripMenuItem.Text = "File Merging";
            this.fileMergingToolStripMenuItem.Click += new EventHandler(this.fileMergingToolStripMenuItem_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 660);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FLPRO_V433 SPI Flash Programmer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_FormClosed);
            this.Load += new System.EventHandler(this.main_Load);
            this.Resize += new System.EventHandler(this.main_Resize);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
