/*
 * Declares the fixed value sets the theme manager works with: top-level menu categories, each with
 * a matching enum of its items named after it, plus error-message keys, image kinds, the twelve
 * colour selections and theme languages. Every enum here is internal, and most members take
 * implicit values counted from 0 in declaration order.
 */
using System.Xml.Serialization;

namespace PS3ThemeManager
{
    /// <summary>
    /// Values run from User = 0 to General = 9, so reordering or inserting members changes the
    /// number each name stands for.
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
        /// The only member, Empty, has the value 0.
        /// </summary>
        Empty
    }

    /// <summary>
    /// Each member name is also the Locale key of its message, which Global.ShowError looks up.
    /// </summary>
    enum ErrorMessage
    {
        /// <summary>
        /// Renaming a member changes the Locale key that is read, so each name must stay in step
        /// with its locale entry.
        /// </summary>
        InvalidDimensions1920x1080,
        InvalidDimensions640x480,
        InvalidDimensions128x128,
        InvalidDimensions170x128,
        InvalidDimensions228x128,
        InvalidDimensions64x64,
        InvalidDimensions48x48,
        FileTooLarge,
        NoBackgroundSets,
        InvalidXML,
        MissingP3textractor
    }

    enum MyImageTypes
    {
        /// <summary>
        /// The seven kinds take values 0 to 6 in this order.
        /// </summary>
        BackGroundHD,
        BackGroundSD,
        StandardIcon,
        PhotoIcon,
        VideoIcon,
        SmallIcon,
        PointerIcon
    }

    /// <summary>
    /// Each ColorNN equals NN, the theme's colour selection.
    /// </summary>
    enum Colors
    {
        /// <summary>
        /// Numbering starts at 1, so default(Colors) is 0, which matches no named member.
        /// </summary>
        Color01 = 1,
        Color02 = 2,
        Color03 = 3,
        Color04 = 4,
        Color05 = 5,
        Color06 = 6,
        Color07 = 7,
        Color08 = 8,
        Color09 = 9,
        Color10 = 10,
        Color11 = 11,
        Color12 = 12
    }

    /// <summary>
    /// Values are the positions in the editor's language list. DEFAULT marks an entry with no
    /// language chosen.
    /// </summary>
    enum ThemeLanguage
    {
        /// <summary>
        /// DEFAULT (-1) and Default (0) differ only in case but hold different values.
        /// </summary>
        DEFAULT = -1,
        Default = 0,
        /// <summary>
        /// Numbering continues from Default, so English is 1 and Norwegian is 16; inserting a
        /// member shifts every later position.
        /// </summary>
        English,
        Japanese,
        French,
        Spanish,
        German,
        Italian,
        Dutch,
        Portuguese,
        Russian,
        Korean,
        ChineseTraditional,
        ChineseSimplified,
        Finnish,
        Swedish,
        Danish,
        Norwegian
    }
}
