/*
 * Builds a fixed About dialog from Global's resource strings; OK, the accept button, ends it with
 * DialogResult.OK.
 */
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Names the program and its version.
    /// </summary>
    public class About : Form
    {
        private Label labelProduct;
        private Button buttonOk;

        public About()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelProduct = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Location = new System.Drawing.Point(12, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(268, 60);
            this.labelProduct.Text = Global.m_ResourceManager.GetString("ProductName") + "\r\n"
                + Global.m_ResourceManager.GetString("Version") + " " + Global.ThisVersion.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture)
                + "\r\n\r\n" + "VAG Preview Powered by: FMOD Sound System";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(205, 80);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = Global.m_ResourceManager.GetString("Ok");
            // 
            // About
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(292, 115);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Global.m_ResourceManager.GetString("HelpAboutItem").Replace("&", string.Empty);
            this.ResumeLayout(false);
        }
    }
}
