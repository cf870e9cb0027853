/*
 * Checks the new installation paths: the OEM analysis, the input selection form, cancelling part
 * way through the OEM steps, and the response graph drawn after an OEM setup. The Analyze helper
 * repeats Home's calls after the sum question, so the analysis runs without that question. The
 * graph is checked by painting the Response form into a bitmap and sampling pixels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class InstallationTests
    {
        // The OEM integration's steps after the sum question, as Home((byte)1) takes them.
        static void Analyze(bool sum)
        {
            MyBluetooth.Analyze(sum);
            MyBluetooth.clearBuffer();
            _3Sixty.SetFileName("Untitled");
            _3Sixty.retrieveFileFromDevice();
        }

        [Fact]
        public void TheOemAnalysisLeavesEveryChannelFlatWithTheChosenSum()
        {
            // A file name and bands are set on the device first so the analysis has something to
            // reset; afterwards all six channels are flat, summed as chosen, and the device file
            // is Untitled.
            TestBench.Connect("3Sixty.2");
            _3Sixty.SetFileName("Old");
            _3Sixty.Set_160Hz(3, 6);
            _3Sixty.Set_25Hz(6, -5);
            Analyze(true);
            Assert.Equal("Untitled", MyBluetooth.GetDeviceFileName());
            for (byte channel = 1; channel <= 6; channel++)
            {
                Assert.Equal(0, _3Sixty.Get_160Hz(channel));
                Assert.Equal(0, _3Sixty.Get_25Hz(channel));
                Assert.True(_3Sixty.GetStereoSum(channel));
            }
            // Running it again with false clears the sum, showing the choice is applied and not
            // just left as it was.
            Analyze(false);
            Assert.False(_3Sixty.GetStereoSum(1));
        }

        [Fact]
        public void InputSelectionStoresTheMixerAndSumChoices()
        {
            TestBench.Connect("3Sixty.1");
            // mixer3 starts unchecked on the template. Next stores the checked boxes on the device
            // and opens Home, and the reload shows that unchecked channels stayed off.
            using (Input_Selection selection = new Input_Selection())
            {
                Assert.False(TestBench.Control<CheckBox>(selection, "mixer3").Checked);
                TestBench.Control<CheckBox>(selection, "mixer3").Checked = true;
                TestBench.Control<CheckBox>(selection, "mixer4").Checked = true;
                TestBench.Control<CheckBox>(selection, "sum6").Checked = true;
                TestBench.Click(selection, "Next");
            }
            Assert.Equal("File: Untitled", TestBench.Opened<Home>().Text);
            TestBench.ReloadFromDevice();
            Assert.True(_3Sixty.GetMixer(3));
            Assert.True(_3Sixty.GetMixer(4));
            Assert.False(_3Sixty.GetMixer(1));
            Assert.True(_3Sixty.GetStereoSum(6));
            Assert.False(_3Sixty.GetStereoSum(5));
        }

        [Fact]
        public void CancelAtAnOemStepLandsOnMain()
        {
            TestBench.Offline();
            using (Main main = new Main())
            using (TestBench.Answer("New Installation", DialogResult.Yes, "OEM Integration", DialogResult.Yes, "Step 1 of 3", DialogResult.Cancel))
            {
                // Main is shown so that its visibility can be checked. The answers give Yes to the
                // first two boxes and Cancel at the first OEM step, which hides this Main and
                // leaves one other visible Main and no Home.
                main.Show();
                TestBench.Raise(TestBench.Control<PictureBox>(main, "newInstall"), "OnClick", EventArgs.Empty);
                Assert.False(main.Visible);
                Assert.Single(Application.OpenForms.OfType<Main>(), f => f.Visible && f != main);
                Assert.Empty(Application.OpenForms.OfType<Home>());
            }
        }

        [Fact]
        public void AfterAnOemSetupAChannelButtonDrawsThatChannelsResponseFromTheDevice()
        {
            TestBench.Connect("3Sixty.2");
            // Channel 5, the row Overview lists as CEN, gets +10 dB at 630Hz; with OEMSetup on,
            // pictureBox7 opens the Center Response graph.
            _3Sixty.Set_630Hz(5, 10);
            _3Sixty.OEMSetup = true;
            using (Home home = new Home((byte)0))
                TestBench.Raise(TestBench.Control<PictureBox>(home, "pictureBox7"), "OnClick", EventArgs.Empty);
            Response response = TestBench.Opened<Response>();
            Assert.Equal("Center Response", TestBench.Control<Label>(response, "label1").Text);
            // A 480 by 536 bitmap is cleared to the form's back colour, so pixels the paint does
            // not touch are predictable.
            using (Bitmap graph = new Bitmap(480, 536))
            {
                using (Graphics g = Graphics.FromImage(graph))
                {
                    g.Clear(response.BackColor);
                    TestBench.Raise(response, "OnPaint", new PaintEventArgs(g, response.ClientRectangle));
                }
                // 630Hz is the 16th band: +10 dB stands 120 pixels over the 0 dB line.
                Assert.Equal(Color.Yellow.ToArgb(), graph.GetPixel(30 + 15 * 14, 250 - 120).ToArgb());
                // At x = 30 + 15 * 14 = 240, the 630Hz column has its point at y = 130 and not on
                // the 0 dB line at 250, while the sixth band's column at x = 100 is left flat and
                // lies on that line.
                Assert.Equal(Color.Black.ToArgb(), graph.GetPixel(30 + 15 * 14, 250).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), graph.GetPixel(30 + 5 * 14, 250).ToArgb());
            }
        }
    }
}
