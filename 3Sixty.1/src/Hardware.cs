/*
 * Fills the Hardware Info screen from device queries made through MyBluetooth, or shows one line
 * when nothing is connected.
 */
namespace MyProject
{
	public class Hardware : InfoScreen
	{
		public Hardware()
			: base("Hardware Info", Lines())
		{
		}

		private static string[] Lines()
		{
			if (!MyBluetooth.Connected)
				return new string[] { "No device connected" };
			// GetDeviceMode returning true means Aux mode; false means Normal.
			string mode = MyBluetooth.GetDeviceMode() ? "Aux" : "Normal";
			return new string[] { "Device: 3Sixty." + MyBluetooth.GetLevel(), "Mode: " + mode, "File: " + MyBluetooth.GetDeviceFileName() };
		}
	}
}
