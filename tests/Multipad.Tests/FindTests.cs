/*
 * Checks BMSearcher and CIBMSearcher directly, then the Find dialog working on the form's current
 * text box. The dialog cases are find from the caret, replace, replace all with its count,
 * searching across tabs, and the term history kept in settings. Open clicks the form's Find
 * button, takes the dialog from its private find field and fills both combo boxes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class FindTests
	{
		[Fact]
		public void SearchersFollowTheCaseRule()
		{
			// Search gives the index of the first match at or after the start index, or -1; a
			// pattern longer than the text also gives -1.
			Assert.Equal(2, new BMSearcher("abc").Search("xxabcxxabc", 0));
			Assert.Equal(7, new BMSearcher("abc").Search("xxabcxxabc", 3));
			Assert.Equal(0, new BMSearcher("abc").Search("abc", 0));
			Assert.Equal(-1, new BMSearcher("abc").Search("xxabxbc", 0));
			Assert.Equal(-1, new BMSearcher("abcd").Search("abc", 0));
			// With true the match is exact, so "Anna" misses "ANNA". With false any case matches,
			// so "aBc" finds "ABC" at 5 in "abxabABC".
			Assert.Equal(-1, new CIBMSearcher("Anna", true).Search("my ANNA", 0));
			Assert.Equal(3, new CIBMSearcher("ANNA", true).Search("my ANNA", 0));
			Assert.Equal(3, new CIBMSearcher("Anna", false).Search("my ANNA", 0));
			Assert.Equal(3, new CIBMSearcher("anna", false).Search("my ANNA", 0));
			Assert.Equal(5, new CIBMSearcher("aBc", false).Search("abxabABC", 0));
		}

		static Find Open(Multipad form, string term, string replacement)
		{
			Ui.Click(form, "bFind");
			Find find = Ui.Field<Find>(form, "find");
			find.Controls["findBox"].Text = term;
			find.Controls["replaceBox"].Text = replacement;
			return find;
		}

		[Fact]
		public void FindStartsAtTheCaretAndPassesOverTheSelectedMatch()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.cur.Text = "abc abc";
				form.cur.Select(0, 0);
				Find find = Open(form, "abc", "");
				List<int> found = new List<int>();
				for (int i = 0; i < 3; i++) {
					Ui.Click(find, "bFind");
					Assert.Equal(3, form.cur.SelectionLength);
					found.Add(form.cur.SelectionStart);
				}
				// From the caret at 0, Find selects the match at 0, passes over that selected
				// match to 4, then wraps back to 0.
				Assert.Equal(new[] { 0, 4, 0 }, found);
				find.Close();
			}
		}

		[Fact]
		public void ReplaceReplacesTheMatchAtTheCaretFirst()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.cur.Text = "abc abc";
				form.cur.Select(0, 0);
				Find find = Open(form, "abc", "x");
				// With nothing selected, Replace acts on the first match from the caret.
				Ui.Click(find, "bReplace");
				Assert.Equal("x abc", form.cur.Text);
				Ui.Click(find, "bReplace");
				Assert.Equal("x x", form.cur.Text);
				// The match that Find selected is the one replaced.
				form.cur.Text = "abc abc";
				form.cur.Select(0, 0);
				Ui.Click(find, "bFind");
				Ui.Click(find, "bReplace");
				Assert.Equal("x abc", form.cur.Text);
				find.Close();
			}
		}

		[Fact]
		public void ReplaceAllReplacesAdjacentMatchesAndCountsThem()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.cur.Text = "aaaa";
				Find find = Open(form, "a", "b");
				List<string> said = Ui.Answering(DialogResult.OK, () => Ui.Click(find, "bReplaceAll"));
				Assert.Equal("bbbb", form.cur.Text);
				// Four adjacent one-letter matches are all replaced and counted in a single
				// message box.
				Assert.Equal(new[] { "Found 4 occurences" }, said);
				find.Close();
			}
		}

		[Fact]
		public void SearchAllTabsMovesOnToTheNextTabAndReplacesInEvery()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.cur.Text = "nothing here";
				form.newFile("Untitled", "xx aa");
				form.tabctrl.SelectedIndex = 0;
				form.cur.Select(0, 0);
				Find find = Open(form, "a", "b");
				((CheckBox)find.Controls["cSearchAll"]).Checked = true;
				Ui.Click(find, "bFind");
				Assert.Equal(1, form.tabctrl.SelectedIndex);
				Assert.Equal(3, form.cur.SelectionStart);
				form.tabctrl.SelectedIndex = 0;
				form.box(0).Text = "a a";
				// Replace All then covers every tab, two matches in each for a count of 4, and
				// leaves tab 0 selected.
				List<string> said = Ui.Answering(DialogResult.OK, () => Ui.Click(find, "bReplaceAll"));
				Assert.Equal("b b", form.box(0).Text);
				Assert.Equal("xx bb", form.box(1).Text);
				Assert.Equal(new[] { "Found 4 occurences" }, said);
				Assert.Equal(0, form.tabctrl.SelectedIndex);
				find.Close();
			}
		}

		[Fact]
		public void TheHistoryOfTermsIsKeptWhenTheDialogCloses()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.cur.Text = "one two";
				Find find = Open(form, "one", "1");
				Ui.Click(find, "bReplace");
				find.Controls["findBox"].Text = "two";
				Ui.Click(find, "bFind");
				Ui.Click(find, "bClose");
				// The terms are stored newest first; the replacement "1" is kept because Replace
				// used it.
				Assert.Equal(new[] { "two", "one" }, form.settings.findBox);
				Assert.Equal(new[] { "1" }, form.settings.replaceBox);
				form.cur.Select(0, 0);
				find = Open(form, "two", "1");
				// Reopening fills the find box from the saved history, so it offers both terms.
				Assert.Equal(2, ((ComboBox)find.Controls["findBox"]).Items.Count);
				find.Close();
			}
		}
	}
}
