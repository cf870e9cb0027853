// Stand-in for 32feet.NET's BluetoothClient. There is no Bluetooth radio here: discovery finds
// the simulated 3Sixty devices of Simulated3Sixty.cs and the stream talks to the one connected.
using System;
using System.IO;
using System.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace InTheHand.Net.Sockets
{
    public class BluetoothClient
    {
        private Simulated3Sixty device;

        public bool Connected
        {
            get { return device != null; }
        }

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            // Unlike 32feet.NET, which runs a radio inquiry that can take seconds and may find
            // nothing, this stub returns every simulated device at once, in the order of
            // Simulated3Sixty.All.
            BluetoothDeviceInfo[] found = new BluetoothDeviceInfo[Simulated3Sixty.All.Length];
            for (int i = 0; i < found.Length; i++)
                found[i] = new BluetoothDeviceInfo(Simulated3Sixty.All[i].Name, Simulated3Sixty.All[i].Address);
            return found;
        }

        public void Connect(BluetoothAddress address, Guid service)
        {
            foreach (Simulated3Sixty candidate in Simulated3Sixty.All)
            {
                if (candidate.Address.Equals(address) && service == BluetoothService.SerialPort)
                {
                    // Each connect resets the simulated device, so a reconnect starts it from its
                    // initial state.
                    candidate.Reset();
                    device = candidate;
                    return;
                }
            }
            throw new SocketException((int)SocketError.HostNotFound);
        }

        public Stream GetStream()
        {
            if (device == null) throw new InvalidOperationException("Not connected.");
            return new DeviceStream(device);
        }

        public void Close()
        {
            device = null;
        }

        private class DeviceStream : Stream
        {
            private readonly Simulated3Sixty device;
            private int readTimeout = System.Threading.Timeout.Infinite;

            public DeviceStream(Simulated3Sixty device)
            {
                this.device = device;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanTimeout { get { return true; } }

            public override int ReadTimeout
            {
                get { return readTimeout; }
                set { readTimeout = value; }
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                return device.Read(buffer, offset, count, readTimeout);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                for (int i = offset; i < offset + count; i++) device.Receive(buffer[i]);
            }

            public override void Flush() { }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position
            {
                get { throw new NotSupportedException(); }
                set { throw new NotSupportedException(); }
            }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
        }
    }
}
