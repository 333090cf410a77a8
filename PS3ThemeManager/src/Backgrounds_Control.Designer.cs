namespace PS3ThemeManager
{
    partial class Backgrounds_Control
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
            this.btn_DeleteBackgroundSet = new System.Windows.Forms.Button();
            this.btn_AddBackgroundSet = new System.Windows.Forms.Button();
            this.pic_SDBackground = new System.Windows.Forms.PictureBox();
            this.listBoxBackGroundSets = new System.Windows.Forms.ListBox();
            this.buttonBackgroundSD = new System.Windows.Forms.Button();
            this.buttonBackgroundHD = new System.Windows.Forms.Button();
            this.pic_HDBackground = new System.Windows.Forms.PictureBox();
            this.split_Backgrounds = new System.Windows.Forms.SplitContainer();
            this.group_BackgroundSets = new System.Windows.Forms.GroupBox();
            this.split_SetsList_SetButtons = new System.Windows.Forms.SplitContainer();
            this.group_BackgroundPreviews = new System.Windows.Forms.GroupBox();
            this.split_HD_SD = new System.Windows.Forms.SplitContainer();
            this.split_HighDef = new System.Windows.Forms.SplitContainer();
            this.split_LowDef = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SDBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HDBackground)).BeginInit();
            this.split_Backgrounds.Panel1.SuspendLayout();
            this.split_Backgrounds.Panel2.SuspendLayout();
            this.split_Backgrounds.SuspendLayout();
            this.group_BackgroundSets.SuspendLayout();
            this.split_SetsList_SetButtons.Panel1.SuspendLayout();
            this.split_SetsList_SetButtons.Panel2.SuspendLayout();
            this.split_SetsList_SetButtons.SuspendLayout();
            this.group_BackgroundPreviews.SuspendLayout();
            this.split_HD_SD.Panel1.SuspendLayout();
            this.split_HD_SD.Panel2.SuspendLayout();
            this.split_HD_SD.SuspendLayout();
            this.split_HighDef.Panel1.SuspendLayout();
            this.split_HighDef.Panel2.SuspendLayout();
            this.split_HighDef.SuspendLayout();
            this.split_LowDef.Panel1.SuspendLayout();
            this.split_LowDef.Panel2.SuspendLayout();
            this.split_LowDef.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DeleteBackgroundSet
            // 
            this.btn_DeleteBackgroundSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DeleteBackgroundSet.Location = new System.Drawing.Point(84, 3);
            this.btn_DeleteBackgroundSet.Name = "btn_DeleteBackgroundSet";
            this.btn_DeleteBackgroundSet.Size = new System.Drawing.Size(75, 23);
            this.btn_DeleteBackgroundSet.TabIndex = 57;
            this.btn_DeleteBackgroundSet.Text = "Delete Set";
            this.btn_DeleteBackgroundSet.UseVisualStyleBackColor = true;
            // 
            // btn_AddBackgroundSet
            // 
            this.btn_AddBackgroundSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddBackgroundSet.Location = new System.Drawing.Point(3, 3);
            this.btn_AddBackgroundSet.Name = "btn_AddBackgroundSet";
            this.btn_AddBackgroundSet.Size = new System.Drawing.Size(75, 23);
            this.btn_AddBackgroundSet.TabIndex = 56;
            this.btn_AddBackgroundSet.Text = "Add Set";
            this.btn_AddBackgroundSet.UseVisualStyleBackColor = true;
            // 
            // pic_SDBackground
            // 
            this.pic_SDBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_SDBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_SDBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_SDBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_SDBackground.Location = new System.Drawing.Point(0, 0);
            this.pic_SDBackground.Name = "pic_SDBackground";
            this.pic_SDBackground.Size = new System.Drawing.Size(563, 212);
            this.pic_SDBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_SDBackground.TabIndex = 54;
            this.pic_SDBackground.TabStop = false;
            // 
            // listBoxBackGroundSets
            // 
            this.listBoxBackGroundSets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxBackGroundSets.FormattingEnabled = true;
            this.listBoxBackGroundSets.Location = new System.Drawing.Point(0, 0);
            this.listBoxBackGroundSets.Name = "listBoxBackGroundSets";
            this.listBoxBackGroundSets.Size = new System.Drawing.Size(162, 459);
            this.listBoxBackGroundSets.TabIndex = 55;
            // 
            // buttonBackgroundSD
            // 
            this.buttonBackgroundSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackgroundSD.Location = new System.Drawing.Point(383, 4);
            this.buttonBackgroundSD.Name = "buttonBackgroundSD";
            this.buttonBackgroundSD.Size = new System.Drawing.Size(177, 23);
            this.buttonBackgroundSD.TabIndex = 53;
            this.buttonBackgroundSD.Text = "Browse for SD background...";
            this.buttonBackgroundSD.UseVisualStyleBackColor = true;
            // 
            // buttonBackgroundHD
            // 
            this.buttonBackgroundHD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackgroundHD.Location = new System.Drawing.Point(383, 3);
            this.buttonBackgroundHD.Name = "buttonBackgroundHD";
            this.buttonBackgroundHD.Size = new System.Drawing.Size(177, 23);
            this.buttonBackgroundHD.TabIndex = 52;
            this.buttonBackgroundHD.Text = "Browse for HD background...";
            this.buttonBackgroundHD.UseVisualStyleBackColor = true;
            // 
            // pic_HDBackground
            // 
            this.pic_HDBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_HDBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_HDBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_HDBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_HDBackground.Location = new System.Drawing.Point(0, 0);
            this.pic_HDBackground.Name = "pic_HDBackground";
            this.pic_HDBackground.Size = new System.Drawing.Size(563, 211);
            this.pic_HDBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_HDBackground.TabIndex = 51;
            this.pic_HDBackground.TabStop = false;
            // 
            // split_Backgrounds
            // 
            this.split_Backgrounds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_Backgrounds.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.split_Backgrounds.IsSplitterFixed = true;
            this.split_Backgrounds.Location = new System.Drawing.Point(0, 0);
            this.split_Backgrounds.Name = "split_Backgrounds";
            // 
            // split_Backgrounds.Panel1
            // 
            this.split_Backgrounds.Panel1.Controls.Add(this.group_BackgroundSets);
            // 
            // split_Backgrounds.Panel2
            // 
            this.split_Backgrounds.Panel2.Controls.Add(this.group_BackgroundPreviews);
            this.split_Backgrounds.Size = new System.Drawing.Size(761, 519);
            this.split_Backgrounds.SplitterDistance = 178;
            this.split_Backgrounds.TabIndex = 58;
            this.split_Backgrounds.TabStop = false;
            // 
            // group_BackgroundSets
            // 
            this.group_BackgroundSets.Controls.Add(this.split_SetsList_SetButtons);
            this.group_BackgroundSets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_BackgroundSets.Location = new System.Drawing.Point(0, 0);
            this.group_BackgroundSets.Name = "group_BackgroundSets";
            this.group_BackgroundSets.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.group_BackgroundSets.Size = new System.Drawing.Size(178, 519);
            this.group_BackgroundSets.TabIndex = 58;
            this.group_BackgroundSets.TabStop = false;
            this.group_BackgroundSets.Text = "Background Sets";
            // 
            // split_SetsList_SetButtons
            // 
            this.split_SetsList_SetButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_SetsList_SetButtons.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.split_SetsList_SetButtons.IsSplitterFixed = true;
            this.split_SetsList_SetButtons.Location = new System.Drawing.Point(8, 16);
            this.split_SetsList_SetButtons.Name = "split_SetsList_SetButtons";
            this.split_SetsList_SetButtons.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split_SetsList_SetButtons.Panel1
            // 
            this.split_SetsList_SetButtons.Panel1.Controls.Add(this.listBoxBackGroundSets);
            // 
            // split_SetsList_SetButtons.Panel2
            // 
            this.split_SetsList_SetButtons.Panel2.Controls.Add(this.btn_AddBackgroundSet);
            this.split_SetsList_SetButtons.Panel2.Controls.Add(this.btn_DeleteBackgroundSet);
            this.split_SetsList_SetButtons.Size = new System.Drawing.Size(162, 495);
            this.split_SetsList_SetButtons.SplitterDistance = 459;
            this.split_SetsList_SetButtons.TabIndex = 0;
            this.split_SetsList_SetButtons.TabStop = false;
            // 
            // group_BackgroundPreviews
            // 
            this.group_BackgroundPreviews.Controls.Add(this.split_HD_SD);
            this.group_BackgroundPreviews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_BackgroundPreviews.Location = new System.Drawing.Point(0, 0);
            this.group_BackgroundPreviews.Name = "group_BackgroundPreviews";
            this.group_BackgroundPreviews.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.group_BackgroundPreviews.Size = new System.Drawing.Size(579, 519);
            this.group_BackgroundPreviews.TabIndex = 1;
            this.group_BackgroundPreviews.TabStop = false;
            this.group_BackgroundPreviews.Text = "Backgrounds";
            // 
            // split_HD_SD
            // 
            this.split_HD_SD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_HD_SD.IsSplitterFixed = true;
            this.split_HD_SD.Location = new System.Drawing.Point(8, 16);
            this.split_HD_SD.Name = "split_HD_SD";
            this.split_HD_SD.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split_HD_SD.Panel1
            // 
            this.split_HD_SD.Panel1.Controls.Add(this.split_HighDef);
            // 
            // split_HD_SD.Panel2
            // 
            this.split_HD_SD.Panel2.Controls.Add(this.split_LowDef);
            this.split_HD_SD.Size = new System.Drawing.Size(563, 495);
            this.split_HD_SD.SplitterDistance = 245;
            this.split_HD_SD.TabIndex = 0;
            this.split_HD_SD.TabStop = false;
            // 
            // split_HighDef
            // 
            this.split_HighDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_HighDef.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.split_HighDef.IsSplitterFixed = true;
            this.split_HighDef.Location = new System.Drawing.Point(0, 0);
            this.split_HighDef.Name = "split_HighDef";
            this.split_HighDef.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split_HighDef.Panel1
            // 
            this.split_HighDef.Panel1.Controls.Add(this.pic_HDBackground);
            // 
            // split_HighDef.Panel2
            // 
            this.split_HighDef.Panel2.Controls.Add(this.buttonBackgroundHD);
            this.split_HighDef.Size = new System.Drawing.Size(563, 245);
            this.split_HighDef.SplitterDistance = 211;
            this.split_HighDef.TabIndex = 53;
            this.split_HighDef.TabStop = false;
            // 
            // split_LowDef
            // 
            this.split_LowDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_LowDef.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.split_LowDef.IsSplitterFixed = true;
            this.split_LowDef.Location = new System.Drawing.Point(0, 0);
            this.split_LowDef.Name = "split_LowDef";
            this.split_LowDef.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split_LowDef.Panel1
            // 
            this.split_LowDef.Panel1.Controls.Add(this.pic_SDBackground);
            // 
            // split_LowDef.Panel2
            // 
            this.split_LowDef.Panel2.Controls.Add(this.buttonBackgroundSD);
            this.split_LowDef.Size = new System.Drawing.Size(563, 246);
            this.split_LowDef.SplitterDistance = 212;
            this.split_LowDef.TabIndex = 55;
            this.split_LowDef.TabStop = false;
            // 
            // Backgrounds_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.split_Backgrounds);
            this.Name = "Backgrounds_Control";
            this.Size = new System.Drawing.Size(761, 519);
            ((System.ComponentModel.ISupportInitialize)(this.pic_SDBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HDBackground)).EndInit();
            this.split_Backgrounds.Panel1.ResumeLayout(false);
            this.split_Backgrounds.Panel2.ResumeLayout(false);
            this.split_Backgrounds.ResumeLayout(false);
            this.group_BackgroundSets.ResumeLayout(false);
            this.split_SetsList_SetButtons.Panel1.ResumeLayout(false);
            this.split_SetsList_SetButtons.Panel2.ResumeLayout(false);
            this.split_SetsList_SetButtons.ResumeLayout(false);
            this.group_BackgroundPreviews.ResumeLayout(false);
            this.split_HD_SD.Panel1.ResumeLayout(false);
            this.split_HD_SD.Panel2.ResumeLayout(false);
            this.split_HD_SD.ResumeLayout(false);
            this.split_HighDef.Panel1.ResumeLayout(false);
            this.split_HighDef.Panel2.ResumeLayout(false);
            this.split_HighDef.ResumeLayout(false);
            this.split_LowDef.Panel1.ResumeLayout(false);
            this.split_LowDef.Panel2.ResumeLayout(false);
            this.split_LowDef.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_DeleteBackgroundSet;
        private System.Windows.Forms.Button btn_AddBackgroundSet;
        private System.Windows.Forms.PictureBox pic_SDBackground;
        private System.Windows.Forms.ListBox listBoxBackGroundSets;
        private System.Windows.Forms.Button buttonBackgroundSD;
        private System.Windows.Forms.Button buttonBackgroundHD;
        private System.Windows.Forms.PictureBox pic_HDBackground;
        private System.Windows.Forms.SplitContainer split_Backgrounds;
        private System.Windows.Forms.SplitContainer split_HD_SD;
        private System.Windows.Forms.GroupBox group_BackgroundSets;
        private System.Windows.Forms.SplitContainer split_SetsList_SetButtons;
        private System.Windows.Forms.GroupBox group_BackgroundPreviews;
        private System.Windows.Forms.SplitContainer split_HighDef;
        private System.Windows.Forms.SplitContainer split_LowDef;
    }
}
