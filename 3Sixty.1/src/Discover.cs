/*
 * Lets the user pick a Bluetooth device and connect to it through MyBluetooth. Discovery runs
 * once, synchronously, in the constructor, and the list box is filled from the resulting array.
 * Either menu choice hands control back to a new Main. A failed or missing selection keeps this
 * form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using InTheHand.Net.Sockets;

namespace MyProject
{
	public class Discover : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox1;
		private BluetoothDeviceInfo[] devices;

		public Discover()
		{
			InitializeComponent();
			Cursor.Current = Cursors.WaitCursor;
			BluetoothClient client = new BluetoothClient();
			// DiscoverDevices blocks until the search ends, which is why the wait cursor is set
			// around it. The form only appears after discovery is complete.
			devices = client.DiscoverDevices();
			client.Close();
			// Items are added in array order to an unsorted list, so a list index is also an index
			// into devices; menuItem2_Click relies on this.
			foreach (BluetoothDeviceInfo device in devices)
				listBox1.Items.Add(device.DeviceName + "    " + device.DeviceAddress.ToString());
			Cursor.Current = Cursors.Default;
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Cancel";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Connect";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 30);
			this.label1.Text = "Devices found:";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(6, 56);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(468, 300);
			// 
			// Discover
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Discover";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Connect";
			this.ResumeLayout(false);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Main main = new Main();
			main.Show();
			this.Close();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if (listBox1.SelectedIndex < 0)
			{
				MessageBox.Show("Please select a device to connect to.", "Connect");
				return;
			}
			BluetoothDeviceInfo device = devices[listBox1.SelectedIndex];
			// On failure the form stays open so the user can try another device.
			if (!MyBluetooth.Connect(device))
			{
				MessageBox.Show("Could not connect to " + device.DeviceName + ".", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
			Main main = new Main();
			main.Show();
			this.Close();
		}
	}
}
