/*
 * Checks saving and opening settings files through the FileNav form, reached directly or from
 * Home's picture boxes, both offline and connected. The helpers drive FileNav through its text
 * box, list and menu. SaveAs disposes the form it is given, so it can take a FileNav that Home has
 * already opened.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class FileTests
    {
        static void SaveAs(FileNav save, string name)
        {
            using (save)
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
            // On Home((byte)0), pictureBox9 opens the FileNav that SaveAs fills in, and Home's
            // title then names the saved file.
            using (Home home = new Home((byte)0))
                TestBench.Raise(TestBench.Control<PictureBox>(home, "pictureBox9"), "OnClick", System.EventArgs.Empty);
            SaveAs(TestBench.Opened<FileNav>(), "Bright");
            Assert.Equal("File: Bright", TestBench.Opened<Home>().Text);

            // Resetting to the template before opening proves the values come from the file;
            // channel 2's 630Hz is restored as well, and delay 7 reads back as 1' 2".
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
            SaveAs(new FileNav("save as"), "Warm");

            // Opening a file while connected sends it to the device: the device's file name
            // changes, and the band survives a reload.
            TestBench.Connect("3Sixty.1");
            Open("Warm");
            Assert.Equal("Warm", MyBluetooth.GetDeviceFileName());
            TestBench.ReloadFromDevice();
            Assert.Equal(-3, _3Sixty.Get_2500Hz(5));
        }

        [Fact]
        public void DoneOnAnUntitledSetSavesUnderANewNameAndReturnsToMain()
        {
            TestBench.Offline();
            // Deleting the file first means the check below proves that this save wrote it.
            File.Delete(TestBench.Folder + "Night.360");
            using (Home home = new Home((byte)0))
            using (TestBench.Answer("Save Changes", DialogResult.Yes))
                TestBench.Raise(TestBench.Control<PictureBox>(home, "pictureBox12"), "OnClick", System.EventArgs.Empty);
            SaveAs(TestBench.Opened<FileNav>(), "Night");
            Assert.True(File.Exists(TestBench.Folder + "Night.360"));
            Assert.False(TestBench.Opened<Main>().IsDisposed);
        }

        [Fact]
        public void NothingChosenOrNamedShowsAMessageAndStays()
        {
            TestBench.Offline();
            using (TestBench.Answer("Open File", DialogResult.OK, "Save File", DialogResult.OK))
            {
                using (FileNav open = new FileNav("open"))
                    TestBench.Click(open, "Open");
                using (FileNav save = new FileNav("save as"))
                {
                    // A name made of blanks counts as no name: a box appears and no file is
                    // written under the bare extension.
                    TestBench.Control<TextBox>(save, "textBox1").Text = "  ";
                    TestBench.Click(save, "Save");
                }
            }
            Assert.Equal(new[] { "Open File", "Save File" }, TestBench.Answered);
            Assert.Empty(Application.OpenForms.OfType<Home>());
            Assert.False(File.Exists(TestBench.Folder + ".360"));
        }
    }
}
