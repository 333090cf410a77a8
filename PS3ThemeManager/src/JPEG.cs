/*
 * Decides whether a JPEG is progressive by walking its marker segments from the file start,
 * returning true once marker 0xC2 has appeared.
 */
using System.IO;


namespace PS3ThemeManager
{
    public class JPEG
    {
        public static bool IsJpegProgressive(string file)
        {
            Stream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            bool isProg = false;

            byte[] w = new byte[65536]; // Make it large enough

            // Checks the FF D8 start-of-image bytes first.
            if (0xFF != fs.ReadByte() || 0xD8 != fs.ReadByte())
            {
                fs.Close();
                fs.Dispose();
                fs = null;

                return false;   // Not JPEG
            }

            // The loop ends at the first byte that is not FF.
            while (0xFF == fs.ReadByte())
            {
                int marker = fs.ReadByte();

                // The big-endian length counts its own two bytes, so 00 11 gives 17 - 2 = 15
                // payload bytes to skip.
                int len = (fs.ReadByte() << 8 | fs.ReadByte()) - 2;
                // A file that ends inside the header gives a negative length.
                if (len < 0)
                {
                    break;
                }

                fs.Read(w, 0, len);

                switch (marker)
                {
                    case 0xC2:
                        isProg = true;
                        break;
                }
            }

            fs.Close();
            fs.Dispose();
            fs = null;

            return isProg;
        }

    }
}
