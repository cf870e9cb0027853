using System;
using System.Windows.Forms;

namespace MyProject
{
	static class Program
	{
		// No form is handed to Application.Run: Main closes itself when it opens About or Discover,
		// and the program ends through Application.Exit.
		[STAThread]
		static void Main()
		{
			// Main here is the form class, not this method.
			new Main().Show();
			Application.Run();
		}
	}
}
