using System.Windows.Forms;
using DravoRa.ThemeTool;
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

        /// <summary>
        /// Over the open theme: the icons tab lists the editor's icon definitions and the sound
        /// effects are opened to the theme.
        /// </summary>
        public DefaultThemeView(PS3Icons iconDefinitions) : this()
        {
            icons1.SetIconDefinitions(iconDefinitions);
            colorsAndFont1.EnableSounds();
        }
    }
}
