namespace MyProject
{
	// One drag on the EQ: which band of which channel, its level before and after.
	public class Undo
	{
		public int Band;
		public byte Channel;
		public int OldLevel;
		public int NewLevel;

		public Undo(int band, byte channel, int oldLevel, int newLevel)
		{
			Band = band;
			Channel = channel;
			OldLevel = oldLevel;
			NewLevel = newLevel;
		}
	}
}
