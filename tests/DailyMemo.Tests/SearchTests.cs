/*
 * Each test writes memo files on days around today, sets or enters search_str, and checks which
 * day Form1 lands on and what it selects. Multi-day searches run while the Wait window is shown.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DailyMemo.Tests
{
	/// <summary>The 検索 menu: within a day, across day files, the wait window's stop button.</summary>
	public class SearchTests : MemoTest
	{
		[Fact]
		public void FutureSearchStopsOnTheFirstLaterDayWithTheWordAndSelectsIt()
		{
			OnWindowThread(() => {
				WriteMemo(today.AddDays(2), ".txt", "nothing here");
				WriteMemo(today.AddDays(5), ".txt", "a needle in it");
				// Day 9 also holds the word, but a forward search stops at the first later hit, on
				// day 5.
				WriteMemo(today.AddDays(9), ".rtf", @"{\rtf1 another needle}");
				Form1 f = Start();
				f.search_str = "needle";
				Click(f, "menuFileFindFront");
				Assert.Equal(today.AddDays(5), f.DispDate);
				Assert.Equal("needle", Box(f).SelectedText);
				// The wait window is hidden again once the search ends.
				Assert.False(Get<Wait>(f, "wWaitWindow").Visible);
			});
		}

		[Fact]
		public void PastSearchStopsOnTheLatestEarlierDayWithTheWord()
		{
			OnWindowThread(() => {
				WriteMemo(today.AddDays(-9), ".txt", "old needle");
				// Both days 9 and 4 back contain the word; a backward search takes the nearest, 4.
				WriteMemo(today.AddDays(-4), ".txt", "recent needle");
				WriteMemo(today.AddDays(-2), ".txt", "none");
				Form1 f = Start();
				f.search_str = "needle";
				Click(f, "menuFileFindBack");
				Assert.Equal(today.AddDays(-4), f.DispDate);
				Assert.Equal("needle", Box(f).SelectedText);
			});
		}

		[Fact]
		public void SearchWithoutAHitReturnsToTheStartDay()
		{
			OnWindowThread(() => {
				WriteMemo(today.AddDays(3), ".txt", "hay");
				Form1 f = Start();
				f.search_str = "needle";
				Click(f, "menuFileFindFront");
				// With no hit, the start day is shown again and the main menu is enabled once
				// more.
				Assert.Equal(today, f.DispDate.Date);
				Assert.True(Get<MenuStrip>(f, "mainMenu").Enabled);
			});
		}

		[Fact]
		public void FindDialogThenRepeatsMoveToTheNextAndPreviousHitOfTheDay()
		{
			OnWindowThread(() => {
				WriteMemo(today, ".txt", "one needle two needle");
				Form1 f = Start();
				Answer(dialog => {
					Get<TextBox>(dialog, "textBox1").Text = "needle";
					Get<Button>(dialog, "buttonOK").PerformClick();
				});
				Click(f, "menuFindDay");
				// In "one needle two needle", the first hit starts after "one " at index 4, and
				// the second at 4 + 6 + 5 = 15.
				Assert.Equal(4, Box(f).SelectionStart);
				Click(f, "menuFindFront");
				Assert.Equal(15, Box(f).SelectionStart);
				Click(f, "menuFindBack");
				Assert.Equal(4, Box(f).SelectionStart);
			});
		}

		[Fact]
		public void FindDialogRefusesAnEmptyString()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				bool stayed = false;
				Answer(dialog => {
					// OK with an empty box leaves the dialog open, so Cancel must close it and
					// search_str stays empty.
					Get<Button>(dialog, "buttonOK").PerformClick();
					stayed = dialog.Visible;
					dialog.DialogResult = DialogResult.Cancel;
				});
				Click(f, "menuFindAll");
				Assert.True(stayed);
				Assert.Equal("", f.search_str);
			});
		}

		[Fact]
		public void StopButtonEndsAMultiDaySearchAtTheNextStep()
		{
			OnWindowThread(() => {
				WriteMemo(today.AddDays(5), ".txt", "needle");
				Form1 f = Start();
				Wait wait = Get<Wait>(f, "wWaitWindow");
				// Stop is pressed as soon as the wait window shows, which ends the search before
				// it reaches day 5.
				wait.VisibleChanged += delegate {
					if(wait.Visible)
						Get<Button>(wait, "buttonStop").PerformClick();
				};
				f.search_str = "needle";
				Click(f, "menuFileFindFront");
				Assert.Equal(today, f.DispDate.Date);
				// bCheck is false afterwards, so the flag has been cleared after the stop.
				Assert.False(wait.bCheck);
			});
		}
	}
}
