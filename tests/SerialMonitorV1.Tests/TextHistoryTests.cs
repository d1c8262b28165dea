/*
 * Checks TextHistory on its own: a text equal to the newest stored entry is dropped, and at most
 * 40 entries are kept even when 50 is asked for, with the oldest shifted out.
 */
using SerialCommV1;
using Xunit;

namespace SerialMonitorV1.Tests
{
	public class TextHistoryTests
	{
		[Fact]
		public void ADuplicateOfTheNewestIsNotStored()
		{
			TextHistory history = new TextHistory(2);
			history.setTextHistory("a");
			history.setTextHistory("a");
			// Only one entry is stored, so the count is 1.
			Assert.Equal(1, history.getIndexHistory());
			history.setTextHistory("b");
			// Full now: a repeat of the newest is still ignored, while an older text is stored.
			history.setTextHistory("b");
			Assert.Equal("a", history.getTextHistoryList(0));
			Assert.Equal("b", history.getTextHistoryList(1));
			history.setTextHistory("a");
			Assert.Equal("b", history.getTextHistoryList(0));
			Assert.Equal("a", history.getTextHistoryList(1));
		}

		[Fact]
		public void AtMost40AreKeptAndTheOldestDrops()
		{
			TextHistory history = new TextHistory(50);
			for (int i = 0; i < 41; i++)
			{
				history.setTextHistory("line " + i);
			}
			Assert.Equal(40, history.getIndexHistory());
			Assert.Equal("line 1", history.getTextHistoryList(0));
			Assert.Equal("line 40", history.getTextHistoryList(39));
			// A slot past the last kept entry reads as an empty string.
			Assert.Equal("", history.getTextHistoryList(40));
		}
	}
}
