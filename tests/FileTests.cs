using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class FileTests
    {
        static void SaveAs(string mode, string name)
        {
            using (FileNav save = new FileNav(mode))
            {
                TestBench.Control<TextBox>(save, "textBox1").Text = name;
                TestBench.Click(save, "Save");
            }
        }

        static void Open(string name)
        {
            using (FileNav open = new FileNav("open"))
            {
                ListBox files = TestBench.Control<ListBox>(open, "listBox1");
                Assert.Contains(name, files.Items.Cast<string>());
                files.SelectedItem = name;
                TestBench.Click(open, "Open");
            }
        }

        [Fact]
        public void SaveAsThenOpenGivesBackTheSameSettingsAndTitle()
        {
            TestBench.Offline();
            _3Sixty.Set_630Hz(1, 2);
            _3Sixty.SetDelay(3, 7);
            SaveAs("save as", "Bright");
            Assert.Equal("File: Bright", TestBench.Opened<Home>().Text);

            TestBench.Offline();
            Open("Bright");
            Assert.Equal("File: Bright", TestBench.Opened<Home>().Text);
            Assert.Equal(2, _3Sixty.Get_630Hz(1));
            Assert.Equal(2, _3Sixty.Get_630Hz(2));
            Assert.Equal("1' 2\"", _3Sixty.GetDelay(3));
        }

        [Fact]
        public void OpeningAFileConnectedSendsItToTheDevice()
        {
            TestBench.Offline();
            _3Sixty.Set_2500Hz(5, -3);
            SaveAs("save as", "Warm");

            TestBench.Connect("3Sixty.1");
            Open("Warm");
            Assert.Equal("Warm", MyBluetooth.GetDeviceFileName());
            _3Sixty.retrieveFile(TestBench.Template);
            _3Sixty.retrieveFileFromDevice();
            Assert.Equal(-3, _3Sixty.Get_2500Hz(5));
        }

        [Fact]
        public void SaveOnAnUntitledSetWritesTheFileAndReturnsToMain()
        {
            TestBench.Offline();
            File.Delete(TestBench.Folder + "Night.360");
            SaveAs("save", "Night");
            Assert.True(File.Exists(TestBench.Folder + "Night.360"));
            Assert.False(TestBench.Opened<Main>().IsDisposed);
        }
    }
}
