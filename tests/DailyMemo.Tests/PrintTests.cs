/*
 * Drives Form1's PrintPage handler by hand on a bitmap standing for a letter page. The checkPrint
 * field carries the next character to print from one page to the next.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Xunit;

namespace DailyMemo.Tests
{
	/// <summary>印刷: the memo is printed page after page through Form1's PrintPage handler.</summary>
	public class PrintTests : MemoTest
	{
		[Fact]
		public void LongMemoPrintsPageAfterPageAndBeginPrintStartsAgain()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = string.Join("\n", Enumerable.Range(1, 200).Select(i => "line " + i));
				int length = Box(f).TextLength;
				using(Bitmap paper = new Bitmap(850, 1100))
				using(Graphics g = Graphics.FromImage(paper))
				{
					// A 650 by 900 margin box on an 850 by 1100 page, in hundredths of an inch,
					// holds far fewer than 200 lines.
					PrintPageEventArgs page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
					Call(f, "printDocument1_PrintPage", null, page);
					Assert.True(page.HasMorePages);
					int next = Get<int>(f, "checkPrint");
					// The first page stops strictly inside the text.
					Assert.InRange(next, 1, length - 1);
					// The 20-page cap ends the loop even if HasMorePages never turns false.
					for(int pages = 1; page.HasMorePages && pages < 20; pages++)
					{
						Call(f, "printDocument1_PrintPage", null, page);
						Assert.True(Get<int>(f, "checkPrint") > next);
						next = Get<int>(f, "checkPrint");
					}
					Assert.False(page.HasMorePages);
					// The last page leaves checkPrint at the text length.
					Assert.Equal(length, next);
					// BeginPrint resets the position to 0, so a second print starts from the
					// beginning.
					Call(f, "printDocument1_BeginPrint", null, new PrintEventArgs());
					Assert.Equal(0, Get<int>(f, "checkPrint"));
				}
			});
		}
	}
}
