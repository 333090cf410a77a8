// Stand-in for IconManager.exe, the maker's separate program that edits the icon definitions the
// editor lists (Tools > Launch). This plain stand-in loads IconDefinition.xml from its own folder
// with the editor's model and writes it back; it edits nothing.
using System;
using System.IO;
using System.Xml.Serialization;
using DravoRa.ThemeTool;

namespace IconManager
{
	static class Program
	{
		static int Main()
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IconDefinition.xml");
			if (!File.Exists(file))
			{
				Console.Error.WriteLine("No IconDefinition.xml in " + AppDomain.CurrentDomain.BaseDirectory);
				return 1;
			}
			XmlSerializer ser = new XmlSerializer(typeof(PS3Icons));
			PS3Icons icons;
			using (FileStream fs = File.OpenRead(file))
			{
				icons = (PS3Icons)ser.Deserialize(fs);
			}
			using (FileStream fs = File.Create(file))
			{
				ser.Serialize(fs, icons);
			}
			Console.WriteLine(icons.MainIcon.Count + " main icons written back to " + file);
			return 0;
		}
	}
}
