/*
 * Each test runs on MemoTest's shared window thread and starts a Form1 over the temporary memo
 * folder. It drives the form by clicking tool and menu items looked up by field name. It then
 * checks the text box, status labels, memo files under year folders, and stored settings. Any
 * modal dialog a click raises is answered by calling Answer before the click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DailyMemo.Tests
{
	/// <summary>Jobs of one day's memo: start, save, autosave, moves, calendar, format, layout, exit.</summary>
	public class DayTests : MemoTest
	{
		[Fact]
		public void StartLoadsTodaysMemo()
		{
			OnWindowThread(() => {
				WriteMemo(today, ".txt", "today's note");
				Form1 f = Start();
				Assert.Equal("today's note", Box(f).Text);
				// A memo read from an existing file shows the saved status, and a .txt file leaves
				// RTF mode off.
				Assert.Equal("保存済み", Get<ToolStripStatusLabel>(f, "statusBarKOUSIN").Text);
				Assert.False(Get<ToolStripButton>(f, "toolRTF").Checked);
			});
		}

		[Fact]
		public void SaveWritesTheDayAndAVisitReadsItBack()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				// With no file for the day, the status shows the not-yet-created text instead.
				Assert.Equal("未作成", Get<ToolStripStatusLabel>(f, "statusBarKOUSIN").Text);
				Box(f).Text = "saved text";
				Click(f, "menuSave");
				// A new memo is saved in RTF, so the file begins with the RTF header even though
				// only plain text was typed.
				Assert.StartsWith(@"{\rtf", File.ReadAllText(MemoPath(today, ".rtf")));
				Click(f, "toolGoDay");
				Assert.Equal("", Box(f).Text);
				Click(f, "toolBackDay");
				// TrimEnd allows for a trailing newline the RTF round trip may add.
				Assert.Equal("saved text", Box(f).Text.TrimEnd());
				// 2028 is a leap year, so one day on from 28 February is 29 February and the file
				// is memo20280229.rtf.
				f.DispDate = new DateTime(2028, 2, 28);
				Click(f, "toolGoDay");
				Box(f).Text = "leap day";
				Click(f, "menuSave");
				Assert.True(File.Exists(MemoPath(new DateTime(2028, 2, 29), ".rtf")));
			});
		}

		[Fact]
		public void JapaneseTextInAnRtfMemoSurvivesASaveAndAVisit()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "日本語のメモ\n¥1000 ×10";
				Click(f, "menuSave");
				Assert.Contains(@"\u26085?", File.ReadAllText(MemoPath(today, ".rtf")));
				Click(f, "toolGoDay");
				Click(f, "toolBackDay");
				Assert.Equal("日本語のメモ\n¥1000 ×10", Box(f).Text.TrimEnd());
			});
		}

		[Fact]
		public void EmptiedMemoDeletesItsFile()
		{
			OnWindowThread(() => {
				WriteMemo(today, ".txt", "old");
				Form1 f = Start();
				Box(f).Text = "";
				// Saving an emptied memo removes the day's existing .txt file instead of writing
				// an empty one.
				Click(f, "ToolSave");
				Assert.False(File.Exists(MemoPath(today, ".txt")));
			});
		}

		[Fact]
		public void MovingToAnotherDaySavesTheEditFirst()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "before leaving";
				Click(f, "menuGoDay");
				Assert.True(File.Exists(MemoPath(today, ".rtf")));
				// Moving forward saved the edit to today's file before DispDate became tomorrow.
				Assert.Equal(today.AddDays(1), f.DispDate);
				// A day whose file cannot be written keeps its edit, unsaved, and is not left.
				Box(f).Text = "kept";
				// A directory at the memo's file path makes the write fail, and Answer closes the
				// error dialog that follows.
				Directory.CreateDirectory(MemoPath(today.AddDays(1), ".rtf"));
				Answer(dialog => dialog.Close());
				Click(f, "menuGoDay");
				// With the save failed, the move is refused, so the date and the unsaved text both
				// remain.
				Assert.Equal(today.AddDays(1), f.DispDate);
				Assert.Equal("kept", Box(f).Text);
				Directory.Delete(MemoPath(today.AddDays(1), ".rtf"));
				Click(f, "menuSave");
				Assert.Contains("kept", File.ReadAllText(MemoPath(today.AddDays(1), ".rtf")));
			});
		}

		[Fact]
		public void MovesLandOnTheRightDay()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Click(f, "toolBackMonth");
				Assert.Equal(today.AddMonths(-1), f.DispDate);
				Click(f, "toolBackWeek");
				// Moves compose on the current date: one month back, then seven days back, then
				// one more, for a total of one month and eight days.
				Assert.Equal(today.AddMonths(-1).AddDays(-7), f.DispDate);
				Click(f, "toolBackDay");
				Assert.Equal(today.AddMonths(-1).AddDays(-8), f.DispDate);
				Click(f, "toolGoToDay");
				// Date is compared here because the jump to today may carry a time of day.
				Assert.Equal(today, f.DispDate.Date);
				Click(f, "toolGoDay");
				Assert.Equal(today.AddDays(1), f.DispDate.Date);
				Click(f, "toolGoWeek");
				// One day forward plus one week forward is today plus 8.
				Assert.Equal(today.AddDays(8), f.DispDate.Date);
				Click(f, "toolGoMonth");
				Assert.Equal(today.AddDays(8).AddMonths(1), f.DispDate.Date);
			});
		}

		[Fact]
		public void AutosaveWaitsForFiveIdleSecondsWhenOn()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Click(f, "ToolAutoSave");
				// Autosave starts on; the button turns it off, and the menu item shows the same
				// state.
				Assert.False(Get<ToolStripMenuItem>(f, "MenuAutoSave").Checked);
				Box(f).Text = "typed";
				// Six seconds of idle time exceeds the five-second limit, but with autosave off
				// the tick writes nothing.
				Set(f, "LastChange", DateTime.Now.AddSeconds(-6));
				Call(f, "timer1_Tick", null, EventArgs.Empty);
				Idle(f);
				Assert.False(File.Exists(MemoPath(today, ".rtf")));

				Click(f, "MenuAutoSave");
				Assert.True(Get<ToolStripButton>(f, "ToolAutoSave").Checked);
				// Autosave is on again, but an edit made just now is under the five-second limit,
				// so no file appears.
				Set(f, "LastChange", DateTime.Now);
				Call(f, "timer1_Tick", null, EventArgs.Empty);
				Idle(f);
				Assert.False(File.Exists(MemoPath(today, ".rtf")));
				// With six idle seconds and autosave on, the tick saves the memo.
				Set(f, "LastChange", DateTime.Now.AddSeconds(-6));
				Call(f, "timer1_Tick", null, EventArgs.Empty);
				Idle(f);
				Assert.True(File.Exists(MemoPath(today, ".rtf")));
			});
		}

		[Fact]
		public void AutosaveWaitsWhileAFindDialogIsOpen()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "one needle";
				Box(f).Select(0, 0);
				// The autosave tick is forced while the Find dialog is modal. The search
				// afterwards must still select the word, so the text and caret were not disturbed.
				Answer(dialog => {
					Set(f, "LastChange", DateTime.Now.AddSeconds(-6));
					Call(f, "timer1_Tick", null, EventArgs.Empty);
					Pump(() => !Get<System.Threading.Thread>(f, "FileThread").IsAlive);
					Get<TextBox>(dialog, "textBox1").Text = "needle";
					Get<Button>(dialog, "buttonOK").PerformClick();
				});
				Click(f, "menuFindDay");
				Assert.Equal("needle", Box(f).SelectedText);
			});
		}

		[Fact]
		public void CalendarBoldsMemoDaysOpensAClickedDayAndHidesOnClose()
		{
			OnWindowThread(() => {
				DateTime first = new DateTime(today.Year, today.Month, 1);
				WriteMemo(first, ".rtf", @"{\rtf1 first}");
				WriteMemo(first.AddDays(1), ".txt", "second");
				Form1 f = Start();
				FormToolCal cal = Get<FormToolCal>(f, "cal");
				MonthCalendar month = Get<MonthCalendar>(cal, "monthCalendar1");
				// Calling the tick directly bolds every day that has a memo file, whether .rtf or
				// .txt.
				Call(cal, "timer1_Tick", null, EventArgs.Empty);
				Assert.Equal(new[] { first, first.AddDays(1) }, month.BoldedDates);

				month.SetDate(first.AddDays(1));
				Idle(f);
				// Picking a date in the calendar opens that day's memo.
				Assert.Equal("second", Box(f).Text);

				cal.Location = new Point(f.Right + 30, f.Top + 10);
				// The calendar's position is stored relative to the main window's right and top
				// edges: 30 and 10 here.
				Assert.Equal(30, f.Save_Reg.GetValue("cal_pos_x"));
				Assert.Equal(10, f.Save_Reg.GetValue("cal_pos_y"));

				// Closing hides the same calendar instance instead of disposing it, so the menu
				// item can show it again and it is still usable.
				cal.Close();
				Assert.False(Get<ToolStripButton>(f, "toolCal").Checked);
				Assert.False(Get<ToolStripMenuItem>(f, "カレンダーToolStripMenuItem").Checked);
				Click(f, "カレンダーToolStripMenuItem");
				Assert.True(cal.Visible);
				Assert.True(Get<ToolStripButton>(f, "toolCal").Checked);
			});
		}

		[Fact]
		public void TemplateIsPastedAtTheCaret()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				f.template = "";
				Click(f, "toolTemplate");
				// An empty template pastes nothing.
				Assert.Equal("", Box(f).Text);
				f.template = @"{\rtf1 TPL}";
				Box(f).Text = "ab";
				Box(f).Select(1, 0);
				Click(f, "toolTemplate");
				// An RTF template is inserted at the caret, so at index 1 of "ab" the text becomes
				// "aTPL" followed by "b".
				Assert.Contains("aTPL", Box(f).Text);
			});
		}

		[Fact]
		public void RtfToggleRenamesTheFileAndAsksBeforeTurningOff()
		{
			OnWindowThread(() => {
				WriteMemo(today, ".txt", "plain");
				Form1 f = Start();
				Click(f, "toolRTF");
				// Turning RTF on converts the .txt file to .rtf and removes the .txt.
				Assert.False(File.Exists(MemoPath(today, ".txt")));
				Assert.Contains("plain", File.ReadAllText(MemoPath(today, ".rtf")));

				// Turning RTF off asks first; Cancel keeps RTF on and leaves the file alone.
				Answer(dialog => dialog.DialogResult = DialogResult.Cancel);
				Click(f, "toolRTF");
				Assert.True(Get<ToolStripButton>(f, "toolRTF").Checked);
				Assert.True(File.Exists(MemoPath(today, ".rtf")));
			});
		}

		[Fact]
		public void WordWrapAndToolbarsAreKeptForTheNextStart()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Click(f, "toolTextReturn");
				Assert.True(Box(f).WordWrap);
				Call(f, "contextToolberMenu_Opening", null, new CancelEventArgs());
				Click(f, "メインツールバーToolStripMenuItem");
				Get<ToolStrip>(f, "ColorTool").Parent = Get<ToolStripContainer>(f, "toolStripContainer1").LeftToolStripPanel;
				// Moving the colour toolbar to the left panel is stored as col_pos 1 at once.
				Assert.Equal(1, f.Save_Reg.GetValue("col_pos"));
				Get<ToolStripItem>(f, "menuExit").PerformClick();
				// Exiting disposes the form and writes the settings that the second Start reads
				// back.
				Pump(() => f.IsDisposed);

				Form1 g = Start();
				Assert.True(Box(g).WordWrap);
				Assert.False(Get<ToolStrip>(g, "MainTool").Visible);
				Assert.Same(Get<ToolStripContainer>(g, "toolStripContainer1").LeftToolStripPanel, Get<ToolStrip>(g, "ColorTool").Parent);
			});
		}

		[Fact]
		public void PaletteSlotsApplyTheirColourAndStoreTheSelections()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "colour";
				Box(f).SelectAll();
				// Slot 1 holds black when no forecolor1 setting exists.
				Click(f, "toolStripForeCollor1");
				Assert.Equal(Color.Black.ToArgb(), Box(f).SelectionColor.ToArgb());

				Box(f).SelectionColor = Color.Red;
				ToolStripItem slot = Get<ToolStripItem>(f, "toolStripForeCollor2");
				// Hovering marks slot 2 as the one the context menu's change-colour item acts on,
				// so that item copies the selection's red into the slot and into forecolor2.
				Call(slot, "OnMouseEnter", EventArgs.Empty);
				Call(f, "contextToolberMenu_Opening", null, new CancelEventArgs());
				Click(f, "色を変更するToolStripMenuItem");
				Assert.Equal(Color.Red.ToArgb(), slot.ForeColor.ToArgb());
				Assert.Equal(Color.Red.ToArgb(), f.Save_Reg.GetValue("forecolor2"));

				Call(Get<ToolStripItem>(f, "toolStripBackCollor9"), "OnMouseEnter", EventArgs.Empty);
				Call(f, "contextToolberMenu_Opening", null, new CancelEventArgs());
				// On a background slot such as 9, the change-colour item is disabled.
				Assert.False(Get<ToolStripMenuItem>(f, "色を変更するToolStripMenuItem").Enabled);
			});
		}

		[Fact]
		public void PaletteColourCountsAsAnEditAndIsSaved()
		{
			OnWindowThread(() => {
				WriteMemo(today, ".rtf", @"{\rtf1 plain}");
				// forecolor1 is set before Start so slot 1 loads red; applying it must count as an
				// edit, or the save would write nothing new.
				Setting("forecolor1", Color.Red.ToArgb());
				Form1 f = Start();
				Box(f).SelectAll();
				Click(f, "toolStripForeCollor1");
				Click(f, "ToolSave");
				Assert.Contains(@"\red255\green0\blue0", File.ReadAllText(MemoPath(today, ".rtf")));
			});
		}

		[Fact]
		public void ExitSavesTheMemoAndSettingsAndCloses()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "last words";
				Directory.CreateDirectory(MemoPath(today, ".rtf"));
				Answer(dialog => dialog.Close());
				Click(f, "menuExit");
				// A failed save keeps the window open; the second exit, once the directory is
				// gone, succeeds.
				Assert.False(f.IsDisposed);
				Directory.Delete(MemoPath(today, ".rtf"));
				Get<ToolStripItem>(f, "menuExit").PerformClick();
				Pump(() => f.IsDisposed);
				Assert.Contains("last words", File.ReadAllText(MemoPath(today, ".rtf")));
				// Exit also stores window settings, among them Cal and cx.
				Assert.Equal(1, f.Save_Reg.GetValue("Cal"));
				Assert.NotNull(f.Save_Reg.GetValue("cx"));
			});
		}
	}
}
