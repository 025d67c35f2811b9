/*
 * Shows a byte buffer in a Windows Forms hex editor window with an address column, a hex pane and
 * an ASCII pane, each holding the same 16 rows of 16 bytes that start at Module1.buffCurrentAddr.
 * Test redraws all three panes from Module1.edit_buff. Load points edit_buff at Module1.buff, and
 * the tab strip switches it between buff and secbuff. The scroll bar, the mouse wheel and Goto set
 * the top row, and a change of that row redraws the panes. In Edit mode a hex digit typed in the
 * hex pane, or a character typed in the ASCII pane, is written into edit_buff before the redraw;
 * Fill also writes and redraws, and the panes are redrawn after the Copy dialog closes. The flags
 * StatLoad, DataWork, AsciiCick and Module1.LoadBufTrue are raised around programmatic text and
 * selection changes so that the TextChanged handlers ignore those changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
    public partial class buff_edit : Form
    {
        private GroupBox groupBox2;
        private Label TextCurrentAddr;
        private Label label6;
        private ComboBox comboFormat;
        private Label label3;
        private ComboBox comboMode;
        private Label label2;
        private Label label1;
        private Label label10;
        private Label label9;
        private Label label4;
        private Label labTotalAddr;
        private GroupBox groupBox3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolbGotoAddr;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolbSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolbCopy;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolbFill;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolbLogic;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolbSwap;
        private ToolStripSeparator toolStripSeparator5;
        private GroupBox groupBox4;
        private TextBox textTotalLine;
        private Label label8;
        private Label label7;
        private TextBox textColnum;
        private Label label5;
        private TextBox textLine;
        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBox5;
        private VScrollBar vScrollBar1;
        private RichTextBox richTextBox4;
        private RichTextBox richTextAddr;
        private RichTextBox richTextAscii;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RichTextBox richTextBox2;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox3;
        private RichTextBox richTextData;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// AsciiWork is set by the two click handlers to mark which pane was clicked last (1 for
        /// ASCII, 0 after a hex click); no code here reads it.
        /// </summary>
        private int AsciiWork = 0;
        /// <summary>
        /// Set to 1 by a click in the hex pane, which makes richTextAscii_TextChanged_1 ignore
        /// ASCII changes until the ASCII pane is clicked again.
        /// </summary>
        private int DataWork = 0;
        /// <summary>
        /// When 1, DispAsciiCurrentAddr writes the character at its position into edit_buff; only
        /// richTextAscii_TextChanged_1 raises it, and every path there lowers it again.
        /// </summary>
        private int AsciiWrite = 0;
        /// <summary>
        /// Raised only while richTextAscii_Click_1 moves the ASCII highlight, so the ASCII
        /// TextChanged handler ignores what that move causes.
        /// </summary>
        private int AsciiCick = 0;
        /// <summary>
        /// 1 only while Test replaces the pane texts, so both TextChanged handlers treat the
        /// rewrite as a redraw and not as typing.
        /// </summary>
        private int StatLoad = 0;
        private int chDataWork = 0;
        /// <summary>
        /// Character indexes of the current highlight in the ASCII and hex panes; the next
        /// highlight first paints the old ASCII cell white through ascii_col.
        /// </summary>
        private int ascii_col;
        private int data_col;
        /// <summary>
        /// Tab index chosen in tabControl1: 1 selects secbuff, any other index selects buff.
        /// </summary>
        private byte sel_falsh_key;
        public buff_edit()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. tabControl2 is placed at the same spot as tabControl1 so it can cover
        /// it, groupBox4 with the line and column readouts starts hidden, and timer1 ticks after 50
        /// ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(buff_edit));
            this.groupBox2 = new GroupBox();
            this.TextCurrentAddr = new Label();
            this.label6 = new Label();
            this.comboFormat = new ComboBox();
            this.label3 = new Label();
            this.comboMode = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label4 = new Label();
            this.labTotalAddr = new Label();
            this.groupBox3 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.toolbGotoAddr = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolbSearch = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolbCopy = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolbFill = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolbLogic = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolbSwap = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.groupBox4 = new GroupBox();
            this.richTextBox2 = new RichTextBox();
            this.richTextBox1 = new RichTextBox();
            this.richTextBox3 = new RichTextBox();
            this.textTotalLine = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.textColnum = new TextBox();
            this.label5 = new Label();
            this.textLine = new TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox5 = new GroupBox();
            this.tabControl2 = new TabControl();
            this.tabPage3 = new TabPage();
            this.richTextData = new RichTextBox();
            this.vScrollBar1 = new VScrollBar();
            this.richTextBox4 = new RichTextBox();
            this.richTextAddr = new RichTextBox();
            this.richTextAscii = new RichTextBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = SystemColors.Control;
            this.groupBox2.Controls.Add(this.TextCurrentAddr);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboFormat);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboMode);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new Point(22, 63);
            this.groupBox2.Margin = new Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(0);
            this.groupBox2.Size = new Size(599, 40);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            // 
            // TextCurrentAddr
            // 
            this.TextCurrentAddr.BackColor = Color.White;
            this.TextCurrentAddr.BorderStyle = BorderStyle.FixedSingle;
            this.TextCurrentAddr.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.TextCurrentAddr.ForeColor = Color.Blue;
            this.TextCurrentAddr.Location = new Point(124, 13);
            this.TextCurrentAddr.Name = "TextCurrentAddr";
            this.TextCurrentAddr.Size = new Size(82, 19);
            this.TextCurrentAddr.TabIndex = 17;
            this.TextCurrentAddr.Text = " 0000 0000 ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(213, 14);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(18, 17);
            this.label6.TabIndex = 16;
            this.label6.Text = "H";
            // 
            // comboFormat
            // 
            this.comboFormat.Enabled = false;
            this.comboFormat.Font = new Font("微软雅黑", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboFormat.FormattingEnabled = true;
            this.comboFormat.Items.AddRange(new object[] {
            "8Bit",
            "16Bit",
            "32Bit"});
            this.comboFormat.Location = new Point(523, 12);
            this.comboFormat.Margin = new Padding(2);
            this.comboFormat.Name = "comboFormat";
            this.comboFormat.Size = new Size(54, 24);
            this.comboFormat.TabIndex = 15;
            this.comboFormat.TabStop = false;
            this.comboFormat.Text = "8Bit";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(455, 14);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "Format:";
            // 
            // comboMode
            // 
            this.comboMode.Font = new Font("微软雅黑", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboMode.FormattingEnabled = true;
            this.comboMode.Items.AddRange(new object[] {
            "Edit",
            "View(Read Only)"});
            this.comboMode.Location = new Point(325, 12);
            this.comboMode.Margin = new Padding(2);
            this.comboMode.Name = "comboMode";
            this.comboMode.Size = new Size(108, 24);
            this.comboMode.TabIndex = 13;
            this.comboMode.TabStop = false;
            this.comboMode.Text = "Edit";
            this.comboMode.SelectedIndexChanged += new EventHandler(this.comboMode_SelectedIndexChanged);
            this.comboMode.TextChanged += new EventHandler(this.comboMode_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(271, 14);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Mode:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(8, 14);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Currect Address:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = Color.Green;
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(356, 108);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(133, 17);
            this.label10.TabIndex = 64;
            this.label10.Text = "0000 0000-0000 0000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("微软雅黑", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(231, 108);
            this.label9.Name = "label9";
            this.label9.Size = new Size(120, 17);
            this.label9.TabIndex = 63;
            this.label9.Text = "Security Registers:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(23, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(43, 17);
            this.label4.TabIndex = 62;
            this.label4.Text = "Flash:";
            // 
            // labTotalAddr
            // 
            this.labTotalAddr.AutoSize = true;
            this.labTotalAddr.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labTotalAddr.ForeColor = Color.Green;
            this.labTotalAddr.ImeMode = ImeMode.NoControl;
            this.labTotalAddr.Location = new Point(74, 108);
            this.labTotalAddr.Margin = new Padding(2, 0, 2, 0);
            this.labTotalAddr.Name = "labTotalAddr";
            this.labTotalAddr.Size = new Size(133, 17);
            this.labTotalAddr.TabIndex = 61;
            this.labTotalAddr.Text = "0000 0000-001F FFFF";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Location = new Point(22, 2);
            this.groupBox3.Margin = new Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(599, 61);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = SystemColors.Control;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolbGotoAddr,
            this.toolStripSeparator6,
            this.toolbSearch,
            this.toolStripSeparator1,
            this.toolbCopy,
            this.toolStripSeparator2,
            this.toolbFill,
            this.toolStripSeparator3,
            this.toolbLogic,
            this.toolStripSeparator4,
            this.toolbSwap,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new Point(3, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0);
            this.toolStrip1.Size = new Size(593, 39);
            this.toolStrip1.TabIndex = 51;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbGotoAddr
            // 
            this.toolbGotoAddr.BackColor = SystemColors.Control;
            this.toolbGotoAddr.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolbGotoAddr.Image = ((Image)(resources.GetObject("toolbGotoAddr.Image")));
            this.toolbGotoAddr.ImageTransparentColor = Color.Magenta;
            this.toolbGotoAddr.Name = "toolbGotoAddr";
            this.toolbGotoAddr.Size = new Size(104, 36);
            this.toolbGotoAddr.Text = "GotoAddr";
            this.toolbGotoAddr.Click += new EventHandler(this.toolbGotoAddr_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 39);
            // 
            // toolbSearch
            // 
            this.toolbSearch.BackColor = SystemColors.Control;
            this.toolbSearch.Enabled = false;
            this.toolbSearch.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolbSearch.ForeColor = Color.Black;
            this.toolbSearch.Image = ((Image)(resources.GetObject("toolbSearch.Image")));
            this.toolbSearch.ImageTransparentColor = Color.Magenta;
            this.toolbSearch.Name = "toolbSearch";
            this.toolbSearch.Size = new Size(84, 36);
            this.toolbSearch.Text = "Search";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // toolbCopy
            // 
            this.toolbCopy.BackColor = SystemColors.Control;
            this.toolbCopy.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolbCopy.ForeColor = Color.Black;
            this.toolbCopy.Image = ((Image)(resources.GetObject("toolbCopy.Image")));
            this.toolbCopy.ImageTransparentColor = Color.Magenta;
            this.toolbCopy.Name = "toolbCopy";
            this.toolbCopy.Size = new Size(75, 36);
            this.toolbCopy.Text = "Copy";
            this.toolbCopy.Click += new EventHandler(this.toolbCopy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 39);
            // 
            // toolbFill
            // 
            this.toolbFill.BackColor = SystemColors.Control;
            this.toolbFill.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolbFill.ForeColor = Color.Black;
            this.toolbFill.Image = ((Image)(resources.GetObject("toolbFill.Image")));
            this.toolbFill.ImageTransparentColor = Color.Magenta;
            this.toolbFill.Name = "toolbFill";
            this.toolbFill.Size = new Size(63, 36);
            this.toolbFill.Text = "Fill";
            this.toolbFill.Click += new EventHandler(this.toolbFill_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 39);
            // 
            // toolbLogic
            // 
            this.toolbLogic.BackColor = SystemColors.Control;
            this.toolbLogic.Enabled = false;
            this.toolbLogic.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolbLogic.ForeColor = Color.Black;
            this.toolbLogic.ImageTransparentColor = Color.Magenta;
            this.toolbLogic.Name = "toolbLogic";
            this.toolbLogic.Size = new Size(45, 36);
            this.toolbLogic.Text = "Logic";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 39);
            // 
            // toolbSwap
            // 
            this.toolbSwap.BackColor = SystemColors.Control;
            this.toolbSwap.Enabled = false;
            this.toolbSwap.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolbSwap.ForeColor = Color.Black;
            this.toolbSwap.ImageTransparentColor = Color.Magenta;
            this.toolbSwap.Name = "toolbSwap";
            this.toolbSwap.Size = new Size(44, 36);
            this.toolbSwap.Text = "Swap";
            this.toolbSwap.Click += new EventHandler(this.toolbSwap_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 39);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.richTextBox2);
            this.groupBox4.Controls.Add(this.richTextBox1);
            this.groupBox4.Controls.Add(this.richTextBox3);
            this.groupBox4.Controls.Add(this.textTotalLine);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.textColnum);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.textLine);
            this.groupBox4.Location = new Point(22, 487);
            this.groupBox4.Margin = new Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(602, 39);
            this.groupBox4.TabIndex = 83;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new Point(284, 14);
            this.richTextBox2.MaxLength = 512;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new Size(33, 19);
            this.richTextBox2.TabIndex = 95;
            this.richTextBox2.TabStop = false;
            this.richTextBox2.Text = "";
            this.richTextBox2.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(108, 17);
            this.richTextBox1.MaxLength = 512;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(44, 19);
            this.richTextBox1.TabIndex = 94;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new Point(547, 14);
            this.richTextBox3.MaxLength = 512;
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new Size(30, 22);
            this.richTextBox3.TabIndex = 92;
            this.richTextBox3.TabStop = false;
            this.richTextBox3.Text = "";
            this.richTextBox3.Visible = false;
            // 
            // textTotalLine
            // 
            this.textTotalLine.BackColor = Color.White;
            this.textTotalLine.ForeColor = Color.FromArgb(0, 0, 192);
            this.textTotalLine.Location = new Point(410, 14);
            this.textTotalLine.Margin = new Padding(2);
            this.textTotalLine.Name = "textTotalLine";
            this.textTotalLine.ReadOnly = true;
            this.textTotalLine.Size = new Size(44, 21);
            this.textTotalLine.TabIndex = 83;
            this.textTotalLine.TabStop = false;
            this.textTotalLine.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(322, 17);
            this.label8.Margin = new Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(77, 14);
            this.label8.TabIndex = 86;
            this.label8.Text = "Total Line";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(157, 17);
            this.label7.Margin = new Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 14);
            this.label7.TabIndex = 85;
            this.label7.Text = "Colnum";
            this.label7.Visible = false;
            // 
            // textColnum
            // 
            this.textColnum.BackColor = Color.White;
            this.textColnum.ForeColor = Color.FromArgb(0, 0, 192);
            this.textColnum.Location = new Point(216, 14);
            this.textColnum.Margin = new Padding(2);
            this.textColnum.Name = "textColnum";
            this.textColnum.ReadOnly = true;
            this.textColnum.Size = new Size(44, 21);
            this.textColnum.TabIndex = 82;
            this.textColnum.TabStop = false;
            this.textColnum.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(8, 17);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 14);
            this.label5.TabIndex = 84;
            this.label5.Text = "Line";
            this.label5.Visible = false;
            // 
            // textLine
            // 
            this.textLine.BackColor = Color.White;
            this.textLine.ForeColor = Color.FromArgb(0, 0, 192);
            this.textLine.Location = new Point(53, 14);
            this.textLine.Margin = new Padding(2);
            this.textLine.Name = "textLine";
            this.textLine.ReadOnly = true;
            this.textLine.Size = new Size(44, 21);
            this.textLine.TabIndex = 81;
            this.textLine.TabStop = false;
            this.textLine.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = Color.White;
            this.groupBox5.Controls.Add(this.tabControl2);
            this.groupBox5.Controls.Add(this.richTextData);
            this.groupBox5.Controls.Add(this.vScrollBar1);
            this.groupBox5.Controls.Add(this.richTextBox4);
            this.groupBox5.Controls.Add(this.richTextAddr);
            this.groupBox5.Controls.Add(this.richTextAscii);
            this.groupBox5.Controls.Add(this.tabControl1);
            this.groupBox5.Location = new Point(22, 135);
            this.groupBox5.Margin = new Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(599, 348);
            this.groupBox5.TabIndex = 89;
            this.groupBox5.TabStop = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabControl2.Location = new Point(4, 11);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(570, 32);
            this.tabControl2.TabIndex = 90;
            this.tabControl2.TabStop = false;
            this.tabControl2.Click += new EventHandler(this.tabControl2_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.Lime;
            this.tabPage3.BorderStyle = BorderStyle.Fixed3D;
            this.tabPage3.Location = new Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(562, 2);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Flash";
            // 
            // richTextData
            // 
            this.richTextData.BorderStyle = BorderStyle.None;
            this.richTextData.Font = new Font("MS Gothic", 10.5F);
            this.richTextData.ForeColor = Color.Green;
            this.richTextData.Location = new Point(83, 100);
            this.richTextData.Margin = new Padding(0);
            this.richTextData.Name = "richTextData";
            this.richTextData.ScrollBars = RichTextBoxScrollBars.Horizontal;
            this.richTextData.Size = new Size(341, 234);
            this.richTextData.TabIndex = 94;
            this.richTextData.TabStop = false;
            this.richTextData.Text = " 00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F ";
            this.richTextData.Click += new EventHandler(this.richTextData_Click_1);
            this.richTextData.TextChanged += new EventHandler(this.richTextData_TextChanged);
            this.richTextData.MouseWheel += new MouseEventHandler(this.richTextData_MouseWheel);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.ImeMode = ImeMode.NoControl;
            this.vScrollBar1.Location = new Point(560, 88);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new Size(28, 246);
            this.vScrollBar1.TabIndex = 93;
            this.vScrollBar1.ValueChanged += new EventHandler(this.vScrollBar1_ValueChanged_1);
            // 
            // richTextBox4
            // 
            this.richTextBox4.BackColor = Color.White;
            this.richTextBox4.BorderStyle = BorderStyle.None;
            this.richTextBox4.Enabled = false;
            this.richTextBox4.Font = new Font("MS Gothic", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox4.ForeColor = Color.Blue;
            this.richTextBox4.Location = new Point(4, 47);
            this.richTextBox4.Margin = new Padding(1);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.RightToLeft = RightToLeft.No;
            this.richTextBox4.ScrollBars = RichTextBoxScrollBars.None;
            this.richTextBox4.Size = new Size(583, 38);
            this.richTextBox4.TabIndex = 92;
            this.richTextBox4.TabStop = false;
            this.richTextBox4.Text = "\n  Address   00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F     ASCII";
            this.richTextBox4.UseWaitCursor = true;
            // 
            // richTextAddr
            // 
            this.richTextAddr.BackColor = Color.White;
            this.richTextAddr.BorderStyle = BorderStyle.None;
            this.richTextAddr.CausesValidation = false;
            this.richTextAddr.Font = new Font("MS Gothic", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richTextAddr.ForeColor = Color.Maroon;
            this.richTextAddr.HideSelection = false;
            this.richTextAddr.ImeMode = ImeMode.Off;
            this.richTextAddr.Location = new Point(4, 100);
            this.richTextAddr.Margin = new Padding(0);
            this.richTextAddr.MaxLength = 160;
            this.richTextAddr.Name = "richTextAddr";
            this.richTextAddr.ReadOnly = true;
            this.richTextAddr.ScrollBars = RichTextBoxScrollBars.None;
            this.richTextAddr.Size = new Size(79, 234);
            this.richTextAddr.TabIndex = 90;
            this.richTextAddr.TabStop = false;
            this.richTextAddr.Text = " 0000-0000 ";
            // 
            // richTextAscii
            // 
            this.richTextAscii.BackColor = Color.White;
            this.richTextAscii.BorderStyle = BorderStyle.None;
            this.richTextAscii.CausesValidation = false;
            this.richTextAscii.Font = new Font("MS Gothic", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richTextAscii.ForeColor = Color.FromArgb(192, 0, 192);
            this.richTextAscii.HideSelection = false;
            this.richTextAscii.ImeMode = ImeMode.Off;
            this.richTextAscii.Location = new Point(432, 100);
            this.richTextAscii.Margin = new Padding(0);
            this.richTextAscii.MaxLength = 272;
            this.richTextAscii.Name = "richTextAscii";
            this.richTextAscii.ReadOnly = true;
            this.richTextAscii.ScrollBars = RichTextBoxScrollBars.None;
            this.richTextAscii.Size = new Size(129, 234);
            this.richTextAscii.TabIndex = 89;
            this.richTextAscii.TabStop = false;
            this.richTextAscii.Text = " ................ ";
            this.richTextAscii.Click += new EventHandler(this.richTextAscii_Click_1);
            this.richTextAscii.TextChanged += new EventHandler(this.richTextAscii_TextChanged_1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new Point(4, 11);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(584, 32);
            this.tabControl1.TabIndex = 63;
            this.tabControl1.TabStop = false;
            this.tabControl1.Click += new EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.White;
            this.tabPage1.BorderStyle = BorderStyle.Fixed3D;
            this.tabPage1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(576, 2);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Flash";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(255, 255, 128);
            this.tabPage2.BorderStyle = BorderStyle.Fixed3D;
            this.tabPage2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabPage2.Location = new Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(576, 2);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Security Registres";
            // 
            // buff_edit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 555);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labTotalAddr);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "buff_edit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "buff_edit";
            this.FormClosed += new FormClosedEventHandler(this.buff_edit_FormClosed);
            this.Load += new EventHandler(this.buff_edit_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void DispCurrentAddr(int TotalLine, int currLine, int column)
        {
            this.TextCurrentAddr.Text = "";
            uint dataIndex;
            uint currrow_temp = (Module1.buffCurrentAddr + (uint)(currLine * 0x10)) - 0x10;
            uint dataRowStart = (uint)(currLine * 0x31) - 0x31;
            uint asciiIndex = (uint)(currLine * 0x11) - 0x11;
            // Every byte occupies three hex columns. For byte k, columns 3k+1 and 3k+2 select hex
            // index dataRowStart+3k+1, and column 3k+3 selects dataRowStart+3k+2. Byte k also
            // adds k to the ASCII index and to the address. For example, line 2, column 7 is
            // byte 2: hex index 49+7=56, ASCII index 17+2=19, address buffCurrentAddr+16+2.
            switch (column)
            {
                case 0:
                case 1:
                    dataIndex = (dataRowStart + 1);
                    break;

                case 2:
                    dataIndex = (dataRowStart + 1);
                    break;

                case 3:
                    dataIndex = (dataRowStart + 2);
                    break;

                case 4:
                    dataIndex = (dataRowStart + 4);
                    asciiIndex++;
                    currrow_temp++;
                    break;

                case 5:
                    dataIndex = (dataRowStart + 4);
                    asciiIndex++;
                    currrow_temp++;
                    break;

                case 6:
                    dataIndex = (dataRowStart + 5);
                    asciiIndex++;
                    currrow_temp++;
                    break;

                case 7:
                    dataIndex = (dataRowStart + 7);
                    asciiIndex += 2;
                    currrow_temp += 2;
                    break;

                case 8:
                    dataIndex = (dataRowStart + 7);
                    asciiIndex += 2;
                    currrow_temp += 2;
                    break;

                case 9:
                    dataIndex = (dataRowStart + 8);
                    asciiIndex += 2;
                    currrow_temp += 2;
                    break;

                case 10:
                    dataIndex = (dataRowStart + 10);
                    asciiIndex += 3;
                    currrow_temp += 3;
                    break;

                case 11:
                    dataIndex = (dataRowStart + 10);
                    asciiIndex += 3;
                    currrow_temp += 3;
                    break;

                case 12:
                    dataIndex = (dataRowStart + 11);
                    asciiIndex += 3;
                    currrow_temp += 3;
                    break;

                case 13:
                    dataIndex = (dataRowStart + 13);
                    asciiIndex += 4;
                    currrow_temp += 4;
                    break;

                case 14:
                    dataIndex = (dataRowStart + 13);
                    asciiIndex += 4;
                    currrow_temp += 4;
                    break;

                case 15:
                    dataIndex = (dataRowStart + 14);
                    asciiIndex += 4;
                    currrow_temp += 4;
                    break;

                case 0x10:
                    dataIndex = (dataRowStart + 16);
                    asciiIndex += 5;
                    currrow_temp += 5;
                    break;

                case 0x11:
                    dataIndex = (dataRowStart + 16);
                    asciiIndex += 5;
                    currrow_temp += 5;
                    break;

                case 0x12:
                    dataIndex = (dataRowStart + 17);
                    asciiIndex += 5;
                    currrow_temp += 5;
                    break;

                case 0x13:
                    dataIndex = (dataRowStart + 19);
                    asciiIndex += 6;
                    currrow_temp += 6;
                    break;

                case 20:
                    dataIndex = (dataRowStart + 19);
                    asciiIndex += 6;
                    currrow_temp += 6;
                    break;

                case 0x15:
                    dataIndex = (dataRowStart + 20);
                    asciiIndex += 6;
                    currrow_temp += 6;
                    break;

                case 0x16:
                    dataIndex = (dataRowStart + 22);
                    asciiIndex += 7;
                    currrow_temp += 7;
                    break;

                case 0x17:
                    dataIndex = (dataRowStart + 22);
                    asciiIndex += 7;
                    currrow_temp += 7;
                    break;

                case 0x18:
                    dataIndex = (dataRowStart + 23);
                    asciiIndex += 7;
                    currrow_temp += 7;
                    break;

                case 0x19:
                    dataIndex = (dataRowStart + 25);
                    asciiIndex += 8;
                    currrow_temp += 8;
                    break;

                case 0x1a:
                    dataIndex = (dataRowStart + 25);
                    asciiIndex += 8;
                    currrow_temp += 8;
                    break;

                case 0x1b:
                    dataIndex = (dataRowStart + 26);
                    asciiIndex += 8;
                    currrow_temp += 8;
                    break;

                case 0x1c:
                    dataIndex = (dataRowStart + 28);
                    asciiIndex += 9;
                    currrow_temp += 9;
                    break;

                case 0x1d:
                    dataIndex = (dataRowStart + 28);
                    asciiIndex += 9;
                    currrow_temp += 9;
                    break;

                case 30:
                    dataIndex = (dataRowStart + 29);
                    asciiIndex += 9;
                    currrow_temp += 9;
                    break;

                case 0x1f:
                    dataIndex = (dataRowStart + 31);
                    asciiIndex += 10;
                    currrow_temp += 10;
                    break;

                case 0x20:
                    dataIndex = (dataRowStart + 31);
                    asciiIndex += 10;
                    currrow_temp += 10;
                    break;

                case 0x21:
                    dataIndex = (dataRowStart + 32);
                    asciiIndex += 10;
                    currrow_temp += 10;
                    break;

                case 0x22:
                    dataIndex = (dataRowStart + 34);
                    asciiIndex += 11;
                    currrow_temp += 11;
                    break;

                case 0x23:
                    dataIndex = (dataRowStart + 34);
                    asciiIndex += 11;
                    currrow_temp += 11;
                    break;

                case 0x24:
                    dataIndex = (dataRowStart + 35);
                    asciiIndex += 11;
                    currrow_temp += 11;
                    break;

                case 0x25:
                    dataIndex = (dataRowStart + 37);
                    asciiIndex += 12;
                    currrow_temp += 12;
                    break;

                case 0x26:
                    dataIndex = (dataRowStart + 37);
                    asciiIndex += 12;
                    currrow_temp += 12;
                    break;

                case 0x27:
                    dataIndex = (dataRowStart + 38);
                    asciiIndex += 12;
                    currrow_temp += 12;
                    break;

                case 40:
                    dataIndex = (dataRowStart + 40);
                    asciiIndex += 13;
                    currrow_temp += 13;
                    break;

                case 0x29:
                    dataIndex = (dataRowStart + 40);
                    asciiIndex += 13;
                    currrow_temp += 13;
                    break;

                case 0x2a:
                    dataIndex = (dataRowStart + 41);
                    asciiIndex += 13;
                    currrow_temp += 13;
                    break;

                case 0x2b:
                    dataIndex = (dataRowStart + 43);
                    asciiIndex += 14;
                    currrow_temp += 14;
                    break;

                case 0x2c:
                    dataIndex = (dataRowStart + 43);
                    asciiIndex += 14;
                    currrow_temp += 14;
                    break;

                case 0x2d:
                    dataIndex = (dataRowStart + 44);
                    asciiIndex += 14;
                    currrow_temp += 14;
                    break;

                case 0x2e:
                    dataIndex = (dataRowStart + 46);
                    asciiIndex += 15;
                    currrow_temp += 15;
                    break;

                case 0x2f:
                    dataIndex = (dataRowStart + 46);
                    asciiIndex += 15;
                    currrow_temp += 15;
                    break;

                case 0x30:
                    dataIndex = (dataRowStart + 47);
                    asciiIndex += 15;
                    currrow_temp += 15;
                    break;

                // A column past 48, such as a click on the newline, selects the row's leading
                // space and keeps the address and ASCII index of byte 0.
                default:
                    dataIndex = dataRowStart;
                    break;
            }
            // The old ASCII highlight is painted white before the new one is set, so only one cell
            // is YellowGreen at a time.
            this.richTextAscii.SelectionStart = this.ascii_col;
            this.richTextAscii.SelectionLength = 1;
            this.richTextAscii.SelectionBackColor = Color.White;
            this.richTextData.SelectionStart = (int)dataIndex;
            this.richTextData.SelectionLength = 1;
            this.richTextAscii.SelectionStart = (int)asciiIndex;
            this.richTextAscii.SelectionLength = 1;
            this.richTextAscii.SelectionBackColor = Color.YellowGreen;
            this.ascii_col = (int)asciiIndex;
            this.data_col = (int)dataIndex;
            // The address of the chosen byte is published in Module1.NewbuffCurrentAddr as well as
            // shown in the label.
            Module1.NewbuffCurrentAddr = currrow_temp;
            this.TextCurrentAddr.Text = " " + Module1.decToHex((int)currrow_temp);
        }
        private void buff_edit_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Edit makes both panes white and writable; any other mode greys them and makes them
        /// read-only. Load also calls this directly, with a null sender, to apply the starting
        /// mode.
        /// </summary>
        private void comboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboMode.Text == "Edit")
            {
                this.richTextData.BackColor = Color.White;
                this.richTextAscii.BackColor = Color.White;
                this.richTextAscii.ReadOnly = false;
                this.richTextData.ReadOnly = false;
            }
            else
            {
                this.richTextData.BackColor = Color.LightGray;
                this.richTextAscii.BackColor = Color.LightGray;
                this.richTextAscii.ReadOnly = true;
                this.richTextData.ReadOnly = true;
            }
        }
        /// <summary>
        /// The timer is stopped at once, so it draws the panes only once, shortly after Load.
        /// LoadBufTrue keeps richTextData_TextChanged out of this first draw.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            Module1.LoadBufTrue = 1;
            this.Test();
            Module1.LoadBufTrue = 0;
        }
        /// <summary>
        /// Text typed into the combo box that is neither mode is replaced by Edit, so the mode
        /// tests elsewhere see only the two known strings.
        /// </summary>
        private void comboMode_TextChanged(object sender, EventArgs e)
        {
            if ((this.comboMode.Text != "Edit") && (this.comboMode.Text != "View(Read Only)"))
            {
                this.comboMode.Text = "Edit";
            }
        }
        private void richTextAscii_TextChanged_1(object sender, EventArgs e)
        {
            // Returns without action while the ASCII pane is being highlighted by a click, while
            // Test is redrawing, or after a click in the hex pane.
            if (((this.AsciiCick != 1) && (this.StatLoad != 1)) && ((this.DataWork != 1) && (this.chDataWork != 1)))
            {
                if (this.comboMode.Text == "Edit")
                {
                    int charIndexOfCurrentLine = this.richTextAscii.GetFirstCharIndexOfCurrentLine();
                    int totalLine = this.richTextAscii.GetLineFromCharIndex(this.richTextAscii.TextLength) + 1;
                    int currLine = this.richTextAscii.GetLineFromCharIndex(charIndexOfCurrentLine) + 1;
                    int column = this.richTextAscii.SelectionStart - charIndexOfCurrentLine;
                    if (column <= 0)
                    {
                        column = 1;
                    }
                    this.textLine.Text = currLine.ToString();
                    this.textColnum.Text = column.ToString();
                    this.textTotalLine.Text = totalLine.ToString();
                    // richTextStart is the index just after the typed character, where the caret
                    // goes back after the redraw.
                    int richTextStart = column + (currLine * 0x11) - 0x11;
                    this.AsciiWrite = 1;
                    if (column == 0x10)
                    {
                        this.DispAsciiCurrentAddr(totalLine, currLine, 0x10);
                        currLine++;
                        if (currLine >= 0x11)
                        {
                            this.AsciiWrite = 0;
                        }
                        else
                        {
                            // AsciiWrite is cleared first, so highlighting the next line does not
                            // write that line's first character too.
                            this.AsciiWrite = 0;
                            this.DispAsciiCurrentAddr(totalLine, currLine, 1);
                            this.richTextAscii.SelectionStart = (currLine * 0x11) - 0x11;
                            this.richTextAscii.SelectionLength = 1;
                            this.AsciiWrite = 0;
                        }
                    }
                    else
                    {
                        this.DispAsciiCurrentAddr(totalLine, currLine, column);
                        this.richTextAscii.SelectionStart = richTextStart;
                        this.richTextAscii.SelectionLength = 1;
                        this.AsciiWrite = 0;
                    }
                }
                else
                {
                    this.richTextData.BackColor = Color.LightGray;
                }
            }
        }
        private void richTextAscii_Click_1(object sender, EventArgs e)
        {
            this.DataWork = 0;
            this.AsciiWork = 1;
            if (this.comboMode.Text == "Edit")
            {
                int charIndexOfCurrentLine = this.richTextAscii.GetFirstCharIndexOfCurrentLine();
                int totalLine = this.richTextAscii.GetLineFromCharIndex(this.richTextAscii.TextLength) + 1;
                int currLine = this.richTextAscii.GetLineFromCharIndex(charIndexOfCurrentLine) + 1;
                // The +1 makes column 1-based. A click after the 16th character gives 17, which is
                // pulled back to 16 below.
                int column = (this.richTextAscii.SelectionStart + 1) - charIndexOfCurrentLine;
                this.textLine.Text = currLine.ToString();
                this.textColnum.Text = column.ToString();
                this.textTotalLine.Text = totalLine.ToString();
                if (column == 0x11)
                {
                    column = 0x10;
                }
                this.AsciiCick = 1;
                this.DispAsciiCurrentAddr(totalLine, currLine, column);
                this.richTextAscii.SelectionLength = 1;
                this.AsciiCick = 0;
            }
            else
            {
                this.richTextAscii.BackColor = Color.LightGray;
            }
        }
        private void richTextData_Click_1(object sender, EventArgs e)
        {
            // Clicks that arrive while Test is redrawing are ignored.
            if (this.StatLoad != 1)
            {
                this.DataWork = 1;
                this.AsciiWork = 0;
                if (this.comboMode.Text == "Edit")
                {
                    this.richTextData.BackColor = this.richTextAscii.BackColor;
                    int charIndexOfCurrentLine = this.richTextData.GetFirstCharIndexOfCurrentLine();
                    int totalLine = this.richTextData.GetLineFromCharIndex(this.richTextData.TextLength) + 1;
                    int currLine = this.richTextData.GetLineFromCharIndex(charIndexOfCurrentLine) + 1;
                    int column = (this.richTextData.SelectionStart + 1) - charIndexOfCurrentLine;
                    this.textLine.Text = currLine.ToString();
                    this.textColnum.Text = column.ToString();
                    this.textTotalLine.Text = totalLine.ToString();
                    // LoadBufTrue keeps richTextData_TextChanged out of the selection and colour
                    // changes made below.
                    Module1.LoadBufTrue = 1;
                    // The two-character highlight at the old data_col is painted white before
                    // DispCurrentAddr picks the new byte.
                    this.richTextData.SelectionStart = this.data_col;
                    this.richTextData.SelectionLength = 2;
                    this.richTextData.SelectionBackColor = Color.White;
                    this.DispCurrentAddr(totalLine, currLine, column);
                    this.richTextData.SelectionLength = 1;
                }
                else
                {
                    this.richTextData.BackColor = Color.LightGray;
                }
                // Cleared on both branches, including view mode, where it was never raised.
                Module1.LoadBufTrue = 0;
            }
        }
        private void toolbCopy_Click(object sender, EventArgs e)
        {
            // The copy dialog is modal; the panes are redrawn after it closes so they show the
            // buffer as it is then.
            buff_copy copy = new buff_copy();
            copy.ShowDialog();
            copy.Dispose();
            this.Test();
        }
        private void toolbSwap_Click(object sender, EventArgs e)
        {
        }
        private void tabControl2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Length of the hex pane text after the last redraw; richTextData_TextChanged compares
        /// against it to tell a single typed character from other edits.
        /// </summary>
        private int shown_len;

        private void buff_edit_Load(object sender, EventArgs e)
        {
            // Editing starts on the Flash buffer at the top row.
            Module1.edit_buff = Module1.buff;
            Module1.buffCurrentAddr = 0;
            labTotalAddr.Text = range_text(Module1.buff.Length);
            label10.Text = range_text(Module1.secbuff.Length);
            comboMode_SelectedIndexChanged(null, EventArgs.Empty);
            // tabControl2 (Flash only) lies over tabControl1 (Flash, Security Registers): it shows
            // only for a device without security registers.
            tabControl2.Visible = Module1.secbuff.Length == 0;
            // Rows must not wrap where the font is wider than the panes (no MS Gothic under Mono),
            // and Mono's MaxLength check refuses a character typed over the full ASCII pane.
            richTextData.WordWrap = richTextAscii.WordWrap = richTextAddr.WordWrap = false;
            // The comment above gives the reason for setting this ASCII pane limit to 0.
            richTextAscii.MaxLength = 0;
            // set_scroll sets Value to 0, which redraws only if the value changed, so the first
            // draw is left to timer1.
            set_scroll();
            timer1.Start();
        }

        private static string range_text(int len)
        {
            // For example, a length of 0x200000 gives "0000 0000-" followed by decToHex(0x1FFFFF),
            // and an empty buffer gives "none".
            return (len == 0) ? "none" : "0000 0000-" + Module1.decToHex(len - 1);
        }

        /// <summary>The scroll bar moves by rows over the whole buffer that is shown.</summary>
        private void set_scroll()
        {
            // Rounds up so a last partial row still gets a scroll position; for example, 0x200000
            // bytes give 131072 rows and a Maximum of 131071.
            int rows = (Module1.edit_buff.Length + 15) / 16;
            vScrollBar1.Minimum = 0;
            vScrollBar1.SmallChange = 1;
            // LargeChange is one screen of 16 rows, so the highest Value a user can reach is
            // Maximum - 15, and the last screen is still full.
            vScrollBar1.LargeChange = 16;
            vScrollBar1.Maximum = Math.Max(0, rows - 1);
            vScrollBar1.Value = 0;
        }

        /// <summary>
        /// Draws 16 rows from buffCurrentAddr: the address column, hex rows of " " + 16 bytes joined
        /// by " " (49 characters with the newline) and ASCII rows of 16 characters.
        /// </summary>
        private void Test()
        {
            byte[] buff = Module1.edit_buff;
            System.Text.StringBuilder addr = new System.Text.StringBuilder();
            System.Text.StringBuilder data = new System.Text.StringBuilder();
            System.Text.StringBuilder ascii = new System.Text.StringBuilder();
            // Stops at 256 bytes (16 rows) or at the end of the buffer, whichever comes first; if
            // buffCurrentAddr lies past the end, all three panes become empty.
            for (uint row = Module1.buffCurrentAddr; row < buff.Length && row < Module1.buffCurrentAddr + 256; row += 16)
            {
                string sep = (row == Module1.buffCurrentAddr) ? "" : "\n";
                addr.Append(sep).Append(Module1.decToHex((int)row));
                data.Append(sep);
                ascii.Append(sep);
                for (uint i = row; i < row + 16; i++)
                {
                    // A last partial row is padded with FF, which is displayed but never written.
                    byte b = (i < buff.Length) ? buff[i] : (byte)0xFF;
                    data.Append(' ').Append(b.ToString("X2"));
                    // Bytes outside printable ASCII (0x20 to 0x7E) appear as '.', so each ASCII
                    // row is 16 characters.
                    ascii.Append((b >= 0x20 && b < 0x7F) ? (char)b : '.');
                }
            }
            // StatLoad makes the TextChanged handlers of the three panes treat these assignments
            // as a redraw.
            StatLoad = 1;
            richTextAddr.Text = addr.ToString();
            richTextData.Text = data.ToString();
            richTextAscii.Text = ascii.ToString();
            shown_len = richTextData.TextLength;
            StatLoad = 0;
        }

        private void vScrollBar1_ValueChanged_1(object sender, EventArgs e)
        {
            // Each scroll step is one 16-byte row; for example, Value 3 puts address 0x30 on the
            // top row.
            Module1.buffCurrentAddr = (uint)vScrollBar1.Value * 16;
            Test();
        }

        private void richTextData_MouseWheel(object sender, MouseEventArgs e)
        {
            // Uses the same top limit that the scroll bar itself allows, so the wheel cannot
            // scroll past a full last screen; for a buffer of 256 bytes or less, that limit is 0.
            int max = Math.Max(0, vScrollBar1.Maximum - vScrollBar1.LargeChange + 1);
            // A wheel notch of 120 moves three rows; a positive Delta (away from the user) moves
            // toward lower addresses.
            vScrollBar1.Value = Math.Min(max, Math.Max(0, vScrollBar1.Value - e.Delta / 40));
        }

        /// <summary>In Edit mode a hex digit typed over a byte goes into the buffer; anything else is undone.</summary>
        private void richTextData_TextChanged(object sender, EventArgs e)
        {
            // Redraws, click highlighting and view mode are ignored, so only typing in Edit mode
            // reaches the code below.
            if (StatLoad == 1 || Module1.LoadBufTrue == 1 || this.comboMode.Text != "Edit")
            {
                return;
            }
            // The caret follows the typed character, so pos is that character's index.
            int pos = richTextData.SelectionStart - 1;
            // The typed character replaced the selected one, or was put in beside it.
            if (pos >= 0 && (richTextData.TextLength == shown_len || richTextData.TextLength == shown_len + 1))
            {
                int line = richTextData.GetLineFromCharIndex(pos);
                int col = pos - richTextData.GetFirstCharIndexFromLine(line);
                char ch = richTextData.Text[pos];
                uint addr = Module1.buffCurrentAddr + (uint)(line * 16 + (col - 1) / 3);
                // Separator columns (multiples of 3), the newline column, non-hex characters and
                // padding past the buffer end are not written; the Test call below then restores
                // the text.
                if (col % 3 != 0 && col < 48 && Uri.IsHexDigit(ch) && addr < Module1.edit_buff.Length)
                {
                    string old = Module1.edit_buff[addr].ToString("X2");
                    // Replaces one hex digit and keeps the other; for example, old A7 with '3'
                    // typed on the high digit gives 37, and on the low digit gives A3.
                    Module1.edit_buff[addr] = Convert.ToByte((col % 3 == 1) ? ch + old.Substring(1) : old.Substring(0, 1) + ch, 16);
                    // After a high digit the caret moves to the low digit; after a low digit it
                    // jumps over the space to the next byte's high digit.
                    pos += (col % 3 == 2) ? 2 : 1;
                }
            }
            // Every change is redrawn from edit_buff, so the pane always shows what the buffer
            // holds.
            Test();
            richTextData.SelectionStart = Math.Max(0, pos);
        }

        /// <summary>
        /// The ASCII twin of DispCurrentAddr: highlights the byte at the 1-based line and column
        /// of the ASCII pane in both panes and shows its address. With AsciiWrite 1 the character
        /// typed there goes into the buffer first.
        /// </summary>
        private void DispAsciiCurrentAddr(int TotalLine, int currLine, int column)
        {
            if (column < 1)
            {
                column = 1;
            }
            uint addr = Module1.buffCurrentAddr + (uint)((currLine - 1) * 16 + column - 1);
            int asciiIndex = (currLine - 1) * 0x11 + column - 1;
            // The write happens only when the index lies inside the pane text and the address
            // inside the buffer, so padded cells past the end are never written.
            if (AsciiWrite == 1 && asciiIndex < richTextAscii.TextLength && addr < Module1.edit_buff.Length)
            {
                Module1.edit_buff[addr] = (byte)richTextAscii.Text[asciiIndex];
                // The redraw puts each ASCII row back to 16 characters, so the indexes used below
                // still match the layout.
                Test();
            }
            this.richTextAscii.SelectionStart = this.ascii_col;
            this.richTextAscii.SelectionLength = 1;
            this.richTextAscii.SelectionBackColor = Color.White;
            this.richTextData.SelectionStart = (currLine - 1) * 0x31 + 1 + (column - 1) * 3;
            this.richTextData.SelectionLength = 2;
            this.richTextAscii.SelectionStart = asciiIndex;
            this.richTextAscii.SelectionLength = 1;
            this.richTextAscii.SelectionBackColor = Color.YellowGreen;
            this.ascii_col = asciiIndex;
            // As in DispCurrentAddr, the chosen address goes to Module1.NewbuffCurrentAddr and to
            // the label.
            Module1.NewbuffCurrentAddr = addr;
            this.TextCurrentAddr.Text = " " + Module1.decToHex((int)addr);
        }

        /// <summary>The Flash tab shows the data buffer, the Security Registers tab their buffer.</summary>
        private void tabControl1_Click(object sender, EventArgs e)
        {
            sel_falsh_key = (byte)tabControl1.SelectedIndex;
            Module1.edit_buff = (sel_falsh_key == 1) ? Module1.secbuff : Module1.buff;
            // Switching buffers starts again at the top, and the scroll range is rebuilt for the
            // new length. Test is called directly because Value may already be 0, in which case no
            // ValueChanged redraw happens.
            Module1.buffCurrentAddr = 0;
            set_scroll();
            Test();
        }

        private void toolbGotoAddr_Click(object sender, EventArgs e)
        {
            // ask returns null on Cancel; otherwise v[0] is the typed address.
            string[] v = ask("Goto Address", "Address (hex):");
            if (v != null)
            {
                show_msg(goto_addr(v[0]));
            }
        }

        /// <summary>Shows the row of a hex address; an error text, or null.</summary>
        private string goto_addr(string text)
        {
            uint addr;
            // Takes hex digits only, with no 0x prefix, after trimming spaces; an address at or
            // past the buffer end is refused.
            if (!uint.TryParse(text.Trim(), System.Globalization.NumberStyles.HexNumber, null, out addr) || addr >= Module1.edit_buff.Length)
            {
                return "The address must be hex and inside the buffer";
            }
            int max = Math.Max(0, vScrollBar1.Maximum - vScrollBar1.LargeChange + 1);
            // Scrolls so that the address's row is on top; for example, 0x1234 gives row 0x123.
            // Near the end the value is clamped, and the row appears lower on the last full
            // screen. A changed Value redraws through vScrollBar1_ValueChanged_1.
            vScrollBar1.Value = Math.Min(max, (int)(addr / 16));
            return null;
        }

        private void toolbFill_Click(object sender, EventArgs e)
        {
            // The three answers come back in label order: start, end, byte.
            string[] v = ask("Fill", "Start (hex):", "End (hex):", "Byte (hex):");
            if (v != null)
            {
                show_msg(fill(v[0], v[1], v[2]));
            }
        }

        /// <summary>Fills start..end with a byte and redraws; an error text, or null.</summary>
        private string fill(string start, string end, string value)
        {
            uint s, t;
            byte b;
            System.Globalization.NumberStyles hex = System.Globalization.NumberStyles.HexNumber;
            // The range is inclusive and must lie inside the buffer, and the byte must fit in two
            // hex digits; for example, start 10, end 1F and byte FF fill 16 bytes.
            if (!uint.TryParse(start.Trim(), hex, null, out s) || !uint.TryParse(end.Trim(), hex, null, out t)
                || !byte.TryParse(value.Trim(), hex, null, out b) || s > t || t >= Module1.edit_buff.Length)
            {
                return "Bad range or byte: hex values inside the buffer, start <= end";
            }
            // Because t is checked against the buffer length, every index from s to t is a valid
            // index.
            for (uint i = s; i <= t; i++)
            {
                Module1.edit_buff[i] = b;
            }
            Test();
            return null;
        }

        private void show_msg(string text)
        {
            // The helpers return null on success, and then no box appears.
            if (text != null)
            {
                MessageBox.Show(text, this.Text);
            }
        }

        /// <summary>A plain prompt with one box a label; the values, or null on Cancel.</summary>
        private static string[] ask(string title, params string[] labels)
        {
            // The dialog grows by 28 pixels for each label, with 50 left for the buttons; the
            // using block disposes it once the answers have been read.
            using (Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(260, labels.Length * 28 + 50) })
            {
                TextBox[] boxes = new TextBox[labels.Length];
                for (int i = 0; i < labels.Length; i++)
                {
                    f.Controls.Add(new Label { Text = labels[i], Location = new Point(12, 15 + i * 28), AutoSize = true });
                    boxes[i] = new TextBox { Location = new Point(110, 12 + i * 28), Size = new Size(130, 20) };
                    f.Controls.Add(boxes[i]);
                }
                // The buttons sit below the last row, and Enter and Esc map to OK and Cancel
                // through AcceptButton and CancelButton.
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(84, labels.Length * 28 + 16) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(165, labels.Length * 28 + 16) };
                f.Controls.Add(ok);
                f.Controls.Add(cancel);
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                // On OK the box texts are returned in the same order as the labels; any other
                // close returns null.
                return (f.ShowDialog() == DialogResult.OK) ? Array.ConvertAll(boxes, x => x.Text) : null;
            }
        }
    }
}
