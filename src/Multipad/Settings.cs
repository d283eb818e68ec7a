/*
 * Serializable bag of editor preferences and state shared as p.settings: colours, font, interface
 * toggles, find and replace histories, window position and size. The constructor sets all
 * defaults, while reset restores only the font, colours, savesession and asksave.
 */
using System;
using System.Drawing;

namespace Multipad
{
	[Serializable()]
	public class Settings
	{
		public Color fg, bg;
		public Font font;
		public bool statusbar, menubar, toolbar, border, ontop, wordwrap, asksave, savesession;
		public bool defaulteditor, defaulticon;
		/// <summary>
		/// Stay null until the Find dialog first closes; Find treats null as an empty history.
		/// </summary>
		public string[] replaceBox;
		public string[] findBox;
		public object[] saved;
		public Point position;
		public Size size;
		
		public Settings()
		{
			wordwrap = true;
			font = new Font(FontFamily.GenericMonospace, 10);
			fg = Color.Black;
			bg = Color.White;
			replaceBox = null;
			findBox = null;
			saved = null;
			savesession = true;
			asksave = false;
			defaulteditor = false;
			defaulticon = false;
			statusbar = true;
			menubar = true;
			toolbar = true;
			border = true;
			ontop = false;
			position = new Point(0, 0);
			size = new Size(500, 400);
		}
		
		/// <summary>
		/// Other toggles, histories and window geometry keep their current values.
		/// </summary>
		public void reset() {
			font = new Font(FontFamily.GenericMonospace, 10);
			fg = Color.Black;
			bg = Color.White;
			savesession = true;
			asksave = false;
		}
	}
}
