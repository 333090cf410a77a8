/*
 * Holds one menu entry's display state: a target position, a drawn position that animates toward
 * it, its textures, its text and the names of its resources. StepPosition is called once per
 * animation step; it moves the drawn position a fixed amount toward the target and returns the
 * rectangle to draw the icon in. A child list of entries is kept only when the entry is marked as
 * a parent, so IsParentMenu must be set before SubMenu is assigned.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace DravoRa.XMS
{
    public class MenuItem
    {
        private int m_Location;
        private int m_Alpha;
        private bool m_IsParentMenu;
        private Texture2D m_IconBig;
        private Texture2D m_Icon;
        /// <summary>
        /// Position is the target; PositionOld is where the item is currently drawn, and
        /// StepPosition moves it toward Position.
        /// </summary>
        public Vector2 Position;
        public Vector2 PositionOld;
        public Rectangle SizeOld;

        /// <summary>
        /// Starts as an empty list, so reading SubMenu gives a usable list even for entries that
        /// are not parents.
        /// </summary>
        private MenuItems m_SubMenu = new MenuItems();
        private int m_Index;
        private string m_MenuIcon;
        private ItemType m_itemType;
        private string m_MenuText;
        private string m_name;
        private string m_Background;
        private string m_Sound;

        public int Location
        {
            get { return m_Location; }
            set { m_Location = value; }
        }
        public int Alpha
        {
            get { return m_Alpha; }
            set { m_Alpha = value; }
        }
        public bool IsParentMenu
        {
            get { return m_IsParentMenu; }
            set { m_IsParentMenu = value; }
        }
        public MenuItems SubMenu
        {
            get { return m_SubMenu; }
            // The assignment is silently ignored unless IsParentMenu is already true.
            set { if (IsParentMenu) m_SubMenu = value; }
        }
        public Texture2D IconBig
        {
            get { return m_IconBig; }
            set { m_IconBig = value; }
        }
        public Texture2D Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }
        /// <summary>
        /// Each call moves one axis of PositionOld toward Position and copies the other axis
        /// directly. The step is 30 on Y and 25 on X, and the result is clamped so it never passes
        /// the target. For example, with PositionOld.Y 0, Position.Y 70 and Up, successive calls
        /// give 30, 60, then 70.
        /// </summary>
        public Rectangle StepPosition(Direction direction, Texture2D icon)
        {

            if (direction == Direction.Up)
            {
                if (PositionOld.Y != Position.Y)
                {
                    PositionOld.Y = PositionOld.Y + 30;
                    // If the step went past the target, or PositionOld started on the far side,
                    // this snaps straight to Position.
                    if (PositionOld.Y > Position.Y)
                    {
                        PositionOld.Y = Position.Y;
                    }
                }
                PositionOld.X = Position.X;
            }
            else if (direction == Direction.Down)
            {
                if (PositionOld.Y != Position.Y)
                {
                    PositionOld.Y = PositionOld.Y - 30;
                    if (PositionOld.Y < Position.Y)
                    {
                        PositionOld.Y = Position.Y;
                    }
                }
                PositionOld.X = Position.X;
            }
            else if (direction == Direction.Left)
            {
                if (PositionOld.X != Position.X)
                {
                    PositionOld.X = PositionOld.X + 25;
                    if (PositionOld.X > Position.X)
                    {
                        PositionOld.X = Position.X;
                    }
                }
                PositionOld.Y = Position.Y;
            }
            else if (direction == Direction.Right)
            {
                if (PositionOld.X != Position.X)
                {
                    PositionOld.X = PositionOld.X - 25;
                    if (PositionOld.X < Position.X)
                    {
                        PositionOld.X = Position.X;
                    }
                }
                PositionOld.Y = Position.Y;
            }
            else
            {
                PositionOld.X = Position.X;
                PositionOld.Y = Position.Y;
            }
            // Location 2 uses the full icon size; any other location shrinks each side by 26
            // percent, so a 100x100 icon becomes 74x74.
            if (Location == 2)
            {
                return new Rectangle((int)PositionOld.X, (int)PositionOld.Y, icon.Width, icon.Height);
            }
            else
                return new Rectangle((int)PositionOld.X, (int)PositionOld.Y, icon.Width - (int)(icon.Width * 0.26), icon.Height - (int)(icon.Height * 0.26));
        }
        public int Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        public string MenuIcon
        {
            get { return m_MenuIcon; }
            set { m_MenuIcon = value; }
        }
        public ItemType ItemType
        {
            get { return m_itemType; }
            set { m_itemType = value; }
        }
        public string MenuText
        {
            get { return m_MenuText; }
            set { m_MenuText = value; }
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public string Background
        {
            get { return m_Background; }
            set { m_Background = value; }
        }
        public string Sound
        {
            get { return m_Sound; }
            set { m_Sound = value; }
        }
    }
}
