/*
 * Builds the Comm Info screen's lines from MyBluetooth's device name and address when a link is
 * up, otherwise a single "Not connected" line.
 */
using InTheHand.Net.Bluetooth;

namespace MyProject
{
	public class CommPort : InfoScreen
	{
		public CommPort()
			: base("Comm Info", Lines())
		{
		}

		private static string[] Lines()
		{
			if (!MyBluetooth.Connected)
				return new string[] { "Not connected" };
			return new string[] {
				"Device: " + MyBluetooth.Device.DeviceName,
				"Address: " + MyBluetooth.Device.DeviceAddress.ToString(),
				"Service: Serial Port " + BluetoothService.SerialPort.ToString(),
				"State: Connected" };
		}
	}
}
