/*
 * Checks the Bluetooth link to the simulated 3Sixty devices through the programs' forms and static
 * classes: discovering and connecting, reporting the device level, sending bands and whole
 * settings sets, showing link information, and behaving offline. Each test starts with
 * TestBench.Offline or TestBench.Connect, which close all forms and reset the shared settings.
 * Results on the device side are read back with TestBench.ReloadFromDevice, which first overwrites
 * the local copy with the template, so a value held only locally cannot pass.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class BluetoothTests
    {
        [Fact]
        public void ConnectOnAFoundDeviceLinksItAndReturnsToMain()
        {
            TestBench.Offline();
            using (Discover discover = new Discover())
            {
                ListBox list = TestBench.Control<ListBox>(discover, "listBox1");
                Assert.Equal(2, list.Items.Count);
                // Discover lists two devices; this selects the one whose entry begins with
                // "3Sixty.1 ", so the level check below expects "1".
                list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(item => item.StartsWith("3Sixty.1 "));
                TestBench.Click(discover, "Connect");
            }
            Assert.True(MyBluetooth.Connected);
            Assert.Equal("1", MyBluetooth.GetLevel());
            Assert.False(TestBench.Opened<Main>().IsDisposed);
        }

        [Fact]
        public void ConnectWithNothingSelectedShowsAMessageAndStays()
        {
            TestBench.Offline();
            using (Discover discover = new Discover())
            using (TestBench.Answer("Connect", DialogResult.OK))
                TestBench.Click(discover, "Connect");
            // With nothing selected, Connect must show exactly one box captioned "Connect"; the
            // Answer timer would record and cancel any other box as unexpected.
            Assert.Equal(new[] { "Connect" }, TestBench.Answered);
            Assert.False(MyBluetooth.Connected);
        }

        [Fact]
        public void A3Sixty2DeviceIsReportedByItsLevelAndGets3Sixty1sAdvice()
        {
            TestBench.Connect("3Sixty.2");
            Assert.Equal("2", MyBluetooth.GetLevel());
            // Constructing Main while a 3Sixty.2 is linked shows this box; the form is disposed at
            // once, since only the message and the surviving link are checked.
            using (TestBench.Answer("3Sixty.2 Device Found", DialogResult.OK))
                new Main().Dispose();
            Assert.Equal(new[] { "3Sixty.2 Device Found" }, TestBench.Answered);
            Assert.True(MyBluetooth.Connected);
        }

        [Fact]
        public void ABandSetThroughTheSettingsReachesTheDeviceAndItsEqLinkMate()
        {
            TestBench.Connect("3Sixty.2");
            // The value is set while connected, so it goes to the device. After the reload,
            // channel 2 matches channel 1, channel 3 stays flat and the 500Hz neighbour is
            // untouched.
            _3Sixty.Set_630Hz(1, 3);
            TestBench.ReloadFromDevice();
            Assert.Equal(3, _3Sixty.Get_630Hz(1));
            Assert.Equal(3, _3Sixty.Get_630Hz(2));
            Assert.Equal(0, _3Sixty.Get_630Hz(3));
            Assert.Equal(0, _3Sixty.Get_500Hz(1));
        }

        [Fact]
        public void ADownloadedSetComesBackWhole()
        {
            // Writes a set offline and keeps its stored text, then loads that file on a 3Sixty.1,
            // downloads it, reloads and stores it again; equal text means every value survived the
            // round trip.
            TestBench.Offline();
            _3Sixty.SetFileName("Loud");
            _3Sixty.Set_25Hz(6, 4);
            _3Sixty.Set_10000Hz(3, -2);
            _3Sixty.SetVolumeLevel(5, 7);
            _3Sixty.SetDelay(2, 12);
            _3Sixty.SetMute(4, true);
            _3Sixty.SetMixer(3, true);
            _3Sixty.SetSeteroSum(6, true);
            _3Sixty.storeFile(TestBench.Folder);
            string sent = File.ReadAllText(TestBench.Folder + "Loud.360");

            TestBench.Connect("3Sixty.1");
            _3Sixty.retrieveFile(TestBench.Folder + "Loud.360");
            _3Sixty.downloadFileToDevice();
            TestBench.ReloadFromDevice();
            _3Sixty.storeFile(TestBench.Folder);
            Assert.Equal(sent, File.ReadAllText(TestBench.Folder + "Loud.360"));
        }

        [Fact]
        public void HardwareAndCommInfoDescribeTheLink()
        {
            TestBench.Offline();
            using (Hardware hardware = new Hardware())
                Assert.Equal("No device connected", TestBench.Control<Label>(hardware, "label2").Text);
            using (CommPort comm = new CommPort())
                Assert.Equal("Not connected", TestBench.Control<Label>(comm, "label2").Text);

            // Connected and in Aux mode, Hardware shows the device, the mode and the Untitled
            // file, and CommPort shows the device's address.
            TestBench.Connect("3Sixty.2");
            MyBluetooth.SwitchDeviceMode(true);
            using (Hardware hardware = new Hardware())
            {
                Assert.Equal("Device: 3Sixty.2", TestBench.Control<Label>(hardware, "label2").Text);
                Assert.Equal("Mode: Aux", TestBench.Control<Label>(hardware, "label3").Text);
                Assert.Equal("File: Untitled", TestBench.Control<Label>(hardware, "label4").Text);
            }
            using (CommPort comm = new CommPort())
            {
                Assert.Equal("Device: 3Sixty.2", TestBench.Control<Label>(comm, "label2").Text);
                Assert.Equal("Address: " + MyBluetooth.Device.DeviceAddress, TestBench.Control<Label>(comm, "label3").Text);
            }
        }

        [Fact]
        public void TuneSystemConnectedLoadsTheDevicesSettings()
        {
            // The name and band reach the device. retrieveFile then resets the local copy, so the
            // title and value below can only come from Home loading the device's settings.
            TestBench.Connect("3Sixty.2");
            _3Sixty.SetFileName("Club");
            _3Sixty.Set_63Hz(6, -4);
            _3Sixty.retrieveFile(TestBench.Template);
            using (Home home = new Home())
            {
                Assert.Equal("File: Club", home.Text);
                Assert.Equal(-4, _3Sixty.Get_63Hz(6));
            }
        }

        [Fact]
        public void OfflineTheLinkSendsNothingAndAnswersNormalModeAndNoGraph()
        {
            // Offline, a setter still keeps its value locally, while the device queries give
            // normal mode, an empty graph array and no data.
            TestBench.Offline();
            _3Sixty.Set_630Hz(1, 2);
            Assert.Equal(2, _3Sixty.Get_630Hz(1));
            Assert.False(MyBluetooth.GetDeviceMode());
            Assert.Equal(0, _3Sixty.GetGraphData(1).GetLength(0));
            Assert.Empty(MyBluetooth.ReadData(true));
        }

        [Fact]
        public void AReadGivesUpWhenNoReplyComesAndClearBufferDropsUnreadReplies()
        {
            TestBench.Connect("3Sixty.1");
            // With nothing written, the read returns empty instead of waiting. The byte written
            // next leaves a reply unread, and clearBuffer must drop it or GetLevel would read that
            // reply.
            Assert.Empty(MyBluetooth.ReadData(false));
            MyBluetooth.WriteByte(22);
            MyBluetooth.clearBuffer();
            Assert.Equal("1", MyBluetooth.GetLevel());
        }
    }
}
