namespace PS3ThemeManager.FormStyles
{
    partial class ThemeInformation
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
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.LabelThemeName = new System.Windows.Forms.Label();
            this.txt_Themename = new System.Windows.Forms.TextBox();
            this.combo_Genre = new System.Windows.Forms.ComboBox();
            this.txt_Comment = new System.Windows.Forms.TextBox();
            this.txt_Version = new System.Windows.Forms.TextBox();
            this.txt_Author = new System.Windows.Forms.TextBox();
            this.txt_Url = new System.Windows.Forms.TextBox();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.LabelGenere = new System.Windows.Forms.Label();
            this.LabelAuthor = new System.Windows.Forms.Label();
            this.LabelURL = new System.Windows.Forms.Label();
            this.group_Comment = new System.Windows.Forms.GroupBox();
            this.pic_IconCreator = new System.Windows.Forms.PictureBox();
            this.pic_IconTheme = new System.Windows.Forms.PictureBox();
            this.LabelCreatorIcon = new System.Windows.Forms.Label();
            this.LabelThemeIcon = new System.Windows.Forms.Label();
            this.btn_CreatorIconBrowse = new System.Windows.Forms.Button();
            this.btn_ThemeIconBrowse = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.group_Preview = new System.Windows.Forms.GroupBox();
            this.btn_UploadPreview = new System.Windows.Forms.Button();
            this.pic_PreviewImage = new System.Windows.Forms.PictureBox();
            this.btn_Generatepreview = new System.Windows.Forms.Button();
            this.btn_ViewPreview = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.group_Comment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconTheme)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.group_Preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PreviewImage)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            "General",
            "English",
            "Japanese",
            "French",
            "Spanish",
            "German",
            "Italian",
            "Dutch",
            "Portuguese",
            "Russian",
            "Korean",
            "Chinese (traditional)",
            "Chinese (simplified)",
            "Finnish",
            "Swedish",
            "Danish",
            "Norwegian"});
            this.comboBox_Language.Location = new System.Drawing.Point(100, 13);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(321, 21);
            this.comboBox_Language.TabIndex = 0;
            // 
            // label_Language
            // 
            this.label_Language.AutoSize = true;
            this.label_Language.Location = new System.Drawing.Point(6, 16);
            this.label_Language.Name = "label_Language";
            this.label_Language.Size = new System.Drawing.Size(88, 13);
            this.label_Language.TabIndex = 1;
            this.label_Language.Text = "Select Language";
            // 
            // LabelThemeName
            // 
            this.LabelThemeName.AutoSize = true;
            this.LabelThemeName.Location = new System.Drawing.Point(6, 43);
            this.LabelThemeName.Name = "LabelThemeName";
            this.LabelThemeName.Size = new System.Drawing.Size(71, 13);
            this.LabelThemeName.TabIndex = 111;
            this.LabelThemeName.Text = "Theme Name";
            // 
            // txt_Themename
            // 
            this.txt_Themename.Location = new System.Drawing.Point(100, 40);
            this.txt_Themename.MaxLength = 255;
            this.txt_Themename.Name = "txt_Themename";
            this.txt_Themename.Size = new System.Drawing.Size(321, 20);
            this.txt_Themename.TabIndex = 112;
            // 
            // combo_Genre
            // 
            this.combo_Genre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combo_Genre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combo_Genre.FormattingEnabled = true;
            this.combo_Genre.Items.AddRange(new object[] {
            "Adult/18+",
            "Animals/Nature",
            "Art/Graphics",
            "Cars/Transportation",
            "Comics/Anime",
            "Gaming",
            "Holiday/Seasonal",
            "Misc",
            "Movies/TV",
            "Music",
            "People",
            "Sports",
            "Tech"});
            this.combo_Genre.Location = new System.Drawing.Point(100, 94);
            this.combo_Genre.Name = "combo_Genre";
            this.combo_Genre.Size = new System.Drawing.Size(321, 21);
            this.combo_Genre.TabIndex = 119;
            // 
            // txt_Comment
            // 
            this.txt_Comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Comment.Location = new System.Drawing.Point(8, 16);
            this.txt_Comment.MaxLength = 255;
            this.txt_Comment.Multiline = true;
            this.txt_Comment.Name = "txt_Comment";
            this.txt_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Comment.Size = new System.Drawing.Size(256, 85);
            this.txt_Comment.TabIndex = 122;
            // 
            // txt_Version
            // 
            this.txt_Version.Location = new System.Drawing.Point(100, 146);
            this.txt_Version.MaxLength = 255;
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.Size = new System.Drawing.Size(321, 20);
            this.txt_Version.TabIndex = 121;
            // 
            // txt_Author
            // 
            this.txt_Author.Location = new System.Drawing.Point(100, 68);
            this.txt_Author.MaxLength = 255;
            this.txt_Author.Name = "txt_Author";
            this.txt_Author.Size = new System.Drawing.Size(321, 20);
            this.txt_Author.TabIndex = 118;
            // 
            // txt_Url
            // 
            this.txt_Url.Location = new System.Drawing.Point(100, 120);
            this.txt_Url.MaxLength = 255;
            this.txt_Url.Name = "txt_Url";
            this.txt_Url.Size = new System.Drawing.Size(321, 20);
            this.txt_Url.TabIndex = 120;
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(6, 149);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(42, 13);
            this.LabelVersion.TabIndex = 116;
            this.LabelVersion.Text = "Version";
            // 
            // LabelGenere
            // 
            this.LabelGenere.AutoSize = true;
            this.LabelGenere.Location = new System.Drawing.Point(6, 97);
            this.LabelGenere.Name = "LabelGenere";
            this.LabelGenere.Size = new System.Drawing.Size(36, 13);
            this.LabelGenere.TabIndex = 115;
            this.LabelGenere.Text = "Genre";
            // 
            // LabelAuthor
            // 
            this.LabelAuthor.AutoSize = true;
            this.LabelAuthor.Location = new System.Drawing.Point(6, 71);
            this.LabelAuthor.Name = "LabelAuthor";
            this.LabelAuthor.Size = new System.Drawing.Size(38, 13);
            this.LabelAuthor.TabIndex = 114;
            this.LabelAuthor.Text = "Author";
            // 
            // LabelURL
            // 
            this.LabelURL.AutoSize = true;
            this.LabelURL.Location = new System.Drawing.Point(6, 123);
            this.LabelURL.Name = "LabelURL";
            this.LabelURL.Size = new System.Drawing.Size(29, 13);
            this.LabelURL.TabIndex = 113;
            this.LabelURL.Text = "URL";
            // 
            // group_Comment
            // 
            this.group_Comment.Controls.Add(this.txt_Comment);
            this.group_Comment.Location = new System.Drawing.Point(149, 172);
            this.group_Comment.Name = "group_Comment";
            this.group_Comment.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.group_Comment.Size = new System.Drawing.Size(272, 109);
            this.group_Comment.TabIndex = 123;
            this.group_Comment.TabStop = false;
            this.group_Comment.Text = "Comments";
            // 
            // pic_IconCreator
            // 
            this.pic_IconCreator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_IconCreator.Location = new System.Drawing.Point(9, 188);
            this.pic_IconCreator.Name = "pic_IconCreator";
            this.pic_IconCreator.Size = new System.Drawing.Size(64, 64);
            this.pic_IconCreator.TabIndex = 127;
            this.pic_IconCreator.TabStop = false;
            // 
            // pic_IconTheme
            // 
            this.pic_IconTheme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_IconTheme.Location = new System.Drawing.Point(79, 188);
            this.pic_IconTheme.Name = "pic_IconTheme";
            this.pic_IconTheme.Size = new System.Drawing.Size(64, 64);
            this.pic_IconTheme.TabIndex = 125;
            this.pic_IconTheme.TabStop = false;
            // 
            // LabelCreatorIcon
            // 
            this.LabelCreatorIcon.AutoSize = true;
            this.LabelCreatorIcon.Location = new System.Drawing.Point(6, 172);
            this.LabelCreatorIcon.Name = "LabelCreatorIcon";
            this.LabelCreatorIcon.Size = new System.Drawing.Size(62, 13);
            this.LabelCreatorIcon.TabIndex = 126;
            this.LabelCreatorIcon.Text = "Author Icon";
            // 
            // LabelThemeIcon
            // 
            this.LabelThemeIcon.AutoSize = true;
            this.LabelThemeIcon.Location = new System.Drawing.Point(74, 172);
            this.LabelThemeIcon.Name = "LabelThemeIcon";
            this.LabelThemeIcon.Size = new System.Drawing.Size(64, 13);
            this.LabelThemeIcon.TabIndex = 124;
            this.LabelThemeIcon.Text = "Theme Icon";
            // 
            // btn_CreatorIconBrowse
            // 
            this.btn_CreatorIconBrowse.Location = new System.Drawing.Point(9, 258);
            this.btn_CreatorIconBrowse.Name = "btn_CreatorIconBrowse";
            this.btn_CreatorIconBrowse.Size = new System.Drawing.Size(64, 23);
            this.btn_CreatorIconBrowse.TabIndex = 129;
            this.btn_CreatorIconBrowse.Text = "Browse...";
            this.btn_CreatorIconBrowse.UseVisualStyleBackColor = true;
            this.btn_CreatorIconBrowse.Click += new System.EventHandler(this.btn_CreatorIconBrowse_Click);
            // 
            // btn_ThemeIconBrowse
            // 
            this.btn_ThemeIconBrowse.Location = new System.Drawing.Point(79, 258);
            this.btn_ThemeIconBrowse.Name = "btn_ThemeIconBrowse";
            this.btn_ThemeIconBrowse.Size = new System.Drawing.Size(64, 23);
            this.btn_ThemeIconBrowse.TabIndex = 128;
            this.btn_ThemeIconBrowse.Text = "Browse...";
            this.btn_ThemeIconBrowse.UseVisualStyleBackColor = true;
            this.btn_ThemeIconBrowse.Click += new System.EventHandler(this.btn_ThemeIconBrowse_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_Language);
            this.groupBox1.Controls.Add(this.pic_IconCreator);
            this.groupBox1.Controls.Add(this.comboBox_Language);
            this.groupBox1.Controls.Add(this.pic_IconTheme);
            this.groupBox1.Controls.Add(this.LabelURL);
            this.groupBox1.Controls.Add(this.LabelCreatorIcon);
            this.groupBox1.Controls.Add(this.LabelAuthor);
            this.groupBox1.Controls.Add(this.LabelThemeIcon);
            this.groupBox1.Controls.Add(this.LabelGenere);
            this.groupBox1.Controls.Add(this.btn_CreatorIconBrowse);
            this.groupBox1.Controls.Add(this.LabelVersion);
            this.groupBox1.Controls.Add(this.btn_ThemeIconBrowse);
            this.groupBox1.Controls.Add(this.txt_Url);
            this.groupBox1.Controls.Add(this.group_Comment);
            this.groupBox1.Controls.Add(this.txt_Author);
            this.groupBox1.Controls.Add(this.LabelThemeName);
            this.groupBox1.Controls.Add(this.txt_Version);
            this.groupBox1.Controls.Add(this.txt_Themename);
            this.groupBox1.Controls.Add(this.combo_Genre);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(427, 290);
            this.groupBox1.TabIndex = 130;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Theme Information";
            // 
            // group_Preview
            // 
            this.group_Preview.Controls.Add(this.btn_UploadPreview);
            this.group_Preview.Controls.Add(this.pic_PreviewImage);
            this.group_Preview.Controls.Add(this.btn_Generatepreview);
            this.group_Preview.Controls.Add(this.btn_ViewPreview);
            this.group_Preview.Location = new System.Drawing.Point(3, 299);
            this.group_Preview.Name = "group_Preview";
            this.group_Preview.Size = new System.Drawing.Size(427, 164);
            this.group_Preview.TabIndex = 131;
            this.group_Preview.TabStop = false;
            this.group_Preview.Text = "Theme Preview";
            // 
            // btn_UploadPreview
            // 
            this.btn_UploadPreview.Location = new System.Drawing.Point(233, 51);
            this.btn_UploadPreview.Name = "btn_UploadPreview";
            this.btn_UploadPreview.Size = new System.Drawing.Size(188, 26);
            this.btn_UploadPreview.TabIndex = 54;
            this.btn_UploadPreview.Text = "Select Preview Image";
            this.btn_UploadPreview.UseVisualStyleBackColor = true;
            this.btn_UploadPreview.Click += new System.EventHandler(this.btn_UploadPreview_Click);
            // 
            // pic_PreviewImage
            // 
            this.pic_PreviewImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_PreviewImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_PreviewImage.Location = new System.Drawing.Point(9, 19);
            this.pic_PreviewImage.Name = "pic_PreviewImage";
            this.pic_PreviewImage.Size = new System.Drawing.Size(218, 127);
            this.pic_PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_PreviewImage.TabIndex = 52;
            this.pic_PreviewImage.TabStop = false;
            // 
            // btn_Generatepreview
            // 
            this.btn_Generatepreview.Location = new System.Drawing.Point(233, 19);
            this.btn_Generatepreview.Name = "btn_Generatepreview";
            this.btn_Generatepreview.Size = new System.Drawing.Size(188, 26);
            this.btn_Generatepreview.TabIndex = 53;
            this.btn_Generatepreview.Text = "Generate preview";
            this.btn_Generatepreview.UseVisualStyleBackColor = true;
            this.btn_Generatepreview.Click += new System.EventHandler(this.btn_Generatepreview_Click);
            // 
            // btn_ViewPreview
            // 
            this.btn_ViewPreview.Location = new System.Drawing.Point(233, 83);
            this.btn_ViewPreview.Name = "btn_ViewPreview";
            this.btn_ViewPreview.Size = new System.Drawing.Size(188, 26);
            this.btn_ViewPreview.TabIndex = 55;
            this.btn_ViewPreview.Text = "View Preview";
            this.btn_ViewPreview.UseVisualStyleBackColor = true;
            this.btn_ViewPreview.Click += new System.EventHandler(this.btn_ViewPreview_Click);
            // 
            // ThemeInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.group_Preview);
            this.Controls.Add(this.groupBox1);
            this.Name = "ThemeInformation";
            this.Size = new System.Drawing.Size(436, 469);
            this.group_Comment.ResumeLayout(false);
            this.group_Comment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IconTheme)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.group_Preview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_PreviewImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.Label LabelThemeName;
        private System.Windows.Forms.TextBox txt_Themename;
        private System.Windows.Forms.ComboBox combo_Genre;
        private System.Windows.Forms.TextBox txt_Comment;
        private System.Windows.Forms.TextBox txt_Version;
        private System.Windows.Forms.TextBox txt_Author;
        private System.Windows.Forms.TextBox txt_Url;
        private System.Windows.Forms.Label LabelVersion;
        private System.Windows.Forms.Label LabelGenere;
        private System.Windows.Forms.Label LabelAuthor;
        private System.Windows.Forms.Label LabelURL;
        private System.Windows.Forms.GroupBox group_Comment;
        private System.Windows.Forms.PictureBox pic_IconCreator;
        private System.Windows.Forms.PictureBox pic_IconTheme;
        private System.Windows.Forms.Label LabelCreatorIcon;
        private System.Windows.Forms.Label LabelThemeIcon;
        private System.Windows.Forms.Button btn_CreatorIconBrowse;
        private System.Windows.Forms.Button btn_ThemeIconBrowse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox group_Preview;
        private System.Windows.Forms.Button btn_UploadPreview;
        private System.Windows.Forms.PictureBox pic_PreviewImage;
        private System.Windows.Forms.Button btn_Generatepreview;
        private System.Windows.Forms.Button btn_ViewPreview;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
