/*
 * Checks the Options dialog. Its check boxes write straight into the form's settings, and the
 * colour button and Reset restyle every tab. The default-editor box edits the .txt association in
 * the registry and undoes it. Open clicks the form's Options button and takes the dialog from the
 * private options field.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Multipad.Tests
{
	public class PreferencesTests
	{
		static Options Open(Multipad form)
		{
			Ui.Click(form, "bOptions");
			return Ui.Field<Options>(form, "options");
		}

		[Fact]
		public void CheckBoxesSetTheSettingsAndResetRestoresTheLookOfEveryTab()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				form.newFile();
				Options options = Open(form);
				((CheckBox)options.Controls["cAskSave"]).Checked = true;
				((CheckBox)options.Controls["cSaveSession"]).Checked = false;
				Assert.True(form.settings.asksave);
				Assert.False(form.settings.savesession);
				Ui.Field<ColorDialog>(options, "colorDialog").Color = Color.Red;
				// The colour dialog's Color is set beforehand, so answering OK sends red to the
				// settings and to the tab's box.
				Ui.Answering(DialogResult.OK, () => Ui.Click(options, "bBackground"));
				Assert.Equal(Color.Red, form.settings.bg);
				Assert.Equal(Color.Red, form.box(0).BackColor);
				// A changed font applied to all tabs gives Reset something to undo.
				form.settings.font = new Font(FontFamily.GenericSansSerif, 20);
				form.applyAllSettings();
				Ui.Click(options, "Reset");
				Assert.False(((CheckBox)options.Controls["cAskSave"]).Checked);
				Assert.True(form.settings.savesession);
				Settings defaults = new Settings();
				for (int i = 0; i < form.tabctrl.TabCount; i++) {
					Assert.Equal(defaults.bg, form.box(i).BackColor);
					Assert.Equal(defaults.fg, form.box(i).ForeColor);
					Assert.Equal(defaults.font, form.box(i).Font);
				}
				Ui.Click(options, "OK");
			}
		}

		[Fact]
		public void DefaultTexteditorPointsTxtAtEditpadAndGivesTheOldHandlerBack()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				// Sets a known earlier .txt handler; the finally block deletes the key so later
				// tests start without it.
				Registry.ClassesRoot.CreateSubKey(".txt").SetValue("", "txtfile");
				try {
					Options options = Open(form);
					CheckBox box = (CheckBox)options.Controls["cDefaultEditor"];
					Assert.False(box.Checked);
					box.Checked = true;
					RegistryKey txt = Registry.ClassesRoot.OpenSubKey(".txt");
					// Turning the box on points .txt at Editpad.File, keeps the earlier handler
					// under txt_back, and registers an open command with the quoted executable and
					// %1.
					Assert.Equal("Editpad.File", txt.GetValue(""));
					Assert.Equal("txtfile", txt.GetValue("txt_back"));
					Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"",
						Registry.ClassesRoot.OpenSubKey("Editpad.File\\shell\\open\\command").GetValue(""));
					Ui.Click(options, "OK");
					options = Open(form);
					box = (CheckBox)options.Controls["cDefaultEditor"];
					Assert.True(box.Checked);
					box.Checked = false;
					// Turning it off restores txtfile, drops txt_back and deletes the Editpad.File
					// key.
					txt = Registry.ClassesRoot.OpenSubKey(".txt");
					Assert.Equal("txtfile", txt.GetValue(""));
					Assert.Null(txt.GetValue("txt_back"));
					Assert.Null(Registry.ClassesRoot.OpenSubKey("Editpad.File"));
					Ui.Click(options, "OK");
				} finally {
					Registry.ClassesRoot.DeleteSubKeyTree(".txt");
				}
			}
		}
	}
}
