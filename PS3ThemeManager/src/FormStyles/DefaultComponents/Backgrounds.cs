/*
 * Lays out HD and SD background previews, their browse buttons, and a background-set list.
 */
using System.Windows.Forms;
namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    public partial class Backgrounds : UserControl
    {
        public Backgrounds()
        {
            InitializeComponent();
        }
    }
}
