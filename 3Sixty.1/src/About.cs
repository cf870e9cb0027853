namespace MyProject
{
	/// <summary>
	/// Title is the assembly name; the second line shows its version.
	/// </summary>
	public class About : InfoScreen
	{
		// Each program builds this screen into its own assembly, named 3Sixty.1 or 3Sixty.2.
		public About()
			: base(typeof(About).Assembly.GetName().Name, "Torvovel Rennotec", "Version " + typeof(About).Assembly.GetName().Version.ToString())
		{
		}
	}
}
