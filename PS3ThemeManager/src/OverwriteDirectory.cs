/*
 * Modal yes/no question whose buttons close it through their DialogResult; Enter answers Yes and
 * Escape answers No, through AcceptButton and CancelButton.
 */
using System.Windows.Forms;

namespace PS3ThemeManager
{
    /// <summary>
    /// Asks whether an existing theme folder may be overwritten. Yes closes it with
    /// DialogResult.Yes, No with DialogResult.No.
    /// </summary>
    public class OverwriteDirectory : Form
    {
        private Label labelQuestion;
        private Button buttonYes;
        private Button buttonNo;

        public OverwriteDirectory()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelQuestion = new System.Windows.Forms.Label();
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelQuestion
            // 
            this.labelQuestion.Location = new System.Drawing.Point(12, 12);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(300, 48);
            this.labelQuestion.Text = "A theme with this name already exists.\r\nDo you want to overwrite it?";
            // 
            // buttonYes
            // 
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(156, 64);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.Text = Global.m_ResourceManager.GetString("Yes");
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(237, 64);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.Text = Global.m_ResourceManager.GetString("No");
            // 
            // OverwriteDirectory
            // 
            this.AcceptButton = this.buttonYes;
            this.CancelButton = this.buttonNo;
            this.ClientSize = new System.Drawing.Size(324, 99);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OverwriteDirectory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Global.m_ResourceManager.GetString("ThemeExtraction");
            this.ResumeLayout(false);
        }
    }
}
