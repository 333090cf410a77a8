namespace PS3ThemeManager.Legacy
{
    /// <summary>
    /// The sound effect names of the older main window (Form1), in the order of its sound list.
    /// They sit in their own namespace so that SoundEffects elsewhere in PS3ThemeManager still
    /// names DravoRa.ThemeTool.SoundEffects, which has the same order.
    /// </summary>
    enum SoundEffects
    {
        SeQuestion,
        SeCursor,
        SeOpenOptionMenu,
        SeCancel,
        SeOk
    }
}
