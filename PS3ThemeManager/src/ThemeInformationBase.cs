namespace PS3ThemeManager
{
    /// <summary>
    /// The theme information of one language of the older main window: entry 0 of
    /// Theme.ThemeInfo is the general information, entries 1 to 16 the languages in the order of
    /// the language list. Lang is DEFAULT while a language has no entry of its own in the theme.
    /// </summary>
    class ThemeInformationBase
    {
        private string m_Name;
        private string m_URL;
        private string m_Creator;
        private string m_Description;
        private string m_Genre;
        private string m_Version;
        private string m_ThemeIcon;
        private string m_CreatorIcon;
        private string m_PreviewImage;
        private ThemeLanguage m_Lang = ThemeLanguage.DEFAULT;

        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string URL { get { return m_URL; } set { m_URL = value; } }
        public string Creator { get { return m_Creator; } set { m_Creator = value; } }
        public string Description { get { return m_Description; } set { m_Description = value; } }
        public string Genre { get { return m_Genre; } set { m_Genre = value; } }
        public string Version { get { return m_Version; } set { m_Version = value; } }
        public string ThemeIcon { get { return m_ThemeIcon; } set { m_ThemeIcon = value; } }
        public string CreatorIcon { get { return m_CreatorIcon; } set { m_CreatorIcon = value; } }
        public string PreviewImage { get { return m_PreviewImage; } set { m_PreviewImage = value; } }
        public ThemeLanguage Lang { get { return m_Lang; } set { m_Lang = value; } }
    }
}
