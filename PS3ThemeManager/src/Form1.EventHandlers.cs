/*
 * Handles the main form's UI events for editing a theme: language flags, pointer icons and
 * positions, colours, icons, backgrounds, and the copy-to-drive and upload tabs. Most handlers
 * pass the work to helpers on the same partial class, which read and write the shared CurrentTheme
 * object directly. Pointer editing uses LastPointerIndex and PointerChanging to move coordinates
 * between the two up-down controls and the selected pointer's theme entry in the right order. The
 * upload and copy tabs share P3Tfile, a list of theme folder paths that is rebuilt whenever either
 * tab is opened. Its positions line up with the items of whichever list box was loaded last.
 */
namespace PS3ThemeManager
{
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Pointers = DravoRa.ThemeTool.Pointers;

  public partial class Form1 : Form
  {
    /// <summary>
    /// ItemCheck fires before the box changes, so CurrentValue is still the old state. Unchecked
    /// means the item is being ticked and gets its language; any other value means it
    /// is being cleared and falls back to DEFAULT. ThemeInfo is indexed by list position, so the
    /// list order must match this mapping.
    /// </summary>
    void checkedListBoxLanguage_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      // Index 0 never gets a language here. Until RunOnce is set, writing the old state back into
      // NewValue cancels any attempt to change its check box.
      if ((e.Index == 0) && !this.RunOnce)
      {
        e.NewValue = e.CurrentValue;
      }
      // Each later test also checks e.Index, so at most one branch acts per event; the early
      // returns only skip tests that could not match. An index above 16 changes nothing.
      if (e.Index == 1 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.English;
        return;
      }
      if (e.Index == 1)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 2 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Japanese;
      }
      else if (e.Index == 2)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 3 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.French;
        return;
      }
      if (e.Index == 3)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 4 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Spanish;
      }
      else if (e.Index == 4)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 5 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.German;
        return;
      }
      if (e.Index == 5)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 6 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Italian;
      }
      else if (e.Index == 6)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 7 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Dutch;
        return;
      }
      if (e.Index == 7)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 8 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Portuguese;
      }
      else if (e.Index == 8)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 9 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Russian;
        return;
      }
      if (e.Index == 9)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 10 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Korean;
      }
      else if (e.Index == 10)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 11 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.ChineseTraditional;
        return;
      }
      if (e.Index == 11)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 12 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.ChineseSimplified;
      }
      else if (e.Index == 12)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 13 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Finnish;
        return;
      }
      if (e.Index == 13)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 14 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Swedish;
      }
      else if (e.Index == 14)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 15 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Danish;
        return;
      }
      if (e.Index == 15)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
      if (e.Index == 16 && e.CurrentValue == CheckState.Unchecked)
      {
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.Norwegian;
      }
      else
      {
        // Every index other than 16 returns here. Only index 16 with its box being cleared falls
        // through to DEFAULT.
        if (e.Index != 16)
        {
          return;
        }
        this.CurrentTheme.ThemeInfo[e.Index].Lang = ThemeLanguage.DEFAULT;
      }
    }

    /// <summary>
    /// Runs from both coordinate up-downs' ValueChanged handlers. Unless PointerChanging is set, it
    /// copies both up-down values as text into LocX and LocY of the pointer selected in
    /// PointersListbox. In every case it then moves the pictureBoxPoint marker.
    /// </summary>
    private void SetPointer(int LocX, int LocY, int pointer)
    {
      // SetPointerIcon raises this flag before it loads stored coordinates into the up-downs, so
      // the first ValueChanged from that load does not write back into the theme. The flag is
      // cleared at the end of every call, so only that first event is skipped.
      if (PointerChanging == false)
      {
        // The values are read from the up-downs here, not from LocX and LocY; from the handlers
        // below both hold the same numbers. An index that matches no Pointers member, such as -1
        // with nothing selected, stores nothing.
        switch (this.PointersListbox.SelectedIndex)
        {
          case (int)Pointers.ArrowPointer:
             // Coordinates are kept as the decimal's text, and SetPointerIcon parses that text
             // back when the pointer is selected again.
             CurrentTheme.ArrowPointerTheme.LocX = PointerXnumericUpDown.Value.ToString();
             CurrentTheme.ArrowPointerTheme.LocY = PointerYnumericUpDown.Value.ToString();
             break;
          case (int)Pointers.FingerPointer:
             CurrentTheme.FingerPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
             CurrentTheme.FingerPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
             break;
          case (int)Pointers.ClickPointer:
             CurrentTheme.ClickPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
             CurrentTheme.ClickPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
             break;
          case (int)Pointers.PenPointer:
             CurrentTheme.PenPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
             CurrentTheme.PenPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
             break;
          case (int)Pointers.HandPointer:
             CurrentTheme.HandPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
             CurrentTheme.HandPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
             break;
          case (int)Pointers.GrabPointer:
             CurrentTheme.GrabPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
             CurrentTheme.GrabPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
             break;
        }
      }
      // The marker sits 62 pixels right of and 13 pixels below the coordinates; for example, X 10
      // and Y 20 place it at (72, 33).
      this.pictureBoxPoint.Location = new Point( LocX + 62, LocY + 13);
      this.PointerChanging = false;
    }

    /// <summary>
    /// Expects the caller to have set the dialog filter. A cancelled dialog, or an image that fails
    /// ValidateImage for PointerIcon, leaves the theme and the preview unchanged.
    /// </summary>
    private void SetNewPointer()
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
      {
        string image = this.openFileDialog.FileName;
        if (ValidateImage(image,MyImageTypes.PointerIcon))
        {
          // The file is copied into the theme folder before its name is recorded. Only the bare
          // file name is stored as Source, and LoadPointerIcon later resolves it against
          // CurrentThemeDir.
          this.CopyFileToThemeDir(image);
          this.pictureBoxPointer.Image = Global.GetImage(image);
          // With no pointer selected, the image is still copied and shown, but no Source is
          // recorded.
          switch (this.PointersListbox.SelectedIndex)
          {
            case (int)Pointers.ArrowPointer:
              CurrentTheme.ArrowPointerTheme.Source = GetFileName(image);
              break;
            case (int)Pointers.FingerPointer:
              CurrentTheme.FingerPointerTheme.Source = GetFileName(image);
              break;
            case (int)Pointers.ClickPointer:
              CurrentTheme.ClickPointerTheme.Source = GetFileName(image);
              break;
            case (int)Pointers.PenPointer:
              CurrentTheme.PenPointerTheme.Source = GetFileName(image);
              break;
            case (int)Pointers.HandPointer:
              CurrentTheme.HandPointerTheme.Source = GetFileName(image);
              break;
            case (int)Pointers.GrabPointer:
              CurrentTheme.GrabPointerTheme.Source = GetFileName(image);
              break;
            }
        }
      }
    }

    /// <summary>
    /// Joins CurrentThemeDir and the name by plain concatenation, so the directory string must
    /// already end with a separator. An empty or null name keeps the current image, which is why
    /// PointersListbox_SelectedIndexChanged clears the picture first.
    /// </summary>
    private void LoadPointerIcon(string file)
    {
      string image = CurrentThemeDir + file;
      if (!string.IsNullOrEmpty(file))
      {
        pictureBoxPointer.Image = Global.GetImage(image);
      }
    }

    /// <summary>
    /// Sets the shared dialog to PNG only, and the filter stays set for later uses of the same
    /// dialog. Returns the chosen path, or null when the dialog is cancelled.
    /// </summary>
    private string OpenPngFile()
    {
      this.openFileDialog.Filter = "PNG Files|*.png";
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
      {
        return this.openFileDialog.FileName;
      }
      return null;
    }

    /// <summary>
    /// WorkingDir is joined by concatenation, so it must end with a backslash for the extractor
    /// path to resolve. The tool is checked before the dialog opens, so a missing extractor shows
    /// an error without asking for a file.
    /// </summary>
    private void ExtractP3TFile()
    {
        //first determine that the p3textrator.exe file exists in the expected folder
        string extractor = WorkingDir + @"External\p3textractor.exe";
        if (!File.Exists(extractor))
        {
            Global.ShowError(ErrorMessage.MissingP3textractor);
            return;
        }
        P3TExtract Extractor = new P3TExtract();
        this.openFileDialog.Filter = "Playstation 3 Theme files|*.p3t";
        if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        {
            // The chosen theme file and WorkingDir are both passed to P3TExtract; nothing happens
            // if the dialog is cancelled.
            Extractor.ExtractTheme(openFileDialog.FileName,this.WorkingDir);
        }
    }

    /// <summary>
    /// Each colour button passes its Colors member as an int to SetThemeColor; the twelve handlers
    /// differ only in that value.
    /// </summary>
    private void Color01_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color01);
    }

    private void Color02_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color02);
    }

    private void Color03_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color03);
    }

    private void Color04_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color04);
    }

    private void Color05_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color05);
    }

    private void Color06_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color06);
    }

    private void Color07_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color07);
    }

    private void Color08_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color08);
    }

    private void Color09_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color09);
    }

    private void Color10_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color10);
    }

    private void Color11_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color11);
    }

    private void Color12_Click(object sender, EventArgs e)
    {
      this.SetThemeColor((int)Colors.Color12);
    }

    private void buttonGenerateTheme_Click(object sender, EventArgs e)
    {
      // SaveXML runs before GenerateTheme. Unlike the save buttons, this handler does not call
      // SaveThemeText first.
      this.SaveXML();
      this.GenerateTheme();
    }

    private void ButtonViewPreview_Click(object sender, EventArgs e)
    {
      this.ShowPreview();
    }

    private void ListboxMainMenuIcons_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.TopLevelListboxChanged(this.ListboxMainMenuIcons.SelectedIndex);
    }

    private void SubLevelIconListbox_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.LoadSubIcon(this.ListboxMainMenuIcons.SelectedIndex);
    }

    private void openToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.LoadTheme();
    }

    private void buttonQuit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void checkBoxBackground_CheckedChanged(object sender, EventArgs e)
    {
      this.ChangeBackground();
    }

    private void newToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.CreateNewTheme();
    }

    private void buttonSaveTheme_Click(object sender, EventArgs e)
    {
      // Theme text is stored through SaveThemeText before SaveXML. saveToolStripMenuItem1_Click
      // uses the same pair, while saveToolStripMenuItem_Click calls only SaveXML and only when a
      // theme exists.
      this.SaveThemeText();
      this.SaveXML();
    }

    private void ButtonThemeIconBrowse_Click(object sender, EventArgs e)
    {
      this.BrowseForThemeIcon();
    }

    private void ButtonCreatorIconBrowse_Click(object sender, EventArgs e)
    {
      this.BrowseForCreatorIcon();
    }

    private void buttonBrowseTop_Click(object sender, EventArgs e)
    {
        // A cancelled dialog passes null to SetNewTopIcon as the file.
        this.SetNewTopIcon(this.OpenPngFile(), this.ListboxMainMenuIcons.SelectedIndex);
    }

    private void buttonBrowseSub_Click(object sender, EventArgs e)
    {
      // Sets the shared dialog's filter before SetNewBottomIcon runs, since that method is given
      // only the two list indices, not a path.
      this.openFileDialog.Filter = "PNG Files|*.png";
      this.SetNewBottomIcon(this.ListboxMainMenuIcons.SelectedIndex, this.SubLevelIconListbox.SelectedIndex);
    }

    private void buttonNewTheme_Click(object sender, EventArgs e)
    {
      this.CreateNewTheme();
    }

    private void saveToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (CurrentTheme != null)
      {
        this.SaveXML();
      }
    }

    private void ButtonGeneratepreview_Click(object sender, EventArgs e)
    {
      GeneratePreview();
    }

    private void buttonBackgroundHD_Click(object sender, EventArgs e)
    {
      // SelectedIndex is -1 when no background set is selected, and it is passed on as it is.
      BrowseForBackgroundImage(listBoxBackGroundSets.SelectedIndex,MyImageTypes.BackGroundHD);
    }

    private void buttonBackgroundSD_Click(object sender, EventArgs e)
    {
      this.BrowseForBackgroundImage(this.listBoxBackGroundSets.SelectedIndex,MyImageTypes.BackGroundSD);
    }

    private void radioButton2_CheckedChanged(object sender, EventArgs e)
    {
      this.SetBackgroudImage();
    }

    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
      this.SetBackgroudImage();
    }

    private void buttonOpenTheme_Click(object sender, EventArgs e)
    {
      this.LoadTheme();
    }

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Each click creates a new About dialog and shows it modally; the second About menu handler
      // does the same.
      About box = new About();
      box.ShowDialog();
    }

    private void listBoxBackGroundSets_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.UpdateBackgroundSetImages(this.listBoxBackGroundSets.SelectedIndex);
    }

    private void buttonAddBackgroundSet_Click(object sender, EventArgs e)
    {
      // The current item count is the index a newly appended set would take; with three sets
      // listed, 3 is passed.
      this.AddBackgroundSet(this.listBoxBackGroundSets.Items.Count);
    }

    private void buttonDeleteBackgroundSet_Click(object sender, EventArgs e)
    {
      this.DeleteBackgroundSet(this.listBoxBackGroundSets.SelectedIndex);
    }

    private void checkedListBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Any change of selection in the language list stores the theme text.
      this.SaveThemeText();
    }

    private void FontListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Stores the list position directly, or -1 when nothing is selected.
      CurrentTheme.FontSelection = FontListBox.SelectedIndex;
    }

    private void PointerXnumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      // Both up-downs send both current values, so a change in either one writes X and Y together.
      this.SetPointer((int) this.PointerXnumericUpDown.Value, (int) this.PointerYnumericUpDown.Value,this.PointersListbox.SelectedIndex);
    }

    private void PointerYnumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      this.SetPointer((int) this.PointerXnumericUpDown.Value, (int) this.PointerYnumericUpDown.Value,this.PointersListbox.SelectedIndex);
    }

    private void buttonPointerBrowse_Click(object sender, EventArgs e)
    {
      this.openFileDialog.Filter = "PNG Files|*.png";
      this.SetNewPointer();
    }

    private void PointersListbox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Cleared first because LoadPointerIcon keeps the old image when a pointer has no source,
      // and SetPointerIcon skips loading when coordinates are missing.
      pictureBoxPointer.Image = null;
      SetPointerIcon();
    }

    //for testing purposes
    private void CursorTest(Image image)
    {
        // Converts the image into a native icon handle through GetHicon and uses it as this form's
        // cursor.
        Bitmap cursor = new Bitmap(image);
        IntPtr ptr = cursor.GetHicon();
        Cursor c = new Cursor(ptr);
        this.Cursor = c;
    }

    private void Form1_Shown(object sender, EventArgs e)
    {
      // CloseTheForm is set elsewhere. Checking it once the form is shown lets the message appear
      // before the form closes itself.
      if (this.CloseTheForm)
      {
        MessageBox.Show("I am unable to find p3tcompiler.exe.  Ensure that the PS3 Theme Builder\r\napplication is run from the same direcory that contains the p3tcompiler.exe.\r\n The application will now close.", "You messed something up!");
        this.Close();
      }
    }

    private void TestDriveButton_Click(object sender, EventArgs e)
    {
      this.TestDriveIt();
    }

    private void TestDriveIt()
    {
      XrossMediaBar bar = new XrossMediaBar();
      bar.ShowIt(this.CurrentTheme, this.CurrentThemeDir);
      // After the bar is shown, the preview picture is reloaded from the first ThemeInfo entry's
      // PreviewImage, resolved against CurrentThemeDir. An empty name leaves the picture as it
      // was.
      if (!string.IsNullOrEmpty(this.CurrentTheme.ThemeInfo[0].PreviewImage))
      {
        this.PreviewImage.Image = Global.GetImage(this.CurrentThemeDir + this.CurrentTheme.ThemeInfo[0].PreviewImage);
      }
    }

    private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      About box = new About();
      box.ShowDialog();
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      this.SaveThemeText();
      this.SaveXML();
    }

    private void openToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      this.LoadTheme();
    }

    private void newToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      this.CreateNewTheme();
    }

    private void ButtonExtractP3T_Click(object sender, EventArgs e)
    {
      this.ExtractP3TFile();
    }

    /// <summary>
    /// Writes the up-down values into the pointer named by index, which SetPointerIcon passes as
    /// the previously selected pointer. Example: on a move from Arrow to Pen, the up-downs still
    /// hold Arrow's numbers, so they are saved to Arrow and LastPointerIndex becomes Pen.
    /// </summary>
    private void SaveCurrentPointer(int index)
    {
      // The new selection is recorded for the next switch; the pointer saved below is the
      // argument, not this value.
      this.LastPointerIndex = PointersListbox.SelectedIndex;
      switch (index)
      {
        case (int)Pointers.ArrowPointer:
          CurrentTheme.ArrowPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
          CurrentTheme.ArrowPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
          break;
        case (int)Pointers.FingerPointer:
          CurrentTheme.FingerPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
          CurrentTheme.FingerPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
          break;
        case (int)Pointers.ClickPointer:
          CurrentTheme.ClickPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
          CurrentTheme.ClickPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
          break;
        case (int)Pointers.PenPointer:
          CurrentTheme.PenPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
          CurrentTheme.PenPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
          break;
        case (int)Pointers.HandPointer:
          CurrentTheme.HandPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
          CurrentTheme.HandPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
          break;
        case (int)Pointers.GrabPointer:
          CurrentTheme.GrabPointerTheme.LocX = this.PointerXnumericUpDown.Value.ToString();
          CurrentTheme.GrabPointerTheme.LocY = this.PointerYnumericUpDown.Value.ToString();
          break;
      }
    }

    private void SetPointerIcon()
    {
      // Must run before the up-downs are overwritten below, or the edited coordinates of the
      // previous pointer would be lost.
      this.SaveCurrentPointer(this.LastPointerIndex);
      // Set after saving, so SetPointer does not write the loaded values back into the newly
      // selected pointer on the first ValueChanged.
      this.PointerChanging = true;
      switch (this.PointersListbox.SelectedIndex)
      {
        case (int)Pointers.ArrowPointer:
                    // A pointer is loaded only when Source, LocX and LocY are all non-empty;
                    // otherwise both coordinates go to 0 and no icon is shown. Stored text must
                    // parse as a number within the up-downs' range, because Parse and the Value
                    // setter throw otherwise.
                    if (!string.IsNullOrEmpty(CurrentTheme.ArrowPointerTheme.Source) &&
                        !string.IsNullOrEmpty(CurrentTheme.ArrowPointerTheme.LocX) &&
                        !string.IsNullOrEmpty(CurrentTheme.ArrowPointerTheme.LocY))
                        {
                            this.LoadPointerIcon(CurrentTheme.ArrowPointerTheme.Source);
                            PointerXnumericUpDown.Value = decimal.Parse(CurrentTheme.ArrowPointerTheme.LocX);
                            PointerYnumericUpDown.Value = decimal.Parse(CurrentTheme.ArrowPointerTheme.LocY);
                        }
                        else
                        {
                            PointerXnumericUpDown.Value = 0;
                            PointerYnumericUpDown.Value = 0;
                        }
          break;
        case (int)Pointers.FingerPointer:
                    if (!string.IsNullOrEmpty(CurrentTheme.FingerPointerTheme.Source) &&
                        !string.IsNullOrEmpty(CurrentTheme.FingerPointerTheme.LocX) &&
                        !string.IsNullOrEmpty(CurrentTheme.FingerPointerTheme.LocY))
                    {
                        this.LoadPointerIcon(CurrentTheme.FingerPointerTheme.Source);
                        this.PointerXnumericUpDown.Value = int.Parse(CurrentTheme.FingerPointerTheme.LocX);
                        this.PointerYnumericUpDown.Value = int.Parse(CurrentTheme.FingerPointerTheme.LocY);
                    }
                    else
                    {
                        PointerXnumericUpDown.Value = 0;
                        PointerYnumericUpDown.Value = 0;
                    }
          break;
        case (int)Pointers.ClickPointer:
                    if (!string.IsNullOrEmpty(CurrentTheme.ClickPointerTheme.Source) &&
                        !string.IsNullOrEmpty(CurrentTheme.ClickPointerTheme.LocX) &&
                        !string.IsNullOrEmpty(CurrentTheme.ClickPointerTheme.LocY))
                        {
                            this.LoadPointerIcon(CurrentTheme.ClickPointerTheme.Source);
                            this.PointerXnumericUpDown.Value = decimal.Parse(CurrentTheme.ClickPointerTheme.LocX);
                            this.PointerYnumericUpDown.Value = decimal.Parse(CurrentTheme.ClickPointerTheme.LocY);
                        }
                        else
                        {
                            PointerXnumericUpDown.Value = 0;
                            PointerYnumericUpDown.Value = 0;
                        }
          break;
        case (int)Pointers.PenPointer:
                    if (!string.IsNullOrEmpty(CurrentTheme.PenPointerTheme.Source) &&
                        !string.IsNullOrEmpty(CurrentTheme.PenPointerTheme.LocX) &&
                        !string.IsNullOrEmpty(CurrentTheme.PenPointerTheme.LocY))
                        {
                            this.LoadPointerIcon(CurrentTheme.PenPointerTheme.Source);
                            this.PointerXnumericUpDown.Value = decimal.Parse(CurrentTheme.PenPointerTheme.LocX);
                            this.PointerYnumericUpDown.Value = decimal.Parse(CurrentTheme.PenPointerTheme.LocY);
                        }
                        else
                        {
                            PointerXnumericUpDown.Value = 0;
                            PointerYnumericUpDown.Value = 0;
                        }
          break;
        case (int)Pointers.HandPointer:
                    if (!string.IsNullOrEmpty(CurrentTheme.HandPointerTheme.Source) &&
                        !string.IsNullOrEmpty(CurrentTheme.HandPointerTheme.LocX) &&
                        !string.IsNullOrEmpty(CurrentTheme.HandPointerTheme.LocY))
                        {
                            this.LoadPointerIcon(CurrentTheme.HandPointerTheme.Source);
                            this.PointerXnumericUpDown.Value = decimal.Parse(CurrentTheme.HandPointerTheme.LocX);
                            this.PointerYnumericUpDown.Value = decimal.Parse(CurrentTheme.HandPointerTheme.LocY);
                        }
                        else
                        {
                            PointerXnumericUpDown.Value = 0;
                            PointerYnumericUpDown.Value = 0;
                        }
          break;
        case (int)Pointers.GrabPointer:
                    if (!string.IsNullOrEmpty(CurrentTheme.GrabPointerTheme.Source) &&
                        !string.IsNullOrEmpty(CurrentTheme.GrabPointerTheme.LocX) &&
                        !string.IsNullOrEmpty(CurrentTheme.GrabPointerTheme.LocY))
                        {
                            this.LoadPointerIcon(CurrentTheme.GrabPointerTheme.Source);
                            this.PointerXnumericUpDown.Value = decimal.Parse(CurrentTheme.GrabPointerTheme.LocX);
                            this.PointerYnumericUpDown.Value = decimal.Parse(CurrentTheme.GrabPointerTheme.LocY);
                        }
                         else
                        {
                            PointerXnumericUpDown.Value = 0;
                            PointerYnumericUpDown.Value = 0;
                        }
          break;
      }
    }

    private void button2_Click_1(object sender, EventArgs e)
    {
        //get the selected theme
        if (UploadListBox.SelectedIndex >= 0)
        {
            //retreive the item from the string collection
            UploadTheme(P3Tfile[UploadListBox.SelectedIndex]);
        }
    }

    private void UploadListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.PB_Upload.Image = null;
        // -1 means nothing is selected. The picture was cleared first, so it never shows an old
        // preview.
        if (UploadListBox.SelectedIndex < 0)
        {
            return;
        }
        // Only the first returned file matching preview*.png is shown; a folder with none leaves
        // the box empty.
        string[] files = Directory.GetFiles(P3Tfile[UploadListBox.SelectedIndex], "preview*.png");
        if (files.Length >= 1)
        {
            PB_Upload.Image = Global.GetImage(files[0]);
        }
    }

    private void ThemeListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        CopyThemePreviewPictureBox.Image = null;
        if (ThemeListBox.SelectedIndex < 0)
        {
            return;
        }
        // Same lookup as on the upload tab, indexed into P3Tfile by this list's position, which
        // LoadThemeListBox keeps in step.
        string[] files = Directory.GetFiles(P3Tfile[ThemeListBox.SelectedIndex], "preview*.png");
        if (files.Length >= 1)
        {
            CopyThemePreviewPictureBox.Image = Global.GetImage(files[0]);
        }
    }

    private void ButtonMoveToDrive_Click(object sender, EventArgs e)
    {
        // Both a theme and a drive must be selected. The drive item's text becomes the root prefix
        // in CopyThemeToUSB, so it needs a trailing separator; for example, E:\ gives
        // E:\PS3\THEME.
        if (ThemeListBox.SelectedIndex >= 0 & USBDriveComboBox.SelectedIndex >= 0)
        {
            //retreive the item from the string collection
            CopyThemeToUSB(P3Tfile[ThemeListBox.SelectedIndex] , USBDriveComboBox.SelectedItem.ToString());
        }
    }

    /// <summary>
    /// Posts the first .p3t found in the given theme folder to the repository's upload address as a
    /// file upload, with a fixed User-Agent. The reply is read as ASCII text and split on newlines:
    /// the first line is the theme id used in the links and the second is its display title. For a
    /// reply of 42, newline, Blue Sky, the BBCode, HTML and preview link all point at id 42 with
    /// Blue Sky as the link text.
    /// </summary>
    private void UploadTheme(string file)
    {
        //the upload url to the ps3 theme files repositry
        string url = "http://ps3files.net/add/theme";

        //get the file path to the theme .p3t file
        string[] files = Directory.GetFiles(file, "*.p3t");
        string filepath = files[0];
        //execute the upload request
        WebClient myWebClient = new WebClient();
        myWebClient.Headers.Add("User-Agent", "themecreator1.0");
        try
        {
            Byte[] responseArray = myWebClient.UploadFile(url, "POST", filepath);

            string results = System.Text.Encoding.ASCII.GetString(responseArray);
            //parse the response
            string[] split = results.Split('\n');

            // Each output box is emptied before it is rebuilt, so text from an earlier upload does
            // not remain.
            tb_BBCode.Text = "";
            //fill the links
            tb_BBCode.Text += "[url=http://ps3files.net/theme/" + split[0] + "]" + split[1] + "\r\n";
            tb_BBCode.Text += "[img]http://ps3files.net/img/" + split[0] + ".png[/img][/url]";

            tb_HTML.Text = "";
            tb_HTML.Text = "<a href=\"http://ps3files.net/theme/" + split[0] + "\">" + split[1] + "</a><br />";

            string link = "http://ps3files.net/theme/" + split[0];
            ll_PreviewTheme.Text = "";
            ll_PreviewTheme.Text = link;
            // Replacing the LinkLabel's link collection makes its whole text one clickable link
            // that carries the page address as its data.
            ll_PreviewTheme.Links.Clear();
            ll_PreviewTheme.Links.Add(0, link.Length, link);
        }
        catch (WebException e)
        {
            // Only WebException is caught and shown in a message box; other exceptions are not
            // handled here.
            MessageBox.Show(e.Message);
        }
        // Placed after the try/catch, so disposal happens after success or after a WebException.
        myWebClient.Dispose();
    }

    /// <summary>
    /// Creates PS3\THEME under the drive root when it is missing; this is outside the try, so a
    /// failure there is not caught here. If a file of the same name already exists, the user is
    /// asked first: No cancels, and Yes overwrites because File.Copy is called with overwrite set.
    /// </summary>
    private void CopyThemeToUSB(string file, string drive)
    {
        //create the THEME folder if not found on the USB drive
        if (!Directory.Exists(drive + "PS3\\THEME"))
        {
            Directory.CreateDirectory(drive + "PS3\\THEME");
        }
        string[] files = Directory.GetFiles(file, "*.p3t");
        try
        {
            //first check to see if the file has already been copies
            if (File.Exists(drive + "PS3\\THEME\\" + files[0].Substring(files[0].LastIndexOf("\\"))))
            {
                // The message shows the bare file name by skipping past the last backslash.
                if (MessageBox.Show("The file: " + files[0].Substring(files[0].LastIndexOf("\\") + 1) +
                    " already exists!\r\nWould you like to replace the existing file","File Exists",MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                            return;
                    }

            }
            
            // Builds the same destination path as the existence check above, so the prompt and the
            // copy refer to the same file. Errors from the copy are shown in a message box.
            File.Copy(files[0],drive + "PS3\\THEME\\" + files[0].Substring(files[0].LastIndexOf("\\")),true);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
        //retreive the themes available on the copy to usb tab
        if(tabControl1.SelectedTab == this.tabPage4)
        {
            this.LoadThemeListBox();
        }
        //get the up-loadable themes
        if (tabControl1.SelectedTab == this.tp_UploadTheme)
        {
            this.LoadUploadListBox();
        }
    }

    /// <summary>
    /// Scans each subfolder of WorkingDir's themes folder and takes the first .p3t file in it.
    /// Subfolders without one are skipped, so list items and P3Tfile entries stay in step. For
    /// ...\themes\Blue\Blue.p3t, start falls after the last backslash and end at the last dot,
    /// giving the item Blue and the folder ...\themes\Blue.
    /// </summary>
    internal void LoadUploadListBox()
    {
        //load the folders available in the theme directory
        UploadListBox.Items.Clear();
        // Both are cleared together. LoadThemeListBox also reuses P3Tfile, so it matches only one
        // of the two lists at a time.
        this.P3Tfile.Clear();

        string[] dirs = Directory.GetDirectories(WorkingDir + "themes");
        string[] files;
        int start;
        int end;
        string folder;
        //now retreive the theme files in those folders
        //and add them to the listbox
        foreach (string file in dirs)
        {
            files = Directory.GetFiles(file, "*.p3t");

            if(files.Length > 0)
            {
                //start and end points of the file name
                start = (files[0].LastIndexOf("\\") + 1);
                end = (files[0].LastIndexOf("."));
                folder = files[0].Substring(start, end - start);
                UploadListBox.Items.Add(folder);
                //add the path to the theme folder to the stringcollection
                P3Tfile.Add(files[0].Substring(0, files[0].LastIndexOf("\\")));
            }
        }

    }

    /// <summary>
    /// Same scan as LoadUploadListBox, but it fills ThemeListBox for the copy tab and replaces the
    /// shared P3Tfile.
    /// </summary>
    internal void LoadThemeListBox()
    {
        //load the folders available in the theme directory
        ThemeListBox.Items.Clear();
        this.P3Tfile.Clear();

        string[] dirs = Directory.GetDirectories(WorkingDir + "themes");
        string[] files;
        int start;
        int end;
        string folder;
        //now retreive the theme files in those folders
        //and add them to the listbox
        foreach (string file in dirs)
        {
            files = Directory.GetFiles(file, "*.p3t");

            if(files.Length > 0)
            {
                //start and end points of the file name
                start = (files[0].LastIndexOf("\\") + 1);
                end = (files[0].LastIndexOf("."));
                folder = files[0].Substring(start, end - start);
                ThemeListBox.Items.Add(folder);
                //add the path to the theme folder to the stringcollection
                P3Tfile.Add(files[0].Substring(0, files[0].LastIndexOf("\\")));
            }
        }

    }

    private void buttonDeleteTopIcon_Click(object sender, EventArgs e)
    {
      DeleteTopIcon(ListboxMainMenuIcons.SelectedIndex);
    }
      /// <summary>
      /// Clears the top-level preview and sets the selected menu's icon field on CurrentTheme to
      /// null. General has no field to clear, so only the picture is blanked; an index that matches
      /// no TopMenu member has the same result.
      /// </summary>
      private void DeleteTopIcon(int menu)
    {
      this.TopImage.Image = null;
      switch (menu)
      {
        case (int)TopMenu.General:
          break;
        case (int)TopMenu.User:
             this.CurrentTheme.UserIcon = null;
          break;
        case (int)TopMenu.Settings:
              this.CurrentTheme.SettingsIcon = null;
          break;
        case (int)TopMenu.Photo:
              this.CurrentTheme.PhotoIcon = null;
          break;
        case (int)TopMenu.Music:
              this.CurrentTheme.MusicIcon = null;
          break;
        case (int)TopMenu.Video:
              this.CurrentTheme.IconVideo = null;
          break;
        case (int)TopMenu.Game:
              this.CurrentTheme.IconGame = null;
          break;
        case (int)TopMenu.Network:
              this.CurrentTheme.IconNetwork = null;
          break;
        case (int)TopMenu.Friends:
              this.CurrentTheme.IconFriend = null;
          break;
        case (int)TopMenu.TV:
              this.CurrentTheme.IconTV = null;
          break;
      }
    }

    private void buttonDeleteBottomIcon_Click(object sender, EventArgs e)
    {
      // The main-menu index is passed here, not the sub-level list's index.
      this.DeleteBottomIcon(ListboxMainMenuIcons.SelectedIndex);
    }
  }
}
