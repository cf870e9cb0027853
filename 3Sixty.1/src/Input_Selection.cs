/*
 * Edits each channel's Mixer and Sum flags for channels 1 to 6 in the _3Sixty settings. It loads
 * from the connected device, or from the template file when no link is up. Next writes every flag
 * back, sends the file to the device, and opens Home.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
	public class Input_Selection : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label[] channelLabels = new System.Windows.Forms.Label[6];
		private System.Windows.Forms.CheckBox[] mixerBoxes = new System.Windows.Forms.CheckBox[6];
		private System.Windows.Forms.CheckBox[] sumBoxes = new System.Windows.Forms.CheckBox[6];
		private string[] channelNames = new string[] { "FL", "FR", "RL", "RR", "CEN", "SUB" };

		public Input_Selection()
		{
			InitializeComponent();

			// This loads the settings that the GetMixer and GetStereoSum calls below read.
			if (MyBluetooth.Connected)
				_3Sixty.retrieveFileFromDevice();
			else
				_3Sixty.retrieveFile("My Documents\\Torvovel\\3Sixty\\Template.360");
			for (byte i = 0; i < 6; i++)
			{
				// Checkbox index i maps to channel i + 1; for example, index 4 (CEN) is channel 5.
				mixerBoxes[i].Checked = _3Sixty.GetMixer((byte)(i + 1));
				sumBoxes[i].Checked = _3Sixty.GetStereoSum((byte)(i + 1));
			}
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Next";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 36);
			this.label1.Text = "Input Selection";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// one row a channel: its name, Mixer and Sum
			// 
			for (int i = 0; i < 6; i++)
			{
				this.channelLabels[i] = new System.Windows.Forms.Label();
				this.channelLabels[i].Location = new System.Drawing.Point(40, 100 + i * 60);
				this.channelLabels[i].Name = "label" + (i + 2);
				this.channelLabels[i].Size = new System.Drawing.Size(100, 30);
				this.channelLabels[i].Text = channelNames[i];
				this.channelLabels[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.mixerBoxes[i] = new System.Windows.Forms.CheckBox();
				this.mixerBoxes[i].Location = new System.Drawing.Point(160, 100 + i * 60);
				this.mixerBoxes[i].Name = "mixer" + (i + 1);
				this.mixerBoxes[i].Size = new System.Drawing.Size(100, 30);
				this.mixerBoxes[i].Text = "Mixer";
				this.sumBoxes[i] = new System.Windows.Forms.CheckBox();
				this.sumBoxes[i].Location = new System.Drawing.Point(300, 100 + i * 60);
				this.sumBoxes[i].Name = "sum" + (i + 1);
				this.sumBoxes[i].Size = new System.Drawing.Size(100, 30);
				this.sumBoxes[i].Text = "Sum";
				this.Controls.Add(this.channelLabels[i]);
				this.Controls.Add(this.mixerBoxes[i]);
				this.Controls.Add(this.sumBoxes[i]);
			}
			// 
			// Input_Selection
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Input_Selection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Input Selection";
			this.ResumeLayout(false);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// All six channels are written back, whether or not their boxes changed, before the
			// download.
			for (byte i = 0; i < 6; i++)
			{
				_3Sixty.SetMixer((byte)(i + 1), mixerBoxes[i].Checked);
				_3Sixty.SetSeteroSum((byte)(i + 1), sumBoxes[i].Checked);
			}
			_3Sixty.downloadFileToDevice();
			Home home = new Home((byte)0);
			home.Show();
			this.Close();
		}
	}
}
