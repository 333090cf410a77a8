/*
 * Six-pointer list with image preview and X/Y spinners capped at 43.
 */
using System.Windows.Forms;

namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    public partial class Pointers : UserControl
    {
        public Pointers()
        {
            InitializeComponent();
        }
    }
}
