// Stand-in for the 3Sixty car-audio processor, which cannot be had here. It speaks the wire
// protocol of shared/DESIGN.md ("The Bluetooth link") and keeps its settings for the life of the
// process. It has no audio input: its analysis (26) sets every band flat.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace InTheHand.Net.Sockets
{
    internal class Simulated3Sixty
    {
        // Positions 32 to 46 of a channel record in Template.360: mixer, volume level, filter type,
        // high-pass frequency, error bits, low-pass frequency, error bits, delay, mute, error bits,
        // slope, EQ link, level link, crossover link, stereo sum.
        private static readonly byte[] linked = { 0, 3, 2, 23, 0, 30, 0, 0, 0, 0, 1, 1, 1, 1, 0 };
        private static readonly byte[] center = { 0, 3, 2, 23, 0, 30, 0, 0, 0, 0, 1, 0, 0, 0, 0 };
        private static readonly byte[] sub = { 0, 3, 1, 1, 0, 20, 0, 0, 0, 0, 1, 0, 0, 0, 0 };

        internal static readonly Simulated3Sixty[] All =
        {
            new Simulated3Sixty("3Sixty.1", new BluetoothAddress(0x00106036_0001), '1'),
            new Simulated3Sixty("3Sixty.2", new BluetoothAddress(0x00106036_0002), '2')
        };

        internal readonly string Name;
        internal readonly BluetoothAddress Address;
        private readonly char level;
        private readonly byte[][] records = new byte[8][];   // records[channel][1..46]
        private string title = "Untitled";
        private byte mode = 0;                                // 0 normal, 1 aux
        private readonly List<byte> message = new List<byte>();
        private int recordsToCome = 0;
        private readonly Queue<byte> replies = new Queue<byte>();

        private Simulated3Sixty(string name, BluetoothAddress address, char level)
        {
            Name = name;
            Address = address;
            this.level = level;
            for (int channel = 1; channel < 8; channel++)
            {
                records[channel] = new byte[47];
                for (int band = 1; band <= 31; band++) records[channel][band] = 10;
                byte[] rest = channel < 5 ? linked : channel == 5 ? center : channel == 6 ? sub : new byte[15];
                rest.CopyTo(records[channel], 32);
            }
        }

        // A new link starts with nothing half sent and nothing unread.
        internal void Reset()
        {
            lock (this)
            {
                message.Clear();
                replies.Clear();
                recordsToCome = 0;
            }
        }

        internal int Read(byte[] buffer, int offset, int count, int timeout)
        {
            lock (this)
            {
                while (replies.Count == 0)
                    if (!Monitor.Wait(this, timeout)) throw new IOException("The read timed out.");
                int n = 0;
                while (n < count && replies.Count > 0) buffer[offset + n++] = replies.Dequeue();
                return n;
            }
        }

        internal void Receive(byte value)
        {
            lock (this)
            {
                message.Add(value);
                if (recordsToCome > 0)
                {
                    if (message.Count < 47) return;
                    for (int i = 1; i <= 46; i++) records[message[0] - 1][i] = (byte)(message[i] - 1);
                    recordsToCome--;
                    Reply();
                }
                else if (!Execute()) return;
                message.Clear();
            }
        }

        // Carries out a whole command; false while its arguments are still to come.
        private bool Execute()
        {
            int length = message.Count;
            switch (message[0])
            {
                case 18:
                    if (length < 2) return false;
                    Reply(Values(message[1], 1, 46));
                    break;
                case 19:
                    recordsToCome = 6;
                    Reply();
                    break;
                case 20:
                    if (length < 4) return false;
                    records[message[1]][message[2]] = (byte)(message[3] - 1);
                    break;
                case 21:
                    Reply((byte)level);
                    break;
                case 22:
                    Reply(Encoding.ASCII.GetBytes(title));
                    break;
                case 23:
                    if (message[length - 1] != 0 || length < 2) return false;
                    title = Encoding.ASCII.GetString(message.ToArray(), 1, length - 2);
                    break;
                case 24:
                    Reply((byte)(mode + 1));
                    break;
                case 25:
                    if (length < 2) return false;
                    mode = (byte)(message[1] - 1);
                    break;
                case 26:
                    if (length < 2) return false;
                    for (int channel = 1; channel < 7; channel++)
                    {
                        for (int band = 1; band <= 31; band++) records[channel][band] = 10;
                        records[channel][46] = (byte)(message[1] - 1);
                    }
                    Reply();
                    break;
                case 27:
                    if (length < 2) return false;
                    Reply(Values(message[1], 1, 31));
                    break;
            }
            return true;
        }

        private byte[] Values(byte channel, int first, int last)
        {
            byte[] values = new byte[last - first + 1];
            for (int i = first; i <= last; i++) values[i - first] = (byte)(records[channel][i] + 1);
            return values;
        }

        private void Reply(params byte[] payload)
        {
            replies.Enqueue(42);
            foreach (byte b in payload) replies.Enqueue(b);
            replies.Enqueue(0);
            Monitor.PulseAll(this);
        }
    }
}
