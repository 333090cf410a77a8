/*
 * Shows a modal preview of a theme as a menu screen: a horizontal row of nine main icons and a
 * vertical column of sub items for the main icon in the center. All icons come from the theme's
 * image files and all labels from localized strings. ShowIt stores the theme and its folder,
 * builds every main and sub item once, then paints them; after that everything is driven by key
 * releases in the KeyUp handler. Each MenuItem's Index is its on-screen slot, and slot 2 is the
 * centered, highlighted one. A move shifts every Index by one and repaints the fixed picture boxes
 * Main00–Main08 and Sub00–Sub07 from those values. The S key writes the current view to two PNG
 * files in the theme folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PS3ThemeManager.Animations;
using PS3ThemeManager.XMB;
using System.ComponentModel;
using MenuItem = PS3ThemeManager.XMB.MenuItem;

namespace PS3ThemeManager
{
    /// <summary>
    /// Key handling relies on KeyPreview being set in InitializeComponent, so the form receives key
    /// events before whichever child control has focus.
    /// </summary>
    public class XrossMediaBar : Form
    {
        /// <summary>
        /// Replaced by the theme passed to ShowIt; this default instance only exists until then,
        /// and F9 writes its ColorSelection.
        /// </summary>
        private Theme myTheme = new Theme();
        /// <summary>
        /// Holds the main row and the currently loaded sub column; the sub list is cleared and
        /// refilled every time a main item becomes centered.
        /// </summary>
        private XMB.XMB myXmb = new XMB.XMB();

        /// <summary>
        /// Folder prefix joined to every theme image name and to both saved preview file names.
        /// </summary>
        private String themedir = "";
        internal bool Egg = false;

        /// <summary>
        /// Position in myTheme.BackgroundItem of the shown background; starts at 0 and wraps back
        /// to 0 on the B key.
        /// </summary>
        private int SelectedBackground;

        /// <summary>
        /// Each sub item is rebuilt by CreateSubMenuItems and kept in these fields, so LoadSubMenu
        /// re-adds these same references whenever its category is centered; the initial instances
        /// here are overwritten before any use.
        /// </summary>
        private MenuItem AddUser = new MenuItem();
        private MenuItem SystemUpdate = new MenuItem();
        private MenuItem GameSettings = new MenuItem();
        private MenuItem BDDVDSettings = new MenuItem();
        private MenuItem MusicSettings = new MenuItem();
        private MenuItem ChatSettings = new MenuItem();
        private MenuItem SystemSettings = new MenuItem();
        private MenuItem ThemeSettings = new MenuItem();
        private MenuItem DateTimeSettings = new MenuItem();
        private MenuItem AccessorySettings = new MenuItem();
        private MenuItem PrinterSettings = new MenuItem();
        private MenuItem DisplaySettings = new MenuItem();
        private MenuItem SoundSettings = new MenuItem();
        private MenuItem SecuritySettings = new MenuItem();
        private MenuItem RemotePlaySettings = new MenuItem();
        private MenuItem NetworkSettings = new MenuItem();
        private MenuItem DefaultPhotoFile = new MenuItem();
        private MenuItem DefaultPhotoAlbum = new MenuItem();
        private MenuItem DefaultMusicFile = new MenuItem();
        private MenuItem DefaultMusicAlbum = new MenuItem();
        private MenuItem DefaultVideoFile = new MenuItem();
        private MenuItem DefaultVideoFolder = new MenuItem();
        private MenuItem GameDataUtility = new MenuItem();
        private MenuItem MemoryCardUtility = new MenuItem();
        private MenuItem NewInternalMemoryCard = new MenuItem();
        private MenuItem SaveDataUtility = new MenuItem();
        private MenuItem OnlineInstructions = new MenuItem();
        private MenuItem RemotePlay = new MenuItem();
        private MenuItem InternetBrowser = new MenuItem();
        private MenuItem DownloadManagement = new MenuItem();
        private MenuItem BlockList = new MenuItem();
        private MenuItem AddFriend = new MenuItem();
        private MenuItem PlayersMet = new MenuItem();
        private MenuItem NewChat = new MenuItem();
        private MenuItem ChatRoom = new MenuItem();
        private MenuItem MailBox = new MenuItem();
        private MenuItem MailBoxSent = new MenuItem();
        private MenuItem MailBoxRecieved = new MenuItem();
        private MenuItem CreateMessage = new MenuItem();
        private MenuItem AccountManagement = new MenuItem();
        private MenuItem TVSub = new MenuItem();

        /// <summary>
        /// User painting with double buffering makes the form draw through one off-screen buffer,
        /// so the many picture boxes changing on each move repaint without flicker.
        /// </summary>
        public XrossMediaBar()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            // Must run after InitializeComponent, which creates the labels it writes to; before
            // that those fields are null.
            SetCulture();
        }

        private void SetCulture()
        {
            // Overwrites the designer's English help texts with strings from the shared resource
            // manager, so the help panel follows the current culture.
            lblXMBSimulatorHelp.Text = Global.m_ResourceManager.GetString("XMBSimulatorHelp");
            lblXMBNavigate.Text = Global.m_ResourceManager.GetString("XMBNavigate");
            lblXMBHideHelp.Text = Global.m_ResourceManager.GetString("XMBHideHelp");
            lblXMBSavePreview.Text = Global.m_ResourceManager.GetString("XMBSavePreview");
            lblXMBQuit.Text = Global.m_ResourceManager.GetString("XMBQuit");
            lblXMBChangeBackground.Text = Global.m_ResourceManager.GetString("XMBChangeBackground");
        }

        /// <summary>
        /// dir is joined to every relative image name by plain concatenation, so it must end with a
        /// path separator. For example, "theme\\" + "icon.png" gives "theme\\icon.png". themedir is
        /// set first because every Create step reads it.
        /// </summary>
        internal void ShowIt(Theme theme, string dir)
        {
            myTheme = theme;
            themedir = dir;

            // Layout is suspended while the main row and sub column are filled, and resumed once
            // before the dialog opens.
            SuspendLayout();
            // Both Create steps must precede DisplayMainMenu, because painting reads the main
            // items and loads the centered item's sub column from the fields CreateSubMenuItems
            // sets.
            CreateMainMenu();
            CreateSubMenuItems();
            DisplayMainMenu();

            // With no background items the embedded resource background set in InitializeComponent
            // stays; otherwise item SelectedBackground, 0 on first show, replaces it.
            if (myTheme.BackgroundItem.Count > 0)
            {
                BackgroundImage = Global.GetImage(themedir + myTheme.BackgroundItem[SelectedBackground].HighDefImage);
            }

            SetBackColor();
            ResumeLayout();
            // Modal: returns only after the form closes, for example on the Q key.
            ShowDialog();
        }

        private void SetBackColor()
        {
            // ColorSelection is cast to Colors; a value matching no case leaves BackColor
            // unchanged. F9 in the key handler steps the value through 1 to 12 and calls this
            // again.
            switch ((Colors)myTheme.ColorSelection)
            {
                case Colors.Color01:
                    {
                        BackColor = Color.FromArgb(137, 137, 137);
                        break;
                    }
                case Colors.Color02:
                    {
                        BackColor = Color.FromArgb(132, 139, 33);
                        break;
                    }
                case Colors.Color03:
                    {
                        BackColor = Color.FromArgb(74, 99, 18);
                        break;
                    }
                case Colors.Color04:
                    {
                        BackColor = Color.FromArgb(144, 48, 76);
                        break;
                    }
                case Colors.Color05:
                    {
                        BackColor = Color.FromArgb(6, 61, 6);
                        break;
                    }
                case Colors.Color06:
                    {
                        BackColor = Color.FromArgb(41, 34, 75);
                        break;
                    }
                case Colors.Color07:
                    {
                        BackColor = Color.FromArgb(2, 111, 114);
                        break;
                    }
                case Colors.Color08:
                    {
                        BackColor = Color.FromArgb(38, 94, 127);
                        break;
                    }
                case Colors.Color09:
                    {
                        BackColor = Color.FromArgb(129, 60, 141);
                        break;
                    }
                case Colors.Color10:
                    {
                        BackColor = Color.FromArgb(168, 117, 26);
                        break;
                    }
                case Colors.Color11:
                    {
                        BackColor = Color.FromArgb(86, 62, 24);
                        break;
                    }
                case Colors.Color12:
                    {
                        BackColor = Color.FromArgb(128, 38, 27);
                        break;
                    }
            }
        }

        /// <summary>
        /// Index 1 to 9 places Users in slot 1 and Settings in slot 2, the center, so Settings and
        /// its sub column show first; TV starts at 9, beyond the last slot 8, and is not drawn
        /// until the row moves left. Name is the key LoadSubMenu matches on.
        /// </summary>
        private void CreateMainMenu()
        {
            var Users = new MenuItem();
            var Settings = new MenuItem();
            var Photo = new MenuItem();
            var Music = new MenuItem();
            var Video = new MenuItem();
            var Game = new MenuItem();
            var Network = new MenuItem();
            var Friends = new MenuItem();
            var TV = new MenuItem();

            //User Icon
            Users.Index = 1;
            Users.MenuIcon = Global.GetImage(themedir + myTheme.UserIcon);
            Users.MenuText = "Users";
            Users.Name = "Users";

            //Settings Icon
            Settings.Index = 2;
            Settings.MenuIcon = Global.GetImage(themedir + myTheme.SettingsIcon);
            Settings.MenuText = "Settings";
            Settings.Name = "Settings";

            //Photo Icon
            Photo.Index = 3;
            Photo.MenuIcon = Global.GetImage(themedir + myTheme.PhotoIcon);
            Photo.MenuText = "Photo";
            Photo.Name = "Photo";

            //Music Icon
            Music.Index = 4;
            Music.MenuIcon = Global.GetImage(themedir + myTheme.MusicIcon);
            Music.MenuText = "Music";
            Music.Name = "Music";

            //Video Icon
            Video.Index = 5;
            Video.MenuIcon = Global.GetImage(themedir + myTheme.IconVideo);
            Video.MenuText = "Video";
            Video.Name = "Video";

            //Game Icon
            Game.Index = 6;
            Game.MenuIcon = Global.GetImage(themedir + myTheme.IconGame);
            Game.MenuText = "Game";
            Game.Name = "Game";

            //Network Icon
            Network.Index = 7;
            Network.MenuIcon = Global.GetImage(themedir + myTheme.IconNetwork);
            Network.MenuText = "Network";
            Network.Name = "Network";

            //Friends Icon
            Friends.Index = 8;
            Friends.MenuIcon = Global.GetImage(themedir + myTheme.IconFriend);
            Friends.MenuText = "Friends";
            Friends.Name = "Friends";

            //TV Icon
            TV.Index = 9;
            TV.MenuIcon = Global.GetImage(themedir + myTheme.IconTV);
            TV.MenuText = "TV";
            TV.Name = "TV";

            // Add order matters: the move methods treat Items[0] and the last item as the row's
            // ends, and address items 0 to 8 by position, with Items[8] being TV.
            myXmb.MainMenu.Items.Add(Users);
            myXmb.MainMenu.Items.Add(Settings);
            myXmb.MainMenu.Items.Add(Photo);
            myXmb.MainMenu.Items.Add(Music);
            myXmb.MainMenu.Items.Add(Video);
            myXmb.MainMenu.Items.Add(Game);
            myXmb.MainMenu.Items.Add(Network);
            myXmb.MainMenu.Items.Add(Friends);
            myXmb.MainMenu.Items.Add(TV);
        }

        /// <summary>
        /// Returns the File.Exists result for the given path unchanged.
        /// </summary>
        internal Boolean FileExists(String file)
        {
            if (File.Exists(file))
            {
                return true;
            }
            return false;
        }

        private void TestClass()
        {
        }

        /// <summary>
        /// The starting Index decides which item is centered when a category is first shown. Lists
        /// starting at 0 open with their third item in the large center slot. Lists whose first
        /// item is at 2 open with that item centered. Every MenuText is read from the resource
        /// manager; the icons use the theme's own images.
        /// </summary>
        private void CreateSubMenuItems()
        {
            //***Start of Users SubMenu***
            AddUser = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.CreateNewUserIcon), MenuText = Global.m_ResourceManager.GetString("UserMenuCreateNewUser") };
            //***End of Users SubMenu***


            //***Start of Settings SubMenu***
            SystemUpdate = new MenuItem { Index = 0, MenuIcon = Global.GetImage(themedir + myTheme.SystemUpdateIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuSystemUpdate") };
            GameSettings = new MenuItem { Index = 1, MenuIcon = Global.GetImage(themedir + myTheme.GameSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuGameSettings") };
            BDDVDSettings = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.BDDVDSettingIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuBDDVDSettings") };
            MusicSettings = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.MusicSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuMusicSettings") };
            ChatSettings = new MenuItem { Index = 4, MenuIcon = Global.GetImage(themedir + myTheme.ChatSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuChatSettings") };
            SystemSettings = new MenuItem { Index = 5, MenuIcon = Global.GetImage(themedir + myTheme.SystemSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuSystemSettings") };
            ThemeSettings = new MenuItem { Index = 6, MenuIcon = Global.GetImage(themedir + myTheme.ThemeSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuThemeSettings") };
            DateTimeSettings = new MenuItem { Index = 7, MenuIcon = Global.GetImage(themedir + myTheme.DateTimeSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuDateTimeSettings") };
            AccessorySettings = new MenuItem { Index = 8, MenuIcon = Global.GetImage(themedir + myTheme.AccessorySettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuAccessorySettings") };
            PrinterSettings = new MenuItem { Index = 9, MenuIcon = Global.GetImage(themedir + myTheme.PrinterSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuPrinterSettings") };
            DisplaySettings = new MenuItem { Index = 10, MenuIcon = Global.GetImage(themedir + myTheme.DisplaySettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuDisplaySettings") };
            SoundSettings = new MenuItem { Index = 11, MenuIcon = Global.GetImage(themedir + myTheme.SoundSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuSoundSettings") };
            SecuritySettings = new MenuItem { Index = 12, MenuIcon = Global.GetImage(themedir + myTheme.SecuritySettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuSecuritySettings") };
            RemotePlaySettings = new MenuItem { Index = 13, MenuIcon = Global.GetImage(themedir + myTheme.RemotePlaySettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuRemotePlaySettings") };
            NetworkSettings = new MenuItem { Index = 14, MenuIcon = Global.GetImage(themedir + myTheme.NetworkSettingsIcon), MenuText = Global.m_ResourceManager.GetString("SettingsMenuNetworkSettings") };
            //***End of Settings SubMenu***

            //***Start of Photo SubMenu***
            DefaultPhotoFile = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.DefaultPhotoFileIcon), MenuText = Global.m_ResourceManager.GetString("PhotoMenuDefaultPhotoFile") };
            DefaultPhotoAlbum = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.DefaultPhotoAlbumIcon), MenuText = Global.m_ResourceManager.GetString("PhotoMenuDefaultPhotoFolder") };
            //***End of Photo SubMenu***

            //***Start of Music SubMenu***
            DefaultMusicFile = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.DefaultMusicFileIcon), MenuText = Global.m_ResourceManager.GetString("MusicMenuDefaultMusicFile") };
            DefaultMusicAlbum = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.DefaultMusicAlbumIcon), MenuText = Global.m_ResourceManager.GetString("MusicMenuDefaultMusicFolder") };
            //***End of Music SubMenu***

            //***Start of Video SubMenu***
            DefaultVideoFile = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.DefaultVideoFileIcon), MenuText = Global.m_ResourceManager.GetString("VideoMenuDefaultVideoFile") };
            DefaultVideoFolder = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.DefaultVideoFolderIcon), MenuText = Global.m_ResourceManager.GetString("VideoMenuDefaultVideoFolder") };
            //***End of Video SubMenu***

            //***Start of Game SubMenu***
            GameDataUtility = new MenuItem { Index = 0, MenuIcon = Global.GetImage(themedir + myTheme.GameDataUtilityIcon), MenuText = Global.m_ResourceManager.GetString("GameMenuGameDataUtility") };
            MemoryCardUtility = new MenuItem { Index = 1, MenuIcon = Global.GetImage(themedir + myTheme.MemoryCardUtilityIcon), MenuText = Global.m_ResourceManager.GetString("GameMenuMemoryCardUtility") };
            NewInternalMemoryCard = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.NewMemoryCardIcon), MenuText = Global.m_ResourceManager.GetString("GameMenuNewMemoryCard") };
            SaveDataUtility = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.SaveDataUtilityIcon), MenuText = Global.m_ResourceManager.GetString("GameMenuSavedDataUtility") };
            //***End of Game SubMenu***

            //***Start of Network SubMenu***
            OnlineInstructions = new MenuItem { Index = 0, MenuIcon = Global.GetImage(themedir + myTheme.OnlineManualIcon), MenuText = Global.m_ResourceManager.GetString("NetworkMenuOnlineInstructionManual") };
            RemotePlay = new MenuItem { Index = 1, MenuIcon = Global.GetImage(themedir + myTheme.RemotePlayIcon), MenuText = Global.m_ResourceManager.GetString("NetworkMenuRemotePlay") };
            InternetBrowser = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.InternetBrowserIcon), MenuText = Global.m_ResourceManager.GetString("NetworkMenuInternetBrowser") };
            DownloadManagement = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.DownloadManagementIcon), MenuText = Global.m_ResourceManager.GetString("NetworkMenuDownloadManagement") };
            //***End of Network SubMenu***

            //***Start of Friends SubMenu***
            BlockList = new MenuItem { Index = 0, MenuIcon = Global.GetImage(themedir + myTheme.BlockListIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuBlockList") };
            AddFriend = new MenuItem { Index = 1, MenuIcon = Global.GetImage(themedir + myTheme.AddFriendIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuAddFriend") };
            PlayersMet = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.PlayersMetIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuPlayersMet") };
            NewChat = new MenuItem { Index = 3, MenuIcon = Global.GetImage(themedir + myTheme.StartNewChatIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuStartNewChat") };
            ChatRoom = new MenuItem { Index = 4, MenuIcon = Global.GetImage(themedir + myTheme.ChatroomIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuChatRoom") };
            MailBox = new MenuItem { Index = 5, MenuIcon = Global.GetImage(themedir + myTheme.MailboxIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuMailBox") };
            MailBoxSent = new MenuItem { Index = 6, MenuIcon = Global.GetImage(themedir + myTheme.MailboxSentIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuSent") };
            MailBoxRecieved = new MenuItem { Index = 7, MenuIcon = Global.GetImage(themedir + myTheme.MailboxRecievedIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuReceived") };
            CreateMessage = new MenuItem { Index = 8, MenuIcon = Global.GetImage(themedir + myTheme.CreateMessageIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuCreateMessage") };
            AccountManagement = new MenuItem { Index = 9, MenuIcon = Global.GetImage(themedir + myTheme.AccountManagementIcon), MenuText = Global.m_ResourceManager.GetString("FriendsMenuAccountManagement") };
            //***End of Friends SubMenu***

            //***Start of TV SubMenu***
            TVSub = new MenuItem { Index = 2, MenuIcon = Global.GetImage(themedir + myTheme.IconTV), MenuText = Global.m_ResourceManager.GetString("TVMenuWatchTV") };
            //***End of TV SubMenu***
        }

        private void LoadUserSubMenu()
        {
            myXmb.SubMenu.Items.Add(AddUser);
        }

        /// <summary>
        /// Fifteen items with Index 0 to 14; only those whose Index currently falls in 0 to 7 are
        /// drawn.
        /// </summary>
        private void LoadSettingsSubMenu()
        {
            myXmb.SubMenu.Items.Add(SystemUpdate);
            myXmb.SubMenu.Items.Add(GameSettings);
            myXmb.SubMenu.Items.Add(BDDVDSettings);
            myXmb.SubMenu.Items.Add(MusicSettings);
            myXmb.SubMenu.Items.Add(ChatSettings);
            myXmb.SubMenu.Items.Add(SystemSettings);
            myXmb.SubMenu.Items.Add(ThemeSettings);
            myXmb.SubMenu.Items.Add(DateTimeSettings);
            myXmb.SubMenu.Items.Add(AccessorySettings);
            myXmb.SubMenu.Items.Add(PrinterSettings);
            myXmb.SubMenu.Items.Add(DisplaySettings);
            myXmb.SubMenu.Items.Add(SoundSettings);
            myXmb.SubMenu.Items.Add(SecuritySettings);
            myXmb.SubMenu.Items.Add(RemotePlaySettings);
            myXmb.SubMenu.Items.Add(NetworkSettings);
        }

        private void LoadPhotoSubMenu()
        {
            myXmb.SubMenu.Items.Add(DefaultPhotoFile);
            myXmb.SubMenu.Items.Add(DefaultPhotoAlbum);
        }

        private void LoadMusicSubMenu()
        {
            myXmb.SubMenu.Items.Add(DefaultMusicFile);
            myXmb.SubMenu.Items.Add(DefaultMusicAlbum);
        }

        private void LoadVideoSubMenu()
        {
            myXmb.SubMenu.Items.Add(DefaultVideoFile);
            myXmb.SubMenu.Items.Add(DefaultVideoFolder);
        }

        private void LoadGameSubMenu()
        {
            myXmb.SubMenu.Items.Add(GameDataUtility);
            myXmb.SubMenu.Items.Add(MemoryCardUtility);
            myXmb.SubMenu.Items.Add(NewInternalMemoryCard);
            myXmb.SubMenu.Items.Add(SaveDataUtility);
        }

        private void LoadNetworkSubMenu()
        {
            myXmb.SubMenu.Items.Add(OnlineInstructions);
            myXmb.SubMenu.Items.Add(RemotePlay);
            myXmb.SubMenu.Items.Add(InternetBrowser);
            myXmb.SubMenu.Items.Add(DownloadManagement);
        }

        /// <summary>
        /// Received is added before Sent although their Index values are 7 and 6; drawing goes by
        /// Index, not list order, and only the first and last entries matter to the scroll limits.
        /// </summary>
        private void LoadFriendsSubMenu()
        {
            myXmb.SubMenu.Items.Add(BlockList);
            myXmb.SubMenu.Items.Add(AddFriend);
            myXmb.SubMenu.Items.Add(PlayersMet);
            myXmb.SubMenu.Items.Add(NewChat);
            myXmb.SubMenu.Items.Add(ChatRoom);
            myXmb.SubMenu.Items.Add(MailBox);
            myXmb.SubMenu.Items.Add(MailBoxRecieved);
            myXmb.SubMenu.Items.Add(MailBoxSent);
            myXmb.SubMenu.Items.Add(CreateMessage);
            myXmb.SubMenu.Items.Add(AccountManagement);
        }

        private void LoadTVSubMenu()
        {
            myXmb.SubMenu.Items.Add(TVSub);
        }

        /// <summary>
        /// Clears the shared sub list and refills it with the category whose name matches exactly;
        /// the literals all differ, so at most one branch runs, and an unmatched name leaves the
        /// column empty. Called by DisplayMainMenu for the centered main item, then repaints the
        /// column.
        /// </summary>
        private void LoadSubMenu(String name)
        {
            myXmb.SubMenu.Items.Clear();

            if (name == "Users")
            {
                LoadUserSubMenu();
            }
            if (name == "Settings")
            {
                LoadSettingsSubMenu();
            }
            if (name == "Photo")
            {
                LoadPhotoSubMenu();
            }
            if (name == "Music")
            {
                LoadMusicSubMenu();
            }

            if (name == "Video")
            {
                LoadVideoSubMenu();
            }
            if (name == "Game")
            {
                LoadGameSubMenu();
            }

            if (name == "Network")
            {
                LoadNetworkSubMenu();
            }
            if (name == "Friends")
            {
                LoadFriendsSubMenu();
            }

            if (name == "TV")
            {
                LoadTVSubMenu();
            }

            DisplaySubMenu();
        }

        /// <summary>
        /// Blanks all eight sub slots and the seven labels, so a slot no item maps to after a move
        /// shows nothing; slot 7 has an image but no label.
        /// </summary>
        private void ClearSubMenu()
        {
            Sub00.Image = null;
            Sub01.Image = null;
            Sub02.Image = null;
            Sub03.Image = null;
            Sub04.Image = null;
            Sub05.Image = null;
            Sub06.Image = null;
            Sub07.Image = null;

            Sub00Lable.Text = "";
            Sub01label.Text = "";
            Sub02label.Text = "";
            Sub03label.Text = "";
            Sub04label.Text = "";
            Sub05label.Text = "";
            Sub06label.Text = "";
        }

        /// <summary>
        /// Each item goes to the slot equal to its Index; items below 0 or above 7 are scrolled out
        /// and not drawn. Example: Settings starts with SystemUpdate 0, GameSettings 1,
        /// BDDVDSettings 2; after two Down presses they sit at -2, -1, 0, and ChatSettings is at 2.
        /// </summary>
        private void DisplaySubMenu()
        {
            SuspendLayout();
            ClearSubMenu();

            for (int i = 0; i < myXmb.SubMenu.Items.Count; i++)
            {
                if (myXmb.SubMenu.Items[i].Index == 0)
                {
                    Sub00.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub00Lable.Text = myXmb.SubMenu.Items[i].MenuText;
                }
                if (myXmb.SubMenu.Items[i].Index == 1)
                {
                    Sub01.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub01label.Text = myXmb.SubMenu.Items[i].MenuText;
                }
                if (myXmb.SubMenu.Items[i].Index == 2)
                {
                    Sub02.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub02label.Text = myXmb.SubMenu.Items[i].MenuText;
                }

                if (myXmb.SubMenu.Items[i].Index == 3)
                {
                    Sub03.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub03label.Text = myXmb.SubMenu.Items[i].MenuText;
                }
                if (myXmb.SubMenu.Items[i].Index == 4)
                {
                    Sub04.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub04label.Text = myXmb.SubMenu.Items[i].MenuText;
                }
                if (myXmb.SubMenu.Items[i].Index == 5)
                {
                    Sub05.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub05label.Text = myXmb.SubMenu.Items[i].MenuText;
                }
                if (myXmb.SubMenu.Items[i].Index == 6)
                {
                    Sub06.Image = myXmb.SubMenu.Items[i].MenuIcon;
                    Sub06label.Text = myXmb.SubMenu.Items[i].MenuText;
                }
                // The last slot shows only the icon, since no label control exists for it.
                if (myXmb.SubMenu.Items[i].Index == 7)
                {
                    Sub07.Image = myXmb.SubMenu.Items[i].MenuIcon;
                }
            }
            ResumeLayout();
        }

        /// <summary>
        /// Paints slots 0 to 8 from each item's Index and, for the item in slot 2, reloads its sub
        /// column, so every main move shows that category's column afresh. Images are only set
        /// here, never cleared; the move methods call ClearImages first.
        /// </summary>
        private void DisplayMainMenu()
        {
            SuspendLayout();
            for (int i = 0; i < myXmb.MainMenu.Items.Count; i++)
            {
                if (myXmb.MainMenu.Items[i].Index == 0)
                {
                    Main00.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 1)
                {
                    Main01.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 2)
                {
                    Main02.Image = myXmb.MainMenu.Items[i].MenuIcon;
                    // The sub column is rebuilt inside this loop, with its own nested layout
                    // suspension in DisplaySubMenu.
                    LoadSubMenu(myXmb.MainMenu.Items[i].Name);
                }
                if (myXmb.MainMenu.Items[i].Index == 3)
                {
                    Main03.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 4)
                {
                    Main04.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 5)
                {
                    Main05.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 6)
                {
                    Main06.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 7)
                {
                    Main07.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
                if (myXmb.MainMenu.Items[i].Index == 8)
                {
                    Main08.Image = myXmb.MainMenu.Items[i].MenuIcon;
                }
            }
            ResumeLayout();
        }

        /// <summary>
        /// Runs on the Down key: moves every sub item one slot up (Index minus 1), bringing the
        /// next item into the center. Users has only AddUser at 2, so neither direction moves it.
        /// Needs at least one loaded item, which each of the nine main names provides.
        /// </summary>
        private void SubMenuUp()
        {
            //If the center item is at the bottom do not allow moving any furter
            if (myXmb.SubMenu.Items[myXmb.SubMenu.Items.Count - 1].Index == 2)
            {
                return;
            }

            for (int i = 0; i < myXmb.SubMenu.Items.Count; i++)
            {
                myXmb.SubMenu.Items[i].Index = myXmb.SubMenu.Items[i].Index - 1;
            }
            DisplaySubMenu();
        }

        /// <summary>
        /// Runs on the Up key. Example: in Settings, SystemUpdate starts at 0, so two Up presses
        /// center it and a third is refused by this check.
        /// </summary>
        private void SubMenuDown()
        {
            //If the center item is at the top do not allow moving any furter
            if (myXmb.SubMenu.Items[0].Index == 2)
            {
                return;
            }

            for (int i = 0; i < myXmb.SubMenu.Items.Count; i++)
            {
                myXmb.SubMenu.Items[i].Index = myXmb.SubMenu.Items[i].Index + 1;
            }
            DisplaySubMenu();
        }

        /// <summary>
        /// Runs on the Left key: shifts all nine main items one slot right, bringing the item left
        /// of center into the center. From the start state, Users at 1, one press centers Users and
        /// the next is refused. Positions 0 to 8 are named directly, matching the nine items
        /// CreateMainMenu adds.
        /// </summary>
        private void MainMenuRight()
        {
            //If the center item is at the first item do not allow moving any furter
            if (myXmb.MainMenu.Items[0].Index == 2)
            {
                return;
            }

            myXmb.MainMenu.Items[0].Index = myXmb.MainMenu.Items[0].Index + 1;
            myXmb.MainMenu.Items[1].Index = myXmb.MainMenu.Items[1].Index + 1;
            myXmb.MainMenu.Items[2].Index = myXmb.MainMenu.Items[2].Index + 1;
            myXmb.MainMenu.Items[3].Index = myXmb.MainMenu.Items[3].Index + 1;
            myXmb.MainMenu.Items[4].Index = myXmb.MainMenu.Items[4].Index + 1;
            myXmb.MainMenu.Items[5].Index = myXmb.MainMenu.Items[5].Index + 1;
            myXmb.MainMenu.Items[6].Index = myXmb.MainMenu.Items[6].Index + 1;
            myXmb.MainMenu.Items[7].Index = myXmb.MainMenu.Items[7].Index + 1;
            myXmb.MainMenu.Items[8].Index = myXmb.MainMenu.Items[8].Index + 1;
            SuspendLayout();
            // Clearing first is needed because DisplayMainMenu only sets images; after Users moves
            // from slot 1 to 2, slot 1 would otherwise keep the Users icon.
            ClearImages();
            DisplayMainMenu();
            ResumeLayout();
        }

        /// <summary>
        /// Runs on the Right key. TV starts at 9, so seven presses bring it to the center, which is
        /// where the Return key acts.
        /// </summary>
        private void MainMenuLeft()
        {
            //If the center item is at the last item do not allow moving any furter
            if (myXmb.MainMenu.Items[myXmb.MainMenu.Items.Count - 1].Index == 2)
            {
                return;
            }

            myXmb.MainMenu.Items[0].Index = myXmb.MainMenu.Items[0].Index - 1;
            myXmb.MainMenu.Items[1].Index = myXmb.MainMenu.Items[1].Index - 1;
            myXmb.MainMenu.Items[2].Index = myXmb.MainMenu.Items[2].Index - 1;
            myXmb.MainMenu.Items[3].Index = myXmb.MainMenu.Items[3].Index - 1;
            myXmb.MainMenu.Items[4].Index = myXmb.MainMenu.Items[4].Index - 1;
            myXmb.MainMenu.Items[5].Index = myXmb.MainMenu.Items[5].Index - 1;
            myXmb.MainMenu.Items[6].Index = myXmb.MainMenu.Items[6].Index - 1;
            myXmb.MainMenu.Items[7].Index = myXmb.MainMenu.Items[7].Index - 1;
            myXmb.MainMenu.Items[8].Index = myXmb.MainMenu.Items[8].Index - 1;

            // Clears stale icons as in MainMenuRight; here the row shifts left, so the right-hand
            // slots are the ones left empty.
            ClearImages();
            DisplayMainMenu();
        }

        private void ClearImages()
        {
            Main00.Image = null;
            Main01.Image = null;
            Main02.Image = null;
            Main03.Image = null;
            Main04.Image = null;
            Main05.Image = null;
            Main06.Image = null;
            Main07.Image = null;
            Main08.Image = null;
        }

        /// <summary>
        /// Acts on key release. Return and Q compare KeyCode, so they also match with modifiers
        /// held; the other keys compare KeyData, which includes modifier flags, so Shift+B, for
        /// instance, does nothing.
        /// </summary>
        private void XrossMediaBar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Items[8] is TV, the last main item added; Return acts only while it sits in the
                // center slot.
                if (myXmb.MainMenu.Items[8].Index == 2)
                {
                    EasterEgg();
                }
            }

            if (e.KeyCode == Keys.Q)
            {
                Close();
            }

            // Toggles the help panel; SaveImage hides the same panel, and this key shows it again.
            if (e.KeyData == Keys.H)
            {
                if (panel1.Visible)
                {
                    panel1.Visible = false;
                }
                else
                {
                    panel1.Visible = true;
                }
            }
            #region Background Switch
            if (e.KeyData == Keys.B && myTheme.BackgroundItem.Count > 0)
            {

                // Wraps around: with three backgrounds the index goes 0, 1, 2, 0. The count check
                // on the key test keeps an empty list from being indexed.
                if (SelectedBackground + 1 == myTheme.BackgroundItem.Count)
                {
                    SelectedBackground = 0;
                }
                else
                {
                    SelectedBackground++;
                }

                BackgroundImage = Global.GetImage(themedir + myTheme.BackgroundItem[SelectedBackground].HighDefImage);
            }
            #endregion

            #region Color Control
            if (e.KeyData == Keys.F9)
            {
                // Cycles 1 to 12 and back to 1; any other value is simply incremented.
                if (myTheme.ColorSelection == 12)
                {
                    myTheme.ColorSelection = 1;
                }
                else
                {
                    myTheme.ColorSelection = myTheme.ColorSelection + 1;
                }
                SetBackColor();
            }
            #endregion

            if (e.KeyData == Keys.S)
            {
                SaveImage();
            }

            #region Main Menu Movements
            // Left calls MainMenuRight because the row slides right and the item left of center
            // becomes centered; Right does the opposite.
            if (e.KeyData == Keys.Left)
            {
                MainMenuRight();
            }

            if (e.KeyData == Keys.Right)
            {
                MainMenuLeft();
            }
            #endregion

            #region Sub Menu Movements
            // Down slides the column up, Index minus 1, so the item below the center moves in; Up
            // does the opposite.
            if (e.KeyData == Keys.Down)
            {
                SubMenuUp();
            }

            if (e.KeyData == Keys.Up)
            {
                SubMenuDown();
            }
            #endregion


        }

        /// <summary>
        /// Draws the form as it currently looks into a bitmap and writes preview_large.png at the
        /// form's size and preview.png scaled to 480 by 270 into the theme folder. The border is
        /// set to None before drawing and back to FixedSingle afterwards, also when a step throws;
        /// the exception message is then shown in a box.
        /// </summary>
        private void SaveImage()
        {
            GC.Collect();
            FormBorderStyle = FormBorderStyle.None;
            try
            {
                var fullPath = themedir + "preview.png";
                // An existing preview.png is deleted before the new one is written.
                if (File.Exists(themedir + "preview.png"))
                {
                    File.Delete(themedir + "preview.png");
                }
                // Keeps the help panel out of the picture; it stays hidden after saving until H is
                // pressed.
                panel1.Hide();

                var fullXmbBitmap = new Bitmap(Width, Height);
                DrawToBitmap(fullXmbBitmap, new Rectangle(0, 0, Width, Height));
                fullXmbBitmap.Save(themedir + "preview_large.png", System.Drawing.Imaging.ImageFormat.Png);

                // 480 by 270 is a 16:9 size; the full bitmap is stretched to it whatever the
                // form's own proportions are.
                var previewSize = new Size(480, 270);
                var previewBitmap = new Bitmap(fullXmbBitmap, previewSize);

                previewBitmap.Save(fullPath, System.Drawing.Imaging.ImageFormat.Png);
                previewBitmap.Dispose();
                fullXmbBitmap.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Starts both animators together and ignores repeat presses while either runs. Ani00 grows
        /// panel2 from 1 pixel high to 504, taller than the 479-pixel client area, and Ani04 moves
        /// label2 from y 500 to y -500 and repeats.
        /// </summary>
        private void EasterEgg()
        {
            if (Ani00.IsRunning || Ani04.IsRunning)
            {
                return;
            }
            Ani00.Start();
            Ani04.Start();
        }

        /// <summary>
        /// Disposes the component container the animators were constructed with, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the fixed slots. Main icons sit in one row at y 109, 52 pixels square and
        /// mostly 96 pixels apart, with Main02 at x 238 as the center. The sub column shares that
        /// center line, with 43-pixel slots 49 pixels apart, the 78-pixel Sub02 in the middle and
        /// text labels at x 308. panel2 starts 0 pixels high and label2 starts below the client
        /// area, so neither is seen until the animators run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrossMediaBar));
            this.Sub02 = new System.Windows.Forms.PictureBox();
            this.Main02 = new System.Windows.Forms.PictureBox();
            this.Sub01 = new System.Windows.Forms.PictureBox();
            this.Sub03 = new System.Windows.Forms.PictureBox();
            this.Sub04 = new System.Windows.Forms.PictureBox();
            this.Sub05 = new System.Windows.Forms.PictureBox();
            this.Sub06 = new System.Windows.Forms.PictureBox();
            this.Sub07 = new System.Windows.Forms.PictureBox();
            this.Sub00 = new System.Windows.Forms.PictureBox();
            this.Main03 = new System.Windows.Forms.PictureBox();
            this.Main04 = new System.Windows.Forms.PictureBox();
            this.Main05 = new System.Windows.Forms.PictureBox();
            this.Main06 = new System.Windows.Forms.PictureBox();
            this.Main07 = new System.Windows.Forms.PictureBox();
            this.Main08 = new System.Windows.Forms.PictureBox();
            this.Main01 = new System.Windows.Forms.PictureBox();
            this.Sub02label = new System.Windows.Forms.Label();
            this.Main00 = new System.Windows.Forms.PictureBox();
            this.Sub01label = new System.Windows.Forms.Label();
            this.Sub00Lable = new System.Windows.Forms.Label();
            this.Sub03label = new System.Windows.Forms.Label();
            this.Sub04label = new System.Windows.Forms.Label();
            this.Sub05label = new System.Windows.Forms.Label();
            this.Sub06label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblXMBChangeBackground = new System.Windows.Forms.Label();
            this.lblXMBSavePreview = new System.Windows.Forms.Label();
            this.lblXMBQuit = new System.Windows.Forms.Label();
            this.lblXMBHideHelp = new System.Windows.Forms.Label();
            this.lblXMBNavigate = new System.Windows.Forms.Label();
            this.lblXMBSimulatorHelp = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Ani00 = new PS3ThemeManager.Animations.ControlBoundsAnimator(this.components);
            this.Ani04 = new PS3ThemeManager.Animations.ControlBoundsAnimator(this.components);
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Sub02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main00)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ani00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ani04)).BeginInit();
            this.SuspendLayout();
            // 
            // Sub02
            // 
            this.Sub02.BackColor = System.Drawing.Color.Transparent;
            this.Sub02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub02.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub02.Location = new System.Drawing.Point(224, 180);
            this.Sub02.Name = "Sub02";
            this.Sub02.Size = new System.Drawing.Size(78, 78);
            this.Sub02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub02.TabIndex = 32;
            this.Sub02.TabStop = false;
            // 
            // Main02
            // 
            this.Main02.BackColor = System.Drawing.Color.Transparent;
            this.Main02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main02.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main02.Location = new System.Drawing.Point(238, 109);
            this.Main02.Name = "Main02";
            this.Main02.Size = new System.Drawing.Size(52, 52);
            this.Main02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main02.TabIndex = 31;
            this.Main02.TabStop = false;
            // 
            // Sub01
            // 
            this.Sub01.BackColor = System.Drawing.Color.Transparent;
            this.Sub01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub01.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub01.Location = new System.Drawing.Point(243, 55);
            this.Sub01.Name = "Sub01";
            this.Sub01.Size = new System.Drawing.Size(43, 43);
            this.Sub01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub01.TabIndex = 30;
            this.Sub01.TabStop = false;
            // 
            // Sub03
            // 
            this.Sub03.BackColor = System.Drawing.Color.Transparent;
            this.Sub03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub03.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub03.Location = new System.Drawing.Point(243, 278);
            this.Sub03.Name = "Sub03";
            this.Sub03.Size = new System.Drawing.Size(43, 43);
            this.Sub03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub03.TabIndex = 29;
            this.Sub03.TabStop = false;
            // 
            // Sub04
            // 
            this.Sub04.BackColor = System.Drawing.Color.Transparent;
            this.Sub04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub04.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub04.Location = new System.Drawing.Point(243, 327);
            this.Sub04.Name = "Sub04";
            this.Sub04.Size = new System.Drawing.Size(43, 43);
            this.Sub04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub04.TabIndex = 28;
            this.Sub04.TabStop = false;
            // 
            // Sub05
            // 
            this.Sub05.BackColor = System.Drawing.Color.Transparent;
            this.Sub05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub05.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub05.Location = new System.Drawing.Point(243, 376);
            this.Sub05.Name = "Sub05";
            this.Sub05.Size = new System.Drawing.Size(43, 43);
            this.Sub05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub05.TabIndex = 27;
            this.Sub05.TabStop = false;
            // 
            // Sub06
            // 
            this.Sub06.BackColor = System.Drawing.Color.Transparent;
            this.Sub06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub06.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub06.Location = new System.Drawing.Point(243, 425);
            this.Sub06.Name = "Sub06";
            this.Sub06.Size = new System.Drawing.Size(43, 43);
            this.Sub06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub06.TabIndex = 26;
            this.Sub06.TabStop = false;
            // 
            // Sub07
            // 
            this.Sub07.BackColor = System.Drawing.Color.Transparent;
            this.Sub07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub07.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub07.Location = new System.Drawing.Point(243, 474);
            this.Sub07.Name = "Sub07";
            this.Sub07.Size = new System.Drawing.Size(43, 43);
            this.Sub07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub07.TabIndex = 25;
            this.Sub07.TabStop = false;
            // 
            // Sub00
            // 
            this.Sub00.BackColor = System.Drawing.Color.Transparent;
            this.Sub00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub00.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Sub00.Location = new System.Drawing.Point(243, 6);
            this.Sub00.Name = "Sub00";
            this.Sub00.Size = new System.Drawing.Size(43, 43);
            this.Sub00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Sub00.TabIndex = 24;
            this.Sub00.TabStop = false;
            // 
            // Main03
            // 
            this.Main03.BackColor = System.Drawing.Color.Transparent;
            this.Main03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main03.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main03.Location = new System.Drawing.Point(334, 109);
            this.Main03.Name = "Main03";
            this.Main03.Size = new System.Drawing.Size(52, 52);
            this.Main03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main03.TabIndex = 23;
            this.Main03.TabStop = false;
            // 
            // Main04
            // 
            this.Main04.BackColor = System.Drawing.Color.Transparent;
            this.Main04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main04.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main04.Location = new System.Drawing.Point(430, 109);
            this.Main04.Name = "Main04";
            this.Main04.Size = new System.Drawing.Size(52, 52);
            this.Main04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main04.TabIndex = 22;
            this.Main04.TabStop = false;
            // 
            // Main05
            // 
            this.Main05.BackColor = System.Drawing.Color.Transparent;
            this.Main05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main05.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main05.Location = new System.Drawing.Point(526, 109);
            this.Main05.Name = "Main05";
            this.Main05.Size = new System.Drawing.Size(52, 52);
            this.Main05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main05.TabIndex = 21;
            this.Main05.TabStop = false;
            // 
            // Main06
            // 
            this.Main06.BackColor = System.Drawing.Color.Transparent;
            this.Main06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main06.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main06.Location = new System.Drawing.Point(622, 109);
            this.Main06.Name = "Main06";
            this.Main06.Size = new System.Drawing.Size(52, 52);
            this.Main06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main06.TabIndex = 20;
            this.Main06.TabStop = false;
            // 
            // Main07
            // 
            this.Main07.BackColor = System.Drawing.Color.Transparent;
            this.Main07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main07.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main07.Location = new System.Drawing.Point(718, 109);
            this.Main07.Name = "Main07";
            this.Main07.Size = new System.Drawing.Size(52, 52);
            this.Main07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main07.TabIndex = 19;
            this.Main07.TabStop = false;
            // 
            // Main08
            // 
            this.Main08.BackColor = System.Drawing.Color.Transparent;
            this.Main08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main08.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main08.Location = new System.Drawing.Point(814, 109);
            this.Main08.Name = "Main08";
            this.Main08.Size = new System.Drawing.Size(52, 52);
            this.Main08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main08.TabIndex = 18;
            this.Main08.TabStop = false;
            // 
            // Main01
            // 
            this.Main01.BackColor = System.Drawing.Color.Transparent;
            this.Main01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main01.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main01.Location = new System.Drawing.Point(142, 109);
            this.Main01.Name = "Main01";
            this.Main01.Size = new System.Drawing.Size(52, 52);
            this.Main01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main01.TabIndex = 17;
            this.Main01.TabStop = false;
            // 
            // Sub02label
            // 
            this.Sub02label.AutoSize = true;
            this.Sub02label.BackColor = System.Drawing.Color.Transparent;
            this.Sub02label.Font = new System.Drawing.Font("01-01-00", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub02label.ForeColor = System.Drawing.Color.White;
            this.Sub02label.Location = new System.Drawing.Point(308, 213);
            this.Sub02label.Name = "Sub02label";
            this.Sub02label.Size = new System.Drawing.Size(49, 16);
            this.Sub02label.TabIndex = 33;
            this.Sub02label.Text = "label1";
            // 
            // Main00
            // 
            this.Main00.BackColor = System.Drawing.Color.Transparent;
            this.Main00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Main00.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Main00.Location = new System.Drawing.Point(41, 109);
            this.Main00.Name = "Main00";
            this.Main00.Size = new System.Drawing.Size(52, 52);
            this.Main00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Main00.TabIndex = 34;
            this.Main00.TabStop = false;
            // 
            // Sub01label
            // 
            this.Sub01label.AutoSize = true;
            this.Sub01label.BackColor = System.Drawing.Color.Transparent;
            this.Sub01label.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub01label.ForeColor = System.Drawing.Color.Gainsboro;
            this.Sub01label.Location = new System.Drawing.Point(308, 70);
            this.Sub01label.Name = "Sub01label";
            this.Sub01label.Size = new System.Drawing.Size(44, 14);
            this.Sub01label.TabIndex = 35;
            this.Sub01label.Text = "label2";
            // 
            // Sub00Lable
            // 
            this.Sub00Lable.AutoSize = true;
            this.Sub00Lable.BackColor = System.Drawing.Color.Transparent;
            this.Sub00Lable.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub00Lable.ForeColor = System.Drawing.Color.Gainsboro;
            this.Sub00Lable.Location = new System.Drawing.Point(308, 21);
            this.Sub00Lable.Name = "Sub00Lable";
            this.Sub00Lable.Size = new System.Drawing.Size(44, 14);
            this.Sub00Lable.TabIndex = 36;
            this.Sub00Lable.Text = "label3";
            // 
            // Sub03label
            // 
            this.Sub03label.AutoSize = true;
            this.Sub03label.BackColor = System.Drawing.Color.Transparent;
            this.Sub03label.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub03label.ForeColor = System.Drawing.Color.Gainsboro;
            this.Sub03label.Location = new System.Drawing.Point(308, 293);
            this.Sub03label.Name = "Sub03label";
            this.Sub03label.Size = new System.Drawing.Size(44, 14);
            this.Sub03label.TabIndex = 37;
            this.Sub03label.Text = "label4";
            // 
            // Sub04label
            // 
            this.Sub04label.AutoSize = true;
            this.Sub04label.BackColor = System.Drawing.Color.Transparent;
            this.Sub04label.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub04label.ForeColor = System.Drawing.Color.Gainsboro;
            this.Sub04label.Location = new System.Drawing.Point(308, 342);
            this.Sub04label.Name = "Sub04label";
            this.Sub04label.Size = new System.Drawing.Size(44, 14);
            this.Sub04label.TabIndex = 38;
            this.Sub04label.Text = "label5";
            // 
            // Sub05label
            // 
            this.Sub05label.AutoSize = true;
            this.Sub05label.BackColor = System.Drawing.Color.Transparent;
            this.Sub05label.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub05label.ForeColor = System.Drawing.Color.Gainsboro;
            this.Sub05label.Location = new System.Drawing.Point(308, 391);
            this.Sub05label.Name = "Sub05label";
            this.Sub05label.Size = new System.Drawing.Size(44, 14);
            this.Sub05label.TabIndex = 39;
            this.Sub05label.Text = "label6";
            // 
            // Sub06label
            // 
            this.Sub06label.AutoSize = true;
            this.Sub06label.BackColor = System.Drawing.Color.Transparent;
            this.Sub06label.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sub06label.ForeColor = System.Drawing.Color.Gainsboro;
            this.Sub06label.Location = new System.Drawing.Point(308, 440);
            this.Sub06label.Name = "Sub06label";
            this.Sub06label.Size = new System.Drawing.Size(44, 14);
            this.Sub06label.TabIndex = 40;
            this.Sub06label.Text = "label7";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblXMBChangeBackground);
            this.panel1.Controls.Add(this.lblXMBSavePreview);
            this.panel1.Controls.Add(this.lblXMBQuit);
            this.panel1.Controls.Add(this.lblXMBHideHelp);
            this.panel1.Controls.Add(this.lblXMBNavigate);
            this.panel1.Controls.Add(this.lblXMBSimulatorHelp);
            this.panel1.Location = new System.Drawing.Point(562, 342);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(318, 112);
            this.panel1.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(13, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "Find The Easter Egg";
            // 
            // lblXMBChangeBackground
            // 
            this.lblXMBChangeBackground.AutoSize = true;
            this.lblXMBChangeBackground.BackColor = System.Drawing.Color.Transparent;
            this.lblXMBChangeBackground.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMBChangeBackground.ForeColor = System.Drawing.Color.White;
            this.lblXMBChangeBackground.Location = new System.Drawing.Point(13, 66);
            this.lblXMBChangeBackground.Name = "lblXMBChangeBackground";
            this.lblXMBChangeBackground.Size = new System.Drawing.Size(236, 14);
            this.lblXMBChangeBackground.TabIndex = 5;
            this.lblXMBChangeBackground.Text = "Press the B key to cycle backgrounds.";
            // 
            // lblXMBSavePreview
            // 
            this.lblXMBSavePreview.AutoSize = true;
            this.lblXMBSavePreview.BackColor = System.Drawing.Color.Transparent;
            this.lblXMBSavePreview.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMBSavePreview.ForeColor = System.Drawing.Color.White;
            this.lblXMBSavePreview.Location = new System.Drawing.Point(13, 52);
            this.lblXMBSavePreview.Name = "lblXMBSavePreview";
            this.lblXMBSavePreview.Size = new System.Drawing.Size(283, 14);
            this.lblXMBSavePreview.TabIndex = 4;
            this.lblXMBSavePreview.Text = "Press the S key to save as the preview image.";
            // 
            // lblXMBQuit
            // 
            this.lblXMBQuit.AutoSize = true;
            this.lblXMBQuit.BackColor = System.Drawing.Color.Transparent;
            this.lblXMBQuit.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMBQuit.ForeColor = System.Drawing.Color.White;
            this.lblXMBQuit.Location = new System.Drawing.Point(13, 80);
            this.lblXMBQuit.Name = "lblXMBQuit";
            this.lblXMBQuit.Size = new System.Drawing.Size(145, 14);
            this.lblXMBQuit.TabIndex = 3;
            this.lblXMBQuit.Text = "Press the Q key to exit.";
            // 
            // lblXMBHideHelp
            // 
            this.lblXMBHideHelp.AutoSize = true;
            this.lblXMBHideHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblXMBHideHelp.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMBHideHelp.ForeColor = System.Drawing.Color.White;
            this.lblXMBHideHelp.Location = new System.Drawing.Point(13, 38);
            this.lblXMBHideHelp.Name = "lblXMBHideHelp";
            this.lblXMBHideHelp.Size = new System.Drawing.Size(271, 14);
            this.lblXMBHideHelp.TabIndex = 2;
            this.lblXMBHideHelp.Text = "Press the H key to display or hide this dialog.";
            // 
            // lblXMBNavigate
            // 
            this.lblXMBNavigate.AutoSize = true;
            this.lblXMBNavigate.BackColor = System.Drawing.Color.Transparent;
            this.lblXMBNavigate.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMBNavigate.ForeColor = System.Drawing.Color.White;
            this.lblXMBNavigate.Location = new System.Drawing.Point(13, 22);
            this.lblXMBNavigate.Name = "lblXMBNavigate";
            this.lblXMBNavigate.Size = new System.Drawing.Size(197, 14);
            this.lblXMBNavigate.TabIndex = 1;
            this.lblXMBNavigate.Text = "Use the arrow keys to navigate.";
            // 
            // lblXMBSimulatorHelp
            // 
            this.lblXMBSimulatorHelp.AutoSize = true;
            this.lblXMBSimulatorHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblXMBSimulatorHelp.Font = new System.Drawing.Font("01-01-00", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMBSimulatorHelp.ForeColor = System.Drawing.Color.White;
            this.lblXMBSimulatorHelp.Location = new System.Drawing.Point(3, 4);
            this.lblXMBSimulatorHelp.Name = "lblXMBSimulatorHelp";
            this.lblXMBSimulatorHelp.Size = new System.Drawing.Size(124, 14);
            this.lblXMBSimulatorHelp.TabIndex = 0;
            this.lblXMBSimulatorHelp.Text = "XMB Simulator Help:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Font = new System.Drawing.Font("!Y2KBUG", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(892, 0);
            this.panel2.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.OldLace;
            this.label2.Location = new System.Drawing.Point(38, 500);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(829, 823);
            this.label2.TabIndex = 45;
            this.label2.Text = resources.GetString("label2.Text");
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Ani00
            // 
            this.Ani00.Control = this.panel2;
            this.Ani00.EndBounds = new System.Drawing.Rectangle(0, 0, 892, 504);
            this.Ani00.StartBounds = new System.Drawing.Rectangle(0, 0, 892, 1);
            // 
            // Ani04
            // 
            this.Ani04.AnimateHeight = false;
            this.Ani04.AnimateWidth = false;
            this.Ani04.Control = this.label2;
            this.Ani04.EndBounds = new System.Drawing.Rectangle(38, -500, 829, 823);
            this.Ani04.Interval = 1;
            this.Ani04.LoopMode = PS3ThemeManager.Animations.LoopMode.Repeat;
            this.Ani04.StartBounds = new System.Drawing.Rectangle(38, 500, 829, 823);
            this.Ani04.StepSize = 0.05D;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(757, 461);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "http://www.theme-author.example";
            // 
            // XrossMediaBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(892, 479);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Main00);
            this.Controls.Add(this.Sub00);
            this.Controls.Add(this.Main01);
            this.Controls.Add(this.Sub03);
            this.Controls.Add(this.Sub06label);
            this.Controls.Add(this.Sub04);
            this.Controls.Add(this.Main08);
            this.Controls.Add(this.Sub01);
            this.Controls.Add(this.Sub05label);
            this.Controls.Add(this.Sub05);
            this.Controls.Add(this.Main07);
            this.Controls.Add(this.Main02);
            this.Controls.Add(this.Sub04label);
            this.Controls.Add(this.Sub06);
            this.Controls.Add(this.Main06);
            this.Controls.Add(this.Sub02);
            this.Controls.Add(this.Sub03label);
            this.Controls.Add(this.Sub07);
            this.Controls.Add(this.Main05);
            this.Controls.Add(this.Sub02label);
            this.Controls.Add(this.Sub00Lable);
            this.Controls.Add(this.Main03);
            this.Controls.Add(this.Main04);
            this.Controls.Add(this.Sub01label);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XrossMediaBar";
            this.Text = "XrossMediaBar";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.XrossMediaBar_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Sub02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sub00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main00)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ani00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ani04)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Container passed to both animators; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Picture boxes named SubNN and MainNN are fixed screen slots; the number is the Index
        /// value that DisplaySubMenu or DisplayMainMenu maps into them.
        /// </summary>
        private System.Windows.Forms.PictureBox Sub02;
        private System.Windows.Forms.PictureBox Main02;
        private System.Windows.Forms.PictureBox Sub01;
        private System.Windows.Forms.PictureBox Sub03;
        private System.Windows.Forms.PictureBox Sub04;
        private System.Windows.Forms.PictureBox Sub05;
        private System.Windows.Forms.PictureBox Sub06;
        private System.Windows.Forms.PictureBox Sub07;
        private System.Windows.Forms.PictureBox Sub00;
        private System.Windows.Forms.PictureBox Main03;
        private System.Windows.Forms.PictureBox Main04;
        private System.Windows.Forms.PictureBox Main05;
        private System.Windows.Forms.PictureBox Main06;
        private System.Windows.Forms.PictureBox Main07;
        private System.Windows.Forms.PictureBox Main08;
        private System.Windows.Forms.PictureBox Main01;
        /// <summary>
        /// Text labels for sub slots 0 to 6, filled with MenuText alongside the matching SubNN
        /// picture box.
        /// </summary>
        private System.Windows.Forms.Label Sub02label;
        private System.Windows.Forms.PictureBox Main00;
        private System.Windows.Forms.Label Sub01label;
        private System.Windows.Forms.Label Sub00Lable;
        private System.Windows.Forms.Label Sub03label;
        private System.Windows.Forms.Label Sub04label;
        private System.Windows.Forms.Label Sub05label;
        private System.Windows.Forms.Label Sub06label;
        /// <summary>
        /// Help panel with the key instructions, toggled by H and hidden by S.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblXMBSimulatorHelp;
        private System.Windows.Forms.Label lblXMBQuit;
        private System.Windows.Forms.Label lblXMBHideHelp;
        private System.Windows.Forms.Label lblXMBNavigate;
        private System.Windows.Forms.Label lblXMBSavePreview;
        private System.Windows.Forms.Label lblXMBChangeBackground;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Black overlay that Ani00 grows over the form when Return is pressed with TV centered.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Animates panel2's height; paired with Ani04, and EasterEgg checks both before starting
        /// either.
        /// </summary>
        private PS3ThemeManager.Animations.ControlBoundsAnimator Ani00;
        /// <summary>
        /// Text that Ani04 scrolls upward through panel2, read from the form's resources.
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Moves label2 only by position, since width and height animation are off, and loops.
        /// </summary>
        private PS3ThemeManager.Animations.ControlBoundsAnimator Ani04;
        private System.Windows.Forms.Label label3;
    }
}
