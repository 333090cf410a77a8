using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using DravoRa.WelvoLio;
using DravoRa.ThemeTool;

namespace PS3ThemeManager
{
    public static class Helpers
    {
        public static string InstallLocation;

        private static VAGTools m_VagTools = new VAGTools();

        public static int SoundEffectBytesRemaining;

        private static OpenFileDialog openFileDialog = new OpenFileDialog();

        public static VAGTools VagTools
        {
            get { return m_VagTools; }
        }

        private static ThemeManager m_themeManager;

        public static ThemeManager themeManager
        {
            get { return m_themeManager; }
            set { m_themeManager = value; }
        }

        private static string m_CurrentThemeDirectory;

        public static string CurrentThemeDirectory
        {
            get { return m_CurrentThemeDirectory; }
            set { m_CurrentThemeDirectory = value; }
        }

        /// <summary>
        /// Gets the file name from path
        /// </summary>
        public static string GetFileName(string file)
        {
            // The text after the last separator of this system; with none, the whole string.
            return Path.GetFileName(file);
        }

        /// <summary>
        /// Copies the specified file path to the current theme direcory
        /// </summary>
        public static void CopyFileToThemeDir(string file)
        {
            // Plain concatenation, so CurrentThemeDirectory must already end with a separator, or
            // the copy lands beside the folder under a joined name.
            string DestFilename = m_CurrentThemeDirectory + GetFileName(file);
            try
            {
                if (File.Exists(DestFilename))
                {
                    // When the source already is the destination, deleting it would destroy the
                    // only copy, so it is left in place.
                    // Windows paths ignore case, so a path that differs only in case is the same file.
                    if (!String.Equals(file, m_CurrentThemeDirectory + GetFileName(file), StringComparison.OrdinalIgnoreCase))
                    {
                        File.Delete(DestFilename);
                    }
                    else
                    {
                        return;
                    }
                }
                File.Copy(file, DestFilename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates the dimensions of the specified file
        /// </summary>
        public static bool ValidateImage(string file, int width, int height)
        {
            // A null or empty path fails without a message; a size mismatch shows the required
            // size before returning false.
            if (String.IsNullOrEmpty(file)) return false;
            bool valid = true;
            Image img = Global.GetImage(file);
            if (img.Width != width || img.Height != height)
            {
                MessageBox.Show("Invalid Dimensions, the image must be: " + width + " x " + height);
                valid = false;
            }
            img.Dispose();
            return valid;
        }

        /// <summary>
        /// Opens a file browse dialog for selecting a png file
        /// </summary>
        public static string OpenPngFile()
        {
            openFileDialog.Filter = "PNG Files|*.png";
            // Returns null on cancel; one shared dialog keeps its state between calls.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return null;

            return openFileDialog.FileName;
        }
    }
}
