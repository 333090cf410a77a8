/*
 * Holds a theme's settings as plain data, with no logic other than the constructor. String fields
 * for icons and sound effects start as null, so a new theme names no file until one is set. No
 * setter checks its value. The pointers, the information list and the background item are created
 * together with the Theme and exposed read-only, so callers change their contents rather than
 * replacing them. The constructor fills the information list once, in language order, so that each
 * entry's index matches its language.
 */
namespace PS3ThemeManager
{
    /// <summary>
    /// The theme as the older main window (Form1) and its XrossMediaBar see it: file names
    /// relative to the theme folder for every icon, pointer and sound effect, the colour (1 to 12)
    /// and font (0 to 2, -1 for none), the information of the 17 entries of the language list and
    /// the background sets. XMLTools reads and writes it through DravoRa.ThemeTool.ThemeManager.
    /// </summary>
    class Theme
    {
        // Main menu icons
        private string m_UserIcon;
        /// <summary>
        /// Each icon below is a plain field-and-property pair: the setter stores the given file
        /// name unchanged, null or empty included, and the getter returns it exactly as stored.
        /// </summary>
        public string UserIcon { get { return m_UserIcon; } set { m_UserIcon = value; } }
        private string m_SettingsIcon;
        public string SettingsIcon { get { return m_SettingsIcon; } set { m_SettingsIcon = value; } }
        private string m_PhotoIcon;
        public string PhotoIcon { get { return m_PhotoIcon; } set { m_PhotoIcon = value; } }
        private string m_MusicIcon;
        public string MusicIcon { get { return m_MusicIcon; } set { m_MusicIcon = value; } }
        private string m_IconVideo;
        public string IconVideo { get { return m_IconVideo; } set { m_IconVideo = value; } }
        private string m_IconGame;
        public string IconGame { get { return m_IconGame; } set { m_IconGame = value; } }
        private string m_IconNetwork;
        public string IconNetwork { get { return m_IconNetwork; } set { m_IconNetwork = value; } }
        private string m_IconFriend;
        public string IconFriend { get { return m_IconFriend; } set { m_IconFriend = value; } }
        private string m_IconTV;
        public string IconTV { get { return m_IconTV; } set { m_IconTV = value; } }

        // User menu
        private string m_CreateNewUserIcon;
        /// <summary>
        /// Nothing links this to UserIcon, so the User menu's icon and the main row's User icon are
        /// set separately.
        /// </summary>
        public string CreateNewUserIcon { get { return m_CreateNewUserIcon; } set { m_CreateNewUserIcon = value; } }

