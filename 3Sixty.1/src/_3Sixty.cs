/*
 * Holds the settings of seven channels in static arrays: 31 band levels each, plus crossover,
 * level, delay and link settings that are loaded and sent for the first six.
 * retrieveFileFromDevice and downloadFileToDevice exchange the whole set through MyBluetooth, and
 * storeFile and retrieveFile write and read the same arrays as a fixed-layout text file. The
 * single-setting setters change one array entry and most also push that parameter at once. Callers
 * number channels 1 to 7, stored at index channel - 1. Channels 1 and 2, and 3 and 4, form pairs
 * whose link flags make one setter update both.
 */
using System;
using System.Linq;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System.IO;
using System.Windows.Forms;

namespace MyProject
{
    static class _3Sixty
    {
        /// <summary>
        /// Stays null until retrieveFileFromDevice, retrieveFile or SetFileName sets it. storeFile
        /// and downloadFileToDevice read it through GetFileName, so one of those must run first.
        /// </summary>
        private static string fileTitle=null;							

        //These arrays are the access points to the recieved coeffecients

  		//filter 20 to 315
          static byte[] _20Hz = new byte[7];						
          /// <summary>
          /// Like _20Hz above, each band array holds one byte per channel at index channel - 1,
          /// with index 6 for the seventh column. The byte is the level plus 10, so a stored 10
          /// means level 0. It carries no +1 wire offset; that is added only when bytes are sent.
          /// </summary>
          static byte[] _25Hz = new byte[7];
          static byte[] _32Hz = new byte[7];
          static byte[] _40Hz = new byte[7];
          static byte[] _50Hz = new byte[7];
          static byte[] _63Hz = new byte[7];
          static byte[] _80Hz = new byte[7];
          static byte[] _100Hz = new byte[7];
          static byte[] _125Hz = new byte[7];
          static byte[] _160Hz = new byte[7];
          static byte[] _200Hz = new byte[7];
          static byte[] _250Hz = new byte[7];
          static byte[] _315Hz = new byte[7];
      //parametric from 400 to 8000
          static byte[] _400Hz = new byte[7];
          static byte[] _500Hz = new byte[7];
          static byte[] _630Hz = new byte[7];
          static byte[] _800Hz = new byte[7];
          static byte[] _1000Hz = new byte[7];
          static byte[] _1250Hz = new byte[7];
          static byte[] _1600Hz = new byte[7];
          static byte[] _2000Hz = new byte[7];
          static byte[] _2500Hz = new byte[7];
          static byte[] _3150Hz = new byte[7];
          static byte[] _4000Hz = new byte[7];
          static byte[] _5000Hz = new byte[7];
          static byte[] _6300Hz = new byte[7];
          static byte[] _8000Hz = new byte[7];
      //filter 10000 to 20000
          static byte[] _10000Hz = new byte[7];
          static byte[] _12500Hz = new byte[7];
          static byte[] _16000Hz = new byte[7];
          static byte[] _20000Hz = new byte[7];

         /// <summary>
         /// These settings arrays have seven entries, but the device and file loaders fill only
         /// indexes 0 to 5, and downloadFileToDevice sends only those six.
         /// </summary>
         static bool[] Mixer = new bool[7];
       static byte[] VolumeLevel = new byte[7];
        static byte[] Filter = new byte[7];
        static byte[] FreqHigh = new byte[7];
        static byte[] FreqLow = new byte[7];
        /// <summary>
        /// For channel 6, index 5 also serves as the subsonic slope flag read and written by
        /// GetSubsonicSlope and SetSubsonicSlope.
        /// </summary>
        static byte[] Delay = new byte[7];
        static bool[] Mute = new bool[7];
        static bool[] Slope = new bool[7];
        static bool[] EqLink = new bool[7];
        static bool[] LevelLink = new bool[7];
        static bool[] XoverLink = new bool[7];
        static bool[] StereoSum = new bool[7];

        public static bool  OEMSetup = false;

