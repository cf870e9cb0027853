/*
 * Keeps one Bluetooth serial connection in static fields and turns each device operation into a
 * command byte plus arguments, reading each reply byte by byte until a 0. Connect must succeed
 * first: while Connected is false, writes are dropped and reads return empty data. ReadText and
 * GetGraphData skip the leading '*' and undo the +1 that the protocol adds to numbers.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

namespace MyProject
{
	// The link to the 3Sixty device over Bluetooth's serial port service.
	// Host to device: a command byte and its arguments, numbers as value + 1.
	// Device to host: '*', the payload, then a 0 that ends the reply.
	static class MyBluetooth
	{
		private static BluetoothClient client = null;
		private static Stream stream = null;
		private static BluetoothDeviceInfo device = null;
		/// <summary>
		/// Hz values in the order the 31 level bytes arrive in a graph reply.
		/// </summary>
		private static readonly int[] bandFrequencies = { 20, 25, 32, 40, 50, 63, 80, 100, 125, 160, 200,
			250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000,
			10000, 12500, 16000, 20000 };

		public static bool Connected
		{
			get { return client != null && client.Connected; }
		}

		public static BluetoothDeviceInfo Device
		{
			get { return device; }
		}

		public static bool Connect(BluetoothDeviceInfo info)
		{
			// Any earlier link is closed first, so at most one connection is held.
			CloseConnection();
			try
			{
				client = new BluetoothClient();
				client.Connect(info.DeviceAddress, BluetoothService.SerialPort);
				stream = client.GetStream();
				device = info;
				return true;
			}
			catch (System.Exception)
			{
				// On failure client, stream and device are all null again, so Connected reads
				// false.
				CloseConnection();
				return false;
			}
		}

		public static void CloseConnection()
		{
			if (client != null)
				client.Close();
			client = null;
			stream = null;
			device = null;
		}

		public static void WriteByte(byte value)
		{
			if (Connected)
				stream.WriteByte(value);
		}

		// One reply without its ending 0; wait false gives up after a short time.
		public static byte[] ReadData(bool wait)
		{
			List<byte> data = new List<byte>();
			if (!Connected)
				return data.ToArray();
			// Set on every call, which also replaces the 50 ms that clearBuffer leaves on the
			// stream.
			stream.ReadTimeout = wait ? Timeout.Infinite : 1000;
			try
			{
				int value;
				// Ends on the terminating 0 or on -1 at end of stream; an IOException from a
				// timeout is swallowed and the bytes read so far are returned.
				while ((value = stream.ReadByte()) > 0)
					data.Add((byte)value);
			}
			catch (IOException)
			{
			}
			return data.ToArray();
		}

		public static void clearBuffer()
		{
			if (!Connected)
				return;
			stream.ReadTimeout = 50;
			try
			{
				while (stream.ReadByte() >= 0)
				{
				}
			}
			catch (IOException)
			{
			}
		}

		private static string ReadText()
		{
			byte[] data = ReadData(false);
			// Fewer than two bytes means only the '*' or nothing arrived, which gives an empty
			// string.
			if (data.Length < 2)
				return "";
			return Encoding.ASCII.GetString(data, 1, data.Length - 1);
		}

		public static string GetLevel()
		{
			WriteByte(21);
			return ReadText();
		}

		public static string GetDeviceFileName()
		{
			WriteByte(22);
			return ReadText();
		}

		public static void ChangeDeviceFileName(string title)
		{
			WriteByte(23);
			foreach (byte b in Encoding.ASCII.GetBytes(title))
				WriteByte(b);
			WriteByte(0);
		}

		public static void SendCoeffecients(byte channel, byte parm, byte value)
		{
			WriteByte(20);
			WriteByte(channel);
			WriteByte(parm);
			// Only the value gets the +1 offset; channel and parameter are written as they are.
			WriteByte((byte)(value + 1));
		}

		// Per band its frequency in Hz and its level in dB; no points while not connected or without a whole reply.
		public static int[,] GetGraphData(byte channel)
		{
			if (!Connected)
				return new int[0, 2];
			WriteByte(27);
			WriteByte(channel);
			byte[] data = ReadData(false);
			if (data.Length < 32)
				return new int[0, 2];
			int[,] graph = new int[31, 2];
			for (int i = 0; i < 31; i++)
			{
				graph[i, 0] = bandFrequencies[i];
				// Undoes the +1 wire offset and then the +10 level offset, so a byte of 11 gives
				// 0.
				graph[i, 1] = data[i + 1] - 1 - 10;
			}
			return graph;
		}

		public static void Analyze(bool sum)
		{
			WriteByte(26);
			WriteByte((byte)(_3Sixty.convertBoolToInt(sum) + 1));
		}

		public static bool GetDeviceMode()
		{
			WriteByte(24);
			byte[] data = ReadData(false);
			// True when the payload byte is 2, the same encoding that SwitchDeviceMode(true)
			// sends.
			return data.Length > 1 && data[1] == 2;
		}

		public static void SwitchDeviceMode(bool aux)
		{
			WriteByte(25);
			WriteByte((byte)(_3Sixty.convertBoolToInt(aux) + 1));
		}
	}
}
