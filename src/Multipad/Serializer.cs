using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Multipad
{
	/// <summary>
	/// Keeps a serializable object in a file with the binary formatter.
	/// </summary>
	public class Serializer
	{
		/// <summary>
		/// Gives null when the file is missing or can't be read back.
		/// </summary>
		public static object GetFromFile(string path)
		{
			try
			{
				using (FileStream stream = File.OpenRead(path))
					return new BinaryFormatter().Deserialize(stream);
			}
			catch
			{
				return null;
			}
		}
		
		public static void SaveToFile(object obj, string path)
		{
			using (FileStream stream = File.Create(path))
				new BinaryFormatter().Serialize(stream, obj);
		}
	}
}