        // Settings menu
        private string m_SystemUpdateIcon;
        /// <summary>
        /// The Settings group has sixteen properties. RemotePlaySettingsIcon here is a different
        /// field from RemotePlayIcon in the Network group, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string SystemUpdateIcon { get { return m_SystemUpdateIcon; } set { m_SystemUpdateIcon = value; } }
        private string m_GameSettingsIcon;
        public string GameSettingsIcon { get { return m_GameSettingsIcon; } set { m_GameSettingsIcon = value; } }
        private string m_BDDVDSettingIcon;
        public string BDDVDSettingIcon { get { return m_BDDVDSettingIcon; } set { m_BDDVDSettingIcon = value; } }
        private string m_MusicSettingsIcon;
        public string MusicSettingsIcon { get { return m_MusicSettingsIcon; } set { m_MusicSettingsIcon = value; } }
        private string m_ChatSettingsIcon;
        public string ChatSettingsIcon { get { return m_ChatSettingsIcon; } set { m_ChatSettingsIcon = value; } }
        private string m_SystemSettingsIcon;
        public string SystemSettingsIcon { get { return m_SystemSettingsIcon; } set { m_SystemSettingsIcon = value; } }
        private string m_ThemeSettingsIcon;
        public string ThemeSettingsIcon { get { return m_ThemeSettingsIcon; } set { m_ThemeSettingsIcon = value; } }
        private string m_DateTimeSettingsIcon;
        public string DateTimeSettingsIcon { get { return m_DateTimeSettingsIcon; } set { m_DateTimeSettingsIcon = value; } }
        private string m_AccessorySettingsIcon;
        public string AccessorySettingsIcon { get { return m_AccessorySettingsIcon; } set { m_AccessorySettingsIcon = value; } }
        private string m_PrinterSettingsIcon;
        public string PrinterSettingsIcon { get { return m_PrinterSettingsIcon; } set { m_PrinterSettingsIcon = value; } }
        private string m_DisplaySettingsIcon;
        public string DisplaySettingsIcon { get { return m_DisplaySettingsIcon; } set { m_DisplaySettingsIcon = value; } }
        private string m_SoundSettingsIcon;
        public string SoundSettingsIcon { get { return m_SoundSettingsIcon; } set { m_SoundSettingsIcon = value; } }
        private string m_SecuritySettingsIcon;
        public string SecuritySettingsIcon { get { return m_SecuritySettingsIcon; } set { m_SecuritySettingsIcon = value; } }
        private string m_RemotePlaySettingsIcon;
        public string RemotePlaySettingsIcon { get { return m_RemotePlaySettingsIcon; } set { m_RemotePlaySettingsIcon = value; } }
        private string m_NetworkSettingsIcon;
        public string NetworkSettingsIcon { get { return m_NetworkSettingsIcon; } set { m_NetworkSettingsIcon = value; } }
        private string m_SettingItemIcon;
        public string SettingItemIcon { get { return m_SettingItemIcon; } set { m_SettingItemIcon = value; } }

        // Photo, music and video menus
        private string m_DefaultPhotoFileIcon;
        /// <summary>
        /// Each media type has separate file and album or folder icons, so a theme can set one
        /// without the other.
        /// </summary>
        public string DefaultPhotoFileIcon { get { return m_DefaultPhotoFileIcon; } set { m_DefaultPhotoFileIcon = value; } }
        private string m_DefaultPhotoAlbumIcon;
        public string DefaultPhotoAlbumIcon { get { return m_DefaultPhotoAlbumIcon; } set { m_DefaultPhotoAlbumIcon = value; } }
        private string m_DefaultMusicFileIcon;
        public string DefaultMusicFileIcon { get { return m_DefaultMusicFileIcon; } set { m_DefaultMusicFileIcon = value; } }
        private string m_DefaultMusicAlbumIcon;
        public string DefaultMusicAlbumIcon { get { return m_DefaultMusicAlbumIcon; } set { m_DefaultMusicAlbumIcon = value; } }
        private string m_DefaultVideoFileIcon;
        public string DefaultVideoFileIcon { get { return m_DefaultVideoFileIcon; } set { m_DefaultVideoFileIcon = value; } }
        private string m_DefaultVideoFolderIcon;
        public string DefaultVideoFolderIcon { get { return m_DefaultVideoFolderIcon; } set { m_DefaultVideoFolderIcon = value; } }

        // Game menu
        private string m_GameDataUtilityIcon;
        /// <summary>
        /// Four independent properties; MemoryCardUtilityIcon and NewMemoryCardIcon are separate
        /// files.
        /// </summary>
        public string GameDataUtilityIcon { get { return m_GameDataUtilityIcon; } set { m_GameDataUtilityIcon = value; } }
        private string m_MemoryCardUtilityIcon;
        public string MemoryCardUtilityIcon { get { return m_MemoryCardUtilityIcon; } set { m_MemoryCardUtilityIcon = value; } }
        private string m_NewMemoryCardIcon;
        public string NewMemoryCardIcon { get { return m_NewMemoryCardIcon; } set { m_NewMemoryCardIcon = value; } }
        private string m_SaveDataUtilityIcon;
        public string SaveDataUtilityIcon { get { return m_SaveDataUtilityIcon; } set { m_SaveDataUtilityIcon = value; } }

