using System;
using System.IO;
using System.Text;
using DravoRa.P3TTools;
using DravoRa.WelvoLio;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The jobs of DravoRa.WelvoLio, DravoRa.P3TDecomp and DravoRa.P3TTools through their own calls: WAV conversion, the temp folders, and
	/// compiling and unpacking a theme. No call here may reach a MessageBox.
	/// </summary>
	public class LibraryTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the constructor and Dispose give every
		/// test its own root under the temp path and remove it afterwards.
		/// </summary>
		readonly string root = Path.Combine(Path.GetTempPath(), "LibraryTests" + Guid.NewGuid().ToString("N"));

		public LibraryTests() { Directory.CreateDirectory(root); }

		public void Dispose() { Directory.Delete(root, true); }

		[Fact]
		public void WavToVag_WritesTheVagBesideTheTheme()
		{
			// Both the WAV folder and the theme folder have a space in their names, and the
			// install folder starts empty.
			string wavDir = Path.Combine(root, "in dir"), themeDir = Path.Combine(root, "theme dir"), install = Path.Combine(root, "install");
			Directory.CreateDirectory(wavDir); Directory.CreateDirectory(themeDir); Directory.CreateDirectory(install);
			// 2400 samples of a 16-bit mono tone at 8000 Hz.
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			// The RIFF size is the 36 header bytes after it plus 4800 data bytes, and 4800 is 2400
			// samples at 2 bytes each.
			w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 4800); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
			// This is a 16-byte fmt chunk: PCM format 1, one channel, 8000 Hz, byte rate 16000
			// (8000 samples x 2 bytes), block align 2 and 16 bits per sample.
			w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
			w.Write(Encoding.ASCII.GetBytes("data")); w.Write(4800);
			// An amplitude of 8000 stays inside the short range, so the cast never wraps.
			for (int i = 0; i < 2400; i++)
				w.Write((short)(8000 * Math.Sin(i * 0.3)));
			string wav = Path.Combine(wavDir, "Tone.wav");
			File.WriteAllBytes(wav, ms.ToArray());

			new VAGTools().WavToVag(wav, themeDir + Path.DirectorySeparatorChar, install);

			// The editor records "Tone.vag" for "Tone.wav".
			Assert.True(File.Exists(Path.Combine(themeDir, "Tone.vag")));
		}

		[Fact]
		public void CreateTempFolder_GivesANewFolderEachCall()
		{
			string a = Helpers.CreateTempFolder(), b = Helpers.CreateTempFolder();
			try
			{
				Assert.NotEqual(a, b);
				foreach (string folder in new[] { a, b })
				{
					Assert.StartsWith(Path.GetTempPath(), folder);
					// Each folder comes with a GimConv/lib subfolder already made.
					Assert.True(Directory.Exists(Path.Combine(folder, "GimConv", "lib")));
				}
			}
			finally
			{
				Directory.Delete(a, true);
				Directory.Delete(b, true);
			}
		}

		[Fact]
		public void CompiledTheme_UnpacksToItsXmlAndFiles()
		{
			string dir = Path.Combine(root, "My Theme");
			Directory.CreateDirectory(dir);
			string[] files = { "icon.png", "author.png", "preview.png", "game.png", "hd.jpg", "sd.jpg", "se_l.vag", "se_r.vag", "note.png" };
			// Each file starts with its own index byte, so a file unpacked under the wrong name
			// fails the byte comparison.
			for (int i = 0; i < files.Length; i++)
				File.WriteAllBytes(Path.Combine(dir, files[i]), new byte[] { (byte)i, 1, 2, 3 });
			string xml = "<theme><infotable><info name=\"My Theme\" icon=\"icon.png\" authoricon=\"author.png\" preview=\"preview.png\" url=\"\" />" +
				"<localizedinfo locale=\"en\" name=\"Mine\" icon=\"icon.png\" /></infotable><icontable><icon id=\"icon_game\" src=\"game.png\" /></icontable>" +
				"<bgimagetable><bgimage hd=\"hd.jpg\" sd=\"sd.jpg\" /></bgimagetable><setable><se id=\"se_ok\" left=\"se_l.vag\" right=\"se_r.vag\" /></setable>" +
				"<notification src=\"note.png\" /><color selection=\"3\" /><font selection=\"1\" /></theme>";
			string xmlFile = Path.Combine(dir, "My Theme.xml");
			File.WriteAllText(xmlFile, xml);

			// The editor passes the XML path in quotes.
			new Compiler().CompileTheme("\"" + xmlFile + "\"", dir);
			string p3t = Path.Combine(dir, "My Theme.p3t");
			Assert.True(File.Exists(p3t));

			foreach (string unpacked in new[] { new DravoRa.P3TTools.Decompiler().UnpackTheme(p3t), new DravoRa.P3TDecomp.Decompiler().UnpackTheme(p3t) })
			{
				try
				{
					string extracted = Path.Combine(unpacked, "extracted.temp.p3t");
					Assert.Equal(xml, File.ReadAllText(Path.Combine(extracted, "temp.p3t.xml")));
					foreach (string file in files)
						Assert.Equal(File.ReadAllBytes(Path.Combine(dir, file)), File.ReadAllBytes(Path.Combine(extracted, file)));
				}
				finally
				{
					Directory.Delete(unpacked, true);
				}
			}
		}
	}
}
