/*
 * Checks that dragging a tab reorders the DnDTabControl. Its protected mouse handlers are called
 * by reflection with points at the middle of tab rectangles.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MultipadControls;
using Xunit;

namespace Multipad.Tests
{
	public class TabDragTests
	{
		static void Mouse(DnDTabControl tabs, string handler, Point at)
		{
			typeof(DnDTabControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
		}

		static Point Middle(Rectangle tab)
		{
			return new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2);
		}

		[Fact]
		public void DraggingATabOverAnotherSwapsThem()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.newFile("second", "");
				form.newFile("third", "");
				// Pumping events lays out the new tabs, so GetTabRect gives their real places.
				Application.DoEvents();
				DnDTabControl tabs = (DnDTabControl)form.tabctrl;
				TabPage first = tabs.TabPages[0];
				Mouse(tabs, "OnMouseDown", Middle(tabs.GetTabRect(0)));
				Mouse(tabs, "OnMouseMove", Middle(tabs.GetTabRect(1)));
				Mouse(tabs, "OnMouseUp", Middle(tabs.GetTabRect(1)));
				Assert.Equal(first, tabs.TabPages[1]);
				Assert.Equal("second", tabs.TabPages[0].Text);
				Assert.Equal(first, tabs.SelectedTab);
				// After the mouse is released, further movement without a new press must not move
				// the tab again.
				Mouse(tabs, "OnMouseMove", Middle(tabs.GetTabRect(2)));
				Assert.Equal(first, tabs.TabPages[1]);
			}
		}
	}
}
