// Stand-in for 32feet.NET's BluetoothService: the one service the 3Sixty programs use.
using System;

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        // The Serial Port Profile's UUID from the Bluetooth assigned numbers.
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }
}
