/*
 * Shows one vertical 0–10 slider per channel, loaded from _3Sixty's volume levels. Every slider
 * move is written straight back to _3Sixty. Home leaves without any further save step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
	public class Level : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label[] channelLabels = new System.Windows.Forms.Label[6];
		private System.Windows.Forms.TrackBar[] trackBars = new System.Windows.Forms.TrackBar[6];
		private string[] channelNames = new string[] { "FL", "FR", "RL", "RR", "CEN", "SUB" };

		public Level()
		{
			InitializeComponent();
			// Each value is set before the handler is attached, so loading the sliders does not
			// echo back through SetVolumeLevel.
			for (byte i = 0; i < 6; i++)
			{
				trackBars[i].Value = _3Sixty.GetVolumeLevel((byte)(i + 1));
				trackBars[i].ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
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
			this.menuItem1.Text = "Home";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 36);
			this.label1.Text = "Level";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// one level a channel, 0 to 10
			// 
			for (int i = 0; i < 6; i++)
			{
				this.trackBars[i] = new System.Windows.Forms.TrackBar();
				this.trackBars[i].LargeChange = 1;
				this.trackBars[i].Location = new System.Drawing.Point(30 + i * 74, 80);
				this.trackBars[i].Maximum = 10;
				this.trackBars[i].Name = "trackBar" + (i + 1);
				this.trackBars[i].Orientation = System.Windows.Forms.Orientation.Vertical;
				this.trackBars[i].Size = new System.Drawing.Size(45, 300);
				this.channelLabels[i] = new System.Windows.Forms.Label();
				this.channelLabels[i].Location = new System.Drawing.Point(30 + i * 74, 390);
				this.channelLabels[i].Name = "label" + (i + 2);
				this.channelLabels[i].Size = new System.Drawing.Size(60, 30);
				this.channelLabels[i].Text = channelNames[i];
				this.Controls.Add(this.trackBars[i]);
				this.Controls.Add(this.channelLabels[i]);
			}
			// 
			// Level
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Level";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Level";
			this.ResumeLayout(false);
		}

		private void trackBar_ValueChanged(object sender, System.EventArgs e)
		{
			// The slider's position in trackBars gives the channel; for example, trackBars[5]
			// (SUB) is channel 6.
			byte channel = (byte)(Array.IndexOf(trackBars, sender) + 1);
			_3Sixty.SetVolumeLevel(channel, (byte)((TrackBar)sender).Value);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Home home = new Home((byte)0);
			home.Show();
			this.Close();
		}
	}
}
