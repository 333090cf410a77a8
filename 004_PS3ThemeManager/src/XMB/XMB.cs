using PS3ThemeManager.XMB;

namespace PS3ThemeManager.XMB
{
    public class XMB
    {
        private Menu m_MainMenu = new Menu();
        private Menu m_SubMenu = new Menu();
        public Menu MainMenu
        {
            set { m_MainMenu = value; }
            get { return m_MainMenu; }
        }

        public Menu SubMenu
        {
            set { m_SubMenu = value; }
            get { return m_SubMenu; }
        }

        public void LoadSubMenu(MenuItems items)
        {
            // The old list is emptied before replacement, so any other holder of it sees it empty.
            SubMenu.Items.Clear();
            SubMenu.Items = items;
        }
    }
}
