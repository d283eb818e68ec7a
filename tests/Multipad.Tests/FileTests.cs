/*
 * Checks file handling end to end: new tabs from every entry point, opening by drop, saving, the
 * save prompt, closing with its Save As path, refreshing from disk, printing, and keeping the
 * session across two form instances. Each test runs in its own TempDir, the working directory
 * where Settings.dat lands. The texts returned by Ui.Answering show which prompts appeared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class FileTests
	{
		[Fact]
		public void NewFromMenuToolbarTabMenuAndPanelAddsASelectedUntitledTab()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				// Five routes to a new tab: menu, toolbar, tab context menu, the panel handler and
				// Ctrl+T. With the starting tab that makes six, so the last one is selected at
				// index 5.
				Ui.Click(form, "bNew");
				Ui.Click(form, "tNew");
				Ui.Choose(form, "cMenuTabs", "cNew");
				Ui.Raise(form, "bNew_Click", Ui.Field<Panel>(form, "panel"), EventArgs.Empty);
				Ui.Raise(form, "keyUp", form.cur, new KeyEventArgs(Keys.T | Keys.Control));
				Assert.Equal(5, form.tabctrl.SelectedIndex);
				foreach (TabPage page in form.tabctrl.TabPages)
					Assert.Equal("Untitled", page.Text);
			}
		}

		[Fact]
		public void DroppedFilesOpenInTabsReusingTheEmptyUntitledOne()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "alpha"), b = dir.Write("b.txt", "beta");
				DataObject drop = new DataObject(DataFormats.FileDrop, new[] { a, b });
				// Dropping a then b onto one empty Untitled tab: b takes over tab 0, and a lands
				// in a new tab 1.
				Ui.Raise(form, "dragDropEvent", form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
				Assert.Equal(b, form.box(0).savepath);
				Assert.Equal("beta", form.box(0).Text);
				Assert.Equal("a.txt", form.tabctrl.TabPages[1].Text);
				Assert.Equal("alpha", form.box(1).Text);
				// Opening a path that is already open selects its tab at index 0.
				form.openFile(b);
				Assert.Equal(0, form.tabctrl.SelectedIndex);
			}
		}

		[Fact]
		public void SaveWritesTheFileAndSaveAllWritesEveryModifiedFile()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "alpha"), b = dir.Write("b.txt", "beta");
				form.openFiles(new[] { a, b });
				form.cur.Text = "changed";
				// The tab's ImageIndex is 1 after an edit and 0 once the file is saved.
				Assert.Equal(1, form.tabctrl.SelectedTab.ImageIndex);
				Ui.Click(form, "bSave");
				Assert.Equal("changed", File.ReadAllText(form.cur.savepath));
				Assert.False(form.cur.Modified);
				Assert.Equal(0, form.tabctrl.SelectedTab.ImageIndex);
				form.box(0).Text = "one";
				form.box(1).Text = "two";
				Ui.Click(form, "bSaveAll");
				Assert.Equal("one", File.ReadAllText(form.box(0).savepath));
				Assert.Equal("two", File.ReadAllText(form.box(1).savepath));
			}
		}

		[Fact]
		public void AskBeforeSavingSavesOnlyOnYes()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "alpha");
				form.openFile(a);
				// With asksave set, Save shows one confirmation box: No leaves the file untouched,
				// and Yes writes the edit.
				form.settings.asksave = true;
				form.cur.Text = "no";
				Assert.Equal(new[] { "Save changes to file a.txt?" }, Ui.Answering(DialogResult.No, () => Ui.Click(form, "bSave")));
				Assert.Equal("alpha", File.ReadAllText(a));
				Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "bSave"));
				Assert.Equal("no", File.ReadAllText(a));
			}
		}

		[Fact]
		public void CloseSavesAModifiedFileAndTheLastCloseLeavesAnEmptyUntitledTab()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "alpha"), b = dir.Write("b.txt", "beta");
				form.openFiles(new[] { a, b });
				form.cur.Text = "closed";
				string closed = form.cur.savepath;
				// Close writes a modified file before its tab goes. Closing the last tab leaves a
				// fresh tab with no path.
				Ui.Click(form, "bClose");
				Assert.Equal("closed", File.ReadAllText(closed));
				Ui.Click(form, "bClose");
				Assert.Null(form.cur.savepath);
				Assert.Equal("", form.cur.Text);
				form.openFiles(new[] { a, b });
				form.newFile();
				Ui.Click(form, "bCloseAll");
				Assert.Null(form.cur.savepath);
				// Cancelling the Save As of untitled text keeps its tab, and Close All asks once and closes the rest.
				form.cur.Text = "untitled";
				form.openFile(a);
				form.tabctrl.SelectTab(0);
				// Only one box is expected, because the a.txt tab is unmodified and closes without
				// asking.
				Assert.Equal(new[] { "Save As" }, Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "bCloseAll")));
				Assert.Equal(1, form.tabctrl.TabCount);
				Assert.Equal("untitled", form.cur.Text);
				Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "bClose"));
				Assert.Equal("untitled", form.cur.Text);
				// Closing the window without a session asks for it the same way, and stays open.
				form.settings.savesession = false;
				Ui.Answering(DialogResult.Cancel, () => form.Close());
				Assert.True(form.Visible);
				Assert.Equal("untitled", form.cur.Text);
			}
		}

		[Fact]
		public void ClosingTheSelectedFirstOfTwoTabsShowsTheOther()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "alpha"), b = dir.Write("b.txt", "beta");
				form.openFiles(new[] { a, b });
				string other = form.box(1).Text;
				// Closing the selected tab 0 must leave the remaining tab's box shown, not merely
				// selected.
				form.tabctrl.SelectTab(0);
				Ui.Click(form, "bClose");
				Assert.Equal(other, form.cur.Text);
				Assert.True(form.cur.Visible);
				form.newFile();
				form.tabctrl.SelectTab(0);
				Ui.Click(form, "bCloseAll");
				Assert.Equal(1, form.tabctrl.TabCount);
				Assert.Null(form.cur.savepath);
				Assert.True(form.cur.Visible);
			}
		}

		[Fact]
		public void RefreshReloadsTheFileFromDiskAndSaysWhenItIsGone()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "old");
				form.openFile(a);
				form.cur.Text = "edited";
				File.WriteAllText(a, "new on disk");
				// Refresh asks before replacing edited text; Yes loads the disk contents and
				// clears Modified.
				Assert.Equal(new[] { "Refresh from disk?" }, Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "bRefresh")));
				Assert.Equal("new on disk", form.cur.Text);
				Assert.False(form.cur.Modified);
				form.cur.Text = "edited";
				File.Delete(a);
				// When the file is gone, Refresh only reports it, and the edited text stays.
				Assert.Equal(new[] { "This file has been moved or deleted" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "bRefresh")));
				Assert.Equal("edited", form.cur.Text);
			}
		}

		[Fact]
		public void PrintSendsTheLinesToTheDefaultPrinter()
		{
			// Printing is judged by its output: the default printer is expected to write PDFs into
			// HOME/PDF, which is created first so the polling can list it.
			string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			Directory.CreateDirectory(pdfs);
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				// A GUID in the first line tells this print apart from older PDFs in the same
				// folder.
				string mark = "line " + Guid.NewGuid().ToString("N");
				form.openFile(dir.Write("printed.txt", mark + "\nsecond line\n"));
				DateTime before = DateTime.Now.AddSeconds(-1);
				Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "bPrint")));
				string text = "";
				// Polls up to 300 times at 100 ms, about 30 seconds, reading only non-empty PDFs
				// written since a second before the print.
				for (int i = 0; i < 300 && !text.Contains(mark); i++) {
					System.Threading.Thread.Sleep(100);
					foreach (FileInfo pdf in new DirectoryInfo(pdfs).GetFiles("*.pdf"))
						if (pdf.LastWriteTime >= before && pdf.Length > 0)
							text += PdfText(pdf.FullName);
				}
				Assert.Contains(mark, text);
				Assert.Contains("second line", text);
			}
		}

		/// <summary>
		/// Runs pdftotext with - as the output file, so the text arrives on standard output and is
		/// read here.
		/// </summary>
		static string PdfText(string pdf)
		{
			ProcessStartInfo start = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
				return process.StandardOutput.ReadToEnd();
		}

		[Fact]
		public void TheSessionIsKeptAcrossRuns()
		{
			using (TempDir dir = new TempDir())
			{
				string a = dir.Write("a.txt", "alpha");
				using (Multipad form = Ui.Start(a))
				{
					form.newFile("Untitled", "");
					form.cur.Text = "not saved";
					Ui.Click(form, "bToolbar");
					Ui.Click(form, "bBreakLines");
					form.Size = new System.Drawing.Size(640, 480);
					// Closing with savesession at its default writes Settings.dat, which the
					// second Ui.Start reads back from the same folder.
					form.Close();
				}
				Assert.True(File.Exists(Path.Combine(dir.Path, "Settings.dat")));
				using (Multipad form = Ui.Start())
				{
					// Restored: both tabs in order, including the unsaved text, plus the hidden
					// toolbar, word wrap off and the window size.
					Assert.Equal(2, form.tabctrl.TabCount);
					Assert.Equal(a, form.box(0).savepath);
					Assert.Equal("not saved", form.box(1).Text);
					Assert.False(Ui.Field<ToolStrip>(form, "toolbar").Visible);
					Assert.False(form.cur.WordWrap);
					Assert.Equal(new System.Drawing.Size(640, 480), form.Size);
				}
			}
		}
	}
}
