using System.IO;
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
				string a = Path.Combine(dir.Path, "a.txt"), b = Path.Combine(dir.Path, "b.txt");
				File.WriteAllText(a, "first");
				File.WriteAllText(b, "second");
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
	}
}
