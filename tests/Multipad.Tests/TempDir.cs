using System;
using System.IO;

namespace Multipad.Tests
{
	/// <summary>
	/// An empty temp folder made the working directory for one test, where the form keeps Settings.dat.
	/// </summary>
	public sealed class TempDir : IDisposable
	{
		public readonly string Path;
		private readonly string previous;

		public TempDir()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
			Directory.CreateDirectory(Path);
			previous = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(Path);
		}

		/// <summary>
		/// Writes a file of that name here; gives its path.
		/// </summary>
		public string Write(string name, string text)
		{
			string path = System.IO.Path.Combine(Path, name);
			File.WriteAllText(path, text);
			return path;
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(previous);
			Directory.Delete(Path, true);
		}
	}
}
