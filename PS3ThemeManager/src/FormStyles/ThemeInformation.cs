/*
 * Lets the user attach a preview image and theme and author icons to the theme held in
 * Helpers.themeManager. Each button handler forwards to a private helper. The helper shows the
 * shared file dialog and checks the picked PNG's size with Helpers.ValidateImage. If the check
 * passes, it shows the image, copies the file into the current theme directory and records the
 * bare file name on the theme. The language combo decides whether an icon goes to the base Info or
 * to a per-locale LocalizedInfo entry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PS3ThemeManager.FormStyles;
using PS3ThemeManager;
namespace PS3ThemeManager.FormStyles
{
    public partial class ThemeInformation : UserControl
    {
        public ThemeInformation()
        {
            InitializeComponent();
        }
        #region Handle Preview Image

        private void btn_Generatepreview_Click(object sender, EventArgs e)
        {
            GeneratePreview();
        }
        private void ChangePreviewPicture()
        {
            // One openFileDialog serves all three pickers, so each picker sets its filter before
            // showing it. Cancelling returns before anything on screen or in the theme changes.
            openFileDialog.Filter = "PNG Files|*.png";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string imageLocation = openFileDialog.FileName;

            // Previews are checked at 480 by 270 and icons at 64 by 64. If the check fails,
            // nothing is displayed, copied or recorded.
            if (Helpers.ValidateImage(imageLocation, 480, 270))
            {
                pic_PreviewImage.Image = Global.GetImage(imageLocation);

                Helpers.CopyFileToThemeDir(imageLocation);
                // Only the file name is stored, because the copy now sits in the theme directory.
                Helpers.themeManager.myTheme.InfoTable.Info.preview = Helpers.GetFileName(imageLocation);
            }
        }
        private void GeneratePreview()
        {
            GenPreview genpreview = new GenPreview();
            genpreview.ShowIt(Helpers.CurrentThemeDirectory, Helpers.themeManager);
            // Once GenPreview returns, the recorded name is always preview.png, and the picture
            // box loads that file from the theme directory.
            Helpers.themeManager.myTheme.InfoTable.Info.preview = "preview.png";

            if (!string.IsNullOrEmpty(Helpers.themeManager.myTheme.InfoTable.Info.preview))
            {
                // The path is built by plain concatenation, so CurrentThemeDirectory has to end
                // with its own separator.
                pic_PreviewImage.Image = Global.GetImage(Helpers.CurrentThemeDirectory + Helpers.themeManager.myTheme.InfoTable.Info.preview);
            }
        }
        private void ShowPreview()
        {
            frmImagePreview preview = new frmImagePreview();

            string previewimage = Helpers.themeManager.myTheme.InfoTable.Info.preview;

            // If the name is empty or "undefined", the dialog still opens but has no background
            // image.
            if (!string.IsNullOrEmpty(previewimage) && previewimage != "undefined")
            {
                preview.BackgroundImage = Global.GetImage(Helpers.CurrentThemeDirectory + previewimage);
            }

            preview.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            preview.Dispose();
        }
        #endregion Handle Preview Image
        #region Handle Icon Files
        private void BrowseForThemeIcon()
        {
            openFileDialog.Filter = "PNG Files|*.png";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string imageLocation = openFileDialog.FileName;

            if (Helpers.ValidateImage(imageLocation, 64, 64))
            {
                pic_IconTheme.Image = Global.GetImage(imageLocation);

                Helpers.CopyFileToThemeDir(imageLocation);

                string lang = PS3ThemeBuilder.IndexToLanguage(comboBox_Language.SelectedIndex);
                // A language the theme does not hold yet gets its entry, as ticking it in the
                // editor does.
                AddLanguage(lang);
                // "default" writes to the base Info. Any other locale writes to its LocalizedInfo
                // entry, which AddLanguage has just made sure exists.
                if (lang == "default")
                    Helpers.themeManager.myTheme.InfoTable.Info.icon = Helpers.GetFileName(imageLocation);
                else
                    Helpers.themeManager.myTheme.InfoTable.LocalizedInfo[lang].icon = Helpers.GetFileName(imageLocation);
            }
        }
        private void BrowseForCreatorIcon()
        {
            openFileDialog.Filter = "PNG Files|*.png";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string imageLocation = openFileDialog.FileName;

            if (Helpers.ValidateImage(imageLocation, 64, 64))
            {
                pic_IconCreator.Image = Global.GetImage(imageLocation);

                Helpers.CopyFileToThemeDir(imageLocation);
                string lang = PS3ThemeBuilder.IndexToLanguage(comboBox_Language.SelectedIndex);
                // AddLanguage must run before LocalizedInfo[lang] is indexed, in the same order as
                // for the theme icon.
                AddLanguage(lang);
                if (lang == "default")
                    Helpers.themeManager.myTheme.InfoTable.Info.authoricon = Helpers.GetFileName(imageLocation);
                else
                    Helpers.themeManager.myTheme.InfoTable.LocalizedInfo[lang].authoricon = Helpers.GetFileName(imageLocation);
            }
        }
        private void AddLanguage(string lang)
        {
            // "default" never gets a localized entry, and the Exists check keeps each locale to a
            // single entry.
            if (lang != "default" && !Helpers.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(lang))
            {
                DravoRa.ThemeTool.locinfo item = new DravoRa.ThemeTool.locinfo();
                item.locale = lang;
                Helpers.themeManager.myTheme.InfoTable.LocalizedInfo.Add(item);
            }
        }
        #endregion Handle Icon Files

        /// <summary>
        /// The click handlers only forward to the helpers above.
        /// </summary>
        private void btn_UploadPreview_Click(object sender, EventArgs e)
        {
            ChangePreviewPicture();
        }

        private void btn_ViewPreview_Click(object sender, EventArgs e)
        {
            ShowPreview();
        }

        private void btn_CreatorIconBrowse_Click(object sender, EventArgs e)
        {
            BrowseForCreatorIcon();
        }

        private void btn_ThemeIconBrowse_Click(object sender, EventArgs e)
        {
            BrowseForThemeIcon();
        }
    }
}
