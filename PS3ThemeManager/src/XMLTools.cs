/*
 * Converts between the older main window's Theme object and the theme model held by ThemeTool's
 * ThemeManager. LoadTheme reads a file into this instance's ThemeManager and copies icons,
 * pointers, sounds, colour and font selections, info entries and background images into a new
 * Theme. GetThemeManager writes a Theme back onto that same model in place, and SaveTheme then
 * saves it. What is written therefore builds on whatever model the last LoadTheme on the same
 * instance left behind. Icon properties are found on Theme by name through reflection. Their ids
 * come from the embedded IconDefinition.xml, which is read once and cached in a static field that
 * all instances share.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using DravoRa.ThemeTool;

namespace PS3ThemeManager
{
    /// <summary>
    /// Reads and writes the older main window's Theme. The theme file is ThemeManager's: this
    /// class loads and saves through it and maps Theme's fields to the theme model, icons by the
    /// ids of the embedded IconDefinition.xml, pointers and sound effects by ThemeTool's
    /// Pointers and SoundEffects (same order as Form1's lists), languages by locale code.
    /// Content of a loaded file that Theme has no field for is kept when it is saved again.
    /// </summary>
    class XMLTools
    {
        /// <summary>
        /// This one manager is shared by LoadTheme, GetThemeManager and SaveTheme, so every one of
        /// them works on the model most recently loaded into this instance.
        /// </summary>
        private ThemeManager m_ThemeManager = new ThemeManager();
        /// <summary>
        /// This cache stays null until IconDefinitions first deserializes the embedded file. It is
        /// static, so the file is parsed once for all XMLTools objects.
        /// </summary>
        private static PS3Icons m_IconDefinitions;

        /// <summary>
        /// The locale of each entry of Theme.ThemeInfo; entry 0 is the general info.
        /// </summary>
        private static readonly string[] Locales =
        {
            null, "en", "jp", "fr", "es", "de", "it", "nl", "pt", "ru", "ko", "zh_t", "zh_s", "fi", "sv", "da", "no"
        };

        /// <summary>
        /// Theme's icon properties and where IconDefinition.xml lists their ids: the main icon of
        /// a TopMenu (-1), or the sub icon at the position of the menu enum's member.
        /// </summary>
        private static readonly object[][] IconFields =
        {
            new object[] { "UserIcon", TopMenu.User, -1 },
            new object[] { "SettingsIcon", TopMenu.Settings, -1 },
            new object[] { "PhotoIcon", TopMenu.Photo, -1 },
            new object[] { "MusicIcon", TopMenu.Music, -1 },
            new object[] { "IconVideo", TopMenu.Video, -1 },
            new object[] { "IconGame", TopMenu.Game, -1 },
            new object[] { "IconNetwork", TopMenu.Network, -1 },
            new object[] { "IconFriend", TopMenu.Friends, -1 },
            new object[] { "IconTV", TopMenu.TV, -1 },
            new object[] { "CreateNewUserIcon", TopMenu.User, UserMenu.CreateNewUser },
            new object[] { "SystemUpdateIcon", TopMenu.Settings, SettingsMenu.SystemUpdate },
            new object[] { "GameSettingsIcon", TopMenu.Settings, SettingsMenu.GameSettings },
            new object[] { "BDDVDSettingIcon", TopMenu.Settings, SettingsMenu.BDDVDSettings },
            new object[] { "MusicSettingsIcon", TopMenu.Settings, SettingsMenu.MusicSettings },
            new object[] { "ChatSettingsIcon", TopMenu.Settings, SettingsMenu.ChatSettings },
            new object[] { "SystemSettingsIcon", TopMenu.Settings, SettingsMenu.SystemSettings },
            new object[] { "ThemeSettingsIcon", TopMenu.Settings, SettingsMenu.ThemeSettings },
            new object[] { "DateTimeSettingsIcon", TopMenu.Settings, SettingsMenu.DateTimeSettings },
            new object[] { "AccessorySettingsIcon", TopMenu.Settings, SettingsMenu.AccessorySettings },
            new object[] { "PrinterSettingsIcon", TopMenu.Settings, SettingsMenu.PrinterSettings },
            new object[] { "DisplaySettingsIcon", TopMenu.Settings, SettingsMenu.DisplaySettings },
            new object[] { "SoundSettingsIcon", TopMenu.Settings, SettingsMenu.SoundSettings },
            new object[] { "SecuritySettingsIcon", TopMenu.Settings, SettingsMenu.SecuritySettings },
            new object[] { "RemotePlaySettingsIcon", TopMenu.Settings, SettingsMenu.RemotePlaySettings },
            new object[] { "NetworkSettingsIcon", TopMenu.Settings, SettingsMenu.NetworkSettings },
            new object[] { "SettingItemIcon", TopMenu.Settings, SettingsMenu.SettingItem },
            new object[] { "DefaultPhotoFileIcon", TopMenu.Photo, PhotoMenu.DefaultPhotoFile },
            new object[] { "DefaultPhotoAlbumIcon", TopMenu.Photo, PhotoMenu.DefaultPhotoFolder },
            new object[] { "DefaultMusicFileIcon", TopMenu.Music, MusicMenu.DefaultMusicFile },
            new object[] { "DefaultMusicAlbumIcon", TopMenu.Music, MusicMenu.DefaultMusicFolder },
            new object[] { "DefaultVideoFileIcon", TopMenu.Video, VideoMenu.DefaultVideoFile },
            new object[] { "DefaultVideoFolderIcon", TopMenu.Video, VideoMenu.DefaultVideoFolder },
            new object[] { "GameDataUtilityIcon", TopMenu.Game, GameMenu.GameDataUtility },
            new object[] { "MemoryCardUtilityIcon", TopMenu.Game, GameMenu.MemoryCardUtility },
            new object[] { "NewMemoryCardIcon", TopMenu.Game, GameMenu.NewMemoryCard },
            new object[] { "SaveDataUtilityIcon", TopMenu.Game, GameMenu.SavedDataUtility },
            new object[] { "OnlineManualIcon", TopMenu.Network, NetworkMenu.OnlineInstructionManual },
            new object[] { "RemotePlayIcon", TopMenu.Network, NetworkMenu.RemotePlay },
            new object[] { "InternetBrowserIcon", TopMenu.Network, NetworkMenu.InternetBrowser },
            new object[] { "DownloadManagementIcon", TopMenu.Network, NetworkMenu.DownloadManagement },
            new object[] { "BlockListIcon", TopMenu.Friends, FriendsMenu.BlockList },
            new object[] { "AddFriendIcon", TopMenu.Friends, FriendsMenu.AddFriend },
            new object[] { "PlayersMetIcon", TopMenu.Friends, FriendsMenu.PlayersMet },
            new object[] { "StartNewChatIcon", TopMenu.Friends, FriendsMenu.StartNewChat },
            new object[] { "ChatroomIcon", TopMenu.Friends, FriendsMenu.ChatRoom },
            new object[] { "MailboxIcon", TopMenu.Friends, FriendsMenu.MailBox },
            new object[] { "MailboxRecievedIcon", TopMenu.Friends, FriendsMenu.Received },
            new object[] { "MailboxSentIcon", TopMenu.Friends, FriendsMenu.Sent },
            new object[] { "CreateMessageIcon", TopMenu.Friends, FriendsMenu.CreateMessage },
            new object[] { "AccountManagementIcon", TopMenu.Friends, FriendsMenu.AccountManagement },
            new object[] { "SearchMediaServersIcon", TopMenu.General, GeneralMenu.SearchMediaServers },
            new object[] { "MemoryStickIcon", TopMenu.General, GeneralMenu.MemoryStick },
            new object[] { "SDMemoryCardIcon", TopMenu.General, GeneralMenu.SDMemoryCard },
            new object[] { "CompactFlashIcon", TopMenu.General, GeneralMenu.CompactFlash },
            new object[] { "USBDeviceIcon", TopMenu.General, GeneralMenu.USBDevice },
            new object[] { "PSPIcon", TopMenu.General, GeneralMenu.PSP },
            new object[] { "DigitalCameraIcon", TopMenu.General, GeneralMenu.DigitalCamera },
            new object[] { "ATRACAudioDeviceIcon", TopMenu.General, GeneralMenu.ATRACAudioDevice },
            new object[] { "NotificationWindowIcon", TopMenu.General, GeneralMenu.NotificationWindow }
        };

        /// <summary>
        /// Index i here must refer to the same pointer as index i in ThemePointer's array. Both
        /// lists have six entries and must keep the same order, because the load and save loops
        /// pair them only by index.
        /// </summary>
        private static readonly Pointers[] PointerOrder =
        {
            Pointers.ArrowPointer, Pointers.FingerPointer, Pointers.ClickPointer, Pointers.PenPointer, Pointers.HandPointer, Pointers.GrabPointer
        };

        /// <summary>
        /// True when the file is a theme XML that ThemeManager can read.
        /// </summary>
        public bool ValidateTheme(string file)
        {
            // A path that does not exist is rejected without attempting a load.
            if (!File.Exists(file))
            {
                return false;
            }
            try
            {
                // A fresh manager is used so that validating a file never replaces the model held
                // in m_ThemeManager. Any exception from the load counts as an invalid theme.
                new ThemeManager().LoadTheme(file);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A missing file gives an empty theme (a new theme has no XML yet).
        /// </summary>
        public Theme LoadTheme(string file)
        {
            // This replaces the shared model. Load exceptions are not caught here and reach the
            // caller.
            m_ThemeManager.LoadTheme(file);
            theme model = m_ThemeManager.myTheme;
            Theme result = new Theme();

            // Fields whose IconId is null are skipped, so those Theme properties keep the values
            // the Theme constructor gave them.
            foreach (object[] field in IconFields)
            {
                string id = IconId(field);
                if (id != null)
                {
                    // The name in IconFields must match a public Theme property exactly. Otherwise
                    // IconProperty returns null and this call throws.
                    IconProperty(field).SetValue(result, m_ThemeManager.GetIconPath(id), null);
                }
            }

            for (int i = 0; i < PointerOrder.Length; i++)
            {
                Pointer pointer = ThemePointer(result, i);
                // Offsets are read only when a source exists. A pointer with no image keeps
                // Theme's own LocX and LocY.
                pointer.Source = model.PointerTable.GetPointerSource(PointerOrder[i]);
                if (!string.IsNullOrEmpty(pointer.Source))
                {
                    // Element 0 is taken as the X offset and element 1 as the Y offset.
                    int[] offsets = model.PointerTable.GetPointerOffsets(PointerOrder[i]);
                    pointer.LocX = offsets[0].ToString();
                    pointer.LocY = offsets[1].ToString();
                }
            }

            result.SEQuestion = model.SeTable.GetSound(SoundEffects.Question);
            result.SECursor = model.SeTable.GetSound(SoundEffects.Cursor);
            result.SEOpenOptionMenu = model.SeTable.GetSound(SoundEffects.OpenOptionMenu);
            result.SECancel = model.SeTable.GetSound(SoundEffects.Cancel);
            result.SEOk = model.SeTable.GetSound(SoundEffects.Ok);

            result.ColorSelection = model.Color.selection;
            result.FontSelection = model.Font.selection;

            // Entry 0 always receives the general info, whether or not any localized entries
            // exist.
            info general = model.InfoTable.Info;
            SetInfo(result.ThemeInfo[0], general.name, general.url, general.author, general.comment, general.genre, general.version, general.icon, general.authoricon, general.preview);
            // Locales[i] picks the language and (ThemeLanguage)i marks the entry. For example, i =
            // 4 reads the "es" info into ThemeInfo[4] and sets Lang to the enum member whose value
            // is 4, so the enum's values must follow this array. Entries that have no localized
            // info in the file are left as they are.
            for (int i = 1; i < Locales.Length; i++)
            {
                locinfo loc = model.InfoTable.LocalizedInfo[Locales[i]];
                if (loc != null)
                {
                    SetInfo(result.ThemeInfo[i], loc.name, loc.url, loc.author, loc.comment, loc.genre, loc.version, loc.icon, loc.authoricon, loc.preview);
                    result.ThemeInfo[i].Lang = (ThemeLanguage)i;
                }
            }

            // Background sets are appended in the file's order.
            foreach (bgimage image in model.BgImageTable.BgImage)
            {
                BackgroundBase set = new BackgroundBase();
                set.HighDefImage = image.hd;
                set.StandardDefImage = image.sd;
                result.BackgroundItem.Add(set);
            }
            return result;
        }

        public void SaveTheme(string file, Theme theme)
        {
            // The Theme is first written onto the shared model, and the updated manager then
            // writes the file.
            GetThemeManager(theme).SaveTheme(file);
        }

        /// <summary>
        /// The ThemeManager behind this object, holding the theme last loaded with every field of
        /// the given Theme written into it. Empty file names remove their element. A language entry
        /// is kept only while its Lang is set to that language.
        /// </summary>
        public ThemeManager GetThemeManager(Theme current)
        {
            // The model is changed in place rather than rebuilt, so anything the Theme does not
            // map stays as it was loaded.
            theme model = m_ThemeManager.myTheme;

            foreach (object[] field in IconFields)
            {
                string id = IconId(field);
                if (id != null)
                {
                    // The property is read by reflection and cast to string. An empty string is
                    // passed on as null.
                    m_ThemeManager.SetIconPath(id, NullIfEmpty((string)IconProperty(field).GetValue(current, null)));
                }
            }

            for (int i = 0; i < PointerOrder.Length; i++)
            {
                Pointer pointer = ThemePointer(current, i);
                // When the source is empty, both offsets are cleared as well. For example, Source
                // "" with LocX "10" writes null for the source, X and Y, so no offsets remain for
                // a pointer that has no image.
                string source = NullIfEmpty(pointer.Source);
                model.PointerTable.SetPointerSource(PointerOrder[i], source);
                model.PointerTable.SetPointerOffsets(PointerOrder[i], source == null ? null : NullIfEmpty(pointer.LocX), source == null ? null : NullIfEmpty(pointer.LocY));
            }

            model.SeTable.SetSound(SoundEffects.Question, NullIfEmpty(current.SEQuestion));
            model.SeTable.SetSound(SoundEffects.Cursor, NullIfEmpty(current.SECursor));
            model.SeTable.SetSound(SoundEffects.OpenOptionMenu, NullIfEmpty(current.SEOpenOptionMenu));
            model.SeTable.SetSound(SoundEffects.Cancel, NullIfEmpty(current.SECancel));
            model.SeTable.SetSound(SoundEffects.Ok, NullIfEmpty(current.SEOk));

            model.Color.selection = current.ColorSelection;
            // A negative font selection such as -1 leaves the model's existing font selection
            // unchanged. The colour selection is always copied.
            if (current.FontSelection >= 0)
            {
                model.Font.selection = current.FontSelection;
            }

            // The general info is written field by field without NullIfEmpty, so empty strings are
            // stored as they are, unlike icons, pointers and sounds.
            ThemeInformationBase entry = current.ThemeInfo[0];
            info general = model.InfoTable.Info;
            general.name = entry.Name;
            general.url = entry.URL;
            general.author = entry.Creator;
            general.comment = entry.Description;
            general.genre = entry.Genre;
            general.version = entry.Version;
            general.icon = entry.ThemeIcon;
            general.authoricon = entry.CreatorIcon;
            general.preview = entry.PreviewImage;
            for (int i = 1; i < Locales.Length; i++)
            {
                entry = current.ThemeInfo[i];
                // An entry that is not marked with its own language deletes that locale from the
                // model. For example, ThemeInfo[3] with Lang DEFAULT removes any "fr" info the
                // file had.
                if (entry.Lang != (ThemeLanguage)i)
                {
                    model.InfoTable.LocalizedInfo.Remove(Locales[i]);
                    continue;
                }
                locinfo loc = model.InfoTable.LocalizedInfo[Locales[i]];
                // A locale missing from the model is created and added before its fields are
                // filled.
                if (loc == null)
                {
                    loc = new locinfo();
                    loc.locale = Locales[i];
                    model.InfoTable.LocalizedInfo.Add(loc);
                }
                loc.name = entry.Name;
                loc.url = entry.URL;
                loc.author = entry.Creator;
                loc.comment = entry.Description;
                loc.genre = entry.Genre;
                loc.version = entry.Version;
                loc.icon = entry.ThemeIcon;
                loc.authoricon = entry.CreatorIcon;
                loc.preview = entry.PreviewImage;
            }

            // The list is cleared and rebuilt so that removed or reordered sets in the Theme are
            // reflected exactly. The Theme's order becomes the file's order.
            model.BgImageTable.BgImage.Clear();
            foreach (BackgroundBase set in current.BackgroundItem)
            {
                bgimage image = new bgimage();
                image.hd = set.HighDefImage;
                image.sd = set.StandardDefImage;
                model.BgImageTable.BgImage.Add(image);
            }
            // The same shared instance is returned, so later calls on this XMLTools keep changing
            // what the caller holds.
            return m_ThemeManager;
        }

        private static void SetInfo(ThemeInformationBase entry, string name, string url, string author, string comment, string genre, string version, string icon, string authoricon, string preview)
        {
            entry.Name = name;
            entry.URL = url;
            entry.Creator = author;
            entry.Description = comment;
            entry.Genre = genre;
            entry.Version = version;
            entry.ThemeIcon = icon;
            entry.CreatorIcon = authoricon;
            entry.PreviewImage = preview;
        }

        private static Pointer ThemePointer(Theme theme, int index)
        {
            // The array is rebuilt on each call from Theme's six pointer properties, so index must
            // be 0 to 5.
            Pointer[] pointers = { theme.ArrowPointerTheme, theme.FingerPointerTheme, theme.ClickPointerTheme, theme.PenPointerTheme, theme.HandPointerTheme, theme.GrabPointerTheme };
            return pointers[index];
        }

        private static PropertyInfo IconProperty(object[] field)
        {
            return typeof(Theme).GetProperty((string)field[0]);
        }

        /// <summary>
        /// The id IconDefinition.xml gives the field's icon; null when the file lists no such icon
        /// or marks it "skip".
        /// </summary>
        private static string IconId(object[] field)
        {
            // The enum values in IconFields are used as list positions. For example,
            // SystemUpdateIcon reads
            // MainIcon[(int)TopMenu.Settings].SubIcons[(int)SettingsMenu.SystemUpdate], and a sub
            // value of -1 keeps the main icon itself.
            PS3Icons definitions = IconDefinitions();
            int top = Convert.ToInt32(field[1]);
            int sub = Convert.ToInt32(field[2]);
            // A menu position beyond the definitions gives no id rather than an index error.
            if (top >= definitions.MainIcon.Count)
            {
                return null;
            }
            IconDefinition icon = definitions.MainIcon[top];
            if (sub >= 0)
            {
                icon = sub < icon.SubIcons.Count ? icon.SubIcons[sub] : null;
            }
            // The "skip" check ignores case because of ToLower, so "Skip" and "SKIP" also give
            // null.
            if (icon == null || string.IsNullOrEmpty(icon.XmlId) || icon.XmlId.ToLower() == "skip")
            {
                return null;
            }
            return icon.XmlId;
        }

        private static PS3Icons IconDefinitions()
        {
            if (m_IconDefinitions == null)
            {
                // The resource name must match the embedded file's namespace-qualified name. The
                // stream is closed once deserialization finishes.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("PS3ThemeManager.Resources.IconDefinition.xml"))
                {
                    m_IconDefinitions = (PS3Icons)new XmlSerializer(typeof(PS3Icons)).Deserialize(stream);
                }
            }
            return m_IconDefinitions;
        }

        private static string NullIfEmpty(string value)
        {
            // Both null and "" become null, so callers only have to handle null.
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
