using System;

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

        /// <summary>
        /// Null entries would break every display loop, so they are refused here.
        /// </summary>
        protected override void OnValidate(Object value)
        {
            if (!(value is MenuItem))
            {
                throw new ArgumentException("Only MenuItem objects can be added.", "value");
            }
        }
    }
}
