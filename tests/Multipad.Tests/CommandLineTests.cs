/*
 * Checks how files reach the form from launch arguments. Paths given to the constructor open in
 * tabs, and a path to a nonexistent file adds none. A later launch forwards its arguments to the
 * running form through the nested RemoteServer type, reached here by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class CommandLineTests
	{
		[Fact]
		public void OpensTheFilesNamedOnTheCommandLineAndPassesOverAMissingOne()
		{
			using (TempDir dir = new TempDir())
			{
				string a = dir.Write("a.txt", "first"), b = dir.Write("b.txt", "second");
				// The middle path does not exist, so exactly two tabs are expected, each with its
				// own file's text and name; their order is not checked.
				using (Multipad form = Ui.Start(a, Path.Combine(dir.Path, "missing.txt"), b))
				{
					Assert.Equal(2, form.tabctrl.TabCount);
					for (int i = 0; i < 2; i++) {
						Assert.Contains(form.box(i).savepath, new[] { a, b });
						Assert.Equal(File.ReadAllText(form.box(i).savepath), form.box(i).Text);
						Assert.Equal(Path.GetFileName(form.box(i).savepath), form.tabctrl.TabPages[i].Text);
					}
					Assert.NotEqual(form.box(0).savepath, form.box(1).savepath);
				}
			}
		}

		[Fact]
		public void ALaterLaunchHandsItsFilesOnThroughTheRemoteServer()
		{
			using (TempDir dir = new TempDir())
			using (Multipad form = Ui.Start())
			{
				string a = dir.Write("a.txt", "handed on");
				Type app = typeof(Multipad).Assembly.GetType("Multipad.Program+App");
				FieldInfo mainform = app.GetField("mainform", BindingFlags.NonPublic | BindingFlags.Static);
				// Clearing mainform recreates the moment before the first launch has its form, and
				// the remote call is expected to wait until one is set.
				mainform.SetValue(null, null);
				object server = Activator.CreateInstance(app.GetNestedType("RemoteServer", BindingFlags.NonPublic), true);
				// As a remoting call arrives: on another thread, with the executable's path first.
				string[] args = { typeof(Multipad).Assembly.Location, a };
				Exception failed = null;
				Thread remote = new Thread(() => {
					try {
						server.GetType().GetMethod("ActivateInstance").Invoke(server, new object[] { args });
					} catch (Exception e) {
						failed = e;
					}
				});
				remote.Start();
				// The call comes before the first launch has made its form.
				Thread.Sleep(300);
				mainform.SetValue(null, form);
				// The message loop is pumped while waiting so the form's UI thread can take the
				// work the remote call gives it.
				while (remote.IsAlive)
					Application.DoEvents();
				Assert.Null(failed);
				// Only the handed-on file opens, not the executable path that comes first in args.
				Assert.Equal(1, form.tabctrl.TabCount);
				Assert.Equal(a, form.cur.savepath);
				Assert.Equal("handed on", form.cur.Text);
			}
		}
	}
}
