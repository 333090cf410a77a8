using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Preview style "Playstation 3 (PS3)": every icon of PreviewB's screen tiled in a grid,
    /// column by column of the bar. ShowIt and the saving of the previews are PreviewB's.
    /// </summary>
    public class PreviewC : PreviewB
    {
        public PreviewC()
        {
            List<Control> icons = new List<Control>();
            foreach (Control control in this.Controls)
            {
                if (control is PictureBox)
                {
                    icons.Add(control);
                }
            }

            // Ordered by column, then top to bottom, so each category's icons stay together.
            icons.Sort(delegate(Control a, Control b) { return a.Left != b.Left ? a.Left.CompareTo(b.Left) : a.Top.CompareTo(b.Top); });
            for (int i = 0; i < icons.Count; i++)
            {
                icons[i].Location = new Point(43 + (i % 10) * 90, 112 + (i / 10) * 90);
            }
        }
    }
}
