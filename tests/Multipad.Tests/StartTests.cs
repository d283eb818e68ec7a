/*
 * Checks a freshly started form in an empty folder: one empty Untitled tab without a path, plus
 * the title, size, font and colour of a new Settings, word wrap on, and the icons.
 */
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartsWithOneEmptyUntitledTabAndDefaultSettings()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				Assert.Equal(1, form.tabctrl.TabCount);
				Assert.Equal("Untitled", form.tabctrl.TabPages[0].Text);
				Assert.Equal("", form.cur.Text);
				Assert.Null(form.cur.savepath);
				Assert.Equal("Multipad - Untitled", form.Text);
				Settings defaults = new Settings();
				Assert.Equal(defaults.size, form.Size);
				Assert.Equal(defaults.font, form.cur.Font);
				Assert.Equal(defaults.bg, form.cur.BackColor);
				Assert.True(form.cur.WordWrap);
				Assert.NotNull(form.Icon);
				foreach (ToolStripItem item in Ui.Field<ToolStrip>(form, "toolbar").Items)
					Assert.True(item is ToolStripSeparator || item.Image != null, item.Name);
				// Two tab images, one for each ImageIndex, 0 and 1, that the tabs switch between.
				Assert.Equal(2, Ui.Field<ImageList>(form, "imageList").Images.Count);
			}
		}
	}
}
