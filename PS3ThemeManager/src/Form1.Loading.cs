/*
 * Loads a theme into an editor form and shows its parts: languages, background sets, menu icons
 * and pointer position. The constructor builds the controls, then PostInit wires drive events,
 * checks for the compiler next to the current directory and locks the three editing tabs. After
 * that come an update check, the removable-drive list and localized captions. A theme enters
 * through LoadTheme, from an XML file picked in a dialog, or through CreateNewTheme, from a name
 * typed in a dialog. Both set CurrentXMLFile, CurrentThemeDir and CurrentTheme before calling
 * ThemeLoaded, which refills the controls and unlocks the tabs. Image paths in the theme are
 * joined to CurrentThemeDir.
 */
namespace PS3ThemeManager
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Bytes left of the 262144-byte sound effect budget.
        /// </summary>
        private int seRemaining = 262144;
        private StringCollection P3Tfile = new StringCollection();
        /// <summary>
        /// Reads a theme XML file into a Theme object. LoadTheme and CreateNewTheme both go through
        /// it, each passing a full path.
        /// </summary>
        private XMLTools XMLtool = new XMLTools();
        /// <summary>
        /// Starts as an empty Theme and is replaced whole when a theme is loaded. The background,
        /// icon, preview and language methods below all read from it, so it must be assigned before
        /// ThemeLoaded runs.
        /// </summary>
        private Theme CurrentTheme = new Theme();
        /// <summary>
        /// Starts true. SelectAvailableThemeInformationItems sets it to false when the loaded theme
        /// has a Default-language entry, and nothing in this code sets it back to true.
        /// </summary>
        private bool RunOnce = true;

        /// <summary>
        /// The order of these calls matters. InitializeComponent must create the controls before
        /// PostInit and SetCulture touch tabControl1, the combo box and the captions.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            PostInit();
			// Any Updates dialog is modal, so construction pauses here until the user closes it,
			// before the form is ever shown.
			this.CheckForUpdates();
            // Fills the drive list once, at startup. Later changes arrive through the
            // DriveDetector events hooked up in PostInit.
            this.PopulateDriveComboBox();
            // SetCulture sets every caption, so captions placed by the designer are overwritten
            // here.
            this.SetCulture();
			// Runs after InitializeComponent, so this fixed position replaces whatever location
			// the designer gave pictureBoxPoint.
			pictureBoxPoint.Location = new Point(62,13);
        }

        /// <summary>
        /// An exception at any step is shown in a message box, and the steps after it are skipped.
        /// For example, if the compiler check throws, WorkingDir stays unset and the tabs keep
        /// their designer state.
        /// </summary>
        private void PostInit()
        {
            try
            {
                ll_PreviewTheme.Links.Add(0, 50, "http://www.themes.example");
                TopLevel = true;
                // The two handlers keep USBDriveComboBox in step with drives plugged in or pulled
                // out while the form is open.
                driveDetector = new DriveDetector();
                driveDetector.DeviceArrived += new DriveDetectorEventHandler(this.OnDriveArrived);
                driveDetector.DeviceRemoved += new DriveDetectorEventHandler(this.OnDriveRemoved);
                // The compiler is looked for in the process's current directory, not in the folder
                // the executable sits in. GenerateTheme runs it from WorkingDir, which is the same
                // directory.
                if (!File.Exists(Directory.GetCurrentDirectory() + @"\p3tcompiler.exe"))
                {
                    // This disables the whole form and sets CloseTheForm. The form is not closed
                    // here, and the lines after this one still run.
                    p3tcompilerMissing();
                }
                // The trailing backslash lets LoadTheme and CreateNewTheme append "themes\" or
                // "Themes\" straight onto it.
                WorkingDir = Directory.GetCurrentDirectory() + @"\";
                // The editing tabs stay locked until EnableUI runs after a theme has loaded, so no
                // control edits the empty starting Theme.
                tabControl1.TabPages[0].Enabled = false;
                tabControl1.TabPages[1].Enabled = false;
                tabControl1.TabPages[2].Enabled = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

		private void CheckForUpdates()
        {
            // Nothing is shown unless Global reports that an update is available.
            if (Global.IsUpdateAvailable())
            {
                new Updates().ShowDialog();
            }
        }

        private void PopulateDriveComboBox()
        {
            try
            {
                // Any exception ends the whole scan. Drives after that one are not listed.
                foreach (string drive in Directory.GetLogicalDrives())
                {
                    DriveInfo info = new DriveInfo(drive);
                    // Keeps removable drives but skips the A and B letters even when they report
                    // as removable. Lower-casing makes "A:\" and "a:\" both match.
                    if (((info.DriveType == DriveType.Removable) && (drive.ToLower() != @"a:\")) && (drive.ToLower() != @"b:\"))
                    {
                        // The item text is the drive root alone, e.g. "E:\": CopyThemeToUSB uses it as
                        // the path prefix, and OnDriveRemoved matches it against the event's drive.
                        USBDriveComboBox.Items.Add(drive);
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        /// <summary>
        /// Setting CurrentUICulture on this thread comes first. ResourceManager.GetString with no
        /// culture argument looks strings up in the current thread's CurrentUICulture, so every
        /// caption below follows Global.m_Culture. Both list boxes are cleared and rebuilt, and
        /// clearing clbLanguage drops its check marks. If this runs after a theme is loaded, the
        /// languages ticked by SelectAvailableThemeInformationItems are lost.
        /// </summary>
        private void SetCulture()
        {
            Thread.CurrentThread.CurrentUICulture = Global.m_Culture;
            this.PopulateLanguageListbox();
            this.groupBoxThemeExtraction.Text = Global.m_ResourceManager.GetString("ThemeExtraction");
            this.ButtonExtractP3T.Text = Global.m_ResourceManager.GetString("ExtractP3T");
            this.GroupBoxMoveToMemoryStick.Text = Global.m_ResourceManager.GetString("MoveTheme");
            this.LabelSelectTheme.Text = Global.m_ResourceManager.GetString("SelectTheme");
            this.LabelSelectMemoryStick.Text = Global.m_ResourceManager.GetString("SelectMemoryStick");
            this.ButtonMoveToDrive.Text = Global.m_ResourceManager.GetString("MoveToSelectedDrive");
            this.tabPage4.Text = Global.m_ResourceManager.GetString("AdditionalCommands");
            this.buttonBackgroundHD.Text = Global.m_ResourceManager.GetString("BrowseHDBackground");
            this.buttonBackgroundSD.Text = Global.m_ResourceManager.GetString("BrowseSDBackground");
            this.buttonAddBackgroundSet.Text = Global.m_ResourceManager.GetString("AddBackgroundSet");
            this.buttonDeleteBackgroundSet.Text = Global.m_ResourceManager.GetString("DeleteBackgroundSet");
            this.checkBoxBackground.Text = Global.m_ResourceManager.GetString("ShowBackgroundDuringPreview");
            this.groupBoxBackgroundNotes.Text = Global.m_ResourceManager.GetString("BackgroundNotes");
            this.LabelBackgroundNotes.Text = Global.m_ResourceManager.GetString("BackgroundNoteText");
            this.tabPage2.Text = Global.m_ResourceManager.GetString("Backgrounds");
            this.LabelMainMenuIcons.Text = Global.m_ResourceManager.GetString("MainMenuIcons");
            this.LabelSubmenuIcons.Text = Global.m_ResourceManager.GetString("SubMenuIcons");
            this.buttonBrowseTop.Text = Global.m_ResourceManager.GetString("Browse");
            this.buttonBrowseSub.Text = Global.m_ResourceManager.GetString("Browse");
            this.buttonDeleteTopIcon.Text = Global.m_ResourceManager.GetString("Delete");
            this.buttonDeleteBottomIcon.Text = Global.m_ResourceManager.GetString("Delete");
            this.groupBoxThemeColor.Text = Global.m_ResourceManager.GetString("ThemeColor");
            this.groupBoxFont.Text = Global.m_ResourceManager.GetString("Font");
            this.groupBoxPointers.Text = Global.m_ResourceManager.GetString("Pointers");
            this.LabelPointerX.Text = Global.m_ResourceManager.GetString("PointerX");
            this.LabelPointerY.Text = Global.m_ResourceManager.GetString("PointerY");
            this.buttonPointerBrowse.Text = Global.m_ResourceManager.GetString("Browse");
            this.tabPage3.Text = Global.m_ResourceManager.GetString("IconsColorsFont");
            // The two-digit number is appended to the localized word with no space between them.
            // The twelve labels differ only in their suffix, 01 to 12.
            this.Color01.Text = Global.m_ResourceManager.GetString("Color") + "01";
            this.Color02.Text = Global.m_ResourceManager.GetString("Color") + "02";
            this.Color03.Text = Global.m_ResourceManager.GetString("Color") + "03";
            this.Color04.Text = Global.m_ResourceManager.GetString("Color") + "04";
            this.Color05.Text = Global.m_ResourceManager.GetString("Color") + "05";
            this.Color06.Text = Global.m_ResourceManager.GetString("Color") + "06";
            this.Color07.Text = Global.m_ResourceManager.GetString("Color") + "07";
            this.Color08.Text = Global.m_ResourceManager.GetString("Color") + "08";
            this.Color09.Text = Global.m_ResourceManager.GetString("Color") + "09";
            this.Color10.Text = Global.m_ResourceManager.GetString("Color") + "10";
            this.Color11.Text = Global.m_ResourceManager.GetString("Color") + "11";
            this.Color12.Text = Global.m_ResourceManager.GetString("Color") + "12";
            this.PopulateMainMenuListBox();
            this.tabPage1.Text = Global.m_ResourceManager.GetString("ThemeInformationTabText");
            this.LabelThemeName.Text = Global.m_ResourceManager.GetString("ThemeName");
            this.LabelThemeIcon.Text = Global.m_ResourceManager.GetString("ThemeIcon");
            this.LabelThemePreview.Text = Global.m_ResourceManager.GetString("ThemePreview");
            this.LabelCreatorIcon.Text = Global.m_ResourceManager.GetString("AuthorIcon");
            this.ButtonThemeIconBrowse.Text = Global.m_ResourceManager.GetString("Browse");
            this.ButtonCreatorIconBrowse.Text = Global.m_ResourceManager.GetString("Browse");
            this.ButtonViewPreview.Text = Global.m_ResourceManager.GetString("ViewPreview");
            this.ButtonGeneratepreview.Text = Global.m_ResourceManager.GetString("GeneratePreview");
            this.TestDriveButton.Text = Global.m_ResourceManager.GetString("TestDrive");
            this.LabelLanguage.Text = Global.m_ResourceManager.GetString("Language");
            this.LabelAuthor.Text = Global.m_ResourceManager.GetString("Author");
            this.LabelComment.Text = Global.m_ResourceManager.GetString("Comment");
            this.LabelGenere.Text = Global.m_ResourceManager.GetString("Genre");
            this.LabelURL.Text = Global.m_ResourceManager.GetString("URL");
            this.LabelVersion.Text = Global.m_ResourceManager.GetString("Version");
            this.fileToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileMenuItem");
            this.newToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileNewItem");
            this.openToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileOpenItem");
            this.saveToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileSaveItem");
            this.exitToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileExitItem");
            this.helpToolStripMenuItem.Text = Global.m_ResourceManager.GetString("HelpMenuItem");
            this.aboutToolStripMenuItem.Text = Global.m_ResourceManager.GetString("HelpAboutItem");
            // The @ string matches the four characters backslash, r, backslash, n as stored in the
            // resource. Replacing them with a real CR LF lets the button caption break across two
            // lines.
            this.buttonNewTheme.Text = Global.m_ResourceManager.GetString("NewTheme").Replace(@"\r\n", "\r\n");
            this.buttonOpenTheme.Text = Global.m_ResourceManager.GetString("FileOpenItem");
            this.buttonSaveTheme.Text = Global.m_ResourceManager.GetString("FileSaveItem");
            this.buttonGenerateTheme.Text = Global.m_ResourceManager.GetString("BuildTheme");
            this.buttonQuit.Text = Global.m_ResourceManager.GetString("Quit");
        }

        /// <summary>
        /// Ten rows, from User through General, in the same order as the TopMenu cases in
        /// LoadSubIcon. ThemeLoaded passes a row index of this list to TopLevelListboxChanged, so
        /// reordering the rows changes which menu a row maps to.
        /// </summary>
        private void PopulateMainMenuListBox()
        {
            // Clearing first lets SetCulture rebuild the list in a new language instead of adding
            // a second set of ten rows.
            ListboxMainMenuIcons.Items.Clear();
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuUser"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuSettings"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuPhoto"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuMusic"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuVideo"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuGame"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuNetwork"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuFriends"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuTV"));
            ListboxMainMenuIcons.Items.Add(Global.m_ResourceManager.GetString("MainMenuGeneral"));
        }

        /// <summary>
        /// Seventeen rows, from Default at 0 to Norwegian at 16.
        /// SelectAvailableThemeInformationItems casts ThemeLanguage values to these row numbers.
        /// Clear() also removes every check mark.
        /// </summary>
        private void PopulateLanguageListbox()
        {
            clbLanguage.Items.Clear();
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageDefault"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageEnglish"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageJapanese"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageFrench"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageSpanish"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageGerman"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageItalian"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageDutch"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguagePortuguese"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageRussian"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageKorean"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageChineseTraditional"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageChineseSimplified"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageFinnish"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageSwedish"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageDanish"));
            clbLanguage.Items.Add(Global.m_ResourceManager.GetString("LanguageNorwegian"));
        }

        private void p3tcompilerMissing()
        {
            // The disabled form takes no input. CloseTheForm is set here but not read in this
            // code.
            this.Enabled = false;
            this.CloseTheForm = true;
        }

        /// <summary>
        /// If the dialog is cancelled or the file fails ValidateFile, CurrentTheme, CurrentXMLFile
        /// and CurrentThemeDir keep their previous values. A rejected file also shows the
        /// InvalidXML error.
        /// </summary>
        private void LoadTheme()
        {
            openFileDialog.Filter = "XML Files|*.xml";
            // Clears the name left from the last open, so the dialog does not offer the previous
            // file again.
            openFileDialog.FileName = null;
            openFileDialog.InitialDirectory = CurrentThemeDir;
            // The dialog starts in the folder of the open theme. Before any theme has loaded, it
            // starts in the themes folder under WorkingDir.
            if (CurrentThemeDir != null)
            {
                openFileDialog.InitialDirectory = CurrentThemeDir;
            }
            else
            {
                openFileDialog.InitialDirectory = WorkingDir + @"themes\";
            }
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                if (!ValidateFile(fileName))
                {
                    Global.ShowError(ErrorMessage.InvalidXML);
                    return;
                }
                // OpenFileDialog returns a full path, so a backslash is present. For
                // C:\themes\Foo\foo.xml, lastSlash is 13 and the theme directory becomes C:\themes\Foo\.
                int lastSlash = fileName.LastIndexOf(@"\");
                // GenerateTheme passes CurrentXMLFile to the compiler, so it is updated to the
                // file just chosen.
                CurrentXMLFile = fileName;
                CurrentThemeDir = fileName.Substring(0, lastSlash) + @"\";
                // The returned Theme replaces the old one outright. Nothing from the previous
                // theme is merged in.
                CurrentTheme = XMLtool.LoadTheme(fileName);
                ThemeLoaded();
            }
        }

        /// <summary>
        /// Runs after a theme has replaced CurrentTheme. It clears the background selection, ticks
        /// the theme's languages and shows its first entry, unlocks the tabs, refills the
        /// background sets and selects the first main-menu row, then loads the pointer position.
        /// </summary>
        private void ThemeLoaded()
        {
            ResetUI();
            SelectAvailableThemeInformationItems();
            UpdateUI();
            EnableUI();
            PopulateBGSets();
            GetRemainingSEBytes();
            // Setting SelectedIndex raises no change event when row 0 is already selected. The
            // explicit call still refreshes the sub-icons for the new theme in that case.
            ListboxMainMenuIcons.SelectedIndex = 0;
            TopLevelListboxChanged(ListboxMainMenuIcons.SelectedIndex);
            // The pointer boxes change only when both coordinates are present. Otherwise they keep
            // the values from the previous theme. decimal.Parse throws FormatException on
            // non-numeric text such as "abc". Assigning a Value outside the control's Minimum to
            // Maximum range throws ArgumentOutOfRangeException. With LocX "12", the X box gets 12.
            if (!(string.IsNullOrEmpty(CurrentTheme.ArrowPointerTheme.LocX) || string.IsNullOrEmpty(CurrentTheme.ArrowPointerTheme.LocY)))
            {
                PointerXnumericUpDown.Value = decimal.Parse(CurrentTheme.ArrowPointerTheme.LocX);
                PointerYnumericUpDown.Value = decimal.Parse(CurrentTheme.ArrowPointerTheme.LocY);
            }
            // PointersListbox must hold at least one item, or setting index 0 throws.
            PointersListbox.SelectedIndex = 0;
        }

        private void SelectAvailableThemeInformationItems()
        {
            // Ticks left from the theme shown before are cleared first. The theme holds no entry
            // for these, so ItemCheck only sets the DEFAULT that is already there.
            for (int i = 1; i < clbLanguage.Items.Count; i++)
            {
                // Row i is unticked when ThemeInfo at position i is not language i. This relies on
                // ThemeInfo having an entry at each ticked row index, with position i holding
                // language i.
                if (clbLanguage.GetItemChecked(i) && CurrentTheme.ThemeInfo[i].Lang != (ThemeLanguage)i)
                {
                    clbLanguage.SetItemChecked(i, false);
                }
            }
            // These are separate ifs, so each entry ticks at most the one row matching its Lang.
            // Entries with the same language just tick the same row again.
            foreach (ThemeInformationBase info in CurrentTheme.ThemeInfo)
            {
                if (info.Lang == ThemeLanguage.Default)
                {
                    clbLanguage.SetItemChecked(0, true);
                    // RunOnce turns false only when a Default entry is found.
                    RunOnce = false;
                }
                if (info.Lang == ThemeLanguage.English)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.English, true);
                }
                if (info.Lang == ThemeLanguage.Japanese)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Japanese, true);
                }
                if (info.Lang == ThemeLanguage.French)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.French, true);
                }
                if (info.Lang == ThemeLanguage.Spanish)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Spanish, true);
                }
                if (info.Lang == ThemeLanguage.German)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.German, true);
                }
                if (info.Lang == ThemeLanguage.Italian)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Italian, true);
                }
                if (info.Lang == ThemeLanguage.Dutch)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Dutch, true);
                }
                if (info.Lang == ThemeLanguage.Portuguese)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Portuguese, true);
                }
                if (info.Lang == ThemeLanguage.Russian)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Russian, true);
                }
                if (info.Lang == ThemeLanguage.Korean)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Korean, true);
                }
                if (info.Lang == ThemeLanguage.ChineseTraditional)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.ChineseTraditional, true);
                }
                if (info.Lang == ThemeLanguage.ChineseSimplified)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.ChineseSimplified, true);
                }
                if (info.Lang == ThemeLanguage.Finnish)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Finnish, true);
                }
                if (info.Lang == ThemeLanguage.Swedish)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Swedish, true);
                }
                if (info.Lang == ThemeLanguage.Danish)
                {
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Danish, true);
                }
                if (info.Lang == ThemeLanguage.Norwegian)
                {
                    // Norwegian, 16, is the last row. ThemeLanguage's values must match the row order
                    // in PopulateLanguageListbox: Default is 0, English 1, and so on up to
                    // Norwegian at 16. If one list is reordered and the other is not, the wrong
                    // languages get checked.
                    clbLanguage.SetItemChecked((int)ThemeLanguage.Norwegian, true);
                }
            }
            // Puts the fields of ThemeInfo entry 0 into the form, then selects the Default row, 0,
            // in the language list.
            ThemeInfoToUI(0);
            clbLanguage.SelectedIndex = 0;
        }

        /// <summary>
        /// Reverses the lock set in PostInit. CreateNewTheme calls this and then ThemeLoaded calls
        /// it again; enabling twice has the same effect as once. lb_sounds must hold at least one
        /// item, or setting index 0 throws.
        /// </summary>
        private void EnableUI()
        {
            tabControl1.TabPages[0].Enabled = true;
            tabControl1.TabPages[1].Enabled = true;
            tabControl1.TabPages[2].Enabled = true;
            TestDriveButton.Enabled = true;
            buttonSaveTheme.Enabled = true;
            buttonGenerateTheme.Enabled = true;
            saveToolStripMenuItem.Enabled = true;
            groupBox2.Enabled = true;
            lb_sounds.SelectedIndex = 0;
        }

        private void OnDriveArrived(object sender, DriveDetectorEventArgs e)
        {
            // Adds e.Drive as it comes, without the removable-type or A/B check that
            // PopulateDriveComboBox applies.
            USBDriveComboBox.Items.Add(e.Drive);
        }

        private void OnDriveRemoved(object sender, DriveDetectorEventArgs e)
        {
            // Items.Remove drops the first item equal to e.Drive. It does nothing when no item
            // matches.
            USBDriveComboBox.Items.Remove(e.Drive);
        }

        private void ResetUI()
        {
            // -1 means no background set is selected. PopulateBGSets later selects row 0 when the
            // new theme has sets.
            listBoxBackGroundSets.SelectedIndex = -1;
        }

        /// <summary>
        /// An empty or null name from the dialog means no theme was created, and nothing changes.
        /// Otherwise the theme is read from Themes\&lt;name&gt;\&lt;name&gt;.xml under WorkingDir,
        /// so that file must exist by the time ShowIt returns. With WorkingDir C:\app\ and the name
        /// Blue, the file is C:\app\Themes\Blue\Blue.xml and the theme directory is
        /// C:\app\Themes\Blue\.
        /// </summary>
        private void CreateNewTheme()
        {
            DialogNewTheme dialog = new DialogNewTheme();
            string name = dialog.ShowIt(WorkingDir);
            if (!string.IsNullOrEmpty(name))
            {
                EnableUI();
                CurrentXMLFile = WorkingDir + @"Themes\" + name + @"\" + name + ".xml";
                CurrentThemeDir = WorkingDir + @"Themes\" + name + @"\";
                CurrentTheme = XMLtool.LoadTheme(CurrentXMLFile);
                ThemeLoaded();
            }
        }

        private void GenerateTheme()
        {
			if (!this.ValidateTheme())
			{
				MessageBox.Show("Your Theme is incomplete, please finish before generating a theme", "You messed something up!");
			}
			else{
				Process process = new Process();
				// The result is CurrentXMLFile wrapped in double quotes, so a path with spaces
				// reaches the compiler as one argument. C:\My Themes\a.xml becomes "C:\My
				// Themes\a.xml".
				string arguments = this.CurrentXMLFile.Replace(this.CurrentXMLFile, "\"" + this.CurrentXMLFile + "\"");
				process.EnableRaisingEvents = false;
				process.StartInfo.WorkingDirectory = this.WorkingDir;
				// The default UseShellExecute is true, and in that mode the executable is looked
				// up in WorkingDirectory. It is the compiler that PostInit checks for.
				process.StartInfo.FileName = "p3tcompiler.exe";
				process.StartInfo.Arguments = arguments;
				process.Start();
				// WaitForExit blocks the UI thread, so the form does not respond until the
				// compiler ends.
				process.WaitForExit();
				// Any nonzero exit code brings up the localized error message. A zero exit code
				// shows nothing.
				if (process.ExitCode != 0)
				{
					MessageBox.Show(Global.m_ResourceManager.GetString("AnErrorHasOccurred"));
				}
			}
        }

        private bool ValidateTheme()
        {
            return true;
        }

        /// <summary>
        /// Clears BottomImage as well as disabling the buttons, so no icon from the last selection
        /// stays on view.
        /// </summary>
        private void DisableSubButtons()
        {
            buttonDeleteBottomIcon.Enabled = false;
            buttonBrowseSub.Enabled = false;
            BottomImage.Image = null;
        }

        private void EnableSubButtons()
        {
            buttonDeleteBottomIcon.Enabled = true;
            buttonBrowseSub.Enabled = true;
            // Selects the first sub-item. SubLevelIconListbox must hold at least one item, or
            // Items[0] throws ArgumentOutOfRangeException.
            SubLevelIconListbox.SelectedItem = SubLevelIconListbox.Items[0];
        }

        /// <summary>
        /// Enables the buttons but leaves TopImage as it is. DisableTopButtons, by contrast, also
        /// clears the image.
        /// </summary>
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

        /// <summary>
        /// Adds one numbered row per background set. Row i stands for BackgroundItem[i], and
        /// ThemeBackgroundToUI depends on that match. The number is the row count plus one at the
        /// moment of adding, so three sets give the localized "Backgrounds" word followed by 1, 2
        /// and 3.
        /// </summary>
        private void PopulateBGSets()
        {
            listBoxBackGroundSets.Items.Clear();
            foreach (BackgroundBase background in CurrentTheme.BackgroundItem)
            {
                listBoxBackGroundSets.Items.Add(Global.m_ResourceManager.GetString("Backgrounds") + " " + (listBoxBackGroundSets.Items.Count + 1));
            }
            // An empty theme leaves no selection, at -1. ThemeBackgroundToUI then shows nothing.
            if (listBoxBackGroundSets.Items.Count > 0)
            {
                listBoxBackGroundSets.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the preview of ThemeInfo entry 0, so ThemeInfo must hold at least one entry. The
        /// file path is relative to CurrentThemeDir. An empty value or the text "undefined" opens
        /// the dialog with no background image.
        /// </summary>
        private void ShowPreview()
        {
            frmImagePreview preview = new frmImagePreview();
            string previewImage = CurrentTheme.ThemeInfo[0].PreviewImage;
            if (!string.IsNullOrEmpty(previewImage) && (previewImage != "undefined"))
            {
                preview.BackgroundImage = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[0].PreviewImage);
            }
            preview.ShowDialog();
        }

        /// <summary>
        /// child is the sub-list row index cast to the menu's enum. Any index with no matching
        /// case, including -1, leaves BottomImage as LoadSubIcon cleared it. The user menu has one
        /// icon, CreateNewUser.
        /// </summary>
        private void UpdateIconsUserMenu(int child)
        {
            if ((UserMenu)child == UserMenu.CreateNewUser)
            {
                UpdateBottomIconImage(CurrentTheme.CreateNewUserIcon);
            }
        }

        /// <summary>
        /// Each case passes one icon path to UpdateBottomIconImage. The enum value must equal that
        /// item's row in SubLevelIconListbox, or the wrong icon appears.
        /// </summary>
        private void UpdateIconsSettingsMenu(int child)
        {
            switch ((SettingsMenu)child)
            {
                case SettingsMenu.SystemUpdate:
                    UpdateBottomIconImage(CurrentTheme.SystemUpdateIcon);
                    break;

                case SettingsMenu.GameSettings:
                    UpdateBottomIconImage(CurrentTheme.GameSettingsIcon);
                    break;

                case SettingsMenu.BDDVDSettings:
                    UpdateBottomIconImage(CurrentTheme.BDDVDSettingIcon);
                    break;

                case SettingsMenu.MusicSettings:
                    UpdateBottomIconImage(CurrentTheme.MusicSettingsIcon);
                    break;

                case SettingsMenu.ChatSettings:
                    UpdateBottomIconImage(CurrentTheme.ChatSettingsIcon);
                    break;

                case SettingsMenu.SystemSettings:
                    UpdateBottomIconImage(CurrentTheme.SystemSettingsIcon);
                    break;

                case SettingsMenu.ThemeSettings:
                    UpdateBottomIconImage(CurrentTheme.ThemeSettingsIcon);
                    break;

                case SettingsMenu.DateTimeSettings:
                    UpdateBottomIconImage(CurrentTheme.DateTimeSettingsIcon);
                    break;

                case SettingsMenu.AccessorySettings:
                    UpdateBottomIconImage(CurrentTheme.AccessorySettingsIcon);
                    break;

                case SettingsMenu.PrinterSettings:
                    UpdateBottomIconImage(CurrentTheme.PrinterSettingsIcon);
                    break;

                case SettingsMenu.DisplaySettings:
                    UpdateBottomIconImage(CurrentTheme.DisplaySettingsIcon);
                    break;

                case SettingsMenu.SoundSettings:
                    UpdateBottomIconImage(CurrentTheme.SoundSettingsIcon);
                    break;

                case SettingsMenu.SecuritySettings:
                    UpdateBottomIconImage(CurrentTheme.SecuritySettingsIcon);
                    break;

                case SettingsMenu.RemotePlaySettings:
                    UpdateBottomIconImage(CurrentTheme.RemotePlaySettingsIcon);
                    break;

                case SettingsMenu.NetworkSettings:
                    UpdateBottomIconImage(CurrentTheme.NetworkSettingsIcon);
                    break;

                case SettingsMenu.SettingItem:
                    UpdateBottomIconImage(CurrentTheme.SettingItemIcon);
                    break;
            }
        }

        /// <summary>
        /// The folder row shows the theme's album icon, DefaultPhotoAlbumIcon.
        /// </summary>
        private void UpdateIconsPhotoMenu(int child)
        {
            switch ((PhotoMenu)child)
            {
                case PhotoMenu.DefaultPhotoFile:
                    UpdateBottomIconImage(CurrentTheme.DefaultPhotoFileIcon);
                    break;

                case PhotoMenu.DefaultPhotoFolder:
                    UpdateBottomIconImage(CurrentTheme.DefaultPhotoAlbumIcon);
                    break;
            }
        }

        /// <summary>
        /// The folder row shows the theme's album icon, DefaultMusicAlbumIcon.
        /// </summary>
        private void UpdateIconsMusicMenu(int child)
        {
            switch ((MusicMenu)child)
            {
                case MusicMenu.DefaultMusicFile:
                    UpdateBottomIconImage(CurrentTheme.DefaultMusicFileIcon);
                    break;

                case MusicMenu.DefaultMusicFolder:
                    UpdateBottomIconImage(CurrentTheme.DefaultMusicAlbumIcon);
                    break;
            }
        }

        private void UpdateIconsVideoMenu(int child)
        {
            switch ((VideoMenu)child)
            {
                case VideoMenu.DefaultVideoFile:
                    UpdateBottomIconImage(CurrentTheme.DefaultVideoFileIcon);
                    break;

                case VideoMenu.DefaultVideoFolder:
                    UpdateBottomIconImage(CurrentTheme.DefaultVideoFolderIcon);
                    break;
            }
        }

        /// <summary>
        /// The SavedDataUtility row shows the icon stored as SaveDataUtilityIcon.
        /// </summary>
        private void UpdateIconsGameMenu(int child)
        {
            switch ((GameMenu)child)
            {
                case GameMenu.GameDataUtility:
                    UpdateBottomIconImage(CurrentTheme.GameDataUtilityIcon);
                    break;

                case GameMenu.MemoryCardUtility:
                    UpdateBottomIconImage(CurrentTheme.MemoryCardUtilityIcon);
                    break;

                case GameMenu.NewMemoryCard:
                    UpdateBottomIconImage(CurrentTheme.NewMemoryCardIcon);
                    break;

                case GameMenu.SavedDataUtility:
                    UpdateBottomIconImage(CurrentTheme.SaveDataUtilityIcon);
                    break;
            }
        }

        /// <summary>
        /// Four rows. OnlineInstructionManual shows OnlineManualIcon.
        /// </summary>
        private void UpdateIconsNetworkMenu(int child)
        {
            switch ((NetworkMenu)child)
            {
                case NetworkMenu.OnlineInstructionManual:
                    UpdateBottomIconImage(CurrentTheme.OnlineManualIcon);
                    break;

                case NetworkMenu.RemotePlay:
                    UpdateBottomIconImage(CurrentTheme.RemotePlayIcon);
                    break;

                case NetworkMenu.InternetBrowser:
                    UpdateBottomIconImage(CurrentTheme.InternetBrowserIcon);
                    break;

                case NetworkMenu.DownloadManagement:
                    UpdateBottomIconImage(CurrentTheme.DownloadManagementIcon);
                    break;
            }
        }

        /// <summary>
        /// Ten rows, each mapped to its own icon field. Received and Sent show the mailbox
        /// sub-icons.
        /// </summary>
        private void UpdateIconsFriendsMenu(int child)
        {
            switch ((FriendsMenu)child)
            {
                case FriendsMenu.BlockList:
                    UpdateBottomIconImage(CurrentTheme.BlockListIcon);
                    break;

                case FriendsMenu.AddFriend:
                    UpdateBottomIconImage(CurrentTheme.AddFriendIcon);
                    break;

                case FriendsMenu.PlayersMet:
                    UpdateBottomIconImage(CurrentTheme.PlayersMetIcon);
                    break;

                case FriendsMenu.StartNewChat:
                    UpdateBottomIconImage(CurrentTheme.StartNewChatIcon);
                    break;

                case FriendsMenu.ChatRoom:
                    UpdateBottomIconImage(CurrentTheme.ChatroomIcon);
                    break;

                case FriendsMenu.MailBox:
                    UpdateBottomIconImage(CurrentTheme.MailboxIcon);
                    break;

                case FriendsMenu.Received:
                    UpdateBottomIconImage(CurrentTheme.MailboxRecievedIcon);
                    break;

                case FriendsMenu.Sent:
                    UpdateBottomIconImage(CurrentTheme.MailboxSentIcon);
                    break;

                case FriendsMenu.CreateMessage:
                    UpdateBottomIconImage(CurrentTheme.CreateMessageIcon);
                    break;

                case FriendsMenu.AccountManagement:
                    UpdateBottomIconImage(CurrentTheme.AccountManagementIcon);
                    break;
            }
        }

        /// <summary>
        /// Has no cases, so with TV selected BottomImage stays empty after LoadSubIcon clears it.
        /// </summary>
        private void UpdateIconsTVMenu(int child)
        {
        }

        /// <summary>
        /// Nine device and window rows, each mapped to one icon path.
        /// </summary>
        private void UpdateIconsGeneralMenu(int child)
        {
            switch ((GeneralMenu)child)
            {
                case GeneralMenu.SearchMediaServers:
                    UpdateBottomIconImage(CurrentTheme.SearchMediaServersIcon);
                    break;

                case GeneralMenu.MemoryStick:
                    UpdateBottomIconImage(CurrentTheme.MemoryStickIcon);
                    break;

                case GeneralMenu.SDMemoryCard:
                    UpdateBottomIconImage(CurrentTheme.SDMemoryCardIcon);
                    break;

                case GeneralMenu.CompactFlash:
                    UpdateBottomIconImage(CurrentTheme.CompactFlashIcon);
                    break;

                case GeneralMenu.USBDevice:
                    UpdateBottomIconImage(CurrentTheme.USBDeviceIcon);
                    break;

                case GeneralMenu.PSP:
                    UpdateBottomIconImage(CurrentTheme.PSPIcon);
                    break;

                case GeneralMenu.DigitalCamera:
                    UpdateBottomIconImage(CurrentTheme.DigitalCameraIcon);
                    break;

                case GeneralMenu.ATRACAudioDevice:
                    UpdateBottomIconImage(CurrentTheme.ATRACAudioDeviceIcon);
                    break;

                case GeneralMenu.NotificationWindow:
                    UpdateBottomIconImage(CurrentTheme.NotificationWindowIcon);
                    break;
            }
        }

        /// <summary>
        /// Clears the picture before dispatching. A sub-item with no icon, or an unmatched index,
        /// then shows blank instead of the icon from the previous selection. parent must follow
        /// TopMenu order. The sub-row passed down is SubLevelIconListbox.SelectedIndex, read at the
        /// time of the call.
        /// </summary>
        private void LoadSubIcon(int parent)
        {
            BottomImage.Image = null;
            switch ((TopMenu)parent)
            {
                case TopMenu.User:
                    UpdateIconsUserMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Settings:
                    UpdateIconsSettingsMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Photo:
                    UpdateIconsPhotoMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Music:
                    UpdateIconsMusicMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Video:
                    UpdateIconsVideoMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Game:
                    UpdateIconsGameMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Network:
                    UpdateIconsNetworkMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.Friends:
                    UpdateIconsFriendsMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.TV:
                    UpdateIconsTVMenu(SubLevelIconListbox.SelectedIndex);
                    break;

                case TopMenu.General:
                    UpdateIconsGeneralMenu(SubLevelIconListbox.SelectedIndex);
                    break;
            }
        }

        /// <summary>
        /// The theme stores icon paths relative to its folder. With CurrentThemeDir C:\t\Foo\ and
        /// the file icons\a.png, the image is read from C:\t\Foo\icons\a.png. An empty or null file
        /// leaves BottomImage unchanged.
        /// </summary>
        private void UpdateBottomIconImage(string file)
        {
            string path = CurrentThemeDir + file;
            if (!string.IsNullOrEmpty(file))
            {
                BottomImage.Image = Global.GetImage(path);
            }
        }

        /// <summary>
        /// Does nothing while no set is selected, at -1. The selected row indexes BackgroundItem
        /// directly. The HD and SD pictures are replaced only when the set has a path for them, so
        /// an empty path leaves the earlier picture on view.
        /// </summary>
        private void ThemeBackgroundToUI()
        {
            if (listBoxBackGroundSets.SelectedIndex >= 0)
            {
                if (!string.IsNullOrEmpty(CurrentTheme.BackgroundItem[listBoxBackGroundSets.SelectedIndex].HighDefImage))
                {
                    pictureBoxBackground.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.BackgroundItem[listBoxBackGroundSets.SelectedIndex].HighDefImage);
                }
                if (!string.IsNullOrEmpty(CurrentTheme.BackgroundItem[listBoxBackGroundSets.SelectedIndex].StandardDefImage))
                {
                    pictureBoxBackgroundSD.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.BackgroundItem[listBoxBackGroundSets.SelectedIndex].StandardDefImage);
                }
            }
        }
    }
}
