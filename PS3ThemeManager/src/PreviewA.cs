using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Preview style "Xross Media Bar": PreviewB's screen with only the main row and the open
    /// Settings column, as the bar shows when one category is open. ShowIt and the saving of
    /// preview.png and preview_large.png are PreviewB's.
    /// </summary>
    public class PreviewA : PreviewB
    {
        public PreviewA()
        {
            // The main row is the one holding the User icon, the Settings column the Settings icon.
            int row = this.Controls["pictureBoxUser"].Top;
            int column = this.Controls["pictureBoxSettings"].Left;
            foreach (Control control in this.Controls)
            {
                if (control is PictureBox && control.Top != row && control.Left != column)
                {
                    control.Visible = false;
                }
            }
        }
    }
}
