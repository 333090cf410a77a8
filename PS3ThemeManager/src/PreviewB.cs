/*
 * Shows a borderless modal window that lays a theme's icons out at fixed spots over its background
 * image and back color, and can capture that window as preview images in the theme folder. ShowIt
 * stores the folder, theme, background index and color, loads every icon through PrepImage,
 * applies the color and only then opens the dialog. The save button hides both buttons, renders
 * the form and its icon boxes to a bitmap, and writes a full-size PNG and a 480 by 270 PNG before
 * closing; the X button only closes. PrepImage is called only from ShowIt, so opening the form any
 * other way leaves every icon box empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DravoRa.ThemeTool;

namespace PS3ThemeManager
{
    public partial class PreviewB : Form
    {
        /// <summary>
        /// The icon boxes are created, sized 65 by 65 and positioned by InitializeComponent;
        /// PrepImage assigns their images, and SaveImage finds them again by walking Controls
        /// rather than by these fields.
        /// </summary>
        private PictureBox pictureBoxUser;
        private PictureBox pictureBoxFriends;
        private PictureBox pictureBoxNetwork;
        private PictureBox pictureBoxGames;
        private PictureBox pictureBoxVideo;
        private PictureBox pictureBoxMusic;
        private PictureBox pictureBoxPhoto;
        private PictureBox pictureBoxMusicSettings;
        private PictureBox pictureBoxSoundSettings;
        private PictureBox pictureBoxDisplaySettings;
        private PictureBox pictureBoxAccessorySetings;
        private PictureBox pictureBoxDateSettings;
        private PictureBox pictureBoxChatSettings;
        private PictureBox pictureBoxSettings;
        private PictureBox pictureBoxSystemSettings;
        private PictureBox pictureBoxAddNewUser;
        private PictureBox pictureBoxPhotoFileA;
        private PictureBox pictureBoxPhotoFolder;
        private PictureBox pictureBoxMediaServer;
        private PictureBox pictureBoxMusicFolder;
        private PictureBox pictureBoxMusicFile;
        private PictureBox pictureBoxMemoryStick;
        private PictureBox pictureBoxUSB;
        private PictureBox pictureBoxVideoFolder;
        private PictureBox pictureBoxVideoFile;
        private PictureBox pictureBoxNewChat;
        private PictureBox pictureBoxPlayersMet;
        private PictureBox pictureBoxBlocked;
        private PictureBox pictureBoxAddFriend;
        private PictureBox pictureBoxMessageBox;
        private PictureBox pictureBoxAccountManage;
        private PictureBox pictureBoxChatRoom;
        private PictureBox pictureBoxSaveData;
        private PictureBox pictureBoxMemoryCard;
        private PictureBox pictureBoxGameData;
        private PictureBox pictureBoxRemotePlay;
        private PictureBox pictureBoxBrowser;
        private PictureBox pictureBoxDownload;
        private PictureBox pictureBoxOnlineInstructions;
        private Button button1;
        private Button button2;


        /// <summary>
        /// This starting instance is replaced by the caller's theme in ShowIt before PrepImage
        /// reads it.
        /// </summary>
        ThemeManager themeManager = new ThemeManager();
        /// <summary>
        /// Prefix joined directly to each relative icon path and to the output file names, with no
        /// separator added, so any separator must come from one side of the join.
        /// </summary>
        string SaveDirectory;
        /// <summary>
        /// Index into the theme's background image table; a negative value means no background
        /// image is drawn.
        /// </summary>
        int BackIndex;
        /// <summary>
        /// Held as an int and cast to Colors in SetBackColor.
        /// </summary>
        int bcolor;

        public PreviewB() 
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// The assignments come first because PrepImage reads SaveDirectory, themeManager and
        /// BackIndex, and SetBackColor reads bcolor. ShowDialog blocks until one of the buttons
        /// calls Close, so this method returns only after the preview is saved or dismissed.
        /// </summary>
        internal void ShowIt(string dir, ThemeManager theme, int BG, int color) 
        {
            this.bcolor = color;
            this.BackIndex = BG;

            this.SaveDirectory = dir;
            this.themeManager = theme;
            this.PrepImage();

            // Replaces the designer's button text with a localized string looked up by resource
            // key.
            button1.Text = Global.m_ResourceManager.GetString("ClickHereToClose");

            SetBackColor();

            ShowDialog();
        }

        /// <summary>
        /// Maps each of the twelve Colors values to a fixed RGB back color; for example
        /// Colors.Color03 gives (74, 99, 18). A value that matches no case leaves BackColor as it
        /// was, so the form keeps its existing back color.
        /// </summary>
        private void SetBackColor() 
        {
            switch ((Colors)bcolor) 
            {
                case Colors.Color01: 
                    this.BackColor = Color.FromArgb(137, 137, 137); 
                    break;
                case Colors.Color02: 
                    this.BackColor = Color.FromArgb(132, 139, 33); 
                    break;
                case Colors.Color03:
                    this.BackColor = Color.FromArgb(74, 99, 18); 
                    break;
                case Colors.Color04: 
                    this.BackColor = Color.FromArgb(144, 48, 76); 
                    break;
                case Colors.Color05: 
                    this.BackColor = Color.FromArgb(6, 61, 6); 
                    break;
                case Colors.Color06: 
                    this.BackColor = Color.FromArgb(41, 34, 75); 
                    break;
                case Colors.Color07: 
                    this.BackColor = Color.FromArgb(2, 111, 114); 
                    break;
                case Colors.Color08: 
                    this.BackColor = Color.FromArgb(38, 94, 127); 
                    break;
                case Colors.Color09: 
                    this.BackColor = Color.FromArgb(129, 60, 141); 
                    break;
                case Colors.Color10: 
                    this.BackColor = Color.FromArgb(168, 117, 26); 
                    break;
                case Colors.Color11: 
                    this.BackColor = Color.FromArgb(86, 62, 24); 
                    break;
                case Colors.Color12: 
                    this.BackColor = Color.FromArgb(128, 38, 27); 
                    break;
            }
        }

        /// <summary>
        /// Each icon is loaded from SaveDirectory plus the path the theme reports for that icon;
        /// what happens when a file is missing depends on Global.GetImage. The mapping is by name,
        /// not by position, so the settings column, the media columns and the friends column each
        /// take their own icon kinds.
        /// </summary>
        private void PrepImage() 
        {
            pictureBoxUser.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.User));
            pictureBoxSettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings));
            pictureBoxPhoto.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Photo));
            pictureBoxMusic.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Music));
            pictureBoxVideo.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Video));
            pictureBoxGames.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games));
            pictureBoxNetwork.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Network));
            pictureBoxFriends.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends));
            pictureBoxAddNewUser.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.AddNewUser));
            pictureBoxMusicSettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_Music));
            pictureBoxChatSettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_Chat));
            pictureBoxSystemSettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_System));
            pictureBoxDateSettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_DateTime));
            pictureBoxAccessorySetings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_Accessory));
            pictureBoxDisplaySettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_VisualEffect));
            pictureBoxSoundSettings.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Settings_SoundEffects));
            pictureBoxMediaServer.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Av_MediaServer));
            pictureBoxPhotoFolder.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Photo_Folder));
            pictureBoxPhotoFileA.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Photo_FileIcon));
            pictureBoxMemoryStick.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Av_Game_MemoryStick));
            pictureBoxMusicFolder.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Music_Folder));
            pictureBoxMusicFile.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Music_FileIcon));
            pictureBoxUSB.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Video_USBDevice));
            pictureBoxVideoFolder.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Video_Folder));
            pictureBoxVideoFile.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Video_FileIcon));
            pictureBoxGameData.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_GameData));
            pictureBoxMemoryCard.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_MemoryCard));
            pictureBoxSaveData.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_ScreenShot));
            pictureBoxRemotePlay.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_Network_RemotePlay));
            pictureBoxBrowser.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_Network_Browser));
            pictureBoxDownload.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_Network_Download));
            pictureBoxOnlineInstructions.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_OnlineInstructions));
            pictureBoxBlocked.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends_Blocked));
            pictureBoxAddFriend.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends_AddFriend));
            pictureBoxPlayersMet.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends_PlayersMet));
            pictureBoxNewChat.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends_NewChat));
            pictureBoxChatRoom.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends_ChatRoom));
            pictureBoxMessageBox.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Friends_MessageBox));
            pictureBoxAccountManage.Image = Global.GetImage(this.SaveDirectory + themeManager.GetIconPath(Icons.Games_NavUrlAccountManage));

            // A zero or positive BackIndex has to be a valid position in BgImage, since it is used
            // as an index without a range check; the hd path of that entry becomes the stretched
            // form background.
            if (this.BackIndex >= 0) 
            {
                this.BackgroundImage = Global.GetImage(this.SaveDirectory + themeManager.myTheme.BgImageTable.BgImage[this.BackIndex].hd);
            }
        }

        /// <summary>
        /// Writes preview_large.png and preview.png into SaveDirectory. Any failure is shown, and
        /// the form still closes.
        /// </summary>
        private void SaveImage() 
        {
            GC.Collect();
            try 
            {
                // The old small preview is deleted before anything is drawn. If the capture or
                // either save then throws, the catch below shows why preview.png is missing.
                // preview_large.png is not deleted first; Save simply overwrites it.
                if (File.Exists(this.SaveDirectory + "preview.png")) { File.Delete(this.SaveDirectory + "preview.png"); }

                // The form has no border, so Width and Height equal the 986 by 584 client area set
                // in the designer unless the form is resized.
                Bitmap bitmap = new System.Drawing.Bitmap(this.Width, this.Height);
                this.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, this.Width, this.Height));
                // Mono's DrawToBitmap paints the form alone, not its children, so the visible icons
                // are drawn over it here, bottom of the z-order first, stretched as the boxes show them.
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Controls index 0 is front-most, so walking from the last index down paints
                    // front-most boxes last and lets them cover any overlap. Buttons fail the
                    // PictureBox cast and are skipped, and hidden boxes are left out.
                    for (int i = this.Controls.Count - 1; i >= 0; i--)
                    {
                        PictureBox box = this.Controls[i] as PictureBox;
                        if (box != null && box.Visible && box.Image != null) { g.DrawImage(box.Image, box.Bounds); }
                    }
                }
                bitmap.Save(this.SaveDirectory + "preview_large.png", System.Drawing.Imaging.ImageFormat.Png);
                // The source is not scaled evenly: 986 by 584 becomes 480 by 270, about 0.487
                // horizontally and 0.462 vertically, so the small preview is slightly squashed in
                // height.
                Size size = new Size(480, 270); //aspect ratio
                Bitmap bitmap2 = new System.Drawing.Bitmap(bitmap, size);
                // Only written after preview_large.png succeeds; if the large save throws, this
                // file is not recreated.
                bitmap2.Save(this.SaveDirectory + "preview.png", System.Drawing.Imaging.ImageFormat.Png);
                bitmap2.Dispose();
                bitmap.Dispose();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void button1_Click(object sender, EventArgs e) 
        {
            // Both buttons are hidden before the capture so they do not appear in the saved
            // images; SaveImage still draws only picture boxes over the form.
            button1.Visible = false;
            button2.Visible = false;
            SaveImage();
            // Runs even when SaveImage reported an error, which ends the ShowDialog call inside
            // ShowIt.
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes without saving, so any preview files already in SaveDirectory stay as they
            // were.
            this.Close();
        }
    }
}
