/*
 * Each test opens one of Form1's dialogs through its menu item, answers it from Answer's timer,
 * and checks what Form1 did with the result. Dialog fields are reached by name through Get.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DailyMemo.Tests
{
	/// <summary>Settings, colour, version and help dialogs, and the text menu.</summary>
	public class DialogTests : MemoTest
	{
		[Fact]
		public void SettingsOkStoresFolderAndTemplateAndReadsTheNewFolder()
		{
			OnWindowThread(() => {
				string other = Path.Combine(dir, "other");
				Directory.CreateDirectory(Path.Combine(other, today.ToString("yyyy")));
				// The file follows the same yyyy folder and memoyyyyMMdd name layout as MemoPath,
				// but under the new folder.
				File.WriteAllText(Path.Combine(other, today.ToString("yyyy"), "memo" + today.ToString("yyyyMMdd") + ".txt"), "from other");
				Form1 f = Start();
				Answer(dialog => {
					property settings = (property)dialog;
					settings.filename.Text = other;
					settings.richTextBox1.Text = "TPL";
					Get<Button>(settings, "buttonOK").PerformClick();
				});
				Click(f, "機能設定ToolStripMenuItem");
				Assert.Equal(other, f.Save_Reg.GetValue("dir"));
				Assert.Contains("TPL", (string)f.Save_Reg.GetValue("temp"));
				// After OK, the day is read again from the new folder, not from dir.
				Assert.Equal("from other", Box(f).Text);
			});
		}

		[Fact]
		public void ForeColourDialogColoursTheSelectionAndTheLastColourSlot()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "colour\nline";
				Box(f).Select(0, 3);
				Box(f).SelectionColor = Color.Blue;
				Box(f).SelectAll();
				Answer(dialog => {
					// The colour is set on Form1's ColorDialog component before its OK button is
					// pressed, so the handler reads red.
					Get<ColorDialog>(f, "colorDialog1").Color = Color.Red;
					Press(dialog, "OK");
				});
				Click(f, "toolForeColor");
				// A colour picked in the dialog also fills the last fore-colour slot, number 9,
				// and its setting.
				Assert.Equal(Color.Red.ToArgb(), Get<ToolStripItem>(f, "toolStripForeCollor9").ForeColor.ToArgb());
				Assert.Equal(Color.Red.ToArgb(), f.Save_Reg.GetValue("forecolor9"));
			});
		}

		[Fact]
		public void VersionInfoShowsNameAndVersion()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				string shown = null;
				Answer(dialog => {
					shown = Get<Label>(dialog, "label1").Text;
					dialog.Close();
				});
				Click(f, "menuVersion_Info");
				Assert.Contains("DailyMemo", shown);
				Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), shown);
			});
		}

		[Fact]
		public void HelpWithoutReadMeSaysSo()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				// app_dir points at the temporary folder, which has no read-me, so help shows a
				// message box that the answer closes.
				Set(f, "app_dir", dir);
				bool told = false;
				Answer(dialog => {
					told = true;
					dialog.Close();
				});
				Click(f, "menuHelp");
				Assert.True(told);
			});
		}

		[Fact]
		public void TextMenuCutsAndPastes()
		{
			OnWindowThread(() => {
				Form1 f = Start();
				Box(f).Text = "abc";
				Box(f).Select(1, 1);
				// The opened handler enables cut only when text is selected; one character is
				// selected here.
				Call(f, "contextTextMenu_Opened", null, EventArgs.Empty);
				Assert.True(Get<ToolStripItem>(f, "cutToolStripMenuItem").Enabled);
				Click(f, "cutToolStripMenuItem");
				Assert.Equal("ac", Box(f).Text);
				Click(f, "PastToolStripMenuItem");
				Assert.Equal("abc", Box(f).Text.TrimEnd());
			});
		}

		/// <summary>
		/// Walks the control tree depth-first and clicks every button whose text matches, at any
		/// depth, without stopping after the first.
		/// </summary>
		static void Press(Control dialog, string text)
		{
			foreach(Control c in dialog.Controls)
			{
				if(c is Button && c.Text == text)
					((Button)c).PerformClick();
				else
					Press(c, text);
			}
		}
	}
}
