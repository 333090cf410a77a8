/*
 * Holds an ordered list of menu items and scrolls them by shifting each item's Location slot
 * number and recomputing its pixel Position. Slot 2 is the focused slot: both active-position
 * fields start at 2, and each move method stops once the first or last item reaches it. Vertical
 * moves lay out a submenu column through SetSubPosition. Horizontal moves slide the main row and
 * every item's submenu by 100 pixels. Items are found by index, by Name, or by the slot matching
 * the main active position.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using DravoRa.ThemeTool;
using DravoRa.P3TDecomp;

namespace DravoRa.XMS
{
    public class MenuItems : System.Collections.CollectionBase
    {
        /// <summary>
        /// SelectedMainMenuItem compares each item's Location against this slot number.
        /// </summary>
        int m_ActivePositionMain = 2;
        /// <summary>
        /// SetSubPosition treats this slot number as the focused one in a vertical list.
        /// </summary>
        int m_ActivePositionSub = 2;
        int m_MenuDepth;
        int m_VPosition;
        int m_HPosition;

        public int ActivePositionMain { get { return m_ActivePositionMain; } set { m_ActivePositionMain = value; } }
        public int ActivePositionSub { get { return m_ActivePositionSub; } set { m_ActivePositionSub = value; } }
        public int MenuDepth { get { return m_MenuDepth; } set { m_MenuDepth = value; } }
        public int VPosition { get { return m_VPosition; } set { m_VPosition = value; } }
        public int HPosition { get { return m_HPosition; } set { m_HPosition = value; } }

        public void MoveUp()
        {
            // Indexing item 0 throws on an empty collection. A first item at Location 0 reaches
            // slot 2 after two calls, and further calls then do nothing.
            if (this[0].Location != 2)
            {
                foreach (MenuItem MI in this)
                {
                    MI.Location += 1;

                    SetSubPosition(MI);
                }
            }
        }

        public void MoveDown()
        {
            // Stops once the last item sits in slot 2, and throws when the collection is empty.
            if (this[Count - 1].Location != 2)
            {
                foreach (MenuItem MI in this)
                {
                    MI.Location -= 1;

                    SetSubPosition(MI);
                }
            }
        }

        /// <summary>
        /// Maps a slot to a screen position. The focused slot gets (241, 300), and the two slots
        /// above it sit at Y 55 and -5. Later slots stack below, while slots further up are parked
        /// at Y -100 with X left unchanged.
        /// </summary>
        void SetSubPosition(MenuItem MI)
        {
            if (MI.Location == m_ActivePositionSub)
            {
                MI.Position.X = 241;
                MI.Position.Y = 300;
            }
            else if (MI.Location > m_ActivePositionSub)
            {
                MI.Position.X = 251;
                // Uses the literal 2 rather than the active field, so Location 3 gives 330 + 63 =
                // 393 and Location 4 gives 456.
                MI.Position.Y = 330 + ((MI.Location - 2) * 63);
            }
            else if (MI.Location == m_ActivePositionSub - 1)
            {
                MI.Position.X = 251;
                MI.Position.Y = 55;
            }
            else if (MI.Location == m_ActivePositionSub - 2)
            {
                MI.Position.X = 251;
                MI.Position.Y = -5;
            }
            else
            {
                MI.Position.Y = -100;
            }
        }

        public void MoveLeft()
        {
            if (this[0].Location != 2)
            {
                foreach (MenuItem MI in this)
                {
                    // The row slides 100 pixels right, and each submenu follows by the same amount
                    // to stay under its parent.
                    MI.Position.X = MI.Position.X + 100;
                    MI.Location += 1;
                    if (MI.Location == 2)
                    {
                        // The item landing in slot 2 is raised 10 pixels above the rest of the
                        // row.
                        MI.Position.Y = 155;
                    }
                    else
                    {
                        MI.Position.Y = 165;
                    }

                    foreach (MenuItem SubMI in MI.SubMenu)
                    {
                        SubMI.Position.X = SubMI.Position.X + 100;
                    }
                }
            }
        }

        public void MoveRight()
        {
            // Stops once the last item sits in slot 2, and throws on an empty collection.
            if (this[Count - 1].Location != 2)
            {
                foreach (MenuItem MI in this)
                {
                    MI.Position.X = MI.Position.X - 100;
                    MI.Location -= 1;
                    if (MI.Location == 2)
                    {
                        MI.Position.Y = 155;
                    }
                    else
                    {
                        MI.Position.Y = 165;
                    }

                    foreach (MenuItem SubMI in MI.SubMenu)
                    {
                        SubMI.Position.X = SubMI.Position.X - 100;
                    }
                }
            }
        }


        public MenuItem SelectedMainMenuItem()
        {
            MenuItem SelectedMenuItem = new MenuItem();
            foreach (MenuItem MI in this)
            {
                // There is no break, so if several items share the slot the last one wins. With no
                // match, a new MenuItem is returned rather than null.
                if (MI.Location == m_ActivePositionMain) SelectedMenuItem = MI;
            }

            return SelectedMenuItem;
        }

        public MenuItem SelectedSubMenuItem()
        {
            MenuItem SelectedMenuItem = new MenuItem();


            return SelectedMenuItem;
        }


        // Gets or sets item at index
        public MenuItem this[int index]
        {
            get { return (MenuItem)List[index]; }
            set { List[index] = value; }
        }

        // Gets or sets item with key
        public MenuItem this[string name]
        {
            get
            {
                // Scans twice through IndexOf(string) and returns the first item with that Name,
                // or null when none matches.
                if (IndexOf(name) != -1)
                {
                    return (MenuItem)List[IndexOf(name)];
                }
                return null;
            }
        }

        // Adds item to arraylist
        public int Add(MenuItem value)
        {
            return List.Add(value);
        }

        // Returns integer index of object if it exists in collection
        public int IndexOf(MenuItem value)
        {
            return List.IndexOf(value);
        }

        // Returns integer index of object with Name if it exists in collection
        public int IndexOf(string value)
        {
            // A linear, case-sensitive search, so only the first of any duplicate names is ever
            // found.
            for (int index = 0; index < List.Count; index++)
            {
                MenuItem item = (MenuItem)List[index];
                if (item.Name == value)
                {
                    return index;
                }
            }
            return -1;
        }

        // Inserts item into arraylist at location of index
        public void Insert(int index, MenuItem value)
        {
            List.Insert(index, value);
        }

        // Removes item from arraylist
        public void Remove(MenuItem value)
        {
            List.Remove(value);
        }

        // Determines if item exists within collection
        public bool Contains(MenuItem value)
        {
            return (List.Contains(value));
        }

        protected override void OnInsert(int index, Object value) { }
        protected override void OnRemove(int index, Object value) { }
        protected override void OnSet(int index, Object oldValue, Object newValue) { }
        /// <summary>
        /// The base OnValidate rejects null, so with these empty overrides null items are accepted.
        /// </summary>
        protected override void OnValidate(Object value) { }
    }
}
