using System;
using System.Windows.Forms;
using System.Drawing;

namespace MultipadControls {
    public class DnDTabControl : TabControl {
        /// <summary>
        /// Tab grabbed on mouse down. It is null when no drag is in progress, so mouse moves are
        /// ignored.
        /// </summary>
        private System.Windows.Forms.TabPage dragTab;


        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            //
            // Look for a tab in the mouse position.
            //
            Point mousePos = new Point(e.X, e.Y);

            for (int i = 0; i < this.TabPages.Count; i++)
                if (this.GetTabRect(i).Contains(mousePos)) {
                    dragTab = this.TabPages[i];
                    // Every page must hold at least one control, or indexing its first child
                    // throws.
                    dragTab.Controls[0].Focus();
                }
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            dragTab = null;
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            if (dragTab == null) return;

            //
            // Look for a tab to switch the dragTab with.
            //
            TabPage hoverTab = null;

            // Both points 5 px either side of the cursor must lie in the same tab, so a swap fires
            // only when the cursor is well inside a tab and not at its edge.
            Point mousePosRight = new Point(e.X + 5, e.Y);
            Point mousePosLeft = new Point(e.X - 5, e.Y);
            for (int i = 0; i < this.TabPages.Count; i++)
                if (this.GetTabRect(i).Contains(mousePosRight)
                    && this.GetTabRect(i).Contains(mousePosLeft)) {
                    hoverTab = this.TabPages[i];
                    break;
                }

            if (hoverTab == null) return;

            //
            // Switch dragTab with the tab under the mouse cursor.
            //
            int dragTabIndex = this.TabPages.IndexOf(dragTab);
            int hoverTabIndex = this.TabPages.IndexOf(hoverTab);
            if (dragTabIndex == hoverTabIndex) return;
            // Swaps the two by moving each to the other's index (Mono's index setter drops the
            // page it replaces), then reselects the dragged tab so it stays active while the drag
            // continues.
            this.TabPages.Remove(dragTab);
            this.TabPages.Insert(hoverTabIndex, dragTab);
            this.TabPages.Remove(hoverTab);
            this.TabPages.Insert(dragTabIndex, hoverTab);
            this.SelectedTab = dragTab;
        }
    }
}
