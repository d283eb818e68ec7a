/*
 * RichTextBox used as one editor tab, filling its page, scrolling both ways, accepting drops and
 * keeping the selection shown when unfocused.
 */
using System.Windows.Forms;

namespace MultipadControls
{
	public class TB : RichTextBox
	{
		public string savepath;
		public string saved;
		
		public TB()
		{
			savepath = null;
			saved = "";
			TabStop = false;
			Dock = System.Windows.Forms.DockStyle.Fill;
			ScrollBars = RichTextBoxScrollBars.Both;
			Multiline = true;
			AllowDrop = true;
			HideSelection = false;
			
		}
	}
}
