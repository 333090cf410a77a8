/*
 * Hosts a background-set list beside stretched HD and SD preview images.
 */
using System.Windows.Forms;

namespace PS3ThemeManager
{
    public partial class Backgrounds_Control : UserControl
    {

        public Backgrounds_Control()
        {
            InitializeComponent();
        }
    }
}
