/*
 * Holds one menu entry's index, icon, display text and name as plain settable properties,
 * defaulting to zero and null.
 */
using System;
using System.Drawing;

namespace PS3ThemeManager.XMB
{
    public class MenuItem
    {
        private int m_Index;
        private Image m_Image;
        private string m_MenuText;
        private string m_name;

        /// <summary>
        /// The index is stored as given, with no range check.
        /// </summary>
        public int Index
        {
            set { m_Index = value; }
            get { return m_Index; }
        }

        /// <summary>
        /// The item keeps the assigned Image but never disposes it.
        /// </summary>
        public Image MenuIcon
        {
            set { m_Image = value; }
            get { return m_Image; }
        }

        public string MenuText
        {
            set { m_MenuText = value; }
            get { return m_MenuText; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    }
}
