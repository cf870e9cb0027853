/*
 * Runs the start menu form. On construction it makes sure the "My Documents\Torvovel\3Sixty"
 * folder exists, rewrites a hidden Template.360 file with default values, and shows a notice if a
 * connected Bluetooth device reports level "2". Clicks on the picture tiles open the Home,
 * Hardware, CommPort, Discover or About forms, and this form then hides or closes. The
 * new-installation flow asks whether the source is OEM or aftermarket. The OEM branch sets the
 * shared _3Sixty.OEMSetup flag, and the aftermarket branch runs three confirmation steps before
 * opening Input_Selection. Exit closes the Bluetooth connection before ending the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using InTheHand.Net.Sockets;


namespace MyProject
{
	public class Main : System.Windows.Forms.Form
	{
		
		
		public Main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This must come after InitializeComponent, because menuItem2 does not exist before
			// that call; an existing connection disables the Connect item.
			if(MyBluetooth.Connected )
				this.menuItem2.Enabled = false;

			DirectoryInfo myFold;
			myFold = new DirectoryInfo("My Documents\\Torvovel\\3Sixty");
			// Any exception from Exists or Create is caught and only reported, so construction
			// goes on; if the folder is still missing, the File.CreateText call in
			// createEmulatorFile throws outside this try.
			try
			{
				if(!myFold.Exists)
				{
					myFold.Create();
					MessageBox.Show("Created New Torvovel Directory");
				}
			}
			catch
			{
				MessageBox.Show("The process failed");
			}

			// The template is deleted and rebuilt on every start, so any change made to it is lost
			// when the form is next created.
			FileInfo f = new FileInfo("My Documents\\Torvovel\\3Sixty\\Template.360");

			if(f.Exists)
				f.Delete();

			// createEmulatorFile writes to the same fixed path that f refers to, which is why f
			// can be used to set attributes on the new file.
			createEmulatorFile("Template.360");
			// Refresh reloads the state that f cached before the delete and the recreate.
			f.Refresh();
			// This is an assignment, not a bitwise OR, so Hidden replaces every other attribute
			// the new file had.
			f.Attributes = FileAttributes.Hidden;
			
			if(MyBluetooth.Connected )
			{

				// Only the exact string "2" brings up the recommendation; the form opens normally
				// whatever the level is.
				if(MyBluetooth.GetLevel() ==("2"))	
				{
					
					MessageBox.Show("The device you are trying to connect to is a 3Sixty.2.  We recommend that you use the 3Sixty.2 software.",
						"3Sixty.2 Device Found",
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1);
				}

			

			}
			
			
			
			
		}
		/// <summary>
		/// Writes the template as plain tab-separated text: a banner of seven lines, the name line
		/// "Untitled", a header naming seven channel columns, 31 band rows from _20Hz to _20000Hz,
		/// then 12 named setting rows.
		/// </summary>
		private void createEmulatorFile(string str)
		{
			System.IO.StreamWriter file;
			// CreateText truncates any existing file at this path. It throws if the folder is
			// missing.
			file = System.IO.File.CreateText("My Documents\\Torvovel\\3Sixty\\Template.360");
			file.WriteLine("========================================================");
			file.WriteLine("//\t\t\tTorvovel Rennotec\t\t\t\t\\\\");
			file.WriteLine("//\t\t  3Sixty Configuration File\t\t\t\\\\");
			file.WriteLine("//\t\t\t\t\t\t\t\t\t\\\\");
			file.WriteLine("//\tDo not make any changes to this file, doing\t\\\\");
			file.WriteLine("//\tso may produce undesirable results.\t\t\t\\\\");
			file.WriteLine("========================================================");
			file.WriteLine(" ");
			file.WriteLine("Untitled");
			file.WriteLine(" ");
			file.WriteLine("FL\tFR\tRL\tRR\tCEN\tSUB\tAUX");
			file.WriteLine("--------------------------------------------------------------");
			
			// Each band row holds seven values in the column order of the header above (FL through
			// AUX), followed by its band label; every band starts at 10.
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_20Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_25Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_32Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_40Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_50Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_63Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_80Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_100Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_125Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_160Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_200Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_250Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_315Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_400Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_500Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_630Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_800Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_1000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_1250Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_1600Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_2000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_2500Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_3150Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_4000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_5000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_6300Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_8000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_10000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_12500Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_16000Hz");
			file.WriteLine("10\t10\t10\t10\t10\t10\t10\t_20000Hz");
			
			// Setting rows keep the same seven-column layout with two-digit values, and the AUX
			// column holds "xx" in each of them.
			file.WriteLine("00\t00\t00\t00\t00\t00\txx\tMIXER");
			file.WriteLine("03\t03\t03\t03\t03\t03\txx\tVOLUMELEVEL");
			file.WriteLine("02\t02\t02\t02\t02\t01\txx\tFILTER");
			file.WriteLine("23\t23\t23\t23\t23\t01\txx\tFREQHIGH");
			file.WriteLine("30\t30\t30\t30\t30\t20\txx\tFREQLOW");
			file.WriteLine("00\t00\t00\t00\t00\t00\txx\tDELAY/SUBSONIC SLOPE");
			file.WriteLine("00\t00\t00\t00\t00\t00\txx\tMUTE");
			file.WriteLine("01\t01\t01\t01\t01\t01\txx\tSLOPE");
			file.WriteLine("01\t01\t01\t01\t00\t00\txx\tEQLINK");
			file.WriteLine("01\t01\t01\t01\t00\t00\txx\tLEVELLINK");
			file.WriteLine("01\t01\t01\t01\t00\t00\txx\tXOVERLINK");
			file.WriteLine("00\t00\t00\t00\t00\t00\txx\tSTEREOSUM");
			// Close flushes the buffered lines and releases the file, so the constructor can then
			// set attributes on it.
			file.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar trackBar13;
		private System.Windows.Forms.TrackBar trackBar14;
		private System.Windows.Forms.TrackBar trackBar15 ;
		private System.Windows.Forms.TrackBar trackBar9 ;
		private System.Windows.Forms.TrackBar trackBar10;
		private System.Windows.Forms.TrackBar trackBar11 ;
		private System.Windows.Forms.TrackBar trackBar12  ;
		private System.Windows.Forms.PictureBox pictureBox1 ;
		private System.Windows.Forms.TrackBar trackBar7 ;
		private System.Windows.Forms.MainMenu mainMenu2 ;
		private System.Windows.Forms.TrackBar trackBar8 ;
		private System.Windows.Forms.TrackBar trackBar4 ;
		private System.Windows.Forms.TrackBar trackBar5 ;
		private System.Windows.Forms.TrackBar trackBar6 ;
		private System.Windows.Forms.TrackBar trackBar3;
		private System.Windows.Forms.TrackBar trackBar2;
		private System.Windows.Forms.TrackBar trackBar1 ;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.MainMenu mainMenu3 ;
		private System.Windows.Forms.OpenFileDialog openFileDialog1 ;
		private System.Windows.Forms.PictureBox pictureBox2 ;
		private System.Windows.Forms.PictureBox pictureBox4 ;
		private System.Windows.Forms.PictureBox pictureBox5 ;
		private System.Windows.Forms.PictureBox pictureBox7 ;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox TitleBlock; 
		private System.Windows.Forms.PictureBox newInstall ;
		private System.Windows.Forms.PictureBox exit; 
		private System.Windows.Forms.PictureBox hardwareInfo ;
		private System.Windows.Forms.PictureBox commInfo ;
		private System.Windows.Forms.PictureBox tuneSystem;
		private MainMenu mainMenu1;
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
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
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.TitleBlock = new System.Windows.Forms.PictureBox();
			this.newInstall = new System.Windows.Forms.PictureBox();
			this.exit = new System.Windows.Forms.PictureBox();
			this.hardwareInfo = new System.Windows.Forms.PictureBox();
			this.commInfo = new System.Windows.Forms.PictureBox();
			this.tuneSystem = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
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
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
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
			// pictureBox2
			// 
			this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new System.Drawing.Point(262, 146);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(176, 90);
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
			this.pictureBox4.Location = new System.Drawing.Point(262, 268);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(176, 90);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
			this.pictureBox5.Location = new System.Drawing.Point(44, 268);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(176, 90);
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
			this.pictureBox7.Location = new System.Drawing.Point(152, 390);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(176, 90);
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
			this.pictureBox8.Location = new System.Drawing.Point(44, 146);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(176, 90);
			// 
			// pictureBox9
			// 
			this.pictureBox9.Image = (Image)resources.GetObject("pictureBox9.Image");
			this.pictureBox9.Location = new System.Drawing.Point(40, 38);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(400, 69);
			// 
			// TitleBlock
			// 
			this.TitleBlock.Image = (Image)resources.GetObject("TitleBlock.Image");
			this.TitleBlock.Location = new System.Drawing.Point(40, 38);
			this.TitleBlock.Name = "TitleBlock";
			this.TitleBlock.Size = new System.Drawing.Size(400, 67);
			this.TitleBlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// newInstall
			// 
			this.newInstall.Image = (Image)resources.GetObject("newInstall.Image");
			this.newInstall.Location = new System.Drawing.Point(42, 150);
			this.newInstall.Name = "newInstall";
			this.newInstall.Size = new System.Drawing.Size(180, 90);
			this.newInstall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.newInstall.Click += new System.EventHandler(this.newInstall_Click);
			// 
			// exit
			// 
			this.exit.Image = (Image)resources.GetObject("exit.Image");
			this.exit.Location = new System.Drawing.Point(150, 386);
			this.exit.Name = "exit";
			this.exit.Size = new System.Drawing.Size(180, 90);
			this.exit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.exit.Click += new System.EventHandler(this.exit_Click);
			// 
			// hardwareInfo
			// 
			this.hardwareInfo.Image = (Image)resources.GetObject("hardwareInfo.Image");
			this.hardwareInfo.Location = new System.Drawing.Point(42, 269);
			this.hardwareInfo.Name = "hardwareInfo";
			this.hardwareInfo.Size = new System.Drawing.Size(180, 90);
			this.hardwareInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.hardwareInfo.Click += new System.EventHandler(this.hardwareInfo_Click);
			// 
			// commInfo
			// 
			this.commInfo.Image = (Image)resources.GetObject("commInfo.Image");
			this.commInfo.Location = new System.Drawing.Point(258, 269);
			this.commInfo.Name = "commInfo";
			this.commInfo.Size = new System.Drawing.Size(180, 90);
			this.commInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.commInfo.Click += new System.EventHandler(this.commInfo_Click);
			// 
			// tuneSystem
			// 
			this.tuneSystem.Image = (Image)resources.GetObject("tuneSystem.Image");
			this.tuneSystem.Location = new System.Drawing.Point(258, 150);
			this.tuneSystem.Name = "tuneSystem";
			this.tuneSystem.Size = new System.Drawing.Size(180, 90);
			this.tuneSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.tuneSystem.Click += new System.EventHandler(this.tuneSystem_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "About";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Connect";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
			// 
			// Main
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.TitleBlock);
			this.Controls.Add(this.newInstall);
			this.Controls.Add(this.exit);
			this.Controls.Add(this.hardwareInfo);
			this.Controls.Add(this.commInfo);
			this.Controls.Add(this.tuneSystem);
			this.Location = new System.Drawing.Point(0, 52);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Menu = this.mainMenu1;
			this.Name = "Main";
			this.Text = "3Sixty.1";
			this.ResumeLayout(false);

		}

		#endregion
		
		private void oemInstallation_Click(object sender, System.EventArgs e)
		{
			
			DialogResult result;
		// Only Yes continues; No leaves this form shown and opens nothing.
		result = MessageBox.Show("You have chosen a new installation for an OEM source unit.  This means 3Sixty is connected to a factory radio, is this correct?",
				"OEM Integration",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
			if(result == DialogResult.Yes)
			{
				// Home receives the byte 1 here, while tuneSystem_Click uses the parameterless
				// constructor. If the new form is already disposed, it is not shown, but this form
				// is still hidden.
				Home win = new Home((byte)1);	
				if(!win.IsDisposed)
					win.Show();
				this.Hide();
			
			}
		}

		private void aftermarketInstallation_Click(object sender, System.EventArgs e)
		{
			
			DialogResult result;
			// Each of the following steps has to be confirmed in order; a Cancel at any step
			// returns before Input_Selection is opened.
			result = MessageBox.Show("You have chosen a new installation for an Aftermarket source unit.  Is this correct?",
				"EQ Setup",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
			if(result == DialogResult.Yes)
			{
				
				result = MessageBox.Show("First, disconnect all outputs on the 3Sixty device.  Next, insert the included 3Sixty setup disc into the vehicles CD player.",
					"Step 1 of 3",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.None,
					MessageBoxDefaultButton.Button1);
				// A Cancel at step 1 leaves this form visible with nothing changed.
				if(result == DialogResult.Cancel)
					return;

				result = MessageBox.Show("Adjust the souce unit to:\n- Volume to MAX undistorted\n- Balance/Fader to Center\n- Bass/Treble to 0",
					"Step 2 of 3",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.None,
					MessageBoxDefaultButton.Button1);
				if(result == DialogResult.Cancel)
					return;

				result = MessageBox.Show("Adjust the input level on the 3Sixty until the LED clip (CLP) indicators are on the brink of red.\n\nInput indicators:\nBlue - Signal presence\nRed - Clip detector",
					"Step 3 of 3",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.None,
					MessageBoxDefaultButton.Button1);
				if(result == DialogResult.Cancel)
					return;


				// This last message has only an OK button, so once step 3 is accepted the flow
				// always reaches Input_Selection.
				MessageBox.Show("Now turn the source unit volume down and reconnect the outputs on the 3Sixty.  The setup disc may now be removed from the CD player.",
					"Reconnect Outputs");

				Input_Selection win = new Input_Selection();	
				win.Show();
				this.Hide();
			
			}
		}

		

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			About win = new About();
			win.Show();
			// Unlike the tile handlers, which call Hide, this disposes the form, so returning to
			// it requires a new instance.
			this.Close();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
		}

		private void tuneSystem_Click(object sender, System.EventArgs e)
		{
			
			
			// The tile opens Home with no arguments, which skips the installation questions and
			// leaves _3Sixty.OEMSetup as it was.
			Home win = new Home();
			win.Show();
			this.Hide();
					
		}
	

		private void Blank_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode==Keys.Up) 
			{
			}

			if (e.KeyCode==Keys.Down)
			{
				
			}

			if(e.KeyCode==Keys.Left)
			{
				
			}
			if(e.KeyCode==Keys.Right)
			{
				
			}
			if(e.KeyCode==Keys.Return)
			{	
				
			}
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
		
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			
		}

		private void hardwareInfo_Click(object sender, System.EventArgs e)
		{
			Hardware win = new Hardware();
			win.Show();
			this.Hide();
			
		}

		private void commInfo_Click(object sender, System.EventArgs e)
		{
			CommPort win = new CommPort();
			win.Show();
			this.Hide();
		}

		private void exit_Click(object sender, System.EventArgs e)
		{
			// The Bluetooth link is closed before Application.Exit ends the message loops, so the
			// connection is released before the process winds down.
			MyBluetooth.CloseConnection();
			Application.Exit();
		}

		private void newInstall_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			result = MessageBox.Show("Does your system have a OEM source?",
				"New Installation",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
			if(result == DialogResult.Yes)
			{
				// The flag is set before the OEM confirmation dialog runs, so it stays true even
				// if the user answers No there.
				_3Sixty.OEMSetup = true;
				this.oemInstallation_Click(sender,e);
			}
			else
			{
				// Answering No to both questions returns to the menu without opening any form or
				// changing state.
				result = MessageBox.Show("Does your system have an aftermarket source?",
				"New Installation",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
				if(result == DialogResult.Yes)
				{
					// Passes the original sender and event args through; the handler uses neither.
					this.aftermarketInstallation_Click(sender,e);
				}
			}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			Discover win = new Discover();
			win.Show();
			this.Hide();
		}

		private void menuItem1_Click_1(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem2_Click_1(object sender, System.EventArgs e)
		{
			// Close rather than Hide disposes this form after Discover is shown.
			Discover win = new Discover();
			win.Show();
			this.Close();
		}

		private void Main_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Width greater than height selects the landscape layout; a square screen falls to
			// portrait.
			if(Screen.PrimaryScreen.Bounds.Width > Screen.PrimaryScreen.Bounds.Height)
				landscape();
				else
				portrait();
			return;
		}
		private void landscape() 
		{
			// Landscape positions shift the tiles right and up compared with portrait, e.g.
			// pictureBox8 moves from (22,73) to (70,35).
			pictureBox9.Location = new System.Drawing.Point(68,3);
			pictureBox8.Location = new System.Drawing.Point(70,35);
			pictureBox2.Location = new System.Drawing.Point(179,35);
			pictureBox5.Location = new System.Drawing.Point(70,86);
			pictureBox4.Location = new System.Drawing.Point(179,86);
			pictureBox7.Location = new System.Drawing.Point(179,137);
			pictureBox9.Show();
			pictureBox8.Show();
			pictureBox2.Show();
			pictureBox5.Show();
			pictureBox4.Show();
			pictureBox7.Show();
		}
		private void portrait()
		{
			// Portrait uses the same relative grid as landscape, shifted by 48 left: for example
			// pictureBox2 at 131 against 179, with the rows spaced 61 apart instead of 51.
			pictureBox9.Location = new System.Drawing.Point(20,19);
			pictureBox8.Location = new System.Drawing.Point(22,73);
			pictureBox2.Location = new System.Drawing.Point(131,73);
			pictureBox5.Location = new System.Drawing.Point(22,134);
			pictureBox4.Location = new System.Drawing.Point(131,134);
			pictureBox7.Location = new System.Drawing.Point(131,195);
			pictureBox9.Show();
			pictureBox8.Show();
			pictureBox2.Show();
			pictureBox5.Show();
			pictureBox4.Show();
			pictureBox7.Show();
		}

		private void pictureBox9_Click(object sender, System.EventArgs e)
		{
			
		}

		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
		
		}

		
		

	}
}
