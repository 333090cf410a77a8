/*
 * Reads small XML documents over HTTP by the order of their text nodes, to fill the ad list, a
 * single Advert with its downloaded picture, and LatestDownload for the update check. Each reader
 * ignores DTDs and turns any exception into null or false, so callers must test the result.
 * IsUpdateAvailable writes into the shared LatestDownload field, which keeps the values it read
 * even when it returns false. GetImage loads a picture without keeping its file open, and
 * ShowError builds a localized error box from an ErrorMessage name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace PS3ThemeManager
{
    static class Global
    {

        // Variables - static so they're available globally
        internal static CultureInfo m_Culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// ShowError looks up each ErrorMessage name and AnErrorHasOccurred in the Locale resources
        /// of this assembly, so those strings must exist there.
        /// </summary>
        internal static ResourceManager m_ResourceManager =
                // Create the ResourceManager.    
            new ResourceManager("PS3ThemeManager.Locale", Assembly.GetExecutingAssembly());
        /// <summary>
        /// IsUpdateAvailable compares the server version against this value, and a value of 0 turns
        /// the update check off.
        /// </summary>
        internal static double ThisVersion = 3.0f;
        internal static Download LatestDownload = new Download();

        internal static List<string> LoadAdList()
        {
            List<string> ads = new List<string>();

            try
            {
                XmlTextReader adlist = new XmlTextReader("http://www.themehub.example/adserv/ads.xml");
                adlist.DtdProcessing = DtdProcessing.Ignore;
                // Every text node becomes one entry, in document order, whatever element holds it.
                while (adlist.Read())
                {
                    if (adlist.NodeType == XmlNodeType.Text)
                        ads.Add(adlist.Value);
                }
                adlist.Close();
                return ads;
            }
            catch (Exception ex) { return null; }
        }

        internal static Advert LoadAd(string URL)
        {
            Advert ad = new Advert();
            try
            {
                XmlTextReader adxml = new XmlTextReader(URL);
                adxml.DtdProcessing = DtdProcessing.Ignore;
                string AdURL = null;
                int count = 0;
                while (adxml.Read())
                {
                    if (adxml.NodeType == XmlNodeType.Text)
                    {
                        count++;
                        // Fields are taken by position, not by element name: the first text node
                        // is the alt text, the second the picture address, the third the link and
                        // the fourth the expiry date. Any later text nodes are ignored, and a date
                        // that fails to parse makes the whole call return null.
                        switch (count)
                        {
                            case 1: ad.AltText = adxml.Value; break;
                            case 2: AdURL = adxml.Value; break;
                            case 3: ad.Url = adxml.Value; break;
                            case 4: ad.Expires = DateTime.Parse(adxml.Value); break;
                        }
                    }
                }
                adxml.Close();

                // An expired ad is replaced by a fixed picture and link, with empty alt text.
                if (ad.Expires < DateTime.Today)
                {
                    ad.AltText = "";
                    AdURL = "http://www.themehub.example/adverts/rent.png";
                    ad.Url = "http://www.themehub.example/advertise";
                }

                // The picture is fetched only after the expiry check, so an expired ad downloads
                // the replacement picture instead of its own.
                Stream sStream = new WebClient().OpenRead(AdURL);
                ad.Graphic = Image.FromStream(sStream);

                return ad;
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// Fills LatestDownload from text nodes 1, 3 and 4; node 2 is skipped. Any failure, including a
        /// version that will not parse, reports no update.
        /// </summary>
        internal static bool IsUpdateAvailable()
        {
            try
            {
                XmlTextReader versionxml = new XmlTextReader("http://www.themehub.example/version.xml");
                versionxml.DtdProcessing = DtdProcessing.Ignore;
                int count = 0;
                while (versionxml.Read())
                {
                    if (versionxml.NodeType == XmlNodeType.Text)
                    {

                        count++;
                        switch (count)
                        {
                            case 1: LatestDownload.Details = versionxml.Value; break;
                            case 3: LatestDownload.Version = versionxml.Value; break;
                            case 4: LatestDownload.ReleaseDate = versionxml.Value; break;
                        }
                    }
                }

                versionxml.Close();
                // The server writes the version with a dot, whatever the user's culture.
                double NewVersion = Double.Parse(LatestDownload.Version, CultureInfo.InvariantCulture);
                // A server version of 20 or 21 is read as 2.0 or 2.1. For example, 21 becomes 2.1,
                // which is below 3.0, so no update is reported.
                if (NewVersion == 20)
                    NewVersion = 2.0;
                else if (NewVersion == 21)
                    NewVersion = 2.1;

                if (NewVersion > ThisVersion && ThisVersion != 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        internal static Image GetImage(string file)
        {
            // A missing file, or one that fails to load, gives callers this 5 by 5 blank bitmap
            // rather than null.
            Image image = new Bitmap(5, 5);
            if (!FileExists(file))
                return image;
            try
            {
                // An image read from a stream needs that stream for as long as it lives, so a copy
                // is returned and the stream is closed, also when the file is no picture.
                using (FileStream iStream = new FileStream(file, FileMode.Open, FileAccess.Read))
                using (Image loaded = Image.FromStream(iStream))
                {
                    image = new Bitmap(loaded);
                }
                return image;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return image; }
        }

        internal static bool FileExists(string file)
        {
            if (File.Exists(file))
                return true;
            return false;
        }

        internal static void ShowError(ErrorMessage message)
        {
            string MessageName = Enum.GetName(typeof(ErrorMessage), message);
            // The resource text stores line breaks as the literal characters backslash r backslash
            // n, and this turns them into real line breaks.
            string Message = m_ResourceManager.GetString(MessageName).Replace("\\r\\n", "\r\n");
            MessageBox.Show(Message, m_ResourceManager.GetString("AnErrorHasOccurred"));
        }
    }
}
