/*
 * Holds one `MenuItems` collection, created empty and replaceable through `Items`.
 */
namespace PS3ThemeManager.XMB {
    public class Menu {
        private MenuItems m_Items = new MenuItems();

        public MenuItems Items {
            get { return this.m_Items; }
            set { this.m_Items = value; }
        }
    }
}
