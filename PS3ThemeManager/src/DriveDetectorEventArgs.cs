using System;

namespace PS3ThemeManager
{
    /// <summary>
    /// Drive event data. It starts not cancelled, with an empty drive name and no query-remove
    /// hook.
    /// </summary>
    public class DriveDetectorEventArgs : EventArgs
    {
        //Sets/Gets whether other handlers 
        //should receive this event.
        public bool Cancel;

        //Full drive name ie. "E:\"
        public string Drive;

        //Sets/Gets whether this form should get WM_QUERYREMOVE
        public bool HookQueryRemove;

        //Initalize the EventArgs
        public DriveDetectorEventArgs()
        {
            Cancel          = false;
            Drive           = "";
            HookQueryRemove = false;
        }
    }
}
