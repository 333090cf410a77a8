namespace PS3ThemeManager
{
    /// <summary>
    /// One background set of the older main window: the file names of its 1920x1080 and 640x480
    /// images, relative to the theme folder. A new set has neither.
    /// </summary>
    class BackgroundBase
    {
        private string m_HighDefImage;
        private string m_StandardDefImage;

        public string HighDefImage
        {
            get { return m_HighDefImage; }
            set { m_HighDefImage = value; }
        }

        public string StandardDefImage
        {
            get { return m_StandardDefImage; }
            set { m_StandardDefImage = value; }
        }
    }
}
