/*
 * Edits the equalizer of one channel on a Windows Forms screen. The channel number, 1 to 7, picks
 * the layout: five slider images, four for channels above 2 other than 6, and two for channel 6.
 * Dragging a slider or pressing Up/Down changes the pending levels in eqTemp, which stay between
 * -10 and +10. EQ_MouseUp then writes them into the _3Sixty store and spreads each change onto the
 * neighbouring bands. RefreshEQ places the sliders from eqTemp, and GetLevel reads stored values
 * back for the labels. The channel buttons and the menu open a new EQ or Home form and close this
 * one.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyProject
{
	public class EQ : System.Windows.Forms.Form
	{
		private int[] displayEvent = new int[2];
		/// <summary>
		/// Each drag step that changes a level appends an Undo record holding the slot, the
		/// channel, the old level and the new level.
		/// </summary>
		private ArrayList undoList = new ArrayList();
		/// <summary>
		/// Set once by the constructor. 6 selects the two-slider layout, 1 and 2 show all five
		/// sliders, and other values hide slot 0.
		/// </summary>
		private byte channel;
		private bool undoInProcess = false;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private int OutputLevel = 0;
		private System.Windows.Forms.MenuItem menuItem2;
		/// <summary>
		/// Pending levels per slot, laid out like freqList. Channel 6 uses only slots 0 and 1 (25Hz
		/// and 63Hz). They reach _3Sixty only when EQ_MouseUp runs.
		/// </summary>
		private int[] eqTemp = new int[5];
		/// <summary>
		/// Label text for each slot, indexed by freqPointer. freqListSub serves channel 6, whose
		/// freqPointer stays at 0 or 1.
		/// </summary>
		private string[] freqList = new string[] {"40Hz",
						 "160Hz",
						 "630Hz",
						 "2.5kHz",
						 "10kHz"};
		private string[] freqListSub = new string[] { "25Hz",
						    "63Hz"};

		/// <summary>
		/// The slot that the arrow keys and label1/label2 refer to. Dragging a slider also sets it.
		/// </summary>
		byte freqPointer = 2;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Horizontal shift applied to the slider columns and hit zones. It is -40 for channels 3,
		/// 4, 5 and 7, whose 40Hz slider is hidden.
		/// </summary>
		int screenOffset = 0;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.PictureBox pictureBox16;
		private System.Windows.Forms.PictureBox pictureBox17;
		private System.Windows.Forms.PictureBox pictureBox18;
		private bool justInitialized = true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The switch runs before InitializeComponent, so it may touch only plain fields.
		/// Afterwards, levels load from _3Sixty and the layout is chosen. Of pictureBox12, 17 and
		/// 18 only one stays visible; all three forward mouse events to the drag handlers.
		/// </summary>
		public EQ(byte Lchannel)
		{
			string channelName = null;

			channel = Lchannel;

			switch(channel)
			{
				case 1:
					channelName = "Front";
					break;
				case 2:
					channelName = "Front";
					break;
				case 3:
					channelName = "Rear";
					screenOffset = -40;
					break;
				case 4:
					channelName = "Rear";
					screenOffset = -40;
					break;
				case 5:
					channelName = "Center";
					screenOffset = -40;
					break;
				case 6:
					channelName = "Subwoofer";
					break;
				case 7:
					channelName = "Aux";
					screenOffset = -40;
					break;
				default:
					label3.Text = "ERROR";
					break;
			}
		
			InitializeComponent();

			// Setup Initial EQ Slider positions
			InitializeSliders(channel);

			// Channels 1 and 2 start on the 630Hz slot, as do all other channels except 6. Channel
			// 6 starts on slot 1 (63Hz), since it has no slot 2.
			if(channel < 3)
			{
				pictureBox17.Hide();
				pictureBox18.Hide();
				label1.Text = _3Sixty.Get_630Hz(channel).ToString() + " dB";
				label2.Text = "630Hz";
				freqPointer = 2;
			}
			else if(channel != 6)
			{
				pictureBox12.Hide();
				pictureBox18.Hide();
				label1.Text = _3Sixty.Get_630Hz(channel).ToString() + " dB";
				label2.Text = "630Hz";
				freqPointer = 2;
			}
			else
			{
				pictureBox17.Hide();
				pictureBox12.Hide();
				label1.Text = _3Sixty.Get_63Hz(channel).ToString() + " dB";
				label2.Text = "63Hz";
				freqPointer = 1;
			}

			// Reset the title
			this.Text = "3Sixty.1";

			label3.Text = channelName;
			// Must follow InitializeSliders, because slider positions are computed from eqTemp.
			RefreshEQ();
			justInitialized = false;
		}

		/// <summary>
		/// Maps each level to a Y pixel with 194 - 8*level. For example, +10 gives 114, 0 gives 194
		/// and -10 gives 274, the same band that EQ_MouseDown clamps to.
		/// </summary>
		private void RefreshEQ()
		{
			if(channel != 6)
			{
				// Columns sit 74 pixels apart, starting at 72, plus screenOffset. Channels 3 and
				// up (except 6) hide the 40Hz slider instead of moving it.
				if(channel < 3) pictureBox1.Location = new Point(72 + screenOffset, 194 - 8*eqTemp[0]);
				else pictureBox1.Hide();
				pictureBox4.Location = new Point(146 + screenOffset, 194 - 8*eqTemp[1]);
				pictureBox14.Location = new Point(220 + screenOffset, 194 - 8*eqTemp[2]);
				pictureBox15.Location = new Point(294 + screenOffset, 194 - 8*eqTemp[3]);
				pictureBox16.Location = new Point(368 + screenOffset, 194 - 8*eqTemp[4]);
			}
			else
			{
				// The subwoofer's two sliders use fixed columns at 175 and 250, without
				// screenOffset.
				pictureBox1.Location = new Point(175, 194 - 8*eqTemp[0]);
				pictureBox4.Location = new Point(250, 194 - 8*eqTemp[1]);
				pictureBox14.Hide();
				pictureBox15.Hide();
				pictureBox16.Hide();
			}
		}

		/// <summary>
		/// Copies the stored centre-band levels into eqTemp. For channel 6, slots 2 to 4 keep
		/// whatever they held.
		/// </summary>
		private void InitializeSliders(byte channel)
		{
			if(channel != 6)
			{
				eqTemp[0] = _3Sixty.Get_40Hz(channel);
				eqTemp[1] = _3Sixty.Get_160Hz(channel);
				eqTemp[2] = _3Sixty.Get_630Hz(channel);
				eqTemp[3] = _3Sixty.Get_2500Hz(channel);
				eqTemp[4] = _3Sixty.Get_10000Hz(channel);
			}
			else
			{
				eqTemp[0] = _3Sixty.Get_25Hz(channel);
				eqTemp[1] = _3Sixty.Get_63Hz(channel);
			}
		}

		/// <summary>
		/// Reads the committed value from _3Sixty rather than eqTemp. For channel 6, slots 0 and 1
		/// map to 25Hz and 63Hz. A coeff outside 0 to 4 gives 0.
		/// </summary>
		private int GetLevel(byte coeff)
		{
			switch (coeff)
			{
				case 0:
					if(channel != 6) return(_3Sixty.Get_40Hz(channel));
					else return(_3Sixty.Get_25Hz(channel));
				case 1:
					if(channel != 6) return(_3Sixty.Get_160Hz(channel));
					else return(_3Sixty.Get_63Hz(channel));
				case 2:
					return(_3Sixty.Get_630Hz(channel));
				case 3:
					return(_3Sixty.Get_2500Hz(channel));
				case 4:
					return(_3Sixty.Get_10000Hz(channel));
			}
			return 0;
		}



		/// <summary>
		/// The form has KeyPreview set, so it sees arrow keys before its child controls. The low
		/// and high bounds limit Left/Right to the slots shown for this channel, and movement wraps
		/// around. For example, on channel 4 pressing Left from slot 1 jumps to slot 4.
		/// </summary>
		private void EQ_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			byte low, high;

			if(channel != 6) high = 4;
			else high = 1;

			if(channel < 3 || channel == 6) low = 0;
			else low = 1;

			if (e.KeyCode == Keys.Up)
			{     
				// Each step changes one dB within -10 to +10. It is committed at once through
				// EQ_MouseUp, then redrawn.
				if(eqTemp[freqPointer] < 10)
				{
					eqTemp[freqPointer]++;
					label1.Text = eqTemp[freqPointer].ToString() + " dB";
					EQ_MouseUp(sender, null);
					RefreshEQ();
				}
			}

			if(e.KeyCode == Keys.Down)
			{    
				if(eqTemp[freqPointer] > -10)
				{
					eqTemp[freqPointer]--;
					label1.Text = eqTemp[freqPointer].ToString() + " dB";
					EQ_MouseUp(sender, null);
					RefreshEQ();
				}
			}

			if(e.KeyCode == Keys.Left)
			{ 
				// Only the selected slot and the labels change, and the shown level comes from the
				// stored value. The slider images are not moved.
				if(freqPointer > low) freqPointer--;
				else freqPointer = high;
				if(channel != 6) label2.Text = freqList[freqPointer];
				else label2.Text = freqListSub[freqPointer];
				label1.Text = GetLevel(freqPointer).ToString() + " dB";
			}

			if(e.KeyCode == Keys.Right)
			{    
				if(freqPointer < high) freqPointer++;
				else freqPointer = low;
				if(channel != 6) label2.Text = freqList[freqPointer];
				else label2.Text = freqListSub[freqPointer];
				label1.Text = GetLevel(freqPointer).ToString() + " dB";
			}
       
			if(e.KeyCode == Keys.Return)
			{
			}
		}

		/// <summary>
		/// Also wired to pictureBox13's Click. Opens Home with 0 and closes this form.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			Home home = new Home((byte)0);
			//Jump to Main Menu

			home.Show();
			this.Close();
		}

		/// <summary>
		/// Zeroes all five pending levels, redraws, and commits through EQ_MouseUp. The passed null
		/// arguments are not read there.
		/// </summary>
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			for(byte i = 0; i<5; i++) eqTemp[i] = 0;
			RefreshEQ();
			EQ_MouseUp(null, null);
			label1.Text = "0 dB";
		}

		/// <summary>
		/// Each of these handlers opens an EQ for a fixed channel and closes the current form.
		/// pictureBox6, 8, 7, 9, 10 and 11 map to channels 1 through 6.
		/// </summary>
		private void pictureBox6_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(1);
			eq.Show();
			this.Close();
		}

		private void pictureBox8_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(2);
			eq.Show();
			this.Close();
		}

		private void pictureBox7_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(3);
			eq.Show();
			this.Close();
		}

		private void pictureBox9_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(4);
			eq.Show();
			this.Close();
		}

		private void pictureBox10_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(5);
			eq.Show();
			this.Close();
		}

		private void pictureBox11_Click(object sender, System.EventArgs e)
		{
			EQ eq = new EQ(6);
			eq.Show();
			this.Close();
		}

		/// <summary>
		/// Wired to MouseDown and also to MouseMove of the slider images, so dragging updates
		/// levels continuously. It reads the screen-based Control.MousePosition and ignores e.
		/// </summary>
		private void EQ_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int mousePosY;
			Undo undo;

			if(channel != 6)
			{
				// The hit zone starts at X 60 when the 40Hz column exists and at X 120 otherwise,
				// both shifted by screenOffset.
				if(System.Windows.Forms.Control.MousePosition.Y > 116 &&
					System.Windows.Forms.Control.MousePosition.Y < 376 &&
					System.Windows.Forms.Control.MousePosition.X > (channel < 3 ? 60 : 120) + screenOffset &&
					System.Windows.Forms.Control.MousePosition.X < 440 + screenOffset)
				{
					// The pointer's Y minus 50 becomes the slider top, clamped to 114 to 274. A
					// pointer above 166 or below 322 snaps to the +10 or -10 end.
					if(System.Windows.Forms.Control.MousePosition.Y < 166)
					{
						mousePosY = 114;
					}
					else if(System.Windows.Forms.Control.MousePosition.Y > 322)
					{
						mousePosY = 274;
					}
					else 
					{
						mousePosY = System.Windows.Forms.Control.MousePosition.Y - 50;
					}

					// Rounds down to the 8-pixel grid anchored at 114. For example, pointer Y 200
					// gives 150, then (36/8)*8+114 = 146.
					mousePosY = (mousePosY - 114)/8*8 + 114;

					if(channel < 3)
					{
						if((System.Windows.Forms.Control.MousePosition.X > 60 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 120 + screenOffset))
						{
							pictureBox1.Location = new Point(72 + screenOffset, mousePosY);
							label2.Text = "40Hz";
							freqPointer = 0;
						}
					}

					if((System.Windows.Forms.Control.MousePosition.X > 120 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 200 + screenOffset))
					{
						pictureBox4.Location = new Point(146 + screenOffset, mousePosY);
						label2.Text = "160Hz";
						freqPointer = 1;
					}
					else if((System.Windows.Forms.Control.MousePosition.X > 200 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 270 + screenOffset))
					{
						pictureBox14.Location = new Point(220 + screenOffset, mousePosY);
						label2.Text = "630Hz";
						freqPointer = 2;
					}
					else if((System.Windows.Forms.Control.MousePosition.X > 270 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 350 + screenOffset))
					{
						pictureBox15.Location = new Point(294 + screenOffset, mousePosY);
						label2.Text = "2.5kHz";
						freqPointer = 3;
					}
					else if((System.Windows.Forms.Control.MousePosition.X > 350 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 440 + screenOffset))
					{
						pictureBox16.Location = new Point(368 + screenOffset, mousePosY);
						label2.Text = "10kHz";
						freqPointer = 4;
					}
	
					// All three branches amount to 194 - mousePosY. Because mousePosY sits on the
					// grid, dividing by 8 is exact. For example, 146 gives 48/8 = +6 dB.
					OutputLevel = mousePosY;

					if(mousePosY < 194)
					{
						OutputLevel = 194 - mousePosY;
					}
					else if (mousePosY > 194)
					{
						OutputLevel = -(mousePosY - 194);
					}
					else
					{
						OutputLevel = 0;
					}
					OutputLevel = OutputLevel / 8;

					// Records an undo entry only when the level actually changes. This prevents
					// mouse moves within one grid step from flooding undoList.
					if(eqTemp[freqPointer] != OutputLevel)
					{
						label1.Text = OutputLevel.ToString() + " dB";

						undo = new Undo(freqPointer, channel, eqTemp[freqPointer], OutputLevel);
						undoList.Add(undo);
						eqTemp[freqPointer] = OutputLevel;
					}
				}
			}

			else
			{
				// Subwoofer version: the zone from X 145 to 330 splits at 230 between the 25Hz and
				// 63Hz sliders. The grid and level math match the branch above.
				if(System.Windows.Forms.Control.MousePosition.Y > 116 &&
					System.Windows.Forms.Control.MousePosition.Y < 376 &&
					System.Windows.Forms.Control.MousePosition.X > 145 &&
					System.Windows.Forms.Control.MousePosition.X < 330)
				{
					if(System.Windows.Forms.Control.MousePosition.Y < 166)
					{
						mousePosY = 114;
					}
					else if(System.Windows.Forms.Control.MousePosition.Y > 322)
					{
						mousePosY = 274;
					}
					else 
					{
						mousePosY = System.Windows.Forms.Control.MousePosition.Y - 50;
					}

					mousePosY = (mousePosY - 114)/8*8 + 114;

					
					if((System.Windows.Forms.Control.MousePosition.X > 145 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 230))
					{
						pictureBox1.Location = new Point(175, mousePosY);
						label2.Text = "25Hz";
						freqPointer = 0;
					}
					else if((System.Windows.Forms.Control.MousePosition.X > 230 + screenOffset && System.Windows.Forms.Control.MousePosition.X <= 330))
					{
						pictureBox4.Location = new Point(250, mousePosY);
						label2.Text = "63Hz";
						freqPointer = 1;
					}

					OutputLevel = mousePosY;

					if(mousePosY < 194)
					{
						OutputLevel = 194 - mousePosY;
					}
					else if (mousePosY > 194)
					{
						OutputLevel = -(mousePosY - 194);
					}
					else
					{
						OutputLevel = 0;
					}
					OutputLevel = OutputLevel / 8;

					if(eqTemp[freqPointer] != OutputLevel)
					{
						label1.Text = OutputLevel.ToString() + " dB";

						undo = new Undo(freqPointer, channel, eqTemp[freqPointer], OutputLevel);
						undoList.Add(undo);
						eqTemp[freqPointer] = OutputLevel;
					}
				}
			}
		}

		/// <summary>
		/// Wired to MouseUp on every slider image and called after each key step. For each slot
		/// whose pending level differs from its stored centre band, the difference is spread: the
		/// centre band takes the new level, the two inner neighbours gain modify*6/10, and the two
		/// outer neighbours gain modify/5.
		/// </summary>
		private void EQ_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			int modify;

			if(channel != 6)
			{
				if(channel < 3)
				{
					// The 40Hz group only commits on channels 1 and 2, the ones that show that
					// slider.
					if(eqTemp[0] != _3Sixty.Get_40Hz(channel))
					{
						modify = eqTemp[0] - _3Sixty.Get_40Hz(channel);
						// Integer division truncates toward zero. For example, modify +5 adds 1 to
						// the outer bands and 3 to the inner ones. Modify -3 adds 0 to the outer
						// bands and -1 to the inner ones. Repeated commits accumulate on the
						// neighbours.
						_3Sixty.Set_25Hz(channel, _3Sixty.Get_25Hz(channel) + modify/5);
						_3Sixty.Set_32Hz(channel, _3Sixty.Get_32Hz(channel) + modify*6/10);
						_3Sixty.Set_40Hz(channel, eqTemp[0]);
						_3Sixty.Set_50Hz(channel, _3Sixty.Get_50Hz(channel) + modify*6/10);
						_3Sixty.Set_63Hz(channel, _3Sixty.Get_63Hz(channel) + modify/5);
					}
				}

				if(eqTemp[1] != _3Sixty.Get_160Hz(channel))
				{
					modify = eqTemp[1] - _3Sixty.Get_160Hz(channel);
					_3Sixty.Set_100Hz(channel, _3Sixty.Get_100Hz(channel) + modify/5);
					_3Sixty.Set_125Hz(channel, _3Sixty.Get_125Hz(channel) + modify*6/10);
					_3Sixty.Set_160Hz(channel, eqTemp[1]);
					_3Sixty.Set_200Hz(channel, _3Sixty.Get_200Hz(channel) + modify*6/10);
					_3Sixty.Set_250Hz(channel, _3Sixty.Get_250Hz(channel) + modify/5);
				}

				if(eqTemp[2] != _3Sixty.Get_630Hz(channel))
				{
					modify = eqTemp[2] - _3Sixty.Get_630Hz(channel);
					_3Sixty.Set_400Hz(channel, _3Sixty.Get_400Hz(channel) + modify/5);
					_3Sixty.Set_500Hz(channel, _3Sixty.Get_500Hz(channel) + modify*6/10);
					_3Sixty.Set_630Hz(channel, eqTemp[2]);
					_3Sixty.Set_800Hz(channel, _3Sixty.Get_800Hz(channel) + modify*6/10);
					_3Sixty.Set_1000Hz(channel, _3Sixty.Get_1000Hz(channel) + modify/5);
				}

				if(eqTemp[3] != _3Sixty.Get_2500Hz(channel))
				{
					modify = eqTemp[3] - _3Sixty.Get_2500Hz(channel);
					_3Sixty.Set_1600Hz(channel, _3Sixty.Get_1600Hz(channel) + modify/5);
					_3Sixty.Set_2000Hz(channel, _3Sixty.Get_2000Hz(channel) + modify*6/10);
					_3Sixty.Set_2500Hz(channel, eqTemp[3]);
					_3Sixty.Set_3150Hz(channel, _3Sixty.Get_3150Hz(channel) + modify*6/10);
					_3Sixty.Set_4000Hz(channel, _3Sixty.Get_4000Hz(channel) + modify/5);
				}

				if(eqTemp[4] != _3Sixty.Get_10000Hz(channel))
				{
					modify = eqTemp[4] - _3Sixty.Get_10000Hz(channel);
					_3Sixty.Set_6300Hz(channel, _3Sixty.Get_6300Hz(channel) + modify/5);
					_3Sixty.Set_8000Hz(channel, _3Sixty.Get_8000Hz(channel) + modify*6/10);
					_3Sixty.Set_10000Hz(channel, eqTemp[4]);
					_3Sixty.Set_12500Hz(channel, _3Sixty.Get_12500Hz(channel) + modify*6/10);
					_3Sixty.Set_16000Hz(channel, _3Sixty.Get_16000Hz(channel) + modify/5);
				}
			}
			else
			{
				if(eqTemp[0] != _3Sixty.Get_25Hz(channel))
				{
					modify = eqTemp[0] - _3Sixty.Get_25Hz(channel);
					// Subwoofer groups have one neighbour on each side, and each gains modify/2.
					// For example, +5 adds 2 to 20Hz and to 32Hz.
					_3Sixty.Set_20Hz(channel, _3Sixty.Get_20Hz(channel) + modify/2);
					_3Sixty.Set_25Hz(channel, eqTemp[0]);
					_3Sixty.Set_32Hz(channel, _3Sixty.Get_32Hz(channel) + modify/2);
				}

				if(eqTemp[1] != _3Sixty.Get_63Hz(channel))
				{
					modify = eqTemp[1] - _3Sixty.Get_63Hz(channel);
					_3Sixty.Set_50Hz(channel, _3Sixty.Get_50Hz(channel) + modify/2);
					_3Sixty.Set_63Hz(channel, eqTemp[1]);
					_3Sixty.Set_80Hz(channel, _3Sixty.Get_80Hz(channel) + modify/2);
				}
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Runs on every paint. It chooses the layout by comparing the primary screen's width and
		/// height, then moves the labels and channel buttons to match.
		/// </summary>
		private void EQ_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) landscape();
			else portrait();
		}

		private void landscape()
		{
			label5.Location = new Point(6, 338);
			label2.Location = new Point(86, 338);
			label4.Location = new Point(18, 338);
			label1.Location = new Point(260, 338);
			pictureBox10.Location = new Point(540, 352-242);
			pictureBox6.Location = new Point(482, 396-242);
			pictureBox8.Location = new Point(594, 396-242);
			pictureBox7.Location = new Point(482, 444-242);
			pictureBox9.Location = new Point(594, 444-242);
			pictureBox11.Location = new Point(540, 218);
			pictureBox13.Location = new Point(438, 392-242);
			pictureBox5.Location = new Point(512, 336-242);
		}

		private void portrait()
		{
			label5.Location = new Point(162, 608-242);
			label2.Location = new Point(244, 609-242);
			label4.Location = new Point(162, 648-242);
			label1.Location = new Point(244, 648-242);
			pictureBox10.Location = new Point(62, 369);
			pictureBox6.Location = new Point(7, 409);
			pictureBox8.Location = new Point(119, 409);
			pictureBox7.Location = new Point(7, 457);
			pictureBox9.Location = new Point(119, 457);
			pictureBox11.Location = new Point(61, 477);
			pictureBox13.Location = new Point(52, 415);
			pictureBox5.Location = new Point(36, 353);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit dispose, then lets the base form
			// release the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EQ));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.pictureBox17 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem2
			// 
			resources.ApplyResources(this.menuItem2, "menuItem2");
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Name = "label2";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Name = "label3";
			// 
			// pictureBox5
			// 
			resources.ApplyResources(this.pictureBox5, "pictureBox5");
			this.pictureBox5.Name = "pictureBox5";
			// 
			// pictureBox6
			// 
			resources.ApplyResources(this.pictureBox6, "pictureBox6");
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
			// 
			// pictureBox7
			// 
			resources.ApplyResources(this.pictureBox7, "pictureBox7");
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
			// 
			// pictureBox8
			// 
			resources.ApplyResources(this.pictureBox8, "pictureBox8");
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
			// 
			// pictureBox9
			// 
			resources.ApplyResources(this.pictureBox9, "pictureBox9");
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
			// 
			// pictureBox10
			// 
			resources.ApplyResources(this.pictureBox10, "pictureBox10");
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
			// 
			// pictureBox11
			// 
			resources.ApplyResources(this.pictureBox11, "pictureBox11");
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Name = "label5";
			// 
			// pictureBox13
			// 
			resources.ApplyResources(this.pictureBox13, "pictureBox13");
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// pictureBox12
			// 
			resources.ApplyResources(this.pictureBox12, "pictureBox12");
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox4
			// 
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox14
			// 
			resources.ApplyResources(this.pictureBox14, "pictureBox14");
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox15
			// 
			resources.ApplyResources(this.pictureBox15, "pictureBox15");
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox16
			// 
			resources.ApplyResources(this.pictureBox16, "pictureBox16");
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox17
			// 
			resources.ApplyResources(this.pictureBox17, "pictureBox17");
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// pictureBox18
			// 
			resources.ApplyResources(this.pictureBox18, "pictureBox18");
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseUp);
			this.pictureBox18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.pictureBox18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			// 
			// EQ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Gray;
			this.Controls.Add(this.pictureBox16);
			this.Controls.Add(this.pictureBox15);
			this.Controls.Add(this.pictureBox14);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.pictureBox13);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pictureBox11);
			this.Controls.Add(this.pictureBox10);
			this.Controls.Add(this.pictureBox9);
			this.Controls.Add(this.pictureBox8);
			this.Controls.Add(this.pictureBox7);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox12);
			this.Controls.Add(this.pictureBox17);
			this.Controls.Add(this.pictureBox18);
			this.ForeColor = System.Drawing.Color.White;
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "EQ";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EQ_MouseDown);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.EQ_Paint);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EQ_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
