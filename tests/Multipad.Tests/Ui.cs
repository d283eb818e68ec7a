using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Multipad.Tests
{
	/// <summary>
	/// Drives the real Multipad form as a user's actions reach it.
	/// </summary>
	public static class Ui
	{
		static Ui()
		{
			// Mono keeps the registry in files; the tests get a registry of their own.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH",
				System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName);
		}

		/// <summary>
		/// Makes and shows the form as Program does.
		/// </summary>
		public static Multipad Start(params string[] args)
		{
			Multipad form = new Multipad(args);
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Calls a private event handler of the form, as its control's event does.
		/// </summary>
		public static void Raise(Multipad form, string handler, object sender, EventArgs e)
		{
			typeof(Multipad).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender, e });
			Application.DoEvents();
		}

		/// <summary>
		/// Chooses an item of a context menu, which raises the menu's ItemClicked as a mouse click does.
		/// </summary>
		public static void Choose(Multipad form, string menu, string item)
		{
			Raise(form, "menuEvent", Field<ContextMenuStrip>(form, menu), new ToolStripItemClickedEventArgs(Field<ToolStripItem>(form, item)));
		}

		public static void Click(Multipad form, string item)
		{
			Field<ToolStripItem>(form, item).PerformClick();
			Application.DoEvents();
		}

		public static void Click(Form dialog, string button)
		{
			((Button)dialog.Controls[button]).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs action and answers every modal box it opens, after handing it to look if given; gives the texts of the boxes.
		/// </summary>
		public static List<string> Answering(DialogResult answer, Action action, Action<Form> look = null)
		{
			List<string> seen = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				foreach (Form open in Application.OpenForms)
					if (open.Modal) {
						// Mono's message box keeps its message in this field.
						FieldInfo message = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						seen.Add(message == null ? open.Text : (string)message.GetValue(open));
						if (look != null)
							look(open);
						open.DialogResult = answer;
						break;
					}
			};
			timer.Start();
			try {
				action();
			} finally {
				timer.Dispose();
			}
			return seen;
		}
	}
}
