/*
 * Form with a fixed-width left info panel and an anchored main panel.
 */
using System.Windows.Forms;

namespace PS3ThemeManager
{
    public partial class WYSIWYG : Form
    {
        public WYSIWYG()
        {
            InitializeComponent();
        }
    }
}
