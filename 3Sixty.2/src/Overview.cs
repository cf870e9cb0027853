/*
 * A read-only table of channels 1 to 6. Each row shows a channel's filter type, high-pass and
 * low-pass values, slope, delay, level and mute, all read from _3Sixty when the form is built.
 * Home returns to Home.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
	public class Overview : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView listView1;
		private string[] channelNames = new string[] { "FL", "FR", "RL", "RR", "CEN", "SUB" };

		public Overview()
		{
			InitializeComponent();
			// Channels are numbered 1 to 6, so channel - 1 indexes channelNames; the cell order
			// matches the column order set in InitializeComponent.
			for (byte channel = 1; channel < 7; channel++)
			{
				listView1.Items.Add(new ListViewItem(new string[] {
					channelNames[channel - 1],
					_3Sixty.GetFilterString(channel),
					_3Sixty.GetFreqHighShort(channel),
					_3Sixty.GetFreqLowShort(channel),
					_3Sixty.GetSlopeString(channel),
					_3Sixty.GetDelay(channel),
					_3Sixty.GetVolumeLevel(channel).ToString(),
					_3Sixty.GetMute(channel) ? "Yes" : "No" }));
			}
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.listView1 = new System.Windows.Forms.ListView();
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
			this.label1.Text = "System Overview";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// listView1
			// 
			this.listView1.Columns.Add("Ch", 52);
			this.listView1.Columns.Add("Type", 52);
			this.listView1.Columns.Add("HP", 52);
			this.listView1.Columns.Add("LP", 52);
			this.listView1.Columns.Add("Slope", 52);
			this.listView1.Columns.Add("Delay", 64);
			this.listView1.Columns.Add("Level", 52);
			this.listView1.Columns.Add("Mute", 52);
			this.listView1.Location = new System.Drawing.Point(6, 70);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(468, 200);
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// Overview
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Overview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "System Overview";
			this.ResumeLayout(false);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Home home = new Home((byte)0);
			home.Show();
			this.Close();
		}
	}
}
