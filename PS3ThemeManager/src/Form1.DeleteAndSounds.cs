/*
 * Deletes theme icons, pointers and sound effects, and assigns sound effects to `CurrentTheme`
 * from files chosen by the user. Icon and pointer deletion first clear the preview picture, then
 * reset the `CurrentTheme` field picked by a list index cast to a menu or pointer enum. A sound
 * effect flows from `openFileDialog` into `SetSound`. `SetSound` stores only the file name in
 * `CurrentTheme`, passes the full path to `CopyFileToThemeDir`, and refreshes the budget and the
 * text box. `GetRemainingSEBytes` totals the distinct files found under `CurrentThemeDir` and sets
 * `seRemaining`, `progressBar2` and `label3`. Both the assign and the delete path end by
 * recomputing that budget, so the display follows the theme; the other handlers open web links or
 * start a test drive on F5.
 */
namespace PS3ThemeManager {
    using global::PS3ThemeManager.XMB;
    using global::PS3ThemeManager.Legacy;
    using Pointers = DravoRa.ThemeTool.Pointers;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Security;

    public partial class Form1 : Form {
        /// <summary>
        /// Clears `BottomImage`, then nulls the `CurrentTheme` icon chosen in two steps: `menu`,
        /// cast to `TopMenu`, picks the category, and `SubLevelIconListbox.SelectedIndex`, cast to
        /// that category's own enum, picks the item. For example, the Settings menu with the
        /// `SoundSettings` entry selected nulls `SoundSettingsIcon`. The preview is cleared before
        /// the switch, so an unmatched menu or sub-index leaves the theme unchanged but the image
        /// empty.
        /// </summary>
        private void DeleteBottomIcon(int menu) {
            this.BottomImage.Image = null;
            // Each handled entry maps to exactly one property, and an enum entry with no case here
            // cannot be deleted through this method.
            switch ((TopMenu)menu) {
                case TopMenu.User: {
                    // The same `SelectedIndex` is read as a different enum in each category, so
                    // its meaning depends on the active top menu. For User, only `CreateNewUser`
                    // is handled.
                    switch ((UserMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case UserMenu.CreateNewUser: {
                            this.CurrentTheme.CreateNewUserIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Settings: {
                    switch ((SettingsMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case SettingsMenu.SystemUpdate: {
                            this.CurrentTheme.SystemUpdateIcon = null;
                            break;
                        }
                        case SettingsMenu.GameSettings: {
                            this.CurrentTheme.GameSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.BDDVDSettings: {
                            this.CurrentTheme.BDDVDSettingIcon = null;
                            break;
                        }
                        case SettingsMenu.MusicSettings: {
                            this.CurrentTheme.MusicSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.ChatSettings: {
                            this.CurrentTheme.ChatSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.SystemSettings: {
                            this.CurrentTheme.SystemSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.ThemeSettings: {
                            this.CurrentTheme.ThemeSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.DateTimeSettings: {
                            this.CurrentTheme.DateTimeSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.AccessorySettings: {
                            this.CurrentTheme.AccessorySettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.PrinterSettings: {
                            this.CurrentTheme.PrinterSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.DisplaySettings: {
                            this.CurrentTheme.DisplaySettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.SoundSettings: {
                            this.CurrentTheme.SoundSettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.SecuritySettings: {
                            this.CurrentTheme.SecuritySettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.RemotePlaySettings: {
                            this.CurrentTheme.RemotePlaySettingsIcon = null;
                            break;
                        }
                        case SettingsMenu.NetworkSettings: {
                            this.CurrentTheme.NetworkSettingsIcon = null;
                            break;
                        }
                        // `SettingItem` clears its own `SettingItemIcon` property; it does not
                        // reset the other settings icons.
                        case SettingsMenu.SettingItem: {
                            this.CurrentTheme.SettingItemIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Photo: {
                    switch ((PhotoMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case PhotoMenu.DefaultPhotoFile: {
                            this.CurrentTheme.DefaultPhotoFileIcon = null;
                            break;
                        }
                        // The photo folder entry clears `DefaultPhotoAlbumIcon`, and the music
                        // folder entry below likewise clears an album property, while the video
                        // folder entry clears `DefaultVideoFolderIcon`.
                        case PhotoMenu.DefaultPhotoFolder: {
                            this.CurrentTheme.DefaultPhotoAlbumIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Music: {
                    switch ((MusicMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case MusicMenu.DefaultMusicFile: {
                            this.CurrentTheme.DefaultMusicFileIcon = null;
                            break;
                        }
                        case MusicMenu.DefaultMusicFolder: {
                            this.CurrentTheme.DefaultMusicAlbumIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Video: {
                    switch ((VideoMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case VideoMenu.DefaultVideoFile: {
                            this.CurrentTheme.DefaultVideoFileIcon = null;
                            break;
                        }
                        case VideoMenu.DefaultVideoFolder: {
                            this.CurrentTheme.DefaultVideoFolderIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Game: {
                    switch ((GameMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case GameMenu.GameDataUtility: {
                            this.CurrentTheme.GameDataUtilityIcon = null;
                            break;
                        }
                        case GameMenu.MemoryCardUtility: {
                            this.CurrentTheme.MemoryCardUtilityIcon = null;
                            break;
                        }
                        case GameMenu.NewMemoryCard: {
                            this.CurrentTheme.NewMemoryCardIcon = null;
                            break;
                        }
                        case GameMenu.SavedDataUtility: {
                            this.CurrentTheme.SaveDataUtilityIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Network: {
                    switch ((NetworkMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case NetworkMenu.OnlineInstructionManual: {
                            this.CurrentTheme.OnlineManualIcon = null;
                            break;
                        }
                        case NetworkMenu.RemotePlay: {
                            this.CurrentTheme.RemotePlayIcon = null;
                            break;
                        }
                        case NetworkMenu.InternetBrowser: {
                            this.CurrentTheme.InternetBrowserIcon = null;
                            break;
                        }
                        case NetworkMenu.DownloadManagement: {
                            this.CurrentTheme.DownloadManagementIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.Friends: {
                    switch ((FriendsMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case FriendsMenu.BlockList: {
                            this.CurrentTheme.BlockListIcon = null;
                            break;
                        }
                        case FriendsMenu.AddFriend: {
                            this.CurrentTheme.AddFriendIcon = null;
                            break;
                        }
                        case FriendsMenu.PlayersMet: {
                            this.CurrentTheme.PlayersMetIcon = null;
                            break;
                        }
                        case FriendsMenu.StartNewChat: {
                            this.CurrentTheme.StartNewChatIcon = null;
                            break;
                        }
                        case FriendsMenu.ChatRoom: {
                            this.CurrentTheme.ChatroomIcon = null;
                            break;
                        }
                        case FriendsMenu.MailBox: {
                            this.CurrentTheme.MailboxIcon = null;
                            break;
                        }
                        case FriendsMenu.Received: {
                            this.CurrentTheme.MailboxRecievedIcon = null;
                            break;
                        }
                        case FriendsMenu.Sent: {
                            this.CurrentTheme.MailboxSentIcon = null;
                            break;
                        }
                        case FriendsMenu.CreateMessage: {
                            this.CurrentTheme.CreateMessageIcon = null;
                            break;
                        }
                        case FriendsMenu.AccountManagement: {
                            this.CurrentTheme.AccountManagementIcon = null;
                            break;
                        }
                    }
                    break;
                }
                case TopMenu.General: {
                    switch ((GeneralMenu)this.SubLevelIconListbox.SelectedIndex) {
                        case GeneralMenu.SearchMediaServers: {
                            this.CurrentTheme.SearchMediaServersIcon = null;
                            break;
                        }
                        case GeneralMenu.MemoryStick: {
                            this.CurrentTheme.MemoryStickIcon = null;
                            break;
                        }
                        case GeneralMenu.SDMemoryCard: {
                            this.CurrentTheme.SDMemoryCardIcon = null;
                            break;
                        }
                        case GeneralMenu.CompactFlash: {
                            this.CurrentTheme.CompactFlashIcon = null;
                            break;
                        }
                        case GeneralMenu.USBDevice: {
                            this.CurrentTheme.USBDeviceIcon = null;
                            break;
                        }
                        case GeneralMenu.PSP: {
                            this.CurrentTheme.PSPIcon = null;
                            break;
                        }
                        case GeneralMenu.DigitalCamera: {
                            this.CurrentTheme.DigitalCameraIcon = null;
                            break;
                        }
                        case GeneralMenu.ATRACAudioDevice: {
                            this.CurrentTheme.ATRACAudioDeviceIcon = null;
                            break;
                        }
                        case GeneralMenu.NotificationWindow: {
                            this.CurrentTheme.NotificationWindowIcon = null;
                            break;
                        }
                    }
                    break;
                }
                // TV has no icon cases, so choosing it only clears the preview image.
                case TopMenu.TV: {
                    break;
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Reacts to key release on the form and handles only F5, which runs `TestDriveIt`.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e) {
            // `KeyData` includes modifier flags, so Shift+F5 or Ctrl+F5 does not equal `Keys.F5`
            // and does nothing.
            switch (e.KeyData) {
                case Keys.F5: {
                    this.TestDriveIt();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens a fixed web page through the shell's default handler for links.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e) {
            Process.Start("http://www.dravora.com/donate.html");
        }

        private void button1_Click_2(object sender, EventArgs e) {
        }

        /// <summary>
        /// Passes the `PointersListbox` selection straight to `DeletePointerIcon`, where a value
        /// matching no `Pointers` case only clears the preview.
        /// </summary>
        private void butDeletePointer_Click(object sender, EventArgs e) {
            this.DeletePointerIcon(this.PointersListbox.SelectedIndex);
        }

        /// <summary>
        /// Clears `pictureBoxPointer`, then blanks `Source`, `LocX` and `LocY` of the pointer theme
        /// chosen by the `Pointers` enum. The fields end up holding empty strings, not null.
        /// </summary>
        private void DeletePointerIcon(int pointer) {
            this.pictureBoxPointer.Image = null;
            switch ((Pointers)pointer) {
                case Pointers.ArrowPointer: {
                    this.CurrentTheme.ArrowPointerTheme.Source = "";
                    this.CurrentTheme.ArrowPointerTheme.LocX = "";
                    this.CurrentTheme.ArrowPointerTheme.LocY = "";
                    break;
                }
                case Pointers.FingerPointer: {
                    this.CurrentTheme.FingerPointerTheme.Source = "";
                    this.CurrentTheme.FingerPointerTheme.LocX = "";
                    this.CurrentTheme.FingerPointerTheme.LocY = "";
                    break;
                }
                case Pointers.ClickPointer: {
                    this.CurrentTheme.ClickPointerTheme.Source = "";
                    this.CurrentTheme.ClickPointerTheme.LocX = "";
                    this.CurrentTheme.ClickPointerTheme.LocY = "";
                    break;
                }
                case Pointers.PenPointer: {
                    this.CurrentTheme.PenPointerTheme.Source = "";
                    this.CurrentTheme.PenPointerTheme.LocX = "";
                    this.CurrentTheme.PenPointerTheme.LocY = "";
                    break;
                }
                case Pointers.HandPointer: {
                    this.CurrentTheme.HandPointerTheme.Source = "";
                    this.CurrentTheme.HandPointerTheme.LocX = "";
                    this.CurrentTheme.HandPointerTheme.LocY = "";
                    break;
                }
                case Pointers.GrabPointer: {
                    this.CurrentTheme.GrabPointerTheme.Source = "";
                    this.CurrentTheme.GrabPointerTheme.LocX = "";
                    this.CurrentTheme.GrabPointerTheme.LocY = "";
                    break;
                }
            }
        }

        /// <summary>
        /// A cancelled dialog gives 0. The byte length is cast to int.
        /// </summary>
        private int LoadVagFile() {
            // The dialog keeps whatever `Filter` was last set on the shared `openFileDialog`, such
            // as the VAG filter from `SetSound`.
            if (this.openFileDialog.ShowDialog() != DialogResult.OK) {
                return 0;
            }
            string fileName = this.openFileDialog.FileName;
            FileInfo info = new FileInfo(fileName);
            // Only the size is read here; nothing is copied and the theme is left unchanged, so a
            // 40000-byte file simply returns 40000.
            return (int)info.Length;
        }

        /// <summary>
        /// Opens the clicked link's `LinkData` through the shell, and a link with no data does
        /// nothing.
        /// </summary>
        private void ll_PreviewTheme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (e.Link.LinkData != null) {
                Process.Start(e.Link.LinkData.ToString());
            }
        }

        /// <summary>
        /// `SelectedIndex` is -1 when no sound is selected, and this guard stops that case before
        /// `SetSound`.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            if (this.lb_sounds.SelectedIndex >= 0) {
                this.SetSound(this.lb_sounds.SelectedIndex);
            }
        }

        /// <summary>
        /// Lets the user pick a .vag file for effect `item`, copies it via `CopyFileToThemeDir` and
        /// stores its bare file name in the matching `CurrentTheme` field. A cancelled dialog
        /// changes nothing. On OK the byte budget is recomputed and the text box refreshed.
        /// </summary>
        internal void SetSound(int item) {
            // Setting `Filter` here also carries over to later uses of the shared
            // `openFileDialog`, such as `LoadVagFile`.
            this.openFileDialog.Filter = "VAG Files|*.vag";
            if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
                // Keeps only the text after the last backslash, so C:\sounds\ok.vag gives ok.vag.
                // A name with no backslash gives -1 + 1 = 0 and stays whole.
                string source = this.openFileDialog.FileName.Substring(this.openFileDialog.FileName.LastIndexOf(@"\") + 1);
                // The copy happens before `GetRemainingSEBytes` runs. That method looks for the
                // bare name under `CurrentThemeDir` and counts 0 bytes if the file is not there.
                this.CopyFileToThemeDir(this.openFileDialog.FileName);
                // An `item` outside the five `SoundEffects` cases stores no name, although the
                // copy above has already been made.
                switch ((SoundEffects)item) {
                    case SoundEffects.SeQuestion:
                        this.CurrentTheme.SEQuestion = source;
                        break;

                    case SoundEffects.SeCursor:
                        this.CurrentTheme.SECursor = source;
                        break;

                    case SoundEffects.SeOpenOptionMenu:
                        this.CurrentTheme.SEOpenOptionMenu = source;
                        break;

                    case SoundEffects.SeCancel:
                        this.CurrentTheme.SECancel = source;
                        break;

                    case SoundEffects.SeOk:
                        this.CurrentTheme.SEOk = source;
                        break;
                }
                // Runs after the field changes, so the new file is counted and a replaced file
                // drops out unless another effect still names it.
                this.GetRemainingSEBytes();
                // Refreshes the text box for the list's current selection, which equals `item`
                // when called from `button4_Click`.
                this.SetSoundEffectTextbox(this.lb_sounds.SelectedIndex);
            }
        }

        /// <summary>
        /// Sums the sizes of the distinct sound-effect files and shows what is left of the
        /// 262144-byte budget.
        /// </summary>
        private void GetRemainingSEBytes() {
            // The bar is zeroed first and receives its final value only after every listed file
            // has been counted.
            this.progressBar2.Value = 0;
            int total = 0;
            // Keys are file names, so a file shared by several effects is counted once; `SECancel`
            // and `SEOk` both set to ok.vag add its size a single time.
            SortedList list = new SortedList();
            // The first `Add` needs no `ContainsKey` check because the list is still empty, but
            // the later ones do, since `SortedList.Add` throws on a duplicate key. Null or empty
            // names are skipped, which is how deleted effects drop out of the total.
            if (!string.IsNullOrEmpty(this.CurrentTheme.SECancel)) {
                list.Add(this.CurrentTheme.SECancel, this.CurrentTheme.SECancel);
            }
            if (!string.IsNullOrEmpty(this.CurrentTheme.SECursor) && !list.ContainsKey(this.CurrentTheme.SECursor)) {
                list.Add(this.CurrentTheme.SECursor, this.CurrentTheme.SECursor);
            }
            if (!string.IsNullOrEmpty(this.CurrentTheme.SEOk) && !list.ContainsKey(this.CurrentTheme.SEOk)) {
                list.Add(this.CurrentTheme.SEOk, this.CurrentTheme.SEOk);
            }
            if (!string.IsNullOrEmpty(this.CurrentTheme.SEOpenOptionMenu) && !list.ContainsKey(this.CurrentTheme.SEOpenOptionMenu)) {
                list.Add(this.CurrentTheme.SEOpenOptionMenu, this.CurrentTheme.SEOpenOptionMenu);
            }
            if (!string.IsNullOrEmpty(this.CurrentTheme.SEQuestion) && !list.ContainsKey(this.CurrentTheme.SEQuestion)) {
                list.Add(this.CurrentTheme.SEQuestion, this.CurrentTheme.SEQuestion);
            }
            // Walks the entries in sorted key order, which does not change the sum.
            for (int i = 0; i < list.Keys.Count; i++) {
                string path = this.CurrentThemeDir + list.GetByIndex(i).ToString();
                // Missing files add 0 bytes. The theme stores bare file names, copied into
                // CurrentThemeDir, which ends with a separator.
                if (File.Exists(path)) {
                    FileInfo info = new FileInfo(path);
                    total += (int)info.Length;
                }
            }
            // Two distinct files of 100000 and 50000 bytes give a total of 150000 and
            // `seRemaining` 112144. A total of 300000 gives -37856, which `label3` shows
            // unchanged.
            this.seRemaining = 262144 - total;
            // Over the budget the bar stops at its end (Maximum is 262144).
            this.progressBar2.Value = Math.Min(total, this.progressBar2.Maximum);
            this.label3.Text = this.seRemaining.ToString();
        }

        /// <summary>
        /// Keeps `tb_SoundEffect` showing the file name of whichever effect is now selected.
        /// </summary>
        private void lb_sounds_SelectedIndexChanged(object sender, EventArgs e) {
            this.SetSoundEffectTextbox(this.lb_sounds.SelectedIndex);
        }

        /// <summary>
        /// Shows the stored name of effect `item` in `tb_SoundEffect`, cut after the last backslash
        /// so a full path displays as just its file name. The box is cleared first, so an unmatched
        /// `item` or a null field leaves it empty. An empty string set by `DeleteSoundEffect` gives
        /// `LastIndexOf` -1 and `Substring(0)`, so the box stays empty too.
        /// </summary>
        private void SetSoundEffectTextbox(int item) {
            this.tb_SoundEffect.Text = "";
            switch ((SoundEffects)item) {
                case SoundEffects.SeQuestion: {
                    if (this.CurrentTheme.SEQuestion != null) {
                        this.tb_SoundEffect.Text = this.CurrentTheme.SEQuestion.Substring(this.CurrentTheme.SEQuestion.LastIndexOf(@"\") + 1);
                    }
                    break;
                }
                case SoundEffects.SeCursor: {
                    if (this.CurrentTheme.SECursor != null) {
                        this.tb_SoundEffect.Text = this.CurrentTheme.SECursor.Substring(this.CurrentTheme.SECursor.LastIndexOf(@"\") + 1);
                    }
                    break;
                }
                case SoundEffects.SeOpenOptionMenu: {
                    if (this.CurrentTheme.SEOpenOptionMenu != null) {
                        this.tb_SoundEffect.Text = this.CurrentTheme.SEOpenOptionMenu.Substring(this.CurrentTheme.SEOpenOptionMenu.LastIndexOf(@"\") + 1);
                    }
                    break;
                }
                case SoundEffects.SeCancel: {
                    if (this.CurrentTheme.SECancel != null) {
                        this.tb_SoundEffect.Text = this.CurrentTheme.SECancel.Substring(this.CurrentTheme.SECancel.LastIndexOf(@"\") + 1);
                    }
                    break;
                }
                case SoundEffects.SeOk: {
                    if (this.CurrentTheme.SEOk != null) {
                        this.tb_SoundEffect.Text = this.CurrentTheme.SEOk.Substring(this.CurrentTheme.SEOk.LastIndexOf(@"\") + 1);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes whichever sound effect is currently selected in `lb_sounds`.
        /// </summary>
        private void button1_Click_3(object sender, EventArgs e) {
            this.DeleteSoundEffect(this.lb_sounds.SelectedIndex);
        }

        /// <summary>
        /// Blanks the chosen effect's field with an empty string. `GetRemainingSEBytes` then skips
        /// it through `IsNullOrEmpty`, so its file no longer counts unless another effect names the
        /// same file. The text box and budget are refreshed even when `item` matches no case.
        /// </summary>
        private void DeleteSoundEffect(int item) {
            switch ((SoundEffects)item) {
                case SoundEffects.SeQuestion:
                    this.CurrentTheme.SEQuestion = "";
                    break;

                case SoundEffects.SeCursor:
                    this.CurrentTheme.SECursor = "";
                    break;

                case SoundEffects.SeOpenOptionMenu:
                    this.CurrentTheme.SEOpenOptionMenu = "";
                    break;

                case SoundEffects.SeCancel:
                    this.CurrentTheme.SECancel = "";
                    break;

                case SoundEffects.SeOk:
                    this.CurrentTheme.SEOk = "";
                    break;
            }
            this.tb_SoundEffect.Text = "";
            this.GetRemainingSEBytes();
        }
    }
}
