using System;
using System.Diagnostics;
using System.IO;

namespace PS3ThemeManager
{
    /// <summary>
    /// Unpacks a .p3t theme with the extractor the older main window keeps in its own
    /// "External" folder, into the "themes" folder of the working folder.
    /// </summary>
    class P3TExtract
    {
        /// <summary>
        /// The extractor runs in a fresh temporary folder holding the package as temp.p3t and
        /// writes extracted.temp.p3t there. Its files go to workingDir/themes/&lt;name&gt;, with
        /// temp.p3t.xml renamed to &lt;name&gt;.xml. Returns that XML's path, or null when the
        /// extractor fails or writes no theme.
        /// </summary>
        public string ExtractTheme(string file, string workingDir)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            string tempDir = Path.Combine(Path.GetTempPath(), "P3T" + DateTime.Now.Ticks.ToString());
            Directory.CreateDirectory(tempDir);
            try
            {
                File.Copy(file, Path.Combine(tempDir, "temp.p3t"));

                Process process = new Process();
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WorkingDirectory = tempDir;
                process.StartInfo.FileName = Path.Combine(Path.Combine(workingDir, "External"), "p3textractor.exe");
                process.StartInfo.Arguments = "temp.p3t";
                process.Start();
                process.WaitForExit();

                string extracted = Path.Combine(tempDir, "extracted.temp.p3t");
                if (process.ExitCode != 0 || !File.Exists(Path.Combine(extracted, "temp.p3t.xml")))
                {
                    return null;
                }
                string themeDir = Path.Combine(Path.Combine(workingDir, "themes"), name);
                xDirectory.Copy(extracted, themeDir);
                string xml = Path.Combine(themeDir, name + ".xml");
                File.Copy(Path.Combine(themeDir, "temp.p3t.xml"), xml, true);
                File.Delete(Path.Combine(themeDir, "temp.p3t.xml"));
                return xml;
            }
            finally
            {
                Directory.Delete(tempDir, true);
            }
        }
    }
}
