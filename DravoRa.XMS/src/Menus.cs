namespace DravoRa.XMS
{
    /// <summary>
    /// Top-level sections of the cross media menu, numbered from zero.
    /// </summary>
    public enum Menus
    {
        UsersMenu,
        SettingsMenu,
        PhotoMenu,
        MusicMenu,
        VideoMenu,
        GameMenu,
        NetworkMenu,
        FriendsMenu
    }
}
