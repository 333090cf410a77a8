namespace PS3ThemeManager
{
    partial class PreviewB
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxUser = new System.Windows.Forms.PictureBox();
            this.pictureBoxFriends = new System.Windows.Forms.PictureBox();
            this.pictureBoxNetwork = new System.Windows.Forms.PictureBox();
            this.pictureBoxGames = new System.Windows.Forms.PictureBox();
            this.pictureBoxVideo = new System.Windows.Forms.PictureBox();
            this.pictureBoxMusic = new System.Windows.Forms.PictureBox();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.pictureBoxMusicSettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxSoundSettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxDisplaySettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxAccessorySetings = new System.Windows.Forms.PictureBox();
            this.pictureBoxDateSettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxChatSettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxSystemSettings = new System.Windows.Forms.PictureBox();
            this.pictureBoxAddNewUser = new System.Windows.Forms.PictureBox();
            this.pictureBoxPhotoFileA = new System.Windows.Forms.PictureBox();
            this.pictureBoxPhotoFolder = new System.Windows.Forms.PictureBox();
            this.pictureBoxMediaServer = new System.Windows.Forms.PictureBox();
            this.pictureBoxMusicFolder = new System.Windows.Forms.PictureBox();
            this.pictureBoxMusicFile = new System.Windows.Forms.PictureBox();
            this.pictureBoxMemoryStick = new System.Windows.Forms.PictureBox();
            this.pictureBoxUSB = new System.Windows.Forms.PictureBox();
            this.pictureBoxVideoFolder = new System.Windows.Forms.PictureBox();
            this.pictureBoxVideoFile = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewChat = new System.Windows.Forms.PictureBox();
            this.pictureBoxPlayersMet = new System.Windows.Forms.PictureBox();
            this.pictureBoxBlocked = new System.Windows.Forms.PictureBox();
            this.pictureBoxAddFriend = new System.Windows.Forms.PictureBox();
            this.pictureBoxMessageBox = new System.Windows.Forms.PictureBox();
            this.pictureBoxAccountManage = new System.Windows.Forms.PictureBox();
            this.pictureBoxChatRoom = new System.Windows.Forms.PictureBox();
            this.pictureBoxSaveData = new System.Windows.Forms.PictureBox();
            this.pictureBoxMemoryCard = new System.Windows.Forms.PictureBox();
            this.pictureBoxGameData = new System.Windows.Forms.PictureBox();
            this.pictureBoxRemotePlay = new System.Windows.Forms.PictureBox();
            this.pictureBoxBrowser = new System.Windows.Forms.PictureBox();
            this.pictureBoxDownload = new System.Windows.Forms.PictureBox();
            this.pictureBoxOnlineInstructions = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusicSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoundSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisplaySettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccessorySetings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDateSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChatSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSystemSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddNewUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoFileA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMediaServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusicFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusicFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMemoryStick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewChat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayersMet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddFriend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMessageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccountManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChatRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMemoryCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGameData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemotePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOnlineInstructions)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxUser
            // 
            this.pictureBoxUser.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxUser.Location = new System.Drawing.Point(51, 154);
            this.pictureBoxUser.Name = "pictureBoxUser";
            this.pictureBoxUser.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUser.TabIndex = 0;
            this.pictureBoxUser.TabStop = false;
            // 
            // pictureBoxFriends
            // 
            this.pictureBoxFriends.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFriends.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxFriends.Location = new System.Drawing.Point(870, 154);
            this.pictureBoxFriends.Name = "pictureBoxFriends";
            this.pictureBoxFriends.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxFriends.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFriends.TabIndex = 1;
            this.pictureBoxFriends.TabStop = false;
            // 
            // pictureBoxNetwork
            // 
            this.pictureBoxNetwork.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxNetwork.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNetwork.Location = new System.Drawing.Point(753, 154);
            this.pictureBoxNetwork.Name = "pictureBoxNetwork";
            this.pictureBoxNetwork.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxNetwork.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxNetwork.TabIndex = 2;
            this.pictureBoxNetwork.TabStop = false;
            // 
            // pictureBoxGames
            // 
            this.pictureBoxGames.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxGames.Location = new System.Drawing.Point(636, 154);
            this.pictureBoxGames.Name = "pictureBoxGames";
            this.pictureBoxGames.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxGames.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGames.TabIndex = 3;
            this.pictureBoxGames.TabStop = false;
            // 
            // pictureBoxVideo
            // 
            this.pictureBoxVideo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxVideo.Location = new System.Drawing.Point(519, 154);
            this.pictureBoxVideo.Name = "pictureBoxVideo";
            this.pictureBoxVideo.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxVideo.TabIndex = 4;
            this.pictureBoxVideo.TabStop = false;
            // 
            // pictureBoxMusic
            // 
            this.pictureBoxMusic.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMusic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMusic.Location = new System.Drawing.Point(402, 154);
            this.pictureBoxMusic.Name = "pictureBoxMusic";
            this.pictureBoxMusic.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMusic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusic.TabIndex = 5;
            this.pictureBoxMusic.TabStop = false;
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxPhoto.Location = new System.Drawing.Point(285, 154);
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPhoto.TabIndex = 6;
            this.pictureBoxPhoto.TabStop = false;
            // 
            // pictureBoxMusicSettings
            // 
            this.pictureBoxMusicSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMusicSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMusicSettings.Location = new System.Drawing.Point(168, 12);
            this.pictureBoxMusicSettings.Name = "pictureBoxMusicSettings";
            this.pictureBoxMusicSettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMusicSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusicSettings.TabIndex = 8;
            this.pictureBoxMusicSettings.TabStop = false;
            // 
            // pictureBoxSoundSettings
            // 
            this.pictureBoxSoundSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSoundSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSoundSettings.Location = new System.Drawing.Point(168, 509);
            this.pictureBoxSoundSettings.Name = "pictureBoxSoundSettings";
            this.pictureBoxSoundSettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxSoundSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSoundSettings.TabIndex = 10;
            this.pictureBoxSoundSettings.TabStop = false;
            // 
            // pictureBoxDisplaySettings
            // 
            this.pictureBoxDisplaySettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDisplaySettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxDisplaySettings.Location = new System.Drawing.Point(168, 438);
            this.pictureBoxDisplaySettings.Name = "pictureBoxDisplaySettings";
            this.pictureBoxDisplaySettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxDisplaySettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDisplaySettings.TabIndex = 11;
            this.pictureBoxDisplaySettings.TabStop = false;
            // 
            // pictureBoxAccessorySetings
            // 
            this.pictureBoxAccessorySetings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAccessorySetings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAccessorySetings.Location = new System.Drawing.Point(168, 367);
            this.pictureBoxAccessorySetings.Name = "pictureBoxAccessorySetings";
            this.pictureBoxAccessorySetings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxAccessorySetings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAccessorySetings.TabIndex = 12;
            this.pictureBoxAccessorySetings.TabStop = false;
            // 
            // pictureBoxDateSettings
            // 
            this.pictureBoxDateSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDateSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxDateSettings.Location = new System.Drawing.Point(168, 296);
            this.pictureBoxDateSettings.Name = "pictureBoxDateSettings";
            this.pictureBoxDateSettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxDateSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDateSettings.TabIndex = 13;
            this.pictureBoxDateSettings.TabStop = false;
            // 
            // pictureBoxChatSettings
            // 
            this.pictureBoxChatSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxChatSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxChatSettings.Location = new System.Drawing.Point(168, 83);
            this.pictureBoxChatSettings.Name = "pictureBoxChatSettings";
            this.pictureBoxChatSettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxChatSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxChatSettings.TabIndex = 14;
            this.pictureBoxChatSettings.TabStop = false;
            // 
            // pictureBoxSettings
            // 
            this.pictureBoxSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSettings.Location = new System.Drawing.Point(168, 154);
            this.pictureBoxSettings.Name = "pictureBoxSettings";
            this.pictureBoxSettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSettings.TabIndex = 15;
            this.pictureBoxSettings.TabStop = false;
            // 
            // pictureBoxSystemSettings
            // 
            this.pictureBoxSystemSettings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSystemSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSystemSettings.Location = new System.Drawing.Point(168, 225);
            this.pictureBoxSystemSettings.Name = "pictureBoxSystemSettings";
            this.pictureBoxSystemSettings.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxSystemSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSystemSettings.TabIndex = 16;
            this.pictureBoxSystemSettings.TabStop = false;
            // 
            // pictureBoxAddNewUser
            // 
            this.pictureBoxAddNewUser.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAddNewUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAddNewUser.Location = new System.Drawing.Point(51, 225);
            this.pictureBoxAddNewUser.Name = "pictureBoxAddNewUser";
            this.pictureBoxAddNewUser.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxAddNewUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAddNewUser.TabIndex = 17;
            this.pictureBoxAddNewUser.TabStop = false;
            // 
            // pictureBoxPhotoFileA
            // 
            this.pictureBoxPhotoFileA.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPhotoFileA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxPhotoFileA.Location = new System.Drawing.Point(285, 296);
            this.pictureBoxPhotoFileA.Name = "pictureBoxPhotoFileA";
            this.pictureBoxPhotoFileA.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxPhotoFileA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPhotoFileA.TabIndex = 18;
            this.pictureBoxPhotoFileA.TabStop = false;
            // 
            // pictureBoxPhotoFolder
            // 
            this.pictureBoxPhotoFolder.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPhotoFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxPhotoFolder.Location = new System.Drawing.Point(285, 225);
            this.pictureBoxPhotoFolder.Name = "pictureBoxPhotoFolder";
            this.pictureBoxPhotoFolder.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxPhotoFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPhotoFolder.TabIndex = 19;
            this.pictureBoxPhotoFolder.TabStop = false;
            // 
            // pictureBoxMediaServer
            // 
            this.pictureBoxMediaServer.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMediaServer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMediaServer.Location = new System.Drawing.Point(285, 83);
            this.pictureBoxMediaServer.Name = "pictureBoxMediaServer";
            this.pictureBoxMediaServer.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMediaServer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMediaServer.TabIndex = 20;
            this.pictureBoxMediaServer.TabStop = false;
            // 
            // pictureBoxMusicFolder
            // 
            this.pictureBoxMusicFolder.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMusicFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMusicFolder.Location = new System.Drawing.Point(402, 225);
            this.pictureBoxMusicFolder.Name = "pictureBoxMusicFolder";
            this.pictureBoxMusicFolder.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMusicFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusicFolder.TabIndex = 24;
            this.pictureBoxMusicFolder.TabStop = false;
            // 
            // pictureBoxMusicFile
            // 
            this.pictureBoxMusicFile.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMusicFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMusicFile.Location = new System.Drawing.Point(402, 296);
            this.pictureBoxMusicFile.Name = "pictureBoxMusicFile";
            this.pictureBoxMusicFile.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMusicFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusicFile.TabIndex = 23;
            this.pictureBoxMusicFile.TabStop = false;
            // 
            // pictureBoxMemoryStick
            // 
            this.pictureBoxMemoryStick.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMemoryStick.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMemoryStick.Location = new System.Drawing.Point(402, 83);
            this.pictureBoxMemoryStick.Name = "pictureBoxMemoryStick";
            this.pictureBoxMemoryStick.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMemoryStick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMemoryStick.TabIndex = 27;
            this.pictureBoxMemoryStick.TabStop = false;
            // 
            // pictureBoxUSB
            // 
            this.pictureBoxUSB.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxUSB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxUSB.Location = new System.Drawing.Point(519, 83);
            this.pictureBoxUSB.Name = "pictureBoxUSB";
            this.pictureBoxUSB.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxUSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUSB.TabIndex = 28;
            this.pictureBoxUSB.TabStop = false;
            // 
            // pictureBoxVideoFolder
            // 
            this.pictureBoxVideoFolder.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxVideoFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxVideoFolder.Location = new System.Drawing.Point(519, 225);
            this.pictureBoxVideoFolder.Name = "pictureBoxVideoFolder";
            this.pictureBoxVideoFolder.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxVideoFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxVideoFolder.TabIndex = 30;
            this.pictureBoxVideoFolder.TabStop = false;
            // 
            // pictureBoxVideoFile
            // 
            this.pictureBoxVideoFile.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxVideoFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxVideoFile.Location = new System.Drawing.Point(519, 296);
            this.pictureBoxVideoFile.Name = "pictureBoxVideoFile";
            this.pictureBoxVideoFile.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxVideoFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxVideoFile.TabIndex = 29;
            this.pictureBoxVideoFile.TabStop = false;
            // 
            // pictureBoxNewChat
            // 
            this.pictureBoxNewChat.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxNewChat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewChat.Location = new System.Drawing.Point(870, 296);
            this.pictureBoxNewChat.Name = "pictureBoxNewChat";
            this.pictureBoxNewChat.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxNewChat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxNewChat.TabIndex = 36;
            this.pictureBoxNewChat.TabStop = false;
            // 
            // pictureBoxPlayersMet
            // 
            this.pictureBoxPlayersMet.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPlayersMet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxPlayersMet.Location = new System.Drawing.Point(870, 225);
            this.pictureBoxPlayersMet.Name = "pictureBoxPlayersMet";
            this.pictureBoxPlayersMet.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxPlayersMet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPlayersMet.TabIndex = 37;
            this.pictureBoxPlayersMet.TabStop = false;
            // 
            // pictureBoxBlocked
            // 
            this.pictureBoxBlocked.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBlocked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBlocked.Location = new System.Drawing.Point(870, 12);
            this.pictureBoxBlocked.Name = "pictureBoxBlocked";
            this.pictureBoxBlocked.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxBlocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBlocked.TabIndex = 38;
            this.pictureBoxBlocked.TabStop = false;
            // 
            // pictureBoxAddFriend
            // 
            this.pictureBoxAddFriend.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAddFriend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAddFriend.Location = new System.Drawing.Point(870, 83);
            this.pictureBoxAddFriend.Name = "pictureBoxAddFriend";
            this.pictureBoxAddFriend.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxAddFriend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAddFriend.TabIndex = 39;
            this.pictureBoxAddFriend.TabStop = false;
            // 
            // pictureBoxMessageBox
            // 
            this.pictureBoxMessageBox.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMessageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMessageBox.Location = new System.Drawing.Point(870, 438);
            this.pictureBoxMessageBox.Name = "pictureBoxMessageBox";
            this.pictureBoxMessageBox.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMessageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMessageBox.TabIndex = 40;
            this.pictureBoxMessageBox.TabStop = false;
            // 
            // pictureBoxAccountManage
            // 
            this.pictureBoxAccountManage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAccountManage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAccountManage.Location = new System.Drawing.Point(870, 509);
            this.pictureBoxAccountManage.Name = "pictureBoxAccountManage";
            this.pictureBoxAccountManage.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxAccountManage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAccountManage.TabIndex = 41;
            this.pictureBoxAccountManage.TabStop = false;
            // 
            // pictureBoxChatRoom
            // 
            this.pictureBoxChatRoom.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxChatRoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxChatRoom.Location = new System.Drawing.Point(870, 367);
            this.pictureBoxChatRoom.Name = "pictureBoxChatRoom";
            this.pictureBoxChatRoom.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxChatRoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxChatRoom.TabIndex = 43;
            this.pictureBoxChatRoom.TabStop = false;
            // 
            // pictureBoxSaveData
            // 
            this.pictureBoxSaveData.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSaveData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSaveData.Location = new System.Drawing.Point(636, 296);
            this.pictureBoxSaveData.Name = "pictureBoxSaveData";
            this.pictureBoxSaveData.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxSaveData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSaveData.TabIndex = 44;
            this.pictureBoxSaveData.TabStop = false;
            // 
            // pictureBoxMemoryCard
            // 
            this.pictureBoxMemoryCard.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMemoryCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMemoryCard.Location = new System.Drawing.Point(636, 225);
            this.pictureBoxMemoryCard.Name = "pictureBoxMemoryCard";
            this.pictureBoxMemoryCard.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxMemoryCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMemoryCard.TabIndex = 45;
            this.pictureBoxMemoryCard.TabStop = false;
            // 
            // pictureBoxGameData
            // 
            this.pictureBoxGameData.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGameData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxGameData.Location = new System.Drawing.Point(636, 83);
            this.pictureBoxGameData.Name = "pictureBoxGameData";
            this.pictureBoxGameData.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxGameData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGameData.TabIndex = 46;
            this.pictureBoxGameData.TabStop = false;
            // 
            // pictureBoxRemotePlay
            // 
            this.pictureBoxRemotePlay.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRemotePlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxRemotePlay.Location = new System.Drawing.Point(753, 83);
            this.pictureBoxRemotePlay.Name = "pictureBoxRemotePlay";
            this.pictureBoxRemotePlay.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxRemotePlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRemotePlay.TabIndex = 47;
            this.pictureBoxRemotePlay.TabStop = false;
            // 
            // pictureBoxBrowser
            // 
            this.pictureBoxBrowser.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBrowser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBrowser.Location = new System.Drawing.Point(753, 225);
            this.pictureBoxBrowser.Name = "pictureBoxBrowser";
            this.pictureBoxBrowser.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxBrowser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBrowser.TabIndex = 48;
            this.pictureBoxBrowser.TabStop = false;
            // 
            // pictureBoxDownload
            // 
            this.pictureBoxDownload.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxDownload.Location = new System.Drawing.Point(753, 296);
            this.pictureBoxDownload.Name = "pictureBoxDownload";
            this.pictureBoxDownload.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDownload.TabIndex = 49;
            this.pictureBoxDownload.TabStop = false;
            // 
            // pictureBoxOnlineInstructions
            // 
            this.pictureBoxOnlineInstructions.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOnlineInstructions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxOnlineInstructions.Location = new System.Drawing.Point(753, 367);
            this.pictureBoxOnlineInstructions.Name = "pictureBoxOnlineInstructions";
            this.pictureBoxOnlineInstructions.Size = new System.Drawing.Size(65, 65);
            this.pictureBoxOnlineInstructions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOnlineInstructions.TabIndex = 50;
            this.pictureBoxOnlineInstructions.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Ivory;
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(0, 561);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(986, 23);
            this.button1.TabIndex = 51;
            this.button1.Text = "Click here to save the image and close";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(954, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 20);
            this.button2.TabIndex = 52;
            this.button2.Text = "X";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // PreviewB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(986, 584);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBoxOnlineInstructions);
            this.Controls.Add(this.pictureBoxDownload);
            this.Controls.Add(this.pictureBoxBrowser);
            this.Controls.Add(this.pictureBoxRemotePlay);
            this.Controls.Add(this.pictureBoxGameData);
            this.Controls.Add(this.pictureBoxMemoryCard);
            this.Controls.Add(this.pictureBoxSaveData);
            this.Controls.Add(this.pictureBoxChatRoom);
            this.Controls.Add(this.pictureBoxAccountManage);
            this.Controls.Add(this.pictureBoxMessageBox);
            this.Controls.Add(this.pictureBoxAddFriend);
            this.Controls.Add(this.pictureBoxBlocked);
            this.Controls.Add(this.pictureBoxPlayersMet);
            this.Controls.Add(this.pictureBoxNewChat);
            this.Controls.Add(this.pictureBoxVideoFolder);
            this.Controls.Add(this.pictureBoxVideoFile);
            this.Controls.Add(this.pictureBoxUSB);
            this.Controls.Add(this.pictureBoxMemoryStick);
            this.Controls.Add(this.pictureBoxMusicFolder);
            this.Controls.Add(this.pictureBoxMusicFile);
            this.Controls.Add(this.pictureBoxMediaServer);
            this.Controls.Add(this.pictureBoxPhotoFolder);
            this.Controls.Add(this.pictureBoxPhotoFileA);
            this.Controls.Add(this.pictureBoxAddNewUser);
            this.Controls.Add(this.pictureBoxSystemSettings);
            this.Controls.Add(this.pictureBoxSettings);
            this.Controls.Add(this.pictureBoxChatSettings);
            this.Controls.Add(this.pictureBoxDateSettings);
            this.Controls.Add(this.pictureBoxAccessorySetings);
            this.Controls.Add(this.pictureBoxDisplaySettings);
            this.Controls.Add(this.pictureBoxSoundSettings);
            this.Controls.Add(this.pictureBoxMusicSettings);
            this.Controls.Add(this.pictureBoxPhoto);
            this.Controls.Add(this.pictureBoxMusic);
            this.Controls.Add(this.pictureBoxVideo);
            this.Controls.Add(this.pictureBoxGames);
            this.Controls.Add(this.pictureBoxNetwork);
            this.Controls.Add(this.pictureBoxFriends);
            this.Controls.Add(this.pictureBoxUser);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PreviewB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "newPreview";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusicSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoundSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisplaySettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccessorySetings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDateSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChatSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSystemSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddNewUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoFileA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMediaServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusicFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusicFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMemoryStick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewChat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayersMet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddFriend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMessageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccountManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChatRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMemoryCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGameData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemotePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOnlineInstructions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
