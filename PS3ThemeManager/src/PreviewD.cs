using System.Drawing;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Preview style "Home Row": only the main row of PreviewB's screen, its icons enlarged and
    /// centred. ShowIt and the saving of the previews are PreviewB's.
    /// </summary>
    public class PreviewD : PreviewB
    {
        public PreviewD()
        {
            // The main row is the one holding the User icon.
            int row = this.Controls["pictureBoxUser"].Top;
            foreach (Control control in this.Controls)
            {
                if (!(control is PictureBox))
                {
                    continue;
                }

                if (control.Top != row)
                {
                    control.Visible = false;
                }
                else
                {
                    control.Bounds = new Rectangle(control.Left - 17, 242, 100, 100);
                }
            }
        }
    }
}