        // Network menu
        private string m_OnlineManualIcon;
        /// <summary>
        /// RemotePlayIcon is independent of RemotePlaySettingsIcon in the Settings group.
        /// </summary>
        public string OnlineManualIcon { get { return m_OnlineManualIcon; } set { m_OnlineManualIcon = value; } }
        private string m_RemotePlayIcon;
        public string RemotePlayIcon { get { return m_RemotePlayIcon; } set { m_RemotePlayIcon = value; } }
        private string m_InternetBrowserIcon;
        public string InternetBrowserIcon { get { return m_InternetBrowserIcon; } set { m_InternetBrowserIcon = value; } }
        private string m_DownloadManagementIcon;
        public string DownloadManagementIcon { get { return m_DownloadManagementIcon; } set { m_DownloadManagementIcon = value; } }

        // Friends menu
        private string m_BlockListIcon;
        /// <summary>
        /// MailboxIcon, MailboxRecievedIcon and MailboxSentIcon are three separate properties; none
        /// is derived from another.
        /// </summary>
        public string BlockListIcon { get { return m_BlockListIcon; } set { m_BlockListIcon = value; } }
        private string m_AddFriendIcon;
        public string AddFriendIcon { get { return m_AddFriendIcon; } set { m_AddFriendIcon = value; } }
        private string m_PlayersMetIcon;
        public string PlayersMetIcon { get { return m_PlayersMetIcon; } set { m_PlayersMetIcon = value; } }
        private string m_StartNewChatIcon;
        public string StartNewChatIcon { get { return m_StartNewChatIcon; } set { m_StartNewChatIcon = value; } }
        private string m_ChatroomIcon;
        public string ChatroomIcon { get { return m_ChatroomIcon; } set { m_ChatroomIcon = value; } }
        private string m_MailboxIcon;
        public string MailboxIcon { get { return m_MailboxIcon; } set { m_MailboxIcon = value; } }
        private string m_MailboxRecievedIcon;
        public string MailboxRecievedIcon { get { return m_MailboxRecievedIcon; } set { m_MailboxRecievedIcon = value; } }
        private string m_MailboxSentIcon;
        public string MailboxSentIcon { get { return m_MailboxSentIcon; } set { m_MailboxSentIcon = value; } }
        private string m_CreateMessageIcon;
        public string CreateMessageIcon { get { return m_CreateMessageIcon; } set { m_CreateMessageIcon = value; } }
        private string m_AccountManagementIcon;
        public string AccountManagementIcon { get { return m_AccountManagementIcon; } set { m_AccountManagementIcon = value; } }

        // General menu
        private string m_SearchMediaServersIcon;
        /// <summary>
        /// Nine device and window icons, each stored unchecked like the rest.
        /// </summary>
        public string SearchMediaServersIcon { get { return m_SearchMediaServersIcon; } set { m_SearchMediaServersIcon = value; } }
        private string m_MemoryStickIcon;
        public string MemoryStickIcon { get { return m_MemoryStickIcon; } set { m_MemoryStickIcon = value; } }
        private string m_SDMemoryCardIcon;
        public string SDMemoryCardIcon { get { return m_SDMemoryCardIcon; } set { m_SDMemoryCardIcon = value; } }
        private string m_CompactFlashIcon;
        public string CompactFlashIcon { get { return m_CompactFlashIcon; } set { m_CompactFlashIcon = value; } }
        private string m_USBDeviceIcon;
        public string USBDeviceIcon { get { return m_USBDeviceIcon; } set { m_USBDeviceIcon = value; } }
        private string m_PSPIcon;
        public string PSPIcon { get { return m_PSPIcon; } set { m_PSPIcon = value; } }
        private string m_DigitalCameraIcon;
        public string DigitalCameraIcon { get { return m_DigitalCameraIcon; } set { m_DigitalCameraIcon = value; } }
        private string m_ATRACAudioDeviceIcon;
        public string ATRACAudioDeviceIcon { get { return m_ATRACAudioDeviceIcon; } set { m_ATRACAudioDeviceIcon = value; } }
        private string m_NotificationWindowIcon;
        public string NotificationWindowIcon { get { return m_NotificationWindowIcon; } set { m_NotificationWindowIcon = value; } }

