namespace PS3ThemeManager
{
    /// <summary>
    /// Handler of DriveDetector's DeviceArrived and DeviceRemoved events.
    /// </summary>
    public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);
}
