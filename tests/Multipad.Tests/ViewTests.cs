/*
 * Checks the view commands. Each toggle changes its bar, border, on-top state or word wrap and
 * keeps its paired menu items checked in step. F11 hides and restores everything, and next and
 * previous file stop at the ends. The status bar, title and tab icon follow the caret and edits.
 */
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class ViewTests
	{
		static bool Checked(Multipad form, string item)
		{
			return Ui.Field<ToolStripMenuItem>(form, item).Checked;
		}

		[Fact]
		public void EachToggleChangesWhatItNamesAndItsChecks()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				Ui.Click(form, "bToolbar");
				Assert.False(Ui.Field<ToolStrip>(form, "toolbar").Visible);
				// The menu item and its context-menu twin must both turn unchecked.
				Assert.False(Checked(form, "bToolbar") || Checked(form, "cToolbar"));
				Ui.Click(form, "bStatusbar");
				Assert.False(Ui.Field<StatusStrip>(form, "statusbar").Visible);
				Assert.False(Checked(form, "bStatusbar") || Checked(form, "cStatusbar"));
				Ui.Choose(form, "cMenuForm", "cMenubar");
				Assert.False(form.MainMenuStrip.Visible);
				Assert.False(Checked(form, "bMenubar") || Checked(form, "cMenubar"));
				Ui.Click(form, "bFrameBorder");
				Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
				Assert.False(Checked(form, "bFrameBorder") || Checked(form, "cFrameBorder"));
				// On top starts off, so one toolbar click turns it on and checks the menu item.
				Ui.Click(form, "tOnTop");
				Assert.True(form.TopMost);
				Assert.True(Checked(form, "bOnTop"));
				Ui.Click(form, "bBreakLines");
				Assert.False(form.cur.WordWrap);
				Assert.False(Checked(form, "bBreakLines") || Ui.Field<ToolStripButton>(form, "tBreakLines").Checked);
			}
		}

		[Fact]
		public void FullScreenHidesTheBarsAndBorderAndComesBack()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				// The key handler is called directly with F11, as the text box's KeyUp would call
				// it.
				Ui.Raise(form, "keyUp", form.cur, new KeyEventArgs(Keys.F11));
				Assert.False(form.MainMenuStrip.Visible || Ui.Field<ToolStrip>(form, "toolbar").Visible || Ui.Field<StatusStrip>(form, "statusbar").Visible);
				Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
				Ui.Raise(form, "keyUp", form.cur, new KeyEventArgs(Keys.F11));
				Assert.True(form.MainMenuStrip.Visible && Ui.Field<ToolStrip>(form, "toolbar").Visible && Ui.Field<StatusStrip>(form, "statusbar").Visible);
				Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
			}
		}

		[Fact]
		public void NextAndPreviousFileStopAtTheEnds()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.newFile();
				form.newFile();
				// The last new tab is selected at 2, so Next stays there, and three Previous
				// clicks from 2 stop at 0.
				Ui.Click(form, "bNextFile");
				Assert.Equal(2, form.tabctrl.SelectedIndex);
				Ui.Click(form, "bPreviousFile");
				Ui.Click(form, "bPreviousFile");
				Ui.Click(form, "bPreviousFile");
				Assert.Equal(0, form.tabctrl.SelectedIndex);
				Ui.Click(form, "bNextFile");
				Assert.Equal(1, form.tabctrl.SelectedIndex);
			}
		}

		[Fact]
		public void StatusBarTitleAndTabShowThePlaceTheCountsAndTheModifiedMark()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "one\ntwo");
				form.openFile(a);
				form.cur.Select(5, 0);
				Assert.Equal(new[] { "2:2", "2", "7", a }, StatusTexts(form));
				Assert.Equal("Multipad - a.txt", form.Text);
				form.cur.SelectedText = "!";
				// An edit adds * to the title and switches the tab image to 1.
				Assert.Equal("Multipad - a.txt*", form.Text);
				Assert.Equal(1, form.tabctrl.SelectedTab.ImageIndex);
				form.newFile();
				// A new untitled tab leaves just "Multipad" as the title, and its status shows
				// 1:1, 0 characters and Untitled.
				Assert.Equal("Multipad", form.Text);
				Assert.Equal(new[] { "1:1", "1", "0", "Untitled" }, StatusTexts(form));
			}
		}

		/// <summary>
		/// Reads the four status labels, sBar1 to sBar4, in order.
		/// </summary>
		static string[] StatusTexts(Multipad form)
		{
			string[] texts = new string[4];
			for (int i = 0; i < 4; i++)
				texts[i] = Ui.Field<ToolStripStatusLabel>(form, "sBar" + (i + 1)).Text;
			return texts;
		}
	}
}
