/*
 * Runs the start menu form: six image tiles and an About/Connect menu, each opening another form
 * or exiting. The constructor prepares a documents subfolder and rewrites a hidden template
 * configuration file with default values. If a device link is already open, it checks the level
 * the device reports and quits when that is not "2". Each navigation handler builds the next form,
 * shows it, then hides or closes this one. The paint handler moves the tiles to suit the screen's
 * orientation on every repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
	public class Main : Form
	{
		private MainMenu mainMenu1;
		private Button button3;
		private Label label4;
		private Label label2;
		private TrackBar trackBar13;
		private TrackBar trackBar14;
		private TrackBar trackBar15;
		private TrackBar trackBar9;
		private TrackBar trackBar10;
		private TrackBar trackBar11;
		private TrackBar trackBar12;
		private PictureBox pictureBox1;
		private TrackBar trackBar7;
		private MainMenu mainMenu2;
		private TrackBar trackBar8;
		private TrackBar trackBar4;
		private TrackBar trackBar5;
		private TrackBar trackBar6;
		private TrackBar trackBar3;
		private TrackBar trackBar2;
		private TrackBar trackBar1;
		private Button button2;
		private Button button1;
		private Label label1;
		private MainMenu mainMenu3;
		private OpenFileDialog openFileDialog1;
		private PictureBox tuneSystem;
		private PictureBox loadFile;
		private PictureBox commInfo;
		private PictureBox hardwareInfo;
		private PictureBox exit;
		private PictureBox newInstall;
		private PictureBox TitleBlock;
		private MenuItem menuItem1;
		private MenuItem menuItem2;

		/// <summary>
		/// The designer container is released only on an explicit dispose, not from a finalizer.
		/// The null check covers the case where the field was never assigned.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null) {components.Dispose();}
			base.Dispose(disposing);
		}

		/// <summary>
		/// SuspendLayout and ResumeLayout(false) batch all property changes into one layout pass.
		/// AutoScaleDimensions of 192 with Dpi mode scales sizes relative to a 192 DPI design. The
		/// tile locations set here are only initial, because Main_Paint overwrites them on every
		/// paint.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBar13 = new System.Windows.Forms.TrackBar();
            this.trackBar14 = new System.Windows.Forms.TrackBar();
            this.trackBar15 = new System.Windows.Forms.TrackBar();
            this.trackBar9 = new System.Windows.Forms.TrackBar();
            this.trackBar10 = new System.Windows.Forms.TrackBar();
            this.trackBar11 = new System.Windows.Forms.TrackBar();
            this.trackBar12 = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.mainMenu2 = new System.Windows.Forms.MainMenu();
            this.trackBar8 = new System.Windows.Forms.TrackBar();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.trackBar6 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mainMenu3 = new System.Windows.Forms.MainMenu();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tuneSystem = new System.Windows.Forms.PictureBox();
            this.loadFile = new System.Windows.Forms.PictureBox();
            this.commInfo = new System.Windows.Forms.PictureBox();
            this.hardwareInfo = new System.Windows.Forms.PictureBox();
            this.exit = new System.Windows.Forms.PictureBox();
            this.newInstall = new System.Windows.Forms.PictureBox();
            this.TitleBlock = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "About";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click_1);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Connect";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(-1159, 404);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(144, 40);
            this.button3.TabIndex = 43;
            this.button3.Text = "FLAT";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(-997, 270);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 40);
            this.label4.Text = "Level";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(-1097, 310);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 40);
            this.label2.Text = "500 Hz";
            // 
            // trackBar13
            // 
            this.trackBar13.LargeChange = 1;
            this.trackBar13.Location = new System.Drawing.Point(-841, 20);
            this.trackBar13.Minimum = -10;
            this.trackBar13.Name = "trackBar13";
            this.trackBar13.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar13.Size = new System.Drawing.Size(20, 200);
            this.trackBar13.TabIndex = 42;
            this.trackBar13.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar14
            // 
            this.trackBar14.LargeChange = 1;
            this.trackBar14.Location = new System.Drawing.Point(-809, 20);
            this.trackBar14.Minimum = -10;
            this.trackBar14.Name = "trackBar14";
            this.trackBar14.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar14.Size = new System.Drawing.Size(20, 200);
            this.trackBar14.TabIndex = 41;
            this.trackBar14.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar15
            // 
            this.trackBar15.LargeChange = 1;
            this.trackBar15.Location = new System.Drawing.Point(-777, 20);
            this.trackBar15.Minimum = -10;
            this.trackBar15.Name = "trackBar15";
            this.trackBar15.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar15.Size = new System.Drawing.Size(20, 200);
            this.trackBar15.TabIndex = 40;
            this.trackBar15.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar9
            // 
            this.trackBar9.LargeChange = 1;
            this.trackBar9.Location = new System.Drawing.Point(-969, 20);
            this.trackBar9.Minimum = -10;
            this.trackBar9.Name = "trackBar9";
            this.trackBar9.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar9.Size = new System.Drawing.Size(20, 200);
            this.trackBar9.TabIndex = 37;
            this.trackBar9.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar10
            // 
            this.trackBar10.LargeChange = 1;
            this.trackBar10.Location = new System.Drawing.Point(-937, 20);
            this.trackBar10.Minimum = -10;
            this.trackBar10.Name = "trackBar10";
            this.trackBar10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar10.Size = new System.Drawing.Size(20, 200);
            this.trackBar10.TabIndex = 36;
            this.trackBar10.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar11
            // 
            this.trackBar11.LargeChange = 1;
            this.trackBar11.Location = new System.Drawing.Point(-905, 20);
            this.trackBar11.Minimum = -10;
            this.trackBar11.Name = "trackBar11";
            this.trackBar11.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar11.Size = new System.Drawing.Size(20, 200);
            this.trackBar11.TabIndex = 35;
            this.trackBar11.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar12
            // 
            this.trackBar12.LargeChange = 1;
            this.trackBar12.Location = new System.Drawing.Point(-873, 20);
            this.trackBar12.Minimum = -10;
            this.trackBar12.Name = "trackBar12";
            this.trackBar12.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar12.Size = new System.Drawing.Size(20, 200);
            this.trackBar12.TabIndex = 34;
            this.trackBar12.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-1229, -13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1030, 536);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // trackBar7
            // 
            this.trackBar7.LargeChange = 1;
            this.trackBar7.Location = new System.Drawing.Point(-1033, 20);
            this.trackBar7.Minimum = -10;
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar7.Size = new System.Drawing.Size(20, 200);
            this.trackBar7.TabIndex = 39;
            this.trackBar7.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar8
            // 
            this.trackBar8.LargeChange = 1;
            this.trackBar8.Location = new System.Drawing.Point(-1001, 20);
            this.trackBar8.Minimum = -10;
            this.trackBar8.Name = "trackBar8";
            this.trackBar8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar8.Size = new System.Drawing.Size(20, 200);
            this.trackBar8.TabIndex = 38;
            this.trackBar8.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar4
            // 
            this.trackBar4.LargeChange = 1;
            this.trackBar4.Location = new System.Drawing.Point(-1129, 20);
            this.trackBar4.Minimum = -10;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar4.Size = new System.Drawing.Size(20, 200);
            this.trackBar4.TabIndex = 33;
            this.trackBar4.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar5
            // 
            this.trackBar5.LargeChange = 1;
            this.trackBar5.Location = new System.Drawing.Point(-1097, 20);
            this.trackBar5.Minimum = -10;
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar5.Size = new System.Drawing.Size(20, 200);
            this.trackBar5.TabIndex = 32;
            this.trackBar5.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar6
            // 
            this.trackBar6.LargeChange = 1;
            this.trackBar6.Location = new System.Drawing.Point(-1065, 20);
            this.trackBar6.Minimum = -10;
            this.trackBar6.Name = "trackBar6";
            this.trackBar6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar6.Size = new System.Drawing.Size(20, 200);
            this.trackBar6.TabIndex = 31;
            this.trackBar6.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar3
            // 
            this.trackBar3.LargeChange = 1;
            this.trackBar3.Location = new System.Drawing.Point(-1161, 20);
            this.trackBar3.Minimum = -10;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar3.Size = new System.Drawing.Size(20, 200);
            this.trackBar3.TabIndex = 30;
            this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar2
            // 
            this.trackBar2.LargeChange = 1;
            this.trackBar2.Location = new System.Drawing.Point(-1193, 20);
            this.trackBar2.Minimum = -10;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar2.Size = new System.Drawing.Size(20, 200);
            this.trackBar2.TabIndex = 29;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(-1225, 20);
            this.trackBar1.Minimum = -10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar1.Size = new System.Drawing.Size(20, 200);
            this.trackBar1.TabIndex = 28;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(-933, 456);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(144, 40);
            this.button2.TabIndex = 27;
            this.button2.Text = "Home";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(-933, 404);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(144, 40);
            this.button1.TabIndex = 26;
            this.button1.Text = "Xover";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(-1001, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 40);
            this.label1.Text = "-10 dB";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tuneSystem
            // 
            this.tuneSystem.Image = ((System.Drawing.Image)(resources.GetObject("tuneSystem.Image")));
            this.tuneSystem.Location = new System.Drawing.Point(258, 150);
            this.tuneSystem.Name = "tuneSystem";
            this.tuneSystem.Size = new System.Drawing.Size(180, 90);
            this.tuneSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tuneSystem.Click += new System.EventHandler(this.tuneSystem_Click);
            // 
            // loadFile
            // 
            this.loadFile.Image = ((System.Drawing.Image)(resources.GetObject("loadFile.Image")));
            this.loadFile.Location = new System.Drawing.Point(42, 386);
            this.loadFile.Name = "loadFile";
            this.loadFile.Size = new System.Drawing.Size(180, 90);
            this.loadFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadFile.Click += new System.EventHandler(this.loadFile_Click);
            // 
            // commInfo
            // 
            this.commInfo.Image = ((System.Drawing.Image)(resources.GetObject("commInfo.Image")));
            this.commInfo.Location = new System.Drawing.Point(258, 269);
            this.commInfo.Name = "commInfo";
            this.commInfo.Size = new System.Drawing.Size(180, 90);
            this.commInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.commInfo.Click += new System.EventHandler(this.commInfo_Click);
            // 
            // hardwareInfo
            // 
            this.hardwareInfo.Image = ((System.Drawing.Image)(resources.GetObject("hardwareInfo.Image")));
            this.hardwareInfo.Location = new System.Drawing.Point(42, 269);
            this.hardwareInfo.Name = "hardwareInfo";
            this.hardwareInfo.Size = new System.Drawing.Size(180, 90);
            this.hardwareInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hardwareInfo.Click += new System.EventHandler(this.hardwareInfo_Click);
            // 
            // exit
            // 
            this.exit.Image = ((System.Drawing.Image)(resources.GetObject("exit.Image")));
            this.exit.Location = new System.Drawing.Point(258, 386);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(180, 90);
            this.exit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // newInstall
            // 
            this.newInstall.Image = ((System.Drawing.Image)(resources.GetObject("newInstall.Image")));
            this.newInstall.Location = new System.Drawing.Point(42, 150);
            this.newInstall.Name = "newInstall";
            this.newInstall.Size = new System.Drawing.Size(180, 90);
            this.newInstall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.newInstall.Click += new System.EventHandler(this.newInstall_Click);
            // 
            // TitleBlock
            // 
            this.TitleBlock.Image = ((System.Drawing.Image)(resources.GetObject("TitleBlock.Image")));
            this.TitleBlock.Location = new System.Drawing.Point(40, 46);
            this.TitleBlock.Name = "TitleBlock";
            this.TitleBlock.Size = new System.Drawing.Size(400, 67);
            this.TitleBlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.TitleBlock);
            this.Controls.Add(this.newInstall);
            this.Controls.Add(this.exit);
            this.Controls.Add(this.hardwareInfo);
            this.Controls.Add(this.commInfo);
            this.Controls.Add(this.loadFile);
            this.Controls.Add(this.tuneSystem);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.trackBar13);
            this.Controls.Add(this.trackBar14);
            this.Controls.Add(this.trackBar15);
            this.Controls.Add(this.trackBar9);
            this.Controls.Add(this.trackBar10);
            this.Controls.Add(this.trackBar11);
            this.Controls.Add(this.trackBar12);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.trackBar7);
            this.Controls.Add(this.trackBar8);
            this.Controls.Add(this.trackBar4);
            this.Controls.Add(this.trackBar5);
            this.Controls.Add(this.trackBar6);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 52);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Menu = this.mainMenu1;
            this.Name = "Main";
            this.Text = "3Sixty.2";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Blank_KeyDown);
            this.ResumeLayout(false);

        }

		private System.ComponentModel.IContainer components = null;

		public Main()
		{
			// Must run first, because menuItem2 is only created inside InitializeComponent.
			InitializeComponent();
			// When a link already exists, the Connect menu item is disabled so the discovery form
			// is not opened again.
			if (MyBluetooth.Connected)
				menuItem2.Enabled = false;
			
			// DirectoryInfo.Create also creates any missing parent folders in the path. A failure
			// only shows a message, so the template write below can still throw if the folder is
			// absent.
			System.IO.DirectoryInfo emuDir = new System.IO.DirectoryInfo(@"My Documents\Torvovel\3Sixty");
			try
			{
				if (!emuDir.Exists)
				{
					emuDir.Create();
					MessageBox.Show("Created New Torvovel Directory");
				}					
			}
			catch
			{
				MessageBox.Show("The process failed");		
			}

			System.IO.FileInfo emuFile = new System.IO.FileInfo(@"My Documents\Torvovel\3Sixty\Template.360");
			// Deleting first and then recreating means the template always holds the defaults,
			// whatever an earlier run left there.
			if (emuFile.Exists) emuFile.Delete();
			createEmulatorFile("Template.360");
			// FileInfo caches file state from before creation. Refresh lets the attribute write
			// below act on the newly created file.
			emuFile.Refresh();
			// Assigning Attributes replaces every existing flag, leaving Hidden as the only one
			// set.
			emuFile.Attributes = System.IO.FileAttributes.Hidden;
			
			if (MyBluetooth.Connected)
			{
				// The device level is compared as a string. Any reply other than exactly "2"
				// closes the link and asks the application to exit.
				if (MyBluetooth.GetLevel() != "2")
				{
					MessageBox.Show("The device you are trying to connect will only work with 3Sixty.1 software.", "Incompatible Device", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					MyBluetooth.CloseConnection();
					Application.Exit();
				}
			}
		}

		/// <summary>
		/// Writes a tab-separated text file, replacing any existing one. The layout is a banner, a
		/// name line ("Untitled"), and a header with seven channel columns. Then come 31 band rows
		/// (20Hz to 20000Hz) and 12 setting rows. The using block flushes and closes the writer
		/// even if a write throws.
		/// </summary>
		private void createEmulatorFile(string str)
		{
			using (System.IO.StreamWriter sw = System.IO.File.CreateText(@"My Documents\Torvovel\3Sixty\Template.360"))
			{
				sw.WriteLine("========================================================");
				sw.WriteLine("//\t\t\tTorvovel Rennotec\t\t\t\t\\\\");
				sw.WriteLine("//\t\t  3Sixty Configuration File\t\t\t\\\\");
				sw.WriteLine("//\t\t\t\t\t\t\t\t\t\\\\");
				sw.WriteLine("//\tDo not make any changes to this file, doing\t\\\\");
				sw.WriteLine("//\tso may produce undesirable results.\t\t\t\\\\");
				sw.WriteLine("========================================================");
				sw.WriteLine(" ");
				sw.WriteLine("Untitled");
				sw.WriteLine(" ");
				sw.WriteLine("FL\tFR\tRL\tRR\tCEN\tSUB\tAUX");
                sw.WriteLine("--------------------------------------------------------------");
				// Each band row holds seven values in header column order, followed by the band
				// label as an eighth field. Every default here is 10.
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_20Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_25Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_32Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_40Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_50Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_63Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_80Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_100Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_125Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_160Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_200Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_250Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_315Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_400Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_500Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_630Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_800Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_1000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_1250Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_1600Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_2000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_2500Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_3150Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_4000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_5000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_6300Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_8000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_10000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_12500Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_16000Hz");
				sw.WriteLine("10\t10\t10\t10\t10\t10\t10\t_20000Hz");
				// Setting rows use two-digit values, with "xx" in the seventh (AUX) column. The
				// row name is the last field.
				sw.WriteLine("00\t00\t00\t00\t00\t00\txx\tMIXER");
				sw.WriteLine("03\t03\t03\t03\t03\t03\txx\tVOLUMELEVEL");
				sw.WriteLine("02\t02\t02\t02\t02\t01\txx\tFILTER");
				sw.WriteLine("23\t23\t23\t23\t23\t01\txx\tFREQHIGH");
				sw.WriteLine("30\t30\t30\t30\t30\t20\txx\tFREQLOW");
				sw.WriteLine("00\t00\t00\t00\t00\t00\txx\tDELAY/SUBSONIC SLOPE");
				sw.WriteLine("00\t00\t00\t00\t00\t00\txx\tMUTE");
				sw.WriteLine("01\t01\t01\t01\t01\t01\txx\tSLOPE");
				sw.WriteLine("01\t01\t01\t01\t00\t00\txx\tEQLINK");
				sw.WriteLine("01\t01\t01\t01\t00\t00\txx\tLEVELLINK");
				sw.WriteLine("01\t01\t01\t01\t00\t00\txx\tXOVERLINK");
				sw.WriteLine("00\t00\t00\t00\t00\t00\txx\tSTEREOSUM");
			}
		}

		/// <summary>
		/// Reached from newInstall_Click. On Yes it opens Home with argument 1. The IsDisposed
		/// check skips Show if that form disposed itself during construction, yet this form is
		/// hidden either way.
		/// </summary>
		private void oemInstallation_Click(object sender, EventArgs e)
		{
			DialogResult response = MessageBox.Show("You have chosen a new installation for an OEM source unit.  This means 3Sixty is connected to a factory radio, is this correct?", "OEM Integration", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (response == DialogResult.Yes)
			{
				Home homeForm = new Home(1);
				if (!homeForm.IsDisposed) homeForm.Show();
				this.Hide();
			}			
		}

		/// <summary>
		/// Walks the user through three OK/Cancel steps. Cancel at any step returns with this form
		/// still visible and no next form opened. Only after all three are confirmed does it show
		/// the input selection form and hide this one.
		/// </summary>
		private void aftermarketInstallation_Click(object sender, EventArgs e)
		{
			DialogResult response = MessageBox.Show("You have chosen a new installation for an Aftermarket source unit.  Is this correct?", "EQ Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (response == DialogResult.Yes)
			{
				response = MessageBox.Show("First, disconnect all outputs on the 3Sixty device.  Next, insert the included 3Sixty setup disc into the vehicles CD player.", "Step 1 of 3", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				if (response == DialogResult.Cancel)
					return;
				
				response = MessageBox.Show("Adjust the souce unit to:\n- Volume to MAX undistorted\n- Balance/Fader to Center\n- Bass/Treble to 0", "Step 2 of 3", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				if (response == DialogResult.Cancel)
					return;
				
				response = MessageBox.Show("Adjust the input level on the 3Sixty until the LED clip (CLP) indicators are on the brink of red.\n\nInput indicators:\nBlue - Signal presence\nRed - Clip detector", "Step 3 of 3", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				if (response == DialogResult.Cancel)
					return;
				
				MessageBox.Show("Now turn the source unit volume down and reconnect the outputs on the 3Sixty.  The setup disc may now be removed from the CD player.", "Reconnect Outputs");
				Input_Selection selection = new Input_Selection();
				selection.Show();
				this.Hide();
			}
		}

		private void menuItem1_Click(object sender, EventArgs e)
		{}

		private void menuItem3_Click(object sender, EventArgs e)
		{}

		/// <summary>
		/// Unlike the OEM path, this opens Home with no argument.
		/// </summary>
		private void tuneSystem_Click(object sender, EventArgs e)
		{
			Home homeForm = new Home();
			homeForm.Show();
			this.Hide();
		}

		private void Blank_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up)
			{}

			if(e.KeyCode == Keys.Down)
			{}

			if(e.KeyCode == Keys.Left)
			{}
	
			if(e.KeyCode == Keys.Right)
			{}

			if(e.KeyCode == Keys.Return)
			{}
		}

		private void button4_Click(object sender, EventArgs e)
		{}

		private void pictureBox2_Click(object sender, EventArgs e)
		{}

		/// <summary>
		/// Hide keeps this form alive, so the opened form can show it again later.
		/// </summary>
		private void hardwareInfo_Click(object sender, EventArgs e)
		{
			Hardware hardwareForm = new Hardware();
			hardwareForm.Show();
			this.Hide();
		}

		private void commInfo_Click(object sender, EventArgs e)
		{
			CommPort commForm = new CommPort();
			commForm.Show();
			this.Hide();
		}

		/// <summary>
		/// The device link is closed before the application exit is requested.
		/// </summary>
		private void exit_Click(object sender, EventArgs e)
		{
			MyBluetooth.CloseConnection();
			Application.Exit();
		}

		/// <summary>
		/// Yes to the OEM question sets the shared OEMSetup flag before the OEM confirmation runs.
		/// The flag stays set even if that confirmation is then declined. No to both questions does
		/// nothing, and the aftermarket path leaves the flag untouched.
		/// </summary>
		private void newInstall_Click(object sender, EventArgs e)
		{
			DialogResult response = MessageBox.Show("Does your system have a OEM source?", "New Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (response == DialogResult.Yes)
			{
				_3Sixty.OEMSetup = true;
				oemInstallation_Click(sender, e);
			}
			else
			{
				response = MessageBox.Show("Does your system have an aftermarket source?", "New Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (response == DialogResult.Yes)
				{
					aftermarketInstallation_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Passes the string "open" to FileNav, then hides this form.
		/// </summary>
		private void loadFile_Click(object sender, EventArgs e)
		{
			FileNav openForm = new FileNav("open");
			openForm.Show();
			this.Hide();
		}

		private void button5_Click(object sender, EventArgs e)
		{
			Discover discForm = new Discover();
			discForm.Show();
			this.Hide();
		}

		/// <summary>
		/// Close is used here rather than Hide, so this form is not kept around after opening
		/// About.
		/// </summary>
		private void menuItem1_Click_1(object sender, EventArgs e)
		{
			About aForm = new About();
			aForm.Show();
			Close();
		}

        /// <summary>
        /// Opens the discovery form and closes this one. This is the same Close-based pattern as
        /// the About item.
        /// </summary>
        private void menuItem2_Click_1(object sender, EventArgs e)
        {
            Discover discForm = new Discover();
            discForm.Show();
            Close();
        }

		/// <summary>
		/// Orientation is worked out from the primary screen's bounds on every paint, so a rotation
		/// takes effect at the next repaint. A square screen, whose width equals its height, gets
		/// the portrait layout.
		/// </summary>
		private void Main_Paint(object sender, PaintEventArgs e)
		{
			if (Screen.PrimaryScreen.Bounds.Width > Screen.PrimaryScreen.Bounds.Height)
				landscape();
			else
				portrait();
		}

		/// <summary>
		/// Two columns at x 140 and 358 (218 apart). Rows at y 70, 172 and 274 are 102 apart, so
		/// the 90-pixel-high tiles leave a 12-pixel gap. The title sits above them at y 6.
		/// </summary>
		private void landscape()
		{
			TitleBlock.Location = new System.Drawing.Point(136, 6);
			newInstall.Location = new System.Drawing.Point(140, 70);
			tuneSystem.Location = new System.Drawing.Point(358, 70);
			hardwareInfo.Location = new System.Drawing.Point(140, 172);
			commInfo.Location = new System.Drawing.Point(358, 172);
			loadFile.Location = new System.Drawing.Point(140, 274);
			exit.Location = new System.Drawing.Point(358, 274);

			TitleBlock.Show(); newInstall.Show(); tuneSystem.Show();
			hardwareInfo.Show(); commInfo.Show(); loadFile.Show(); exit.Show();
		}

		/// <summary>
		/// Two columns at x 44 and 262, again 218 apart. Rows at y 146, 268 and 390 are 122 apart,
		/// leaving a 32-pixel gap between the 90-pixel tiles. The title sits at y 38.
		/// </summary>
		private void portrait()
		{
			TitleBlock.Location = new System.Drawing.Point(40, 38);
			newInstall.Location = new System.Drawing.Point(44, 146);
			tuneSystem.Location = new System.Drawing.Point(262, 146);
            hardwareInfo.Location = new System.Drawing.Point(44, 268);
			commInfo.Location = new System.Drawing.Point(262, 268);
			loadFile.Location = new System.Drawing.Point(44, 390);
			exit.Location = new System.Drawing.Point(262, 390);

			TitleBlock.Show(); newInstall.Show(); tuneSystem.Show();
            hardwareInfo.Show(); commInfo.Show(); loadFile.Show(); exit.Show();
		}

		private void pictureBox9_Click(object sender, EventArgs e)
		{}
    }
}
