/*
 * Base form for the small read-only screens. A subclass passes a title and up to four lines: the
 * title becomes both the window caption and the bold heading, and the lines fill four fixed
 * labels. Back opens a new Main and closes this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
	// The screens of Main that show a title and a few lines, with Back to Main: About, Hardware, CommPort.
	public class InfoScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;

		protected InfoScreen(string title, params string[] lines)
		{
			InitializeComponent();
			this.Text = title;
			label1.Text = title;
			// Lines fill label2 through label5 in order. If there are fewer than four, the
			// remaining labels stay blank; for example, CommPort's single "Not connected" line
			// fills only label2.
			System.Windows.Forms.Label[] lineLabels = new System.Windows.Forms.Label[] { label2, label3, label4, label5 };
			for (int i = 0; i < lines.Length; i++)
				lineLabels[i].Text = lines[i];
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Back";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 36);
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(20, 100);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(440, 30);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(20, 140);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(440, 30);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(20, 180);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(440, 50);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(20, 240);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(440, 30);
			// 
			// InfoScreen
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "InfoScreen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Main main = new Main();
			main.Show();
			this.Close();
		}
	}
}
