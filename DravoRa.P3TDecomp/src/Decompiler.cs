/*
 * Unpacks a P3T theme file by writing a bundled extractor executable and its Python runtime files
 * into a fresh temp folder, then running that extractor on a copy of the input. UnpackTheme runs
 * the whole sequence: CreateTempFolder makes the folder, WriteFiles saves each embedded resource
 * into it, and a windowless child process then runs in that folder. The caller gets the folder
 * path when the extractor exits with zero, or null after a message box otherwise. UnpackTheme
 * leaves the folder and its files in place.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace DravoRa.P3TDecomp
{
    public class Decompiler
    {
        public string UnpackTheme( string file )
        {
            string workDir = CreateTempFolder();

            Assembly assembly = Assembly.GetExecutingAssembly();

            // Each manifest name is the assembly's resource prefix followed by the file name; a
            // name with no matching resource gives null.
            Stream _hashlib = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources._hashlib.pyd");
            Stream _imaging = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources._imaging.pyd");
            Stream _socket = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources._socket.pyd");
            Stream _ssl = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources._ssl.pyd");
            Stream bz2 = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.bz2.pyd");
            Stream library = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.library.zip");
            Stream MSVCR71 = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.MSVCR71.dll");
            Stream p3textractor = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.p3textractor.exe");
            Stream pyexpat = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.pyexpat.pyd");
            Stream python25 = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.python25.dll");
            Stream unicodedata = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.unicodedata.pyd");
            Stream w9xpopen = assembly.GetManifestResourceStream("DravoRa.P3TDecomp.Resources.w9xpopen.exe");

            // The extractor and its support files are all written before it is started.
            WriteFiles(workDir, "_hashlib.pyd", _hashlib);
            WriteFiles(workDir, "_imaging.pyd", _imaging);
            WriteFiles(workDir, "_socket.pyd", _socket);
            WriteFiles(workDir, "_ssl.pyd", _ssl);
            WriteFiles(workDir, "bz2.pyd", bz2);
            WriteFiles(workDir, "library.zip", library);
            WriteFiles(workDir, "MSVCR71.dll", MSVCR71);
            WriteFiles(workDir, "p3textractor.exe", p3textractor);
            WriteFiles(workDir, "pyexpat.pyd", pyexpat);
            WriteFiles(workDir, "python25.dll", python25);
            WriteFiles(workDir, "unicodedata.pyd", unicodedata);
            WriteFiles(workDir, "w9xpopen.exe", w9xpopen);

            // A missing input is not copied, yet the extractor still runs, and its exit code
            // decides the result.
            if (File.Exists(file))
            {
                // The folder was just created, so the copy never meets an existing target.
                File.Copy(file, Path.Combine(workDir, "temp.p3t"));
            }


            Process proc = new Process();
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.WorkingDirectory = workDir;
            // Not quoted: with UseShellExecute off the whole string is the file name, spaces and all.
            proc.StartInfo.FileName = Path.Combine(workDir, "p3textractor.exe");
            
            // This relative name resolves because WorkingDirectory is workDir.
            proc.StartInfo.Arguments = "temp.p3t";
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
            // ExitCode can only be read after the process has exited, so this call blocks until
            // then.
            proc.WaitForExit();
            if (proc.ExitCode != 0)
            {
                proc.Dispose();
                MessageBox.Show("An Error Has Occurred");
                return null;
            }

            proc.Dispose();
            return workDir;
        }
        private string CreateTempFolder()
        {
            // Ticks count 100-nanosecond steps, so calls made at different moments get different
            // folder names.
            string folder=Path.Combine(Path.GetTempPath(), "XMS" + DateTime.Now.Ticks.ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }
        private void WriteFiles(string folder, string file, Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            FileStream fs = new FileStream(Path.Combine(folder, file), FileMode.Create);
            // The buffer is sized from stream.Length, so the whole resource is read into memory at
            // once.
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            fs.Write(buffer, 0, buffer.Length);
            reader.Close();
            fs.Close();
        }
    }
}