        /// <summary>
        /// Replaces the in-memory title and all arrays with the device's current settings. It asks
        /// for one channel at a time with command 18 and parses each reply at fixed offsets.
        /// Nothing happens when the link is down.
        /// </summary>
        public static void retrieveFileFromDevice()
        {
            byte[] data=new byte[47];
            if (MyBluetooth.Connected)
            {

                // The title comes first, through command 22, before any channel is requested.
                fileTitle = MyBluetooth.GetDeviceFileName();
                // All seven channels are requested; the channel number goes out raw, without the
                // +1 offset.
                for (byte i = 1; i < 8; i++)
                {
                    MyBluetooth.WriteByte(18);//start retrieving file
                    MyBluetooth.WriteByte(i);//channel
                    data = MyBluetooth.ReadData(false);//string of data
                    // The reply starts with '*' at data[0], followed by the 31 band bytes in
                    // ascending frequency from data[1] to data[31]. Each one drops the +1 wire
                    // offset, so a wire byte of 11 is stored as 10, which Get_20Hz reports as 0.
                    _20Hz[i - 1] = (byte)(data[1] - 1);
                    _25Hz[i - 1] = (byte)(data[2] - 1);
                    _32Hz[i - 1] = (byte)(data[3] - 1);
                    _40Hz[i - 1] = (byte)(data[4] - 1);
                    _50Hz[i - 1] = (byte)(data[5] - 1);
                    _63Hz[i - 1] = (byte)(data[6] - 1);
                    _80Hz[i - 1] = (byte)(data[7] - 1);
                    _100Hz[i - 1] = (byte)(data[8] - 1);
                    _125Hz[i - 1] = (byte)(data[9] - 1);
                    _160Hz[i - 1] = (byte)(data[10] - 1);
                    _200Hz[i - 1] = (byte)(data[11] - 1);
                    _250Hz[i - 1] = (byte)(data[12] - 1);
                    _315Hz[i - 1] = (byte)(data[13] - 1);
                    _400Hz[i - 1] = (byte)(data[14] - 1);
                    _500Hz[i - 1] = (byte)(data[15] - 1);
                    _630Hz[i - 1] = (byte)(data[16] - 1);
                    _800Hz[i - 1] = (byte)(data[17] - 1);
                    _1000Hz[i - 1] = (byte)(data[18] - 1);
                    _1250Hz[i - 1] = (byte)(data[19] - 1);
                    _1600Hz[i - 1] = (byte)(data[20] - 1);
                    _2000Hz[i - 1] = (byte)(data[21] - 1);
                    _2500Hz[i - 1] = (byte)(data[22] - 1);
                    _3150Hz[i - 1] = (byte)(data[23] - 1);
                    _4000Hz[i - 1] = (byte)(data[24] - 1);
                    _5000Hz[i - 1] = (byte)(data[25] - 1);
                    _6300Hz[i - 1] = (byte)(data[26] - 1);
                    _8000Hz[i - 1] = (byte)(data[27] - 1);
                    _10000Hz[i - 1] = (byte)(data[28] - 1);
                    _12500Hz[i - 1] = (byte)(data[29] - 1);
                    _16000Hz[i - 1] = (byte)(data[30] - 1);
                    _20000Hz[i - 1] = (byte)(data[31] - 1);
                    // The seventh channel's reply is used only for its band levels; its settings
                    // bytes are not read.
                    if (i < 7)
                    {
                        // Booleans arrive as 1 or 2 on the wire, so after subtracting 1 any
                        // nonzero value counts as true.
                        Mixer[i - 1] = convertIntToBool(data[32] - 1);
                        VolumeLevel[i - 1] = (byte)(data[33] - 1);
                        Filter[i - 1] = (byte)(data[34] - 1);
                        FreqHigh[i - 1] = (byte)(data[35] - 1);
                        FreqLow[i - 1] = (byte)(data[37] - 1);//36 is error bits
                        Delay[i - 1] = (byte)(data[39] - 1);//38 is error bits
                        Mute[i - 1] = convertIntToBool(data[40] - 1);
                        Slope[i - 1] = convertIntToBool(data[42] - 1);//41 is error bits
                        EqLink[i - 1] = convertIntToBool(data[43] - 1);
                        LevelLink[i - 1] = convertIntToBool(data[44] - 1);
                        XoverLink[i - 1] = convertIntToBool(data[45] - 1);
                        StereoSum[i - 1] = convertIntToBool(data[46] - 1);
                    }
                }
            }
        }
        /// <summary>
        /// Sends the title and then all settings of the first six channels in one blocking
        /// exchange. Returns true after sending, or false without sending anything while not
        /// connected. The arrays are only read here, not changed.
        /// </summary>
        public static bool downloadFileToDevice()
        {
            byte[] data;
		if (MyBluetooth.Connected)
		{
            // The wait cursor covers the blocking exchange below and is put back to the default
            // once all channels are sent.
            Cursor.Current = Cursors.WaitCursor;
            // The name goes out with command 23 before the transfer starts, terminated by a 0.
            MyBluetooth.ChangeDeviceFileName(_3Sixty.GetFileName());
			do
			{
				// Command 19 is repeated until a reply starts with '*' (42). ReadData(true) blocks
				// without a timeout, so each attempt waits for some reply.
				MyBluetooth.WriteByte( 19 );												//start downloading file
				data = MyBluetooth.ReadData(true);																//wait for the return confirmation
			}while (data[0]!=42);										//confirms that data[0]=*

			// Loop variable i runs 1 to 6 and reads array index i - 1, so the seventh column is
			// never sent here.
			for( byte i=1;i<7;i++)
			{
				// The channel number i carries the same +1 offset as every value, so channel 1
				// goes out as 2.
				MyBluetooth.WriteByte( (byte)(i + 1) );											//channel byte
				// Band bytes follow in the same order retrieveFileFromDevice reads them. Each gets
				// +1, so a stored 0 is sent as 1 and no payload byte is 0, the value that ends a
				// reply in ReadData.
				MyBluetooth.WriteByte( (byte)(_20Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_25Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_32Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_40Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_50Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_63Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_80Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_100Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_125Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_160Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_200Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_250Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_315Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_400Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_500Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_630Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_800Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_1000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_1250Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_1600Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_2000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_2500Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_3150Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_4000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_5000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_6300Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_8000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_10000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_12500Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_16000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)(_20000Hz[i-1] +1) );
				MyBluetooth.WriteByte( (byte)( convertBoolToInt(Mixer[i-1]) +1) );
				MyBluetooth.WriteByte( (byte)(VolumeLevel[i-1]+1) );
				MyBluetooth.WriteByte( (byte)(Filter[i-1]+1) );
				MyBluetooth.WriteByte( (byte)(FreqHigh[i-1] + 1) );
				// These fixed bytes here, 63 below and the 1 before Slope fill the slots at
				// data[36], data[38] and data[41], which retrieveFileFromDevice skips.
				MyBluetooth.WriteByte(  1) ;
				MyBluetooth.WriteByte( (byte)(FreqLow[i-1]+1) );
				MyBluetooth.WriteByte( 63 );
				MyBluetooth.WriteByte( (byte)(Delay[i-1]+1) );
				MyBluetooth.WriteByte( (byte)(convertBoolToInt(Mute[i-1]) +1) );
				MyBluetooth.WriteByte( 1 ) ;
				MyBluetooth.WriteByte( (byte)(convertBoolToInt(Slope[i-1]) +1) );
				MyBluetooth.WriteByte( (byte)(convertBoolToInt(EqLink[i-1]) +1) );
				MyBluetooth.WriteByte( (byte)(convertBoolToInt(LevelLink[i-1]) +1) );
				MyBluetooth.WriteByte( (byte)(convertBoolToInt(XoverLink[i-1]) +1) );
				MyBluetooth.WriteByte( (byte)(convertBoolToInt(StereoSum[i-1]) + 1) );
				// Waits without a timeout for the device's answer to each channel before sending
				// the next one. The reply content itself is not used.
				data = MyBluetooth.ReadData(true);//string of data
			}
            // Busy-waits on the calling thread; see delayTime for how long that is.
            delayTime(700);//give the radio time to read the new data
            Cursor.Current = Cursors.Default;
            // Drains any leftover reply bytes so the next ReadData starts at a fresh reply.
            MyBluetooth.clearBuffer();
            return true;
		}
        return false;
        }

       /// <summary>
       /// Spins through three nested loops of time iterations each, time cubed increments in all:
       /// 700 gives 343,000,000. The wait therefore depends on CPU speed, not on milliseconds, and
       /// it blocks the caller the whole time.
       /// </summary>
       public static void delayTime(int time)
        {
            for (int x = 0; x < time; x++)
            {
                for (int y = 0; y < time; y++)
                {
                    int i = 0;
                    while (i < time) i++;
                }
            }
        }
       /// <summary>
       /// Maps true to 1 and false to 0; the device encoders add 1 on top of this.
       /// </summary>
       public static int convertBoolToInt(bool value)
       {
           if (value) return 1;
           return 0;
       }
       /// <summary>
       /// Only 0 gives false; any other value, negative ones too, gives true.
       /// </summary>
       public static bool convertIntToBool(int value)
       {
           if (value == 0) return false;
           return true;
       }
        /// <summary>
        /// Loads the title and all arrays from a file in the layout storeFile writes, matching rows
        /// only by their position, not by the band labels at line ends. The device is not touched;
        /// downloadFileToDevice has to be called to send what was loaded.
        /// </summary>
        public static void retrieveFile(string fileName)
        {
            string line=null;
            using (StreamReader sr = File.OpenText(fileName))
            {
                int i;
                for(i=0;i<9;i++)line = sr.ReadLine();
                // Titles shorter than 10 characters are taken whole. Longer lines are cut to 10
                // characters and then lose trailing spaces, so "LivingRoomSetup" becomes
                // "LivingRoom".
                if (line.Length < 10) fileTitle = line;
                else fileTitle = line.Substring(0, 10).TrimEnd();
                // Four more reads pass the blank line, the column header and the dashed rule, and
                // stop on the first data row, the 20 Hz band.
                for(i=0;i<4;i++)line = sr.ReadLine();
                // Each row holds two-digit fields separated by single tabs, so field i starts at
                // character 3 * i. For example, "07\t12" gives 7 at offset 0 and 12 at offset 3.
                // Values are stored as read, keeping the +10 band offset the file already carries.
                for (i = 0; i < 7; i++)_20Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_25Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_32Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_40Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_50Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_63Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_80Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_100Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_125Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_160Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_200Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_250Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_315Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_400Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_500Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_630Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_800Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_1000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_1250Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_1600Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_2000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_2500Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_3150Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_4000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_5000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_6300Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_8000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_10000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_12500Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_16000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 7; i++)_20000Hz[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                // Settings rows are read for six columns only, because storeFile writes "XX" in
                // the seventh. Their order, from Mixer to StereoSum, must match the order
                // storeFile writes.
                for (i = 0; i < 6; i++)Mixer[i] = ConvertStringToBool(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)VolumeLevel[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)Filter[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)FreqHigh[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)FreqLow[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)Delay[i] = ConvertStringToByte(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)Mute[i] = ConvertStringToBool(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)Slope[i] = ConvertStringToBool(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)EqLink[i] = ConvertStringToBool(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)LevelLink[i] = ConvertStringToBool(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)XoverLink[i] = ConvertStringToBool(line.Substring(i * 3, 2));
                line = sr.ReadLine();
                for (i = 0; i < 6; i++)StereoSum[i] = ConvertStringToBool(line.Substring(i * 3, 2));
            }//using stremreader
        }//retrieveFile()

