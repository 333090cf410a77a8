namespace PS3ThemeManager
{
    partial class WYSIWYG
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
            this.panel_ThemeInfo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_ThemeInfo
            // 
            this.panel_ThemeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ThemeInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_ThemeInfo.Location = new System.Drawing.Point(0, 0);
            this.panel_ThemeInfo.Name = "panel_ThemeInfo";
            this.panel_ThemeInfo.Size = new System.Drawing.Size(224, 665);
            this.panel_ThemeInfo.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(230, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 665);
            this.panel1.TabIndex = 1;
            // 
            // WYSIWYG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 665);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_ThemeInfo);
            this.Name = "WYSIWYG";
            this.Text = "WYSIWYG";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_ThemeInfo;
        private System.Windows.Forms.Panel panel1;

    }
}
