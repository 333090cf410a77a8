/*
 * Supplies the id strings used as keys into the theme's icon table, e.g.
 * ThemeManager.GetIconPath(Icons.User) or SetIconPath(Icons.Photo, src). The table compares ids
 * with ordinal, case-sensitive string equality, so a key must match a stored id exactly. Setting
 * the same constant twice replaces that icon rather than adding a second one.
 */
namespace DravoRa.ThemeTool {
	
	/// <summary>
	/// Icon ids of the icon table. Each value is "icon_" plus the constant's name in lower case, the
	/// rule IconDefinition.xml and the simulator use as well.
	/// </summary>
	public static class Icons
	{
		/// <summary>
		/// Lower case matters: "icon_User" would miss an icon stored as "icon_user", and
		/// SetIconPath would add a separate entry.
		/// </summary>
		public const string User = "icon_user";
		public const string Settings = "icon_settings";
		public const string Photo = "icon_photo";
		public const string Music = "icon_music";
		public const string Video = "icon_video";
		public const string Games = "icon_games";
		public const string Network = "icon_network";
		public const string Friends = "icon_friends";
		public const string AddNewUser = "icon_addnewuser";
		/// <summary>
		/// An underscore in a constant's name stays in the id, so Settings_Music becomes
		/// "icon_settings_music".
		/// </summary>
		public const string Settings_Music = "icon_settings_music";
		public const string Settings_Chat = "icon_settings_chat";
		public const string Settings_System = "icon_settings_system";
		public const string Settings_DateTime = "icon_settings_datetime";
		public const string Settings_Accessory = "icon_settings_accessory";
		public const string Settings_VisualEffect = "icon_settings_visualeffect";
		public const string Settings_SoundEffects = "icon_settings_soundeffects";
		/// <summary>
		/// Ids are flat strings. A prefix such as "av" needs no matching top-level constant for the
		/// table to accept it.
		/// </summary>
		public const string Av_MediaServer = "icon_av_mediaserver";
		public const string Photo_Folder = "icon_photo_folder";
		public const string Photo_FileIcon = "icon_photo_fileicon";
		public const string Av_Game_MemoryStick = "icon_av_game_memorystick";
		public const string Music_Folder = "icon_music_folder";
		public const string Music_FileIcon = "icon_music_fileicon";
		public const string Video_USBDevice = "icon_video_usbdevice";
		public const string Video_Folder = "icon_video_folder";
		public const string Video_FileIcon = "icon_video_fileicon";
		public const string Games_GameData = "icon_games_gamedata";
		public const string Games_MemoryCard = "icon_games_memorycard";
		public const string Games_ScreenShot = "icon_games_screenshot";
		public const string Games_Network_RemotePlay = "icon_games_network_remoteplay";
		public const string Games_Network_Browser = "icon_games_network_browser";
		public const string Games_Network_Download = "icon_games_network_download";
		public const string Games_OnlineInstructions = "icon_games_onlineinstructions";
		public const string Friends_Blocked = "icon_friends_blocked";
		public const string Friends_AddFriend = "icon_friends_addfriend";
		public const string Friends_PlayersMet = "icon_friends_playersmet";
		public const string Friends_NewChat = "icon_friends_newchat";
		public const string Friends_ChatRoom = "icon_friends_chatroom";
		public const string Friends_MessageBox = "icon_friends_messagebox";
		/// <summary>
		/// These are const, so their values are compiled into every caller, and changing one means
		/// rebuilding those callers.
		/// </summary>
		public const string Games_NavUrlAccountManage = "icon_games_navurlaccountmanage";
	}
}
