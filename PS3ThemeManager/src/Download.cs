/*
 * Holds text about one release: details, version and release date, each stored as given. The date
 * is a plain string, so nothing parses or checks it.
 */
using System;

namespace PS3ThemeManager
{
    class Download
    {
        private String m_Details;
        private String m_Version;
        private String m_Date;

        public String Details
        {
            get { return m_Details; }
            set { m_Details = value; }
        }

        public String Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        public String ReleaseDate
        {
            get { return m_Date; }
            set { m_Date = value; }
        }
    }
}
