/*
 * Lets the user pick one of four preview styles and one background set, then opens the matching
 * preview window. The caller uses ShowIt, which stores the save directory and theme in fields,
 * lists the theme's background sets, and shows the form modally. Each style selection goes through
 * listBox1_SelectedIndexChanged to SetDescription, which shows one of four stacked sample
 * pictures. Generate reads both selections and passes them, with the stored directory, theme and
 * the theme's selection colour, to a new preview form. Captions are replaced at construction with
 * strings from Global's resource manager.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace PS3ThemeManager
{
    /// <summary>
    /// Modal dialog for choosing a preview style and a background set. Open it through ShowIt,
    /// which supplies the theme and save directory.
    /// </summary>
    public class GenPreview : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxStyleA;
        private System.Windows.Forms.Label labelSelectPreviewStyle;
        /// <summary>
        /// Its item index, 0 to 3, picks both the sample picture in SetDescription and the preview
        /// form in buttonGenerate_Click.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.PictureBox pictureBoxStyleB;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelSelectBackground;
        /// <summary>
        /// Stays empty until ShowIt fills it with one entry per background set of the theme.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxBackGroundSets;
        private System.Windows.Forms.PictureBox pictureBoxStyleC;
        private System.Windows.Forms.PictureBox pictureBoxStyleD;
        /// <summary>
        /// SetCulture must run after InitializeComponent, because it writes to labels and buttons
        /// that InitializeComponent creates.
        /// </summary>
        public GenPreview()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Reduces flicker when the stacked style pictures are swapped.
            this.DoubleBuffered = true;

            // set all the strings with appropriate translations
            SetCulture();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; a finalizer call passes
            // false and goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenPreview));
            this.pictureBoxStyleA = new System.Windows.Forms.PictureBox();
            this.labelSelectPreviewStyle = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pictureBoxStyleB = new System.Windows.Forms.PictureBox();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelSelectBackground = new System.Windows.Forms.Label();
            this.listBoxBackGroundSets = new System.Windows.Forms.ListBox();
            this.pictureBoxStyleC = new System.Windows.Forms.PictureBox();
            this.pictureBoxStyleD = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleD)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxStyleA
            // 
            this.pictureBoxStyleA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxStyleA.BackgroundImage")));
            this.pictureBoxStyleA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxStyleA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxStyleA.Location = new System.Drawing.Point(167, 25);
            this.pictureBoxStyleA.Name = "pictureBoxStyleA";
            this.pictureBoxStyleA.Size = new System.Drawing.Size(480, 261);
            this.pictureBoxStyleA.TabIndex = 0;
            this.pictureBoxStyleA.TabStop = false;
            // 
            // labelSelectPreviewStyle
            // 
            this.labelSelectPreviewStyle.AutoSize = true;
            this.labelSelectPreviewStyle.Location = new System.Drawing.Point(9, 9);
            this.labelSelectPreviewStyle.Name = "labelSelectPreviewStyle";
            this.labelSelectPreviewStyle.Size = new System.Drawing.Size(110, 13);
            this.labelSelectPreviewStyle.TabIndex = 1;
            this.labelSelectPreviewStyle.Text = "Select a preview style";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            "Xross Media Bar",
            "Expanded XMB",
            "Playstation 3 (PS3)",
            "Home Row"});
            this.listBox1.Location = new System.Drawing.Point(12, 25);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(149, 69);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // pictureBoxStyleB
            // 
            this.pictureBoxStyleB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxStyleB.BackgroundImage")));
            this.pictureBoxStyleB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxStyleB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxStyleB.Location = new System.Drawing.Point(167, 25);
            this.pictureBoxStyleB.Name = "pictureBoxStyleB";
            this.pictureBoxStyleB.Size = new System.Drawing.Size(480, 261);
            this.pictureBoxStyleB.TabIndex = 3;
            this.pictureBoxStyleB.TabStop = false;
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(12, 292);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(149, 23);
            this.buttonGenerate.TabIndex = 4;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(167, 292);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(149, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelSelectBackground
            // 
            this.labelSelectBackground.AutoSize = true;
            this.labelSelectBackground.Location = new System.Drawing.Point(9, 97);
            this.labelSelectBackground.Name = "labelSelectBackground";
            this.labelSelectBackground.Size = new System.Drawing.Size(138, 13);
            this.labelSelectBackground.TabIndex = 7;
            this.labelSelectBackground.Text = "Select a background to use";
            // 
            // listBoxBackGroundSets
            // 
            this.listBoxBackGroundSets.FormattingEnabled = true;
            this.listBoxBackGroundSets.Location = new System.Drawing.Point(12, 113);
            this.listBoxBackGroundSets.Name = "listBoxBackGroundSets";
            this.listBoxBackGroundSets.Size = new System.Drawing.Size(149, 173);
            this.listBoxBackGroundSets.TabIndex = 20;
            // 
            // pictureBoxStyleC
            // 
            this.pictureBoxStyleC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxStyleC.BackgroundImage")));
            this.pictureBoxStyleC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxStyleC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxStyleC.Location = new System.Drawing.Point(167, 25);
            this.pictureBoxStyleC.Name = "pictureBoxStyleC";
            this.pictureBoxStyleC.Size = new System.Drawing.Size(480, 261);
            this.pictureBoxStyleC.TabIndex = 21;
            this.pictureBoxStyleC.TabStop = false;
            // 
            // pictureBoxStyleD
            // 
            this.pictureBoxStyleD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxStyleD.BackgroundImage")));
            this.pictureBoxStyleD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxStyleD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxStyleD.Location = new System.Drawing.Point(167, 25);
            this.pictureBoxStyleD.Name = "pictureBoxStyleD";
            this.pictureBoxStyleD.Size = new System.Drawing.Size(480, 261);
            this.pictureBoxStyleD.TabIndex = 22;
            this.pictureBoxStyleD.TabStop = false;
            // 
            // GenPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(659, 323);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxStyleC);
            this.Controls.Add(this.pictureBoxStyleB);
            this.Controls.Add(this.pictureBoxStyleD);
            this.Controls.Add(this.listBoxBackGroundSets);
            this.Controls.Add(this.labelSelectBackground);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.labelSelectPreviewStyle);
            this.Controls.Add(this.pictureBoxStyleA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GenPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Preview";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStyleD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds null until ShowIt sets it, and is passed unchanged to the preview form.
        /// </summary>
        string SaveDirectory;
        /// <summary>
        /// This default instance is replaced by the caller's theme in ShowIt, and that theme then
        /// supplies the background count and the selection colour.
        /// </summary>
        private DravoRa.ThemeTool.ThemeManager ThemeTools = new DravoRa.ThemeTool.ThemeManager();
        /// <summary>
        /// Only the two labels and two buttons are translated; the window title and the style names
        /// keep their designer text.
        /// </summary>
        private void SetCulture()
        {
            labelSelectPreviewStyle.Text = Global.m_ResourceManager.GetString("SelectPreviewStyle");
            labelSelectBackground.Text = Global.m_ResourceManager.GetString("SelectBackground");
            buttonGenerate.Text = Global.m_ResourceManager.GetString("Generate");
            buttonClose.Text = Global.m_ResourceManager.GetString("Close");
        }
        /// <summary>
        /// Replaces the theme set at construction, fills one background entry per BgImage, and
        /// blocks until the dialog closes.
        /// </summary>
        internal void ShowIt(string dir, DravoRa.ThemeTool.ThemeManager theme)
        {
            SaveDirectory = dir;
            ThemeTools = theme;

            // Going from -1 to 0 raises SelectedIndexChanged, which makes style A the only visible
            // picture.
            listBox1.SelectedIndex = 0;
            pictureBoxStyleB.Visible = false;

            // Entry i names BgImage index i, so the list's SelectedIndex is passed on directly as
            // the set number.
            for (int i = 0; i < ThemeTools.myTheme.BgImageTable.BgImage.Count; i++)
            {
                listBoxBackGroundSets.Items.Add("Background set " + i.ToString());
            }
            // With no background sets nothing is selected, and Generate passes -1 as the set
            // index.
            if (listBoxBackGroundSets.Items.Count > 0)
                listBoxBackGroundSets.SelectedIndex = 0;

            
            ShowDialog();
        }
        /// <summary>
        /// ControlBox is off, so this button is the visible way to close the dialog.
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // For a modal form, Close hides it and ends the ShowDialog call in ShowIt, so control
            // returns to ShowIt's caller.
            this.Close();
        }

        /// <summary>
        /// The style indexes follow the Items order in InitializeComponent: 0 opens PreviewA
        /// through 3 opens PreviewD. With no style selected, nothing opens.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == 0)
            {
                PreviewA preview = new PreviewA();
                // The set index and the theme's selection colour are read at each click, so every
                // Generate uses the current choices.
                preview.ShowIt(SaveDirectory, ThemeTools, listBoxBackGroundSets.SelectedIndex, ThemeTools.myTheme.Color.selection);
            }
            else if (listBox1.SelectedIndex == 1)
            {
                PreviewB preview = new PreviewB();
                preview.ShowIt(SaveDirectory, ThemeTools, listBoxBackGroundSets.SelectedIndex, ThemeTools.myTheme.Color.selection);
            }
            else if (listBox1.SelectedIndex == 2)
            {
                PreviewC preview = new PreviewC();
                preview.ShowIt(SaveDirectory, ThemeTools, listBoxBackGroundSets.SelectedIndex, ThemeTools.myTheme.Color.selection);
            }
            else if (listBox1.SelectedIndex == 3)
            {
                PreviewD preview = new PreviewD();
                preview.ShowIt(SaveDirectory, ThemeTools, listBoxBackGroundSets.SelectedIndex, ThemeTools.myTheme.Color.selection);
            }
        }

        /// <summary>
        /// The four style pictures share one location and size, so exactly one is shown per index.
        /// Any other value leaves visibility unchanged.
        /// </summary>
        private void SetDescription(int value)
        {
            // A SelectedIndex of -1 matches no case, so all pictures keep their previous
            // visibility.
            switch (value)
            {
                case 0:
                    pictureBoxStyleA.Visible = true;
                    pictureBoxStyleB.Visible = false;
                    pictureBoxStyleC.Visible = false;
                    pictureBoxStyleD.Visible = false;
                    break;
                case 1:
                    pictureBoxStyleA.Visible = false;
                    pictureBoxStyleB.Visible = true;
                    pictureBoxStyleC.Visible = false;
                    pictureBoxStyleD.Visible = false;
                    break;
                case 2:
                    pictureBoxStyleA.Visible = false;
                    pictureBoxStyleB.Visible = false;
                    pictureBoxStyleC.Visible = true;
                    pictureBoxStyleD.Visible = false;
                    break;
                case 3:
                    pictureBoxStyleA.Visible = false;
                    pictureBoxStyleB.Visible = false;
                    pictureBoxStyleC.Visible = false;
                    pictureBoxStyleD.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Raised both by user clicks and by ShowIt setting index 0, so the first picture is
        /// already chosen before the dialog appears.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDescription(listBox1.SelectedIndex);
        }

    }
}
