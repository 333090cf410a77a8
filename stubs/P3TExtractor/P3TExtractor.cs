// Stand-in for p3textractor.exe, the PS3 theme extractor that DravoRa.P3TDecomp's and DravoRa.P3TTools' UnpackTheme run.
// Reads the container the P3TCompiler stand-in writes: run in a folder holding temp.p3t with the
// argument temp.p3t, it writes extracted.temp.p3t/temp.p3t.xml (the theme XML, the first entry)
// and the theme's files beside it. Bad input: a message on stderr and a non-zero exit code.
using System;
using System.IO;
using System.IO.Compression;

namespace P3TExtractor
{
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: p3textractor.exe temp.p3t");
				return 2;
			}
			try
			{
				string output = Path.GetFullPath("extracted." + Path.GetFileName(args[0]));
				using (ZipArchive zip = new ZipArchive(File.OpenRead(args[0]), ZipArchiveMode.Read))
				{
					if (zip.Entries.Count == 0)
						throw new InvalidDataException("no theme XML in the package");
					Directory.CreateDirectory(output);
					for (int i = 0; i < zip.Entries.Count; i++)
					{
						string file = Path.GetFullPath(Path.Combine(output, i == 0 ? Path.GetFileName(args[0]) + ".xml" : zip.Entries[i].FullName));
						if (!file.StartsWith(output + Path.DirectorySeparatorChar))
							throw new InvalidDataException("entry outside the theme folder: " + zip.Entries[i].FullName);
						Directory.CreateDirectory(Path.GetDirectoryName(file));
						using (Stream entry = zip.Entries[i].Open())
						using (FileStream fs = File.Create(file))
							entry.CopyTo(fs);
					}
				}
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("p3textractor: " + args[0] + ": " + ex.Message);
				return 1;
			}
		}
	}
}
