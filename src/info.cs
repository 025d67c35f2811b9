/*
 * Shows a read-only summary of the current device in a fixed dialog. When the form loads,
 * info_Load copies the manufacturer, type, size, voltage and package from Module1.dev into text
 * boxes and labels, then picks a manufacturer logo and a package picture. DispManufImages finds
 * the logo by running the per-letter lookups DispImagesA to DispImagesZ in order until one matches
 * the manufacturer string exactly, and it falls back to a placeholder when none do. The package
 * picture is looked up by file-name key in imageListPacking. Every image comes from the form's
 * embedded resources, which InitializeComponent loads, so the constructor must run it before any
 * control is touched.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FLPRO_V433
{
	public partial class info : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// pictureBox1 to pictureBox4 share the same location (146,230) and size (187x297), so only
		/// the topmost one is visible. info_Load sets this box's image and then brings it to the
		/// front.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Package pictures keyed by file name. info_Load finds one with IndexOfKey, so keys must
		/// keep the form "SO" plus pin count plus ".png", for example "SO16.png".
		/// </summary>
		private System.Windows.Forms.ImageList imageListPacking;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Holds the manufacturer logo. DispManufImages replaces its image on each call and
		/// disposes the previous one.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox5;
		/// <summary>
		/// Each letter list holds logos for manufacturer names starting with that letter, and the
		/// matching DispImages method picks them by position. Reordering the SetKeyName entries or
		/// the resource stream therefore changes which logo each name gets.
		/// </summary>
		private System.Windows.Forms.ImageList imageListC;
		private System.Windows.Forms.ImageList imageListM;
		private System.Windows.Forms.ImageList imageListW;
		private System.Windows.Forms.ImageList imageListA;
		private System.Windows.Forms.ImageList imageListB;
		private System.Windows.Forms.ImageList imageListD;
		private System.Windows.Forms.ImageList imageListE;
		private System.Windows.Forms.ImageList imageListF;
		private System.Windows.Forms.ImageList imageListG;
		private System.Windows.Forms.ImageList imageListJ;
		private System.Windows.Forms.ImageList imageListK;
		private System.Windows.Forms.ImageList imageListL;
		private System.Windows.Forms.ImageList imageListN;
		private System.Windows.Forms.ImageList imageListO;
		private System.Windows.Forms.ImageList imageListP;
		private System.Windows.Forms.ImageList imageListS;
		private System.Windows.Forms.ImageList imageListT;
		private System.Windows.Forms.ImageList imageListU;
		private System.Windows.Forms.ImageList imageListV;
		private System.Windows.Forms.ImageList imageListX;
		private System.Windows.Forms.ImageList imageListI;
		private System.Windows.Forms.ImageList imageListR;
		private System.Windows.Forms.ImageList imageListZ;
		private System.Windows.Forms.ImageList imageListH;
		private System.Windows.Forms.ImageList imageListQ;
		private System.Windows.Forms.ImageList imageListY;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Owns every ImageList, because each one is constructed with this container. Dispose
		/// releases them all through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public info()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on the explicit Dispose path, not when called with
			// disposing false from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// BeginInit and SuspendLayout at the start are paired with EndInit and ResumeLayout at the
		/// end, so properties are applied in one batch. Image lists J, Q and V get only a size and
		/// colour depth and no image stream, so they start empty.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(info));
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.imageListPacking = new System.Windows.Forms.ImageList(this.components);
			this.imageListC = new System.Windows.Forms.ImageList(this.components);
			this.imageListM = new System.Windows.Forms.ImageList(this.components);
			this.imageListW = new System.Windows.Forms.ImageList(this.components);
			this.imageListA = new System.Windows.Forms.ImageList(this.components);
			this.imageListB = new System.Windows.Forms.ImageList(this.components);
			this.imageListD = new System.Windows.Forms.ImageList(this.components);
			this.imageListE = new System.Windows.Forms.ImageList(this.components);
			this.imageListF = new System.Windows.Forms.ImageList(this.components);
			this.imageListG = new System.Windows.Forms.ImageList(this.components);
			this.imageListJ = new System.Windows.Forms.ImageList(this.components);
			this.imageListK = new System.Windows.Forms.ImageList(this.components);
			this.imageListL = new System.Windows.Forms.ImageList(this.components);
			this.imageListN = new System.Windows.Forms.ImageList(this.components);
			this.imageListO = new System.Windows.Forms.ImageList(this.components);
			this.imageListP = new System.Windows.Forms.ImageList(this.components);
			this.imageListS = new System.Windows.Forms.ImageList(this.components);
			this.imageListT = new System.Windows.Forms.ImageList(this.components);
			this.imageListU = new System.Windows.Forms.ImageList(this.components);
			this.imageListV = new System.Windows.Forms.ImageList(this.components);
			this.imageListX = new System.Windows.Forms.ImageList(this.components);
			this.imageListI = new System.Windows.Forms.ImageList(this.components);
			this.imageListR = new System.Windows.Forms.ImageList(this.components);
			this.imageListZ = new System.Windows.Forms.ImageList(this.components);
			this.imageListH = new System.Windows.Forms.ImageList(this.components);
			this.imageListQ = new System.Windows.Forms.ImageList(this.components);
			this.imageListY = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox4
			// 
			this.pictureBox4.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.ErrorImage")));
			this.pictureBox4.ImageLocation = "C:\\flpro\\Image\\93SO8.png";
			this.pictureBox4.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.InitialImage")));
			this.pictureBox4.Location = new System.Drawing.Point(146, 230);
			this.pictureBox4.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(187, 297);
			this.pictureBox4.TabIndex = 21;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImageLocation = "";
			this.pictureBox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.InitialImage")));
			this.pictureBox3.Location = new System.Drawing.Point(146, 230);
			this.pictureBox3.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(187, 297);
			this.pictureBox3.TabIndex = 20;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImageLocation = "";
			this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
			this.pictureBox2.Location = new System.Drawing.Point(146, 230);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(187, 297);
			this.pictureBox2.TabIndex = 19;
			this.pictureBox2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox2.Controls.Add(this.pictureBox5);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.textBox4);
			this.groupBox2.Controls.Add(this.textBox3);
			this.groupBox2.Controls.Add(this.textBox1);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Location = new System.Drawing.Point(0, 9);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox2.Size = new System.Drawing.Size(458, 169);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(9, 39);
			this.pictureBox5.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(130, 66);
			this.pictureBox5.TabIndex = 43;
			this.pictureBox5.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(256, 130);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 42;
			this.label1.Text = "SOP8";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(162, 130);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 12);
			this.label4.TabIndex = 41;
			this.label4.Text = "Packing：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(256, 106);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 40;
			this.label3.Text = "3.3V";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(162, 106);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 12);
			this.label2.TabIndex = 39;
			this.label2.Text = "Work Volt:";
			// 
			// textBox4
			// 
			this.textBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textBox4.Location = new System.Drawing.Point(256, 25);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(127, 14);
			this.textBox4.TabIndex = 8;
			this.textBox4.TabStop = false;
			// 
			// textBox3
			// 
			this.textBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textBox3.Location = new System.Drawing.Point(256, 51);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(127, 14);
			this.textBox3.TabIndex = 7;
			this.textBox3.TabStop = false;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textBox1.Location = new System.Drawing.Point(256, 78);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(127, 14);
			this.textBox1.TabIndex = 5;
			this.textBox1.TabStop = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.Location = new System.Drawing.Point(162, 78);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 12);
			this.label7.TabIndex = 3;
			this.label7.Text = "Size:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new System.Drawing.Point(162, 51);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 12);
			this.label6.TabIndex = 2;
			this.label6.Text = "Type:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.Location = new System.Drawing.Point(162, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 12);
			this.label5.TabIndex = 1;
			this.label5.Text = "Manufacturer:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImageLocation = "";
			this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
			this.pictureBox1.Location = new System.Drawing.Point(146, 230);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(187, 297);
			this.pictureBox1.TabIndex = 17;
			this.pictureBox1.TabStop = false;
			// 
			// imageListPacking
			// 
			this.imageListPacking.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPacking.ImageStream")));
			this.imageListPacking.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListPacking.Images.SetKeyName(0, "24SO8.png");
			this.imageListPacking.Images.SetKeyName(1, "93SO8.png");
			this.imageListPacking.Images.SetKeyName(2, "SO8.png");
			this.imageListPacking.Images.SetKeyName(3, "SO16.png");
			// 
			// imageListC
			// 
			this.imageListC.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListC.ImageStream")));
			this.imageListC.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListC.Images.SetKeyName(0, "catal128.ico");
			this.imageListC.Images.SetKeyName(1, "cbcm128.ico");
			this.imageListC.Images.SetKeyName(2, "ceram128.ico");
			this.imageListC.Images.SetKeyName(3, "chingis128.ico");
			this.imageListC.Images.SetKeyName(4, "chipsw128.ico");
			this.imageListC.Images.SetKeyName(5, "ckd128.ico");
			this.imageListC.Images.SetKeyName(6, "corer128.ico");
			this.imageListC.Images.SetKeyName(7, "cypress128.ico");
			// 
			// imageListM
			// 
			this.imageListM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListM.ImageStream")));
			this.imageListM.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListM.Images.SetKeyName(0, "MACRONIX.ico");
			this.imageListM.Images.SetKeyName(1, "MAXCOM.ico");
			this.imageListM.Images.SetKeyName(2, "meilico128.ico");
			this.imageListM.Images.SetKeyName(3, "MICROCHIP.ico");
			this.imageListM.Images.SetKeyName(4, "MICRON.ico");
			this.imageListM.Images.SetKeyName(5, "MSHINE TECHNOLOGY.ico");
			this.imageListM.Images.SetKeyName(6, "MXIC128.ico");
			this.imageListM.Images.SetKeyName(7, "MYSON.ico");
			// 
			// imageListW
			// 
			this.imageListW.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListW.ImageStream")));
			this.imageListW.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListW.Images.SetKeyName(0, "WAVE SYSTEMS.ico");
			this.imageListW.Images.SetKeyName(1, "WINBOND.ico");
			this.imageListW.Images.SetKeyName(2, "WING SHING.ico");
			// 
			// imageListA
			// 
			this.imageListA.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListA.ImageStream")));
			this.imageListA.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListA.Images.SetKeyName(0, "ACET_128.ico");
			this.imageListA.Images.SetKeyName(1, "ACTR128.ico");
			this.imageListA.Images.SetKeyName(2, "ADESTO128.ico");
			this.imageListA.Images.SetKeyName(3, "AiT_128.ico");
			this.imageListA.Images.SetKeyName(4, "AKM128.ico");
			this.imageListA.Images.SetKeyName(5, "AMIC128.ico");
			this.imageListA.Images.SetKeyName(6, "Anachip128.ico");
			this.imageListA.Images.SetKeyName(7, "Aplus128.ico");
			this.imageListA.Images.SetKeyName(8, "arts128.ico");
			this.imageListA.Images.SetKeyName(9, "ATC_128.ico");
			this.imageListA.Images.SetKeyName(10, "atmel_128.ico");
			this.imageListA.Images.SetKeyName(11, "axel128.ico");
			// 
			// imageListB
			// 
			this.imageListB.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListB.ImageStream")));
			this.imageListB.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListB.Images.SetKeyName(0, "belling128.ico");
			this.imageListB.Images.SetKeyName(1, "bjx128.ico");
			this.imageListB.Images.SetKeyName(2, "bookly128.ico");
			this.imageListB.Images.SetKeyName(3, "boya128.ico");
			// 
			// imageListD
			// 
			this.imageListD.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListD.ImageStream")));
			this.imageListD.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListD.Images.SetKeyName(0, "douqi128.ico");
			// 
			// imageListE
			// 
			this.imageListE.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListE.ImageStream")));
			this.imageListE.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListE.Images.SetKeyName(0, "E-cmos128.ico");
			this.imageListE.Images.SetKeyName(1, "Eon128.ico");
			this.imageListE.Images.SetKeyName(2, "EOROX.ico");
			this.imageListE.Images.SetKeyName(3, "ESCELSEMI.ico");
			this.imageListE.Images.SetKeyName(4, "ESMT.ico");
			this.imageListE.Images.SetKeyName(5, "ESTEK.ico");
			this.imageListE.Images.SetKeyName(6, "excel128.ico");
			this.imageListE.Images.SetKeyName(7, "EXEL.ico");
			// 
			// imageListF
			// 
			this.imageListF.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListF.ImageStream")));
			this.imageListF.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListF.Images.SetKeyName(0, "FAIRCHILD.ico");
			this.imageListF.Images.SetKeyName(1, "FIDELIX.ico");
			this.imageListF.Images.SetKeyName(2, "FIRST RANK.ico");
			this.imageListF.Images.SetKeyName(3, "FORWORD.ico");
			this.imageListF.Images.SetKeyName(4, "FREMONT.ico");
			this.imageListF.Images.SetKeyName(5, "FUDAN MICROELECT.ico");
			this.imageListF.Images.SetKeyName(6, "FUJITSU.ico");
			// 
			// imageListG
			// 
			this.imageListG.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListG.ImageStream")));
			this.imageListG.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListG.Images.SetKeyName(0, "GATELEVEL.ico");
			this.imageListG.Images.SetKeyName(1, "GD128.ico");
			this.imageListG.Images.SetKeyName(2, "GENERALPLUS.ico");
			this.imageListG.Images.SetKeyName(3, "GENITOP.ico");
			this.imageListG.Images.SetKeyName(4, "GIGADEVICE.ico");
			this.imageListG.Images.SetKeyName(5, "GTM.ico");
			this.imageListG.Images.SetKeyName(6, "Giantec.ico");
			// 
			// imageListJ
			// 
			this.imageListJ.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListJ.ImageSize = new System.Drawing.Size(128, 64);
			this.imageListJ.TransparentColor = System.Drawing.Color.Transparent;

			// 
			// imageListK
			// 
			this.imageListK.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListK.ImageStream")));
			this.imageListK.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListK.Images.SetKeyName(0, "KHIC.ico");
			this.imageListK.Images.SetKeyName(1, "KODENSHI.ico");
			// 
			// imageListL
			// 
			this.imageListL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListL.ImageStream")));
			this.imageListL.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListL.Images.SetKeyName(0, "LIZE.ico");
			this.imageListL.Images.SetKeyName(1, "LRC.ico");
			this.imageListL.Images.SetKeyName(2, "Lyontek.ico");
			// 
			// imageListN
			// 
			this.imageListN.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListN.ImageStream")));
			this.imageListN.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListN.Images.SetKeyName(0, "NANTRONICS.ico");
			this.imageListN.Images.SetKeyName(1, "NATIONAL SEMICONDUCTOR.ico");
			this.imageListN.Images.SetKeyName(2, "NEXFLASH.ico");
			this.imageListN.Images.SetKeyName(3, "Not_128.ico");
			this.imageListN.Images.SetKeyName(4, "NUMONYX.ico");
			// 
			// imageListO
			// 
			this.imageListO.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListO.ImageStream")));
			this.imageListO.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListO.Images.SetKeyName(0, "ON SEMICONDUCTOR.ico");
			// 
			// imageListP
			// 
			this.imageListP.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListP.ImageStream")));
			this.imageListP.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListP.Images.SetKeyName(0, "PCT.ico");
			this.imageListP.Images.SetKeyName(1, "PHILIPS.ico");
			this.imageListP.Images.SetKeyName(2, "PMC.ico");
			this.imageListP.Images.SetKeyName(3, "PORTEK.ico");
			// 
			// imageListS
			// 
			this.imageListS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListS.ImageStream")));
			this.imageListS.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListS.Images.SetKeyName(0, "SAMSUNG.ico");
			this.imageListS.Images.SetKeyName(1, "SANYO.ico");
			this.imageListS.Images.SetKeyName(2, "SEIKO.ico");
			this.imageListS.Images.SetKeyName(3, "SIEMENS.ico");
			this.imageListS.Images.SetKeyName(4, "SPANSION.ico");
			this.imageListS.Images.SetKeyName(5, "SST.ico");
			this.imageListS.Images.SetKeyName(6, "ST.ico");
			this.imageListS.Images.SetKeyName(7, "SUMMIT.ico");
			this.imageListS.Images.SetKeyName(8, "SUNMOON.ico");
			this.imageListS.Images.SetKeyName(9, "SAIFUN.ico");
			// 
			// imageListT
			// 
			this.imageListT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListT.ImageStream")));
			this.imageListT.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListT.Images.SetKeyName(0, "TERRA SEMICONDUCTOR.ico");
			this.imageListT.Images.SetKeyName(1, "TURBO IC.ico");
			this.imageListT.Images.SetKeyName(2, "TMC.ico");
			// 
			// imageListU
			// 
			this.imageListU.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListU.ImageStream")));
			this.imageListU.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListU.Images.SetKeyName(0, "UNIGEN.ico");
			// 
			// imageListV
			// 
			this.imageListV.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListV.ImageSize = new System.Drawing.Size(128, 64);
			this.imageListV.TransparentColor = System.Drawing.Color.Transparent;

			// 
			// imageListX
			// 
			this.imageListX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListX.ImageStream")));
			this.imageListX.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListX.Images.SetKeyName(0, "XICOR.ico");
			this.imageListX.Images.SetKeyName(1, "XMC.ico");
			this.imageListX.Images.SetKeyName(2, "XTX.ico");
			// 
			// imageListI
			// 
			this.imageListI.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListI.ImageStream")));
			this.imageListI.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListI.Images.SetKeyName(0, "ICT.ico");
			this.imageListI.Images.SetKeyName(1, "INFINEON.ico");
			this.imageListI.Images.SetKeyName(2, "INTEGRAL.ico");
			this.imageListI.Images.SetKeyName(3, "INTEL.ico");
			this.imageListI.Images.SetKeyName(4, "ISSI.ico");
			// 
			// imageListR
			// 
			this.imageListR.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListR.ImageStream")));
			this.imageListR.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListR.Images.SetKeyName(0, "RATO.ico");
			this.imageListR.Images.SetKeyName(1, "RAYDIUM.ico");
			this.imageListR.Images.SetKeyName(2, "RENESAS.ico");
			this.imageListR.Images.SetKeyName(3, "ROHM.ico");
			this.imageListR.Images.SetKeyName(4, "Ramtron.ico");
			// 
			// imageListZ
			// 
			this.imageListZ.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListZ.ImageStream")));
			this.imageListZ.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListZ.Images.SetKeyName(0, "ZHENGXIN.ico");
			this.imageListZ.Images.SetKeyName(1, "ZEMPRO ELECTRONIC.ico");
			// 
			// imageListH
			// 
			this.imageListH.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListH.ImageStream")));
			this.imageListH.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListH.Images.SetKeyName(0, "HITACHI.ico");
			this.imageListH.Images.SetKeyName(1, "HOLTEK.ico");
			this.imageListH.Images.SetKeyName(2, "HOPEFIND.ico");
			this.imageListH.Images.SetKeyName(3, "HUAHONG ZEALCORE.ico");
			// 
			// imageListQ
			// 
			this.imageListQ.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListQ.ImageSize = new System.Drawing.Size(128, 64);
			this.imageListQ.TransparentColor = System.Drawing.Color.Transparent;

			// 
			// imageListY
			// 
			this.imageListY.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListY.ImageStream")));
			this.imageListY.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListY.Images.SetKeyName(0, "YMC.ico");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Not_128.ico");
			this.imageList1.Images.SetKeyName(1, "meilico128.ico");
			this.imageList1.Images.SetKeyName(2, "ACET_128.ico");
			this.imageList1.Images.SetKeyName(3, "AiT_128.ico");
			this.imageList1.Images.SetKeyName(4, "ATC_128.ico");
			this.imageList1.Images.SetKeyName(5, "atmel_128.ico");
			this.imageList1.Images.SetKeyName(6, "ACTR128.ico");
			this.imageList1.Images.SetKeyName(7, "ADESTO128.ico");
			this.imageList1.Images.SetKeyName(8, "AKM128.ico");
			this.imageList1.Images.SetKeyName(9, "GD128.ico");
			this.imageList1.Images.SetKeyName(10, "MXIC128.ico");
			this.imageList1.Images.SetKeyName(11, "WINBOND128.ico");
			this.imageList1.Images.SetKeyName(12, "AMIC128.ico");
			this.imageList1.Images.SetKeyName(13, "Anachip128.ico");
			this.imageList1.Images.SetKeyName(14, "Aplus128.ico");
			this.imageList1.Images.SetKeyName(15, "arts128.ico");
			this.imageList1.Images.SetKeyName(16, "axel128.ico");
			this.imageList1.Images.SetKeyName(17, "belling128.ico");
			this.imageList1.Images.SetKeyName(18, "bjx128.ico");
			this.imageList1.Images.SetKeyName(19, "bookly128.ico");
			this.imageList1.Images.SetKeyName(20, "boya128.ico");
			this.imageList1.Images.SetKeyName(21, "catal128.ico");
			this.imageList1.Images.SetKeyName(22, "cbcm128.ico");
			this.imageList1.Images.SetKeyName(23, "ceram128.ico");
			this.imageList1.Images.SetKeyName(24, "chingis128.ico");
			this.imageList1.Images.SetKeyName(25, "chipsw128.ico");
			this.imageList1.Images.SetKeyName(26, "ckd128.ico");
			this.imageList1.Images.SetKeyName(27, "corer128.ico");
			this.imageList1.Images.SetKeyName(28, "cypress128.ico");
			this.imageList1.Images.SetKeyName(29, "douqi128.ico");
			this.imageList1.Images.SetKeyName(30, "E-cmos128.ico");
			this.imageList1.Images.SetKeyName(31, "Eon128.ico");
			this.imageList1.Images.SetKeyName(32, "excel128.ico");
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.ForeColor = System.Drawing.Color.Blue;
			this.label8.Location = new System.Drawing.Point(90, 187);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(222, 19);
			this.label8.TabIndex = 22;
			this.label8.Text = "Note: For other packages pins,";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label9.ForeColor = System.Drawing.Color.Blue;
			this.label9.Location = new System.Drawing.Point(90, 206);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(316, 19);
			this.label9.TabIndex = 23;
			this.label9.Text = "the following standard package shall prevail";
			// 
			// info
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(487, 587);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "info";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "info";
			this.Load += new System.EventHandler(this.info_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Returns the integer 0 to 255 whose decimal text equals str exactly, comparing against
		/// each candidate in turn. Any other input, such as "007", "256", "-1", " 5" or null,
		/// yields 0, which looks the same as a real "0".
		/// </summary>
		private int ParseByte(string str)
		{
			for(int i=0;i<256;i++)
			{                  
				if (str==i.ToString())return i;
			}
			return 0;
               
		}
		/// <summary>
		/// Sets pictureBox5 to the logo for the manufacturer name str, or to the placeholder logo
		/// when no lookup knows the name.
		/// </summary>
		private void DispManufImages(string str)
		{  
			// Captured before the lookups run because every path below assigns a new image.
			// Reading it afterwards would pick up, and dispose, the new logo.
			Image old = pictureBox5.Image;
			// C# && short-circuits, so the lookups stop at the first one returning 1 and at most
			// one of them assigns an image. For example, "Winbond" gets 0 from A through V, then W
			// sets index 1 and returns 1, so X, Y and Z are never called.
			if (	(this.DispImagesA(str)!=1)&&(this.DispImagesB(str)!=1)
				&&(this.DispImagesC(str)!=1)&&(this.DispImagesD(str)!=1)
				&&(this.DispImagesE(str)!=1)&&(this.DispImagesF(str)!=1)
				&&(this.DispImagesG(str)!=1)&&(this.DispImagesH(str)!=1)
				&&(this.DispImagesI(str)!=1)&&(this.DispImagesJ(str)!=1)
				&&(this.DispImagesK(str)!=1)&&(this.DispImagesL(str)!=1)
				&&(this.DispImagesM(str)!=1)&&(this.DispImagesN(str)!=1)
				&&(this.DispImagesO(str)!=1)&&(this.DispImagesP(str)!=1)
				&&(this.DispImagesQ(str)!=1)&&(this.DispImagesR(str)!=1)
				&&(this.DispImagesS(str)!=1)&&(this.DispImagesT(str)!=1)
				&&(this.DispImagesU(str)!=1)&&(this.DispImagesV(str)!=1)
				&&(this.DispImagesW(str)!=1)&&(this.DispImagesX(str)!=1)
				&&(this.DispImagesY(str)!=1)&&(this.DispImagesZ(str)!=1))
			{
				// Index 3 of imageListN is key "Not_128.ico", the same image DispImagesN gives for
				// "NOT".
				pictureBox5.Image = imageListN.Images[3];
			}
			// Each Images[] call makes a new bitmap, so the logo it replaces is disposed.
			if (old != null) old.Dispose();
		}
		/// <summary>
		/// Each DispImages method tests str against its names in order with case-sensitive
		/// whole-string equality. On the first match it sets pictureBox5 from its letter list and
		/// returns 1; otherwise it returns 0 and leaves the picture alone. For example, "AKM" sets
		/// imageListA index 4, key AKM128.ico.
		/// </summary>
		private byte DispImagesA(string str)
		{
			if(str=="ACE Technology")
			{    
				// Assigning pictureBox5.Image replaces the previous logo; DispManufImages disposes
				// the old one.
				pictureBox5.Image  = imageListA.Images[0];
				return 1;
			}
			if(str=="Actrans")
			{    
				pictureBox5.Image  = imageListA.Images[1];
				return 1;
			}
			if(str=="Adesto Tech")
			{    
				pictureBox5.Image  = imageListA.Images[2];
				return 1;
			}
			if(str=="AIT")
			{    
				pictureBox5.Image  = imageListA.Images[3];
				return 1;
			}
			if(str=="AKM")
			{    
				pictureBox5.Image  = imageListA.Images[4];
				return 1;
			}
			if(str=="AMIC")
			{    
				pictureBox5.Image  = imageListA.Images[5];
				return 1;
			}
			if(str=="Anachip")
			{    
				pictureBox5.Image  = imageListA.Images[6];
				return 1;
			}
			if(str=="Aplus")
			{    
				pictureBox5.Image  = imageListA.Images[7];
				return 1;
			}
			if(str=="Artschip")
			{    
				pictureBox5.Image  = imageListA.Images[8];
				return 1;
			}
			if(str=="ATC")
			{    
				pictureBox5.Image  = imageListA.Images[9];
				return 1;
			}
			if(str=="ATMEL")
			{    
				pictureBox5.Image  = imageListA.Images[10];
				return 1;
			}
			if(str=="Axelite")
			{    
				pictureBox5.Image  = imageListA.Images[11];
				return 1;
			}
			return 0;
		}
		private byte DispImagesB(string str)
		{
			if(str=="Belling")
			{    
				pictureBox5.Image  = imageListB.Images[0];
				return 1;
			}
			if(str=="BJX")
			{    
				pictureBox5.Image  = imageListB.Images[1];
				return 1;
			}
			if(str=="Bookly")
			{    
				pictureBox5.Image  = imageListB.Images[2];
				return 1;
			}
			if(str=="Boya Micro")
			{    
				pictureBox5.Image  = imageListB.Images[3];
				return 1;
			}
			return 0;
		}
		private byte DispImagesC(string str)
		{
			if(str=="Catalyst")
			{    
				pictureBox5.Image  = imageListC.Images[0];
				return 1;
			}
			if(str=="CBC Microelectr")
			{    
				pictureBox5.Image  = imageListC.Images[1];
				return 1;
			}
			if(str=="Ceramate")
			{    
				pictureBox5.Image  = imageListC.Images[2];
				return 1;
			}
			if(str=="Chingis")
			{    
				pictureBox5.Image  = imageListC.Images[3];
				return 1;
			}
			if(str=="Chipswinner")
			{    
				pictureBox5.Image  = imageListC.Images[4];
				return 1;
			}
			if(str=="CKD Technology")
			{    
				pictureBox5.Image  = imageListC.Images[5];
				return 1;
			}
			if(str=="Coreriver")
			{    
				pictureBox5.Image  = imageListC.Images[6];
				return 1;
			}
			if(str=="Cypress")
			{    
				pictureBox5.Image  = imageListC.Images[7];
				return 1;
			}
			return 0;
		}
		private byte DispImagesD(string str)
		{
			if(str=="DOUQI")
			{    
				pictureBox5.Image  = imageListD.Images[0];
				return 1;
			}
			return 0;
		}
		private byte DispImagesE(string str)
		{
			if(str=="E-CMOS")
			{    
				pictureBox5.Image  = imageListE.Images[0];
				return 1;
			}
			if(str=="EON cFeon")
			{    
				pictureBox5.Image  = imageListE.Images[1];
				return 1;
			}
			if(str=="Eorex")
			{    
				pictureBox5.Image  = imageListE.Images[2];
				return 1;
			}
			if(str=="ESCELSEMI")
			{    
				pictureBox5.Image  = imageListE.Images[3];
				return 1;
			}
			if(str=="ESMT")
			{    
				pictureBox5.Image  = imageListE.Images[4];
				return 1;
			}
			if(str=="Estek")
			{    
				pictureBox5.Image  = imageListE.Images[5];
				return 1;
			}
			if(str=="EXCELSEMI")
			{    
				pictureBox5.Image  = imageListE.Images[6];
				return 1;
			}
			if(str=="Exel")
			{    
				pictureBox5.Image  = imageListE.Images[7];
				return 1;
			}
			return 0;
		}
		private byte DispImagesF(string str)
		{
			if(str=="Fairchild")
			{    
				pictureBox5.Image  = imageListF.Images[0];
				return 1;
			}
			if(str=="FIDELIX")
			{    
				pictureBox5.Image  = imageListF.Images[1];
				return 1;
			}
			if(str=="First Rank")
			{    
				pictureBox5.Image  = imageListF.Images[2];
				return 1;
			}
			if(str=="Forward")
			{    
				pictureBox5.Image  = imageListF.Images[3];
				return 1;
			}
			if(str=="Fremont")
			{    
				pictureBox5.Image  = imageListF.Images[4];
				return 1;
			}
			if(str=="Fudan Microelect")
			{    
				pictureBox5.Image  = imageListF.Images[5];
				return 1;
			}
			if(str=="FUJITSU")
			{    
				pictureBox5.Image  = imageListF.Images[6];
				return 1;
			}
			return 0;
		}
		private byte DispImagesG(string str)
		{
			if(str=="Gatelevel")
			{    
				pictureBox5.Image  = imageListG.Images[0];
				return 1;
			}
			if(str=="GigaDevice")
			{    
				pictureBox5.Image  = imageListG.Images[1];
				return 1;
			}
			if(str=="GeneralPlus")
			{    
				pictureBox5.Image  = imageListG.Images[2];
				return 1;
			}
			if(str=="GeniTop")
			{    
				pictureBox5.Image  = imageListG.Images[3];
				return 1;
			}
			if(str=="GigaDevice")
			{    
				pictureBox5.Image  = imageListG.Images[4];
				return 1;
			}
			if(str=="GTM")
			{    
				pictureBox5.Image  = imageListG.Images[5];
				return 1;
			}
			if(str=="Giantec")
			{    
				pictureBox5.Image  = imageListG.Images[6];
				return 1;
			}
			return 0;
		}
		private byte DispImagesH(string str)
		{
			if(str=="HITACHI")
			{    
				pictureBox5.Image  = imageListH.Images[0];
				return 1;
			}
			if(str=="HOLTEK")
			{    
				pictureBox5.Image  = imageListH.Images[1];
				return 1;
			}
			if(str=="Hopefind")
			{    
				pictureBox5.Image  = imageListH.Images[2];
				return 1;
			}
			if(str=="HuaHong ZealCore")
			{    
				pictureBox5.Image  = imageListH.Images[3];
				return 1;
			}
			return 0;
		}
		private byte DispImagesI(string str)
		{
			if(str=="ICT")
			{    
				pictureBox5.Image  = imageListI.Images[0];
				return 1;
			}
			if(str=="Infineon")
			{    
				pictureBox5.Image  = imageListI.Images[1];
				return 1;
			}
			if(str=="Integral")
			{    
				pictureBox5.Image  = imageListI.Images[2];
				return 1;
			}
			if(str=="Intel")
			{    
				pictureBox5.Image  = imageListI.Images[3];
				return 1;
			}
			if(str=="ISSI")
			{    
				pictureBox5.Image  = imageListI.Images[4];
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Always returns 0, so DispManufImages moves on to K. imageListJ holds no images.
		/// </summary>
		private byte DispImagesJ(string str)
		{
			return 0;
		}
		private byte DispImagesK(string str)
		{
			if(str=="KHIC")
			{    
				pictureBox5.Image  = imageListK.Images[0];
				return 1;
			}
			if(str=="Kodenshi")
			{    
				pictureBox5.Image  = imageListK.Images[1];
				return 1;
			}
			return 0;
		}
		private byte DispImagesL(string str)
		{
			if(str=="Lize")
			{    
				pictureBox5.Image  = imageListL.Images[0];
				return 1;
			}
			if(str=="LRC")
			{    
				pictureBox5.Image  = imageListL.Images[1];
				return 1;
			}
			if(str=="Lyontek")
			{    
				pictureBox5.Image  = imageListL.Images[2];
				return 1;
			}
			return 0;
		}
		private byte DispImagesM(string str)
		{
			if(str=="Macronix")
			{    
				pictureBox5.Image  = imageListM.Images[0];
				return 1;
			}
			if(str=="Maxcom")
			{    
				pictureBox5.Image  = imageListM.Images[1];
				return 1;
			}
			if(str=="Meilico")
			{    
				pictureBox5.Image  = imageListM.Images[2];
				return 1;
			}
			if(str=="MicroChip")
			{    
				pictureBox5.Image  = imageListM.Images[3];
				return 1;
			}
			if(str=="MICRON")
			{    
				pictureBox5.Image  = imageListM.Images[4];
				return 1;
			}
			if(str=="MSHINE Tech")
			{    
				pictureBox5.Image  = imageListM.Images[5];
				return 1;
			}
			if(str=="MXIC")
			{    
				pictureBox5.Image  = imageListM.Images[6];
				return 1;
			}
			if(str=="MYSON")
			{    
				pictureBox5.Image  = imageListM.Images[7];
				return 1;
			}
			return 0;
		}
		private byte DispImagesN(string str)
		{
			if(str=="Nantronics")
			{    
				pictureBox5.Image  = imageListN.Images[0];
				return 1;
			}
			if(str=="National Semiconductor")
			{    
				pictureBox5.Image  = imageListN.Images[1];
				return 1;
			}
			if(str=="NexFlash")
			{    
				pictureBox5.Image  = imageListN.Images[2];
				return 1;
			}
			// Shares its image with the no-match fallback in DispManufImages.
			if(str=="NOT")
			{    
				pictureBox5.Image  = imageListN.Images[3];
				return 1;
			}
			if(str=="Numonyx")
			{    
				pictureBox5.Image  = imageListN.Images[4];
				return 1;
			}
			return 0;
		}
		private byte DispImagesO(string str)
		{
			if(str=="ON Semiconductor")
			{    
				pictureBox5.Image  = imageListO.Images[0];
				return 1;
			}
			return 0;
		}
		private byte DispImagesP(string str)
		{
			if(str=="PCT")
			{    
				pictureBox5.Image  = imageListP.Images[0];
				return 1;
			}
			if(str=="PHILIPS")
			{    
				pictureBox5.Image  = imageListP.Images[1];
				return 1;
			}
			if(str=="PMC")
			{    
				pictureBox5.Image  = imageListP.Images[2];
				return 1;
			}
			if(str=="Portek")
			{    
				pictureBox5.Image  = imageListP.Images[3];
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Always returns 0. imageListQ holds no images, and the chain continues with R.
		/// </summary>
		private byte DispImagesQ(string str)
		{
			return 0;
		}
		private byte DispImagesR(string str)
		{
			if(str=="Rato")
			{    
				pictureBox5.Image  = imageListR.Images[0];
				return 1;
			}
			if(str=="Raydium")
			{    
				pictureBox5.Image  = imageListR.Images[1];
				return 1;
			}
			if(str=="RENESAS")
			{    
				pictureBox5.Image  = imageListR.Images[2];
				return 1;
			}
			if(str=="ROHM")
			{    
				pictureBox5.Image  = imageListR.Images[3];
				return 1;
			}
			if(str=="Ramtron")
			{    
				pictureBox5.Image  = imageListR.Images[4];
				return 1;
			}
			return 0;
		}
		private byte DispImagesS(string str)
		{
			if(str=="Samsung")
			{    
				pictureBox5.Image  = imageListS.Images[0];
				return 1;
			}
			if(str=="SANYO")
			{    
				pictureBox5.Image  = imageListS.Images[1];
				return 1;
			}
			if(str=="SEIKO")
			{    
				pictureBox5.Image  = imageListS.Images[2];
				return 1;
			}
			if(str=="Siemens")
			{    
				pictureBox5.Image  = imageListS.Images[3];
				return 1;
			}
			if(str=="SPANSION")
			{    
				pictureBox5.Image  = imageListS.Images[4];
				return 1;
			}
			if(str=="SST")
			{    
				pictureBox5.Image  = imageListS.Images[5];
				return 1;
			}
			// The match is on the whole string, so "ST" does not match longer names that start
			// with it.
			if(str=="ST")
			{    
				pictureBox5.Image  = imageListS.Images[6];
				return 1;
			}
			if(str=="Summit")
			{    
				pictureBox5.Image  = imageListS.Images[7];
				return 1;
			}
			if(str=="Sunmoon")
			{    
				pictureBox5.Image  = imageListS.Images[8];
				return 1;
			}
			if(str=="Saifun")
			{    
				pictureBox5.Image  = imageListS.Images[9];
				return 1;
			}
			return 0;
		}
		private byte DispImagesT(string str)
		{
			if(str=="Terra Semiconductor")
			{    
				pictureBox5.Image  = imageListT.Images[0];
				return 1;
			}
			// The underscore is part of the name that must match.
			if(str=="Turbo_IC")
			{    
				pictureBox5.Image  = imageListT.Images[1];
				return 1;
			}
			if(str=="TMC")
			{    
				pictureBox5.Image  = imageListT.Images[2];
				return 1;
			}
			return 0;
		}
		private byte DispImagesU(string str)
		{
			if(str=="Unigen")
			{    
				pictureBox5.Image  = imageListU.Images[0];
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Always returns 0. imageListV holds no images, and the chain continues with W.
		/// </summary>
		private byte DispImagesV(string str)
		{
			return 0;
		}
		private byte DispImagesW(string str)
		{
			if(str=="Wave Systems")
			{    
				pictureBox5.Image  = imageListW.Images[0];
				return 1;
			}
			if(str=="Winbond")
			{    
				pictureBox5.Image  = imageListW.Images[1];
				return 1;
			}
			if(str=="Wing Shing")
			{    
				pictureBox5.Image  = imageListW.Images[2];
				return 1;
			}
			return 0;
		}
		private byte DispImagesX(string str)
		{
			if(str=="XICOR")
			{    
				pictureBox5.Image  = imageListX.Images[0];
				return 1;
			}
			if(str=="XMC")
			{    
				pictureBox5.Image  = imageListX.Images[1];
				return 1;
			}
			if(str=="XTX")
			{    
				pictureBox5.Image  = imageListX.Images[2];
				return 1;
			}
			return 0;
		}
		private byte DispImagesY(string str)
		{
			if(str=="YMC")
			{    
				pictureBox5.Image  = imageListY.Images[0];
				return 1;
			}
			return 0;
		}
		private byte DispImagesZ(string str)
		{
			if(str=="ZhengXin")
			{    
				pictureBox5.Image  = imageListZ.Images[0];
				return 1;
			}
			if(str=="ZemPro Electronic")
			{    
				pictureBox5.Image  = imageListZ.Images[1];
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Shows the current device: manufacturer, type, size, voltage, package, its logo and its
		/// package picture.
		/// </summary>
		private void info_Load(object sender, System.EventArgs e)
		{
			// All fields are read once, when the form loads. Later changes to Module1.dev are not
			// shown until the form is opened again.
			Device d = Module1.dev;
			textBox4.Text = d.Manuf;
			textBox3.Text = d.Type;
			textBox1.Text = Module1.size_text(d.Size);
			// label3 and label1 are the value labels beside "Work Volt:" and "Packing:". Their
			// designer texts "3.3V" and "SOP8" are replaced here.
			label3.Text = d.Volt;
			label1.Text = d.Packing;
			// Only pictureBox5 changes here. The package picture below is handled separately.
			DispManufImages(d.Manuf);
			// Package names are mapped to image keys by turning "SOP" into "SO" and adding ".png".
			// For example, "SOP8" becomes "SO8.png", which is index 2, and "SOP16" becomes
			// "SO16.png", which is index 3.
			int k = imageListPacking.Images.IndexOfKey(d.Packing.Replace("SOP", "SO") + ".png");
			// IndexOfKey returns -1 for an unknown package. That clears the picture instead of
			// indexing out of range.
			pictureBox1.Image = (k >= 0) ? imageListPacking.Images[k] : null;
			// Needed because pictureBox2 to pictureBox4 sit in the same spot and could otherwise
			// cover this picture.
			pictureBox1.BringToFront();
		}

		/// <summary>
		/// Wired to groupBox2.Enter in InitializeComponent. Its body is empty, so entering the
		/// group does nothing.
		/// </summary>
		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}
	}
}
