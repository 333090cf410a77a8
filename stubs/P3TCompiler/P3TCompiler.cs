// Stand-in for p3tcompiler.new.exe, the PS3 theme compiler that DravoRa.P3TTools' Compiler.CompileTheme runs.
// A plain stand-in, not the real .p3t format: p3tcompiler.new.exe "<dir>/<name>.xml" writes
// <dir>/<name>.p3t, a zip container holding the theme XML first and then every file the XML
// names (paths relative to the XML's folder). Bad XML or a missing file: a message on stderr
// and a non-zero exit code.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace P3TCompiler
{
	static class Program
	{
		// The theme XML attributes that name a file.
		static readonly string[] FileAttributes = { "src", "icon", "authoricon", "preview", "hd", "sd", "left", "right" };

		static int Main(string[] args)
		{
			if (args.Length != 1 || !args[0].EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
			{
				Console.Error.WriteLine("usage: p3tcompiler.new.exe \"<dir>/<name>.xml\"");
				return 2;
			}
			try
			{
				string xml = Path.GetFullPath(args[0]);
				string dir = Path.GetDirectoryName(xml);
				XmlDocument doc = new XmlDocument();
				doc.Load(xml);
				List<string> files = new List<string>();
				foreach (XmlAttribute attribute in doc.SelectNodes("//@*"))
				{
					string name = attribute.Value.Replace('\\', '/');
					if (Array.IndexOf(FileAttributes, attribute.Name) >= 0 && name.Length > 0 && !files.Contains(name))
					{
						if (!File.Exists(Path.Combine(dir, name)))
							throw new FileNotFoundException("the theme names a missing file: " + name);
						files.Add(name);
					}
				}
				using (ZipArchive zip = new ZipArchive(File.Create(Path.ChangeExtension(xml, ".p3t")), ZipArchiveMode.Create))
				{
					Add(zip, Path.GetFileName(xml), xml);
					foreach (string name in files)
						Add(zip, name, Path.Combine(dir, name));
				}
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("p3tcompiler: " + args[0] + ": " + ex.Message);
				return 1;
			}
		}

		static void Add(ZipArchive zip, string name, string file)
		{
			using (Stream entry = zip.CreateEntry(name).Open())
			using (FileStream input = File.OpenRead(file))
				input.CopyTo(entry);
		}
	}
}
