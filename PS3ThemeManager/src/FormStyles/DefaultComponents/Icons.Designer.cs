namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    partial class Icons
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
            this.buttonDeleteBottomIcon = new System.Windows.Forms.Button();
            this.buttonDeleteTopIcon = new System.Windows.Forms.Button();
            this.buttonBrowseSub = new System.Windows.Forms.Button();
            this.buttonBrowseTop = new System.Windows.Forms.Button();
            this.BottomImage = new System.Windows.Forms.PictureBox();
            this.TopImage = new System.Windows.Forms.PictureBox();
            this.lbox_ChildIcons = new System.Windows.Forms.ListBox();
            this.lbox_MainIcons = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.BottomImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopImage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDeleteBottomIcon
            // 
            this.buttonDeleteBottomIcon.Location = new System.Drawing.Point(296, 183);
            this.buttonDeleteBottomIcon.Name = "buttonDeleteBottomIcon";
            this.buttonDeleteBottomIcon.Size = new System.Drawing.Size(128, 23);
            this.buttonDeleteBottomIcon.TabIndex = 27;
            this.buttonDeleteBottomIcon.Text = "Delete";
            this.buttonDeleteBottomIcon.UseVisualStyleBackColor = true;
            this.buttonDeleteBottomIcon.Click += new System.EventHandler(this.buttonDeleteBottomIcon_Click);
            // 
            // buttonDeleteTopIcon
            // 
            this.buttonDeleteTopIcon.Location = new System.Drawing.Point(296, 182);
            this.buttonDeleteTopIcon.Name = "buttonDeleteTopIcon";
            this.buttonDeleteTopIcon.Size = new System.Drawing.Size(128, 23);
            this.buttonDeleteTopIcon.TabIndex = 24;
            this.buttonDeleteTopIcon.Text = "Delete";
            this.buttonDeleteTopIcon.UseVisualStyleBackColor = true;
            this.buttonDeleteTopIcon.Click += new System.EventHandler(this.buttonDeleteTopIcon_Click);
            // 
            // buttonBrowseSub
            // 
            this.buttonBrowseSub.Location = new System.Drawing.Point(296, 154);
            this.buttonBrowseSub.Name = "buttonBrowseSub";
            this.buttonBrowseSub.Size = new System.Drawing.Size(128, 23);
            this.buttonBrowseSub.TabIndex = 26;
            this.buttonBrowseSub.Text = "Browse...";
            this.buttonBrowseSub.UseVisualStyleBackColor = true;
            this.buttonBrowseSub.Click += new System.EventHandler(this.buttonBrowseSub_Click);
            // 
            // buttonBrowseTop
            // 
            this.buttonBrowseTop.Location = new System.Drawing.Point(296, 154);
            this.buttonBrowseTop.Name = "buttonBrowseTop";
            this.buttonBrowseTop.Size = new System.Drawing.Size(128, 23);
            this.buttonBrowseTop.TabIndex = 23;
            this.buttonBrowseTop.Text = "Browse...";
            this.buttonBrowseTop.UseVisualStyleBackColor = true;
            this.buttonBrowseTop.Click += new System.EventHandler(this.buttonBrowseTop_Click);
            // 
            // BottomImage
            // 
            this.BottomImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BottomImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomImage.Location = new System.Drawing.Point(296, 19);
            this.BottomImage.Name = "BottomImage";
            this.BottomImage.Size = new System.Drawing.Size(128, 129);
            this.BottomImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BottomImage.TabIndex = 25;
            this.BottomImage.TabStop = false;
            // 
            // TopImage
            // 
            this.TopImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TopImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopImage.Location = new System.Drawing.Point(296, 19);
            this.TopImage.Name = "TopImage";
            this.TopImage.Size = new System.Drawing.Size(128, 129);
            this.TopImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TopImage.TabIndex = 22;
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
            this.lbox_ChildIcons.Location = new System.Drawing.Point(6, 19);
            this.lbox_ChildIcons.Name = "lbox_ChildIcons";
            this.lbox_ChildIcons.Size = new System.Drawing.Size(284, 199);
            this.lbox_ChildIcons.TabIndex = 21;
            this.lbox_ChildIcons.SelectedIndexChanged += new System.EventHandler(this.lbox_ChildIcons_SelectedIndexChanged);
            // 
            // lbox_MainIcons
            // 
            this.lbox_MainIcons.FormattingEnabled = true;
            this.lbox_MainIcons.Location = new System.Drawing.Point(6, 19);
            this.lbox_MainIcons.Name = "lbox_MainIcons";
            this.lbox_MainIcons.Size = new System.Drawing.Size(284, 199);
            this.lbox_MainIcons.TabIndex = 18;
            this.lbox_MainIcons.SelectedIndexChanged += new System.EventHandler(this.lbox_MainIcons_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbox_MainIcons);
            this.groupBox1.Controls.Add(this.TopImage);
            this.groupBox1.Controls.Add(this.buttonDeleteTopIcon);
            this.groupBox1.Controls.Add(this.buttonBrowseTop);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 232);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Main Menu Icons";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbox_ChildIcons);
            this.groupBox2.Controls.Add(this.BottomImage);
            this.groupBox2.Controls.Add(this.buttonDeleteBottomIcon);
            this.groupBox2.Controls.Add(this.buttonBrowseSub);
            this.groupBox2.Location = new System.Drawing.Point(3, 241);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 225);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sub-Menu Icons";
            // 
            // Icons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Icons";
            this.Size = new System.Drawing.Size(436, 469);
            ((System.ComponentModel.ISupportInitialize)(this.BottomImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopImage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonDeleteBottomIcon;
        private System.Windows.Forms.Button buttonDeleteTopIcon;
        private System.Windows.Forms.Button buttonBrowseSub;
        private System.Windows.Forms.Button buttonBrowseTop;
        private System.Windows.Forms.PictureBox BottomImage;
        private System.Windows.Forms.PictureBox TopImage;
        private System.Windows.Forms.ListBox lbox_ChildIcons;
        private System.Windows.Forms.ListBox lbox_MainIcons;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
