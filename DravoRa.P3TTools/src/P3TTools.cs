using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace DravoRa.P3TTools
{
    public class Decompiler
    {
        public string UnpackTheme(string file)
        {
            bool Wait = true;
			string tempdir = Helpers.CreateTempFolder();
			// The extractor is expected to create this folder. Its presence is the only sign of
			// progress checked while waiting.
			string extractedDir = Path.Combine(tempdir, "extracted.temp.p3t");

			Helpers.WriteCompilerFiles(tempdir, false);
			int i = 1;

			// The theme is copied under a fixed name because the extractor is started with the
			// relative argument "temp.p3t" from the temp folder.
			if (File.Exists(file))
				File.Copy(file, Path.Combine(tempdir, "temp.p3t"));

			Process myProcess = new Process();
			myProcess.EnableRaisingEvents = false;
			myProcess.StartInfo.WorkingDirectory = tempdir;
			myProcess.StartInfo.Arguments = "temp.p3t";
			// Not quoted: with UseShellExecute off the whole string is the file name, spaces and all.
			myProcess.StartInfo.FileName = Path.Combine(tempdir, "p3textractor.exe");
			myProcess.StartInfo.CreateNoWindow = true;
			myProcess.StartInfo.UseShellExecute = false;
			myProcess.Start();
			myProcess.WaitForExit(30000);

			// The first wait is 30 seconds. Each pass raises i, and the loop ends at i == 5, so
			// there are at most four more 30-second waits: about 150 seconds in all before the
			// extractor is killed.
			while (Wait)
            {
				i += 1;
				myProcess.WaitForExit(30000);
				if (myProcess.HasExited == false)
				{
					// If the extractor is still running after a wait and has not yet created the
					// extracted folder, it is taken as stalled and killed at once.
					if (Directory.Exists(extractedDir) == false)
					{
						myProcess.Kill();
						Wait = false;
					}

					if (i == 5)
					{
						myProcess.Kill();
						Wait = false;
					}
				}
				else
					Wait = false;
			}

			// Kill does not wait for the end, so the exit is waited for before the code is read; a
			// killed extractor reports a non-zero code and ends up here.
			myProcess.WaitForExit();
			if (myProcess.ExitCode != 0)
			{
				MessageBox.Show("I was unable to decompile this theme.");
				Directory.Delete(tempdir, true);
				return null;
			}

			// On success the temp folder is kept and returned with the extracted output, so the
			// caller is left to remove it.
			return tempdir;
        }
    }

    public class Compiler
    {
        public void CompileTheme(string args, string WorkingDir)
        {
		    string tempdir = Helpers.CreateTempFolder();
		    try
            {
			    Helpers.WriteCompilerFiles(tempdir, true);
			    Process myProcess = new Process();
			    myProcess.EnableRaisingEvents = true;
			    myProcess.StartInfo.WorkingDirectory = tempdir;
			    myProcess.StartInfo.FileName = Path.Combine(tempdir, "p3tcompiler.new.exe");
			    myProcess.StartInfo.Arguments = args;
			    myProcess.Start();
			    myProcess.WaitForExit();

			    if (myProcess.ExitCode != 0)
			    {
				    MessageBox.Show("An error has occured");
			    }

			    if (Directory.Exists(tempdir))
				    Directory.Delete(tempdir, true);
		    }
		    finally
            {
			    // The Exists check makes this a no-op when the try block has already deleted the
			    // folder.
			    if (Directory.Exists(tempdir))
				    Directory.Delete(tempdir, true);
			}
        }
    }

    public static class Helpers
    {
        internal static string CurrentTempFolder;

        // WRITING COMPILER FILES TO SYSTEM
        // This sub is used to write the required files used for compiling/decompiling themes. These files are embedded
        // within the EXE, so they need to be manually written. This code uses Reflection to access embedded files, and
        // uses functions to write out the files to the specified directory.
        internal static void WriteCompilerFiles(string directory, bool comp)
        {
            // Any failure here is swallowed. A missing resource gives a null stream, WriteFiles
            // then throws, and every file after it is left unwritten.
            try
            {
                // Reflection object in current assembly
                Assembly asm = Assembly.GetExecutingAssembly();
                // Resource streams for all embedded files
				Stream _hashlib = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources._hashlib.pyd");
				Stream _select = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.select.pyd");
				Stream _socket = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources._socket.pyd");
				Stream _ssl = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources._ssl.pyd");
				Stream bz2 = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.bz2.pyd");
				Stream library = null;

				// Both variants are written under the same name, library.zip, so one temp folder
				// holds only one of them.
				if (comp)
					library = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.library_comp.zip");
				else
					library = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.library_decomp.zip");

				Stream MSVCR71 = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.MSVCR71.dll");
				Stream p3tcompiler = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.p3tcompiler.exe");
				Stream pyexpat = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.pyexpat.pyd");
				Stream python25 = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.python25.dll");
				Stream unicodedata = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.unicodedata.pyd");
				Stream w9xpopen = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.w9xpopen.exe");
				Stream p3tcompilernew = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.p3tcompiler.new.exe");
				Stream GimConv_cfg = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.GimConv.cfg");
				Stream GimConv_exe = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.GimConv.exe");
				Stream GxoTool = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.GxoTool.dll");
				Stream ExtEdge = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.ExtendEdge.dll");
				Stream GimFormat = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.GimFormat.dll");
				Stream GimProc = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.GimProc.dll");
				Stream ImpExpPNG = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.ImpExpPNG.dll");
				Stream ImportDDS = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.ImportDDS.dll");
				Stream imaging = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources._imaging.pyd");
				Stream p3textractor = asm.GetManifestResourceStream("DravoRa.P3TTools.Resources.p3textractor.exe");

				// Now write them out using the function provided below. The string directory is the folder in which
				// the files will be placed.
				WriteFiles(directory, "_hashlib.pyd", _hashlib);
				WriteFiles(directory, "select.pyd", _select);
				WriteFiles(directory, "_socket.pyd", _socket);
				WriteFiles(directory, "_ssl.pyd", _ssl);
				WriteFiles(directory, "bz2.pyd", bz2);
				WriteFiles(directory, "library.zip", library);
				WriteFiles(directory, "MSVCR71.dll", MSVCR71);
				WriteFiles(directory, "p3tcompiler.exe", p3tcompiler);
				WriteFiles(directory, "pyexpat.pyd", pyexpat);
				WriteFiles(directory, "python25.dll", python25);
				WriteFiles(directory, "unicodedata.pyd", unicodedata);
				WriteFiles(directory, "w9xpopen.exe", w9xpopen);
				WriteFiles(directory, "p3tcompiler.new.exe", p3tcompilernew);
				WriteFiles(directory, "_imaging.pyd", imaging);
				WriteFiles(directory, "p3textractor.exe", p3textractor);

				// And the GiMConv ones to it's sub-directory
				WriteFiles(Path.Combine(directory, "GimConv"), "GimConv.cfg", GimConv_cfg);
				WriteFiles(Path.Combine(directory, "GimConv"), "GimConv.exe", GimConv_exe);
				WriteFiles(Path.Combine(directory, "GimConv"), "GxoTool.dll", GxoTool);
				WriteFiles(Path.Combine(directory, "GimConv", "lib"), "ExtendEdge.dll", ExtEdge);
				WriteFiles(Path.Combine(directory, "GimConv", "lib"), "GimFormat.dll", GimFormat);
				WriteFiles(Path.Combine(directory, "GimConv", "lib"), "GimProc.dll", GimProc);
				WriteFiles(Path.Combine(directory, "GimConv", "lib"), "ImpExpPNG.dll", ImpExpPNG);
				WriteFiles(Path.Combine(directory, "GimConv", "lib"), "ImportDDS.dll", ImportDDS);
			}
			catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates a temp folder and returns the folder path
        /// </summary>
        public static string CreateTempFolder()
        {
            // The tick count, in 100 ns units, keeps folder names distinct between calls.
            string TempDir = Path.GetTempPath() + "XMS" + DateTime.Now.Ticks.ToString();
            //Create the folder and its GimConv sub-folders
            Directory.CreateDirectory(TempDir);
            Directory.CreateDirectory(Path.Combine(TempDir, "GimConv"));
            // The same GimConv/lib folder the writer uses. Creating it also creates any missing parent.
            Directory.CreateDirectory(Path.Combine(TempDir, "GimConv", "lib"));

            return TempDir;
        }

        #region File Writer... [HelperSub]

        internal static void WriteFiles(string folder, string file, Stream stream)
        {
			BinaryReader reader = new BinaryReader(stream);
			FileStream output = new FileStream(Path.Combine(folder, file), FileMode.Create);
			// The whole resource is read into one buffer sized to the stream length.
			// FileMode.Create overwrites any existing file with the same name.
			byte[] Data = new byte[stream.Length];

			stream.Read(Data, 0, Data.Length);
			output.Write(Data, 0, Data.Length);
			reader.Close();
			output.Close();
        }
        #endregion
    }
}
