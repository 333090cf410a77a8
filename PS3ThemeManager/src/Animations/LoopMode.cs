namespace PS3ThemeManager.Animations
{
    /// <summary>
    /// What a ControlBoundsAnimator does on reaching its EndBounds: None stops there, Repeat
    /// jumps back to StartBounds and runs again.
    /// </summary>
    public enum LoopMode
    {
        None,
        Repeat
    }
}
