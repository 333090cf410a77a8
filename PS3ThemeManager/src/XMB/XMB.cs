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
            // The old list is replaced, not emptied: it still belongs to its own menu entry.
            SubMenu.Items = items;
        }
    }
}
