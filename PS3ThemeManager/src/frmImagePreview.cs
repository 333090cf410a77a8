using System;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Shows the preview picture that the caller puts in BackgroundImage, stretched over the
    /// 480x270 client area. A click closes it.
    /// </summary>
    public class frmImagePreview : Form
    {
        public frmImagePreview()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmImagePreview
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(480, 270);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmImagePreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Global.m_ResourceManager.GetString("ThemePreview");
            this.Click += new System.EventHandler(this.frmImagePreview_Click);
            this.ResumeLayout(false);
        }

        private void frmImagePreview_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
