/*
 * Options window whose designer-built layout holds one checkbox for renaming images.
 */
using System.Windows.Forms;

namespace PS3ThemeManager
{
    public partial class Form_Options : Form
    {
        public Form_Options()
        {
            InitializeComponent();
        }
    }
}
