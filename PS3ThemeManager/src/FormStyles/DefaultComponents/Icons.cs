using System;
using System.Windows.Forms;
using DravoRa.ThemeTool;

namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    public partial class Icons : UserControl
    {
        /// <summary>
        /// Entries follow the order of lbox_MainIcons, and each entry's SubIcons follow
        /// lbox_ChildIcons, so selected indexes are used directly as list positions.
        /// </summary>
        private PS3Icons IconDefinitions;

        public Icons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the definitions the editor loaded and lists the top level icons, as the editor's
        /// PopulateMainMenuListBox does.
        /// </summary>
        internal void SetIconDefinitions(PS3Icons definitions)
        {
            IconDefinitions = definitions;
            lbox_MainIcons.Items.Clear();
            lbox_ChildIcons.Items.Clear();
            foreach (IconDefinition IconDef in IconDefinitions.MainIcon)
            {
                lbox_MainIcons.Items.Add(IconDef.IconName);
            }
            // Nothing is selected yet, so there is no icon for the buttons to act on.
            DisableTopButtons();
            DisableSubButtons();
        }

        #region delete and add icons

        /// <summary>
        /// Deletes a top level icon.
        /// </summary>
        private void DeleteTopIcon(int index)
        {
            // Clears the preview, then stores a null path for the entry's id.
            TopImage.Image = null;

            string xml = IconDefinitions.MainIcon[index].XmlId;
            Helpers.themeManager.SetIconPath(xml, null);
        }

        private void DeleteBottomIcon(int index, int child)
        {
            BottomImage.Image = null;

            string xml = IconDefinitions.MainIcon[index].SubIcons[child].XmlId;            
            Helpers.themeManager.SetIconPath(xml, null);
        }

        /// <summary>
        /// Adds a top level icon.
        /// </summary>
        private void SetNewTopIcon(string file, int index)
        {
            // Only the file name is stored against the id; loading prepends CurrentThemeDirectory,
            // so the copy must happen before the path is recorded.
            string xml = IconDefinitions.MainIcon[index].XmlId;
            // A definition with Width 0 and Height 64 is checked as 128 by 64.
            int width = IconDefinitions.MainIcon[index].Width;
            int height = IconDefinitions.MainIcon[index].Height;

            // if the width or height are invalid then assume the image must be 128*128.
            if (width <=0)
            {
                width = 128;
            }
            if (height <=0)
            {
                height = 128;
            }

            // Check that the image has the expected dimensions.
            if (!Helpers.ValidateImage(file, width, height))
            {
                // A wrong-sized image is neither copied nor recorded, and the preview keeps its
                // old image.
                return;
            }

            // copy the image into the theme dir.
            Helpers.CopyFileToThemeDir(file);

            // update the image box.
            TopImage.Image = Global.GetImage(file);

            // Update resource with new filename.
            Helpers.themeManager.SetIconPath(xml, Helpers.GetFileName(file));
        }

        /// <summary>
        /// Same rules as SetNewTopIcon, applied to SubIcons[sub] of MainIcon[top].
        /// </summary>
        private void SetNewBottomIcon(string file, int top, int sub)
        {
            string xml = IconDefinitions.MainIcon[top].SubIcons[sub].XmlId;
            int width = IconDefinitions.MainIcon[top].SubIcons[sub].Width;
            int height = IconDefinitions.MainIcon[top].SubIcons[sub].Height;

            // if the width or height are invalid then assume the image must be 128*128.
            if (width <= 0)
            {
                width = 128;
            }
            if (height <= 0)
            {
                height = 128;
            }

            // Check that the image has the expected dimensions.
            if (!Helpers.ValidateImage(file, width, height))
            {
                return;
            }

            // copy the image into the theme dir.
            Helpers.CopyFileToThemeDir(file);

            // update the image box.
            BottomImage.Image = Global.GetImage(file);

            // Update resource with new filename.
            Helpers.themeManager.SetIconPath(xml, Helpers.GetFileName(file));
        }

        #endregion

        #region Update form objects

        private void SetTopMenuIcon(string file)
        {
            // A null or empty path loads nothing, leaving the box as the caller cleared it.
            string img = Helpers.CurrentThemeDirectory + file;
            if (!String.IsNullOrEmpty(file))
            {
                TopImage.Image = Global.GetImage(img);
            }
        }

        private void LoadSubmenuListbox(int menu)
        {
            // Clearing also removes the items added in InitializeComponent and drops the selection
            // to -1, which LoadSubIcon ignores.
            lbox_ChildIcons.Items.Clear();
            foreach (IconDefinition i in IconDefinitions.MainIcon[menu].SubIcons)
            {                
                lbox_ChildIcons.Items.Add(i.IconName);
            }
            // Selecting the first child raises SelectedIndexChanged, which loads that child's
            // image.
            EnableTopButtons();
            EnableSubButtons();
        }

        private void DisableSubButtons()
        {
            buttonDeleteBottomIcon.Enabled = false;
            buttonBrowseSub.Enabled = false;
            BottomImage.Image = null;            
        }

        private void EnableSubButtons()
        {
            // An entry without sub icons leaves nothing for them to act on.
            buttonDeleteBottomIcon.Enabled = lbox_ChildIcons.Items.Count > 0;
            buttonBrowseSub.Enabled = lbox_ChildIcons.Items.Count > 0;

            // select first item in listbox.
            if (lbox_ChildIcons.Items.Count > 0)
            {
                lbox_ChildIcons.SelectedItem = lbox_ChildIcons.Items[0];
            }
        }

        private void EnableTopButtons()
        {
            buttonDeleteTopIcon.Enabled = true;
            buttonBrowseTop.Enabled = true;
        }

        private void DisableTopButtons()
        {
            buttonDeleteTopIcon.Enabled = false;
            buttonBrowseTop.Enabled = false;
            TopImage.Image = null;
        }

        #endregion

        #region event handlers

        private void TopLevelListboxChanged(int index)
        {
            // -1 means nothing is selected.
            if (index < 0)
            {
                return;
            }

            // Clear the image.
            TopImage.Image = null;

            // Get the icon path.
            string icon = Helpers.themeManager.GetIconPath(IconDefinitions.MainIcon[index].XmlId);

            // Update the top level image box.
            SetTopMenuIcon(icon);

            // Update the sub-menu list box.
            LoadSubmenuListbox(index);

            // don't allow changing the top icon if it's one we can't change.
            if (IconDefinitions.MainIcon[index].XmlId.ToLower() == "skip")
            {
                // This must run after LoadSubmenuListbox, which re-enables the top buttons. The id
                // is compared in lower case, so "SKIP" also locks the entry.
                buttonBrowseTop.Enabled = false;
                buttonDeleteTopIcon.Enabled = false;
                return;
            }
            buttonBrowseTop.Enabled = true;
            buttonDeleteTopIcon.Enabled = true;
        }

        private void LoadSubIcon(int parent, int child)
        {
            // Either list may report -1, for example while the child list is being cleared.
            if (parent < 0 || child < 0)
            {
                return;
            }

            // Clear the image.
            BottomImage.Image = null;

            string key = IconDefinitions.MainIcon[parent].SubIcons[child].XmlId;

            UpdateBottomIconImage(Helpers.themeManager.GetIconPath(key));
        }

        private void UpdateBottomIconImage(string file)
        {
            string img = Helpers.CurrentThemeDirectory + file;
            if (!String.IsNullOrEmpty(file))
            {
                BottomImage.Image = Global.GetImage(img);
            }
        }

        #endregion        
 
        #region buttons
        
        private void buttonBrowseTop_Click(object sender, EventArgs e)
        {                        
            SetNewTopIcon(Helpers.OpenPngFile(), lbox_MainIcons.SelectedIndex);
        }

        private void buttonDeleteTopIcon_Click(object sender, EventArgs e)
        {
            DeleteTopIcon(lbox_MainIcons.SelectedIndex);
        }

        private void buttonBrowseSub_Click(object sender, EventArgs e)
        {
            SetNewBottomIcon(Helpers.OpenPngFile(), lbox_MainIcons.SelectedIndex, lbox_ChildIcons.SelectedIndex);
        }
        
        private void buttonDeleteBottomIcon_Click(object sender, EventArgs e)
        {
            DeleteBottomIcon(lbox_MainIcons.SelectedIndex, lbox_ChildIcons.SelectedIndex);    
        }

        #endregion

        private void lbox_MainIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            TopLevelListboxChanged(lbox_MainIcons.SelectedIndex);
        }

        private void lbox_ChildIcons_SelectedIndexChanged(object sender, EventArgs e)
        {            
            LoadSubIcon(lbox_MainIcons.SelectedIndex, lbox_ChildIcons.SelectedIndex);
        }
    }
}
