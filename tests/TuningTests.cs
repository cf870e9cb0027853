/*
 * Checks the tuning forms: the EQ form driven by keys and by stylus taps, its landscape layout,
 * the Aux and mode switches reached from Home, the Level track bars and the Overview table.
 * Changes made while connected are confirmed with TestBench.ReloadFromDevice, so they must have
 * reached the device. The tests also check which other bands and channels a change moves: the
 * channel's EQ link mate follows it, and a knob drag pulls the neighbouring bands.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class TuningTests
    {
        [Fact]
        public void AKeyStepSetsTheBandOnTheChannelItsEqLinkMateAndTheDevice()
        {
            // EQ(1) opens on 630Hz. Two Up presses make 2 dB, Right jumps to 2.5kHz and one Down
            // sets it to -1. After the reload, channel 2 holds the same values while the 500Hz
            // neighbour stays flat.
            TestBench.Connect("3Sixty.1");
            using (EQ eq = new EQ(1))
            {
                Assert.Equal("630Hz", TestBench.Control<Label>(eq, "label2").Text);
                TestBench.Press(eq, Keys.Up);
                TestBench.Press(eq, Keys.Up);
                Assert.Equal("2 dB", TestBench.Control<Label>(eq, "label1").Text);
                TestBench.Press(eq, Keys.Right);
                Assert.Equal("2.5kHz", TestBench.Control<Label>(eq, "label2").Text);
                TestBench.Press(eq, Keys.Down);
            }
            TestBench.ReloadFromDevice();
            Assert.Equal(2, _3Sixty.Get_630Hz(1));
            Assert.Equal(2, _3Sixty.Get_630Hz(2));
            Assert.Equal(0, _3Sixty.Get_500Hz(1));
            Assert.Equal(-1, _3Sixty.Get_2500Hz(2));
        }

        // Presses and releases the stylus at a screen position: EQ reads the pointer's screen position.
        static void Tap(EQ eq, int x, int y)
        {
            Cursor.Position = new Point(x, y);
            // The press is raised on the form itself and the release on pictureBox14.
            TestBench.Raise(eq, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y - 52, 0));
            TestBench.Raise(TestBench.Control<PictureBox>(eq, "pictureBox14"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 15, 5, 0));
        }

        [Fact]
        public void DraggingAKnobSeveralStepsMovesItsNeighbourBands()
        {
            TestBench.Offline();
            // A four-step drag at 630Hz sets 4 dB there and 2 dB on the 500Hz and 800Hz
            // neighbours, leaves 400Hz and 1000Hz flat, and channel 2 takes the neighbour change
            // too.
            using (EQ eq = new EQ(1))
            {
                // Over the 630Hz knob, four steps up.
                Tap(eq, 235, 215);
                Assert.Equal("4 dB", TestBench.Control<Label>(eq, "label1").Text);
            }
            Assert.Equal(4, _3Sixty.Get_630Hz(1));
            Assert.Equal(2, _3Sixty.Get_500Hz(1));
            Assert.Equal(2, _3Sixty.Get_800Hz(1));
            Assert.Equal(0, _3Sixty.Get_400Hz(1));
            Assert.Equal(0, _3Sixty.Get_1000Hz(1));
            Assert.Equal(2, _3Sixty.Get_800Hz(2));
        }

        [Fact]
        public void ATapOnARearChannelsHiddenFortyHertzStripChangesNoBand()
        {
            TestBench.Offline();
            using (EQ eq = new EQ(3))
            {
                // On channel 3, the same height at x = 50 falls on the hidden 40Hz strip, so the
                // label and the bands stay at 0.
                Tap(eq, 50, 215);
                Assert.Equal("0 dB", TestBench.Control<Label>(eq, "label1").Text);
            }
            Assert.Equal(0, _3Sixty.Get_630Hz(3));
        }

        [Fact]
        public void TheLandscapeLayoutKeepsTheRightChannelButtonsInOneColumn()
        {
            TestBench.Offline();
            using (EQ eq = new EQ(1))
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Painting into a 1 by 1 bitmap serves to run the form's paint handler, after
                // which the two right-channel buttons must share one left edge.
                TestBench.Raise(eq, "OnPaint", new PaintEventArgs(graphics, eq.ClientRectangle));
                Assert.Equal(TestBench.Control<PictureBox>(eq, "pictureBox8").Left, TestBench.Control<PictureBox>(eq, "pictureBox9").Left);
            }
        }

        /// <summary>
        /// Home is disposed when the click returns, but the forms it opened stay open, which is why
        /// later steps find the EQ with Opened.
        /// </summary>
        static void ClickOnHome(string pictureBox, params object[] answers)
        {
            using (Home home = new Home((byte)0))
            using (TestBench.Answer(answers))
                TestBench.Raise(TestBench.Control<PictureBox>(home, pictureBox), "OnClick", System.EventArgs.Empty);
        }

        [Fact]
        public void AuxSwitchesTheDeviceToAuxModeAndTunesChannelSevenAlone()
        {
            TestBench.Connect("3Sixty.2");
            // Declining the switch brings a second box with an empty caption and opens no EQ; the
            // recorded captions prove that both boxes, and nothing else, appeared.
            ClickOnHome("pictureBox10", "Switch To Aux", DialogResult.No, "", DialogResult.OK);
            Assert.Equal(new[] { "Switch To Aux", "" }, TestBench.Answered);
            Assert.Empty(Application.OpenForms.OfType<EQ>());

            ClickOnHome("pictureBox10", "Switch To Aux", DialogResult.Yes);
            Assert.True(MyBluetooth.GetDeviceMode());
            EQ eq = TestBench.Opened<EQ>();
            Assert.Equal("Aux", TestBench.Control<Label>(eq, "label3").Text);
            Assert.Equal("630Hz", TestBench.Control<Label>(eq, "label2").Text);
            // Two Left presses go from 630Hz to 10kHz. The Up step lands only on channel 7,
            // leaving channel 6 flat.
            TestBench.Press(eq, Keys.Left);
            TestBench.Press(eq, Keys.Left);
            Assert.Equal("10kHz", TestBench.Control<Label>(eq, "label2").Text);
            TestBench.Press(eq, Keys.Up);
            TestBench.ReloadFromDevice();
            Assert.Equal(1, _3Sixty.Get_10000Hz(7));
            Assert.Equal(0, _3Sixty.Get_10000Hz(6));

            // Forms are closed first so that Opened finds only the EQ that Switch Modes opens, now
            // labelled Front.
            TestBench.CloseForms();
            ClickOnHome("pictureBox2", "Switch Modes", DialogResult.Yes);
            Assert.False(MyBluetooth.GetDeviceMode());
            Assert.Equal("Front", TestBench.Control<Label>(TestBench.Opened<EQ>(), "label3").Text);
        }

        [Fact]
        public void MovingALevelSetsTheChannelsVolumeLevel()
        {
            TestBench.Connect("3Sixty.2");
            using (Level level = new Level())
            {
                // Front left is trackBar1, starting at the template's level 3. Moving it to 5
                // reaches channel 1 on the device, while channel 2 keeps 3.
                TrackBar frontLeft = TestBench.Control<TrackBar>(level, "trackBar1");
                Assert.Equal(3, frontLeft.Value);
                frontLeft.Value = 5;
            }
            TestBench.ReloadFromDevice();
            Assert.Equal(5, _3Sixty.GetVolumeLevel(1));
            Assert.Equal(3, _3Sixty.GetVolumeLevel(2));
        }

        [Fact]
        public void OverviewShowsEachChannelsCrossoverDelayLevelAndMute()
        {
            TestBench.Offline();
            // Rows 0, 4 and 5 are channels 1, 5 and 6; only the muted channel 6 shows Yes in the
            // last column.
            _3Sixty.SetMute(6, true);
            using (Overview overview = new Overview())
            {
                ListView list = TestBench.Control<ListView>(overview, "listView1");
                string[] Row(int i) => list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                Assert.Equal(new[] { "FL", "AP", "80", "500", "24", "0' 0\"", "3", "No" }, Row(0));
                Assert.Equal(new[] { "CEN", "AP", "80", "500", "24", "0' 0\"", "3", "No" }, Row(4));
                Assert.Equal(new[] { "SUB", "LP", "20", "200", "24", "0' 0\"", "3", "Yes" }, Row(5));
            }
        }
    }
}
