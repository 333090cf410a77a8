namespace PS3ThemeManager.XMB
{
    /// <summary>
    /// The items of a Menu, in the order they were added. The XMB display reads each item's
    /// Index for its slot, so the list order matters only for the first and last entry.
    /// </summary>
    public class MenuItems : System.Collections.CollectionBase
    {
        public MenuItem this[int index]
        {
            get { return ((MenuItem)List[index]); }
            set { List[index] = value; }
        }

        public int Add(MenuItem value)
        {
            return (List.Add(value));
        }
    }
}
