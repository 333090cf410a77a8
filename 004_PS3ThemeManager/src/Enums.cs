using System.Xml.Serialization;

namespace PS3ThemeManager
{
    /// <summary>
    /// Values follow declaration order from 0 (User = 0, General = 9), so inserting or reordering
    /// members renumbers every member after it.
    /// </summary>
    enum TopMenu
    {
        User,
        Settings,
        Photo,
        Music,
        Video,
        Game,
        Network,
        Friends,
        TV,
        General
    }

    /// <summary>
    /// Each TopMenu member has an enum with its name plus Menu, listing the items under that
    /// category.
    /// </summary>
    enum UserMenu
    {
        CreateNewUser,
        PowerOff
    }

    enum SettingsMenu
    {
        SystemUpdate,
        GameSettings,
        BDDVDSettings,
        MusicSettings,
        ChatSettings,
        SystemSettings,
        ThemeSettings,
        DateTimeSettings,
        AccessorySettings,
        PrinterSettings,
        DisplaySettings,
        SoundSettings,
        SecuritySettings,
        RemotePlaySettings,
        NetworkSettings,
        SettingItem
    }

    enum PhotoMenu
    {
        DefaultPhotoFile,
        DefaultPhotoFolder
    }

    enum MusicMenu
    {
        DefaultMusicFile,
        DefaultMusicFolder,
        TrackPlaying
    }

    enum VideoMenu
    {
        DefaultVideoFile,
        DefaultVideoFolder
    }

    enum GameMenu
    {
        GameDataUtility,
        MemoryCardUtility,
        NewMemoryCard,
        SavedDataUtility,
        Trophy
    }

    enum NetworkMenu
    {
        OnlineInstructionManual,
        RemotePlay,
        InternetBrowser,
        DownloadManagement,
        SearchInternet
    }

    enum FriendsMenu
    {
        BlockList,
        AddFriend,
        PlayersMet,
        StartNewChat,
        ChatRoom,
        MailBox,
        Received,
        Sent,
        CreateMessage,
        AccountManagement
    }

    enum GeneralMenu
    {
        SearchMediaServers,
        MemoryStick,
        SDMemoryCard,
        CompactFlash,
        USBDevice,
        PSP,
        DigitalCamera,
        ATRACAudioDevice,
        NotificationWindow,
        Playlist,
        CreateNewPlaylist
    }

    enum TVMenu
    {
        /// <summary>
        /// The only member, with value 0, so TV lists no items of its own.
        /// </summary>
        Empty
    }
}
