/*
 * Exercises the edit commands on the current text box through toolbar buttons and the text context
 * menu, checking text, selection and clipboard after each step.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class EditTests
	{
		[Fact]
		public void UndoRedoCopyPasteSelectAllAndInsertDate()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.cur.SelectedText = "hello";
				Ui.Click(form, "bUndo");
				Assert.Equal("", form.cur.Text);
				Ui.Click(form, "bRedo");
				Assert.Equal("hello", form.cur.Text);
				Ui.Click(form, "bSelectAll");
				Assert.Equal("hello", form.cur.SelectedText);
				Ui.Click(form, "bCopy");
				Assert.Equal("hello", Clipboard.GetText());
				// The caret at offset 5, the end of "hello", makes the paste append; Select(0, 5)
				// then lets Cut take the first copy back out.
				form.cur.Select(5, 0);
				Ui.Choose(form, "cMenuText", "cPaste");
				Assert.Equal("hellohello", form.cur.Text);
				form.cur.Select(0, 5);
				Ui.Choose(form, "cMenuText", "cCut");
				Assert.Equal("hello", form.cur.Text);
				Ui.Click(form, "bPaste");
				Assert.Equal("hellohello", form.cur.Text);
				form.cur.Text = "";
				Ui.Click(form, "bInsertDate");
				Assert.Equal(DateTime.Now.Date.ToShortDateString(), form.cur.Text);
				// Nothing selected and no text on the clipboard.
				Clipboard.Clear();
				// With no selection, Copy and Cut both leave the date text as it was.
				Ui.Click(form, "bCopy");
				Ui.Click(form, "bCut");
				Assert.Equal(DateTime.Now.Date.ToShortDateString(), form.cur.Text);
			}
		}
	}
}