        /// <summary>
        /// Writes the title and every array as a text file named path + trimmed title + ".360". The
        /// path is joined by plain concatenation, so it needs its own trailing separator. An
        /// existing file of that name is overwritten. The row order is the format retrieveFile
        /// depends on.
        /// </summary>
        public static void storeFile(string path)
        {
            using(StreamWriter sw=File.CreateText(path+_3Sixty.GetFileName().TrimEnd()+".360"))
            {
            sw.WriteLine("========================================================");
            sw.WriteLine("//\t\t\tTorvovel Rennotec\t\t\t\t\\\\");
            sw.WriteLine("//\t\t  3Sixty Configuration File\t\t\t\\\\");
            sw.WriteLine("//\t\t\t\t\t\t\t\t\t\\\\");
            sw.WriteLine("//\tDo not make any changes to this file, doing\t\\\\");
            sw.WriteLine("//\tso may produce undesirable results.\t\t\t\\\\");
            sw.WriteLine("========================================================");
            sw.WriteLine(" ");
            sw.WriteLine(_3Sixty.GetFileName().TrimEnd());
            sw.WriteLine(" ");
            // The column order equals array index 0 to 6, so the SUB column holds channel 6.
            sw.WriteLine("FL\tFR\tRL\tRR\tCEN\tSUB\tAUX");
            sw.WriteLine("----------------------------------------------------------------------------");
            // checkFormat keeps every field at least two digits wide, which keeps the 3 * i
            // offsets that retrieveFile uses lined up. The trailing band label is ignored when
            // reading.
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_20Hz",
                checkFormat(_20Hz[0]), checkFormat(_20Hz[1]), checkFormat(_20Hz[2]), checkFormat(_20Hz[3]), checkFormat(_20Hz[4]), checkFormat(_20Hz[5]), checkFormat(_20Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_25Hz",
                checkFormat(_25Hz[0]), checkFormat(_25Hz[1]), checkFormat(_25Hz[2]), checkFormat(_25Hz[3]), checkFormat(_25Hz[4]), checkFormat(_25Hz[5]), checkFormat(_25Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_32Hz",
                checkFormat(_32Hz[0]), checkFormat(_32Hz[1]), checkFormat(_32Hz[2]), checkFormat(_32Hz[3]), checkFormat(_32Hz[4]), checkFormat(_32Hz[5]), checkFormat(_32Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_40Hz",
                checkFormat(_40Hz[0]), checkFormat(_40Hz[1]), checkFormat(_40Hz[2]), checkFormat(_40Hz[3]), checkFormat(_40Hz[4]), checkFormat(_40Hz[5]), checkFormat(_40Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_50Hz",
                checkFormat(_50Hz[0]), checkFormat(_50Hz[1]), checkFormat(_50Hz[2]), checkFormat(_50Hz[3]), checkFormat(_50Hz[4]), checkFormat(_50Hz[5]), checkFormat(_50Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_63Hz",
                checkFormat(_63Hz[0]), checkFormat(_63Hz[1]), checkFormat(_63Hz[2]), checkFormat(_63Hz[3]), checkFormat(_63Hz[4]), checkFormat(_63Hz[5]), checkFormat(_63Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_80Hz",
                checkFormat(_80Hz[0]), checkFormat(_80Hz[1]), checkFormat(_80Hz[2]), checkFormat(_80Hz[3]), checkFormat(_80Hz[4]), checkFormat(_80Hz[5]), checkFormat(_80Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_100Hz",
                checkFormat(_100Hz[0]), checkFormat(_100Hz[1]), checkFormat(_100Hz[2]), checkFormat(_100Hz[3]), checkFormat(_100Hz[4]), checkFormat(_100Hz[5]), checkFormat(_100Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_125Hz",
                checkFormat(_125Hz[0]), checkFormat(_125Hz[1]), checkFormat(_125Hz[2]), checkFormat(_125Hz[3]), checkFormat(_125Hz[4]), checkFormat(_125Hz[5]), checkFormat(_125Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_160Hz",
                checkFormat(_160Hz[0]), checkFormat(_160Hz[1]), checkFormat(_160Hz[2]), checkFormat(_160Hz[3]), checkFormat(_160Hz[4]), checkFormat(_160Hz[5]), checkFormat(_160Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_200Hz",
                checkFormat(_200Hz[0]), checkFormat(_200Hz[1]), checkFormat(_200Hz[2]), checkFormat(_200Hz[3]), checkFormat(_200Hz[4]), checkFormat(_200Hz[5]), checkFormat(_200Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_250Hz",
                checkFormat(_250Hz[0]), checkFormat(_250Hz[1]), checkFormat(_250Hz[2]), checkFormat(_250Hz[3]), checkFormat(_250Hz[4]), checkFormat(_250Hz[5]), checkFormat(_250Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_315Hz",
                checkFormat(_315Hz[0]), checkFormat(_315Hz[1]), checkFormat(_315Hz[2]), checkFormat(_315Hz[3]), checkFormat(_315Hz[4]), checkFormat(_315Hz[5]), checkFormat(_315Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_400Hz",
                checkFormat(_400Hz[0]), checkFormat(_400Hz[1]), checkFormat(_400Hz[2]), checkFormat(_400Hz[3]), checkFormat(_400Hz[4]), checkFormat(_400Hz[5]), checkFormat(_400Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_500Hz",
                checkFormat(_500Hz[0]), checkFormat(_500Hz[1]), checkFormat(_500Hz[2]), checkFormat(_500Hz[3]), checkFormat(_500Hz[4]), checkFormat(_500Hz[5]), checkFormat(_500Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_630Hz",
                checkFormat(_630Hz[0]), checkFormat(_630Hz[1]), checkFormat(_630Hz[2]), checkFormat(_630Hz[3]), checkFormat(_630Hz[4]), checkFormat(_630Hz[5]), checkFormat(_630Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_800Hz",
               checkFormat(_800Hz[0]), checkFormat(_800Hz[1]), checkFormat(_800Hz[2]), checkFormat(_800Hz[3]), checkFormat(_800Hz[4]), checkFormat(_800Hz[5]), checkFormat(_800Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_1000Hz",
                checkFormat(_1000Hz[0]), checkFormat(_1000Hz[1]), checkFormat(_1000Hz[2]), checkFormat(_1000Hz[3]), checkFormat(_1000Hz[4]), checkFormat(_1000Hz[5]), checkFormat(_1000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_1250Hz",
                checkFormat(_1250Hz[0]), checkFormat(_1250Hz[1]), checkFormat(_1250Hz[2]), checkFormat(_1250Hz[3]), checkFormat(_1250Hz[4]), checkFormat(_1250Hz[5]), checkFormat(_1250Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_1600Hz",
               checkFormat(_1600Hz[0]), checkFormat(_1600Hz[1]), checkFormat(_1600Hz[2]), checkFormat(_1600Hz[3]), checkFormat(_1600Hz[4]), checkFormat(_1600Hz[5]), checkFormat(_1600Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_2000Hz",
                checkFormat(_2000Hz[0]), checkFormat(_2000Hz[1]), checkFormat(_2000Hz[2]), checkFormat(_2000Hz[3]), checkFormat(_2000Hz[4]), checkFormat(_2000Hz[5]), checkFormat(_2000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_2500Hz",
                checkFormat(_2500Hz[0]), checkFormat(_2500Hz[1]), checkFormat(_2500Hz[2]), checkFormat(_2500Hz[3]), checkFormat(_2500Hz[4]), checkFormat(_2500Hz[5]), checkFormat(_2500Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_3150Hz",
                checkFormat(_3150Hz[0]), checkFormat(_3150Hz[1]), checkFormat(_3150Hz[2]), checkFormat(_3150Hz[3]), checkFormat(_3150Hz[4]), checkFormat(_3150Hz[5]), checkFormat(_3150Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_4000Hz",
                checkFormat(_4000Hz[0]), checkFormat(_4000Hz[1]), checkFormat(_4000Hz[2]), checkFormat(_4000Hz[3]), checkFormat(_4000Hz[4]), checkFormat(_4000Hz[5]), checkFormat(_4000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_5000Hz",
                checkFormat(_5000Hz[0]), checkFormat(_5000Hz[1]), checkFormat(_5000Hz[2]), checkFormat(_5000Hz[3]), checkFormat(_5000Hz[4]), checkFormat(_5000Hz[5]), checkFormat(_5000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_6300Hz",
                checkFormat(_6300Hz[0]), checkFormat(_6300Hz[1]), checkFormat(_6300Hz[2]), checkFormat(_6300Hz[3]), checkFormat(_6300Hz[4]), checkFormat(_6300Hz[5]), checkFormat(_6300Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_8000Hz",
                checkFormat(_8000Hz[0]), checkFormat(_8000Hz[1]), checkFormat(_8000Hz[2]), checkFormat(_8000Hz[3]), checkFormat(_8000Hz[4]), checkFormat(_8000Hz[5]), checkFormat(_8000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_10000Hz",
                checkFormat(_10000Hz[0]), checkFormat(_10000Hz[1]), checkFormat(_10000Hz[2]), checkFormat(_10000Hz[3]), checkFormat(_10000Hz[4]), checkFormat(_10000Hz[5]), checkFormat(_10000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_12500Hz",
                checkFormat(_12500Hz[0]), checkFormat(_12500Hz[1]), checkFormat(_12500Hz[2]), checkFormat(_12500Hz[3]), checkFormat(_12500Hz[4]), checkFormat(_12500Hz[5]), checkFormat(_12500Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_16000Hz",
                checkFormat(_16000Hz[0]), checkFormat(_16000Hz[1]), checkFormat(_16000Hz[2]), checkFormat(_16000Hz[3]), checkFormat(_16000Hz[4]), checkFormat(_16000Hz[5]), checkFormat(_16000Hz[6]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t_20000Hz",
                checkFormat(_20000Hz[0]), checkFormat(_20000Hz[1]), checkFormat(_20000Hz[2]), checkFormat(_20000Hz[3]), checkFormat(_20000Hz[4]), checkFormat(_20000Hz[5]), checkFormat(_20000Hz[6]));
            // Settings rows hold six values, then "XX" in place of the seventh column. Booleans
            // are written as "01" or "00".
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tMIXER",
                convertBool(Mixer[0]), convertBool(Mixer[1]), convertBool(Mixer[2]), convertBool(Mixer[3]), convertBool(Mixer[4]), convertBool(Mixer[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tVOLUMELEVEL",
                checkFormat(VolumeLevel[0]), checkFormat(VolumeLevel[1]), checkFormat(VolumeLevel[2]), checkFormat(VolumeLevel[3]), checkFormat(VolumeLevel[4]), checkFormat(VolumeLevel[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tFILTER",
                checkFormat(Filter[0]), checkFormat(Filter[1]), checkFormat(Filter[2]), checkFormat(Filter[3]), checkFormat(Filter[4]), checkFormat(Filter[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tFREQHIGH",
                checkFormat(FreqHigh[0]), checkFormat(FreqHigh[1]), checkFormat(FreqHigh[2]), checkFormat(FreqHigh[3]), checkFormat(FreqHigh[4]), checkFormat(FreqHigh[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tFREQLOW",
                checkFormat(FreqLow[0]), checkFormat(FreqLow[1]), checkFormat(FreqLow[2]), checkFormat(FreqLow[3]), checkFormat(FreqLow[4]), checkFormat(FreqLow[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tDELAY",
                checkFormat(Delay[0]), checkFormat(Delay[1]), checkFormat(Delay[2]), checkFormat(Delay[3]), checkFormat(Delay[4]), checkFormat(Delay[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tMUTE",
                convertBool(Mute[0]), convertBool(Mute[1]), convertBool(Mute[2]), convertBool(Mute[3]), convertBool(Mute[4]), convertBool(Mute[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tSLOPE",
                convertBool(Slope[0]), convertBool(Slope[1]), convertBool(Slope[2]), convertBool(Slope[3]), convertBool(Slope[4]), convertBool(Slope[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tEQLINK",
                convertBool(EqLink[0]), convertBool(EqLink[1]), convertBool(EqLink[2]), convertBool(EqLink[3]), convertBool(EqLink[4]), convertBool(EqLink[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tLEVELLINK",
                convertBool(LevelLink[0]), convertBool(LevelLink[1]), convertBool(LevelLink[2]), convertBool(LevelLink[3]), convertBool(LevelLink[4]), convertBool(LevelLink[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tXOVERLINK",
                convertBool(XoverLink[0]), convertBool(XoverLink[1]), convertBool(XoverLink[2]), convertBool(XoverLink[3]), convertBool(XoverLink[4]), convertBool(XoverLink[5]));
            sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\tXX\tSTEREOSUM",
                convertBool(StereoSum[0]), convertBool(StereoSum[1]), convertBool(StereoSum[2]), convertBool(StereoSum[3]), convertBool(StereoSum[4]), convertBool(StereoSum[5]));
            }//using streamwriter
            
        }//storeFile()
        
        /// <summary>
        /// Creates or overwrites path + trimmed str + "Output.360" and writes the name into it; the
        /// result is true whenever no exception is thrown.
        /// </summary>
        public static bool PrintFile(String path,String str)
        {
            using (StreamWriter sw = File.CreateText(path+str.TrimEnd() + "Output.360"))
            {
                sw.WriteLine("File: " + str);
                sw.WriteLine("");
                sw.WriteLine("Need to determine Print Format");
            }
            return true;
        }
        /// <summary>
        /// Passes straight to MyBluetooth, so the graph comes live from the device, not from the
        /// stored arrays.
        /// </summary>
        public static int[,] GetGraphData(byte channel)
        {
            return MyBluetooth.GetGraphData(channel);
        }
        /// <summary>
        /// Trailing whitespace is removed before the title is stored, and the title is sent at once
        /// with command 23. Offline, only the stored title changes, because WriteByte drops bytes
        /// while not connected.
        /// </summary>
        public static void SetFileName(string str)
        {
            fileTitle = (str.TrimEnd());
            MyBluetooth.ChangeDeviceFileName(fileTitle);
        }
        public static string GetFileName()
        {
            return fileTitle;
        }
        /// <summary>
        /// Returns the stored byte minus 10, so stored 10 gives 0 and stored 22 gives 12. Channel
        /// is 1 to 7.
        /// </summary>
        public static int Get_20Hz(byte channel) 
        { 
        
            return _20Hz[channel-1]-10;
            }
        /// <summary>
        /// The remaining band getters apply the same minus 10 to their own array.
        /// </summary>
        public static int Get_25Hz(byte channel) { return _25Hz[channel-1]-10; }
        public static int Get_32Hz(byte channel) { return _32Hz[channel-1]-10; }
        public static int Get_40Hz(byte channel) { return _40Hz[channel-1]-10; }
        public static int Get_50Hz(byte channel) { return _50Hz[channel-1]-10; }
        public static int Get_63Hz(byte channel) { return _63Hz[channel-1]-10; }
        public static int Get_80Hz(byte channel) { return _80Hz[channel-1]-10; }
        public static int Get_100Hz(byte channel) { return _100Hz[channel-1]-10; }
        public static int Get_125Hz(byte channel) { return _125Hz[channel-1]-10; }
        public static int Get_160Hz(byte channel) { return _160Hz[channel-1]-10; }
        public static int Get_200Hz(byte channel) { return _200Hz[channel-1]-10; }
        public static int Get_250Hz(byte channel) { return _250Hz[channel-1]-10; }
        public static int Get_315Hz(byte channel) { return _315Hz[channel-1]-10; }
        public static int Get_400Hz(byte channel) { return _400Hz[channel-1]-10; }
        public static int Get_500Hz(byte channel) { return _500Hz[channel-1]-10; }
        public static int Get_630Hz(byte channel) { return _630Hz[channel-1]-10; }
        public static int Get_800Hz(byte channel) { return _800Hz[channel-1]-10; }
        public static int Get_1000Hz(byte channel) { return _1000Hz[channel-1]-10; }
        public static int Get_1250Hz(byte channel) { return _1250Hz[channel-1]-10; }
        public static int Get_1600Hz(byte channel) { return _1600Hz[channel-1]-10; }
        public static int Get_2000Hz(byte channel) { return _2000Hz[channel-1]-10; }
        public static int Get_2500Hz(byte channel) { return _2500Hz[channel-1]-10; }
        public static int Get_3150Hz(byte channel) { return _3150Hz[channel-1]-10; }
        public static int Get_4000Hz(byte channel) { return _4000Hz[channel-1]-10; }
        public static int Get_5000Hz(byte channel) { return _5000Hz[channel-1]-10; }
        public static int Get_6300Hz(byte channel) { return _6300Hz[channel-1]-10; }
        public static int Get_8000Hz(byte channel) { return _8000Hz[channel-1]-10; }
        public static int Get_10000Hz(byte channel) { return _10000Hz[channel-1]-10; }
        public static int Get_12500Hz(byte channel) { return _12500Hz[channel-1]-10; }
        public static int Get_16000Hz(byte channel) { return _16000Hz[channel-1]-10; }
        public static int Get_20000Hz(byte channel) { return _20000Hz[channel-1]-10; }
        /// <summary>
        /// Index channel - 1; channel 7 reads an entry that no loader fills.
        /// </summary>
        public static bool GetMixer(byte channel) { return Mixer[channel - 1]; }
        /// <summary>
        /// Changes only the array; the device receives the value at the next downloadFileToDevice.
        /// </summary>
        public static void SetMixer(byte channel,bool value)
        {
            Mixer[channel - 1]=value;
        }
        public static bool GetStereoSum(byte channel) { return StereoSum[channel - 1]; }
        /// <summary>
        /// Like SetMixer, it stores the value locally only and sends nothing.
        /// </summary>
        public static void SetSeteroSum(byte channel,bool value)
        {
            StereoSum[channel - 1]=value;
        }
        /// <summary>
        /// The new level is stored and sent immediately. No link applies: LevelLink mirrors only
        /// Mute in this class.
        /// </summary>
        public static void SetVolumeLevel(byte channel,byte value)
        {
            VolumeLevel[channel - 1]=value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.VOLUMELEVEL, VolumeLevel[channel - 1]);
        }
        public static byte GetVolumeLevel(byte channel)
        {
            return VolumeLevel[channel - 1];
        }
        public static byte GetFilter(byte channel) { return Filter[channel - 1]; }
        /// <summary>
        /// Channel 6 always reports "LP", whatever its stored filter byte holds; other channels map
        /// 0 to 3 through convertFilterToString.
        /// </summary>
        public static string GetFilterString(byte channel) 
        {
            if (channel == 6) return "LP";
         return convertFilterToString(Filter[channel - 1]); 
        }
        /// <summary>
        /// Stores and sends the filter type, then copies it to the paired channel and sends it
        /// there too when XoverLink is set on this channel.
        /// </summary>
        public static void SetFilter(byte channel,byte value) 
        {
            Filter[channel - 1]=value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTERTYPE, Filter[channel - 1]);
            if (GetXoverLink(channel))
            {
                if (GetChannelMate(channel) != 0)
                {
                    Filter[GetChannelMate(channel) - 1] = value;
                    MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTERTYPE, Filter[GetChannelMate(channel) - 1]);
                }
            }
        }
        /// <summary>
        /// Turns the stored high-pass index into whole Hz as text, using convertHighPassFreq.
        /// </summary>
        public static string GetFreqHigh(byte channel) 
        {
            return convertHighPassFreq(FreqHigh[channel - 1]);
        }
        /// <summary>
        /// The compact form uses convertShort, which writes values from 1000 Hz up as "1k", "1.25k"
        /// and so on.
        /// </summary>
        public static string GetFreqHighShort(byte channel)
        {
            return convertHighPassFreqShort(FreqHigh[channel - 1]); 
        }
        /// <summary>
        /// IncrimentFreqHigh and DecrimentFreqHigh change only the arrays; this call pushes the
        /// current value. Under XoverLink the mate is sent this channel's value. The result is
        /// always true.
        /// </summary>
        public static bool SendFreqHigh(byte channel) 
        {
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.FREQUENCYHIGH, FreqHigh[channel - 1]);
            if (GetXoverLink(channel) )
            {
                if (GetChannelMate(channel) != 0) MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FREQUENCYHIGH, FreqHigh[channel - 1]);
            }
            return true;
        }
        /// <summary>
        /// Channels other than 6 step up to index 78 (10000 Hz) and, under XoverLink, copy the new
        /// index to the mate. Channel 6 stops at 16 (35 Hz) and is never mirrored. At the cap the
        /// value stays put, and the returned string shows the current frequency either way.
        /// </summary>
        public static string IncrimentFreqHigh(byte channel)
        {

            if (channel != 6) {
                if (FreqHigh[channel - 1] < 78)
                {
                    FreqHigh[channel - 1]++;
                    if (GetXoverLink(channel))
                    {
                        if (GetChannelMate(channel) != 0) FreqHigh[GetChannelMate(channel) - 1] = FreqHigh[channel - 1];
                    }
                }
            }
            else
            {
                if (FreqHigh[channel - 1] < 16) FreqHigh[channel - 1]++;
            }
            return convertHighPassFreq(FreqHigh[channel - 1]); 
        }
        /// <summary>
        /// The floor is index 17 (50 Hz) for channels other than 6, with mirroring under XoverLink.
        /// Channel 6 goes down to 1 (20 Hz).
        /// </summary>
        public static string DecrimentFreqHigh(byte channel) 
        {
            if (channel != 6)
            {
                if (FreqHigh[channel - 1] > 17)
                {
                    FreqHigh[channel - 1]--;
                    if (GetXoverLink(channel) )
                    {
                        if (GetChannelMate(channel) != 0) FreqHigh[GetChannelMate(channel) - 1] = FreqHigh[channel - 1];
                    }
                }
            }
            else
            {
                if(FreqHigh[channel-1]>1)FreqHigh[channel-1]--;
            }
            return convertHighPassFreq(FreqHigh[channel-1]); 
        }
        /// <summary>
        /// Low-pass indexes use their own scale; see convertLowPassFreq.
        /// </summary>
        public static string GetFreqLow(byte channel) { return convertLowPassFreq(FreqLow[channel - 1]); }
        public static string GetFreqLowShort(byte channel) { return convertLowPassFreqShort(FreqLow[channel - 1]); }
        /// <summary>
        /// Pushes the current low-pass index, and under XoverLink the same index to the mate;
        /// always returns true.
        /// </summary>
        public static bool SendfreqLow(byte channel) 
        {
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.FREQUENCYLOW, FreqLow[channel - 1]);
            if (GetXoverLink(channel) )
            {
                if (GetChannelMate(channel) != 0)MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FREQUENCYLOW, FreqLow[channel - 1]);
            }
            return true;
        }
        /// <summary>
        /// Channels other than 6 stop at index 61 (10000 Hz), mirroring under XoverLink. Channel 6
        /// stops at 20, which is 200 Hz on the low-pass scale.
        /// </summary>
        public static string IncrimentFreqLow(byte channel) 
        {
            if (channel != 6)
            {
                if (FreqLow[channel - 1] < 61)
                {
                    FreqLow[channel - 1]++;
                    if (GetXoverLink(channel) )
                    {
                        if (GetChannelMate(channel) != 0)FreqLow[GetChannelMate(channel) - 1] = FreqLow[channel - 1];
                    }
                }
            }
            else
            {
                if (FreqLow[channel - 1] < 20)FreqLow[channel - 1]++;
            }
            return convertLowPassFreq(FreqLow[channel-1]) ; 
        }
        /// <summary>
        /// Every channel shares the floor of index 0 (50 Hz), and the mate is mirrored under
        /// XoverLink whatever the channel.
        /// </summary>
        public static string DecrimentFreqLow(byte channel) 
        {
                if (FreqLow[channel - 1] >0)
                {
                    FreqLow[channel - 1]--;
                    if (GetXoverLink(channel) )
                    {
                        if (GetChannelMate(channel) != 0)FreqLow[GetChannelMate(channel) - 1] = FreqLow[channel - 1];
                    }
                }
            return convertLowPassFreq(FreqLow[channel-1]) ;
        }
        public static string GetDelay(byte channel) { return convertDelay(Delay[channel - 1]); }
        /// <summary>
        /// Stored and sent at once; delay is never mirrored to a paired channel.
        /// </summary>
        public static void SetDelay(byte channel, byte value) {
            Delay[channel - 1] = value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.DELAY, Delay[channel - 1]);
        }
        /// <summary>
        /// Unlike the frequency steppers, this one sends each step immediately. The cap of 30 shows
        /// as 5' 0" through convertDelay.
        /// </summary>
        public static string IncrimentDelay(byte channel) 
        {
                if (Delay[channel - 1] < 30) 
                {Delay[channel - 1]++;
                MyBluetooth.SendCoeffecients(channel, (byte)Parm.DELAY, Delay[channel - 1]);
                }
            return  convertDelay(Delay[channel-1]);
        }
        /// <summary>
        /// Goes down to 0 (0' 0") and sends each step as it happens.
        /// </summary>
        public static string DecrimentDelay(byte channel) 
        {
                if (Delay[channel - 1] >0) 
                {Delay[channel - 1]--;
                MyBluetooth.SendCoeffecients(channel, (byte)Parm.DELAY, Delay[channel - 1]);
                }
            return convertDelay(Delay[channel-1]);
        }
        /// <summary>
        /// Reads channel 6's delay slot, which holds the subsonic slope flag.
        /// </summary>
        public static byte GetSubsonicSlope() {
            return Delay[5];
        }
        /// <summary>
        /// Writes 1 or 0 into channel 6's delay slot through SetDelay, so it is sent as the DELAY
        /// parameter for channel 6.
        /// </summary>
        public static void SetSubsonicSlope(bool value) {
                if (value == true) SetDelay(6,1);
                else SetDelay(6,0);
        }

        public static bool GetMute(byte channel) { return Mute[channel - 1]; }
        /// <summary>
        /// The flag is sent as 0 or 1, and SendCoeffecients adds the wire offset. When LevelLink is
        /// set on this channel, the mate is muted or unmuted the same way and also sent.
        /// </summary>
        public static void SetMute(byte channel,bool value) {
            Mute[channel - 1]=value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.MUTE, (byte)convertBoolToInt(Mute[channel - 1]));
            if (GetLevelLink(channel))
            {
                if (GetChannelMate(channel) != 0)
                {
                    Mute[GetChannelMate(channel) - 1] = value;
                    MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.MUTE, (byte)convertBoolToInt(Mute[GetChannelMate(channel) - 1]));
                }
            }

        }
        public static bool GetSlope(byte channel) { return Slope[channel - 1]; }
        /// <summary>
        /// false maps to "12" and true to "24".
        /// </summary>
        public static string GetSlopeString(byte channel) { if (Slope[channel - 1] == false) return "12"; return "24"; }
        /// <summary>
        /// Stores and sends the slope, then copies it to the mate when XoverLink is set.
        /// </summary>
        public static void SetSlope(byte channel, bool value) {
            Slope[channel - 1] = value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.SLOPE, (byte)convertBoolToInt(Slope[channel - 1]));
            if (GetXoverLink(channel) )
            {
                if (GetChannelMate(channel) != 0)
                {
                    Slope[GetChannelMate(channel) - 1] = value;
                    MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.SLOPE, (byte)convertBoolToInt(Slope[GetChannelMate(channel) - 1]));
                }
            }
        }
        public static bool GetLevelLink(byte channel) { return LevelLink[channel - 1]; }
        /// <summary>
        /// The flag is copied to the mate whatever its current value, so both channels of a pair
        /// always hold the same LevelLink. Channels 5 to 7 only set themselves.
        /// </summary>
        public static void SetLevelLink(byte channel,bool value) {
            LevelLink[channel - 1]=value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.LEVELLINK, (byte)convertBoolToInt(LevelLink[channel-1]));
            if (GetChannelMate(channel) != 0)
            {
                LevelLink[GetChannelMate(channel) - 1] = value;
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.LEVELLINK, (byte)convertBoolToInt(LevelLink[GetChannelMate(channel) - 1]));
            }
        
        }
        /// <summary>
        /// Channel 7 always reports false without reading the array, so its band setters never look
        /// for a mate.
        /// </summary>
        public static bool GetEqLink(byte channel) {
            if (channel == 7) return false;
            return EqLink[channel - 1];
        }
        /// <summary>
        /// Like SetLevelLink, the flag always goes to the mate as well, keeping the pair equal.
        /// </summary>
        public static void SetEqLink(byte channel,bool value) {
            EqLink[channel - 1]=value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.EQLINK, (byte)convertBoolToInt(EqLink[channel - 1]));
            if (GetChannelMate(channel) != 0)
            {
                EqLink[GetChannelMate(channel) - 1] = value;
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.EQLINK, (byte)convertBoolToInt(EqLink[GetChannelMate(channel) - 1]));
            }
        
        }
        public static bool GetXoverLink(byte channel) {
            return XoverLink[channel - 1];
        }
        /// <summary>
        /// Also copied unconditionally to the mate; this is the flag that the filter, slope and
        /// crossover frequency setters check.
        /// </summary>
        public static void SetXoverLink(byte channel,bool value) {
            XoverLink[channel - 1]=value;
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.XOVERLINK, (byte)convertBoolToInt(XoverLink[channel - 1]));
            if (GetChannelMate(channel) != 0)
            {
                XoverLink[GetChannelMate(channel) - 1] = value;
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.XOVERLINK, (byte)convertBoolToInt(XoverLink[GetChannelMate(channel) - 1]));
            }
        
        }
        
        //parametric filter 20 to 315	
        public static void Set_20Hz(byte channel, int value) { _20Hz[channel - 1] = (byte)(value + 10);
        // The value is a level stored as value + 10: -4 becomes 6 and goes out as 7 after the wire
        // offset. Levels below -10 wrap in the byte cast, so -11 becomes 255. Under EqLink the
        // mate gets the same stored byte. Each band setter below repeats this pattern with its own
        // array and parameter.
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER20Hz, _20Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0) 
            {
                    _20Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER20Hz, _20Hz[channel - 1]);
            }
            }
        }
        public static void Set_25Hz(byte channel, int value) { _25Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER25Hz, _25Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0) 
            {
                    _25Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER25Hz, _25Hz[channel - 1]);
            }
        }
        }
        public static void Set_32Hz(byte channel, int value) { _32Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER32Hz, _32Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0) 
            {
                    _32Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER32Hz, _32Hz[channel - 1]);
            }
            }
        }
        public static void Set_40Hz(byte channel, int value) { _40Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER40Hz, _40Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0) 
            {
                    _40Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER40Hz, _40Hz[channel - 1]);
            }
        }
        }
        public static void Set_50Hz(byte channel, int value) { _50Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER50Hz, _50Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _50Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER50Hz, _50Hz[channel - 1]);
            }
        }
        }
        public static void Set_63Hz(byte channel, int value) { _63Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER63Hz, _63Hz[channel - 1]); 
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _63Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER63Hz, _63Hz[channel - 1]);
            }
             }
        }
        public static void Set_80Hz(byte channel, int value) { _80Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER80Hz, _80Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _80Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER80Hz, _80Hz[channel - 1]);
            }
            }
        }
        public static void Set_100Hz(byte channel, int value) { _100Hz[channel - 1] =(byte)( value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER100Hz, _100Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _100Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER100Hz, _100Hz[channel - 1]);
            }
        }
        }
        public static void Set_125Hz(byte channel, int value) { _125Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER125Hz, _125Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _125Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER125Hz, _125Hz[channel - 1]);
            }
            }
        }
        public static void Set_160Hz(byte channel, int value) { _160Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER160Hz, _160Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _160Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER160Hz, _160Hz[channel - 1]);
            }
        }
        }
        public static void Set_200Hz(byte channel, int value) { _200Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER200Hz, _200Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _200Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER200Hz, _200Hz[channel - 1]);
            }
        }
        }
        public static void Set_250Hz(byte channel, int value) { _250Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER250Hz, _250Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _250Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER250Hz, _250Hz[channel - 1]);
            }
        }
        }
        public static void Set_315Hz(byte channel, int value) { _315Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER315Hz, _315Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _315Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER315Hz, _315Hz[channel - 1]);
            }
        }
        }
        /// <summary>
        /// From here to 8000 Hz the setters follow the Set_20Hz pattern unchanged, so a level set
        /// on channel 1 with EqLink on also lands on channel 2.
        /// </summary>
        public static void Set_400Hz(byte channel, int value)
        {
            _400Hz[channel - 1] = (byte)(value + 10);
            MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER400Hz, _400Hz[channel - 1]);
            if (GetEqLink(channel) )
            {
                if (GetChannelMate(channel) != 0)
                {
                        _400Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                    MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER400Hz, _400Hz[channel - 1]);
                }
            }
        }
        public static void Set_500Hz(byte channel, int value) { _500Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER500Hz, _500Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _500Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER500Hz, _500Hz[channel - 1]);
            }
        }
        }
        public static void Set_630Hz(byte channel, int value) { _630Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER630Hz, _630Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _630Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER630Hz, _630Hz[channel - 1]);
            }
        }
        }
        public static void Set_800Hz(byte channel, int value) { _800Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER800Hz, _800Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _800Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER800Hz, _800Hz[channel - 1]);
            }
        }
        }
        public static void Set_1000Hz(byte channel, int value) { _1000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER1000Hz, _1000Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _1000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER1000Hz, _1000Hz[channel - 1]);
            }
        }
        }
        public static void Set_1250Hz(byte channel, int value) { _1250Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER1250Hz, _1250Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _1250Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER1250Hz, _1250Hz[channel - 1]);
            }
        }
        }
        public static void Set_1600Hz(byte channel, int value) { _1600Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER1600Hz, _1600Hz[channel - 1]);
        if(GetEqLink(channel ))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _1600Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER1600Hz, _1600Hz[channel - 1]);
            }
        }
        }
        public static void Set_2000Hz(byte channel,int value) { _2000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER2000Hz, _2000Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _2000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER2000Hz, _2000Hz[channel - 1]);
            }
        }
        }
        public static void Set_2500Hz(byte channel, int value) { _2500Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER2500Hz, _2500Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _2500Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER2500Hz, _2500Hz[channel - 1]);
            }
        }
        }
        public static void Set_3150Hz(byte channel, int value) { _3150Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER3150Hz, _3150Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _3150Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER3150Hz, _3150Hz[channel - 1]);
            }
        }
        }
        public static void Set_4000Hz(byte channel, int value) { _4000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER4000Hz, _4000Hz[channel - 1]);
        if(GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _4000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER4000Hz, _4000Hz[channel - 1]);
            }
        }
        }
        public static void Set_5000Hz(byte channel, int value) { _5000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER5000Hz, _5000Hz[channel - 1]); 
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _5000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER5000Hz, _5000Hz[channel - 1]);
            }
        }
        }
        public static void Set_6300Hz(byte channel, int value) { _6300Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER6300Hz, _6300Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _6300Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER6300Hz, _6300Hz[channel - 1]);
            }
        }
        }
        public static void Set_8000Hz(byte channel, int value) { _8000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER8000Hz, _8000Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _8000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER8000Hz, _8000Hz[channel - 1]);
            }
        }
        }
        /// <summary>
        /// The last four bands also use the Set_20Hz pattern; 20000 Hz is the 31st band, data[31]
        /// in a device reply.
        /// </summary>
        public static void Set_10000Hz(byte channel, int value) { _10000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER10000Hz, _10000Hz[channel - 1]);
        if (GetEqLink(channel))
        {
            if (GetChannelMate(channel) != 0)
            {
                    _10000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER10000Hz, _10000Hz[channel - 1]);
            }
        }
        }
        public static void Set_12500Hz(byte channel, int value) { _12500Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER12500Hz, _12500Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _12500Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER12500Hz, _12500Hz[channel - 1]);
            }
        }
        }
        public static void Set_16000Hz(byte channel, int value) { _16000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel,(byte)Parm.FILTER16000Hz, _16000Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _16000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER16000Hz, _16000Hz[channel - 1]);
            }
        }
        }
        public static void Set_20000Hz(byte channel, int value) { _20000Hz[channel - 1] = (byte)(value + 10);
        MyBluetooth.SendCoeffecients(channel, (byte)Parm.FILTER20000Hz, _20000Hz[channel - 1]);
        if (GetEqLink(channel) )
        {
            if (GetChannelMate(channel) != 0)
            {
                    _20000Hz[GetChannelMate(channel) - 1] = (byte)(value + 10);
                MyBluetooth.SendCoeffecients(GetChannelMate(channel), (byte)Parm.FILTER20000Hz, _20000Hz[channel - 1]);
            }
        }
        }
        /// <summary>
        /// Pairs 1 with 2 and 3 with 4. Any other channel gets 0, meaning no mate, and every caller
        /// checks for 0 before indexing, since 0 - 1 would be -1.
        /// </summary>
        public static byte GetChannelMate(byte channel)
        {
            switch (channel)
            {
                case 1: return 2;
                case 2: return 1;
                case 3: return 4;
                case 4: return 3;
                default: return 0;
            }
        }

        /// <summary>
        /// Each step is 2 inches and six steps make a foot: 13 gives 13 / 6 = 2 feet and (13 - 12)
        /// * 2 = 2 inches, shown as 2' 2".
        /// </summary>
        private static string convertDelay(byte delay)
        {
            int ft = delay / 6;
            int inch = (delay - (ft*6))*2;
            return ft + "' " + inch + "\"";
        }
        /// <summary>
        /// Adding 17 moves low-pass index 0 onto the 50 Hz point of the high-pass scale: 0 becomes
        /// 17 and shows as "50", and 61 becomes 78 and shows as "10k".
        /// </summary>
        private static string convertLowPassFreqShort(byte value)
        {
            value = (byte)(value + 17);
            return convertShort(value);
        }
        /// <summary>
        /// High-pass indexes already use the scale convertShort expects.
        /// </summary>
        private static string convertHighPassFreqShort(byte value)
        {
            return convertShort(value);
        }
        /// <summary>
        /// Shared short label builder. Up to 56 it computes whole Hz; from 57 to 78 it returns
        /// fixed kHz text; anything else gives "??".
        /// </summary>
        private static string convertShort(byte value)
        {
            string ret;
            if (value < 57)
            {
                int x;
                // 0 to 16 gives 19 to 35 Hz. 17 to 27 gives 50 to 100 Hz in steps of 5. 28 to 42
                // gives 110 to 250 Hz in steps of 10. 43 to 56 gives 300 to 950 Hz in steps of 50,
                // for example 45 gives 400.
                if (value < 17) x = value + 19;
                else if (value < 28) x = (value - 17) * 5 + 50;
                else if (value < 43) x = (value - 27) * 10 + 100;
                else x = (value - 42) * 50 + 250;
                ret = x.ToString();
            }
            else
            {
                // 57 to 73 rise in steps of 0.25k, from 1k to 5k, and 74 to 78 rise in steps of
                // 1k, to 10k, matching the long form of convertHighPassFreq.
                switch (value)
                {
                    case 57: ret = "1k";
                        break;
                    case 58: ret = "1.25k";
                        break;
                    case 59: ret = "1.5k";
                        break;
                    case 60: ret = "1.75k";
                        break;
                    case 61: ret = "2k";
                        break;
                    case 62: ret = "2.25k";
                        break;
                    case 63: ret = "2.5k";
                        break;
                    case 64: ret = "2.75k";
                        break;
                    case 65: ret = "3k";
                        break;
                    case 66: ret = "3.25k";
                        break;
                    case 67: ret = "3.5k";
                        break;
                    case 68: ret = "3.75k";
                        break;
                    case 69: ret = "4k";
                        break;
                    case 70: ret = "4.25k";
                        break;
                    case 71: ret = "4.5k";
                        break;
                    case 72: ret = "4.75k";
                        break;
                    case 73: ret = "5k";
                        break;
                    case 74: ret = "6k";
                        break;
                    case 75: ret = "7k";
                        break;
                    case 76: ret = "8k";
                        break;
                    case 77: ret = "9k";
                        break;
                    case 78: ret = "10k";
                        break;
                    default: ret = "??";
                        break;
                }
            }
            return ret;
        }
        /// <summary>
        /// 0 to 10 gives 50 to 100 Hz in steps of 5, and 11 to 25 gives 110 to 250 Hz. 26 to 40
        /// gives 300 to 1000 Hz in steps of 50, and 41 to 56 gives 1250 to 5000 Hz in steps of 250.
        /// Above 56 the steps are 1000 Hz, so 61 gives 10000.
        /// </summary>
        private static string convertLowPassFreq(byte value)
        {
            int x;
            if (value <= 10) x = value * 5 + 50;
            else if (value <= 25) x = value * 10;
            else if (value <= 40) x = (value - 26) * 50 + 300;
            else if (value <= 56) x = (value - 40) * 250 + 1000;
            else x = (value - 56) * 1000 + 5000;
            return x.ToString();
        }
        /// <summary>
        /// 0 to 16 gives 19 to 35 Hz, 17 to 27 gives 50 to 100 Hz, and 28 to 42 gives 110 to 250
        /// Hz. 43 to 57 gives 300 to 1000 Hz, 58 to 73 gives 1250 to 5000 Hz, and 74 up gives 6000
        /// Hz plus 1000 per step, so 78 gives 10000.
        /// </summary>
        private static string convertHighPassFreq(byte value)
        {
            int x;
            if (value <= 16) x = value + 19;
            else if (value <= 27) x = (value - 17) * 5 + 50;
            else if (value <= 42) x = (value - 27) * 10 + 100;
            else if (value <= 57) x = (value - 43) * 50 + 300;
            else if (value <= 73) x = (value - 57) * 250 + 1000;
            else x = (value - 73) * 1000 + 5000;
            return x.ToString();
        }
        /// <summary>
        /// Pads 0 to 9 with a leading zero, so 7 becomes "07"; values of 10 and up are written
        /// unchanged.
        /// </summary>
        private static string checkFormat(byte data)
        {
            if (data < 10)
            {
                return "0" + data.ToString();
            }
            return data.ToString();
        }
        /// <summary>
        /// Booleans take the same two-character form as numbers, so retrieveFile can parse them
        /// with the same offsets.
        /// </summary>
        private static string convertBool(bool data)
        {
            if (data == true) return "01";
            return "00";
        }
        /// <summary>
        /// Reads the first two characters as decimal digits: "42" gives 4 * 10 + 2 = 42. Any
        /// characters after the second are ignored.
        /// </summary>
        private static byte ConvertStringToByte(String str)
        {
            return (byte)((str[0]-'0')*10+(str[1]-'0'));
        }
        /// <summary>
        /// "00" gives false; any other pair of digits, such as "01", gives true.
        /// </summary>
        private static bool ConvertStringToBool(String str)
        {
            byte data = ConvertStringToByte(str);
            if (data == 0) return false;
            return true;
        }
    /// <summary>
    /// Maps filter codes 0 to 3 to "HP", "LP", "AP" and "BP"; any other code gives "??".
    /// </summary>
    private static string convertFilterToString(byte value)
    {
        switch (value)
        {
            case 0: return "HP";
            case 1: return "LP";
            case 2: return "AP";
            case 3: return "BP";
            default: return "??";
        }
    }
    }
}
