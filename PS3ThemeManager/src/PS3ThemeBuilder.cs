/*
 * A Windows Forms editor for PS3 theme projects. It opens a theme XML, or unpacks a .p3t package
 * into a folder under the user's Documents, and shows the theme held by ThemeManager across three
 * tabs. Each edit is written back into that in-memory theme, which can then be saved, built into a
 * package or test-run. Start-up runs InitializeComponent, then InitMemberVariables (paths,
 * managers, an empty icon definition), then PostInit, which loads IconDefinition.xml and localizes
 * the controls; the tabs stay disabled until LoadTheme or CreateNewTheme reaches ThemeLoaded.
 * Chosen images and sounds are copied into CurrentThemeDir and stored by bare file name, so each
 * stored name is read back by prefixing that folder. The information text boxes serve one language
 * at a time: SaveThemeText writes them into the language recorded in LastIndex before the newly
 * selected one is shown.
 */
namespace PS3ThemeManager
{
    using DravoRa.P3TTools;
    using DravoRa.ThemeTool;

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    using DravoRa.WelvoLio;

    /// <summary>
    /// The single main form. Its state lives in these fields and in themeManager.myTheme, and each
    /// UI handler passes control to a helper that reads or writes that theme and then refreshes the
    /// affected controls.
    /// </summary>
    public class PS3ThemeBuilder : Form
    {
        private IContainer components;

        private MenuStrip MenuStrip;

        private ToolStripSeparator toolStripSeparator1;

        private Button buttonGenerateTheme;

        private OpenFileDialog openFileDialog;

        private Button buttonQuit;

        private Button buttonSaveTheme;

        private Button buttonNewTheme;

        private Button buttonOpenTheme;

        private Button TestDriveButton;

        private ToolStripMenuItem fileToolStripMenuItem;

        private ToolStripMenuItem newToolStripMenuItem;

        private ToolStripMenuItem openToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator;

        private ToolStripMenuItem saveToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem exitToolStripMenuItem;

        private ToolStripMenuItem helpToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripMenuItem aboutToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItem1;

        private TabPage tabPage2;

        private GroupBox groupBox2;

        private Button btn_Play;
        private Button button1;
        private TextBox tb_SoundEffect;
        private Button button4;
        private Label label3;
        private ProgressBar progressBar2;
        private Label label2;
        private ListBox lb_sounds;
        private GroupBox groupBox1;
        private Button btn_DeleteNotification;
        private Button btn_BrowseNotification;
        private PictureBox pic_NotificationIcon;
        private Button btn_DeleteBackgroundSet;
        private Button btn_AddBackgroundSet;
        private PictureBox pic_SDBackground;
        private ListBox listBoxBackGroundSets;
        private Button buttonBackgroundSD;
        private Button buttonBackgroundHD;
        private PictureBox pic_HDBackground;
        private TabPage tabPage3;
        private CheckBox checkBoxBackground;
        private Button buttonDeleteBottomIcon;
        private Button buttonDeleteTopIcon;
        private GroupBox groupBoxPointers;
        private Button butDeletePointer;
        private NumericUpDown PointerYnumericUpDown;
        private NumericUpDown PointerXnumericUpDown;
        private PictureBox pictureBoxPoint;
        private Label LabelPointerY;
        private Label LabelPointerX;
        private Button buttonPointerBrowse;
        private PictureBox pictureBoxPointer;
        private ListBox PointersListbox;
        private GroupBox groupBoxFont;
        private ListBox FontListBox;
        private GroupBox groupBoxThemeColor;
        private Button Color12;
        private Button Color11;
        private Button Color10;
        private Button Color09;
        private Button Color08;
        private Button Color07;
        private Button Color06;
        private Button Color05;
        private Button Color04;
        private Button Color03;
        private Button Color02;
        private Button Color01;
        private Button buttonBrowseSub;
        private Button buttonBrowseTop;
        private PictureBox BottomImage;
        private PictureBox TopImage;
        private ListBox lbox_ChildIcons;
        private Label LabelSubmenuIcons;
        private Label LabelMainMenuIcons;
        private ListBox lbox_MainIcons;
        private TabPage tabPage1;
        private Label LabelThemeName;
        private ComboBox combo_Genre;
        private CheckedListBox clbox_Language;
        private Label LabelLanguage;
        private Label LabelComment;
        private TextBox txt_Comment;
        private TextBox txt_Themename;
        private TextBox txt_Version;
        private TextBox txt_Author;
        private TextBox txt_Url;
        private Label LabelVersion;
        private Label LabelThemeIcon;
        private Label LabelGenere;
        private PictureBox pic_IconTheme;
        private Button btn_ThemeIconBrowse;
        private Label LabelAuthor;
        private Label LabelCreatorIcon;
        private PictureBox pic_IconCreator;
        private Label LabelURL;
        private Button btn_CreatorIconBrowse;
        private Label LabelThemePreview;
        private Button btn_ViewPreview;
        private PictureBox pic_PreviewImage;
        private Button btn_Generatepreview;
        private TabControl tabControl1;
        /// <summary>
        /// Starts as an empty list; nothing else in this class reads or fills it.
        /// </summary>
        private List<String> availableAds = new List<string>();
        private ToolStripMenuItem toolsToolStripMenuItem;

        private ToolStripMenuItem launchToolStripMenuItem;
        private Button btn_UploadPreview;

        /// <summary>
        /// Converts WAV files to VAG in SetSound and plays theme sounds in PlayTheVag; one instance
        /// is kept for the life of the form.
        /// </summary>
        private VAGTools VagTools = new VAGTools();

        private Label label4;
        /// <summary>
        /// Seeded from the clock's tick count truncated to 32 bits by the uint cast, so each run
        /// gets a different seed.
        /// </summary>
        private MersenneTwister rand = new MersenneTwister((uint)DateTime.Now.Ticks);
        /// <summary>
        /// Read by pic_Advert_Click. When it is null or has no URL, a fixed default address is
        /// opened instead.
        /// </summary>
        private Advert ad;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem defaultLayoutToolStripMenuItem;
        private ToolStripMenuItem wYSIWYGToolStripMenuItem;
        private ToolStripMenuItem wizardToolStripMenuItem;

