using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;


namespace PS3ThemeManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label LabelThemeName;
		private System.Windows.Forms.TextBox textBoxThemename;
		private System.Windows.Forms.Button ButtonCreatorIconBrowse;
		private System.Windows.Forms.PictureBox Icon_Creator;
		private System.Windows.Forms.Label LabelCreatorIcon;
		private System.Windows.Forms.Button ButtonThemeIconBrowse;
		private System.Windows.Forms.PictureBox Icon_Theme;
		private System.Windows.Forms.Label LabelThemeIcon;
		private System.Windows.Forms.Label LabelComment;
		private System.Windows.Forms.TextBox textBoxComment;
		private System.Windows.Forms.Label LabelVersion;
		private System.Windows.Forms.TextBox textBoxVersion;
		private System.Windows.Forms.Label LabelGenere;
		private System.Windows.Forms.TextBox textBoxGenre;
		private System.Windows.Forms.Label LabelAuthor;
		private System.Windows.Forms.TextBox textBoxAuthor;
		private System.Windows.Forms.Label LabelURL;
		private System.Windows.Forms.TextBox textBoxURL;
		private System.Windows.Forms.Label LabelThemePreview;
		private System.Windows.Forms.Button ButtonViewPreview;
		private System.Windows.Forms.PictureBox PreviewImage;
		private System.Windows.Forms.Button ButtonGeneratepreview;
		private System.Windows.Forms.Label LabelLanguage;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label LabelMainMenuIcons;
		private System.Windows.Forms.ListBox ListboxMainMenuIcons;
		private System.Windows.Forms.ListBox SubLevelIconListbox;
		private System.Windows.Forms.Label LabelSubmenuIcons;
		private System.Windows.Forms.Button buttonBrowseTop;
		private System.Windows.Forms.PictureBox TopImage;
		private System.Windows.Forms.Button buttonBrowseSub;
		private System.Windows.Forms.PictureBox BottomImage;
		private System.Windows.Forms.GroupBox groupBoxThemeColor;
		private System.Windows.Forms.Button buttonGenerateTheme;
		private System.Windows.Forms.Button Color01;
		private System.Windows.Forms.Button Color02;
		private System.Windows.Forms.Button Color12;
		private System.Windows.Forms.Button Color11;
		private System.Windows.Forms.Button Color10;
		private System.Windows.Forms.Button Color09;
		private System.Windows.Forms.Button Color08;
		private System.Windows.Forms.Button Color07;
		private System.Windows.Forms.Button Color06;
		private System.Windows.Forms.Button Color05;
		private System.Windows.Forms.Button Color04;
		private System.Windows.Forms.Button Color03;

		/// <summary>
		/// Reads TEMP at machine scope rather than the user's, so every account shares one working
		/// folder. If that variable is unset the null concatenates as empty and the path becomes
		/// "\PS3TM" at the root of the current drive.
		/// </summary>
		string WorkingDir = (Environment.GetEnvironmentVariable("TEMP", EnvironmentVariableTarget.Machine) + "\\PS3TM");
		/// <summary>
		/// Both start as null; code reading them has to cope with no theme having been opened or
		/// created yet.
		/// </summary>
		string CurrentThemeDir;
		string CurrentXMLFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private PictureBox pictureBoxBackground;
		private Button buttonBackgroundSD;
		private Button buttonBackgroundHD;
		private MenuStrip MenuStrip;
		private ToolStripSeparator toolStripSeparator1;
		private Button buttonQuit;
		private CheckBox checkBoxBackground;
		private bool CloseTheForm = false;
		private Button buttonSaveTheme;
		private Button buttonNewTheme;
		private Button buttonOpenTheme;
		/// <summary>
		/// -1 follows the ListBox convention for "no item selected", so the first real selection
		/// never matches the stored value.
		/// </summary>
		int LastIndex = -1;
		int LastPointerIndex = -1;
		private Button buttonAddBackgroundSet;
		private ListBox listBoxBackGroundSets;
		private bool PointerChanging = false;
		private PictureBox pictureBoxBackgroundSD;
		private Button buttonDeleteBackgroundSet;
		private GroupBox groupBoxBackgroundNotes;
		private Label LabelBackgroundNotes;
		private CheckedListBox clbLanguage;
		private GroupBox groupBoxPointers;
		private ListBox PointersListbox;
		private Label LabelPointerY;
		private Label LabelPointerX;
		private PictureBox pictureBoxPoint;
		private PictureBox pictureBoxPointer;
		private Button buttonPointerBrowse;
		private NumericUpDown PointerYnumericUpDown;
		private NumericUpDown PointerXnumericUpDown;
		private Button TestDriveButton;
		private TabPage tabPage4;
		private Button ButtonExtractP3T;
		private GroupBox GroupBoxMoveToMemoryStick;
		private PictureBox CopyThemePreviewPictureBox;
		private Button ButtonMoveToDrive;
		private Label LabelSelectTheme;
		private ListBox ThemeListBox;
		private Label LabelSelectMemoryStick;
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
		/// <summary>
		/// Created during field initialisation, which runs before the constructor body.
		/// </summary>
		private DriveDetector driveDetector = new DriveDetector();
		private ComboBox USBDriveComboBox;
		private Button buttonDeleteTopIcon;
		private Button buttonDeleteBottomIcon;
		private GroupBox groupBoxFont;
		private ListBox FontListBox;
		private Button butDeletePointer;
		private ToolStripMenuItem toolStripMenuItem1;
		private TabPage tp_UploadTheme;
		private PictureBox PB_Upload;
		private Button button2;
		private ListBox UploadListBox;
		private Label label1;
		private TextBox tb_BBCode;
		private GroupBox groupBoxThemeExtraction;
		private Label label10;
		private GroupBox groupBox2;
		private ProgressBar progressBar2;
		private Label label2;
		private ListBox lb_sounds;
		private Label label3;
		private Button button4;
		private TextBox tb_HTML;
		private Label lbl_HTML;
		private Label lbl_BBCode;
		private LinkLabel ll_PreviewTheme;
		private Label label4;
		private Button button1;
		private TextBox tb_SoundEffect;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only when called from Dispose(); on the finalizer path
			// they may already have been collected and must not be touched.
			if( disposing )
			{
				// The container stays null when the form holds no designer components that need
				// it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Must run on both paths so the base form can release its window handle and other
			// unmanaged resources.
			base.Dispose( disposing );
		}

		}
}
