using System.IO;

namespace PS3ThemeManager
{
    public static class xDirectory
    {
        /// <summary>
        /// Copies every file and folder under from into to, creating to and overwriting files
        /// that are already there.
        /// </summary>
        public static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