        /// <summary>
        /// Top-level icon entries, each with its own SubIcons. PopulateMainMenuListBox and
        /// LoadSubmenuListbox add names in list order, so a list box index can be used directly as
        /// an index into MainIcon or SubIcons.
        /// </summary>
        private PS3Icons IconDefinitions;
        /// <summary>
        /// Documents folder plus "My Playstation Themes". A .p3t package is unpacked into a
        /// subfolder of this folder named after the package.
        /// </summary>
        private string ThemeDirectory;
        /// <summary>
        /// Set true at start-up. SetPointerIcon saves the previously shown pointer's offsets only
        /// while this is false.
        /// </summary>
        private bool PointerInit;
        /// <summary>
        /// The program's install folder under Program Files. IconDefinition.xml, its .bak copy and
        /// IconManager.exe are looked up here, and WavToVag is given its full path.
        /// </summary>
        private string InstallLocation;
        private string ErrorLogPath;
        /// <summary>
        /// Owns myTheme, the theme being edited. The same instance is handed to Helpers so that
        /// other forms work on the same theme.
        /// </summary>
        private ThemeManager themeManager;
        /// <summary>
        /// UnpackTheme returns the folder that holds the unpacked package, or null on failure;
        /// ExtractIt relies on that null.
        /// </summary>
        private Decompiler Decomp;
        private Compiler Compile;
        /// <summary>
        /// Bytes left in the 262144-byte sound budget. GetRemainingSEBytes recomputes it from the
        /// files on disk, and it can go negative.
        /// </summary>
        private int SoundEffectBytesRemaining;
        private StringCollection P3Tfile;
        /// <summary>
        /// While true, spinner value changes only move the hotspot dot and are not stored in the
        /// pointer table; see SetPointer.
        /// </summary>
        private bool PointerChanging;
        /// <summary>
        /// Install folder with a trailing separator. It is given to the new-theme dialog and to the
        /// compiler.
        /// </summary>
        private string WorkingDir;
        /// <summary>
        /// Always ends with a path separator once a theme is open.
        /// </summary>
        private string CurrentThemeDir;
        /// <summary>
        /// Full path of the theme XML that SaveXML writes and that build and test run pass on in
        /// quotes.
        /// </summary>
        private string CurrentXMLFile;
        /// <summary>
        /// Checked-list index of the language whose text is in the boxes. SaveThemeText writes the
        /// boxes into this language before moving to the new selection.
        /// </summary>
        private int LastIndex;
        /// <summary>
        /// Updated by SaveCurrentPointer to the pointer list index selected when offsets were last
        /// saved.
        /// </summary>
        private int LastPointerIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="PS3ThemeBuilder"/> class.
        /// </summary>
        public PS3ThemeBuilder()
        {

            // Creates the controls first, because both later steps touch them.
            this.InitializeComponent();
            // Must run before PostInit: PostInit reads InstallLocation, ThemeDirectory and
            // IconDefinitions, which are all set here.
            this.InitMemberVariables();
            // Loads the icon definitions and localizes the texts. This needs the controls and the
            // paths from the two calls above.
            this.PostInit();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container exists only when designer components were added. Disposing
            // it releases them along with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets its layout and wires its events. SetCulture later replaces
        /// many of these texts, and PopulateLanguageListbox replaces the language items added here.
        /// Save, the sound group and the build and test buttons start disabled until EnableUI runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PS3ThemeBuilder));
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wYSIWYGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.launchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TestDriveButton = new System.Windows.Forms.Button();
            this.buttonGenerateTheme = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonSaveTheme = new System.Windows.Forms.Button();
            this.buttonNewTheme = new System.Windows.Forms.Button();
            this.buttonOpenTheme = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Play = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tb_SoundEffect = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_sounds = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_DeleteNotification = new System.Windows.Forms.Button();
            this.btn_BrowseNotification = new System.Windows.Forms.Button();
            this.pic_NotificationIcon = new System.Windows.Forms.PictureBox();
            this.btn_DeleteBackgroundSet = new System.Windows.Forms.Button();
            this.btn_AddBackgroundSet = new System.Windows.Forms.Button();
            this.pic_SDBackground = new System.Windows.Forms.PictureBox();
            this.listBoxBackGroundSets = new System.Windows.Forms.ListBox();
            this.buttonBackgroundSD = new System.Windows.Forms.Button();
            this.buttonBackgroundHD = new System.Windows.Forms.Button();
            this.pic_HDBackground = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBoxBackground = new System.Windows.Forms.CheckBox();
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
            this.lbox_ChildIcons = new System.Windows.Forms.ListBox();
            this.LabelSubmenuIcons = new System.Windows.Forms.Label();
            this.LabelMainMenuIcons = new System.Windows.Forms.Label();
            this.lbox_MainIcons = new System.Windows.Forms.ListBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LabelThemeName = new System.Windows.Forms.Label();
            this.txt_Themename = new System.Windows.Forms.TextBox();
            this.pic_IconTheme = new System.Windows.Forms.PictureBox();
            this.LabelThemeIcon = new System.Windows.Forms.Label();
            this.btn_ThemeIconBrowse = new System.Windows.Forms.Button();
            this.LabelCreatorIcon = new System.Windows.Forms.Label();
            this.pic_IconCreator = new System.Windows.Forms.PictureBox();
            this.btn_CreatorIconBrowse = new System.Windows.Forms.Button();
            this.combo_Genre = new System.Windows.Forms.ComboBox();
            this.clbox_Language = new System.Windows.Forms.CheckedListBox();
            this.LabelLanguage = new System.Windows.Forms.Label();
            this.LabelComment = new System.Windows.Forms.Label();
            this.txt_Comment = new System.Windows.Forms.TextBox();
            this.txt_Version = new System.Windows.Forms.TextBox();
            this.txt_Author = new System.Windows.Forms.TextBox();
            this.txt_Url = new System.Windows.Forms.TextBox();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.LabelGenere = new System.Windows.Forms.Label();
            this.LabelAuthor = new System.Windows.Forms.Label();
            this.LabelURL = new System.Windows.Forms.Label();
            this.btn_UploadPreview = new System.Windows.Forms.Button();
            this.LabelThemePreview = new System.Windows.Forms.Label();
            this.btn_ViewPreview = new System.Windows.Forms.Button();
            this.pic_PreviewImage = new System.Windows.Forms.PictureBox();
            this.btn_Generatepreview = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.label4 = new System.Windows.Forms.Label();
            this.MenuStrip.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NotificationIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SDBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HDBackground)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBoxPointers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointerYnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointerXnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPointer)).BeginInit();
            this.groupBoxFont.SuspendLayout();
            this.groupBoxThemeColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopImage)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconTheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PreviewImage)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(538, 24);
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
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(143, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultLayoutToolStripMenuItem,
            this.wYSIWYGToolStripMenuItem,
            this.wizardToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // defaultLayoutToolStripMenuItem
            // 
            this.defaultLayoutToolStripMenuItem.Enabled = false;
            this.defaultLayoutToolStripMenuItem.Name = "defaultLayoutToolStripMenuItem";
            this.defaultLayoutToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.defaultLayoutToolStripMenuItem.Text = "Default Layout";
            this.defaultLayoutToolStripMenuItem.Click += new System.EventHandler(this.defaultLayoutToolStripMenuItem_Click);
            // 
            // wYSIWYGToolStripMenuItem
            // 
            this.wYSIWYGToolStripMenuItem.Name = "wYSIWYGToolStripMenuItem";
            this.wYSIWYGToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.wYSIWYGToolStripMenuItem.Text = "WYSIWYG";
            this.wYSIWYGToolStripMenuItem.Click += new System.EventHandler(this.wYSIWYGToolStripMenuItem_Click);
            // 
            // wizardToolStripMenuItem
            // 
            this.wizardToolStripMenuItem.Name = "wizardToolStripMenuItem";
            this.wizardToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.wizardToolStripMenuItem.Text = "Wizard";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.launchToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // launchToolStripMenuItem
            // 
            this.launchToolStripMenuItem.Name = "launchToolStripMenuItem";
            this.launchToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.launchToolStripMenuItem.Text = "Launch Icon Manager";
            this.launchToolStripMenuItem.Click += new System.EventHandler(this.launchToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator6,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(113, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem1.Text = "Donate";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(97, 6);
            // 
            // TestDriveButton
            // 
            this.TestDriveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TestDriveButton.Enabled = false;
            this.TestDriveButton.Location = new System.Drawing.Point(325, 513);
            this.TestDriveButton.Name = "TestDriveButton";
            this.TestDriveButton.Size = new System.Drawing.Size(75, 23);
            this.TestDriveButton.TabIndex = 30;
            this.TestDriveButton.Text = "Test Drive";
            this.TestDriveButton.UseVisualStyleBackColor = true;
            this.TestDriveButton.Click += new System.EventHandler(this.TestDriveButton_Click);
            // 
            // buttonGenerateTheme
            // 
            this.buttonGenerateTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGenerateTheme.Enabled = false;
            this.buttonGenerateTheme.Location = new System.Drawing.Point(244, 513);
            this.buttonGenerateTheme.Name = "buttonGenerateTheme";
            this.buttonGenerateTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonGenerateTheme.TabIndex = 25;
            this.buttonGenerateTheme.Text = "Build Theme";
            this.buttonGenerateTheme.UseVisualStyleBackColor = true;
            this.buttonGenerateTheme.Click += new System.EventHandler(this.buttonGenerateTheme_Click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonQuit.Location = new System.Drawing.Point(449, 513);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 35;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonSaveTheme
            // 
            this.buttonSaveTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveTheme.Enabled = false;
            this.buttonSaveTheme.Location = new System.Drawing.Point(163, 513);
            this.buttonSaveTheme.Name = "buttonSaveTheme";
            this.buttonSaveTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveTheme.TabIndex = 20;
            this.buttonSaveTheme.Text = "Save Theme";
            this.buttonSaveTheme.UseVisualStyleBackColor = true;
            this.buttonSaveTheme.Click += new System.EventHandler(this.buttonSaveTheme_Click);
            // 
            // buttonNewTheme
            // 
            this.buttonNewTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNewTheme.Location = new System.Drawing.Point(1, 513);
            this.buttonNewTheme.Name = "buttonNewTheme";
            this.buttonNewTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonNewTheme.TabIndex = 10;
            this.buttonNewTheme.Text = "New Theme";
            this.buttonNewTheme.UseVisualStyleBackColor = true;
            this.buttonNewTheme.Click += new System.EventHandler(this.buttonNewTheme_Click);
            // 
            // buttonOpenTheme
            // 
            this.buttonOpenTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpenTheme.Location = new System.Drawing.Point(82, 513);
            this.buttonOpenTheme.Name = "buttonOpenTheme";
            this.buttonOpenTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenTheme.TabIndex = 15;
            this.buttonOpenTheme.Text = "Open Theme";
            this.buttonOpenTheme.UseVisualStyleBackColor = true;
            this.buttonOpenTheme.Click += new System.EventHandler(this.buttonOpenTheme_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.btn_DeleteBackgroundSet);
            this.tabPage2.Controls.Add(this.btn_AddBackgroundSet);
            this.tabPage2.Controls.Add(this.pic_SDBackground);
            this.tabPage2.Controls.Add(this.listBoxBackGroundSets);
            this.tabPage2.Controls.Add(this.buttonBackgroundSD);
            this.tabPage2.Controls.Add(this.buttonBackgroundHD);
            this.tabPage2.Controls.Add(this.pic_HDBackground);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1093, 433);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Backgrounds, Notification, & Sounds";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_Play);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.tb_SoundEffect);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.progressBar2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lb_sounds);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(150, 203);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(213, 218);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sound Effects";
            // 
            // btn_Play
            // 
            this.btn_Play.Location = new System.Drawing.Point(6, 146);
            this.btn_Play.Name = "btn_Play";
            this.btn_Play.Size = new System.Drawing.Size(201, 23);
            this.btn_Play.TabIndex = 13;
            this.btn_Play.Text = "Play";
            this.btn_Play.UseVisualStyleBackColor = true;
            this.btn_Play.Click += new System.EventHandler(this.btn_Play_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(109, 118);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "Delete Sound";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_4);
            // 
            // tb_SoundEffect
            // 
            this.tb_SoundEffect.Location = new System.Drawing.Point(6, 92);
            this.tb_SoundEffect.Name = "tb_SoundEffect";
            this.tb_SoundEffect.ReadOnly = true;
            this.tb_SoundEffect.Size = new System.Drawing.Size(201, 20);
            this.tb_SoundEffect.TabIndex = 10;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 118);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(98, 23);
            this.button4.TabIndex = 11;
            this.button4.Text = "Upload Sound";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(102, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "262144";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(6, 188);
            this.progressBar2.Maximum = 262144;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(201, 23);
            this.progressBar2.Step = 500;
            this.progressBar2.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 172);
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
            this.lb_sounds.Size = new System.Drawing.Size(201, 69);
            this.lb_sounds.TabIndex = 5;
            this.lb_sounds.SelectedIndexChanged += new System.EventHandler(this.lb_sounds_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_DeleteNotification);
            this.groupBox1.Controls.Add(this.btn_BrowseNotification);
            this.groupBox1.Controls.Add(this.pic_NotificationIcon);
            this.groupBox1.Location = new System.Drawing.Point(369, 203);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 218);
            this.groupBox1.TabIndex = 63;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Notification Icon";
            // 
            // btn_DeleteNotification
            // 
            this.btn_DeleteNotification.Location = new System.Drawing.Point(73, 154);
            this.btn_DeleteNotification.Name = "btn_DeleteNotification";
            this.btn_DeleteNotification.Size = new System.Drawing.Size(61, 23);
            this.btn_DeleteNotification.TabIndex = 63;
            this.btn_DeleteNotification.Text = "Delete";
            this.btn_DeleteNotification.UseVisualStyleBackColor = true;
            this.btn_DeleteNotification.Click += new System.EventHandler(this.btn_DeleteNotification_Click);
            // 
            // btn_BrowseNotification
            // 
            this.btn_BrowseNotification.Location = new System.Drawing.Point(6, 154);
            this.btn_BrowseNotification.Name = "btn_BrowseNotification";
            this.btn_BrowseNotification.Size = new System.Drawing.Size(61, 23);
            this.btn_BrowseNotification.TabIndex = 62;
            this.btn_BrowseNotification.Text = "Browse...";
            this.btn_BrowseNotification.UseVisualStyleBackColor = true;
            this.btn_BrowseNotification.Click += new System.EventHandler(this.btn_BrowseNotification_Click);
            // 
            // pic_NotificationIcon
            // 
            this.pic_NotificationIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_NotificationIcon.BackgroundImage")));
            this.pic_NotificationIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_NotificationIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_NotificationIcon.Location = new System.Drawing.Point(6, 19);
            this.pic_NotificationIcon.Name = "pic_NotificationIcon";
            this.pic_NotificationIcon.Size = new System.Drawing.Size(128, 128);
            this.pic_NotificationIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_NotificationIcon.TabIndex = 61;
            this.pic_NotificationIcon.TabStop = false;
            // 
            // btn_DeleteBackgroundSet
            // 
            this.btn_DeleteBackgroundSet.Location = new System.Drawing.Point(6, 398);
            this.btn_DeleteBackgroundSet.Name = "btn_DeleteBackgroundSet";
            this.btn_DeleteBackgroundSet.Size = new System.Drawing.Size(138, 23);
            this.btn_DeleteBackgroundSet.TabIndex = 50;
            this.btn_DeleteBackgroundSet.Text = "Delete Background Set";
            this.btn_DeleteBackgroundSet.UseVisualStyleBackColor = true;
            this.btn_DeleteBackgroundSet.Click += new System.EventHandler(this.btn_DeleteBackgroundSet_Click);
            // 
            // btn_AddBackgroundSet
            // 
            this.btn_AddBackgroundSet.Location = new System.Drawing.Point(6, 369);
            this.btn_AddBackgroundSet.Name = "btn_AddBackgroundSet";
            this.btn_AddBackgroundSet.Size = new System.Drawing.Size(138, 23);
            this.btn_AddBackgroundSet.TabIndex = 40;
            this.btn_AddBackgroundSet.Text = "Add Background Set";
            this.btn_AddBackgroundSet.UseVisualStyleBackColor = true;
            this.btn_AddBackgroundSet.Click += new System.EventHandler(this.btn_AddBackgroundSet_Click);
            // 
            // pic_SDBackground
            // 
            this.pic_SDBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_SDBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_SDBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_SDBackground.Location = new System.Drawing.Point(300, 6);
            this.pic_SDBackground.Name = "pic_SDBackground";
            this.pic_SDBackground.Size = new System.Drawing.Size(213, 162);
            this.pic_SDBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_SDBackground.TabIndex = 21;
            this.pic_SDBackground.TabStop = false;
            // 
            // listBoxBackGroundSets
            // 
            this.listBoxBackGroundSets.FormattingEnabled = true;
            this.listBoxBackGroundSets.Location = new System.Drawing.Point(6, 203);
            this.listBoxBackGroundSets.Name = "listBoxBackGroundSets";
            this.listBoxBackGroundSets.Size = new System.Drawing.Size(138, 160);
            this.listBoxBackGroundSets.TabIndex = 30;
            this.listBoxBackGroundSets.SelectedIndexChanged += new System.EventHandler(this.listBoxBackGroundSets_SelectedIndexChanged);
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
            // pic_HDBackground
            // 
            this.pic_HDBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_HDBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_HDBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_HDBackground.Location = new System.Drawing.Point(6, 6);
            this.pic_HDBackground.Name = "pic_HDBackground";
            this.pic_HDBackground.Size = new System.Drawing.Size(288, 162);
            this.pic_HDBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_HDBackground.TabIndex = 0;
            this.pic_HDBackground.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkBoxBackground);
            this.tabPage3.Controls.Add(this.buttonDeleteBottomIcon);
            this.tabPage3.Controls.Add(this.buttonDeleteTopIcon);
            this.tabPage3.Controls.Add(this.groupBoxPointers);
            this.tabPage3.Controls.Add(this.groupBoxFont);
            this.tabPage3.Controls.Add(this.groupBoxThemeColor);
            this.tabPage3.Controls.Add(this.buttonBrowseSub);
            this.tabPage3.Controls.Add(this.buttonBrowseTop);
            this.tabPage3.Controls.Add(this.BottomImage);
            this.tabPage3.Controls.Add(this.TopImage);
            this.tabPage3.Controls.Add(this.lbox_ChildIcons);
            this.tabPage3.Controls.Add(this.LabelSubmenuIcons);
            this.tabPage3.Controls.Add(this.LabelMainMenuIcons);
            this.tabPage3.Controls.Add(this.lbox_MainIcons);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1093, 433);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Icons, Colors, Font";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBoxBackground
            // 
            this.checkBoxBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBackground.Location = new System.Drawing.Point(3, 412);
            this.checkBoxBackground.Name = "checkBoxBackground";
            this.checkBoxBackground.Size = new System.Drawing.Size(295, 20);
            this.checkBoxBackground.TabIndex = 61;
            this.checkBoxBackground.Text = "Display background in icon preview area.";
            this.checkBoxBackground.UseVisualStyleBackColor = true;
            this.checkBoxBackground.CheckedChanged += new System.EventHandler(this.checkBoxBackground_CheckedChanged);
            // 
            // buttonDeleteBottomIcon
            // 
            this.buttonDeleteBottomIcon.Location = new System.Drawing.Point(232, 360);
            this.buttonDeleteBottomIcon.Name = "buttonDeleteBottomIcon";
            this.buttonDeleteBottomIcon.Size = new System.Drawing.Size(61, 23);
            this.buttonDeleteBottomIcon.TabIndex = 17;
            this.buttonDeleteBottomIcon.Text = "Delete";
            this.buttonDeleteBottomIcon.UseVisualStyleBackColor = true;
            this.buttonDeleteBottomIcon.Click += new System.EventHandler(this.buttonDeleteBottomIcon_Click);
            // 
            // buttonDeleteTopIcon
            // 
            this.buttonDeleteTopIcon.Location = new System.Drawing.Point(232, 155);
            this.buttonDeleteTopIcon.Name = "buttonDeleteTopIcon";
            this.buttonDeleteTopIcon.Size = new System.Drawing.Size(61, 23);
            this.buttonDeleteTopIcon.TabIndex = 14;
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
            this.groupBoxPointers.Location = new System.Drawing.Point(308, 287);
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
            this.butDeletePointer.TabIndex = 26;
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
            this.groupBoxFont.Location = new System.Drawing.Point(308, 209);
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
            this.groupBoxThemeColor.Location = new System.Drawing.Point(308, 3);
            this.groupBoxThemeColor.Name = "groupBoxThemeColor";
            this.groupBoxThemeColor.Size = new System.Drawing.Size(202, 200);
            this.groupBoxThemeColor.TabIndex = 30;
            this.groupBoxThemeColor.TabStop = false;
            this.groupBoxThemeColor.Text = "Theme Color";
            // 
            // Color12
            // 
            this.Color12.BackColor = System.Drawing.Color.FromArgb(128, 38, 27);
            this.Color12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color12.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color12.Location = new System.Drawing.Point(104, 166);
            this.Color12.Name = "Color12";
            this.Color12.Size = new System.Drawing.Size(92, 24);
            this.Color12.TabIndex = 39;
            this.Color12.Text = "Color 12";
            this.Color12.UseVisualStyleBackColor = false;
            this.Color12.Click += new System.EventHandler(this.Color12_Click);
            // 
            // Color11
            // 
            this.Color11.BackColor = System.Drawing.Color.FromArgb(86, 62, 24);
            this.Color11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color11.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color11.Location = new System.Drawing.Point(6, 166);
            this.Color11.Name = "Color11";
            this.Color11.Size = new System.Drawing.Size(92, 24);
            this.Color11.TabIndex = 38;
            this.Color11.Text = "Color 11";
            this.Color11.UseVisualStyleBackColor = false;
            this.Color11.Click += new System.EventHandler(this.Color11_Click);
            // 
            // Color10
            // 
            this.Color10.BackColor = System.Drawing.Color.FromArgb(168, 117, 26);
            this.Color10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color10.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color10.Location = new System.Drawing.Point(104, 136);
            this.Color10.Name = "Color10";
            this.Color10.Size = new System.Drawing.Size(92, 24);
            this.Color10.TabIndex = 37;
            this.Color10.Text = "Color 10";
            this.Color10.UseVisualStyleBackColor = false;
            this.Color10.Click += new System.EventHandler(this.Color10_Click);
            // 
            // Color09
            // 
            this.Color09.BackColor = System.Drawing.Color.FromArgb(129, 60, 141);
            this.Color09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color09.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color09.Location = new System.Drawing.Point(6, 136);
            this.Color09.Name = "Color09";
            this.Color09.Size = new System.Drawing.Size(92, 24);
            this.Color09.TabIndex = 36;
            this.Color09.Text = "Color 09";
            this.Color09.UseVisualStyleBackColor = false;
            this.Color09.Click += new System.EventHandler(this.Color09_Click);
            // 
            // Color08
            // 
            this.Color08.BackColor = System.Drawing.Color.FromArgb(38, 94, 127);
            this.Color08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color08.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color08.Location = new System.Drawing.Point(104, 106);
            this.Color08.Name = "Color08";
            this.Color08.Size = new System.Drawing.Size(92, 24);
            this.Color08.TabIndex = 35;
            this.Color08.Text = "Color 08";
            this.Color08.UseVisualStyleBackColor = false;
            this.Color08.Click += new System.EventHandler(this.Color08_Click);
            // 
            // Color07
            // 
            this.Color07.BackColor = System.Drawing.Color.FromArgb(2, 111, 114);
            this.Color07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color07.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color07.Location = new System.Drawing.Point(6, 106);
            this.Color07.Name = "Color07";
            this.Color07.Size = new System.Drawing.Size(92, 24);
            this.Color07.TabIndex = 34;
            this.Color07.Text = "Color 07";
            this.Color07.UseVisualStyleBackColor = false;
            this.Color07.Click += new System.EventHandler(this.Color07_Click);
            // 
            // Color06
            // 
            this.Color06.BackColor = System.Drawing.Color.FromArgb(41, 34, 75);
            this.Color06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color06.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color06.Location = new System.Drawing.Point(104, 76);
            this.Color06.Name = "Color06";
            this.Color06.Size = new System.Drawing.Size(92, 24);
            this.Color06.TabIndex = 33;
            this.Color06.Text = "Color 06";
            this.Color06.UseVisualStyleBackColor = false;
            this.Color06.Click += new System.EventHandler(this.Color06_Click);
            // 
            // Color05
            // 
            this.Color05.BackColor = System.Drawing.Color.FromArgb(6, 61, 6);
            this.Color05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color05.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color05.Location = new System.Drawing.Point(6, 76);
            this.Color05.Name = "Color05";
            this.Color05.Size = new System.Drawing.Size(92, 24);
            this.Color05.TabIndex = 32;
            this.Color05.Text = "Color 05";
            this.Color05.UseVisualStyleBackColor = false;
            this.Color05.Click += new System.EventHandler(this.Color05_Click);
            // 
            // Color04
            // 
            this.Color04.BackColor = System.Drawing.Color.FromArgb(144, 48, 76);
            this.Color04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color04.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color04.Location = new System.Drawing.Point(104, 46);
            this.Color04.Name = "Color04";
            this.Color04.Size = new System.Drawing.Size(92, 24);
            this.Color04.TabIndex = 31;
            this.Color04.Text = "Color 04";
            this.Color04.UseVisualStyleBackColor = false;
            this.Color04.Click += new System.EventHandler(this.Color04_Click);
            // 
            // Color03
            // 
            this.Color03.BackColor = System.Drawing.Color.FromArgb(74, 99, 18);
            this.Color03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color03.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color03.Location = new System.Drawing.Point(6, 46);
            this.Color03.Name = "Color03";
            this.Color03.Size = new System.Drawing.Size(92, 24);
            this.Color03.TabIndex = 30;
            this.Color03.Text = "Color 03";
            this.Color03.UseVisualStyleBackColor = false;
            this.Color03.Click += new System.EventHandler(this.Color03_Click);
            // 
            // Color02
            // 
            this.Color02.BackColor = System.Drawing.Color.FromArgb(132, 139, 33);
            this.Color02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color02.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color02.Location = new System.Drawing.Point(104, 16);
            this.Color02.Name = "Color02";
            this.Color02.Size = new System.Drawing.Size(92, 24);
            this.Color02.TabIndex = 13;
            this.Color02.Text = "Color 02";
            this.Color02.UseVisualStyleBackColor = false;
            this.Color02.Click += new System.EventHandler(this.Color02_Click);
            // 
            // Color01
            // 
            this.Color01.BackColor = System.Drawing.Color.FromArgb(137, 137, 137);
            this.Color01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color01.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color01.Location = new System.Drawing.Point(6, 16);
            this.Color01.Name = "Color01";
            this.Color01.Size = new System.Drawing.Size(92, 24);
            this.Color01.TabIndex = 12;
            this.Color01.Text = "Color 01";
            this.Color01.UseVisualStyleBackColor = false;
            this.Color01.Click += new System.EventHandler(this.Color01_Click);
            // 
            // buttonBrowseSub
            // 
            this.buttonBrowseSub.Location = new System.Drawing.Point(165, 360);
            this.buttonBrowseSub.Name = "buttonBrowseSub";
            this.buttonBrowseSub.Size = new System.Drawing.Size(61, 23);
            this.buttonBrowseSub.TabIndex = 16;
            this.buttonBrowseSub.Text = "Browse...";
            this.buttonBrowseSub.UseVisualStyleBackColor = true;
            this.buttonBrowseSub.Click += new System.EventHandler(this.buttonBrowseSub_Click);
            // 
            // buttonBrowseTop
            // 
            this.buttonBrowseTop.Location = new System.Drawing.Point(165, 155);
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
            this.BottomImage.Location = new System.Drawing.Point(165, 225);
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
            // lbox_ChildIcons
            // 
            this.lbox_ChildIcons.FormattingEnabled = true;
            this.lbox_ChildIcons.Items.AddRange(new object[] {
            "Search for Media Servers",
            "Memory Stick",
            "SD Memory Card",
            "Compact Flash®",
            "USB Device",
            "PSP™ (PlayStation®Portable)",
            "Digital Camera",
            "ATRAC Audio Device"});
            this.lbox_ChildIcons.Location = new System.Drawing.Point(3, 225);
            this.lbox_ChildIcons.Name = "lbox_ChildIcons";
            this.lbox_ChildIcons.Size = new System.Drawing.Size(156, 186);
            this.lbox_ChildIcons.TabIndex = 3;
            this.lbox_ChildIcons.SelectedIndexChanged += new System.EventHandler(this.lb_SubMenu);
            // 
            // LabelSubmenuIcons
            // 
            this.LabelSubmenuIcons.AutoSize = true;
            this.LabelSubmenuIcons.Location = new System.Drawing.Point(8, 209);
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
            // lbox_MainIcons
            // 
            this.lbox_MainIcons.FormattingEnabled = true;
            this.lbox_MainIcons.Location = new System.Drawing.Point(3, 20);
            this.lbox_MainIcons.Name = "lbox_MainIcons";
            this.lbox_MainIcons.Size = new System.Drawing.Size(156, 186);
            this.lbox_MainIcons.TabIndex = 0;
            this.lbox_MainIcons.SelectedIndexChanged += new System.EventHandler(this.lbox_MainIcons_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn_UploadPreview);
            this.tabPage1.Controls.Add(this.LabelCreatorIcon);
            this.tabPage1.Controls.Add(this.pic_IconTheme);
            this.tabPage1.Controls.Add(this.pic_IconCreator);
            this.tabPage1.Controls.Add(this.btn_CreatorIconBrowse);
            this.tabPage1.Controls.Add(this.LabelThemeIcon);
            this.tabPage1.Controls.Add(this.LabelThemeName);
            this.tabPage1.Controls.Add(this.btn_ThemeIconBrowse);
            this.tabPage1.Controls.Add(this.txt_Themename);
            this.tabPage1.Controls.Add(this.combo_Genre);
            this.tabPage1.Controls.Add(this.clbox_Language);
            this.tabPage1.Controls.Add(this.pic_PreviewImage);
            this.tabPage1.Controls.Add(this.LabelLanguage);
            this.tabPage1.Controls.Add(this.btn_Generatepreview);
            this.tabPage1.Controls.Add(this.LabelComment);
            this.tabPage1.Controls.Add(this.btn_ViewPreview);
            this.tabPage1.Controls.Add(this.txt_Comment);
            this.tabPage1.Controls.Add(this.LabelThemePreview);
            this.tabPage1.Controls.Add(this.txt_Version);
            this.tabPage1.Controls.Add(this.txt_Author);
            this.tabPage1.Controls.Add(this.txt_Url);
            this.tabPage1.Controls.Add(this.LabelVersion);
            this.tabPage1.Controls.Add(this.LabelGenere);
            this.tabPage1.Controls.Add(this.LabelAuthor);
            this.tabPage1.Controls.Add(this.LabelURL);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(530, 433);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic Theme Information";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            // txt_Themename
            // 
            this.txt_Themename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Themename.Location = new System.Drawing.Point(11, 19);
            this.txt_Themename.MaxLength = 255;
            this.txt_Themename.Name = "txt_Themename";
            this.txt_Themename.Size = new System.Drawing.Size(503, 20);
            this.txt_Themename.TabIndex = 10;
            // 
            // pic_IconTheme
            // 
            this.pic_IconTheme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_IconTheme.Location = new System.Drawing.Point(8, 58);
            this.pic_IconTheme.Name = "pic_IconTheme";
            this.pic_IconTheme.Size = new System.Drawing.Size(64, 64);
            this.pic_IconTheme.TabIndex = 3;
            this.pic_IconTheme.TabStop = false;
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
            // btn_ThemeIconBrowse
            // 
            this.btn_ThemeIconBrowse.Location = new System.Drawing.Point(8, 128);
            this.btn_ThemeIconBrowse.Name = "btn_ThemeIconBrowse";
            this.btn_ThemeIconBrowse.Size = new System.Drawing.Size(64, 23);
            this.btn_ThemeIconBrowse.TabIndex = 20;
            this.btn_ThemeIconBrowse.Text = "Browse...";
            this.btn_ThemeIconBrowse.UseVisualStyleBackColor = true;
            this.btn_ThemeIconBrowse.Click += new System.EventHandler(this.btn_ThemeIconBrowse_Click);
            // 
            // LabelCreatorIcon
            // 
            this.LabelCreatorIcon.AutoSize = true;
            this.LabelCreatorIcon.Location = new System.Drawing.Point(79, 42);
            this.LabelCreatorIcon.Name = "LabelCreatorIcon";
            this.LabelCreatorIcon.Size = new System.Drawing.Size(62, 13);
            this.LabelCreatorIcon.TabIndex = 5;
            this.LabelCreatorIcon.Text = "Author Icon";
            // 
            // pic_IconCreator
            // 
            this.pic_IconCreator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_IconCreator.Location = new System.Drawing.Point(78, 58);
            this.pic_IconCreator.Name = "pic_IconCreator";
            this.pic_IconCreator.Size = new System.Drawing.Size(64, 64);
            this.pic_IconCreator.TabIndex = 6;
            this.pic_IconCreator.TabStop = false;
            // 
            // btn_CreatorIconBrowse
            // 
            this.btn_CreatorIconBrowse.Location = new System.Drawing.Point(80, 128);
            this.btn_CreatorIconBrowse.Name = "btn_CreatorIconBrowse";
            this.btn_CreatorIconBrowse.Size = new System.Drawing.Size(64, 23);
            this.btn_CreatorIconBrowse.TabIndex = 30;
            this.btn_CreatorIconBrowse.Text = "Browse...";
            this.btn_CreatorIconBrowse.UseVisualStyleBackColor = true;
            this.btn_CreatorIconBrowse.Click += new System.EventHandler(this.btn_CreatorIconBrowse_Click);
            // 
            // combo_Genre
            // 
            this.combo_Genre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combo_Genre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combo_Genre.FormattingEnabled = true;
            this.combo_Genre.Items.AddRange(new object[] {
            "Adult/18+",
            "Animals/Nature",
            "Art/Graphics",
            "Cars/Transportation",
            "Comics/Anime",
            "Gaming",
            "Holiday/Seasonal",
            "Misc",
            "Movies/TV",
            "Music",
            "People",
            "Sports",
            "Tech"});
            this.combo_Genre.Location = new System.Drawing.Point(217, 204);
            this.combo_Genre.Name = "combo_Genre";
            this.combo_Genre.Size = new System.Drawing.Size(297, 21);
            this.combo_Genre.TabIndex = 75;
            // 
            // clbox_Language
            // 
            this.clbox_Language.FormattingEnabled = true;
            this.clbox_Language.Items.AddRange(new object[] {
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
            this.clbox_Language.Location = new System.Drawing.Point(11, 176);
            this.clbox_Language.Name = "clbox_Language";
            this.clbox_Language.Size = new System.Drawing.Size(134, 244);
            this.clbox_Language.TabIndex = 55;
            this.clbox_Language.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxLanguage_SelectedIndexChanged);
            this.clbox_Language.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxLanguage_ItemCheck);
            // 
            // LabelLanguage
            // 
            this.LabelLanguage.AutoSize = true;
            this.LabelLanguage.Location = new System.Drawing.Point(8, 158);
            this.LabelLanguage.Name = "LabelLanguage";
            this.LabelLanguage.Size = new System.Drawing.Size(55, 13);
            this.LabelLanguage.TabIndex = 23;
            this.LabelLanguage.Text = "Language";
            // 
            // LabelComment
            // 
            this.LabelComment.AutoSize = true;
            this.LabelComment.Location = new System.Drawing.Point(156, 282);
            this.LabelComment.Name = "LabelComment";
            this.LabelComment.Size = new System.Drawing.Size(51, 13);
            this.LabelComment.TabIndex = 21;
            this.LabelComment.Text = "Comment";
            // 
            // txt_Comment
            // 
            this.txt_Comment.Location = new System.Drawing.Point(158, 298);
            this.txt_Comment.MaxLength = 255;
            this.txt_Comment.Multiline = true;
            this.txt_Comment.Name = "txt_Comment";
            this.txt_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Comment.Size = new System.Drawing.Size(354, 122);
            this.txt_Comment.TabIndex = 110;
            // 
            // txt_Version
            // 
            this.txt_Version.Location = new System.Drawing.Point(217, 256);
            this.txt_Version.MaxLength = 255;
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.Size = new System.Drawing.Size(297, 20);
            this.txt_Version.TabIndex = 100;
            // 
            // txt_Author
            // 
            this.txt_Author.Location = new System.Drawing.Point(217, 178);
            this.txt_Author.MaxLength = 255;
            this.txt_Author.Name = "txt_Author";
            this.txt_Author.Size = new System.Drawing.Size(297, 20);
            this.txt_Author.TabIndex = 70;
            // 
            // txt_Url
            // 
            this.txt_Url.Location = new System.Drawing.Point(217, 230);
            this.txt_Url.MaxLength = 255;
            this.txt_Url.Name = "txt_Url";
            this.txt_Url.Size = new System.Drawing.Size(297, 20);
            this.txt_Url.TabIndex = 90;
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(157, 256);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(42, 13);
            this.LabelVersion.TabIndex = 19;
            this.LabelVersion.Text = "Version";
            // 
            // LabelGenere
            // 
            this.LabelGenere.AutoSize = true;
            this.LabelGenere.Location = new System.Drawing.Point(157, 204);
            this.LabelGenere.Name = "LabelGenere";
            this.LabelGenere.Size = new System.Drawing.Size(36, 13);
            this.LabelGenere.TabIndex = 17;
            this.LabelGenere.Text = "Genre";
            // 
            // LabelAuthor
            // 
            this.LabelAuthor.AutoSize = true;
            this.LabelAuthor.Location = new System.Drawing.Point(157, 178);
            this.LabelAuthor.Name = "LabelAuthor";
            this.LabelAuthor.Size = new System.Drawing.Size(38, 13);
            this.LabelAuthor.TabIndex = 15;
            this.LabelAuthor.Text = "Author";
            // 
            // LabelURL
            // 
            this.LabelURL.AutoSize = true;
            this.LabelURL.Location = new System.Drawing.Point(157, 230);
            this.LabelURL.Name = "LabelURL";
            this.LabelURL.Size = new System.Drawing.Size(29, 13);
            this.LabelURL.TabIndex = 13;
            this.LabelURL.Text = "URL";
            // 
            // btn_UploadPreview
            // 
            this.btn_UploadPreview.Location = new System.Drawing.Point(326, 90);
            this.btn_UploadPreview.Name = "btn_UploadPreview";
            this.btn_UploadPreview.Size = new System.Drawing.Size(188, 26);
            this.btn_UploadPreview.TabIndex = 45;
            this.btn_UploadPreview.Text = "Upload Preview";
            this.btn_UploadPreview.UseVisualStyleBackColor = true;
            this.btn_UploadPreview.Click += new System.EventHandler(this.btn_UploadPreview_Click);
            // 
            // LabelThemePreview
            // 
            this.LabelThemePreview.AutoSize = true;
            this.LabelThemePreview.Location = new System.Drawing.Point(157, 42);
            this.LabelThemePreview.Name = "LabelThemePreview";
            this.LabelThemePreview.Size = new System.Drawing.Size(81, 13);
            this.LabelThemePreview.TabIndex = 8;
            this.LabelThemePreview.Text = "Theme Preview";
            // 
            // btn_ViewPreview
            // 
            this.btn_ViewPreview.Location = new System.Drawing.Point(326, 122);
            this.btn_ViewPreview.Name = "btn_ViewPreview";
            this.btn_ViewPreview.Size = new System.Drawing.Size(188, 26);
            this.btn_ViewPreview.TabIndex = 50;
            this.btn_ViewPreview.Text = "View Preview";
            this.btn_ViewPreview.UseVisualStyleBackColor = true;
            this.btn_ViewPreview.Click += new System.EventHandler(this.btn_ViewPreview_Click);
            // 
            // pic_PreviewImage
            // 
            this.pic_PreviewImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_PreviewImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_PreviewImage.Location = new System.Drawing.Point(160, 58);
            this.pic_PreviewImage.Name = "pic_PreviewImage";
            this.pic_PreviewImage.Size = new System.Drawing.Size(160, 93);
            this.pic_PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_PreviewImage.TabIndex = 9;
            this.pic_PreviewImage.TabStop = false;
            // 
            // btn_Generatepreview
            // 
            this.btn_Generatepreview.Location = new System.Drawing.Point(326, 58);
            this.btn_Generatepreview.Name = "btn_Generatepreview";
            this.btn_Generatepreview.Size = new System.Drawing.Size(188, 26);
            this.btn_Generatepreview.TabIndex = 40;
            this.btn_Generatepreview.Text = "Generate preview";
            this.btn_Generatepreview.UseVisualStyleBackColor = true;
            this.btn_Generatepreview.Click += new System.EventHandler(this.btn_Generatepreview_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(538, 459);
            this.tabControl1.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 491);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(506, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "VAG Preview Powered by: FMOD Sound System, copyright © Firelight Technologies Pty, Ltd., 1994-2009.";
            // 
            // PS3ThemeBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 540);
            this.Controls.Add(this.label4);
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
            this.KeyPreview = true;
            this.MainMenuStrip = this.MenuStrip;
            this.MaximizeBox = false;
            this.Name = "PS3ThemeBuilder";
            this.Text = "PS3 Theme Builder";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PS3ThemeBuilder_KeyUp);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_NotificationIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SDBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HDBackground)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxPointers.ResumeLayout(false);
            this.groupBoxPointers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointerYnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointerXnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPointer)).EndInit();
            this.groupBoxFont.ResumeLayout(false);
            this.groupBoxThemeColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopImage)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconTheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PreviewImage)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Initialiezes variables that require labels to be initialized.
        /// </summary>
        private void PostInit()
        {
            try
            {
                // Creates the themes folder first, so that the open dialogs and package extraction
                // always have a folder to point at.
                this.ValidateOrCreateThemeDirectory();
                this.TopLevel = true;
                // Gets a trailing separator because the dialog and compiler that receive it are
                // given a folder path.
                this.WorkingDir = this.InstallLocation + Path.DirectorySeparatorChar;
                // All three tabs stay disabled until a theme is opened or created; EnableUI turns
                // them back on.
                this.tabControl1.TabPages[0].Enabled = false;
                this.tabControl1.TabPages[1].Enabled = false;
                this.tabControl1.TabPages[2].Enabled = false;
                // May show a modal update dialog before the main form is visible.
                PS3ThemeBuilder.CheckForUpdates();
                // Has to come before SetCulture, which fills the top-level icon list from
                // IconDefinitions.MainIcon.
                this.LoadThemeDefinition();
                this.SetCulture();
                // (62,13) is the top-left corner of pictureBoxPointer. SetPointer adds the hotspot
                // offsets to this same point, so offset (0,0) puts the dot at the image's corner.
                this.pictureBoxPoint.Location = new System.Drawing.Point(62, 13);
            }
            catch (System.Exception ex)
            {
                // LogErrors has an empty body. An exception here skips the remaining start-up
                // steps and shows nothing.
                LogErrors(ex);
            }

        }

        private void LoadThemeDefinition()
        {
            // The icon definition file always lives in the install folder under this fixed name.
            string file = Path.Combine(InstallLocation, "IconDefinition.xml");
            if (!File.Exists(file))
            {
                // Restores a backup, or writes the embedded default, so the load below normally
                // finds a file.
                this.CreateDefaultIconDefinition();
            }

            try
            {
                // load icondef.xml
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                var reader = new XmlNodeReader(doc.DocumentElement);
                // The serializer takes its type from the current IconDefinitions object, so the
                // placeholder that InitMemberVariables creates must already exist. A null here
                // throws, and the catch below handles it.
                XmlSerializer ser = new XmlSerializer(IconDefinitions.GetType());
                object obj = ser.Deserialize(reader);
                // The old definitions are replaced only after deserialization succeeds. Any
                // failure keeps whatever was loaded before.
                this.IconDefinitions = (PS3Icons)obj;
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
            }
        }

        private void CreateDefaultIconDefinition()
        {
            try
            {
                // The .bak copy is written by CreateDefBackup after each build, so the last
                // definitions used for a build take precedence over the embedded default.
                if (File.Exists(Path.Combine(InstallLocation, "IconDefinition.bak")))
                {
                    // No overwrite flag is needed, because this method is only reached when
                    // IconDefinition.xml is missing.
                    File.Copy(Path.Combine(InstallLocation, "IconDefinition.bak"), Path.Combine(InstallLocation, "IconDefinition.xml"));
                }
                else
                {
                    // On a fresh machine the install folder may not exist yet, and the FileStream
                    // below needs it.
                    if (!Directory.Exists(InstallLocation))
                    {
                        Directory.CreateDirectory(InstallLocation);
                    }

                    Assembly asm = Assembly.GetExecutingAssembly();
                    // The default definitions are embedded in the assembly under this resource
                    // name.
                    Stream strm = asm.GetManifestResourceStream("PS3ThemeManager.Resources.IconDefinition.xml");
                    BinaryReader br = new BinaryReader(strm);
                    FileStream fs = new FileStream(Path.Combine(InstallLocation, "IconDefinition.xml"), FileMode.Create, FileAccess.Write);
                    // The buffer is sized to the resource length and filled by a single Read
                    // before being written to disk.
                    byte[] b = new byte[strm.Length];
                    strm.Read(b, 0, b.Length);
                    fs.Write(b, 0, b.Length);
                    // Closing the BinaryReader also closes the resource stream it wraps.
                    br.Close();
                    fs.Close();
                }
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
            }
        }

        /// <summary>
        /// Sets inital member variables based off values that have been loaded already. 
        /// </summary>
        private void InitMemberVariables()
        {
            this.ErrorLogPath = this.InstallLocation + Path.DirectorySeparatorChar + "ErrorLogs";
            try
            {
                // With this true, the first SetPointerIcon call does not try to save offsets for a
                // pointer that was never shown.
                this.PointerInit = true;
                this.themeManager = new ThemeManager();
                // Helpers is static, so every form that uses it sees this one ThemeManager.
                Helpers.themeManager = this.themeManager;
                this.Decomp = new Decompiler();
                this.Compile = new Compiler();
                // Sound budget of 262144 bytes (256 × 1024), the same value as
                // progressBar2.Maximum and label3's initial text.
                SoundEffectBytesRemaining = 262144;
                P3Tfile = new System.Collections.Specialized.StringCollection();
                PointerChanging = true;
                // The install folder is taken from the Program Files special folder, not from
                // where the executable runs.
                this.InstallLocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), "PS3 Theme Builder");
                // Shared with other forms through the static Helpers class.
                Helpers.InstallLocation = this.InstallLocation;
                // The Personal special folder is the user's Documents folder.
                // ValidateOrCreateThemeDirectory, LoadTheme and CreateNewTheme build this same
                // path again.
                this.ThemeDirectory = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "My Playstation Themes");
                this.ErrorLogPath = this.InstallLocation + Path.DirectorySeparatorChar + "ErrorLogs";
                // An empty placeholder. LoadThemeDefinition needs it for its type and then
                // replaces it with the loaded definitions.
                this.IconDefinitions = new PS3Icons();
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
            }
        }

        private void ValidateOrCreateThemeDirectory()
        {
            try
            {
                // Only a missing folder is set up; an existing folder's attributes and Desktop.ini
                // are left alone.
                if (!Directory.Exists(ThemeDirectory))
                {
                    Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes"));
                    DirectoryInfo di = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes"));
                    // The Windows shell reads a folder's Desktop.ini only when the folder carries
                    // the System or ReadOnly attribute, so System is added here.
                    di.Attributes |= FileAttributes.System;
                    string deskIni = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes", "Desktop.ini");
                    using (StreamWriter sw = new StreamWriter(deskIni))
                    {
                        sw.WriteLine("[.ShellClassInfo]");
                        // Gives the folder the program's own icon, resolved through the
                        // %ProgramFiles% environment variable.
                        sw.WriteLine("IconFile=%ProgramFiles%\\PS3 Theme Builder\\PS3ThemeManager.exe");
                        sw.WriteLine("IconIndex=0");
                        sw.WriteLine("InfoTip=Contains Playstation 3 Theme Files");
                        sw.Close();
                    }
                    // Hides Desktop.ini so it does not appear among the theme folders.
                    File.SetAttributes(deskIni, File.GetAttributes(deskIni) | FileAttributes.Hidden);
                }
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
            }
        }

        private static void CheckForUpdates()
        {
            // Global decides whether an update exists. With none, start-up continues without a
            // dialog.
            if (!Global.IsUpdateAvailable())
            {
                return;
            }

            var updFrm = new Updates();
            // Modal, so start-up waits until the user closes the update dialog.
            updFrm.ShowDialog();
        }

        /// <summary>
        /// Replaces the designer texts with strings from Global.m_ResourceManager for
        /// Global.m_Culture. For the NewTheme string, the literal backslash-r-backslash-n sequence
        /// in the resource is turned into a real line break, so the button text can wrap.
        /// </summary>
        private void SetCulture()
        {
            // Only this thread's UI culture changes. Resource lookups on this thread then use
            // Global.m_Culture.
            Thread.CurrentThread.CurrentUICulture = Global.m_Culture;
            // This replaces the designer's language items. Positions 0..16 must match the
            // ThemeLanguage values used by IndexToLanguage and by
            // SelectAvailableThemeInformationItems.
            this.PopulateLanguageListbox();

            // background tab
            this.buttonBackgroundHD.Text = Global.m_ResourceManager.GetString("BrowseHDBackground");
            this.buttonBackgroundSD.Text = Global.m_ResourceManager.GetString("BrowseSDBackground");
            this.btn_AddBackgroundSet.Text = Global.m_ResourceManager.GetString("AddBackgroundSet");
            this.btn_DeleteBackgroundSet.Text = Global.m_ResourceManager.GetString("DeleteBackgroundSet");
            this.checkBoxBackground.Text = Global.m_ResourceManager.GetString("ShowBackgroundDuringPreview");
            this.tabPage2.Text = Global.m_ResourceManager.GetString("Backgrounds");

            // icons tab
            this.LabelMainMenuIcons.Text = Global.m_ResourceManager.GetString("MainMenuIcons");
            this.LabelSubmenuIcons.Text = Global.m_ResourceManager.GetString("SubMenuIcons");
            this.buttonBrowseTop.Text = Global.m_ResourceManager.GetString("Browse");
            this.buttonBrowseSub.Text = Global.m_ResourceManager.GetString("Browse");
            this.buttonDeleteTopIcon.Text = Global.m_ResourceManager.GetString("Delete");
            this.buttonDeleteBottomIcon.Text = Global.m_ResourceManager.GetString("Delete");
            this.groupBoxThemeColor.Text = Global.m_ResourceManager.GetString("ThemeColor");
            this.groupBoxFont.Text = Global.m_ResourceManager.GetString("Font");
            this.groupBoxPointers.Text = Global.m_ResourceManager.GetString("Pointers");
            this.LabelPointerX.Text = Global.m_ResourceManager.GetString("PointerX");
            this.LabelPointerY.Text = Global.m_ResourceManager.GetString("PointerY");
            this.buttonPointerBrowse.Text = Global.m_ResourceManager.GetString("Browse");
            this.tabPage3.Text = Global.m_ResourceManager.GetString("IconsColorsFont");
            // The two-digit number is appended directly to the localized "Color" word. The buttons
            // keep their designer background colours, which SetThemeColor copies.
            this.Color01.Text = Global.m_ResourceManager.GetString("Color") + "01";
            this.Color02.Text = Global.m_ResourceManager.GetString("Color") + "02";
            this.Color03.Text = Global.m_ResourceManager.GetString("Color") + "03";
            this.Color04.Text = Global.m_ResourceManager.GetString("Color") + "04";
            this.Color05.Text = Global.m_ResourceManager.GetString("Color") + "05";
            this.Color06.Text = Global.m_ResourceManager.GetString("Color") + "06";
            this.Color07.Text = Global.m_ResourceManager.GetString("Color") + "07";
            this.Color08.Text = Global.m_ResourceManager.GetString("Color") + "08";
            this.Color09.Text = Global.m_ResourceManager.GetString("Color") + "09";
            this.Color10.Text = Global.m_ResourceManager.GetString("Color") + "10";
            this.Color11.Text = Global.m_ResourceManager.GetString("Color") + "11";
            this.Color12.Text = Global.m_ResourceManager.GetString("Color") + "12";
            // Needs IconDefinitions loaded, which PostInit does just before calling SetCulture.
            this.PopulateMainMenuListBox();

            // basic information tab text
            this.tabPage1.Text = Global.m_ResourceManager.GetString("ThemeInformationTabText");
            this.LabelThemeName.Text = Global.m_ResourceManager.GetString("ThemeName");
            this.LabelThemeIcon.Text = Global.m_ResourceManager.GetString("ThemeIcon");

            this.LabelThemePreview.Text = Global.m_ResourceManager.GetString("ThemePreview");
            this.LabelCreatorIcon.Text = Global.m_ResourceManager.GetString("AuthorIcon");
            this.btn_ThemeIconBrowse.Text = Global.m_ResourceManager.GetString("Browse");
            this.btn_CreatorIconBrowse.Text = Global.m_ResourceManager.GetString("Browse");
            this.btn_ViewPreview.Text = Global.m_ResourceManager.GetString("ViewPreview");
            this.btn_Generatepreview.Text = Global.m_ResourceManager.GetString("GeneratePreview");
            this.TestDriveButton.Text = Global.m_ResourceManager.GetString("TestDrive");
            this.LabelLanguage.Text = Global.m_ResourceManager.GetString("Language");
            this.LabelAuthor.Text = Global.m_ResourceManager.GetString("Author");
            this.LabelComment.Text = Global.m_ResourceManager.GetString("Comment");
            this.LabelGenere.Text = Global.m_ResourceManager.GetString("Genre");
            this.LabelURL.Text = Global.m_ResourceManager.GetString("URL");
            this.LabelVersion.Text = Global.m_ResourceManager.GetString("Version");

            // top toolbox
            this.fileToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileMenuItem");
            this.newToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileNewItem");
            this.openToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileOpenItem");
            this.saveToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileSaveItem");
            this.exitToolStripMenuItem.Text = Global.m_ResourceManager.GetString("FileExitItem");
            this.helpToolStripMenuItem.Text = Global.m_ResourceManager.GetString("HelpMenuItem");
            this.aboutToolStripMenuItem.Text = Global.m_ResourceManager.GetString("HelpAboutItem");

            // bottom tool bar
            this.buttonNewTheme.Text = Global.m_ResourceManager.GetString("NewTheme").Replace("\\r\\n", "\r\n");
            // The Open button reuses the File menu's Open text, and Save below reuses the Save
            // text.
            this.buttonOpenTheme.Text = Global.m_ResourceManager.GetString("FileOpenItem");
            this.buttonSaveTheme.Text = Global.m_ResourceManager.GetString("FileSaveItem");
            this.buttonGenerateTheme.Text = Global.m_ResourceManager.GetString("BuildTheme");
            this.buttonQuit.Text = Global.m_ResourceManager.GetString("Quit");
        }

        private void PopulateMainMenuListBox()
        {
            // Both lists are emptied together because the sub-level list only has meaning for a
            // selected top-level entry.
            this.lbox_MainIcons.Items.Clear();
            this.lbox_ChildIcons.Items.Clear();
            this.lbox_ChildIcons.SelectedIndex = -1;

            // Names are added in MainIcon order, which keeps list index and MainIcon index equal.
            foreach (IconDefinition IconDef in this.IconDefinitions.MainIcon)
            {
                this.lbox_MainIcons.Items.Add(IconDef.IconName);
            }
        }

        private void PopulateLanguageListbox()
        {
            // Items are rebuilt in a fixed order. Index 0 is the default entry that ItemCheck
            // keeps ticked, and the rest must follow IndexToLanguage's mapping.
            this.clbox_Language.Items.Clear();
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageDefault"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageEnglish"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageJapanese"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageFrench"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageSpanish"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageGerman"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageItalian"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageDutch"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguagePortuguese"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageRussian"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageKorean"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageChineseTraditional"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageChineseSimplified"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageFinnish"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageSwedish"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageDanish"));
            this.clbox_Language.Items.Add(Global.m_ResourceManager.GetString("LanguageNorwegian"));
        }

        /// <summary>
        /// Empty body: every catch block that only calls this drops the exception without a trace.
        /// </summary>
        private void LogErrors(System.Exception e)
        {
            // Do Nothing for now
        }

        /// <summary>
        /// Clean up/Reset UI to a near original state. 
        /// </summary>
        public void CleanUpUI()
        {
            // Clears the information boxes and pictures. The load path needs this because
            // ThemeInfoToUI assigns a picture only when the theme names one, so an image from the
            // previous theme would otherwise remain.
            this.txt_Author.Text = string.Empty;
            this.txt_Comment.Text = string.Empty;
            this.txt_Themename.Text = string.Empty;
            this.txt_Url.Text = string.Empty;
            this.txt_Version.Text = string.Empty;
            this.pic_IconCreator.Image = null;
            this.pic_IconTheme.Image = null;
            this.pic_PreviewImage.Image = null;
            // The genre box is editable, so both its text and its selection are reset.
            this.combo_Genre.Text = string.Empty;
            this.combo_Genre.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads an xml theme into memory.
        /// </summary>
        private void LoadTheme()
        {
            // Accepts either an editable XML theme or a packaged .p3t file.
            this.openFileDialog.Filter = "Playstaion Theme Files|*.xml;*.p3t";
            this.openFileDialog.FileName = null;
            this.openFileDialog.InitialDirectory = this.CurrentThemeDir;
            string filename = null;
            // Opens in the folder of the current theme when there is one, otherwise in the themes
            // folder under Documents.
            if (this.CurrentThemeDir != null)
            {
                this.openFileDialog.InitialDirectory = this.CurrentThemeDir;
            }
            else
            {
                this.openFileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes") + Path.DirectorySeparatorChar;
            }

            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filename = this.openFileDialog.FileName;
            }
            else
            {
                // Cancelling leaves the current theme, paths and UI unchanged.
                return;
            }

            // Special Case if its a P3T file. 
            if (filename.EndsWith(".p3t"))
            {
                // The folder ExtractIt will create. For example, "D:\x\Foo.p3t" gives the themes
                // folder plus "Foo". Replace removes every ".p3t" in the name, not just the last
                // one.
                string validatedDirectory = Path.Combine(this.ThemeDirectory, PS3ThemeBuilder.GetFileName(filename).Replace(".p3t", string.Empty));

                // Check  to see if the theme to be extracted is already there and over write it. 
                if (Directory.Exists(validatedDirectory))
                {
                    // An existing folder with that name is overwritten only if the user answers
                    // Yes; any other answer stops the load.
                    OverwriteDirectory overrdir = new OverwriteDirectory();

                    if (overrdir.ShowDialog() != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // The package is unpacked first, and ExtractIt then moves the result into the
                // themes folder and returns the renamed XML path, or null.
                string directory = this.Decomp.UnpackTheme(filename);
                filename = ExtractIt(filename, directory);
            }

            // A failed extraction returns null and ends the load here, before the current theme,
            // its file path or the UI is touched.
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }

            // Set only after a usable file name exists, so a cancelled or failed open keeps the
            // previous theme's paths.
            this.CurrentXMLFile = filename;

            // CurrentThemeDir keeps a trailing separator because every relative file name in the
            // theme is appended to it directly. For example, "C:\T\Foo\Foo.xml" gives "C:\T\Foo\".
            this.CurrentThemeDir = filename.Substring(0, filename.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
            // Other forms resolve theme-relative file names through Helpers, so they must see the
            // same folder.
            Helpers.CurrentThemeDirectory = this.CurrentThemeDir;
            // Replaces themeManager.myTheme. Every handler from here on edits the new theme.
            this.themeManager.LoadTheme(filename);
            this.CleanUpUI();
            // The order matters: pictures are cleared first, then ThemeLoaded fills every tab from
            // the new theme.
            this.ThemeLoaded();
        }

        /// <summary>
        /// Resets the UI, and loads saved values from the template.
        /// </summary>
        private void ThemeLoaded()
        {
            // Clears the background selection, so the selection PopulateBGSets makes later is
            // always a change and its handler always runs.
            this.ResetUI();
            // Ticks the theme's languages and shows the default information, leaving LastIndex and
            // the selection at 0.
            this.SelectAvailableThemeInformationItems();
            // Font, colour, default information (the language list now sits at index 0) and the
            // selected background set.
            this.UpdateUI();
            // Besides enabling the tabs and buttons, this selects the first sound, which fills the
            // sound file box.
            this.EnableUI();
            // Rebuilds the set list and selects set 1, if any, which loads its HD and SD pictures.
            this.PopulateBGSets();
            // Recomputes the sound budget from the new theme's files.
            this.GetRemainingSEBytes();
            // Nothing is selected, so the TopLevelListboxChanged(-1) call only disables the icon
            // buttons. No icon is shown until the user picks a menu entry.
            this.lbox_MainIcons.SelectedIndex = -1;
            this.lbox_ChildIcons.SelectedIndex = -1;
            this.TopLevelListboxChanged(this.lbox_MainIcons.SelectedIndex);
            // Selecting Arrow raises SelectedIndexChanged only if the index actually changes, so
            // the handler is called as well to load this theme's image and offsets.
            this.PointersListbox.SelectedIndex = 0;
            this.PointersListbox_SelectedIndexChanged(this.PointersListbox, EventArgs.Empty);
            // A theme without a notification icon gets an empty picture, so the previous theme's
            // icon does not linger.
            if (!string.IsNullOrEmpty(this.themeManager.myTheme.Notification.src))
            {
                // The icon is validated at 64 × 64 and drawn into a new 128 × 128 bitmap, doubling
                // it to fill the picture box.
                Bitmap bmp = new Bitmap(Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.Notification.src), new Size(128, 128));
                this.pic_NotificationIcon.Image = bmp;
            }
            else
            {
                this.pic_NotificationIcon.Image = null;
            }
        }

        /// <summary>
        /// Syncs the language ticks with the theme. Ticking a language that already has an entry,
        /// or clearing one that has none, makes ItemCheck leave the theme unchanged, so this only
        /// updates the display.
        /// </summary>
        private void SelectAvailableThemeInformationItems()
        {
            // sets the checkbox checked for languages that exist within the theme file. 
            this.clbox_Language.SetItemChecked(0, true);
            // Ticks left from the theme shown before are cleared. The theme holds no entry for
            // these, so ItemCheck has nothing to remove.
            for (int i = 1; i < this.clbox_Language.Items.Count; i++)
            {
                // Index 0 is skipped because the default entry must stay ticked.
                if (!this.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(IndexToLanguage(i)))
                {
                    this.clbox_Language.SetItemChecked(i, false);
                }
            }

            // These locale codes mirror IndexToLanguage, including "jp" for Japanese. A locale
            // outside this list gets no tick.
            foreach (locinfo entry in this.themeManager.myTheme.InfoTable.LocalizedInfo)
            {
                switch (entry.locale)
                {
                    case "en":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.English, true);
                        break;
                    case "jp":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Japanese, true);
                        break;
                    case "fr":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.French, true);
                        break;
                    case "es":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Spanish, true);
                        break;
                    case "de":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.German, true);
                        break;
                    case "it":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Italian, true);
                        break;
                    case "nl":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Dutch, true);
                        break;
                    case "pt":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Portuguese, true);
                        break;
                    case "ru":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Russian, true);
                        break;
                    case "ko":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Korean, true);
                        break;
                    case "zh_t":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.ChineseTraditional, true);
                        break;
                    case "zh_s":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.ChineseSimplified, true);
                        break;
                    case "fi":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Finnish, true);
                        break;
                    case "sv":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Swedish, true);
                        break;
                    case "da":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Danish, true);
                        break;
                    case "no":
                        this.clbox_Language.SetItemChecked((int)ThemeLanguage.Norwegian, true);
                        break;
                }
            }
            // The boxes show the default information, which matches the selection of 0 that
            // follows.
            this.ThemeInfoToUI("default");

            // This will revert to basic default info; the default text just shown is what
            // SaveThemeText writes back, so it goes to the default entry and not to the language
            // selected in the theme shown before.
            this.LastIndex = 0;
            this.clbox_Language.SelectedIndex = 0;
        }

        /// <summary>
        /// Ensures all controls are accessable.
        /// </summary>
        private void EnableUI()
        {
            // The three tabs, the save, build and test controls, and the default layout view all
            // need an open theme.
            this.tabControl1.TabPages[0].Enabled = true;
            this.tabControl1.TabPages[1].Enabled = true;
            this.tabControl1.TabPages[2].Enabled = true;
            this.TestDriveButton.Enabled = true;
            this.buttonSaveTheme.Enabled = true;
            this.buttonGenerateTheme.Enabled = true;
            this.saveToolStripMenuItem.Enabled = true;
            this.defaultLayoutToolStripMenuItem.Enabled = true;

            // The sound group starts disabled and is enabled only here, once a theme exists to
            // hold sounds.
            this.groupBox2.Enabled = true;

            // Selecting the first sound fills the read-only file box through
            // lb_sounds_SelectedIndexChanged.
            this.lb_sounds.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the ui to a near basic state.
        /// </summary>
        private void ResetUI()
        {
            // Setting -1 runs UpdateBackgroundSetImages with no selection, which clears both
            // background pictures.
            this.listBoxBackGroundSets.SelectedIndex = -1;
        }

        /// <summary>
        /// Asks for a theme name, then proceeds to create a new theme. 
        /// </summary>
        private void CreateNewTheme()
        {
            // ShowIt is passed the install folder and returns the chosen theme name, or an empty
            // value when cancelled.
            DialogNewTheme frm = new DialogNewTheme();
            string result = frm.ShowIt(this.WorkingDir);
            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            // Enabled before loading, because ThemeLoaded selects items in controls inside these
            // tabs.
            this.EnableUI();
            // A new theme named "Foo" lives at Documents\My Playstation Themes\Foo\Foo.xml.
            this.CurrentXMLFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes", result, result + ".xml");
            // The trailing separator matches the form LoadTheme produces, since theme file names
            // are appended to this string directly.
            this.CurrentThemeDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes", result) + Path.DirectorySeparatorChar;
            Helpers.CurrentThemeDirectory = this.CurrentThemeDir;
            // From here the new theme takes the same path as an opened one: load, clear the UI,
            // then fill every tab.
            this.themeManager.LoadTheme(this.CurrentXMLFile);
            this.CleanUpUI();
            this.ThemeLoaded();
        }

        /// <summary>
        /// Generates a p3t theme.
        /// </summary>
        private void GenerateTheme()
        {
            // Replacing the whole string with itself wrapped in quotes produces "C:\T\Foo\Foo.xml"
            // including the quote marks, so a path with spaces stays one argument.
            string filename = this.CurrentXMLFile.Replace(this.CurrentXMLFile, "\"" + this.CurrentXMLFile + "\"");
            // The compiler receives the quoted XML path and the install folder.
            this.Compile.CompileTheme(filename, this.WorkingDir);
            // The quoted path is cut at its last separator and the quote is removed. For example,
            // "C:\T\Foo\Foo.xml" in quotes becomes C:\T\Foo, the folder whose .gim files are
            // deleted.
            this.CleanupFolder(filename.Substring(0, filename.LastIndexOf(Path.DirectorySeparatorChar)).Replace("\"", string.Empty));
        }

        private void CleanupFolder(string folder)
        {
            // Only the top level of the theme folder is searched; subfolders are not.
            string[] files = Directory.GetFiles(folder, "*.gim");

            foreach (string file in files)
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Ensures that the given required elements for a theme exist.
        /// </summary>
        /// <returns> True if the theme is valid, otherwise false. If false the caller should abort 
        /// any Generation or saving.</returns>
        private bool ValidateTheme()
        {
            // Trimmed and lower-cased, so " Blank " and "BLANK" are rejected the same way as
            // "blank".
            string author = this.themeManager.myTheme.InfoTable.Info.author.Trim().ToLower();
            string themename = this.themeManager.myTheme.InfoTable.Info.name.Trim().ToLower();

            // Empty values and the listed placeholder names stop the build with a message.
            if (string.IsNullOrEmpty(author) || author == "undefined" || author == "blank" || author == "scei")
            {
                MessageBox.Show("Put a real value into the author box.\r\n" + author + ", is not valid", "Imcomplete Theme");
                return false;
            }

            // The theme name is checked the same way, against its own set of placeholder names.
            if (string.IsNullOrEmpty(themename) || themename == "undefined" || themename == "blank" || themename == "sample"
                || themename == "blank theme")
            {
                MessageBox.Show("Put a real value into the Theme Name box.\r\n" + themename + ", is not valid", "Imcomplete Theme");
                return false;
            }

            // Default comments will be replaced with a default. Yes it's a bit arrogant. 
            string comment = this.themeManager.myTheme.InfoTable.Info.comment;
            // This edits the comment in memory before SaveXML writes it. The patterns run longest
            // first, so a full address is replaced whole instead of leaving its prefix and suffix
            // around the replacement text.
            this.themeManager.myTheme.InfoTable.Info.comment = this.themeManager.myTheme.InfoTable.Info.comment.Replace(
                "www.ps3-themes.com", "www.themebuilder.example");
            this.themeManager.myTheme.InfoTable.Info.comment = this.themeManager.myTheme.InfoTable.Info.comment.Replace(
                "ps3-themes.com", "www.themebuilder.example");
            this.themeManager.myTheme.InfoTable.Info.comment = this.themeManager.myTheme.InfoTable.Info.comment.Replace(
                "ps3-themes", "www.themebuilder.example");

            return true;
        }

        private void DisableSubButtons()
        {
            // Also blanks the sub-level picture, so nothing is shown for an entry that cannot be
            // edited.
            this.buttonDeleteBottomIcon.Enabled = false;
            this.buttonBrowseSub.Enabled = false;
            this.BottomImage.Image = null;
        }

        private void EnableSubButtons()
        {
            // An entry without sub icons leaves nothing for them to act on.
            this.buttonDeleteBottomIcon.Enabled = this.lbox_ChildIcons.Items.Count > 0;
            this.buttonBrowseSub.Enabled = this.lbox_ChildIcons.Items.Count > 0;

            // Load the first icon on the list.
            if (this.lbox_ChildIcons.Items.Count > 0)
            {
                // The list was just refilled with no selection, so this always raises lb_SubMenu,
                // which loads the first sub icon.
                this.lbox_ChildIcons.SelectedItem = this.lbox_ChildIcons.Items[0];
            }
        }

        private void EnableTopButtons()
        {
            // TopLevelListboxChanged may turn these off again for a "skip" entry.
            this.buttonDeleteTopIcon.Enabled = true;
            this.buttonBrowseTop.Enabled = true;
        }

        private void DisableTopButtons()
        {
            this.buttonDeleteTopIcon.Enabled = false;
            this.buttonBrowseTop.Enabled = false;
            // Also blanks the top-level picture.
            this.TopImage.Image = null;
        }

        /// <summary>
        /// Populates the background set listbox. 
        /// </summary>
        private void PopulateBGSets()
        {
            // Rebuilt from scratch, so the labels always follow list position. After deleting set
            // 2 of 3, the remaining sets read "Background 1" and "Background 2".
            this.listBoxBackGroundSets.Items.Clear();

            foreach (bgimage item in this.themeManager.myTheme.BgImageTable.BgImage)
            {
                this.listBoxBackGroundSets.Items.Add("Background " + (this.listBoxBackGroundSets.Items.Count + 1));
            }

            if (this.listBoxBackGroundSets.Items.Count > 0)
            {
                // Selecting set 1 raises the selection handler, which shows that set's pictures.
                // With no sets, the list stays unselected.
                this.listBoxBackGroundSets.SelectedIndex = 0;
            }
        }

        private void ShowPreview()
        {
            // The dialog opens even when the theme has no preview; it then shows no background
            // image.
            frmImagePreview frm = new frmImagePreview();
            string preview = this.themeManager.myTheme.InfoTable.Info.preview;
            if (!string.IsNullOrEmpty(preview))
            {
                // "undefined" is treated like an empty name and no image is loaded.
                if (preview != "undefined")
                {
                    frm.BackgroundImage = Global.GetImage(this.CurrentThemeDir + preview);
                }
            }

            frm.ShowDialog();
        }

        /// <summary>
        /// Loads theme icons by listbox index.
        /// </summary>
        /// <param name="parent">Index of the parent listbox.</param>
        /// <param name="child">Index of the child.</param>
        private void LoadSubIcon(int parent, int child)
        {
            // A negative index means no selection in that list; nothing is shown.
            if (parent < 0)
            {
                return;
            }

            if (child < 0)
            {
                return;
            }

            // Dispose previous temp image
            this.BottomImage.Image = null;

            // display the sibling icon
            string id = this.IconDefinitions.MainIcon[parent].SubIcons[child].XmlId;
            // GetIconPath turns the definition's XmlId into the theme's file name for that icon,
            // which UpdateBottomIconImage resolves against the theme folder.
            this.UpdateBottomIconImage(this.themeManager.GetIconPath(id));
        }

        private void UpdateBottomIconImage(string file)
        {
            // The name is relative to the theme folder, so the folder is prefixed here.
            string filename = this.CurrentThemeDir + file;

            // if the file is empty then this is a null condition
            // move on.
            if (!string.IsNullOrEmpty(file))
            {
                // An empty name leaves the picture as LoadSubIcon cleared it.
                this.BottomImage.Image = Global.GetImage(filename);
            }

            filename = null;
        }

        /// <summary>
        /// Loads a default infotable into the UI. 
        /// </summary>
        private void ThemeBackgroundToUI()
        {
            // Shows the selected set's pictures. A set without an HD or SD name keeps whatever
            // picture was already in that box.
            if (this.listBoxBackGroundSets.SelectedIndex >= 0)
            {
                if (!string.IsNullOrEmpty(this.themeManager.myTheme.BgImageTable.BgImage[this.listBoxBackGroundSets.SelectedIndex].hd))
                {
                    this.pic_HDBackground.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.BgImageTable.BgImage[this.listBoxBackGroundSets.SelectedIndex].hd);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.BgImageTable.BgImage[this.listBoxBackGroundSets.SelectedIndex].sd))
                {
                    this.pic_SDBackground.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.BgImageTable.BgImage[this.listBoxBackGroundSets.SelectedIndex].sd);
                }
            }
        }

        /// <summary>
        /// Takes a locale code from IndexToLanguage, or "default". It has three cases: the default
        /// information, a language the theme has, and a language it lacks, which clears the text
        /// but still shows the default pictures.
        /// </summary>
        private void ThemeInfoToUI(string index)
        {

            // An empty code changes nothing.
            if (string.IsNullOrEmpty(index))
            {
                return;
            }
            
            if (index == "default")
            {
                this.txt_Themename.Text = this.themeManager.myTheme.InfoTable.Info.name;
                this.txt_Url.Text = this.themeManager.myTheme.InfoTable.Info.url;
                this.txt_Author.Text = this.themeManager.myTheme.InfoTable.Info.author;
                this.txt_Comment.Text = this.themeManager.myTheme.InfoTable.Info.comment;
                this.combo_Genre.Text = this.themeManager.myTheme.InfoTable.Info.genre;
                this.txt_Version.Text = this.themeManager.myTheme.InfoTable.Info.version;
                // Pictures are set only when a name exists. The load path clears them first
                // through CleanUpUI.
                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.icon))
                {
                    this.pic_IconTheme.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.icon);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.authoricon))
                {
                    this.pic_IconCreator.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.authoricon);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.preview))
                {
                    this.pic_PreviewImage.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.preview);
                }
            }
            else if (this.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(index))
            {
                // Text comes only from this language's entry. Pictures fall back to the default
                // ones when the entry names none.
                this.txt_Themename.Text = this.themeManager.myTheme.InfoTable.LocalizedInfo[index].name;
                this.txt_Url.Text = this.themeManager.myTheme.InfoTable.LocalizedInfo[index].url;
                this.txt_Author.Text = this.themeManager.myTheme.InfoTable.LocalizedInfo[index].author;
                this.txt_Comment.Text = this.themeManager.myTheme.InfoTable.LocalizedInfo[index].comment;
                this.combo_Genre.Text = this.themeManager.myTheme.InfoTable.LocalizedInfo[index].genre;
                this.txt_Version.Text = this.themeManager.myTheme.InfoTable.LocalizedInfo[index].version;

                // if the locale specific version of the icon is empty, default to the default icon. 
                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.LocalizedInfo[index].icon))
                {
                    this.pic_IconTheme.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.LocalizedInfo[index].icon);
                }
                else if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.icon))
                {
                    this.pic_IconTheme.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.icon);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.LocalizedInfo[index].authoricon))
                {
                    this.pic_IconCreator.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.LocalizedInfo[index].authoricon);
                }
                else if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.authoricon))
                {
                    this.pic_IconCreator.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.authoricon);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.LocalizedInfo[index].preview))
                {

                    this.pic_PreviewImage.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.LocalizedInfo[index].preview);
                }
                else if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.preview))
                {
                    this.pic_PreviewImage.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.preview);
                }
            }
            else
            {
                // For a language the theme does not contain, the text boxes are emptied. The
                // selection handler also disables them, so nothing typed here is kept.
                this.txt_Themename.Text = string.Empty;
                this.txt_Url.Text = string.Empty;
                this.txt_Author.Text = string.Empty;
                this.txt_Comment.Text = string.Empty;
                this.combo_Genre.Text = string.Empty;
                this.txt_Version.Text = string.Empty;
                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.icon))
                {
                    this.pic_IconTheme.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.icon);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.authoricon))
                {
                    this.pic_IconCreator.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.authoricon);
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.preview))
                {
                    this.pic_PreviewImage.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.preview);
                }
            }
        }

        private void ThemeFontToUI()
        {
            // A negative selection shows the first font. Setting SelectedIndex raises
            // FontListBox_SelectedIndexChanged, which writes the index back into the theme, so -1
            // is stored as 0.
            if (this.themeManager.myTheme.Font.selection >= 0)
            {
                this.FontListBox.SelectedIndex = this.themeManager.myTheme.Font.selection;
            }
            else
            {
                this.FontListBox.SelectedIndex = 0;
            }
        }

        private void ThemeColorToUI()
        {
            // Each ColorNN value must equal NN, the colour selection the click handlers pass to
            // SetThemeColor, which switches on the same enum. A selection outside 1..12 leaves the
            // preview colours unchanged.
            switch (this.themeManager.myTheme.Color.selection)
            {
                // Calling the click handler goes through SetThemeColor, which stores the same
                // selection again and paints both preview boxes.
                case (int)Colors.Color01:
                    this.Color01_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color02:
                    this.Color02_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color03:
                    this.Color03_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color04:
                    this.Color04_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color05:
                    this.Color05_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color06:
                    this.Color06_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color07:
                    this.Color07_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color08:
                    this.Color08_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color09:
                    this.Color09_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color10:
                    this.Color10_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color11:
                    this.Color11_Click(this, new EventArgs());
                    break;
                case (int)Colors.Color12:
                    this.Color12_Click(this, new EventArgs());
                    break;
            }
        }

        /// <summary>
        /// Updates the ui to show theme data.
        /// </summary>
        private void UpdateUI()
        {
            // Font and colour come first, then the information for the selected language, then the
            // selected background set.
            this.ThemeFontToUI();
            this.ThemeColorToUI();
            this.ThemeInfoToUI(IndexToLanguage(this.clbox_Language.SelectedIndex));
            this.ThemeBackgroundToUI();
        }

        /// <summary>
        /// Converts a checked-list index into the locale code the theme uses. Any index without a
        /// case, including -1 for no selection, gives "default".
        /// </summary>
        internal static string IndexToLanguage(int index)
        {
            switch (index)
            {
                case (int)ThemeLanguage.English:
                    return "en";
                case (int)ThemeLanguage.Japanese:
                    return "jp";
                case (int)ThemeLanguage.French:
                    return "fr";
                case (int)ThemeLanguage.Spanish:
                    return "es";
                case (int)ThemeLanguage.German:
                    return "de";
                case (int)ThemeLanguage.Italian:
                    return "it";
                case (int)ThemeLanguage.Dutch:
                    return "nl";
                case (int)ThemeLanguage.Portuguese:
                    return "pt";
                case (int)ThemeLanguage.Russian:
                    return "ru";
                case (int)ThemeLanguage.Korean:
                    return "ko";
                case (int)ThemeLanguage.ChineseTraditional:
                    return "zh_t";
                case (int)ThemeLanguage.ChineseSimplified:
                    return "zh_s";
                case (int)ThemeLanguage.Finnish:
                    return "fi";
                case (int)ThemeLanguage.Swedish:
                    return "sv";
                case (int)ThemeLanguage.Danish:
                    return "da";
                case (int)ThemeLanguage.Norwegian:
                    return "no";
                default:
                    return "default";
            }
        }

        private void ChangeBackground()
        {
            // When the box is ticked, the HD picture of the set shown at that moment becomes the
            // backdrop of both icon previews; when it is cleared, the backdrops are removed.
            if (this.checkBoxBackground.Checked)
            {
                this.TopImage.BackgroundImage = this.pic_HDBackground.Image;
                this.BottomImage.BackgroundImage = this.pic_HDBackground.Image;
            }
            else
            {
                this.TopImage.BackgroundImage = null;
                this.BottomImage.BackgroundImage = null;
            }
        }

        private void SaveXML()
        {
            // The theme is written to the path it was opened or created at.
            this.themeManager.SaveTheme(this.CurrentXMLFile);
        }

        private void buttonBrowseTop_Click(object sender, EventArgs e)
        {
            // A cancelled dialog gives null, which ValidateImage rejects. This button is enabled
            // only when a top-level entry is selected, so the index is at least 0.
            this.SetNewTopIcon(this.OpenPngFile(), this.lbox_MainIcons.SelectedIndex);
        }

        private void buttonBrowseSub_Click(object sender, EventArgs e)
        {
            // The sub button is enabled only when the selected entry has sub icons, and
            // EnableSubButtons selects the first one.
            this.SetNewBottomIcon(this.OpenPngFile(), this.lbox_MainIcons.SelectedIndex, this.lbox_ChildIcons.SelectedIndex);
        }

        private void SetNewTopIcon(string file, int index)
        {
            // Size rules come from the definition entry at the selected list position.
            string id = this.IconDefinitions.MainIcon[index].XmlId;
            int w = this.IconDefinitions.MainIcon[index].Width;
            int h = this.IconDefinitions.MainIcon[index].Height;

            // if width and height is 0, default to 128
            if (w <= 0)
            {
                // A definition with no size uses 128. An entry with Width 0 and Height 0 therefore
                // needs a 128 × 128 image.
                w = 128;
            }

            if (h <= 0)
            {
                h = 128;
            }

            // A wrong size shows a message and stops here, before anything is copied or stored.
            if (!ValidateImage(file, w, h))
            {
                return;
            }

            // The file is copied into the theme folder, while the preview is read from the source
            // file.
            this.CopyFileToThemeDir(file);
            this.TopImage.Image = Global.GetImage(file);
            // Only the file name is stored; it is resolved against the theme folder when read
            // back.
            this.themeManager.SetIconPath(id, GetFileName(file));
        }

        private void SetNewBottomIcon(string file, int top, int sub)
        {
            // The same steps as SetNewTopIcon, with the size taken from the selected sub icon's
            // definition.
            string id = this.IconDefinitions.MainIcon[top].SubIcons[sub].XmlId;
            int w = this.IconDefinitions.MainIcon[top].SubIcons[sub].Width;
            int h = this.IconDefinitions.MainIcon[top].SubIcons[sub].Height;

            // if width and height is 0, default to 128
            if (w <= 0)
            {
                w = 128;
            }

            if (h <= 0)
            {
                h = 128;
            }

            if (!ValidateImage(file, w, h))
            {
                return;
            }

            this.CopyFileToThemeDir(file);
            this.BottomImage.Image = Global.GetImage(file);
            this.themeManager.SetIconPath(id, GetFileName(file));
        }

        /// <summary>
        /// Returns the text after the last separator, for example "/a/b.png" gives "b.png". With
        /// no separator the whole string is returned.
        /// </summary>
        private static string GetFileName(string file)
        {
            return Path.GetFileName(file);
        }

        private void CopyFileToThemeDir(string file)
        {
            // The destination keeps the source file name, so two icons with the same name share
            // one file in the theme.
            string newLocation = this.CurrentThemeDir + GetFileName(file);
            try
            {
                if (File.Exists(newLocation))
                {
                    // When the source already is the destination (compared without case), nothing
                    // is copied: deleting it first would destroy the only copy.
                    if (!string.Equals(file, this.CurrentThemeDir + GetFileName(file), StringComparison.OrdinalIgnoreCase))
                    {
                        // A different file with the same name is removed, because File.Copy
                        // without overwrite throws when the target exists.
                        File.Delete(newLocation);
                    }
                    else
                    {
                        return;
                    }
                }

                File.Copy(file, newLocation);
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
                // Copy failures are shown to the user, and the caller continues as though the copy
                // succeeded.
                MessageBox.Show(ex.Message);
            }
        }

        private void CopyFileToThemeDir(string file, string XmlId)
        {
            // Copies exactly as the one-argument overload does; the second argument does not
            // change the destination.
            string newLocation = this.CurrentThemeDir + GetFileName(file);
            try
            {
                if (File.Exists(newLocation))
                {
                    if (!string.Equals(file, this.CurrentThemeDir + GetFileName(file), StringComparison.OrdinalIgnoreCase))
                    {
                        File.Delete(newLocation);
                    }
                    else
                    {
                        return;
                    }
                }

                File.Copy(file, newLocation);
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void GeneratePreview()
        {
            // The dialog gets the theme folder and the manager, and works on the same theme.
            GenPreview frm = new GenPreview();
            frm.ShowIt(this.CurrentThemeDir, this.themeManager);
            // The default preview name is set to preview.png once the dialog closes, so the check
            // below always passes and the picture is read from that file.
            this.themeManager.myTheme.InfoTable.Info.preview = "preview.png";
            if (!string.IsNullOrEmpty(this.themeManager.myTheme.InfoTable.Info.preview))
            {
                this.pic_PreviewImage.Image = Global.GetImage(this.CurrentThemeDir + this.themeManager.myTheme.InfoTable.Info.preview);
            }
        }

        /// <summary>
        /// Stores the colour number in the theme and paints both icon preview boxes with the
        /// matching button's colour. A number outside 1..12 is stored but leaves the preview
        /// colours as they were.
        /// </summary>
        private void SetThemeColor(int color)
        {
            this.themeManager.myTheme.Color.selection = color;
            switch (color)
            {
                case (int)Colors.Color01:
                    this.TopImage.BackColor = this.Color01.BackColor;
                    this.BottomImage.BackColor = this.Color01.BackColor;
                    break;
                case (int)Colors.Color02:
                    this.TopImage.BackColor = this.Color02.BackColor;
                    this.BottomImage.BackColor = this.Color02.BackColor;
                    break;
                case (int)Colors.Color03:
                    this.TopImage.BackColor = this.Color03.BackColor;
                    this.BottomImage.BackColor = this.Color03.BackColor;
                    break;
                case (int)Colors.Color04:
                    this.TopImage.BackColor = this.Color04.BackColor;
                    this.BottomImage.BackColor = this.Color04.BackColor;
                    break;
                case (int)Colors.Color05:
                    this.TopImage.BackColor = this.Color05.BackColor;
                    this.BottomImage.BackColor = this.Color05.BackColor;
                    break;
                case (int)Colors.Color06:
                    this.TopImage.BackColor = this.Color06.BackColor;
                    this.BottomImage.BackColor = this.Color06.BackColor;
                    break;
                case (int)Colors.Color07:
                    this.TopImage.BackColor = this.Color07.BackColor;
                    this.BottomImage.BackColor = this.Color07.BackColor;
                    break;
                case (int)Colors.Color08:
                    this.TopImage.BackColor = this.Color08.BackColor;
                    this.BottomImage.BackColor = this.Color08.BackColor;
                    break;
                case (int)Colors.Color09:
                    this.TopImage.BackColor = this.Color09.BackColor;
                    this.BottomImage.BackColor = this.Color09.BackColor;
                    break;
                case (int)Colors.Color10:
                    this.TopImage.BackColor = this.Color10.BackColor;
                    this.BottomImage.BackColor = this.Color10.BackColor;
                    break;
                case (int)Colors.Color11:
                    this.TopImage.BackColor = this.Color11.BackColor;
                    this.BottomImage.BackColor = this.Color11.BackColor;
                    break;
                case (int)Colors.Color12:
                    this.TopImage.BackColor = this.Color12.BackColor;
                    this.BottomImage.BackColor = this.Color12.BackColor;
                    break;
            }
        }

        private void SetTopMenuIcon(string file)
        {
            // The name is relative to the theme folder. An empty name leaves the picture blank, as
            // TopLevelListboxChanged cleared it.
            string filename = this.CurrentThemeDir + file;
            if (!string.IsNullOrEmpty(file))
            {
                this.TopImage.Image = Global.GetImage(filename);
            }
        }

        /// <summary>
        /// Loads submenu (bottom) icons based on the selection made on the menu.
        /// </summary>
        /// <param name="menu"> </param>
        private void LoadSubmenuListbox(int menu)
        {
            // Sub-level names are added in SubIcons order, so a child list index can index
            // SubIcons.
            this.lbox_ChildIcons.Items.Clear();

            foreach (IconDefinition submenu in this.IconDefinitions.MainIcon[menu].SubIcons)
            {
                this.lbox_ChildIcons.Items.Add(submenu.IconName);
            }

            // Enables the top-level buttons, then the sub-level ones, which also selects and loads
            // the first sub icon.
            this.EnableTopButtons();
            this.EnableSubButtons();
        }

        /// <summary>
        /// Called when the top icon listbox dependency is changed.
        /// </summary>
        /// <param name="index">Index of the top icon listbox</param>
        private void TopLevelListboxChanged(int index)
        {
            // With no entry selected there is no icon for the buttons to act on.
            if (index < 0)
            {
                this.DisableTopButtons();
                this.DisableSubButtons();
                return;
            }

            // Cleared first, so an entry whose theme has no icon shows an empty box rather than
            // the previous one.
            this.TopImage.Image = null;
            string id = this.IconDefinitions.MainIcon[index].XmlId;
            string iconToLoad = this.themeManager.GetIconPath(id);
            this.SetTopMenuIcon(iconToLoad);
            // Refills the sub-level list and enables both button pairs; the "skip" check below may
            // then disable the top-level pair.
            this.LoadSubmenuListbox(index);

            // if the "skip" option is selected on the LHS, diasable browse / delete buttons. 
            if (this.IconDefinitions.MainIcon[index].XmlId.ToLower() == "skip")
            {
                this.buttonBrowseTop.Enabled = false;
                this.buttonDeleteTopIcon.Enabled = false;
            }
            else
            {
                this.buttonBrowseTop.Enabled = true;
                this.buttonDeleteTopIcon.Enabled = true;
            }
        }

        private void BrowseForThemeIcon()
        {
            this.openFileDialog.Filter = "PNG Files|*.png";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string file = this.openFileDialog.FileName;
            // Theme icons must be exactly 64 × 64.
            if (!ValidateImage(file, 64, 64))
            {
                return;
            }

            this.pic_IconTheme.Image = Global.GetImage(file);
            this.CopyFileToThemeDir(file);
            // The icon goes to the language currently selected in the checked list, or to the
            // default information for index 0.
            string lang = IndexToLanguage(this.clbox_Language.SelectedIndex);
            if (lang == "default")
            {
                this.themeManager.myTheme.InfoTable.Info.icon = GetFileName(file);
            }
            else
            {
                // The browse buttons are disabled for a language the theme lacks, so this entry
                // exists when the button can be clicked.
                this.themeManager.myTheme.InfoTable.LocalizedInfo[lang].icon = GetFileName(file);
            }
        }

        private void BrowseForCreatorIcon()
        {
            this.openFileDialog.Filter = "PNG Files|*.png";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string file = this.openFileDialog.FileName;
            // Author icons follow the same 64 × 64 rule and the same per-language storage as theme
            // icons.
            if (!ValidateImage(file, 64, 64))
            {
                return;
            }

            this.pic_IconCreator.Image = Global.GetImage(file);
            this.CopyFileToThemeDir(file);
            string lang = IndexToLanguage(this.clbox_Language.SelectedIndex);
            if (lang == "default")
            {
                this.themeManager.myTheme.InfoTable.Info.authoricon = GetFileName(file);
            }
            else
            {
                this.themeManager.myTheme.InfoTable.LocalizedInfo[lang].authoricon = GetFileName(file);
            }
        }

        /// <summary>
        /// Requires the image to match the size exactly. For example, a 1920 × 1200 picture is
        /// rejected where 1920 × 1080 is needed.
        /// </summary>
        private static bool ValidateImage(string file, int width, int height)
        {
            if (string.IsNullOrEmpty(file))
            {
                // A cancelled file dialog yields null or empty, so every browse path stops here
                // without a message.
                return false;
            }

            bool validFormat = true;
            // The image is loaded only to read its size and is disposed before returning.
            Image img = Global.GetImage(file);
            FileInfo fi = new FileInfo(file);
            if (img.Width != width || img.Height != height)
            {
                MessageBox.Show("Invalid Dimensions, the image must be: " + width + " x " + height);
                validFormat = false;
            }

            img.Dispose();
            return validFormat;
        }

        private void BrowseForBackgroundImage(int set, MyImageTypes imageType)
        {
            // With no set selected, an error is shown and no dialog opens.
            if (set < 0)
            {
                Global.ShowError(ErrorMessage.NoBackgroundSets);
                return;
            }

            // Only .jpg files are offered for backgrounds.
            this.openFileDialog.Filter = "Image Files|*.jpg";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string file = this.openFileDialog.FileName;

            // Make sure jpeg is not progressive
            if (JPEG.IsJpegProgressive(file))
            {
                MessageBox.Show("The Jpeg you have selected was saved in a non standard Format.\r\n" +
                    "The Playstation 3 does not support non-standard JPEG encodings.\r\n" + 
                    "Please re-save the file in a standard format and try again.", "Invalid format");
                return;
            }

            if (imageType == MyImageTypes.BackGroundHD)
            {
                // HD backgrounds must be exactly 1920 × 1080.
                if (!ValidateImage(file, 1920, 1080))
                {
                    return;
                }

                this.pic_HDBackground.Image = Global.GetImage(file);
                this.themeManager.myTheme.BgImageTable.BgImage[set].hd = GetFileName(file);
            }
            else if (imageType == MyImageTypes.BackGroundSD)
            {
                // SD backgrounds must be exactly 640 × 480.
                if (!ValidateImage(file, 640, 480))
                {
                    return;
                }

                this.pic_SDBackground.Image = Global.GetImage(file);
                this.themeManager.myTheme.BgImageTable.BgImage[set].sd = GetFileName(file);
            }

            // The copy runs after the name is stored, and only when the size check passed.
            this.CopyFileToThemeDir(file);
        }

        private void UpdateBackgroundSetImages(int set)
        {
            // Both pictures are cleared first, so a set with no HD or SD name shows an empty box.
            this.pic_HDBackground.Image = null;
            this.pic_SDBackground.Image = null;
            // Tests the list selection rather than the argument; the callers pass that same
            // selection.
            if (this.listBoxBackGroundSets.SelectedIndex >= 0)
            {
                if (!string.IsNullOrEmpty(this.themeManager.myTheme.BgImageTable.BgImage[set].hd))
                {
                    // Path.Combine joins correctly whether or not CurrentThemeDir ends with a
                    // separator.
                    this.pic_HDBackground.Image = Global.GetImage(Path.Combine(this.CurrentThemeDir, this.themeManager.myTheme.BgImageTable.BgImage[set].hd));
                }

                if (!string.IsNullOrEmpty(this.themeManager.myTheme.BgImageTable.BgImage[set].sd))
                {
                    this.pic_SDBackground.Image = Global.GetImage(Path.Combine(this.CurrentThemeDir, this.themeManager.myTheme.BgImageTable.BgImage[set].sd));
                }
            }
        }

        private void AddBackgroundSet(int set)
        {
            // Caps the theme at 16 sets. The add button passes the current count, so with sets
            // 0..15 present the call returns.
            if (set == 16)
            {
                return;
            }

            // add a new background set
            bgimage imageSet = new bgimage();

            // set the new set to the currentset index
            this.themeManager.myTheme.BgImageTable.BgImage.Add(imageSet);
            // The label number is one more than the zero-based position, matching PopulateBGSets.
            this.listBoxBackGroundSets.Items.Add("Background " + (set + 1));
            // Selecting the new set raises the selection handler, which shows its pictures.
            this.listBoxBackGroundSets.SelectedIndex = set;
        }

        private void DeleteBackgroundSet(int set)
        {
            // Nothing is removed unless the user answers Yes.
            if (DeleteWarn())
            {
                // The set is removed from both the theme and the list at the same index, so the
                // two stay aligned.
                this.themeManager.myTheme.BgImageTable.BgImage.RemoveAt(set);
                this.listBoxBackGroundSets.Items.RemoveAt(set);
                // The rebuild renumbers the labels and selects the first set again.
                this.PopulateBGSets();
            }
        }

        private static bool DeleteWarn()
        {
            // Any answer other than Yes counts as No.
            DialogResult dr = MessageBox.Show("Are you sure you want to delete the selected item?", "Confirm Delete", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves the text boxes from one language to another. The boxes are written into the
        /// language they were showing (LastIndex), then the newly selected language is read into
        /// them. If the user edits the default text and then selects French, the edit lands in the
        /// default information and the French entry is shown.
        /// </summary>
        private void SaveThemeText()
        {
            // When the selection has not changed, as on Save, this writes the boxes back and the
            // last step shows the same language again.
            this.FormToInfotable(IndexToLanguage(this.LastIndex));
            this.LastIndex = this.clbox_Language.SelectedIndex;
            this.ThemeInfoToUI(IndexToLanguage(this.LastIndex));
        }

        /// <summary>
        /// Writes only text; icons are stored when they are browsed. A language with no entry in
        /// the theme receives nothing.
        /// </summary>
        private void FormToInfotable(string index)
        {
            if (string.IsNullOrEmpty(index))
            {
                return;
            }

            if (index == "default")
            {

                this.themeManager.myTheme.InfoTable.Info.author = this.txt_Author.Text;
                this.themeManager.myTheme.InfoTable.Info.comment = this.txt_Comment.Text;
                this.themeManager.myTheme.InfoTable.Info.genre = this.combo_Genre.Text;
                this.themeManager.myTheme.InfoTable.Info.name = this.txt_Themename.Text;
                this.themeManager.myTheme.InfoTable.Info.url = this.txt_Url.Text;
                this.themeManager.myTheme.InfoTable.Info.version = this.txt_Version.Text;
            }
            else if (this.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(index))
            {
                    this.themeManager.myTheme.InfoTable.LocalizedInfo[index].author = this.txt_Author.Text;
                    this.themeManager.myTheme.InfoTable.LocalizedInfo[index].comment = this.txt_Comment.Text;
                    this.themeManager.myTheme.InfoTable.LocalizedInfo[index].genre = this.combo_Genre.Text;
                    this.themeManager.myTheme.InfoTable.LocalizedInfo[index].name = this.txt_Themename.Text;
                    this.themeManager.myTheme.InfoTable.LocalizedInfo[index].url = this.txt_Url.Text;
                    this.themeManager.myTheme.InfoTable.LocalizedInfo[index].version = this.txt_Version.Text;
            }
        }

        private void checkedListBoxLanguage_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The default entry cannot be unticked; its new state is forced back to Checked.
            if (IndexToLanguage(e.Index) == "default")
            {
                e.NewValue = CheckState.Checked;
                return;
            }

            // Unticking a language deletes its entry, and the text stored in it, from the theme.
            if (e.CurrentValue == CheckState.Checked)
            {
                // Make sure its at least a valid index, then remove it. 
                if (this.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(IndexToLanguage(e.Index)))
                {
                    this.themeManager.myTheme.InfoTable.LocalizedInfo.Remove(IndexToLanguage(e.Index));
                }
            }
            else if (e.CurrentValue == CheckState.Unchecked)
            {
                // Ticking a language adds an empty entry with that locale code. For example,
                // ticking German adds an entry with locale "de".
                if (!this.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(IndexToLanguage(e.Index)))
                {
                    locinfo item = new locinfo();
                    item.locale = IndexToLanguage(e.Index);
                    this.themeManager.myTheme.InfoTable.LocalizedInfo.Add(item);
                }
            }
        }

        private void SetPointer(int LocX, int LocY, int pointer)
        {
            // PointerChanging is true while offsets are being loaded into the spinners, so loading
            // a pointer does not write the spinner values back into the theme.
            if (!this.PointerChanging)
            {
                this.themeManager.myTheme.PointerTable.SetPointerOffsets((DravoRa.ThemeTool.Pointers)pointer, this.PointerXnumericUpDown.Value.ToString(), this.PointerYnumericUpDown.Value.ToString());
            }

            // The dot is placed relative to the pointer picture's corner at (62,13). An offset of
            // (10,5) puts it at (72,18). With the spinners capped at 43, the 3 × 3 dot ends at 62
            // + 43 + 3 = 108, still inside the 48-pixel-wide picture that ends at 110.
            this.pictureBoxPoint.Location = new System.Drawing.Point(LocX + 62, LocY + 13);
        }

        private void SetNewPointer()
        {
            // The PNG filter is set by buttonPointerBrowse_Click before this is called.
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string file = this.openFileDialog.FileName;
            // Pointer images must be exactly 48 × 48.
            if (!ValidateImage(file, 48, 48))
            {
                return;
            }

            this.CopyFileToThemeDir(file);
            this.pictureBoxPointer.Image = Global.GetImage(file);
            // The list index is cast to the Pointers enum, so the list order must match the enum
            // order.
            this.themeManager.myTheme.PointerTable.SetPointerSource((DravoRa.ThemeTool.Pointers)this.PointersListbox.SelectedIndex, GetFileName(file));
        }

        private void LoadPointerIcon(string file)
        {
            // The name is relative to the theme folder. An empty name leaves the picture as the
            // selection handler cleared it.
            string filename = this.CurrentThemeDir + file;
            if (!string.IsNullOrEmpty(file))
            {
                this.pictureBoxPointer.Image = Global.GetImage(filename);
            }
        }

        private string OpenPngFile()
        {
            this.openFileDialog.Filter = "PNG Files|*.png";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                // Null on cancel; each caller passes the result to ValidateImage, which rejects
                // null.
                return null;
            }

            return this.openFileDialog.FileName;
        }

        private void ExtractP3TFile()
        {
            this.openFileDialog.Filter = "Playstation 3 Theme files|*.p3t";
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = this.openFileDialog.FileName;
                // Unpacks and copies into the themes folder without opening the theme, and with no
                // overwrite prompt. ExtractIt's return value is not used.
                string directory = this.Decomp.UnpackTheme(file);
                ExtractIt(file, directory);
            }
        }

        /// <summary>
        /// Turns a package path into the theme folder and XML name. For "C:\d\Foo.p3t", tindex
        /// points at the last separator and tlindex at the dot, so copyTo is the themes folder plus
        /// "\Foo" (the leading separator is kept and the dot is dropped). actualFile is "Foo." with
        /// the dot kept, so the method returns "...\Foo\Foo.xml". The name must contain a dot after
        /// its last separator, because Substring is called before the try block. Callers only pass
        /// .p3t names.
        /// </summary>
        private static string ExtractIt(string file, string Directory)
        {
            // UnpackTheme gives null when the extractor fails: there is nothing to copy.
            if (Directory == null)
            {
                return null;
            }

            int tindex = file.LastIndexOf(Path.DirectorySeparatorChar);
            int tlindex = file.LastIndexOf(".");
            string copyFrom = Path.Combine(Directory, "extracted.temp.p3t") + Path.DirectorySeparatorChar;
            string copyTo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes") + file.Substring(tindex, tlindex - tindex);
            string actualFile = file.Substring(tindex + 1, tlindex - tindex);

            // Uncompressed Theme Directory 
            try
            {
                // The unpacked files sit in an "extracted.temp.p3t" folder under the directory
                // returned by UnpackTheme. They are copied into the theme folder, temp.p3t.xml is
                // renamed to the theme's own name, and the folder UnpackTheme made is removed. Any
                // failure returns null, and a partial copy may already exist in copyTo.
                xDirectory.Copy(copyFrom, copyTo);
                // Overwrite is allowed, so extracting over an existing theme folder replaces its
                // XML.
                File.Copy(Path.Combine(copyTo, "temp.p3t.xml"), Path.Combine(copyTo, actualFile + "xml"), true);
                File.Delete(Path.Combine(copyTo, "temp.p3t.xml"));
                // The parameter named Directory hides System.IO.Directory, so the type is written
                // in full. This deletes the whole folder UnpackTheme made, including the extracted
                // copy.
                System.IO.Directory.Delete(Directory, true);

                // File copied, remove temp files
            }
            catch
            {
                return null;
            }

            return Path.Combine(copyTo, actualFile + "xml");
        }

        /// <summary>
        /// Each colour button passes its own Colors value; ThemeColorToUI calls these handlers to
        /// replay a loaded selection.
        /// </summary>
        private void Color01_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color01);
        }

        private void Color02_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color02);
        }

        private void Color03_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color03);
        }

        private void Color04_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color04);
        }

        private void Color05_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color05);
        }

        private void Color06_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color06);
        }

        private void Color07_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color07);
        }

        private void Color08_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color08);
        }

        private void Color09_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color09);
        }

        private void Color10_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color10);
        }

        private void Color11_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color11);
        }

        private void Color12_Click(object sender, EventArgs e)
        {
            this.SetThemeColor((int)Colors.Color12);
        }

        private void buttonGenerateTheme_Click(object sender, EventArgs e)
        {
            // The text boxes must reach the theme before validation reads its author and name.
            this.SaveThemeText();
            if (!this.ValidateTheme())
            {
                return;
            }

            // The XML is saved after validation, which may have rewritten the comment, and before
            // the compiler reads it.
            this.SaveXML();
            this.GenerateTheme();
            // Only a successful run through the steps above refreshes the backup of the icon
            // definitions.
            this.CreateDefBackup();
        }

        private void CreateDefBackup()
        {
            if (File.Exists(Path.Combine(this.InstallLocation, "IconDefinition.xml")))
            {
                // Overwrites the previous backup; CreateDefaultIconDefinition restores from this
                // file when the XML is missing.
                File.Copy(Path.Combine(this.InstallLocation, "IconDefinition.xml"), Path.Combine(this.InstallLocation, "IconDefinition.bak"), true);
            }
        }

        private void btn_ViewPreview_Click(object sender, EventArgs e)
        {
            this.ShowPreview();
        }

        private void lbox_MainIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when the list is cleared, and an index of -1 then disables the icon
            // buttons.
            this.TopLevelListboxChanged(this.lbox_MainIcons.SelectedIndex);
        }

        private void lb_SubMenu(object sender, EventArgs e)
        {
            // Passes both selections; LoadSubIcon ignores the call if either is -1.
            this.LoadSubIcon(this.lbox_MainIcons.SelectedIndex, this.lbox_ChildIcons.SelectedIndex);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LoadTheme();
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxBackground_CheckedChanged(object sender, EventArgs e)
        {
            this.ChangeBackground();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CreateNewTheme();
        }

        private void buttonSaveTheme_Click(object sender, EventArgs e)
        {
            // Text boxes first, so typed information is part of the saved XML.
            this.SaveThemeText();
            this.SaveXML();
        }

        private void btn_ThemeIconBrowse_Click(object sender, EventArgs e)
        {
            this.BrowseForThemeIcon();
        }

        private void btn_CreatorIconBrowse_Click(object sender, EventArgs e)
        {
            this.BrowseForCreatorIcon();
        }

        private void buttonNewTheme_Click(object sender, EventArgs e)
        {
            this.CreateNewTheme();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveXML();
        }

        private void btn_Generatepreview_Click(object sender, EventArgs e)
        {
            this.GeneratePreview();
        }

        private void buttonBackgroundHD_Click(object sender, EventArgs e)
        {
            this.BrowseForBackgroundImage(this.listBoxBackGroundSets.SelectedIndex, MyImageTypes.BackGroundHD);
        }

        private void buttonBackgroundSD_Click(object sender, EventArgs e)
        {
            this.BrowseForBackgroundImage(this.listBoxBackGroundSets.SelectedIndex, MyImageTypes.BackGroundSD);
        }

        private void buttonOpenTheme_Click(object sender, EventArgs e)
        {
            this.LoadTheme();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var aboutBox = new About();
            aboutBox.ShowDialog();
        }

        private void listBoxBackGroundSets_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateBackgroundSetImages(this.listBoxBackGroundSets.SelectedIndex);
        }

        private void btn_AddBackgroundSet_Click(object sender, EventArgs e)
        {
            // The current count is the index the new set will get, for example 3 when sets 0..2
            // exist.
            this.AddBackgroundSet(this.listBoxBackGroundSets.Items.Count);
        }

        private void btn_DeleteBackgroundSet_Click(object sender, EventArgs e)
        {
            // Without a selection there is nothing to delete, and no confirmation is shown.
            if (this.listBoxBackGroundSets.SelectedIndex >= 0)
            {
                this.DeleteBackgroundSet(this.listBoxBackGroundSets.SelectedIndex);
            }
        }

        private void checkedListBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The default entry can always be edited.
            if (IndexToLanguage(this.clbox_Language.SelectedIndex) == "default")
            {
                this.EnableThemeInfo();
            }
            else if (!this.themeManager.myTheme.InfoTable.LocalizedInfo.Exists(IndexToLanguage(this.clbox_Language.SelectedIndex)))
            {

                // Disable, this is a language not present in the theme, so, no point in allowing changes                                                                                 
                this.DisableThemeInfo();
            }
            else
            {
                this.EnableThemeInfo();
            }

            // Runs in every case, so LastIndex always follows the selection, even for a disabled
            // language whose boxes are simply cleared.
            this.SaveThemeText();
        }

        private void DisableThemeInfo()
        {
            this.txt_Themename.Enabled = false;
            this.txt_Author.Enabled = false;
            this.combo_Genre.Enabled = false;
            this.txt_Url.Enabled = false;
            this.txt_Version.Enabled = false;
            this.txt_Comment.Enabled = false;
            this.btn_ThemeIconBrowse.Enabled = false;
            this.btn_CreatorIconBrowse.Enabled = false;
            // Preview generation is switched off together with the text, while a language without
            // an entry is selected.
            this.btn_Generatepreview.Enabled = false;
            
        }

        private void EnableThemeInfo()
        {
            this.txt_Themename.Enabled = true;
            this.txt_Author.Enabled = true;
            this.combo_Genre.Enabled = true;
            this.txt_Url.Enabled = true;
            this.txt_Version.Enabled = true;
            this.txt_Comment.Enabled = true;
            this.btn_ThemeIconBrowse.Enabled = true;
            this.btn_CreatorIconBrowse.Enabled = true;
            this.btn_Generatepreview.Enabled = true;
        }

        private void FontListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list index directly as the font selection; the order Original, Rounded,
            // Pop is the stored order.
            this.themeManager.myTheme.Font.selection = this.FontListBox.SelectedIndex;
        }

        private void PointerXnumericUpDown_ValueChanged(object sender, EventArgs e)
        {

            // Both spinners pass the current X and Y together, so changing one keeps the other's
            // value.
            this.SetPointer((int)this.PointerXnumericUpDown.Value, (int)this.PointerYnumericUpDown.Value, this.PointersListbox.SelectedIndex);
        }

        private void PointerYnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.SetPointer((int)this.PointerXnumericUpDown.Value, (int)this.PointerYnumericUpDown.Value, this.PointersListbox.SelectedIndex);
        }

        private void buttonPointerBrowse_Click(object sender, EventArgs e)
        {
            // Sets the PNG filter that SetNewPointer's dialog uses.
            this.openFileDialog.Filter = "PNG Files|*.png";

            this.SetNewPointer();
        }

        private void PointersListbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so a pointer with no image in the theme shows an empty box.
            this.pictureBoxPointer.Image = null;
            this.SetPointerIcon();
        }

        private void CursorTest(Image image)
        {
            // Turns the image into an icon handle and uses it as this form's cursor.
            Bitmap bmp = new Bitmap(image);
            IntPtr hicon = bmp.GetHicon();
            Cursor cursor = new Cursor(hicon);
            this.Cursor = cursor;
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var aboutBox = new About();
            aboutBox.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.SaveThemeText();
            this.SaveXML();
        }

        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.LoadTheme();
        }

        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.CreateNewTheme();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.ExtractP3TFile();
        }

        private void SaveCurrentPointer(int index)
        {
             // Records which pointer was selected when this save ran.
             this.LastPointerIndex = PointersListbox.SelectedIndex;
             string x = this.PointerXnumericUpDown.Value.ToString();
            string y = this.PointerYnumericUpDown.Value.ToString();
            // Each case writes the spinner values to the pointer given by the argument, which may
            // differ from the current selection.
            switch ((Pointers)index)
                {
                    case Pointers.ArrowPointer:
                        this.themeManager.myTheme.PointerTable.SetPointerOffsets(DravoRa.ThemeTool.Pointers.ArrowPointer, x, y);
                        break;
                    case Pointers.FingerPointer:
                        this.themeManager.myTheme.PointerTable.SetPointerOffsets(DravoRa.ThemeTool.Pointers.FingerPointer, x, y);
                        break;
                    case Pointers.ClickPointer:
                        this.themeManager.myTheme.PointerTable.SetPointerOffsets(DravoRa.ThemeTool.Pointers.ClickPointer, x, y);
                        break;
                    case Pointers.PenPointer:
                        this.themeManager.myTheme.PointerTable.SetPointerOffsets(DravoRa.ThemeTool.Pointers.PenPointer, x, y);
                        break;
                    case Pointers.HandPointer:
                        this.themeManager.myTheme.PointerTable.SetPointerOffsets(DravoRa.ThemeTool.Pointers.HandPointer, x, y);
                        break;
                    case Pointers.GrabPointer:
                        this.themeManager.myTheme.PointerTable.SetPointerOffsets(DravoRa.ThemeTool.Pointers.GrabPointer, x, y);
                        break;
                }
        }

        private void SetPointerIcon()
        {
            // Offsets are saved here only when PointerInit is false; InitMemberVariables sets it
            // true.
            if (this.PointerInit == false)
            {
                this.SaveCurrentPointer(LastPointerIndex);
                this.PointerInit = false;
            }

            // Setting the spinner values below raises their ValueChanged handlers. With this flag
            // set, those handlers only move the dot.
            this.PointerChanging = true;

            // The image name and the two offsets come from the theme for the pointer now selected.
            string file = this.themeManager.myTheme.PointerTable.GetPointerSource((DravoRa.ThemeTool.Pointers)this.PointersListbox.SelectedIndex);
            int[] offset = this.themeManager.myTheme.PointerTable.GetPointerOffsets((DravoRa.ThemeTool.Pointers)this.PointersListbox.SelectedIndex);
            this.LoadPointerIcon(file);
            // A spinner raises ValueChanged only when its value actually changes.
            this.PointerXnumericUpDown.Value = offset[0];
            this.PointerYnumericUpDown.Value = offset[1];
            // Every later spinner change is written to the pointer currently selected in the list.
            this.PointerChanging = false;
        }

        private void buttonDeleteTopIcon_Click(object sender, EventArgs e)
        {
            this.DeleteTopIcon(this.lbox_MainIcons.SelectedIndex);
        }

        private void buttonDeleteBottomIcon_Click(object sender, EventArgs e)
        {
            this.DeleteBottomIcon(this.lbox_MainIcons.SelectedIndex, this.lbox_ChildIcons.SelectedIndex);
        }

        private void DeleteTopIcon(int index)
        {
            // Clears the preview and stores a null path for this icon's XmlId; the image file
            // stays in the theme folder.
            this.TopImage.Image = null;
            string id = this.IconDefinitions.MainIcon[index].XmlId;
            this.themeManager.SetIconPath(id, null);
        }

        private void DeleteBottomIcon(int index, int child)
        {
            this.BottomImage.Image = null;
            // The same as DeleteTopIcon, for the selected sub icon's XmlId.
            string id = this.IconDefinitions.MainIcon[index].SubIcons[child].XmlId;
            this.themeManager.SetIconPath(id, null);
        }

        /// <summary>
        /// Shows the default layout in a window of its own over the open theme, with the icon
        /// definitions loaded here; its controls work on the theme through Helpers.
        /// </summary>
        private void defaultLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Text edits are stored before the view opens, so it works on the current theme.
            this.SaveThemeText();
            // The view receives the loaded icon definitions, and the empty form is sized to fit
            // it.
            var view = new FormStyles.DefaultThemeView(this.IconDefinitions);
            var frm = new Form();
            frm.Text = this.defaultLayoutToolStripMenuItem.Text;
            frm.ClientSize = view.Size;
            frm.Controls.Add(view);
            frm.ShowDialog();
            // After the modal view closes, every tab is refilled from the theme it may have
            // changed.
            this.ThemeLoaded();
        }

        private void wYSIWYGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var wysiwyg = new WYSIWYG();
            wysiwyg.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        private void PS3ThemeBuilder_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F5 reaches the form from any focused control. Comparing KeyData
            // means only F5 with no modifier keys counts.
            if (e.KeyData == Keys.F5)
            {
                this.TestDriveIt();
            }
        }

        private void TestDriveButton_Click(object sender, EventArgs e)
        { 
            this.TestDriveIt();
        }

        private void TestDriveIt()
        {
            // Saves first, so the simulator reads the current state of the theme.
            this.SaveThemeText();
            this.SaveXML();
            try
            {
                // The simulator is looked up in a fixed folder under Program Files. A missing
                // executable shows a message and nothing starts.
                string simulatorDir = Path.GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Xross Media Simulator")) + Path.DirectorySeparatorChar;
                // The path is quoted the same way as in GenerateTheme, so a path with spaces stays
                // one argument.
                string filename = this.CurrentXMLFile.Replace(this.CurrentXMLFile, "\"" + this.CurrentXMLFile + "\"");
                if (!File.Exists(simulatorDir + "XrossMediaSimulator.exe"))
                {
                    MessageBox.Show("It appears that the Xross Media Simulator is not installed.");
                    return;
                }

                Process pr = new Process();
                pr.EnableRaisingEvents = false;
                pr.StartInfo.WorkingDirectory = simulatorDir;
                pr.StartInfo.Arguments = filename;
                pr.StartInfo.FileName = simulatorDir + "XrossMediaSimulator.exe";
                pr.Start();
                // Blocks the UI thread until the simulator exits. A nonzero exit code, or any
                // exception, shows the same generic message.
                pr.WaitForExit();
                if (pr.ExitCode != 0)
                {
                    MessageBox.Show("An error has occured");
                }
            }
            catch
            {
                MessageBox.Show("An error has occured");
            }
        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // Opens the donation page in the browser through OpenLink.
            OpenLink("http://www.themebuilder.example/donate.html");
        }

        private void button1_Click_2(object sender, EventArgs e)
        {

        }

        private void butDeletePointer_Click(object sender, EventArgs e)
        {
            this.DeletePointerIcon(this.PointersListbox.SelectedIndex);
        }

        private void DeletePointerIcon(int pointer)
        {
            this.pictureBoxPointer.Image = null;
            // Clears the pointer's image name, and also its offsets, which are stored as null
            // strings.
            this.themeManager.myTheme.PointerTable.SetPointerSource((DravoRa.ThemeTool.Pointers)pointer, null);
            this.themeManager.myTheme.PointerTable.SetPointerOffsets((DravoRa.ThemeTool.Pointers)pointer, null, null);
        }

        private int LoadVagFile()
        {
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                // Returns 0 when cancelled, otherwise the chosen file's length in bytes cast to
                // int.
                return 0;
            }

            string file = this.openFileDialog.FileName;
            FileInfo f = new FileInfo(file);
           return (int)f.Length;
        }


        private void ll_PreviewTheme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Links without data are ignored.
            if (e.Link.LinkData != null)
            {
                OpenLink(e.Link.LinkData.ToString());
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Without a selected sound there is nothing to assign, so no dialog opens.
            if (this.lb_sounds.SelectedIndex >= 0)
            {
                this.SetSound(this.lb_sounds.SelectedIndex);
            }
        }

        private void lb_sounds_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the file name the theme stores for the newly selected sound.
            this.SetSoundEffectTextbox(this.lb_sounds.SelectedIndex);
        }


        private void GetRemainingSEBytes()
        {
            // The bar is reset before the sizes are summed.
            this.progressBar2.Value = 0;
            int size = 0;
            foreach (DravoRa.ThemeTool.se file in this.themeManager.myTheme.SeTable.sebases)
            {
                // Each sound's name is relative to the theme folder. A missing file counts as 0
                // bytes.
                string tfile = this.CurrentThemeDir + file.left;

                if (File.Exists(tfile))
                {
                    FileInfo fi = new FileInfo(tfile);
                    size += (int)fi.Length;
                }
            }

            // Can go negative. For example, files of 200000 and 70000 bytes total 270000, leaving
            // -7856, which label3 shows.
            this.SoundEffectBytesRemaining = 262144 - size;
            // The bar cannot exceed its Maximum, so any total at or above 262144 fills it.
            if (size < this.progressBar2.Maximum)
            {
                this.progressBar2.Value = size;
            }
            else
            {
                this.progressBar2.Value = this.progressBar2.Maximum;
            }

            this.label3.Text = this.SoundEffectBytesRemaining.ToString();
        }

        private void SetSoundEffectTextbox(int item)
        {
            this.tb_SoundEffect.Text = "";
            // The list index is cast to SoundEffects, so the list order must match the enum order.
            this.tb_SoundEffect.Text = this.themeManager.myTheme.SeTable.GetSound((DravoRa.ThemeTool.SoundEffects)item);
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
           this.DeleteSoundEffect(this.lb_sounds.SelectedIndex);
        }

        internal void SetSound(int item)
        {
           
            this.openFileDialog.Filter = "Audio Files (Wav or Vag)|*.wav;*.vag|VAG Files|*.vag|WAV Files|*.wav";
            // Cleared, so the dialog does not offer the last chosen file of another type.
            this.openFileDialog.FileName = "";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The stored name is the chosen file's name, adjusted below when a WAV is converted.
            string tvagfile = PS3ThemeBuilder.GetFileName(this.openFileDialog.FileName);

            // A WAV file is converted into the theme folder as VAG under the name WavToVag gives it,
            // which keeps the case (file names may tell case apart): "Beep.wav" is stored as
            // "Beep.vag". A VAG file is copied unchanged.
            if (this.openFileDialog.FileName.ToLower().EndsWith(".wav"))
            {
                this.TopLevel = true;
                // The conversion writes into the theme folder and is given the install folder's
                // full path.
                this.VagTools.WavToVag(this.openFileDialog.FileName, this.CurrentThemeDir, Path.GetFullPath(this.InstallLocation));
                tvagfile = tvagfile.Replace(".wav", ".vag");
            }
            else
            {
                // A VAG file is copied into the theme folder under its own name.
                this.CopyFileToThemeDir(this.openFileDialog.FileName);
            }

            // Only the file name is stored for this sound.
            this.themeManager.myTheme.SeTable.SetSound((DravoRa.ThemeTool.SoundEffects) item, tvagfile);
            // The budget and the file box are refreshed from the updated table.
            this.GetRemainingSEBytes();
            this.SetSoundEffectTextbox(lb_sounds.SelectedIndex);
        }

        private void DeleteSoundEffect(int item)
        {
            // Clears the table entry; the sound file stays in the theme folder.
            this.themeManager.myTheme.SeTable.SetSound((DravoRa.ThemeTool.SoundEffects)item, null);
            this.tb_SoundEffect.Text = "";
            // Recomputes the budget from the table's current entries.
            this.GetRemainingSEBytes();
        }

        private void PlayTheVag(int index)
        {
            // Disabled so playback cannot be started again while a sound is playing.
            this.btn_Play.Enabled = false;
            string file = this.themeManager.myTheme.SeTable.GetSound((DravoRa.ThemeTool.SoundEffects)index);

            // Without a stored name, or without the file on disk, the button is re-enabled and
            // nothing plays.
            if (string.IsNullOrEmpty(file) || !File.Exists(this.CurrentThemeDir + file))
            {
                this.btn_Play.Enabled = true;
                return;
            }

            string filename = this.CurrentThemeDir + file;
            if (!File.Exists(filename))
            {
                return;
            }

            this.VagTools.PlaySound(filename);
            // Waits on the UI thread: one second first, then until VagTools reports playback has
            // stopped. The button is enabled again only after that.
            Thread.Sleep(1000);

            while (this.VagTools.Playing)
            {
                
            }
            
            this.btn_Play.Enabled = true;
        }

        private void btn_Play_Click_1(object sender, EventArgs e)
        {
             this.PlayTheVag(this.lb_sounds.SelectedIndex);
        }

        private void btn_BrowseNotification_Click(object sender, EventArgs e)
        {
            // A cancelled dialog gives null, which SetNotificationIcon's size check rejects.
            this.SetNotificationIcon(this.OpenPngFile());
        }

        private void btn_DeleteNotification_Click(object sender, EventArgs e)
        {
            this.DeleteNotificationIcon();
        }

        private void SetNotificationIcon(string file)
        {
            // The notification icon must be exactly 64 × 64.
            if (!ValidateImage(file, 64, 64))
            {
                return;
            }

            this.CopyFileToThemeDir(file);
            // Drawn into a new 128 × 128 bitmap, twice the validated size, to fill the preview
            // box.
            Bitmap bmp = new Bitmap(Global.GetImage(file), new Size(128, 128));
            this.pic_NotificationIcon.Image = bmp;
            // Only the file name is stored, resolved against the theme folder when loaded.
            this.themeManager.myTheme.Notification.src = GetFileName(file);
        }

        private void DeleteNotificationIcon()
        {
            this.pic_NotificationIcon.Image = null;
            // Clears the theme's reference; the file stays in the theme folder.
            this.themeManager.myTheme.Notification.src = null;
        }

        private void launchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless IconManager.exe is in the install folder.
                if (File.Exists(Path.Combine(this.InstallLocation, "IconManager.exe")))
                {
                    Process pr = new Process();
                    pr.EnableRaisingEvents = true;
                    pr.StartInfo.WorkingDirectory = this.InstallLocation;
                    pr.StartInfo.FileName = Path.GetFullPath(Path.Combine(this.InstallLocation, "IconManager.exe"));
                    pr.Start();
                    // The form is hidden while the tool runs, and this call blocks until the tool
                    // exits.
                    this.Visible = false;
                    pr.WaitForExit();
                    this.Visible = true;
                    // The icon definitions are reloaded and the top-level list refilled
                    // afterwards, so edits made to IconDefinition.xml meanwhile take effect.
                    this.LoadThemeDefinition();
                    this.PopulateMainMenuListBox();
                }
            }
            catch (System.Exception ex)
            {
                LogErrors(ex);
            }
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // Uses the selected sound; EnableUI selects the first one when a theme is loaded.
            this.SetSound(this.lb_sounds.SelectedIndex);
        }

        private void button1_Click_4(object sender, EventArgs e)
        {
            this.DeleteSoundEffect(this.lb_sounds.SelectedIndex);
        }

        private void btn_UploadPreview_Click(object sender, EventArgs e)
        {
            this.UploadPreview();
        }

        private void UploadPreview()
        {
            this.openFileDialog.Filter = "PNG Files|*.png";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string file = this.openFileDialog.FileName;
            // Uploaded previews must be exactly 480 × 270.
            if (!ValidateImage(file, 480, 270))
            {
                return;
            }

            this.pic_PreviewImage.Image = Global.GetImage(file);
            this.CopyFileToThemeDir(file);
            // The preview name is stored only in the default information, whichever language is
            // selected.
            this.themeManager.myTheme.InfoTable.Info.preview = GetFileName(file);
        }

        private void pic_Advert_Click(object sender, EventArgs e)
        {
            // Uses the current advert's address when it has one, otherwise a fixed default site.
            if (this.ad != null && !string.IsNullOrEmpty(this.ad.Url))
            {
                OpenLink(this.ad.Url);
            }
            else
            {
                OpenLink("http://www.themebuilder.example");
            }
        }

        /// <summary>
        /// Hands a web address to the desktop's browser. Under Mono on Unix Process.Start cannot
        /// open an address itself, so it goes to xdg-open.
        /// </summary>
        private static void OpenLink(string url)
        {
            // The platform check chooses the launcher.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
