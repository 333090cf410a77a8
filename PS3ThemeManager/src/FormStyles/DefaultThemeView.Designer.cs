namespace PS3ThemeManager.FormStyles
{
    partial class DefaultThemeView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.TestDriveButton = new System.Windows.Forms.Button();
            this.buttonOpenTheme = new System.Windows.Forms.Button();
            this.buttonSaveTheme = new System.Windows.Forms.Button();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonGenerateTheme = new System.Windows.Forms.Button();
            this.themeInformation1 = new ThemeInformation();
            this.icons1 = new PS3ThemeManager.FormStyles.DefaultComponents.Icons();
            this.colorsAndFont1 = new PS3ThemeManager.FormStyles.DefaultComponents.ColorsAndFont();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(446, 499);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.themeInformation1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(438, 473);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Theme Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.icons1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(438, 473);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Icons";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.colorsAndFont1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(438, 473);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Color, Sound, Font, & Pointers";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(438, 473);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Backgrounds";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 502);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(435, 30);
            this.label4.TabIndex = 37;
            this.label4.Text = "VAG Preview Powered by: FMOD Sound System, copyright © Firelight Technologies Pty" +
                ", Ltd., 1994-2009.";
            // 
            // TestDriveButton
            // 
            this.TestDriveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TestDriveButton.Enabled = false;
            this.TestDriveButton.Location = new System.Drawing.Point(250, 536);
            this.TestDriveButton.Name = "TestDriveButton";
            this.TestDriveButton.Size = new System.Drawing.Size(75, 23);
            this.TestDriveButton.TabIndex = 42;
            this.TestDriveButton.Text = "Test Drive";
            this.TestDriveButton.UseVisualStyleBackColor = true;
            // 
            // buttonOpenTheme
            // 
            this.buttonOpenTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpenTheme.Location = new System.Drawing.Point(7, 536);
            this.buttonOpenTheme.Name = "buttonOpenTheme";
            this.buttonOpenTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenTheme.TabIndex = 39;
            this.buttonOpenTheme.Text = "Open Theme";
            this.buttonOpenTheme.UseVisualStyleBackColor = true;
            // 
            // buttonSaveTheme
            // 
            this.buttonSaveTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveTheme.Enabled = false;
            this.buttonSaveTheme.Location = new System.Drawing.Point(88, 536);
            this.buttonSaveTheme.Name = "buttonSaveTheme";
            this.buttonSaveTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveTheme.TabIndex = 40;
            this.buttonSaveTheme.Text = "Save Theme";
            this.buttonSaveTheme.UseVisualStyleBackColor = true;
            // 
            // buttonQuit
            // 
            this.buttonQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonQuit.Location = new System.Drawing.Point(364, 536);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 43;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            // 
            // buttonGenerateTheme
            // 
            this.buttonGenerateTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGenerateTheme.Enabled = false;
            this.buttonGenerateTheme.Location = new System.Drawing.Point(169, 536);
            this.buttonGenerateTheme.Name = "buttonGenerateTheme";
            this.buttonGenerateTheme.Size = new System.Drawing.Size(75, 23);
            this.buttonGenerateTheme.TabIndex = 41;
            this.buttonGenerateTheme.Text = "Build Theme";
            this.buttonGenerateTheme.UseVisualStyleBackColor = true;
            // 
            // themeInformation1
            // 
            this.themeInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.themeInformation1.Location = new System.Drawing.Point(3, 3);
            this.themeInformation1.Name = "themeInformation1";
            this.themeInformation1.Size = new System.Drawing.Size(432, 467);
            this.themeInformation1.TabIndex = 0;
            // 
            // icons1
            // 
            this.icons1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icons1.Location = new System.Drawing.Point(0, 0);
            this.icons1.Name = "icons1";
            this.icons1.Size = new System.Drawing.Size(438, 473);
            this.icons1.TabIndex = 0;
            // 
            // colorsAndFont1
            // 
            this.colorsAndFont1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorsAndFont1.Location = new System.Drawing.Point(3, 3);
            this.colorsAndFont1.Name = "colorsAndFont1";
            this.colorsAndFont1.Size = new System.Drawing.Size(432, 467);
            this.colorsAndFont1.TabIndex = 0;
            // 
            // DefaultThemeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TestDriveButton);
            this.Controls.Add(this.buttonOpenTheme);
            this.Controls.Add(this.buttonSaveTheme);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.buttonGenerateTheme);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tabControl1);
            this.Name = "DefaultThemeView";
            this.Size = new System.Drawing.Size(449, 562);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private ThemeInformation themeInformation1;
        private DefaultComponents.Icons icons1;
        private DefaultComponents.ColorsAndFont colorsAndFont1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button TestDriveButton;
        private System.Windows.Forms.Button buttonOpenTheme;
        private System.Windows.Forms.Button buttonSaveTheme;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.Button buttonGenerateTheme;
    }
}
