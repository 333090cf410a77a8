/*
 * Shows a fixed-size dialog that compares the release held in Global.LatestDownload with this
 * program's version, taking every caption from Global.m_ResourceManager. The constructor must call
 * InitializeComponent before it sets any text, because the controls do not exist until then. The
 * Close button returns DialogResult.OK and is also the AcceptButton, so pressing Enter closes the
 * dialog the same way.
 */
using System.Globalization;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Tells of a newer release: the version, release date and details that
    /// Global.IsUpdateAvailable read into Global.LatestDownload, beside this program's version.
    /// </summary>
    public class Updates : Form
    {
        private Label labelAvailableVersion;
        private Label labelYourVersion;
        private Label labelReleaseDate;
        private Label labelUpdateDetails;
        private TextBox txt_Details;
        private Button buttonClose;

        public Updates()
        {
            InitializeComponent();
            this.labelAvailableVersion.Text = Global.m_ResourceManager.GetString("AvailableVersion") + " " + Global.LatestDownload.Version;
            // The "0.0" format with the invariant culture always shows one decimal place with a
            // period. For example, a version of 2 shows as "2.0", and a German system still gets
            // "1.5", not "1,5".
            this.labelYourVersion.Text = Global.m_ResourceManager.GetString("YourVersion") + " " + Global.ThisVersion.ToString("0.0", CultureInfo.InvariantCulture);
            this.labelReleaseDate.Text = Global.m_ResourceManager.GetString("ReleaseDate") + " " + Global.LatestDownload.ReleaseDate;
            this.labelUpdateDetails.Text = Global.m_ResourceManager.GetString("UpdateDetails");
            this.txt_Details.Text = Global.LatestDownload.Details;
            this.buttonClose.Text = Global.m_ResourceManager.GetString("Close");
        }

        private void InitializeComponent()
        {
            this.labelAvailableVersion = new System.Windows.Forms.Label();
            this.labelYourVersion = new System.Windows.Forms.Label();
            this.labelReleaseDate = new System.Windows.Forms.Label();
            this.labelUpdateDetails = new System.Windows.Forms.Label();
            this.txt_Details = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAvailableVersion
            // 
            this.labelAvailableVersion.AutoSize = true;
            this.labelAvailableVersion.Location = new System.Drawing.Point(12, 12);
            this.labelAvailableVersion.Name = "labelAvailableVersion";
            // 
            // labelYourVersion
            // 
            this.labelYourVersion.AutoSize = true;
            this.labelYourVersion.Location = new System.Drawing.Point(12, 32);
            this.labelYourVersion.Name = "labelYourVersion";
            // 
            // labelReleaseDate
            // 
            this.labelReleaseDate.AutoSize = true;
            this.labelReleaseDate.Location = new System.Drawing.Point(12, 52);
            this.labelReleaseDate.Name = "labelReleaseDate";
            // 
            // labelUpdateDetails
            // 
            this.labelUpdateDetails.AutoSize = true;
            this.labelUpdateDetails.Location = new System.Drawing.Point(12, 76);
            this.labelUpdateDetails.Name = "labelUpdateDetails";
            // 
            // txt_Details
            // 
            this.txt_Details.Location = new System.Drawing.Point(15, 94);
            this.txt_Details.Multiline = true;
            this.txt_Details.Name = "txt_Details";
            this.txt_Details.ReadOnly = true;
            this.txt_Details.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Details.Size = new System.Drawing.Size(362, 120);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(302, 222);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            // 
            // Updates
            // 
            this.AcceptButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(389, 257);
            this.Controls.Add(this.labelAvailableVersion);
            this.Controls.Add(this.labelYourVersion);
            this.Controls.Add(this.labelReleaseDate);
            this.Controls.Add(this.labelUpdateDetails);
            this.Controls.Add(this.txt_Details);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Updates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Global.m_ResourceManager.GetString("ProductName");
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
