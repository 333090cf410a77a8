using System.Windows.Forms;
using PS3ThemeManager.FormStyles.DefaultComponents;

namespace PS3ThemeManager.FormStyles
{
    /// <summary>
    /// This is a user control for the "Form", or main screen of the program.
    /// </summary>
    public partial class DefaultThemeView : UserControl
    {
      

        /// <summary>
        /// Hosts the theme information, icons and colour tabs and the theme action buttons.
        /// </summary>
        public DefaultThemeView()
        {
            InitializeComponent();
        }
    }
}
