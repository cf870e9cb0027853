/*
 * Draws one channel's response curve from _3Sixty.GetGraphData, read once in the constructor. The
 * drawing happens on each Paint using fixed pixel constants. Home returns to Home, and EQ opens
 * the EQ form for the same channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
	public class Response : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Label label1;
		private byte channel;
		private int[,] graph;
		private string[] channelNames = new string[] { "Front Left", "Front Right", "Rear Left", "Rear Right", "Center", "Subwoofer" };

		// The graph spans the 31 bands across, and +10 dB to -10 dB down around the 0 dB line.
		private const int graphLeft = 30;
		private const int bandWidth = 14;
		private const int zeroLine = 250;
		private const int pixelsPerDb = 12;

		public Response(byte channel)
		{
			InitializeComponent();
			this.channel = channel;
			// channel is 1-based here, like the other _3Sixty calls; channel 1 gives "Front Left
			// Response".
			label1.Text = channelNames[channel - 1] + " Response";
			graph = _3Sixty.GetGraphData(channel);
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Home";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "EQ";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 36);
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Response
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Response";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Response";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Response_Paint);
			this.ResumeLayout(false);
		}

		private void Response_Paint(object sender, PaintEventArgs e)
		{
			// The 0 dB line runs from x=30 to x=450, spanning 30 band steps of 14 pixels, which is
			// the width that 31 points need.
			e.Graphics.DrawLine(Pens.Black, graphLeft, zeroLine, graphLeft + 30 * bandWidth, zeroLine);
			// DrawLines needs at least two points, so with fewer only the 0 dB line is drawn.
			if (graph.GetLength(0) < 2)
				return;
			Point[] points = new Point[graph.GetLength(0)];
			for (int i = 0; i < points.Length; i++)
				points[i] = new Point(graphLeft + i * bandWidth, zeroLine - graph[i, 1] * pixelsPerDb);
			using (Pen pen = new Pen(Color.Yellow, 2))
				e.Graphics.DrawLines(pen, points);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Home home = new Home((byte)0);
			home.Show();
			this.Close();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(channel);
			eq.Show();
			this.Close();
		}
	}
}
