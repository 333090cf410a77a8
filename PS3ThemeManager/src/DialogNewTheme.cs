/*
 * Lists the subfolders of the themes folder as themes to copy, asks for a name, then creates the
 * new theme folder as either an empty folder or a copy of the chosen theme. The folder is created
 * when OK is clicked, before the dialog closes. ShowIt returns the name only after that has
 * worked. The copy choice is enabled only when at least one theme exists. Any failure is shown in
 * a message box and the dialog stays open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Asks for a theme name and whether to start empty or from a copy of a theme in the user's
    /// themes folder (Documents\My Playstation Themes), then makes the new theme's folder there.
    /// </summary>
    public class DialogNewTheme : Form
    {
        private Label labelThemeName;
        private TextBox txt_ThemeName;
        private Label labelIWantTo;
        private RadioButton radioCreateNew;
        private RadioButton radioCopyExisting;
        private Label labelThemeToCopy;
        private ComboBox combo_Themes;
        private Button buttonOk;
        private Button buttonCancel;

        /// <summary>
        /// Worked out once for each dialog instance, from the Personal special folder. ShowIt reads
        /// the theme list from this path and buttonOk_Click creates the new theme here, so both
        /// always point at the same place.
        /// </summary>
        private string ThemeDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes");
        /// <summary>
        /// Set only after the folder has been created, so ShowIt returns null unless creation
        /// succeeded.
        /// </summary>
        private string ThemeName;

        public DialogNewTheme()
        {
            InitializeComponent();
            // Texts come from the resources after InitializeComponent, because the controls do not
            // exist until that call has made them.
            this.labelThemeName.Text = Global.m_ResourceManager.GetString("ThemeName");
            this.labelIWantTo.Text = Global.m_ResourceManager.GetString("IWantTo");
            this.radioCreateNew.Text = Global.m_ResourceManager.GetString("CreateNewTheme");
            this.radioCopyExisting.Text = Global.m_ResourceManager.GetString("CopyExistingTheme");
            this.labelThemeToCopy.Text = Global.m_ResourceManager.GetString("ThemeToCopy");
            this.buttonOk.Text = Global.m_ResourceManager.GetString("Ok");
            this.buttonCancel.Text = Global.m_ResourceManager.GetString("Cancel");
            // The caption reuses a menu item's text, so the '&' that marks its keyboard shortcut
            // is removed.
            this.Text = Global.m_ResourceManager.GetString("FileNewItem").Replace("&", string.Empty);
        }

        /// <summary>
        /// Shows the dialog and returns the new theme's name, or null on Cancel. workingDir is the
        /// editor's install folder; themes are made in the themes folder whatever it holds.
        /// </summary>
        public string ShowIt(string workingDir)
        {
            // When the themes folder does not exist, the list stays empty, which disables the copy
            // choice below.
            if (Directory.Exists(this.ThemeDirectory))
            {
                // Each subfolder's last path part becomes a list entry, and buttonOk_Click later
                // joins that entry back onto ThemeDirectory.
                foreach (string dir in Directory.GetDirectories(this.ThemeDirectory))
                {
                    this.combo_Themes.Items.Add(Path.GetFileName(dir));
                }
            }

            // With no theme to copy, only a new theme can be made.
            this.radioCopyExisting.Enabled = this.combo_Themes.Items.Count > 0;
            if (this.combo_Themes.Items.Count > 0)
            {
                // Selecting the first theme means a copy always has a source once the copy choice
                // is checked.
                this.combo_Themes.SelectedIndex = 0;
            }

            // Cancel closes the dialog through its own DialogResult, and OK closes it only when
            // buttonOk_Click sets DialogResult.OK after a successful create.
            if (this.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            return this.ThemeName;
        }

        /// <summary>
        /// A copy takes every file of the chosen theme, and its XML is renamed to the new name.
        /// An empty name or one that cannot be a folder name keeps the dialog open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            string name = this.txt_ThemeName.Text.Trim();
            // The backslash is tested on its own in addition to the invalid file name characters.
            // A name like "a\b" is rejected, which keeps the target a single folder directly under
            // ThemeDirectory.
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOf('\\') >= 0)
            {
                this.txt_ThemeName.Focus();
                return;
            }

            string target = Path.Combine(this.ThemeDirectory, name);
            try
            {
                // With the copy choice checked but nothing selected, the code falls through to
                // creating an empty folder.
                if (this.radioCopyExisting.Checked && this.combo_Themes.SelectedItem != null)
                {
                    string source = (string)this.combo_Themes.SelectedItem;
                    xDirectory.Copy(Path.Combine(this.ThemeDirectory, source), target);
                    string sourceXml = Path.Combine(target, source + ".xml");
                    // The XML is renamed only when the names differ. Copying with overwrite and
                    // then deleting works as a move that replaces any file already named after the
                    // new theme. For example, copying "Blue" as "Red" leaves Red\Red.xml and no
                    // Red\Blue.xml.
                    if (source != name && File.Exists(sourceXml))
                    {
                        File.Copy(sourceXml, Path.Combine(target, name + ".xml"), true);
                        File.Delete(sourceXml);
                    }
                }
                else
                {
                    // Directory.CreateDirectory does not fail when the folder already exists, so
                    // an existing theme name is accepted and its folder is kept as it is.
                    Directory.CreateDirectory(target);
                }
            }
            catch (Exception ex)
            {
                // Returning here leaves ThemeName and DialogResult unchanged, so the user can
                // correct the input and try again.
                MessageBox.Show(ex.Message, Global.m_ResourceManager.GetString("AnErrorHasOccurred"));
                return;
            }

            this.ThemeName = name;
            // Setting DialogResult on a modal form closes it, which ends the ShowDialog call in
            // ShowIt.
            this.DialogResult = DialogResult.OK;
        }

        private void radioCopyExisting_CheckedChanged(object sender, EventArgs e)
        {
            // The list is disabled at start-up in InitializeComponent and is usable only while the
            // copy choice is checked.
            this.combo_Themes.Enabled = this.radioCopyExisting.Checked;
        }

        /// <summary>
        /// Builds the layout only, with no texts; the constructor fills in the texts. Enter acts as
        /// OK, and Escape acts as Cancel through CancelButton and the DialogResult of buttonCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelThemeName = new System.Windows.Forms.Label();
            this.txt_ThemeName = new System.Windows.Forms.TextBox();
            this.labelIWantTo = new System.Windows.Forms.Label();
            this.radioCreateNew = new System.Windows.Forms.RadioButton();
            this.radioCopyExisting = new System.Windows.Forms.RadioButton();
            this.labelThemeToCopy = new System.Windows.Forms.Label();
            this.combo_Themes = new System.Windows.Forms.ComboBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelThemeName
            // 
            this.labelThemeName.AutoSize = true;
            this.labelThemeName.Location = new System.Drawing.Point(12, 15);
            this.labelThemeName.Name = "labelThemeName";
            // 
            // txt_ThemeName
            // 
            this.txt_ThemeName.Location = new System.Drawing.Point(110, 12);
            this.txt_ThemeName.Name = "txt_ThemeName";
            this.txt_ThemeName.Size = new System.Drawing.Size(230, 20);
            this.txt_ThemeName.TabIndex = 0;
            // 
            // labelIWantTo
            // 
            this.labelIWantTo.AutoSize = true;
            this.labelIWantTo.Location = new System.Drawing.Point(12, 45);
            this.labelIWantTo.Name = "labelIWantTo";
            // 
            // radioCreateNew
            // 
            this.radioCreateNew.AutoSize = true;
            this.radioCreateNew.Checked = true;
            this.radioCreateNew.Location = new System.Drawing.Point(30, 65);
            this.radioCreateNew.Name = "radioCreateNew";
            this.radioCreateNew.TabIndex = 1;
            // 
            // radioCopyExisting
            // 
            this.radioCopyExisting.AutoSize = true;
            this.radioCopyExisting.Location = new System.Drawing.Point(30, 88);
            this.radioCopyExisting.Name = "radioCopyExisting";
            this.radioCopyExisting.TabIndex = 2;
            this.radioCopyExisting.CheckedChanged += new System.EventHandler(this.radioCopyExisting_CheckedChanged);
            // 
            // labelThemeToCopy
            // 
            this.labelThemeToCopy.AutoSize = true;
            this.labelThemeToCopy.Location = new System.Drawing.Point(12, 118);
            this.labelThemeToCopy.Name = "labelThemeToCopy";
            // 
            // combo_Themes
            // 
            this.combo_Themes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Themes.Enabled = false;
            this.combo_Themes.Location = new System.Drawing.Point(110, 115);
            this.combo_Themes.Name = "combo_Themes";
            this.combo_Themes.Size = new System.Drawing.Size(230, 21);
            this.combo_Themes.TabIndex = 3;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(184, 150);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(265, 150);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            // 
            // DialogNewTheme
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 185);
            this.Controls.Add(this.labelThemeName);
            this.Controls.Add(this.txt_ThemeName);
            this.Controls.Add(this.labelIWantTo);
            this.Controls.Add(this.radioCreateNew);
            this.Controls.Add(this.radioCopyExisting);
            this.Controls.Add(this.labelThemeToCopy);
            this.Controls.Add(this.combo_Themes);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogNewTheme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
