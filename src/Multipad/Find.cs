/*
 * Find-and-replace dialog working on the parent Multipad window's editors. The constructor loads
 * saved histories from p.settings and seeds the find text. The three action buttons call
 * FindNReplace with different flag sets. The search covers either the current box p.cur or every
 * tab via p.tabctrl and p.box(i). On closing, up to ten entries of each history go back into
 * p.settings for the next dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MultipadControls;

namespace Multipad
{
	public class Find : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bFind;
		private System.Windows.Forms.ComboBox findBox;
		private System.Windows.Forms.ComboBox replaceBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bReplace;
		private System.Windows.Forms.Button bReplaceAll;
		private System.Windows.Forms.CheckBox caseBox;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.CheckBox cSearchAll;
		
		/// <summary>
		/// Owning window, through which the settings, the current box cur, the tab control and
		/// box(i) are reached.
		/// </summary>
		private Multipad p;
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Find));
			this.bFind = new System.Windows.Forms.Button();
			this.findBox = new System.Windows.Forms.ComboBox();
			this.replaceBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.bReplace = new System.Windows.Forms.Button();
			this.bReplaceAll = new System.Windows.Forms.Button();
			this.caseBox = new System.Windows.Forms.CheckBox();
			this.bClose = new System.Windows.Forms.Button();
			this.cSearchAll = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// bFind
			// 
			this.bFind.Location = new System.Drawing.Point(12, 70);
			this.bFind.Name = "bFind";
			this.bFind.Size = new System.Drawing.Size(75, 23);
			this.bFind.TabIndex = 3;
			this.bFind.Text = "Find";
			this.bFind.UseVisualStyleBackColor = true;
			this.bFind.Click += new System.EventHandler(this.bFind_Click);
			// 
			// findBox
			// 
			this.findBox.FormattingEnabled = true;
			this.findBox.Location = new System.Drawing.Point(65, 12);
			this.findBox.Name = "findBox";
			this.findBox.Size = new System.Drawing.Size(265, 21);
			this.findBox.TabIndex = 1;
			// 
			// replaceBox
			// 
			this.replaceBox.FormattingEnabled = true;
			this.replaceBox.Location = new System.Drawing.Point(65, 43);
			this.replaceBox.Name = "replaceBox";
			this.replaceBox.Size = new System.Drawing.Size(265, 21);
			this.replaceBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(32, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Find:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Replace:";
			// 
			// bReplace
			// 
			this.bReplace.Location = new System.Drawing.Point(93, 70);
			this.bReplace.Name = "bReplace";
			this.bReplace.Size = new System.Drawing.Size(75, 23);
			this.bReplace.TabIndex = 4;
			this.bReplace.Text = "Replace";
			this.bReplace.UseVisualStyleBackColor = true;
			this.bReplace.Click += new System.EventHandler(this.bReplace_Click);
			// 
			// bReplaceAll
			// 
			this.bReplaceAll.Location = new System.Drawing.Point(174, 70);
			this.bReplaceAll.Name = "bReplaceAll";
			this.bReplaceAll.Size = new System.Drawing.Size(75, 23);
			this.bReplaceAll.TabIndex = 5;
			this.bReplaceAll.Text = "Replace All";
			this.bReplaceAll.UseVisualStyleBackColor = true;
			this.bReplaceAll.Click += new System.EventHandler(this.bReplaceAll_Click);
			// 
			// caseBox
			// 
			this.caseBox.AutoSize = true;
			this.caseBox.Location = new System.Drawing.Point(12, 103);
			this.caseBox.Name = "caseBox";
			this.caseBox.Size = new System.Drawing.Size(82, 17);
			this.caseBox.TabIndex = 7;
			this.caseBox.Text = "Match case";
			this.caseBox.UseVisualStyleBackColor = true;
			// 
			// bClose
			// 
			this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bClose.Location = new System.Drawing.Point(255, 70);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 6;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// cSearchAll
			// 
			this.cSearchAll.AutoSize = true;
			this.cSearchAll.Location = new System.Drawing.Point(100, 103);
			this.cSearchAll.Name = "cSearchAll";
			this.cSearchAll.Size = new System.Drawing.Size(96, 17);
			this.cSearchAll.TabIndex = 9;
			this.cSearchAll.Text = "Search all tabs";
			this.cSearchAll.UseVisualStyleBackColor = true;
			// 
			// Find
			// 
			this.AcceptButton = this.bFind;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bClose;
			this.ClientSize = new System.Drawing.Size(342, 127);
			this.Controls.Add(this.cSearchAll);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.caseBox);
			this.Controls.Add(this.bReplaceAll);
			this.Controls.Add(this.bReplace);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.replaceBox);
			this.Controls.Add(this.findBox);
			this.Controls.Add(this.bFind);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Find";
			this.ShowInTaskbar = false;
			this.Text = "Find";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Find_FormClosing);
			this.Load += new System.EventHandler(this.Find_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private System.ComponentModel.IContainer components = null;
		
		public Find(Multipad parent)
		{
			p = parent;
			// Must come before the lines below, which fill and set the combo boxes it creates; the
			// find text prefers the current selection, then the newest history entry.
			InitializeComponent();
			if (p.settings.findBox != null) findBox.Items.AddRange(p.settings.findBox);
			if (p.settings.replaceBox != null) replaceBox.Items.AddRange(p.settings.replaceBox);
			//Set initial search parameters
			if (p.cur.SelectedText.Length > 0) findBox.Text = p.cur.SelectedText;
			else if (findBox.Items.Count != 0) findBox.Text = findBox.Items[0].ToString();
			if (replaceBox.Items.Count != 0) replaceBox.Text = replaceBox.Items[0].ToString();
		}
		
		private void bFind_Click(object sender, System.EventArgs e)
		{
			// Find: select the next match only, starting after the current selection.
			FindNReplace(true, false, false);
		}
		
		private void bReplace_Click(object sender, System.EventArgs e)
		{
			// Replace: select the next match from the selection start and overwrite it.
			FindNReplace(false, false, false);
		}
		
		private void bReplaceAll_Click(object sender, System.EventArgs e)
		{
			// Replace All: start at position 0 and keep replacing, counting matches.
			FindNReplace(false, true, true);
		}
		
		/// <summary>
		/// find selects without replacing, begin starts each search at 0 instead of the caret, and
		/// repeat keeps going past the first match and counts instead of returning.
		/// </summary>
		private void FindNReplace(bool find, bool begin, bool repeat)
		{
			// An empty search term does nothing.
			if (findBox.Text.Length == 0) return;
			// A new term goes to the top of the history; the replace text is recorded only when
			// replacing.
			if (!findBox.Items.Contains(findBox.Text)) findBox.Items.Insert(0, findBox.Text);
			if (!find && !replaceBox.Items.Contains(replaceBox.Text)) replaceBox.Items.Insert(0, replaceBox.Text);
			if (cSearchAll.Checked) {
				int count = 0;
				// The starting tab is remembered so the selection can be restored after the pass.
				int orig = p.tabctrl.SelectedIndex;
				int i = p.tabctrl.SelectedIndex;
				int result;
				
				//Search tabs in same direction
				if (i >= orig) while (i < p.tabctrl.TabCount) {
					CIBMSearcher searcher = new CIBMSearcher(findBox.Text, caseBox.Checked);
					// Find resumes at the end of the selection, so a match that is already selected
					// is passed over, and Replace at its start, so that match is replaced; begin
					// forces 0.
					result = searcher.Search(p.box(i).Text, begin ? 0 : 
					                                    p.box(i).SelectionStart + (find ? p.box(i).SelectionLength : 0));
					// No match in this tab: the next tab's caret is set to 0 so its search starts
					// at the top, and after the last tab, tab 0 is reset for the wraparound pass.
					if (result == -1) {
						if (i < p.tabctrl.TabCount - 1)
							p.box(i+1).SelectionStart = 0;
						else p.box(0).SelectionStart = 0;
					} else while (result >= 0) {
						// A match switches to its tab, selects it and replaces it if needed; a
						// single Find or Replace returns here, leaving the match selected for the
						// next click.
						p.tabctrl.SelectedIndex = i;
						p.box(i).Select(result, findBox.Text.Length);
						if (!find) p.box(i).SelectedText = replaceBox.Text;
						findBox.Focus();
						if (!repeat) return;
						// The next search starts after the match, or after its replacement.
						result = searcher.Search(p.box(i).Text, p.box(i).SelectionStart + p.box(i).SelectionLength);
						// Counts each match handled in Replace All mode.
						++count;
					}
					++i;
				}
				// Wraps to the first tab so the tabs before the starting one are searched too.
				if (i == p.tabctrl.TabCount) i = 0;
				while (i < orig) {
					CIBMSearcher searcher = new CIBMSearcher(findBox.Text, caseBox.Checked);
					result = searcher.Search(p.box(i).Text, begin ? 0 : 
					                                    p.box(i).SelectionStart + (find ? p.box(i).SelectionLength : 0));
					if (result == -1) {
						p.box(i+1).SelectionStart = 0;
					} else while (result >= 0) {
						p.tabctrl.SelectedIndex = i;
						p.box(i).Select(result, findBox.Text.Length);
						if (!find) p.box(i).SelectedText = replaceBox.Text;
						findBox.Focus();
						if (!repeat) return;
						result = searcher.Search(p.box(i).Text, p.box(i).SelectionStart + p.box(i).SelectionLength);
						++count;
					}
					++i;
				}
				// Reaching this point means the pass ended, so the original tab is reselected and
				// a summary is shown: the count for Replace All, otherwise that nothing more was
				// found.
				p.tabctrl.SelectedIndex = orig;
				if (repeat) {
					MessageBox.Show("Found " + count + " occurences", "Replace complete",
					             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
					MessageBox.Show("No more occurrances found", "Search complete",
					             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				findBox.Focus();
				i = orig;
			} else {
				// Single-tab search on the current box only.
				CIBMSearcher searcher = new CIBMSearcher(findBox.Text, caseBox.Checked);
				int count = 0;
				// Caret position restored after Replace All so the view returns to where the user
				// was.
				int prev = p.cur.SelectionStart;
				int result = searcher.Search(p.cur.Text, begin ? 0 : 
				                                    p.cur.SelectionStart + (find ? p.cur.SelectionLength : 0));
				// Wraps once to the start: with the caret at 50 and the only match at 10, the
				// first search gives -1 and this one gives 10.
				if (result == -1) result = searcher.Search(p.cur.Text, 0);
				if (result == -1) {
					MessageBox.Show("No more occurrances found", "Search complete",
					             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				while (result >= 0) {
					p.cur.Select(result, findBox.Text.Length);
					if (!find) p.cur.SelectedText = replaceBox.Text;
					// Find and Replace handle one match and stop with it selected.
					if (!repeat) {
						break;
					}
					result = searcher.Search(p.cur.Text, p.cur.SelectionStart + p.cur.SelectionLength);
					++count;
				}
				if (repeat) {
					p.cur.SelectionStart = prev;
					MessageBox.Show("Found " + count + " occurences", "Replace complete",
					             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				findBox.Focus();
			}
		}
		
		private void Find_FormClosing (object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The current texts are added first so they are kept even if never used in a search.
			if (!findBox.Items.Contains(findBox.Text)) findBox.Items.Insert(0, findBox.Text);
			if (!replaceBox.Items.Contains(replaceBox.Text)) replaceBox.Items.Insert(0, replaceBox.Text);
			// History keeps at most 10 entries per box, the newest first, as new terms go to the
			// top of the list. For example, with 12 items, indices 0 to 9 are saved.
			int findCount = (findBox.Items.Count < 10) ? findBox.Items.Count : 10;
			int replaceCount = (replaceBox.Items.Count < 10) ? replaceBox.Items.Count : 10;
			// Fresh arrays replace the previous histories in the settings each time the dialog
			// closes.
			p.settings.findBox = new string[findCount];
			p.settings.replaceBox = new string[replaceCount];
			for (int i=0; i<findCount; ++i) {
				if (findBox.Items.Count -1 -i < 0) {
					break;
				}
				p.settings.findBox[i] = findBox.Items[i].ToString();
			}
			for (int i=0; i<replaceCount; ++i) {
				if (replaceBox.Items.Count -1 -i < 0) return;
				p.settings.replaceBox[i] = replaceBox.Items[i].ToString();
			}
		}
		
		void bClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		void Find_Load(object sender, System.EventArgs e)
		{			
			// Centres the dialog on the parent: with the parent spanning 100 to 700 and the dialog
			// 350 wide, Left = 100 + (600 - 350) / 2 = 225.
			this.Left = p.Left + (p.Right - p.Left - (this.Right - this.Left)) / 2;
			this.Top = p.Top + (p.Bottom - p.Top - (this.Bottom - this.Top)) / 2;
		}
	}
}
