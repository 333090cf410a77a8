/*
 * Holds the data for one advert: a link, its alternate text, an image and an expiry time, each
 * stored and returned exactly as set with no checks.
 */
using System;
using System.Drawing;

namespace PS3ThemeManager
{
    public class Advert
    {
        private String m_Url;
        private String m_AltText;
        /// <summary>
        /// Nothing here disposes the image, so whoever sets it manages its lifetime.
        /// </summary>
        private Image m_Graphic;
        private DateTime m_Expires;

        public String Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }

        public String AltText
        {
            get { return m_AltText; }
            set { m_AltText = value; }
        }

        public Image Graphic
        {
            get { return m_Graphic; }
            set { m_Graphic = value; }
        }

        public DateTime Expires
        {
            get { return m_Expires; }
            set { m_Expires = value; }
        }
    }
}
