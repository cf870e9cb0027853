// Stand-in for 32feet.NET's BluetoothAddress: only what the 3Sixty programs call.
namespace InTheHand.Net
{
    public sealed class BluetoothAddress
    {
        private readonly long address;

        public BluetoothAddress(long address)
        {
            this.address = address;
        }

        public override bool Equals(object obj)
        {
            BluetoothAddress other = obj as BluetoothAddress;
            return other != null && other.address == address;
        }

        public override int GetHashCode()
        {
            return address.GetHashCode();
        }

        /// <summary>
        /// This stub gives colon-separated pairs; 32feet.NET's ToString() gives the twelve hex
        /// digits without separators.
        /// </summary>
        public override string ToString()
        {
            string hex = address.ToString("X12");
            string text = hex.Substring(0, 2);
            for (int i = 2; i < 12; i += 2) text += ":" + hex.Substring(i, 2);
            return text;
        }
    }
}
