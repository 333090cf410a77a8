using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Reports drives (USB sticks, memory cards) being plugged in and removed. It owns a hidden
    /// window, made on construction, that receives the system's WM_DEVICECHANGE broadcasts; one
    /// event is raised per drive letter of the volume mask, with Drive set to e.g. "E:\". The
    /// window lives as long as the program.
    /// </summary>
    public class DriveDetector : NativeWindow
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVTYP_VOLUME = 0x0002;

        public event DriveDetectorEventHandler DeviceArrived;
        public event DriveDetectorEventHandler DeviceRemoved;

        /// <summary>
        /// CreateParams without a visible style give a window that is never shown. Mono needs a
        /// caption to make one.
        /// </summary>
        public DriveDetector()
        {
            CreateParams cp = new CreateParams();
            cp.Caption = "DriveDetector";
            CreateHandle(cp);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE && m.LParam != IntPtr.Zero)
            {
                int change = m.WParam.ToInt32();
                // DEV_BROADCAST_VOLUME: size, device type, reserved, unit mask (bit 0 is A:).
                if ((change == DBT_DEVICEARRIVAL || change == DBT_DEVICEREMOVECOMPLETE) &&
                    Marshal.ReadInt32(m.LParam, 4) == DBT_DEVTYP_VOLUME)
                {
                    int mask = Marshal.ReadInt32(m.LParam, 12);
                    RaiseForDrives(mask, change == DBT_DEVICEARRIVAL ? DeviceArrived : DeviceRemoved);
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// A handler setting Cancel keeps the drives after this one from being reported.
        /// </summary>
        private void RaiseForDrives(int mask, DriveDetectorEventHandler handler)
        {
            for (int i = 0; i < 26 && handler != null; i++)
            {
                if ((mask & (1 << i)) == 0)
                {
                    continue;
                }
                DriveDetectorEventArgs e = new DriveDetectorEventArgs();
                e.Drive = (char)('A' + i) + @":\";
                handler(this, e);
                if (e.Cancel)
                {
                    break;
                }
            }
        }
    }
}
