/*
 * Shows the 3Sixty channel-picker screen and sends each tap to another form, always showing the
 * next form before closing this one. Each constructor decides what `_3Sixty` holds: a named file,
 * the device's data, the template, or the result of the OEM setup steps. The handlers share state
 * through the static `_3Sixty` and `MyBluetooth` classes: the device mode from `GetDeviceMode`,
 * the `OEMSetup` flag, and the file name, where "Untitled" marks an unsaved setup. The paint
 * handler rearranges the controls for portrait or landscape screens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;


namespace MyProject
	
{
  public class Home : System.Windows.Forms.Form
  {
    /// <summary>
    /// Joins the given name to the fixed 3Sixty folder and loads it into `_3Sixty` before
    /// `downloadFileToDevice` is called. For example, "Car.360" is read from My
    /// Documents\Torvovel\3Sixty\Car.360. Clearing `OEMSetup` afterwards makes the channel buttons
    /// open `EQ` rather than `Response`.
    /// </summary>
    public Home(String fileName)
    {
      InitializeComponent();
      _3Sixty.retrieveFile("My Documents\\Torvovel\\3Sixty\\" + fileName);
      _3Sixty.downloadFileToDevice();
	  _3Sixty.OEMSetup = false;
      this.Text = "File: " + _3Sixty.GetFileName();

    }

    /// <summary>
    /// Takes the data from the device when a Bluetooth link is up, and otherwise loads Template.360
    /// from the same folder. `OEMSetup` is left as it was.
    /// </summary>
    public Home()
		{
			InitializeComponent();

      if (MyBluetooth.Connected)
        _3Sixty.retrieveFileFromDevice();
      else
        _3Sixty.retrieveFile("My Documents\\Torvovel\\3Sixty\\Template.360");
      this.Text = "File: " + _3Sixty.GetFileName();
		}

    /// <summary>
    /// Modes 0 and 2–255 load nothing, so the title shows whatever file name `_3Sixty` already
    /// holds. Mode 1 walks the user through OEM integration with a chain of modal message boxes.
    /// </summary>
    public Home(byte mode)
    {
      InitializeComponent();

      if (mode == 0)
      {//normal operation
      }
      else if (mode == 1)//OEM integration
      {
        

        // Each of the three setup steps is a modal OK/Cancel box. Cancel at any step opens `Main`,
        // closes this form and returns before any device call is made.
        DialogResult dr = MessageBox.Show("First, disconnect all outputs on the 3Sixty device.  Next, insert the included 3Sixty setup disc into the vehicles CD player.", "Step 1 of 3", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        if (dr == DialogResult.Cancel)
        {
          //cancel 
          Main main = new Main();
          main.Show();
          this.Close();
          return;
        }

        dr = MessageBox.Show("Adjust the souce unit to:\n- Volume to MAX undistorted\n- Balance/Fader to Center\n- Bass/Treble to 0", "Step 2 of 3", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        if (dr == DialogResult.Cancel)
        {
          //cancel 
          Main main = new Main();
          main.Show();
          this.Close();
          return;
        }
        dr = MessageBox.Show("Adjust the input level on the 3Sixty until the LED clip (CLP) indicators are on the brink of red.\n\nInput indicators:\nBlue - Signal presence\nRed - Clip detector", "Step 3 of 3", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        if (dr == DialogResult.Cancel)
        {
          //cancel 
          Main main = new Main();
          main.Show();
          this.Close();
          return;
        }

        MessageBox.Show("Now switch the CD player to Track 2", "Change Track");
        dr = MessageBox.Show("If 3Sixty detects a signal that is NOT full range, would you like to sum the inputs to create a full range signal?", "3Sixty Sum Feature", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (MyBluetooth.Connected)
        {
          // A Yes answer becomes `Analyze(true)`, and any other answer becomes `Analyze(false)`.
          if (dr == DialogResult.Yes)
            MyBluetooth.Analyze(true);					
          else
            MyBluetooth.Analyze(false);

          // The thread only sleeps in 30-second steps. It runs while the following modal message
          // is open and is aborted once the user presses OK.
          Thread t = new Thread(new ThreadStart(beginTimer));
          t.Start();
          MessageBox.Show("When the red power indicator on the 3Sixty stops flashing, press OK to continue...", "OEM Integration in Process");
          t.Abort();
          // The buffer is cleared only after the user has confirmed that the device finished, and
          // before the outputs are reconnected.
          MyBluetooth.clearBuffer();
          MessageBox.Show("Turn the source volume down and then reconnect the 3Sixty outputs.", "Installation");
          // Naming the setup "Untitled" sends the later Done button through `FileNav("save")`
          // instead of storing over an existing file name.
          _3Sixty.SetFileName("Untitled");
          MessageBox.Show("All channels have been configured, each with a flat frequency response.  You may choose to maintain this response by pressing DONE or tune the system further by selecting individual channels.", "Setup Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
          _3Sixty.retrieveFileFromDevice();
        }
        else
        {
          // Without a link no analysis runs, and the template is loaded instead.
          _3Sixty.retrieveFile("My Documents\\Torvovel\\3Sixty\\Template.360");
        }
      }
      else
      {
        
      }
      this.Text = "File: " + _3Sixty.GetFileName();
		}

    /// <summary>
    /// Loops forever. The only way it ends is the Abort call in the mode-1 constructor.
    /// </summary>
    private void beginTimer()
    {
      while (true)
      {
        Thread.Sleep(30000);//30 seconds
      }
    }


    /// <summary>
    /// `InitializeComponent` never assigns `components`, so the null check keeps this from calling
    /// Dispose on null.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
            components.Dispose();
      }
      base.Dispose(disposing);
    }
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox4 = new System.Windows.Forms.PictureBox();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.label1 = new System.Windows.Forms.Label();
      this.pictureBox7 = new System.Windows.Forms.PictureBox();
      this.pictureBox8 = new System.Windows.Forms.PictureBox();
      this.pictureBox6 = new System.Windows.Forms.PictureBox();
      this.pictureBox9 = new System.Windows.Forms.PictureBox();
      this.pictureBox10 = new System.Windows.Forms.PictureBox();
      this.pictureBox11 = new System.Windows.Forms.PictureBox();
      this.pictureBox12 = new System.Windows.Forms.PictureBox();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(142, 74);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(196, 408);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
      this.pictureBox2.Location = new System.Drawing.Point(16, 224);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(126, 54);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
      this.pictureBox3.Location = new System.Drawing.Point(16, 318);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(126, 54);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
      // 
      // pictureBox4
      // 
      this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
      this.pictureBox4.Location = new System.Drawing.Point(340, 224);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(126, 54);
      this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
      // 
      // pictureBox5
      // 
      this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
      this.pictureBox5.Location = new System.Drawing.Point(338, 318);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(126, 54);
      this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(6, 20);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(468, 36);
      this.label1.Text = "Select a Channel";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // pictureBox7
      // 
      this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
      this.pictureBox7.Location = new System.Drawing.Point(189, 122);
      this.pictureBox7.Name = "pictureBox7";
      this.pictureBox7.Size = new System.Drawing.Size(102, 92);
      this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
      // 
      // pictureBox8
      // 
      this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
      this.pictureBox8.Location = new System.Drawing.Point(189, 383);
      this.pictureBox8.Name = "pictureBox8";
      this.pictureBox8.Size = new System.Drawing.Size(107, 88);
      this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
      // 
      // pictureBox6
      // 
      this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
      this.pictureBox6.Location = new System.Drawing.Point(4, 446);
      this.pictureBox6.Name = "pictureBox6";
      this.pictureBox6.Size = new System.Drawing.Size(114, 40);
      this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click_1);
      // 
      // pictureBox9
      // 
      this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
      this.pictureBox9.Location = new System.Drawing.Point(4, 492);
      this.pictureBox9.Name = "pictureBox9";
      this.pictureBox9.Size = new System.Drawing.Size(114, 40);
      this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
      // 
      // pictureBox10
      // 
      this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
      this.pictureBox10.Location = new System.Drawing.Point(124, 492);
      this.pictureBox10.Name = "pictureBox10";
      this.pictureBox10.Size = new System.Drawing.Size(114, 40);
      this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
      // 
      // pictureBox11
      // 
      this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
      this.pictureBox11.Location = new System.Drawing.Point(244, 492);
      this.pictureBox11.Name = "pictureBox11";
      this.pictureBox11.Size = new System.Drawing.Size(114, 40);
      this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
      // 
      // pictureBox12
      // 
      this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
      this.pictureBox12.Location = new System.Drawing.Point(362, 492);
      this.pictureBox12.Name = "pictureBox12";
      this.pictureBox12.Size = new System.Drawing.Size(114, 40);
      this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox12.Click += new System.EventHandler(this.pictureBox12_Click);
      // 
      // Home
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.Gray;
      this.ClientSize = new System.Drawing.Size(480, 536);
      this.Controls.Add(this.pictureBox12);
      this.Controls.Add(this.pictureBox11);
      this.Controls.Add(this.pictureBox10);
      this.Controls.Add(this.pictureBox9);
      this.Controls.Add(this.pictureBox6);
      this.Controls.Add(this.pictureBox8);
      this.Controls.Add(this.pictureBox7);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.pictureBox5);
      this.Controls.Add(this.pictureBox4);
      this.Controls.Add(this.pictureBox3);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.pictureBox1);
      this.ForeColor = System.Drawing.Color.White;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Location = new System.Drawing.Point(0, 52);
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Menu = this.mainMenu1;
      this.Name = "Home";
      this.Text = "3Sixty.2";
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.Home_Paint);
      this.ResumeLayout(false);
    }

		

    private System.Windows.Forms.MainMenu mainMenu1;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.PictureBox pictureBox4;
    private System.Windows.Forms.PictureBox pictureBox5;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.PictureBox pictureBox7;
    private System.Windows.Forms.PictureBox pictureBox8;
    private System.Windows.Forms.PictureBox pictureBox6;
    private System.Windows.Forms.PictureBox pictureBox9;
    private System.Windows.Forms.PictureBox pictureBox10;
    private System.Windows.Forms.PictureBox pictureBox11;
    private System.Windows.Forms.PictureBox pictureBox12;

		/// <summary>
		/// Every channel handler follows one pattern. When `GetDeviceMode` returns true (aux mode),
		/// the user may switch to normal mode and go straight to `EQ`; answering No leaves Home
		/// open with nothing changed. In normal mode, `OEMSetup` decides whether `Response` or `EQ`
		/// is shown.
		/// </summary>
		private void pictureBox2_Click(object sender, EventArgs e) 
		{//CH1
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          EQ eq1 = new EQ(1);
          eq1.Show();
          this.Close();        
        }
      }
      else
      {
        // Both forms are constructed with the same channel number, but only the one picked by
        // `OEMSetup` is shown.
        Response res = new Response(1);
        EQ eq1 = new EQ(1);
        if (_3Sixty.OEMSetup)
          res.Show();
        else
          eq1.Show();
        this.Close();
      }
		}

		/// <summary>
		/// This button passes 3 to `EQ` and `Response`, and the pictureBox4 handler passes 2. The
		/// number sent follows the code here, not the order of the handlers.
		/// </summary>
		private void pictureBox3_Click(object sender, EventArgs e) 
		{//CH2
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          EQ eq2 = new EQ(3);
          eq2.Show();
          this.Close();        
        }
      }
      else
      {
        Response res = new Response(3);
        EQ eq2 = new EQ(3);
        if (_3Sixty.OEMSetup)
          res.Show();
        else
          eq2.Show();
        this.Close();
      }
		}

		private void pictureBox4_Click(object sender, EventArgs e) 
		{//CH3
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          EQ eq3 = new EQ(2);
          eq3.Show();
          this.Close();
        }
      }
      else
      {
        Response res = new Response(2);
        EQ eq3 = new EQ(2);
        if (_3Sixty.OEMSetup)
          res.Show();
        else
          eq3.Show();
        this.Close();
      }
		}

		private void pictureBox5_Click(object sender, EventArgs e) 
		{//CH4
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          EQ eq4 = new EQ(4);
          eq4.Show();
          this.Close();
        }
      }
      else
      {
        Response res = new Response(4);
        EQ eq4 = new EQ(4);
        if (_3Sixty.OEMSetup)
          res.Show();
        else
          eq4.Show();
        this.Close();
      }
		}

		/// <summary>
		/// Same pattern for the image above the centre graphic, sending channel 5.
		/// </summary>
		private void pictureBox7_Click(object sender, EventArgs e) 
		{//CH5
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          EQ eq5 = new EQ(5);
          eq5.Show();
          this.Close();
        }
      }
      else
      {
        Response res = new Response(5);
        EQ eq5 = new EQ(5);
        if (_3Sixty.OEMSetup)
          res.Show();
        else
          eq5.Show();
        this.Close();
      }
		}

		/// <summary>
		/// Same pattern for the image below the centre graphic, sending channel 6.
		/// </summary>
		private void pictureBox8_Click(object sender, EventArgs e) 
		{//CH6
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          EQ eq6 = new EQ(6);
          eq6.Show();
          this.Close();
        }
      }
      else
      {
        Response res = new Response(6);
        EQ eq6 = new EQ(6);
        if (_3Sixty.OEMSetup)
          res.Show();
        else
          eq6.Show();
        this.Close();
      }
		}

		/// <summary>
		/// Aux reverses the check. In normal mode the user must agree to switch to aux before
		/// `EQ(7)` opens; answering No shows a message and keeps Home open. The aux EQ is never
		/// routed through `Response`, whatever `OEMSetup` holds.
		/// </summary>
		private void pictureBox10_Click(object sender, EventArgs e) 
		{//AUX
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (!modeAux)
      {
        DialogResult r = MessageBox.Show("Your device is currently in normal mode, would you like to switch to aux mode?", "Switch To Aux", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.No)
          MessageBox.Show("You cannot tune the aux EQ while in normal mode!");
        else
        {
          MyBluetooth.SwitchDeviceMode(true);
          EQ eq7 = new EQ(7);
          eq7.Show();
          this.Close();        
        }
      }
      else
      {
        EQ eq7 = new EQ(7);
        eq7.Show();
        this.Close();
      }
		}


		/// <summary>
		/// Overview needs no mode check and opens straight away.
		/// </summary>
		private void pictureBox6_Click_1(object sender, EventArgs e) 
		{//System Overview
			Overview overview = new Overview();
			overview.Show();
      this.Close();
		}

		/// <summary>
		/// Save-as also skips the mode check and hands over to `FileNav` in "save as" mode.
		/// </summary>
		private void pictureBox9_Click(object sender, EventArgs e) 
		{//save as
			FileNav save = new FileNav("save as");
			save.Show();
      this.Close();
		}

		/// <summary>
		/// `Level` is reachable only in normal mode, with the same switch offer as the channel
		/// buttons.
		/// </summary>
		private void pictureBox11_Click(object sender, EventArgs e) 
		{//bass 
      Boolean modeAux = MyBluetooth.GetDeviceMode();
      if (modeAux)
      {
        DialogResult r = MessageBox.Show("This feature is not available when in Aux mode, would you like to switch to normal mode?", "Switch Modes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (r == DialogResult.Yes)
        {
          MyBluetooth.SwitchDeviceMode(false);
          Level level = new Level();
          level.Show();
          this.Close();
        }
      }
      else
      {
        Level level = new Level();
        level.Show();
        this.Close();
      }
		}

		/// <summary>
		/// Done asks whether to save. With Yes and the name "Untitled", `FileNav("save")` replaces
		/// this form. With Yes and any other name, the file is stored in the 3Sixty folder and the
		/// title is refreshed with trailing spaces trimmed. With No, nothing is stored.
		/// </summary>
		private void pictureBox12_Click(object sender, EventArgs e) 
		{		
			DialogResult dr = MessageBox.Show("Would you like to save the changes you have made?", "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if(dr == DialogResult.Yes)
			{
        if (_3Sixty.GetFileName() == "Untitled")
        {
          FileNav save = new FileNav("save");
          save.Show();
          this.Close();
        }
        else
        {
          _3Sixty.SetFileName(_3Sixty.GetFileName());
          _3Sixty.storeFile("My Documents\\Torvovel\\3Sixty\\");
          this.Text = "File: " + _3Sixty.GetFileName().TrimEnd();
        }
			}
			// `Main` opens after No or after a save under a real name. For Yes on "Untitled",
			// `FileNav` has already replaced this form, so `Main` is skipped. `storeFile` does not
			// rename, so after a named save the name is still not "Untitled" and this test passes.
			if(dr != DialogResult.Yes || _3Sixty.GetFileName() != "Untitled")
			{
				Main main = new Main();
				main.Show();
				this.Close();
			}
      
		}

		/// <summary>
		/// Writes a printout under My Documents\Torvovel, one level above the 3Sixty folder. It
		/// then reports a path built as that folder, plus the file name, plus ".txt".
		/// </summary>
		private void menuItem1_Click(object sender, EventArgs e) 
		{//print
			_3Sixty.PrintFile("My Documents\\Torvovel\\", _3Sixty.GetFileName());
			MessageBox.Show(@"My Documents\Torvovel\" + _3Sixty.GetFileName() + ".txt", "Print Successful", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
      
		}

    /// <summary>
    /// The layout is recomputed on every paint from the primary screen's bounds, so after a
    /// rotation the controls move on the next repaint. A 640x480 screen goes landscape, and a
    /// square screen falls to portrait because the test is strictly greater.
    /// </summary>
    private void Home_Paint(object sender, PaintEventArgs e)
    {
      if (Screen.PrimaryScreen.Bounds.Width > Screen.PrimaryScreen.Bounds.Height)
        landscape();
      else
        portrait();
    }

    /// <summary>
    /// Hides the title label, moves the four side channel buttons up, and stacks the five command
    /// buttons in one column at x=508. pictureBox1 gets y=-34, so its top extends above the client
    /// area.
    /// </summary>
    private void landscape()
    {
      this.label1.Hide();
      this.pictureBox1.Location = new System.Drawing.Point(148, -34);
      this.pictureBox2.Location = new System.Drawing.Point(16, 116);
      this.pictureBox3.Location = new System.Drawing.Point(16, 210);
      this.pictureBox4.Location = new System.Drawing.Point(352, 116);
      this.pictureBox5.Location = new System.Drawing.Point(352, 210);
      this.pictureBox6.Location = new System.Drawing.Point(508, 36);
      this.pictureBox7.Location = new System.Drawing.Point(194, 0);
      this.pictureBox8.Location = new System.Drawing.Point(168, 274);
      this.pictureBox9.Location = new System.Drawing.Point(508, 98);
      this.pictureBox10.Location = new System.Drawing.Point(508, 164);
      this.pictureBox11.Location = new System.Drawing.Point(508, 230);
      this.pictureBox12.Location = new System.Drawing.Point(508, 292);      
    }
           
    /// <summary>
    /// Shows the label again and puts the command buttons back in the bottom row. The positions are
    /// close to the designer values but not equal: pictureBox2 goes to x=6 instead of 16, and the
    /// bottom row to y=490 instead of 492.
    /// </summary>
    private void portrait()
      {
        this.label1.Show();
        this.pictureBox1.Location = new System.Drawing.Point(138, 74);
        this.pictureBox2.Location = new System.Drawing.Point(6, 224);
        this.pictureBox3.Location = new System.Drawing.Point(6, 318);
        this.pictureBox4.Location = new System.Drawing.Point(342, 224);
        this.pictureBox5.Location = new System.Drawing.Point(342, 318);
        this.pictureBox6.Location = new System.Drawing.Point(4, 444);
        this.pictureBox7.Location = new System.Drawing.Point(184, 108);
        this.pictureBox8.Location = new System.Drawing.Point(189, 383);
        this.pictureBox9.Location = new System.Drawing.Point(4, 490);
        this.pictureBox10.Location = new System.Drawing.Point(124, 490);
        this.pictureBox11.Location = new System.Drawing.Point(244, 490);
        this.pictureBox12.Location = new System.Drawing.Point(362, 490);
    }
  
  }

  
}
