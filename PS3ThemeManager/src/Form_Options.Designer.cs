namespace PS3ThemeManager
{
    partial class Form_Options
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
            this.check_RenameImages = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // check_RenameImages
            // 
            this.check_RenameImages.AutoSize = true;            
            this.check_RenameImages.Location = new System.Drawing.Point(12, 12);
            this.check_RenameImages.Name = "check_RenameImages";
            this.check_RenameImages.Size = new System.Drawing.Size(199, 17);
            this.check_RenameImages.TabIndex = 0;
            this.check_RenameImages.Text = "Rename images to match the Xml Id.";
            this.check_RenameImages.UseVisualStyleBackColor = true;            
            // 
            // Form_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 433);
            this.Controls.Add(this.check_RenameImages);
            this.Name = "Form_Options";
            this.Text = "Form_Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox check_RenameImages;
    }
}
