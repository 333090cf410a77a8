using System.Windows.Forms;
namespace PS3ThemeManager
{
    public partial class Form1
    {
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.clbLanguage = new System.Windows.Forms.CheckedListBox();
            this.LabelLanguage = new System.Windows.Forms.Label();
            this.LabelComment = new System.Windows.Forms.Label();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.LabelThemeName = new System.Windows.Forms.Label();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.textBoxThemename = new System.Windows.Forms.TextBox();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.LabelThemeIcon = new System.Windows.Forms.Label();
            this.LabelGenere = new System.Windows.Forms.Label();
            this.Icon_Theme = new System.Windows.Forms.PictureBox();
            this.textBoxGenre = new System.Windows.Forms.TextBox();
            this.ButtonThemeIconBrowse = new System.Windows.Forms.Button();
            this.LabelAuthor = new System.Windows.Forms.Label();
            this.LabelCreatorIcon = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.Icon_Creator = new System.Windows.Forms.PictureBox();
            this.LabelURL = new System.Windows.Forms.Label();
            this.ButtonCreatorIconBrowse = new System.Windows.Forms.Button();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.LabelThemePreview = new System.Windows.Forms.Label();
            this.ButtonViewPreview = new System.Windows.Forms.Button();
            this.PreviewImage = new System.Windows.Forms.PictureBox();
            this.ButtonGeneratepreview = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.buttonDeleteBottomIcon = new System.Windows.Forms.Button();
            this.buttonDeleteTopIcon = new System.Windows.Forms.Button();
            this.groupBoxPointers = new System.Windows.Forms.GroupBox();
            this.butDeletePointer = new System.Windows.Forms.Button();
            this.PointerYnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PointerXnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxPoint = new System.Windows.Forms.PictureBox();
            this.LabelPointerY = new System.Windows.Forms.Label();
            this.LabelPointerX = new System.Windows.Forms.Label();
            this.buttonPointerBrowse = new System.Windows.Forms.Button();
            this.pictureBoxPointer = new System.Windows.Forms.PictureBox();
            this.PointersListbox = new System.Windows.Forms.ListBox();
            this.groupBoxFont = new System.Windows.Forms.GroupBox();
            this.FontListBox = new System.Windows.Forms.ListBox();
            this.groupBoxThemeColor = new System.Windows.Forms.GroupBox();
            this.Color12 = new System.Windows.Forms.Button();
            this.Color11 = new System.Windows.Forms.Button();
            this.Color10 = new System.Windows.Forms.Button();
            this.Color09 = new System.Windows.Forms.Button();
            this.Color08 = new System.Windows.Forms.Button();
            this.Color07 = new System.Windows.Forms.Button();
            this.Color06 = new System.Windows.Forms.Button();
            this.Color05 = new System.Windows.Forms.Button();
            this.Color04 = new System.Windows.Forms.Button();
            this.Color03 = new System.Windows.Forms.Button();
            this.Color02 = new System.Windows.Forms.Button();
            this.Color01 = new System.Windows.Forms.Button();
            this.buttonBrowseSub = new System.Windows.Forms.Button();
            this.buttonBrowseTop = new System.Windows.Forms.Button();
            this.BottomImage = new System.Windows.Forms.PictureBox();
            this.TopImage = new System.Windows.Forms.PictureBox();
            this.SubLevelIconListbox = new System.Windows.Forms.ListBox();
            this.LabelSubmenuIcons = new System.Windows.Forms.Label();
            this.LabelMainMenuIcons = new System.Windows.Forms.Label();
            this.ListboxMainMenuIcons = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxBackgroundNotes = new System.Windows.Forms.GroupBox();
            this.LabelBackgroundNotes = new System.Windows.Forms.Label();
            this.buttonDeleteBackgroundSet = new System.Windows.Forms.Button();
            this.buttonAddBackgroundSet = new System.Windows.Forms.Button();
            this.pictureBoxBackgroundSD = new System.Windows.Forms.PictureBox();
            this.listBoxBackGroundSets = new System.Windows.Forms.ListBox();
            this.checkBoxBackground = new System.Windows.Forms.CheckBox();
            this.buttonBackgroundSD = new System.Windows.Forms.Button();
            this.buttonBackgroundHD = new System.Windows.Forms.Button();
            this.pictureBoxBackground = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tb_SoundEffect = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_sounds = new System.Windows.Forms.ListBox();
            this.groupBoxThemeExtraction = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonExtractP3T = new System.Windows.Forms.Button();
            this.GroupBoxMoveToMemoryStick = new System.Windows.Forms.GroupBox();
            this.USBDriveComboBox = new System.Windows.Forms.ComboBox();
            this.CopyThemePreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.ButtonMoveToDrive = new System.Windows.Forms.Button();
            this.LabelSelectTheme = new System.Windows.Forms.Label();
            this.ThemeListBox = new System.Windows.Forms.ListBox();
            this.LabelSelectMemoryStick = new System.Windows.Forms.Label();
            this.tp_UploadTheme = new System.Windows.Forms.TabPage();
            this.ll_PreviewTheme = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_HTML = new System.Windows.Forms.Label();
            this.lbl_BBCode = new System.Windows.Forms.Label();
            this.tb_HTML = new System.Windows.Forms.TextBox();
            this.tb_BBCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.PB_Upload = new System.Windows.Forms.PictureBox();
            this.UploadListBox = new System.Windows.Forms.ListBox();
            this.TestDriveButton = new System.Windows.Forms.Button();
            this.buttonGenerateTheme = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonSaveTheme = new System.Windows.Forms.Button();
            this.buttonNewTheme = new System.Windows.Forms.Button();
            this.buttonOpenTheme = new System.Windows.Forms.Button();
            this.MenuStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxPointers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointerYnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointerXnumericUpDown)).BeginInit();
            this.groupBoxFont.SuspendLayout();
            this.groupBoxThemeColor.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxBackgroundNotes.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxThemeExtraction.SuspendLayout();
            this.GroupBoxMoveToMemoryStick.SuspendLayout();
            this.tp_UploadTheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Theme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Creator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackgroundSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyThemePreviewPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Upload)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(528, 24);
            this.MenuStrip.TabIndex = 0;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(137, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(137, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator6,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(112, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem1.Text = "Donate";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(97, 6);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tp_UploadTheme);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 395);
            this.tabControl1.TabIndex = 10;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.clbLanguage);
            this.tabPage1.Controls.Add(this.LabelLanguage);
            this.tabPage1.Controls.Add(this.LabelComment);
            this.tabPage1.Controls.Add(this.textBoxComment);
            this.tabPage1.Controls.Add(this.LabelThemeName);
            this.tabPage1.Controls.Add(this.LabelVersion);
            this.tabPage1.Controls.Add(this.textBoxThemename);
            this.tabPage1.Controls.Add(this.textBoxVersion);
            this.tabPage1.Controls.Add(this.LabelThemeIcon);
            this.tabPage1.Controls.Add(this.LabelGenere);
            this.tabPage1.Controls.Add(this.Icon_Theme);
            this.tabPage1.Controls.Add(this.textBoxGenre);
            this.tabPage1.Controls.Add(this.ButtonThemeIconBrowse);
            this.tabPage1.Controls.Add(this.LabelAuthor);
            this.tabPage1.Controls.Add(this.LabelCreatorIcon);
            this.tabPage1.Controls.Add(this.textBoxAuthor);
            this.tabPage1.Controls.Add(this.Icon_Creator);
            this.tabPage1.Controls.Add(this.LabelURL);
            this.tabPage1.Controls.Add(this.ButtonCreatorIconBrowse);
            this.tabPage1.Controls.Add(this.textBoxURL);
            this.tabPage1.Controls.Add(this.LabelThemePreview);
            this.tabPage1.Controls.Add(this.ButtonViewPreview);
            this.tabPage1.Controls.Add(this.PreviewImage);
            this.tabPage1.Controls.Add(this.ButtonGeneratepreview);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(520, 369);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Theme Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // clbLanguage
            // 
            this.clbLanguage.FormattingEnabled = true;
            this.clbLanguage.Items.AddRange(new object[] {
            "General",
            "English",
            "Japanese",
            "French",
            "Spanish",
            "German",
            "Italian",
            "Dutch",
            "Portuguese",
            "Russian",
            "Korean",
            "Chinese (traditional)",
            "Chinese (simplified)",
            "Finnish",
            "Swedish",
            "Danish",
            "Norwegian"});
            this.clbLanguage.Location = new System.Drawing.Point(11, 176);
            this.clbLanguage.Name = "clbLanguage";
            this.clbLanguage.Size = new System.Drawing.Size(134, 184);
            this.clbLanguage.TabIndex = 55;
            this.clbLanguage.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxLanguage_SelectedIndexChanged);
            this.clbLanguage.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxLanguage_ItemCheck);
            // 
            // LabelLanguage
            // 
            this.LabelLanguage.AutoSize = true;
            this.LabelLanguage.Location = new System.Drawing.Point(8, 159);
            this.LabelLanguage.Name = "LabelLanguage";
            this.LabelLanguage.Size = new System.Drawing.Size(55, 13);
            this.LabelLanguage.TabIndex = 23;
            this.LabelLanguage.Text = "Language";
            // 
            // LabelComment
            // 
            this.LabelComment.AutoSize = true;
            this.LabelComment.Location = new System.Drawing.Point(155, 275);
            this.LabelComment.Name = "LabelComment";
            this.LabelComment.Size = new System.Drawing.Size(51, 13);
            this.LabelComment.TabIndex = 21;
            this.LabelComment.Text = "Comment";
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(158, 289);
            this.textBoxComment.MaxLength = 255;
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComment.Size = new System.Drawing.Size(354, 69);
            this.textBoxComment.TabIndex = 110;
            // 
            // LabelThemeName
            // 
            this.LabelThemeName.AutoSize = true;
            this.LabelThemeName.Location = new System.Drawing.Point(8, 3);
            this.LabelThemeName.Name = "LabelThemeName";
            this.LabelThemeName.Size = new System.Drawing.Size(71, 13);
            this.LabelThemeName.TabIndex = 1;
            this.LabelThemeName.Text = "Theme Name";
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(155, 254);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(42, 13);
            this.LabelVersion.TabIndex = 19;
            this.LabelVersion.Text = "Version";
            // 
            // textBoxThemename
            // 
            this.textBoxThemename.Location = new System.Drawing.Point(11, 20);
            this.textBoxThemename.MaxLength = 255;
            this.textBoxThemename.Name = "textBoxThemename";
            this.textBoxThemename.Size = new System.Drawing.Size(501, 20);
            this.textBoxThemename.TabIndex = 10;
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.Location = new System.Drawing.Point(215, 254);
            this.textBoxVersion.MaxLength = 255;
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.Size = new System.Drawing.Size(297, 20);
            this.textBoxVersion.TabIndex = 100;
            // 
            // LabelThemeIcon
            // 
            this.LabelThemeIcon.AutoSize = true;
            this.LabelThemeIcon.Location = new System.Drawing.Point(8, 42);
            this.LabelThemeIcon.Name = "LabelThemeIcon";
            this.LabelThemeIcon.Size = new System.Drawing.Size(64, 13);
            this.LabelThemeIcon.TabIndex = 2;
            this.LabelThemeIcon.Text = "Theme Icon";
            // 
            // LabelGenere
            // 
            this.LabelGenere.AutoSize = true;
            this.LabelGenere.Location = new System.Drawing.Point(155, 202);
            this.LabelGenere.Name = "LabelGenere";
            this.LabelGenere.Size = new System.Drawing.Size(36, 13);
            this.LabelGenere.TabIndex = 17;
            this.LabelGenere.Text = "Genre";
            // 
            // Icon_Theme
            // 
            this.Icon_Theme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Icon_Theme.Location = new System.Drawing.Point(11, 58);
            this.Icon_Theme.Name = "Icon_Theme";
            this.Icon_Theme.Size = new System.Drawing.Size(64, 64);
            this.Icon_Theme.TabIndex = 3;
            this.Icon_Theme.TabStop = false;
            // 
            // textBoxGenre
            // 
            this.textBoxGenre.Location = new System.Drawing.Point(215, 202);
            this.textBoxGenre.MaxLength = 255;
            this.textBoxGenre.Name = "textBoxGenre";
            this.textBoxGenre.Size = new System.Drawing.Size(297, 20);
            this.textBoxGenre.TabIndex = 80;
            // 
            // ButtonThemeIconBrowse
            // 
            this.ButtonThemeIconBrowse.Location = new System.Drawing.Point(11, 128);
            this.ButtonThemeIconBrowse.Name = "ButtonThemeIconBrowse";
            this.ButtonThemeIconBrowse.Size = new System.Drawing.Size(64, 23);
            this.ButtonThemeIconBrowse.TabIndex = 20;
            this.ButtonThemeIconBrowse.Text = "Browse...";
            this.ButtonThemeIconBrowse.UseVisualStyleBackColor = true;
            this.ButtonThemeIconBrowse.Click += new System.EventHandler(this.ButtonThemeIconBrowse_Click);
            // 
            // LabelAuthor
            // 
            this.LabelAuthor.AutoSize = true;
            this.LabelAuthor.Location = new System.Drawing.Point(155, 176);
            this.LabelAuthor.Name = "LabelAuthor";
            this.LabelAuthor.Size = new System.Drawing.Size(38, 13);
            this.LabelAuthor.TabIndex = 15;
            this.LabelAuthor.Text = "Author";
            // 
            // LabelCreatorIcon
            // 
            this.LabelCreatorIcon.AutoSize = true;
            this.LabelCreatorIcon.Location = new System.Drawing.Point(78, 42);
            this.LabelCreatorIcon.Name = "LabelCreatorIcon";
            this.LabelCreatorIcon.Size = new System.Drawing.Size(62, 13);
            this.LabelCreatorIcon.TabIndex = 5;
            this.LabelCreatorIcon.Text = "Author Icon";
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Location = new System.Drawing.Point(215, 176);
            this.textBoxAuthor.MaxLength = 255;
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(297, 20);
            this.textBoxAuthor.TabIndex = 70;
            // 
            // Icon_Creator
            // 
            this.Icon_Creator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Icon_Creator.Location = new System.Drawing.Point(81, 58);
            this.Icon_Creator.Name = "Icon_Creator";
            this.Icon_Creator.Size = new System.Drawing.Size(64, 64);
            this.Icon_Creator.TabIndex = 6;
            this.Icon_Creator.TabStop = false;
            // 
            // LabelURL
            // 
            this.LabelURL.AutoSize = true;
            this.LabelURL.Location = new System.Drawing.Point(155, 228);
            this.LabelURL.Name = "LabelURL";
            this.LabelURL.Size = new System.Drawing.Size(29, 13);
            this.LabelURL.TabIndex = 13;
            this.LabelURL.Text = "URL";
            // 
            // ButtonCreatorIconBrowse
            // 
            this.ButtonCreatorIconBrowse.Location = new System.Drawing.Point(81, 128);
            this.ButtonCreatorIconBrowse.Name = "ButtonCreatorIconBrowse";
            this.ButtonCreatorIconBrowse.Size = new System.Drawing.Size(64, 23);
            this.ButtonCreatorIconBrowse.TabIndex = 30;
            this.ButtonCreatorIconBrowse.Text = "Browse...";
            this.ButtonCreatorIconBrowse.UseVisualStyleBackColor = true;
            this.ButtonCreatorIconBrowse.Click += new System.EventHandler(this.ButtonCreatorIconBrowse_Click);
            // 
            // textBoxURL
            // 
            this.textBoxURL.Location = new System.Drawing.Point(215, 228);
            this.textBoxURL.MaxLength = 255;
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(297, 20);
            this.textBoxURL.TabIndex = 90;
            // 
            // LabelThemePreview
            // 
            this.LabelThemePreview.AutoSize = true;
            this.LabelThemePreview.Location = new System.Drawing.Point(155, 42);
            this.LabelThemePreview.Name = "LabelThemePreview";
            this.LabelThemePreview.Size = new System.Drawing.Size(81, 13);
            this.LabelThemePreview.TabIndex = 8;
            this.LabelThemePreview.Text = "Theme Preview";
            // 
            // ButtonViewPreview
            // 
            this.ButtonViewPreview.Location = new System.Drawing.Point(324, 91);
            this.ButtonViewPreview.Name = "ButtonViewPreview";
            this.ButtonViewPreview.Size = new System.Drawing.Size(188, 28);
            this.ButtonViewPreview.TabIndex = 50;
            this.ButtonViewPreview.Text = "View Preview";
            this.ButtonViewPreview.UseVisualStyleBackColor = true;
            this.ButtonViewPreview.Click += new System.EventHandler(this.ButtonViewPreview_Click);
            // 
            // PreviewImage
            // 
            this.PreviewImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PreviewImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PreviewImage.Location = new System.Drawing.Point(158, 58);
            this.PreviewImage.Name = "PreviewImage";
            this.PreviewImage.Size = new System.Drawing.Size(160, 93);
            this.PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PreviewImage.TabIndex = 9;
            this.PreviewImage.TabStop = false;
            // 
            // ButtonGeneratepreview
            // 
            this.ButtonGeneratepreview.Location = new System.Drawing.Point(324, 58);
            this.ButtonGeneratepreview.Name = "ButtonGeneratepreview";
            this.ButtonGeneratepreview.Size = new System.Drawing.Size(188, 28);
            this.ButtonGeneratepreview.TabIndex = 40;
            this.ButtonGeneratepreview.Text = "Generate preview";
            this.ButtonGeneratepreview.UseVisualStyleBackColor = true;
            this.ButtonGeneratepreview.Click += new System.EventHandler(this.ButtonGeneratepreview_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.buttonDeleteBottomIcon);
            this.tabPage3.Controls.Add(this.buttonDeleteTopIcon);
            this.tabPage3.Controls.Add(this.groupBoxPointers);
            this.tabPage3.Controls.Add(this.groupBoxFont);
            this.tabPage3.Controls.Add(this.groupBoxThemeColor);
            this.tabPage3.Controls.Add(this.buttonBrowseSub);
            this.tabPage3.Controls.Add(this.buttonBrowseTop);
            this.tabPage3.Controls.Add(this.BottomImage);
            this.tabPage3.Controls.Add(this.TopImage);
            this.tabPage3.Controls.Add(this.SubLevelIconListbox);
            this.tabPage3.Controls.Add(this.LabelSubmenuIcons);
            this.tabPage3.Controls.Add(this.LabelMainMenuIcons);
            this.tabPage3.Controls.Add(this.ListboxMainMenuIcons);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(520, 369);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Icons, Colors, Font";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // buttonDeleteBottomIcon
            // 
            this.buttonDeleteBottomIcon.Location = new System.Drawing.Point(232, 335);
            this.buttonDeleteBottomIcon.Name = "buttonDeleteBottomIcon";
            this.buttonDeleteBottomIcon.Size = new System.Drawing.Size(61, 23);
            this.buttonDeleteBottomIcon.TabIndex = 34;
            this.buttonDeleteBottomIcon.Text = "Delete";
            this.buttonDeleteBottomIcon.UseVisualStyleBackColor = true;
            this.buttonDeleteBottomIcon.Click += new System.EventHandler(this.buttonDeleteBottomIcon_Click);
            // 
            // buttonDeleteTopIcon
            // 
            this.buttonDeleteTopIcon.Location = new System.Drawing.Point(232, 156);
            this.buttonDeleteTopIcon.Name = "buttonDeleteTopIcon";
            this.buttonDeleteTopIcon.Size = new System.Drawing.Size(61, 23);
            this.buttonDeleteTopIcon.TabIndex = 33;
            this.buttonDeleteTopIcon.Text = "Delete";
            this.buttonDeleteTopIcon.UseVisualStyleBackColor = true;
            this.buttonDeleteTopIcon.Click += new System.EventHandler(this.buttonDeleteTopIcon_Click);
            // 
            // groupBoxPointers
            // 
            this.groupBoxPointers.Controls.Add(this.butDeletePointer);
            this.groupBoxPointers.Controls.Add(this.PointerYnumericUpDown);
            this.groupBoxPointers.Controls.Add(this.PointerXnumericUpDown);
            this.groupBoxPointers.Controls.Add(this.pictureBoxPoint);
            this.groupBoxPointers.Controls.Add(this.LabelPointerY);
            this.groupBoxPointers.Controls.Add(this.LabelPointerX);
            this.groupBoxPointers.Controls.Add(this.buttonPointerBrowse);
            this.groupBoxPointers.Controls.Add(this.pictureBoxPointer);
            this.groupBoxPointers.Controls.Add(this.PointersListbox);
            this.groupBoxPointers.Location = new System.Drawing.Point(308, 234);
            this.groupBoxPointers.Name = "groupBoxPointers";
            this.groupBoxPointers.Size = new System.Drawing.Size(202, 124);
            this.groupBoxPointers.TabIndex = 32;
            this.groupBoxPointers.TabStop = false;
            this.groupBoxPointers.Text = "Pointers";
            // 
            // butDeletePointer
            // 
            this.butDeletePointer.Location = new System.Drawing.Point(116, 42);
            this.butDeletePointer.Name = "butDeletePointer";
            this.butDeletePointer.Size = new System.Drawing.Size(80, 23);
            this.butDeletePointer.TabIndex = 39;
            this.butDeletePointer.Text = "Delete";
            this.butDeletePointer.UseVisualStyleBackColor = true;
            this.butDeletePointer.Click += new System.EventHandler(this.butDeletePointer_Click);
            // 
            // PointerYnumericUpDown
            // 
            this.PointerYnumericUpDown.Location = new System.Drawing.Point(155, 96);
            this.PointerYnumericUpDown.Maximum = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.PointerYnumericUpDown.Name = "PointerYnumericUpDown";
            this.PointerYnumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.PointerYnumericUpDown.TabIndex = 38;
            this.PointerYnumericUpDown.ValueChanged += new System.EventHandler(this.PointerYnumericUpDown_ValueChanged);
            // 
            // PointerXnumericUpDown
            // 
            this.PointerXnumericUpDown.Location = new System.Drawing.Point(61, 96);
            this.PointerXnumericUpDown.Maximum = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.PointerXnumericUpDown.Name = "PointerXnumericUpDown";
            this.PointerXnumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.PointerXnumericUpDown.TabIndex = 37;
            this.PointerXnumericUpDown.ValueChanged += new System.EventHandler(this.PointerXnumericUpDown_ValueChanged);
            // 
            // pictureBoxPoint
            // 
            this.pictureBoxPoint.BackColor = System.Drawing.Color.Black;
            this.pictureBoxPoint.Location = new System.Drawing.Point(83, 36);
            this.pictureBoxPoint.Name = "pictureBoxPoint";
            this.pictureBoxPoint.Size = new System.Drawing.Size(3, 3);
            this.pictureBoxPoint.TabIndex = 36;
            this.pictureBoxPoint.TabStop = false;
            // 
            // LabelPointerY
            // 
            this.LabelPointerY.AutoSize = true;
            this.LabelPointerY.Location = new System.Drawing.Point(105, 98);
            this.LabelPointerY.Name = "LabelPointerY";
            this.LabelPointerY.Size = new System.Drawing.Size(50, 13);
            this.LabelPointerY.TabIndex = 35;
            this.LabelPointerY.Text = "Pointer Y";
            // 
            // LabelPointerX
            // 
            this.LabelPointerX.AutoSize = true;
            this.LabelPointerX.Location = new System.Drawing.Point(6, 98);
            this.LabelPointerX.Name = "LabelPointerX";
            this.LabelPointerX.Size = new System.Drawing.Size(50, 13);
            this.LabelPointerX.TabIndex = 33;
            this.LabelPointerX.Text = "Pointer X";
            // 
            // buttonPointerBrowse
            // 
            this.buttonPointerBrowse.Location = new System.Drawing.Point(116, 13);
            this.buttonPointerBrowse.Name = "buttonPointerBrowse";
            this.buttonPointerBrowse.Size = new System.Drawing.Size(80, 23);
            this.buttonPointerBrowse.TabIndex = 25;
            this.buttonPointerBrowse.Text = "Browse...";
            this.buttonPointerBrowse.UseVisualStyleBackColor = true;
            this.buttonPointerBrowse.Click += new System.EventHandler(this.buttonPointerBrowse_Click);
            // 
            // pictureBoxPointer
            // 
            this.pictureBoxPointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxPointer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPointer.Location = new System.Drawing.Point(62, 13);
            this.pictureBoxPointer.Name = "pictureBoxPointer";
            this.pictureBoxPointer.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxPointer.TabIndex = 24;
            this.pictureBoxPointer.TabStop = false;
            // 
            // PointersListbox
            // 
            this.PointersListbox.FormattingEnabled = true;
            this.PointersListbox.Items.AddRange(new object[] {
            "Arrow",
            "Finger",
            "Click",
            "Pen",
            "Hand",
            "Grab"});
            this.PointersListbox.Location = new System.Drawing.Point(6, 13);
            this.PointersListbox.Name = "PointersListbox";
            this.PointersListbox.Size = new System.Drawing.Size(50, 82);
            this.PointersListbox.TabIndex = 23;
            this.PointersListbox.SelectedIndexChanged += new System.EventHandler(this.PointersListbox_SelectedIndexChanged);
            // 
            // groupBoxFont
            // 
            this.groupBoxFont.Controls.Add(this.FontListBox);
            this.groupBoxFont.Location = new System.Drawing.Point(308, 156);
            this.groupBoxFont.Name = "groupBoxFont";
            this.groupBoxFont.Size = new System.Drawing.Size(202, 72);
            this.groupBoxFont.TabIndex = 31;
            this.groupBoxFont.TabStop = false;
            this.groupBoxFont.Text = "Font";
            // 
            // FontListBox
            // 
            this.FontListBox.FormattingEnabled = true;
            this.FontListBox.Items.AddRange(new object[] {
            "Original",
            "Rounded",
            "Pop"});
            this.FontListBox.Location = new System.Drawing.Point(6, 20);
            this.FontListBox.Name = "FontListBox";
            this.FontListBox.Size = new System.Drawing.Size(190, 43);
            this.FontListBox.TabIndex = 2;
            this.FontListBox.SelectedIndexChanged += new System.EventHandler(this.FontListBox_SelectedIndexChanged);
            // 
            // groupBoxThemeColor
            // 
            this.groupBoxThemeColor.Controls.Add(this.Color12);
            this.groupBoxThemeColor.Controls.Add(this.Color11);
            this.groupBoxThemeColor.Controls.Add(this.Color10);
            this.groupBoxThemeColor.Controls.Add(this.Color09);
            this.groupBoxThemeColor.Controls.Add(this.Color08);
            this.groupBoxThemeColor.Controls.Add(this.Color07);
            this.groupBoxThemeColor.Controls.Add(this.Color06);
            this.groupBoxThemeColor.Controls.Add(this.Color05);
            this.groupBoxThemeColor.Controls.Add(this.Color04);
            this.groupBoxThemeColor.Controls.Add(this.Color03);
            this.groupBoxThemeColor.Controls.Add(this.Color02);
            this.groupBoxThemeColor.Controls.Add(this.Color01);
            this.groupBoxThemeColor.Location = new System.Drawing.Point(308, 2);
            this.groupBoxThemeColor.Name = "groupBoxThemeColor";
            this.groupBoxThemeColor.Size = new System.Drawing.Size(202, 145);
            this.groupBoxThemeColor.TabIndex = 30;
            this.groupBoxThemeColor.TabStop = false;
            this.groupBoxThemeColor.Text = "Theme Color";
            // 
            // Color12
            // 
            this.Color12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(38)))), ((int)(((byte)(27)))));
            this.Color12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color12.Location = new System.Drawing.Point(136, 107);
            this.Color12.Name = "Color12";
            this.Color12.Size = new System.Drawing.Size(60, 24);
            this.Color12.TabIndex = 39;
            this.Color12.Text = "Color 12";
            this.Color12.UseVisualStyleBackColor = false;
            this.Color12.Click += new System.EventHandler(this.Color12_Click);
            // 
            // Color11
            // 
            this.Color11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(62)))), ((int)(((byte)(24)))));
            this.Color11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color11.Location = new System.Drawing.Point(72, 107);
            this.Color11.Name = "Color11";
            this.Color11.Size = new System.Drawing.Size(60, 24);
            this.Color11.TabIndex = 38;
            this.Color11.Text = "Color 11";
            this.Color11.UseVisualStyleBackColor = false;
            this.Color11.Click += new System.EventHandler(this.Color11_Click);
            // 
            // Color10
            // 
            this.Color10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(117)))), ((int)(((byte)(26)))));
            this.Color10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color10.Location = new System.Drawing.Point(6, 107);
            this.Color10.Name = "Color10";
            this.Color10.Size = new System.Drawing.Size(60, 24);
            this.Color10.TabIndex = 37;
            this.Color10.Text = "Color 10";
            this.Color10.UseVisualStyleBackColor = false;
            this.Color10.Click += new System.EventHandler(this.Color10_Click);
            // 
            // Color09
            // 
            this.Color09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(60)))), ((int)(((byte)(141)))));
            this.Color09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color09.Location = new System.Drawing.Point(136, 76);
            this.Color09.Name = "Color09";
            this.Color09.Size = new System.Drawing.Size(60, 24);
            this.Color09.TabIndex = 36;
            this.Color09.Text = "Color 09";
            this.Color09.UseVisualStyleBackColor = false;
            this.Color09.Click += new System.EventHandler(this.Color09_Click);
            // 
            // Color08
            // 
            this.Color08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.Color08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color08.Location = new System.Drawing.Point(72, 76);
            this.Color08.Name = "Color08";
            this.Color08.Size = new System.Drawing.Size(60, 24);
            this.Color08.TabIndex = 35;
            this.Color08.Text = "Color 08";
            this.Color08.UseVisualStyleBackColor = false;
            this.Color08.Click += new System.EventHandler(this.Color08_Click);
            // 
            // Color07
            // 
            this.Color07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(111)))), ((int)(((byte)(114)))));
            this.Color07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color07.Location = new System.Drawing.Point(6, 76);
            this.Color07.Name = "Color07";
            this.Color07.Size = new System.Drawing.Size(60, 24);
            this.Color07.TabIndex = 34;
            this.Color07.Text = "Color 07";
            this.Color07.UseVisualStyleBackColor = false;
            this.Color07.Click += new System.EventHandler(this.Color07_Click);
            // 
            // Color06
            // 
            this.Color06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(34)))), ((int)(((byte)(75)))));
            this.Color06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color06.Location = new System.Drawing.Point(138, 47);
            this.Color06.Name = "Color06";
            this.Color06.Size = new System.Drawing.Size(60, 24);
            this.Color06.TabIndex = 33;
            this.Color06.Text = "Color 06";
            this.Color06.UseVisualStyleBackColor = false;
            this.Color06.Click += new System.EventHandler(this.Color06_Click);
            // 
            // Color05
            // 
            this.Color05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(61)))), ((int)(((byte)(6)))));
            this.Color05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color05.Location = new System.Drawing.Point(72, 47);
            this.Color05.Name = "Color05";
            this.Color05.Size = new System.Drawing.Size(60, 24);
            this.Color05.TabIndex = 32;
            this.Color05.Text = "Color 05";
            this.Color05.UseVisualStyleBackColor = false;
            this.Color05.Click += new System.EventHandler(this.Color05_Click);
            // 
            // Color04
            // 
            this.Color04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(48)))), ((int)(((byte)(76)))));
            this.Color04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color04.Location = new System.Drawing.Point(6, 47);
            this.Color04.Name = "Color04";
            this.Color04.Size = new System.Drawing.Size(60, 24);
            this.Color04.TabIndex = 31;
            this.Color04.Text = "Color 04";
            this.Color04.UseVisualStyleBackColor = false;
            this.Color04.Click += new System.EventHandler(this.Color04_Click);
            // 
            // Color03
            // 
            this.Color03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(99)))), ((int)(((byte)(18)))));
            this.Color03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color03.Location = new System.Drawing.Point(136, 16);
            this.Color03.Name = "Color03";
            this.Color03.Size = new System.Drawing.Size(60, 24);
            this.Color03.TabIndex = 30;
            this.Color03.Text = "Color 03";
            this.Color03.UseVisualStyleBackColor = false;
            this.Color03.Click += new System.EventHandler(this.Color03_Click);
            // 
            // Color02
            // 
            this.Color02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(139)))), ((int)(((byte)(33)))));
            this.Color02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Color02.Location = new System.Drawing.Point(72, 16);
            this.Color02.Name = "Color02";
            this.Color02.Size = new System.Drawing.Size(60, 24);
            this.Color02.TabIndex = 13;
            this.Color02.Text = "Color 02";
            this.Color02.UseVisualStyleBackColor = false;
            this.Color02.Click += new System.EventHandler(this.Color02_Click);
            // 
            // Color01
            // 
            this.Color01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.Color01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Color01.Location = new System.Drawing.Point(6, 16);
            this.Color01.Name = "Color01";
            this.Color01.Size = new System.Drawing.Size(60, 24);
            this.Color01.TabIndex = 12;
            this.Color01.Text = "Color 01";
            this.Color01.UseVisualStyleBackColor = false;
            this.Color01.Click += new System.EventHandler(this.Color01_Click);
            // 
            // buttonBrowseSub
            // 
            this.buttonBrowseSub.Location = new System.Drawing.Point(165, 335);
            this.buttonBrowseSub.Name = "buttonBrowseSub";
            this.buttonBrowseSub.Size = new System.Drawing.Size(61, 23);
            this.buttonBrowseSub.TabIndex = 16;
            this.buttonBrowseSub.Text = "Browse...";
            this.buttonBrowseSub.UseVisualStyleBackColor = true;
            this.buttonBrowseSub.Click += new System.EventHandler(this.buttonBrowseSub_Click);
            // 
            // buttonBrowseTop
            // 
            this.buttonBrowseTop.Location = new System.Drawing.Point(165, 156);
            this.buttonBrowseTop.Name = "buttonBrowseTop";
            this.buttonBrowseTop.Size = new System.Drawing.Size(61, 23);
            this.buttonBrowseTop.TabIndex = 13;
            this.buttonBrowseTop.Text = "Browse...";
            this.buttonBrowseTop.UseVisualStyleBackColor = true;
            this.buttonBrowseTop.Click += new System.EventHandler(this.buttonBrowseTop_Click);
            // 
            // BottomImage
            // 
            this.BottomImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BottomImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomImage.Location = new System.Drawing.Point(165, 198);
            this.BottomImage.Name = "BottomImage";
            this.BottomImage.Size = new System.Drawing.Size(128, 129);
            this.BottomImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BottomImage.TabIndex = 15;
            this.BottomImage.TabStop = false;
            // 
            // TopImage
            // 
            this.TopImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TopImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopImage.Location = new System.Drawing.Point(165, 20);
            this.TopImage.Name = "TopImage";
            this.TopImage.Size = new System.Drawing.Size(128, 129);
            this.TopImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TopImage.TabIndex = 12;
            this.TopImage.TabStop = false;
            // 
            // SubLevelIconListbox
            // 
            this.SubLevelIconListbox.FormattingEnabled = true;
            this.SubLevelIconListbox.Items.AddRange(new object[] {
            "Search for Media Servers",
            "Memory Stick",
            "SD Memory Card",
            "Compact Flash®",
            "USB Device",
            "PSP™ (PlayStation®Portable)",
            "Digital Camera",
            "ATRAC Audio Device"});
            this.SubLevelIconListbox.Location = new System.Drawing.Point(3, 198);
            this.SubLevelIconListbox.Name = "SubLevelIconListbox";
            this.SubLevelIconListbox.Size = new System.Drawing.Size(156, 160);
            this.SubLevelIconListbox.TabIndex = 3;
            this.SubLevelIconListbox.SelectedIndexChanged += new System.EventHandler(this.SubLevelIconListbox_SelectedIndexChanged);
            // 
            // LabelSubmenuIcons
            // 
            this.LabelSubmenuIcons.AutoSize = true;
            this.LabelSubmenuIcons.Location = new System.Drawing.Point(8, 182);
            this.LabelSubmenuIcons.Name = "LabelSubmenuIcons";
            this.LabelSubmenuIcons.Size = new System.Drawing.Size(84, 13);
            this.LabelSubmenuIcons.TabIndex = 2;
            this.LabelSubmenuIcons.Text = "Sub Level Icons";
            // 
            // LabelMainMenuIcons
            // 
            this.LabelMainMenuIcons.AutoSize = true;
            this.LabelMainMenuIcons.Location = new System.Drawing.Point(8, 3);
            this.LabelMainMenuIcons.Name = "LabelMainMenuIcons";
            this.LabelMainMenuIcons.Size = new System.Drawing.Size(84, 13);
            this.LabelMainMenuIcons.TabIndex = 1;
            this.LabelMainMenuIcons.Text = "Top Level Icons";
            // 
            // ListboxMainMenuIcons
            // 
            this.ListboxMainMenuIcons.FormattingEnabled = true;
            this.ListboxMainMenuIcons.Location = new System.Drawing.Point(3, 20);
            this.ListboxMainMenuIcons.Name = "ListboxMainMenuIcons";
            this.ListboxMainMenuIcons.Size = new System.Drawing.Size(156, 160);
            this.ListboxMainMenuIcons.TabIndex = 0;
            this.ListboxMainMenuIcons.SelectedIndexChanged += new System.EventHandler(this.ListboxMainMenuIcons_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxBackgroundNotes);
            this.tabPage2.Controls.Add(this.buttonDeleteBackgroundSet);
            this.tabPage2.Controls.Add(this.buttonAddBackgroundSet);
            this.tabPage2.Controls.Add(this.pictureBoxBackgroundSD);
            this.tabPage2.Controls.Add(this.listBoxBackGroundSets);
            this.tabPage2.Controls.Add(this.checkBoxBackground);
            this.tabPage2.Controls.Add(this.buttonBackgroundSD);
            this.tabPage2.Controls.Add(this.buttonBackgroundHD);
            this.tabPage2.Controls.Add(this.pictureBoxBackground);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(520, 369);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Backgrounds";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxBackgroundNotes
            // 
            this.groupBoxBackgroundNotes.Controls.Add(this.LabelBackgroundNotes);
            this.groupBoxBackgroundNotes.Location = new System.Drawing.Point(149, 281);
            this.groupBoxBackgroundNotes.Name = "groupBoxBackgroundNotes";
            this.groupBoxBackgroundNotes.Size = new System.Drawing.Size(363, 80);
            this.groupBoxBackgroundNotes.TabIndex = 26;
            this.groupBoxBackgroundNotes.TabStop = false;
            this.groupBoxBackgroundNotes.Text = "A note on backgrounds";
            // 
            // LabelBackgroundNotes
            // 
            this.LabelBackgroundNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelBackgroundNotes.Location = new System.Drawing.Point(3, 16);
            this.LabelBackgroundNotes.Name = "LabelBackgroundNotes";
            this.LabelBackgroundNotes.Size = new System.Drawing.Size(357, 61);
            this.LabelBackgroundNotes.TabIndex = 25;
            this.LabelBackgroundNotes.Text = resources.GetString("LabelBackgroundNotes.Text");
            // 
            // buttonDeleteBackgroundSet
            // 
            this.buttonDeleteBackgroundSet.Location = new System.Drawing.Point(149, 232);
            this.buttonDeleteBackgroundSet.Name = "buttonDeleteBackgroundSet";
            this.buttonDeleteBackgroundSet.Size = new System.Drawing.Size(364, 23);
            this.buttonDeleteBackgroundSet.TabIndex = 50;
            this.buttonDeleteBackgroundSet.Text = "Delete the selected background set";
            this.buttonDeleteBackgroundSet.UseVisualStyleBackColor = true;
            this.buttonDeleteBackgroundSet.Click += new System.EventHandler(this.buttonDeleteBackgroundSet_Click);
            // 
            // buttonAddBackgroundSet
            // 
            this.buttonAddBackgroundSet.Location = new System.Drawing.Point(149, 203);
            this.buttonAddBackgroundSet.Name = "buttonAddBackgroundSet";
            this.buttonAddBackgroundSet.Size = new System.Drawing.Size(363, 23);
            this.buttonAddBackgroundSet.TabIndex = 40;
            this.buttonAddBackgroundSet.Text = "Add a new background set";
            this.buttonAddBackgroundSet.UseVisualStyleBackColor = true;
            this.buttonAddBackgroundSet.Click += new System.EventHandler(this.buttonAddBackgroundSet_Click);
            // 
            // pictureBoxBackgroundSD
            // 
            this.pictureBoxBackgroundSD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBackgroundSD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBackgroundSD.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBoxBackgroundSD.Location = new System.Drawing.Point(300, 6);
            this.pictureBoxBackgroundSD.Name = "pictureBoxBackgroundSD";
            this.pictureBoxBackgroundSD.Size = new System.Drawing.Size(213, 162);
            this.pictureBoxBackgroundSD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBackgroundSD.TabIndex = 21;
            this.pictureBoxBackgroundSD.TabStop = false;
            // 
            // listBoxBackGroundSets
            // 
            this.listBoxBackGroundSets.FormattingEnabled = true;
            this.listBoxBackGroundSets.Location = new System.Drawing.Point(6, 200);
            this.listBoxBackGroundSets.Name = "listBoxBackGroundSets";
            this.listBoxBackGroundSets.Size = new System.Drawing.Size(138, 160);
            this.listBoxBackGroundSets.TabIndex = 30;
            this.listBoxBackGroundSets.SelectedIndexChanged += new System.EventHandler(this.listBoxBackGroundSets_SelectedIndexChanged);
            // 
            // checkBoxBackground
            // 
            this.checkBoxBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBackground.Location = new System.Drawing.Point(149, 262);
            this.checkBoxBackground.Name = "checkBoxBackground";
            this.checkBoxBackground.Size = new System.Drawing.Size(363, 20);
            this.checkBoxBackground.TabIndex = 60;
            this.checkBoxBackground.Text = "Display the background when previewing icons";
            this.checkBoxBackground.UseVisualStyleBackColor = true;
            this.checkBoxBackground.CheckedChanged += new System.EventHandler(this.checkBoxBackground_CheckedChanged);
            // 
            // buttonBackgroundSD
            // 
            this.buttonBackgroundSD.Location = new System.Drawing.Point(300, 174);
            this.buttonBackgroundSD.Name = "buttonBackgroundSD";
            this.buttonBackgroundSD.Size = new System.Drawing.Size(213, 23);
            this.buttonBackgroundSD.TabIndex = 20;
            this.buttonBackgroundSD.Text = "Browse for SD background...";
            this.buttonBackgroundSD.UseVisualStyleBackColor = true;
            this.buttonBackgroundSD.Click += new System.EventHandler(this.buttonBackgroundSD_Click);
            // 
            // buttonBackgroundHD
            // 
            this.buttonBackgroundHD.Location = new System.Drawing.Point(6, 174);
            this.buttonBackgroundHD.Name = "buttonBackgroundHD";
            this.buttonBackgroundHD.Size = new System.Drawing.Size(288, 23);
            this.buttonBackgroundHD.TabIndex = 10;
            this.buttonBackgroundHD.Text = "Browse for HD background...";
            this.buttonBackgroundHD.UseVisualStyleBackColor = true;
            this.buttonBackgroundHD.Click += new System.EventHandler(this.buttonBackgroundHD_Click);
            // 
            // pictureBoxBackground
            // 
            this.pictureBoxBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBoxBackground.Location = new System.Drawing.Point(6, 6);
            this.pictureBoxBackground.Name = "pictureBoxBackground";
            this.pictureBoxBackground.Size = new System.Drawing.Size(288, 162);
            this.pictureBoxBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBackground.TabIndex = 0;
            this.pictureBoxBackground.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.groupBoxThemeExtraction);
            this.tabPage4.Controls.Add(this.GroupBoxMoveToMemoryStick);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(520, 369);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Additional Commands";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.tb_SoundEffect);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.progressBar2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lb_sounds);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(205, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 132);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sound Effects";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(142, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(159, 20);
            this.button1.TabIndex = 12;
            this.button1.Text = "Delete Sound";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_3);
            // 
            // tb_SoundEffect
            // 
            this.tb_SoundEffect.Location = new System.Drawing.Point(142, 67);
            this.tb_SoundEffect.Name = "tb_SoundEffect";
            this.tb_SoundEffect.ReadOnly = true;
            this.tb_SoundEffect.Size = new System.Drawing.Size(159, 20);
            this.tb_SoundEffect.TabIndex = 11;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(142, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(159, 20);
            this.button4.TabIndex = 10;
            this.button4.Text = "Upload Sound";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(94, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "262144";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(6, 104);
            this.progressBar2.Maximum = 262144;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(295, 23);
            this.progressBar2.Step = 500;
            this.progressBar2.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Bytes Remaining:";
            // 
            // lb_sounds
            // 
            this.lb_sounds.FormattingEnabled = true;
            this.lb_sounds.Items.AddRange(new object[] {
            "Question",
            "Cursor",
            "Open option menu",
            "Cancel",
            "Ok"});
            this.lb_sounds.Location = new System.Drawing.Point(6, 18);
            this.lb_sounds.Name = "lb_sounds";
            this.lb_sounds.Size = new System.Drawing.Size(130, 69);
            this.lb_sounds.TabIndex = 5;
            this.lb_sounds.SelectedIndexChanged += new System.EventHandler(this.lb_sounds_SelectedIndexChanged);
            // 
            // groupBoxThemeExtraction
            // 
            this.groupBoxThemeExtraction.Controls.Add(this.label10);
            this.groupBoxThemeExtraction.Controls.Add(this.ButtonExtractP3T);
            this.groupBoxThemeExtraction.Location = new System.Drawing.Point(8, 3);
            this.groupBoxThemeExtraction.Name = "groupBoxThemeExtraction";
            this.groupBoxThemeExtraction.Size = new System.Drawing.Size(191, 132);
            this.groupBoxThemeExtraction.TabIndex = 3;
            this.groupBoxThemeExtraction.TabStop = false;
            this.groupBoxThemeExtraction.Text = "Theme Extraction";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(166, 39);
            this.label10.TabIndex = 0;
            this.label10.Text = "P3T Unpacker\r\nCopyright (c) 2007. Sam Example\r\n<unpacker @ example.com>";
            // 
            // ButtonExtractP3T
            // 
            this.ButtonExtractP3T.Location = new System.Drawing.Point(6, 19);
            this.ButtonExtractP3T.Name = "ButtonExtractP3T";
            this.ButtonExtractP3T.Size = new System.Drawing.Size(163, 23);
            this.ButtonExtractP3T.TabIndex = 2;
            this.ButtonExtractP3T.Text = "Extract P3T";
            this.ButtonExtractP3T.UseVisualStyleBackColor = true;
            this.ButtonExtractP3T.Click += new System.EventHandler(this.ButtonExtractP3T_Click);
            // 
            // GroupBoxMoveToMemoryStick
            // 
            this.GroupBoxMoveToMemoryStick.Controls.Add(this.USBDriveComboBox);
            this.GroupBoxMoveToMemoryStick.Controls.Add(this.CopyThemePreviewPictureBox);
            this.GroupBoxMoveToMemoryStick.Controls.Add(this.ButtonMoveToDrive);
            this.GroupBoxMoveToMemoryStick.Controls.Add(this.LabelSelectTheme);
            this.GroupBoxMoveToMemoryStick.Controls.Add(this.ThemeListBox);
            this.GroupBoxMoveToMemoryStick.Controls.Add(this.LabelSelectMemoryStick);
            this.GroupBoxMoveToMemoryStick.Location = new System.Drawing.Point(8, 141);
            this.GroupBoxMoveToMemoryStick.Name = "GroupBoxMoveToMemoryStick";
            this.GroupBoxMoveToMemoryStick.Size = new System.Drawing.Size(504, 224);
            this.GroupBoxMoveToMemoryStick.TabIndex = 4;
            this.GroupBoxMoveToMemoryStick.TabStop = false;
            this.GroupBoxMoveToMemoryStick.Text = "Move theme to memory stick";
            // 
            // USBDriveComboBox
            // 
            this.USBDriveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.USBDriveComboBox.FormattingEnabled = true;
            this.USBDriveComboBox.Location = new System.Drawing.Point(292, 11);
            this.USBDriveComboBox.Name = "USBDriveComboBox";
            this.USBDriveComboBox.Size = new System.Drawing.Size(206, 21);
            this.USBDriveComboBox.TabIndex = 6;
            // 
            // CopyThemePreviewPictureBox
            // 
            this.CopyThemePreviewPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CopyThemePreviewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CopyThemePreviewPictureBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.CopyThemePreviewPictureBox.Location = new System.Drawing.Point(142, 37);
            this.CopyThemePreviewPictureBox.Name = "CopyThemePreviewPictureBox";
            this.CopyThemePreviewPictureBox.Size = new System.Drawing.Size(356, 147);
            this.CopyThemePreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CopyThemePreviewPictureBox.TabIndex = 5;
            this.CopyThemePreviewPictureBox.TabStop = false;
            // 
            // ButtonMoveToDrive
            // 
            this.ButtonMoveToDrive.Location = new System.Drawing.Point(142, 192);
            this.ButtonMoveToDrive.Name = "ButtonMoveToDrive";
            this.ButtonMoveToDrive.Size = new System.Drawing.Size(356, 28);
            this.ButtonMoveToDrive.TabIndex = 4;
            this.ButtonMoveToDrive.Text = "Move to selected drive";
            this.ButtonMoveToDrive.UseVisualStyleBackColor = true;
            this.ButtonMoveToDrive.Click += new System.EventHandler(this.ButtonMoveToDrive_Click);
            // 
            // LabelSelectTheme
            // 
            this.LabelSelectTheme.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LabelSelectTheme.AutoSize = true;
            this.LabelSelectTheme.Location = new System.Drawing.Point(6, 16);
            this.LabelSelectTheme.Name = "LabelSelectTheme";
            this.LabelSelectTheme.Size = new System.Drawing.Size(69, 13);
            this.LabelSelectTheme.TabIndex = 3;
            this.LabelSelectTheme.Text = "Select theme";
            // 
            // ThemeListBox
            // 
            this.ThemeListBox.FormattingEnabled = true;
            this.ThemeListBox.Location = new System.Drawing.Point(6, 32);
            this.ThemeListBox.Name = "ThemeListBox";
            this.ThemeListBox.Size = new System.Drawing.Size(127, 186);
            this.ThemeListBox.TabIndex = 2;
            this.ThemeListBox.SelectedIndexChanged += new System.EventHandler(this.ThemeListBox_SelectedIndexChanged);
            // 
            // LabelSelectMemoryStick
            // 
            this.LabelSelectMemoryStick.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LabelSelectMemoryStick.AutoSize = true;
            this.LabelSelectMemoryStick.Location = new System.Drawing.Point(139, 16);
            this.LabelSelectMemoryStick.Name = "LabelSelectMemoryStick";
            this.LabelSelectMemoryStick.Size = new System.Drawing.Size(127, 13);
            this.LabelSelectMemoryStick.TabIndex = 1;
            this.LabelSelectMemoryStick.Text = "Select Memorystick Drive";
            // 
            // tp_UploadTheme
            // 
            this.tp_UploadTheme.Controls.Add(this.ll_PreviewTheme);
            this.tp_UploadTheme.Controls.Add(this.label4);
            this.tp_UploadTheme.Controls.Add(this.lbl_HTML);
            this.tp_UploadTheme.Controls.Add(this.lbl_BBCode);
            this.tp_UploadTheme.Controls.Add(this.tb_HTML);
            this.tp_UploadTheme.Controls.Add(this.tb_BBCode);
            this.tp_UploadTheme.Controls.Add(this.label1);
            this.tp_UploadTheme.Controls.Add(this.button2);
            this.tp_UploadTheme.Controls.Add(this.PB_Upload);
            this.tp_UploadTheme.Controls.Add(this.UploadListBox);
            this.tp_UploadTheme.Location = new System.Drawing.Point(4, 22);
            this.tp_UploadTheme.Name = "tp_UploadTheme";
            this.tp_UploadTheme.Size = new System.Drawing.Size(520, 369);
            this.tp_UploadTheme.TabIndex = 4;
            this.tp_UploadTheme.Text = "Upload Theme";
            this.tp_UploadTheme.UseVisualStyleBackColor = true;
            // 
            // ll_PreviewTheme
            // 
            this.ll_PreviewTheme.AutoSize = true;
            this.ll_PreviewTheme.Location = new System.Drawing.Point(8, 341);
            this.ll_PreviewTheme.Name = "ll_PreviewTheme";
            this.ll_PreviewTheme.Size = new System.Drawing.Size(118, 13);
            this.ll_PreviewTheme.TabIndex = 14;
            this.ll_PreviewTheme.TabStop = true;
            this.ll_PreviewTheme.Text = "http://www.themes.example";
            this.ll_PreviewTheme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_PreviewTheme_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 219);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(336, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Use the following code to post previews of your theme on the internet.";
            // 
            // lbl_HTML
            // 
            this.lbl_HTML.AutoSize = true;
            this.lbl_HTML.Location = new System.Drawing.Point(8, 295);
            this.lbl_HTML.Name = "lbl_HTML";
            this.lbl_HTML.Size = new System.Drawing.Size(37, 13);
            this.lbl_HTML.TabIndex = 12;
            this.lbl_HTML.Text = "HTML";
            // 
            // lbl_BBCode
            // 
            this.lbl_BBCode.AutoSize = true;
            this.lbl_BBCode.Location = new System.Drawing.Point(8, 236);
            this.lbl_BBCode.Name = "lbl_BBCode";
            this.lbl_BBCode.Size = new System.Drawing.Size(46, 13);
            this.lbl_BBCode.TabIndex = 11;
            this.lbl_BBCode.Text = "BBCode";
            // 
            // tb_HTML
            // 
            this.tb_HTML.Location = new System.Drawing.Point(8, 311);
            this.tb_HTML.Multiline = true;
            this.tb_HTML.Name = "tb_HTML";
            this.tb_HTML.Size = new System.Drawing.Size(504, 20);
            this.tb_HTML.TabIndex = 10;
            // 
            // tb_BBCode
            // 
            this.tb_BBCode.Location = new System.Drawing.Point(8, 252);
            this.tb_BBCode.Multiline = true;
            this.tb_BBCode.Name = "tb_BBCode";
            this.tb_BBCode.Size = new System.Drawing.Size(504, 40);
            this.tb_BBCode.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Upload your Theme to themes.example";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 188);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(145, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Upload...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // PB_Upload
            // 
            this.PB_Upload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PB_Upload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_Upload.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.PB_Upload.Location = new System.Drawing.Point(159, 22);
            this.PB_Upload.Name = "PB_Upload";
            this.PB_Upload.Size = new System.Drawing.Size(353, 189);
            this.PB_Upload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Upload.TabIndex = 8;
            this.PB_Upload.TabStop = false;
            // 
            // UploadListBox
            // 
            this.UploadListBox.FormattingEnabled = true;
            this.UploadListBox.Location = new System.Drawing.Point(8, 22);
            this.UploadListBox.Name = "UploadListBox";
            this.UploadListBox.Size = new System.Drawing.Size(145, 160);
            this.UploadListBox.TabIndex = 6;
            this.UploadListBox.SelectedIndexChanged += new System.EventHandler(this.UploadListBox_SelectedIndexChanged);
            // 
            // TestDriveButton
            // 
            this.TestDriveButton.Enabled = false;
            this.TestDriveButton.Location = new System.Drawing.Point(325, 426);
            this.TestDriveButton.Name = "TestDriveButton";
            this.TestDriveButton.Size = new System.Drawing.Size(75, 23);
            this.TestDriveButton.TabIndex = 30;
            this.TestDriveButton.Text = "Test Drive";
            this.TestDriveButton.UseVisualStyleBackColor = true;
            this.TestDriveButton.Click += new System.EventHandler(this.TestDriveButton_Click);
            // 
            // buttonGenerateTheme
            // 
            this.buttonGenerateTheme.Enabled = false;
            this.buttonGenerateTheme.Location = new System.Drawing.Point(244, 426);
            this.buttonGenerateTheme.Name = "buttonGenerateTheme";
            this.buttonGenerateTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonGenerateTheme.TabIndex = 25;
            this.buttonGenerateTheme.Text = "Build Theme";
            this.buttonGenerateTheme.UseVisualStyleBackColor = true;
            this.buttonGenerateTheme.Click += new System.EventHandler(this.buttonGenerateTheme_Click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Location = new System.Drawing.Point(449, 426);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 35;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonSaveTheme
            // 
            this.buttonSaveTheme.Enabled = false;
            this.buttonSaveTheme.Location = new System.Drawing.Point(163, 426);
            this.buttonSaveTheme.Name = "buttonSaveTheme";
            this.buttonSaveTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveTheme.TabIndex = 20;
            this.buttonSaveTheme.Text = "Save Theme";
            this.buttonSaveTheme.UseVisualStyleBackColor = true;
            this.buttonSaveTheme.Click += new System.EventHandler(this.buttonSaveTheme_Click);
            // 
            // buttonNewTheme
            // 
            this.buttonNewTheme.Location = new System.Drawing.Point(1, 426);
            this.buttonNewTheme.Name = "buttonNewTheme";
            this.buttonNewTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonNewTheme.TabIndex = 10;
            this.buttonNewTheme.Text = "New Theme";
            this.buttonNewTheme.UseVisualStyleBackColor = true;
            this.buttonNewTheme.Click += new System.EventHandler(this.buttonNewTheme_Click);
            // 
            // buttonOpenTheme
            // 
            this.buttonOpenTheme.Location = new System.Drawing.Point(82, 426);
            this.buttonOpenTheme.Name = "buttonOpenTheme";
            this.buttonOpenTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenTheme.TabIndex = 15;
            this.buttonOpenTheme.Text = "Open Theme";
            this.buttonOpenTheme.UseVisualStyleBackColor = true;
            this.buttonOpenTheme.Click += new System.EventHandler(this.buttonOpenTheme_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 453);
            this.Controls.Add(this.TestDriveButton);
            this.Controls.Add(this.buttonOpenTheme);
            this.Controls.Add(this.buttonNewTheme);
            this.Controls.Add(this.buttonSaveTheme);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.buttonGenerateTheme);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.MenuStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "PS3 Theme Builder";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxPointers.ResumeLayout(false);
            this.groupBoxPointers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointerYnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointerXnumericUpDown)).EndInit();
            this.groupBoxFont.ResumeLayout(false);
            this.groupBoxThemeColor.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBoxBackgroundNotes.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxThemeExtraction.ResumeLayout(false);
            this.groupBoxThemeExtraction.PerformLayout();
            this.GroupBoxMoveToMemoryStick.ResumeLayout(false);
            this.GroupBoxMoveToMemoryStick.PerformLayout();
            this.tp_UploadTheme.ResumeLayout(false);
            this.tp_UploadTheme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Theme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Creator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackgroundSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyThemePreviewPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Upload)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private ToolStripItem toolStripMenuItem1;
		private ToolStripItem toolStripSeparator6;

		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private Button ButtonCreatorIconBrowse;
		private Button ButtonThemeIconBrowse;
		private Button ButtonViewPreview;
		private Button ButtonGeneratepreview;
		private Button ButtonExtractP3T;
		private Button ButtonMoveToDrive;
		private Label label10;
		private Label LabelComment;
		private Label LabelVersion;
		private Label LabelGenere;
		private Label LabelAuthor;
		private Label LabelCreatorIcon;
		private Label LabelThemeIcon;
		private Label LabelURL;
		private Label LabelThemePreview;
		private Label LabelThemeName;
		private Label LabelPointerY;
		private Label LabelPointerX;
		private Label LabelBackgroundNotes;
		private Label LabelSubmenuIcons;
		private Label LabelMainMenuIcons;
		private Label LabelSelectTheme;
		private Label LabelSelectMemoryStick;
		private Label lbl_BBCode;
		private Label lbl_HTML;
		private Label LabelLanguage;
		private Label label2;
		private Label label3;
		private GroupBox groupBoxThemeExtraction;
		private GroupBox GroupBoxMoveToMemoryStick;
		private GroupBox groupBox2;
		private GroupBox groupBoxThemeColor;
		private GroupBox groupBoxFont;
		private GroupBox groupBoxPointers;
		private GroupBox groupBoxBackgroundNotes;
		private ComboBox USBDriveComboBox;
		private CheckBox checkBoxBackground;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ProgressBar progressBar2;
		private Button button1;
		private Button buttonGenerateTheme;
		private Button buttonSaveTheme;
		private Button buttonNewTheme;
		private Button buttonOpenTheme;
		private Button buttonQuit;
		private Button button4;
		private Button button2;
		private Button buttonBackgroundSD;
		private Button buttonDeleteBackgroundSet;
		private Button buttonAddBackgroundSet;
		private Button buttonBrowseSub;
		private Button buttonBrowseTop;
		private Button TestDriveButton;
		private Button butDeletePointer;
		private Button buttonBackgroundHD;
		private Button buttonPointerBrowse;
		private Button buttonDeleteBottomIcon;
		private Button buttonDeleteTopIcon;
		private Button Color07;
		private Button Color01;
		private Button Color02;
		private Button Color03;
		private Button Color04;
		private Button Color05;
		private Button Color06;
		private Button Color08;
		private Button Color09;
		private Button Color10;
		private Button Color11;
		private Button Color12;
		private NumericUpDown PointerYnumericUpDown;
		private NumericUpDown PointerXnumericUpDown;
		private CheckedListBox clbLanguage;
		private ListBox lb_sounds;
		private ListBox ThemeListBox;
		private ListBox UploadListBox;
		private ListBox FontListBox;
		private ListBox SubLevelIconListbox;
		private ListBox listBoxBackGroundSets;
		private ListBox ListboxMainMenuIcons;
		private ListBox PointersListbox;
		private OpenFileDialog openFileDialog;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tp_UploadTheme;
        private PictureBox pictureBoxPoint;
        private PictureBox pictureBoxBackgroundSD;
        private PictureBox pictureBoxPointer;
        private PictureBox BottomImage;
        private PictureBox TopImage;
        private PictureBox pictureBoxBackground;
        private PictureBox CopyThemePreviewPictureBox;
        private PictureBox Icon_Creator;
        private PictureBox Icon_Theme;
        private PictureBox PB_Upload;
        private PictureBox PreviewImage;
        private TextBox textBoxComment;
        private TextBox textBoxURL;
        private TextBox textBoxVersion;
        private TextBox textBoxGenre;
        private TextBox textBoxAuthor;
        private TextBox textBoxThemename;
        private TextBox tb_BBCode;
        private TextBox tb_HTML;
        private TextBox tb_SoundEffect;
        private ToolStripMenuItem fileToolStripMenuItem;
        private LinkLabel ll_PreviewTheme;
        private Label label1;
        private Label label4;
        private MenuStrip MenuStrip;
		#endregion
    }
}
