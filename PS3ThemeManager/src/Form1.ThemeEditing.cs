/*
 * Moves theme data between the CurrentTheme model and the editor's controls, and brings
 * user-chosen images into the theme folder. UpdateUI pushes the stored font, colour, per-language
 * text and background into the controls. The browse and set methods work in a fixed order: open
 * the shared openFileDialog, check the image's exact size with ValidateImage, copy it into
 * CurrentThemeDir with CopyFileToThemeDir, then record only the bare file name in CurrentTheme.
 * Every stored name is later joined straight onto CurrentThemeDir, so that string must already end
 * with a path separator. LastIndex remembers which language entry the text boxes show, and
 * SaveThemeText depends on it being written back before it changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Drawing.Imaging;

namespace PS3ThemeManager
{
	public partial class Form1 : Form
	{
		#region XML To UI

		/// <summary>
		/// Fills the text boxes from the ThemeInfo entry at index, which must be a valid position
		/// in ThemeInfo. For each image, the selected entry's file is used first and entry 0's file
		/// second. If both names are empty, the picture box keeps whatever image it already showed;
		/// it is not cleared.
		/// </summary>
		void ThemeInfoToUI(int index)
		{
			
			//Populate the the theme's text boxes
			textBoxThemename.Text = CurrentTheme.ThemeInfo[index].Name;
			textBoxURL.Text = CurrentTheme.ThemeInfo[index].URL;
			textBoxAuthor.Text = CurrentTheme.ThemeInfo[index].Creator;
			textBoxComment.Text = CurrentTheme.ThemeInfo[index].Description;
			textBoxGenre.Text = CurrentTheme.ThemeInfo[index].Genre;
			textBoxVersion.Text = CurrentTheme.ThemeInfo[index].Version;
			
			//Populate the theme icon
			if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[index].ThemeIcon))
			{
				// Stored icon names are bare file names, so they are resolved against the theme
				// folder.
				Icon_Theme.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[index].ThemeIcon);

			}
			else if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[0].ThemeIcon))
			{
				// Fallback case: with index 3 and no ThemeIcon on entry 3, the icon of entry 0 is
				// shown instead.
				Icon_Theme.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[0].ThemeIcon);
			}
			
			//Populate the creator icon	
			if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[index].CreatorIcon))
			{
				Icon_Creator.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[index].CreatorIcon);

			}
			else if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[0].CreatorIcon))
			{
				Icon_Creator.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[0].CreatorIcon);
			}
			
			//Populate the preview image
			if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[index].PreviewImage))
			{
				PreviewImage.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[index].PreviewImage);
			}
			else if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[0].PreviewImage))
			{
				PreviewImage.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[0].PreviewImage);
			}

		}
		/// <summary>
		/// A FontSelection of -1 means no font has been chosen, and the first list item is shown.
		/// Any other value must be a valid list index.
		/// </summary>
		void ThemeFontToUI()
		{
			if (CurrentTheme.FontSelection != -1)
			{
				FontListBox.SelectedIndex = CurrentTheme.FontSelection;
			}
			else
			{
				FontListBox.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Replays the click handler of the matching colour swatch, so loading a theme runs the
		/// same code as a user click. A ColorSelection outside 1 to 12, such as 0, leaves the
		/// preview colour unchanged.
		/// </summary>
		void ThemeColorToUI()
		{
			if (CurrentTheme.ColorSelection == 1){Color01_Click(this, new EventArgs());}
			if (CurrentTheme.ColorSelection == 2) { Color02_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 3) { Color03_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 4) { Color04_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 5) { Color05_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 6) { Color06_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 7) { Color07_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 8) { Color08_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 9) { Color09_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 10) { Color10_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 11) { Color11_Click(this, new EventArgs()); }
			if (CurrentTheme.ColorSelection == 12) { Color12_Click(this, new EventArgs()); }

		}
		/// <summary>
		/// Refreshes every editor section from CurrentTheme. The text and icons come from the
		/// language entry currently selected in clbLanguage, so a selection must exist.
		/// </summary>
		void UpdateUI()
		{
			//Update Font
			ThemeFontToUI();
			//Update Color
			ThemeColorToUI();
			//Update ThemeInfo
			ThemeInfoToUI(clbLanguage.SelectedIndex);
			//Update Background
			ThemeBackgroundToUI();
		}
		#endregion

		#region Validation

		/// <summary>
		/// Returns the schema check result from XMLtool for the given file path.
		/// </summary>
		bool ValidateFile(string file)
		{
			//Validate the file based on the schema
			return XMLtool.ValidateTheme(file);
		}

		#endregion

		#region Background
		/// <summary>
		/// When the box is checked, both preview panels use the high-definition image from
		/// pictureBoxBackground. When it is unchecked, both backgrounds are removed and only the
		/// BackColor shows.
		/// </summary>
		void ChangeBackground()
		{
			if (checkBoxBackground.Checked)
			{
				TopImage.BackgroundImage = pictureBoxBackground.Image;
				BottomImage.BackgroundImage = pictureBoxBackground.Image;
			}
			else
			{
				TopImage.BackgroundImage = null;
				BottomImage.BackgroundImage = null;
			}
		}
		#endregion

		#region SaveTheme
		/// <summary>
		/// Writes the whole CurrentTheme model to CurrentXMLFile through XMLtool.
		/// </summary>
		void SaveXML()
		{
			XMLtool.SaveTheme(CurrentXMLFile,CurrentTheme);
		}


		#endregion

		#region Menu Loaders

		/// <summary>
		/// Records the icon for one sub-menu entry. top and sub are list indices cast to the menu
		/// enums, and only the part of file after its last backslash is stored. A top menu without
		/// cases here, such as TV, or a sub value that is not listed, changes nothing. The image is
		/// not copied here; SetNewBottomIcon copies it before calling this method.
		/// </summary>
		void SetSubMenuIcon(int top, int sub, string file)
		{
			switch ((TopMenu)top)
			{
				case TopMenu.User:
					switch ((UserMenu)sub)
					{
						case UserMenu.CreateNewUser:
							CurrentTheme.CreateNewUserIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.Settings:
					switch ((SettingsMenu)sub)
					{
						case SettingsMenu.SystemUpdate:
							CurrentTheme.SystemUpdateIcon = GetFileName(file);
							break;
						case SettingsMenu.GameSettings:
							CurrentTheme.GameSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.BDDVDSettings:
							CurrentTheme.BDDVDSettingIcon = GetFileName(file);
							break;
						case SettingsMenu.MusicSettings:
							CurrentTheme.MusicSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.ChatSettings:
							CurrentTheme.ChatSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.SystemSettings:
							CurrentTheme.SystemSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.ThemeSettings:
							CurrentTheme.ThemeSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.DateTimeSettings:
							CurrentTheme.DateTimeSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.AccessorySettings:
							CurrentTheme.AccessorySettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.PrinterSettings:
							CurrentTheme.PrinterSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.DisplaySettings:
							CurrentTheme.DisplaySettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.SoundSettings:
							CurrentTheme.SoundSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.SecuritySettings:
							CurrentTheme.SecuritySettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.RemotePlaySettings:
							CurrentTheme.RemotePlaySettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.NetworkSettings:
							CurrentTheme.NetworkSettingsIcon = GetFileName(file);
							break;
						case SettingsMenu.SettingItem:
							CurrentTheme.SettingItemIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.Photo:
					switch ((PhotoMenu)sub)
					{
						case PhotoMenu.DefaultPhotoFile:
							CurrentTheme.DefaultPhotoFileIcon = GetFileName(file);
							break;
						case PhotoMenu.DefaultPhotoFolder:
							CurrentTheme.DefaultPhotoAlbumIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.Music:
					switch ((MusicMenu)sub)
					{
						case MusicMenu.DefaultMusicFile:
							CurrentTheme.DefaultMusicFileIcon = GetFileName(file);
							break;
						case MusicMenu.DefaultMusicFolder:
							CurrentTheme.DefaultMusicAlbumIcon = GetFileName(file);
							break;
					}
					break;

				case TopMenu.Video:
					switch ((VideoMenu)sub)
					{
						case VideoMenu.DefaultVideoFile:
							CurrentTheme.DefaultVideoFileIcon = GetFileName(file);
							break;
						case VideoMenu.DefaultVideoFolder:
							CurrentTheme.DefaultVideoFolderIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.Game:
					switch ((GameMenu)sub)
					{
						case GameMenu.GameDataUtility:
							CurrentTheme.GameDataUtilityIcon = GetFileName(file);
							break;
						case GameMenu.MemoryCardUtility:
							CurrentTheme.MemoryCardUtilityIcon = GetFileName(file);
							break;
						case GameMenu.NewMemoryCard:
							CurrentTheme.NewMemoryCardIcon = GetFileName(file);
							break;
						case GameMenu.SavedDataUtility:
							CurrentTheme.SaveDataUtilityIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.Network:
					switch ((NetworkMenu)sub)
					{
						case NetworkMenu.OnlineInstructionManual:
							CurrentTheme.OnlineManualIcon = GetFileName(file);
							break;
						case NetworkMenu.RemotePlay:
							CurrentTheme.RemotePlayIcon = GetFileName(file);
							break;
						case NetworkMenu.InternetBrowser:
							CurrentTheme.InternetBrowserIcon = GetFileName(file);
							break;
						case NetworkMenu.DownloadManagement:
							CurrentTheme.DownloadManagementIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.Friends:
					switch ((FriendsMenu)sub)
					{

						case FriendsMenu.BlockList:
							CurrentTheme.BlockListIcon = GetFileName(file);
							break;
						case FriendsMenu.AddFriend:
							CurrentTheme.AddFriendIcon = GetFileName(file);
							break;
						case FriendsMenu.PlayersMet:
							CurrentTheme.PlayersMetIcon = GetFileName(file);
							break;
						case FriendsMenu.StartNewChat:
							CurrentTheme.StartNewChatIcon = GetFileName(file);
							break;
						case FriendsMenu.ChatRoom:
							CurrentTheme.ChatroomIcon = GetFileName(file);
							break;
						case FriendsMenu.MailBox:
							CurrentTheme.MailboxIcon = GetFileName(file);
							break;
						case FriendsMenu.Received:
							CurrentTheme.MailboxRecievedIcon = GetFileName(file);
							break;
						case FriendsMenu.Sent:
							CurrentTheme.MailboxSentIcon = GetFileName(file);
							break;
						case FriendsMenu.CreateMessage:
							CurrentTheme.CreateMessageIcon = GetFileName(file);
							break;
						case FriendsMenu.AccountManagement:
							CurrentTheme.AccountManagementIcon = GetFileName(file);
							break;
					}
					break;
				case TopMenu.General:
					switch ((GeneralMenu)sub)
					{
						case GeneralMenu.SearchMediaServers:
							CurrentTheme.SearchMediaServersIcon = GetFileName(file);
							break;
						case GeneralMenu.MemoryStick:
							CurrentTheme.MemoryStickIcon = GetFileName(file);
							break;
						case GeneralMenu.SDMemoryCard:
							CurrentTheme.SDMemoryCardIcon = GetFileName(file);
							break;
						case GeneralMenu.CompactFlash:
							CurrentTheme.CompactFlashIcon = GetFileName(file);
							break;
						case GeneralMenu.USBDevice:
							CurrentTheme.USBDeviceIcon = GetFileName(file);
							break;
						case GeneralMenu.PSP:
							CurrentTheme.PSPIcon = GetFileName(file);
							break;
						case GeneralMenu.DigitalCamera:
							CurrentTheme.DigitalCameraIcon = GetFileName(file);
							break;
						case GeneralMenu.ATRACAudioDevice:
							CurrentTheme.ATRACAudioDeviceIcon = GetFileName(file);
							break;
						case GeneralMenu.NotificationWindow:
							CurrentTheme.NotificationWindowIcon = GetFileName(file);
							break;
					}
					break;
				// TV has no sub-menu icons. LoadSubmenuListbox leaves its list empty and disables
				// the sub buttons.
				case TopMenu.TV:
					break;


			}
		}

		/// <summary>
		/// Asks the user for a sub-menu icon. The required size is chosen from the selected list
		/// item's display text: photo entries need 170x128, video entries 228x128, Notification
		/// Window 64x64, and any other text 128x128. This method does not set the Filter of the
		/// shared dialog, so the last filter another method assigned stays in effect, for example
		/// PNG after a theme icon was picked. If the dialog is cancelled or the check fails,
		/// nothing changes.
		/// </summary>
		void SetNewBottomIcon(int top, int sub)
		{
			String fileName = "";
			String subMenu = "";
			//get filename
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog.FileName;
				subMenu = (string)SubLevelIconListbox.SelectedItem;
				if (subMenu == "Default Photo File" || subMenu == "Default Photo Folder")
				{
					if (!ValidateImage(fileName, MyImageTypes.PhotoIcon))
					{
						return;
					}
				}
				else if (subMenu == "Default Video File" || subMenu == "Default Video Folder")
				{
					if (!ValidateImage(fileName, MyImageTypes.VideoIcon))
					{
						return;
					}
				}
				else if (subMenu == "Notification Window")
				{
					if (!ValidateImage(fileName, MyImageTypes.SmallIcon))
					{
						return;
					}
				}
				else
				{
					if (!ValidateImage(fileName, MyImageTypes.StandardIcon))
					{
						return;
					}

				}
				// The steps run in order: show the image, copy it into the theme folder, then
				// record its bare name in the model.
				BottomImage.Image = Global.GetImage(fileName);
				CopyFileToThemeDir(fileName);
				SetSubMenuIcon(top, sub, fileName);
			}
		}
		/// <summary>
		/// Sets a top-menu icon. The file must be 128x128, otherwise the method returns before
		/// copying or recording anything. General has no top icon of its own, so for General the
		/// file is copied and shown but no name is stored.
		/// </summary>
		void SetNewTopIcon(string file, int menu)
		{
			if (!ValidateImage(file, MyImageTypes.StandardIcon))
			{
				return;
			}
			CopyFileToThemeDir(file);
			TopImage.Image = Global.GetImage(file);
			switch ((TopMenu)menu)
			{
				case TopMenu.User:
					CurrentTheme.UserIcon = GetFileName(file);
					break;
				case TopMenu.Settings:
					CurrentTheme.SettingsIcon = GetFileName(file);
					break;
				case TopMenu.Photo:
					CurrentTheme.PhotoIcon = GetFileName(file);
					break;
				case TopMenu.Music:
					CurrentTheme.MusicIcon = GetFileName(file);
					break;
				case TopMenu.Video:
					CurrentTheme.IconVideo = GetFileName(file);
					break;
				case TopMenu.Game:
					CurrentTheme.IconGame = GetFileName(file);
					break;
				case TopMenu.Network:
					CurrentTheme.IconNetwork = GetFileName(file);
					break;
				case TopMenu.Friends:
					CurrentTheme.IconFriend = GetFileName(file);
					break;
				case TopMenu.TV:
					CurrentTheme.IconTV = GetFileName(file);
					break;
				case TopMenu.General:
					break;
			}

		}

		/// <summary>
		/// Copies and shows a top image without checking its size and without recording a name in
		/// the model.
		/// </summary>
		void SetTopMenuImage(string file)
		{
			CopyFileToThemeDir(file);
			TopImage.Image = Global.GetImage(file);
		}

		string GetFileName(string file)
		{
			return file.Substring(file.LastIndexOf("\\") + 1);
		}
		/// <summary>
		/// The destination is the theme folder plus the bare name. File.Copy is called without
		/// overwrite, so an existing file with that name is deleted first. If the source is already
		/// that destination (paths compared ignoring case), the method returns early, so the file
		/// does not delete itself. Any error is only shown in a message box, and callers then go on
		/// and record the name anyway. Two different files both named icon.png share one slot: the
		/// later copy replaces the earlier one for every setting that uses that name.
		/// </summary>
		void CopyFileToThemeDir(string file)
		{
			try
			{
				//If the file exists
				if (File.Exists(CurrentThemeDir + GetFileName(file)))
				{
					//And if we're trying to copy a new file
					if (!String.Equals(file, CurrentThemeDir + GetFileName(file), StringComparison.OrdinalIgnoreCase))
					{
						//Delete the file
						File.Delete(CurrentThemeDir + GetFileName(file));
					}
					else
					{
						return;
					}
				}
				//Copy File
				File.Copy(file, CurrentThemeDir + GetFileName(file));
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// Hands the theme folder and a manager built by XMLtool to GenPreview. Then it points
		/// entry 0's PreviewImage at "preview.png" in the theme folder and displays that file.
		/// </summary>
		void GeneratePreview()
		{
			GenPreview preview = new GenPreview();
			preview.ShowIt(CurrentThemeDir, XMLtool.GetThemeManager(CurrentTheme));
			CurrentTheme.ThemeInfo[0].PreviewImage = "preview.png";
			if (!String.IsNullOrEmpty(CurrentTheme.ThemeInfo[0].PreviewImage))
			{
				PreviewImage.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.ThemeInfo[0].PreviewImage);
			}

		}
		/// <summary>
		/// Loads the high-definition and standard-definition images of the first background set.
		/// Image.FromFile keeps each file open until that image is disposed. Any exception is
		/// caught and ignored, such as an empty BackgroundItem list or a missing file. If the first
		/// load succeeds and the second fails, only the HD box is updated.
		/// </summary>
		void SetBackgroudImage()
		{
			try
			{
				pictureBoxBackground.Image = System.Drawing.Image.FromFile(CurrentThemeDir + CurrentTheme.BackgroundItem[0].HighDefImage);
				pictureBoxBackgroundSD.Image = System.Drawing.Image.FromFile(CurrentThemeDir + CurrentTheme.BackgroundItem[0].StandardDefImage);
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}
		/// <summary>
		/// color is cast to the Colors enum. The method stores the 1-based swatch number in
		/// ColorSelection and paints both preview boxes with that swatch's BackColor. A value that
		/// matches no case changes nothing.
		/// </summary>
		void SetThemeColor(int color)
		{
			switch ((Colors)color)
			{
				case Colors.Color01:
					CurrentTheme.ColorSelection = 1;
					TopImage.BackColor = Color01.BackColor;
					BottomImage.BackColor = Color01.BackColor;
					break;
				case Colors.Color02:
					CurrentTheme.ColorSelection = 2;
					TopImage.BackColor = Color02.BackColor;
					BottomImage.BackColor = Color02.BackColor;
					break;
				case Colors.Color03:
					CurrentTheme.ColorSelection = 3;
					TopImage.BackColor = Color03.BackColor;
					BottomImage.BackColor = Color03.BackColor;
					break;
				case Colors.Color04:
					CurrentTheme.ColorSelection = 4;
					TopImage.BackColor = Color04.BackColor;
					BottomImage.BackColor = Color04.BackColor;
					break;
				case Colors.Color05:
					CurrentTheme.ColorSelection = 5;
					TopImage.BackColor = Color05.BackColor;
					BottomImage.BackColor = Color05.BackColor;
					break;
				case Colors.Color06:
					CurrentTheme.ColorSelection = 6;
					TopImage.BackColor = Color06.BackColor;
					BottomImage.BackColor = Color06.BackColor;
					break;
				case Colors.Color07:
					CurrentTheme.ColorSelection = 7;
					TopImage.BackColor = Color07.BackColor;
					BottomImage.BackColor = Color07.BackColor;
					break;
				case Colors.Color08:
					CurrentTheme.ColorSelection = 8;
					TopImage.BackColor = Color08.BackColor;
					BottomImage.BackColor = Color08.BackColor;
					break;
				case Colors.Color09:
					CurrentTheme.ColorSelection = 9;
					TopImage.BackColor = Color09.BackColor;
					BottomImage.BackColor = Color09.BackColor;
					break;
				case Colors.Color10:
					CurrentTheme.ColorSelection = 10;
					TopImage.BackColor = Color10.BackColor;
					BottomImage.BackColor = Color10.BackColor;
					break;
				case Colors.Color11:
					CurrentTheme.ColorSelection = 11;
					TopImage.BackColor = Color11.BackColor;
					BottomImage.BackColor = Color11.BackColor;
					break;
				case Colors.Color12:
					CurrentTheme.ColorSelection = 12;
					TopImage.BackColor = Color12.BackColor;
					BottomImage.BackColor = Color12.BackColor;
					break;

			}
		}
		/// <summary>
		/// An empty name leaves TopImage unchanged. TopLevelListboxChanged clears the image first,
		/// so a menu without an icon shows blank.
		/// </summary>
		void SetTopMenuIcon(string file)
		{
			string fullFile = CurrentThemeDir + file;
			if (!String.IsNullOrEmpty(file))
			{
				TopImage.Image = Global.GetImage(fullFile);
			}
		}
		/// <summary>
		/// Rebuilds the sub-menu list from resource strings whose key is the enum type name plus
		/// the member name. For example, SettingsMenu.SystemUpdate uses the key
		/// "SettingsMenuSystemUpdate". Enum.GetNames returns the names in order of value, so list
		/// item n is the n-th value of the enum, and each key must exist in the resources. TV gets
		/// an empty list with the sub buttons disabled. General gets a list but has its top buttons
		/// disabled, because it has no top icon.
		/// </summary>
		void LoadSubmenuListbox(int menu)
		{
			SubLevelIconListbox.Items.Clear();
			switch ((TopMenu)menu)
			{
				case TopMenu.User:
					SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("UserMenuCreateNewUser"));
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Settings:
					foreach (string item in Enum.GetNames(typeof(SettingsMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("SettingsMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Photo:
					foreach (string item in Enum.GetNames(typeof(PhotoMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("PhotoMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Music:
					foreach (string item in Enum.GetNames(typeof(MusicMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("MusicMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Video:
					foreach (string item in Enum.GetNames(typeof(VideoMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("VideoMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Game:
					foreach (string item in Enum.GetNames(typeof(GameMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("GameMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Network:
					foreach (string item in Enum.GetNames(typeof(NetworkMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("NetworkMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.Friends:
					foreach (string item in Enum.GetNames(typeof(FriendsMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("FriendsMenu" + item));
					}
					EnableTopButtons();
					EnableSubButtons();
					break;
				case TopMenu.TV:
					EnableTopButtons();
					DisableSubButtons();
					break;
				case TopMenu.General:
					foreach (string item in Enum.GetNames(typeof(GeneralMenu)))
					{
						SubLevelIconListbox.Items.Add(Global.m_ResourceManager.GetString("GeneralMenu" + item));
					}
					DisableTopButtons();
					EnableSubButtons();
					break;
			}
		}

		/// <summary>
		/// Clears the top preview, shows the stored icon of the chosen top menu, and reloads its
		/// sub-menu list. General has no top icon, so its preview stays blank.
		/// </summary>
		void TopLevelListboxChanged(int index)
		{
			TopImage.Image = null;
			switch ((TopMenu)index)
			{
				case TopMenu.User:
					SetTopMenuIcon(CurrentTheme.UserIcon);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Settings:
					SetTopMenuIcon(CurrentTheme.SettingsIcon);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Photo:
					SetTopMenuIcon(CurrentTheme.PhotoIcon);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Music:
					SetTopMenuIcon(CurrentTheme.MusicIcon);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Video:
					SetTopMenuIcon(CurrentTheme.IconVideo);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Game:
					SetTopMenuIcon(CurrentTheme.IconGame);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Network:
					SetTopMenuIcon(CurrentTheme.IconNetwork);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.Friends:
					SetTopMenuIcon(CurrentTheme.IconFriend);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.TV:
					SetTopMenuIcon(CurrentTheme.IconTV);
					LoadSubmenuListbox(index);
					break;
				case TopMenu.General:
					LoadSubmenuListbox(index);
					break;
			}
		}

		/// <summary>
		/// Limits the dialog to PNG files and requires a 64x64 image. The icon is stored as a bare
		/// name on the ThemeInfo entry of the selected language only. Other languages keep their
		/// own icon, or fall back to entry 0 when theirs is empty.
		/// </summary>
		void BrowseForThemeIcon()
		{
			String fileName;
			//get filename
			openFileDialog.Filter = "PNG Files|*.png";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog.FileName;
				if (!ValidateImage(fileName, MyImageTypes.SmallIcon))
				{
					return;
				}
				Icon_Theme.Image = Global.GetImage(fileName);
				CopyFileToThemeDir(fileName);
				CurrentTheme.ThemeInfo[clbLanguage.SelectedIndex].ThemeIcon = fileName.Substring(fileName.LastIndexOf("\\") + 1);
			}
		}
		/// <summary>
		/// Works the same way as the theme icon browser, but for the creator icon. It sets the PNG
		/// filter, requires 64x64, and stores the bare name on the selected language's entry.
		/// </summary>
		void BrowseForCreatorIcon()
		{
			string fileName;

			//get filename
			openFileDialog.Filter = "PNG Files|*.png";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog.FileName;
				if (!ValidateImage(fileName, MyImageTypes.SmallIcon))
				{
					return;
				}
				Icon_Creator.Image = Global.GetImage(fileName);
				CopyFileToThemeDir(fileName);
				CurrentTheme.ThemeInfo[clbLanguage.SelectedIndex].CreatorIcon = fileName.Substring(fileName.LastIndexOf("\\") + 1);
			}
		}
		/// <summary>
		/// Returns false for an empty path without loading anything. Otherwise it loads the image
		/// and requires exact dimensions for the given type. Background types also have a
		/// 1048576-byte limit, which is checked only when the dimensions are right, so at most one
		/// error is shown. For example, a 1920x1080 JPEG of 1.5 MB fails as FileTooLarge. Types
		/// with no case here always pass. The test image is disposed before the method returns.
		/// </summary>
		bool ValidateImage(string file, MyImageTypes imageType)
		{
			if (String.IsNullOrEmpty(file))
			{
				return false;
			}
			bool result = true;
			Image imgTest = Global.GetImage(file);
			FileInfo info = new FileInfo(file);
			switch (imageType)
			{
				case MyImageTypes.BackGroundHD:
					if (imgTest.Width != 1920 || imgTest.Height != 1080)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions1920x1080);
						result = false;
					}
					else if (info.Length > 1048576)
					{
						Global.ShowError(ErrorMessage.FileTooLarge);
						result = false;
					}
					break;
				case MyImageTypes.BackGroundSD:
					if (imgTest.Width != 640 || imgTest.Height != 480)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions640x480);
						result = false;
					}
					else if (info.Length > 1048576)
					{
						Global.ShowError(ErrorMessage.FileTooLarge);
						result = false;
					}
					break;
				case MyImageTypes.StandardIcon:
					if (imgTest.Width != 128 || imgTest.Height != 128)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions128x128);
						result = false;
					}
					break;
				case MyImageTypes.PhotoIcon:
					if (imgTest.Width != 170 || imgTest.Height != 128)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions170x128);
						result = false;
					}
					break;
				case MyImageTypes.VideoIcon:
					if (imgTest.Width != 228 || imgTest.Height != 128)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions228x128);
						result = false;
					}
					break;
				case MyImageTypes.SmallIcon:
					if (imgTest.Width != 64 || imgTest.Height != 64)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions64x64);
						result = false;
					}
					break;
				case MyImageTypes.PointerIcon:
					if (imgTest.Width != 48 || imgTest.Height != 48)
					{
						Global.ShowError(ErrorMessage.InvalidDimensions48x48);
						result = false;
					}
					break;
			}
			imgTest.Dispose();
			info = null;
			return result;
		}

		/// <summary>
		/// A negative set means no background set is selected, and an error is shown before the
		/// dialog opens. The dialog is limited to .jpg files. A valid HD or SD image is shown in
		/// its own picture box, its bare name is stored on BackgroundItem[set], and the file is
		/// then copied into the theme folder.
		/// </summary>
		void BrowseForBackgroundImage(int set, MyImageTypes imageType)
		{
			String fileName;
			if (set < 0)
			{
				Global.ShowError(ErrorMessage.NoBackgroundSets);
				return;
			}
			openFileDialog.Filter = "Image Files|*.jpg";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog.FileName;
				if (!ValidateImage(fileName, imageType))
				{
					return;
				}
				else
				{
					if (imageType == MyImageTypes.BackGroundHD)
					{
						pictureBoxBackground.Image = Global.GetImage(fileName);
						CurrentTheme.BackgroundItem[set].HighDefImage = fileName.Substring(fileName.LastIndexOf("\\") + 1);
					}
					else if (imageType == MyImageTypes.BackGroundSD)
					{
						pictureBoxBackgroundSD.Image = Global.GetImage(fileName);
						CurrentTheme.BackgroundItem[set].StandardDefImage = fileName.Substring(fileName.LastIndexOf("\\") + 1);
					}
					CopyFileToThemeDir(fileName);
				}
			}
		}
		/// <summary>
		/// Works only while a background set is selected in the list. An empty HD or SD name leaves
		/// the previous image in that box, so images from another set can stay visible.
		/// </summary>
		void UpdateBackgroundSetImages(int set)
		{
			if (listBoxBackGroundSets.SelectedIndex >= 0)
			{
				if (!String.IsNullOrEmpty(CurrentTheme.BackgroundItem[set].HighDefImage))
				{
					pictureBoxBackground.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.BackgroundItem[set].HighDefImage);
				}
				if (!String.IsNullOrEmpty(CurrentTheme.BackgroundItem[set].StandardDefImage))
				{
					pictureBoxBackgroundSD.Image = Global.GetImage(CurrentThemeDir + CurrentTheme.BackgroundItem[set].StandardDefImage);
				}
			}
		}
		/// <summary>
		/// set is the zero-based position of the new set. A value of 16 returns at once, which caps
		/// the sets at sixteen when callers pass the current count. The model and the list box are
		/// appended together so their positions stay in step. For example, set 2 is labelled with
		/// the "Backgrounds" resource string followed by " 3", and it becomes the selected item.
		/// </summary>
		void AddBackgroundSet(int set)
		{
			if (set == 16)
			{
				return;
			}
			BackgroundBase newset = new BackgroundBase();
			CurrentTheme.BackgroundItem.Add(newset);
			listBoxBackGroundSets.Items.Add((Global.m_ResourceManager.GetString("Backgrounds") + " " + (set + 1)));
			listBoxBackGroundSets.SelectedIndex = set;
		}

		/// <summary>
		/// Runs only after the user confirms. The set is removed at the same position in both the
		/// model and the list, so the two stay aligned, and then the list is rebuilt and both
		/// previews are cleared. Image files already copied into the theme folder stay there.
		/// </summary>
		void DeleteBackgroundSet(int set)
		{
			if (DeleteWarn())
			{
				CurrentTheme.BackgroundItem.RemoveAt(set);
				listBoxBackGroundSets.Items.RemoveAt(set);
				PopulateBGSets();
				pictureBoxBackground.Image = null;
				pictureBoxBackgroundSD.Image = null;
			}
		}
		/// <summary>
		/// Returns true only when the user answers Yes. Closing the box or answering No returns
		/// false.
		/// </summary>
		bool DeleteWarn()
		{
			if (MessageBox.Show("Are you sure you want to delete the selected item?",
										"Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Order matters here. The text boxes still hold the previously shown language, so they are
		/// saved into entry LastIndex before LastIndex moves to the new selection. Swapping these
		/// steps would copy the old language's text into the newly selected entry.
		/// </summary>
		void SaveThemeText()
		{
			FormToInfotable(LastIndex);
			LastIndex = clbLanguage.SelectedIndex;
			ThemeInfoToUI(LastIndex);
		}
		/// <summary>
		/// Copies the six text boxes into the ThemeInfo entry at LastIndex. Icons are not touched,
		/// because the browse methods write them straight into the model.
		/// </summary>
		void FormToInfotable(int index)
		{
			CurrentTheme.ThemeInfo[LastIndex].Creator = textBoxAuthor.Text;
			CurrentTheme.ThemeInfo[LastIndex].Description = textBoxComment.Text;
			CurrentTheme.ThemeInfo[LastIndex].Genre = textBoxGenre.Text;
			CurrentTheme.ThemeInfo[LastIndex].Name = textBoxThemename.Text;
			CurrentTheme.ThemeInfo[LastIndex].URL = textBoxURL.Text;
			CurrentTheme.ThemeInfo[LastIndex].Version = textBoxVersion.Text;
		}

		#endregion

	}
}