        // Pointers, in the order of the pointer list
        private Pointer m_ArrowPointerTheme = new Pointer();
        /// <summary>
        /// These have no setter, and their fields are created with the Theme, so none of the six
        /// returns null and callers edit the same Pointer object in place.
        /// </summary>
        public Pointer ArrowPointerTheme { get { return m_ArrowPointerTheme; } }
        private Pointer m_FingerPointerTheme = new Pointer();
        public Pointer FingerPointerTheme { get { return m_FingerPointerTheme; } }
        private Pointer m_ClickPointerTheme = new Pointer();
        public Pointer ClickPointerTheme { get { return m_ClickPointerTheme; } }
        private Pointer m_PenPointerTheme = new Pointer();
        public Pointer PenPointerTheme { get { return m_PenPointerTheme; } }
        private Pointer m_HandPointerTheme = new Pointer();
        public Pointer HandPointerTheme { get { return m_HandPointerTheme; } }
        private Pointer m_GrabPointerTheme = new Pointer();
        public Pointer GrabPointerTheme { get { return m_GrabPointerTheme; } }

        // Sound effects (.vag), in the order of the sound list
        private string m_SEQuestion;
        /// <summary>
        /// The five properties follow the order of Legacy.SoundEffects (question, cursor, open
        /// option menu, cancel, ok), so a sound list index maps to exactly one of them.
        /// </summary>
        public string SEQuestion { get { return m_SEQuestion; } set { m_SEQuestion = value; } }
        private string m_SECursor;
        public string SECursor { get { return m_SECursor; } set { m_SECursor = value; } }
        private string m_SEOpenOptionMenu;
        public string SEOpenOptionMenu { get { return m_SEOpenOptionMenu; } set { m_SEOpenOptionMenu = value; } }
        private string m_SECancel;
        public string SECancel { get { return m_SECancel; } set { m_SECancel = value; } }
        private string m_SEOk;
        public string SEOk { get { return m_SEOk; } set { m_SEOk = value; } }

        /// <summary>
        /// A new theme starts on colour 1. The setter does not clamp, so a value outside 1 to 12 is
        /// kept as given.
        /// </summary>
        private int m_ColorSelection = 1;
        public int ColorSelection { get { return m_ColorSelection; } set { m_ColorSelection = value; } }
        /// <summary>
        /// A new theme starts at -1, meaning no font. Like ColorSelection, the value is stored
        /// without any check.
        /// </summary>
        private int m_FontSelection = -1;
        public int FontSelection { get { return m_FontSelection; } set { m_FontSelection = value; } }

        /// <summary>
        /// Always 17 entries, indexed like the language list: 0 is the general information
        /// (language Default), 1 to 16 English to Norwegian.
        /// </summary>
        private ThemeInformation m_ThemeInfo = new ThemeInformation();
        /// <summary>
        /// There is no setter, so this always returns the list the constructor filled; callers
        /// change its entries but cannot swap in another list.
        /// </summary>
        public ThemeInformation ThemeInfo { get { return m_ThemeInfo; } }

        private Background m_BackgroundItem = new Background();
        /// <summary>
        /// Created with the Theme and never replaced; background sets are added to or changed in
        /// this one object.
        /// </summary>
        public Background BackgroundItem { get { return m_BackgroundItem; } }

        /// <summary>
        /// The loop runs from 0 through (int)ThemeLanguage.Norwegian inclusive, so the entry count
        /// is that value plus one. A language placed after Norwegian in the enum would get no entry
        /// unless this bound changes.
        /// </summary>
        public Theme()
        {
            for (int i = 0; i <= (int)ThemeLanguage.Norwegian; i++)
            {
                ThemeInformationBase info = new ThemeInformationBase();
                if (i == 0)
                {
                    // Only entry 0 has its Lang set here; the other entries keep the Lang that a
                    // new ThemeInformationBase starts with.
                    info.Lang = ThemeLanguage.Default;
                }
                // Entries are added in loop order, so entry i in the list belongs to position i of
                // the language list.
                m_ThemeInfo.Add(info);
            }
        }
    }
}
