/*
 * One form with two modes. The mode string picks the layout and the action. "open" lists the .360
 * files in the documents folder and opens the chosen one in Home. Any other mode hides the list,
 * shows a name box of at most 10 characters, and stores the current _3Sixty settings under that
 * name. Cancel and the final step lead to Main or Home, depending on the mode.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyProject
{
	// "open" lists the saved files; "save" and "save as" ask for a name.
	public class FileNav : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox textBox1;
		private string mode;

		public FileNav(string mode)
		{
			InitializeComponent();
			this.mode = mode;
			if (mode == "open")
			{
				label1.Text = "Open File";
				menuItem2.Text = "Open";
				textBox1.Hide();
				// Under Mono on Linux the backslashes are part of the saved files' names.
				foreach (string file in Directory.GetFiles(".", "My Documents\\Torvovel\\3Sixty\\*.360"))
				{
					// Hidden files are skipped. A visible name is cut after its last backslash and
					// loses its extension, so "./My Documents\Torvovel\3Sixty\Rock.360" is listed
					// as "Rock".
					if ((File.GetAttributes(file) & FileAttributes.Hidden) == 0)
						listBox1.Items.Add(Path.GetFileNameWithoutExtension(file.Substring(file.LastIndexOf('\\') + 1)));
				}
			}
			else
			{
				label1.Text = "Save File";
				menuItem2.Text = "Save";
				listBox1.Hide();
			}
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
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
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(6, 70);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(468, 300);
			// 
			// textBox1
			// 
			this.textBox1.ForeColor = System.Drawing.Color.Black;
			this.textBox1.Location = new System.Drawing.Point(6, 70);
			this.textBox1.MaxLength = 10;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(468, 30);
			// 
			// FileNav
			// 
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.White;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "FileNav";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Files";
			this.ResumeLayout(false);
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			if (mode == "open")
				new Main().Show();
			else
				new Home((byte)0).Show();
			this.Close();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if (mode == "open")
			{
				if (listBox1.SelectedIndex < 0)
				{
					MessageBox.Show("Please select a file to open.", "Open File");
					return;
				}
				// The ".360" removed for the list is added back before the name is passed to Home.
				Home home = new Home(listBox1.SelectedItem.ToString() + ".360");
				home.Show();
				this.Close();
				return;
			}
			// A name that is empty or only spaces is refused, and the form stays open.
			if (textBox1.Text.Trim() == "")
			{
				MessageBox.Show("Please enter a name for the file.", "Save File");
				return;
			}
			_3Sixty.SetFileName(textBox1.Text);
			_3Sixty.storeFile("My Documents\\Torvovel\\3Sixty\\");
			// After storing, "save" returns to Main; any other save mode returns to Home.
			if (mode == "save")
				new Main().Show();
			else
				new Home((byte)0).Show();
			this.Close();
		}
	}
}
