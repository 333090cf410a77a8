using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    public partial class Backgrounds : UserControl
    {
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
            this.listBoxBackGroundSets = new System.Windows.Forms.ListBox();
            this.pic_SDBackground = new System.Windows.Forms.PictureBox();
            this.buttonBackgroundSD = new System.Windows.Forms.Button();
            this.buttonBackgroundHD = new System.Windows.Forms.Button();
            this.pic_HDBackground = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SDBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HDBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_DeleteBackgroundSet
            // 
            this.btn_DeleteBackgroundSet.Location = new System.Drawing.Point(71, 433);
            this.btn_DeleteBackgroundSet.Name = "btn_DeleteBackgroundSet";
            this.btn_DeleteBackgroundSet.Size = new System.Drawing.Size(70, 23);
            this.btn_DeleteBackgroundSet.TabIndex = 53;
            this.btn_DeleteBackgroundSet.Text = "Delete Set";
            this.btn_DeleteBackgroundSet.UseVisualStyleBackColor = true;
            // 
            // btn_AddBackgroundSet
            // 
            this.btn_AddBackgroundSet.Location = new System.Drawing.Point(3, 433);
            this.btn_AddBackgroundSet.Name = "btn_AddBackgroundSet";
            this.btn_AddBackgroundSet.Size = new System.Drawing.Size(62, 23);
            this.btn_AddBackgroundSet.TabIndex = 52;
            this.btn_AddBackgroundSet.Text = "Add Set";
            this.btn_AddBackgroundSet.UseVisualStyleBackColor = true;
            // 
            // listBoxBackGroundSets
            // 
            this.listBoxBackGroundSets.FormattingEnabled = true;
            this.listBoxBackGroundSets.Location = new System.Drawing.Point(3, 280);
            this.listBoxBackGroundSets.Name = "listBoxBackGroundSets";
            this.listBoxBackGroundSets.Size = new System.Drawing.Size(138, 147);
            this.listBoxBackGroundSets.TabIndex = 51;
            // 
            // pic_SDBackground
            // 
            this.pic_SDBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_SDBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_SDBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_SDBackground.Location = new System.Drawing.Point(147, 280);
            this.pic_SDBackground.Name = "pic_SDBackground";
            this.pic_SDBackground.Size = new System.Drawing.Size(286, 147);
            this.pic_SDBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_SDBackground.TabIndex = 55;
            this.pic_SDBackground.TabStop = false;
            // 
            // buttonBackgroundSD
            // 
            this.buttonBackgroundSD.Location = new System.Drawing.Point(147, 433);
            this.buttonBackgroundSD.Name = "buttonBackgroundSD";
            this.buttonBackgroundSD.Size = new System.Drawing.Size(286, 23);
            this.buttonBackgroundSD.TabIndex = 54;
            this.buttonBackgroundSD.Text = "Browse for SD background...";
            this.buttonBackgroundSD.UseVisualStyleBackColor = true;
            // 
            // buttonBackgroundHD
            // 
            this.buttonBackgroundHD.Location = new System.Drawing.Point(3, 251);
            this.buttonBackgroundHD.Name = "buttonBackgroundHD";
            this.buttonBackgroundHD.Size = new System.Drawing.Size(430, 23);
            this.buttonBackgroundHD.TabIndex = 57;
            this.buttonBackgroundHD.Text = "Browse for HD background...";
            this.buttonBackgroundHD.UseVisualStyleBackColor = true;
            // 
            // pic_HDBackground
            // 
            this.pic_HDBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_HDBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_HDBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_HDBackground.Location = new System.Drawing.Point(3, 3);
            this.pic_HDBackground.Name = "pic_HDBackground";
            this.pic_HDBackground.Size = new System.Drawing.Size(430, 242);
            this.pic_HDBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_HDBackground.TabIndex = 56;
            this.pic_HDBackground.TabStop = false;
            // 
            // Backgrounds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonBackgroundHD);
            this.Controls.Add(this.pic_HDBackground);
            this.Controls.Add(this.pic_SDBackground);
            this.Controls.Add(this.buttonBackgroundSD);
            this.Controls.Add(this.btn_DeleteBackgroundSet);
            this.Controls.Add(this.btn_AddBackgroundSet);
            this.Controls.Add(this.listBoxBackGroundSets);
            this.Name = "Backgrounds";
            this.Size = new System.Drawing.Size(436, 469);
            ((System.ComponentModel.ISupportInitialize)(this.pic_SDBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HDBackground)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private Button btn_DeleteBackgroundSet;
        private Button btn_AddBackgroundSet;
        private ListBox listBoxBackGroundSets;
        private PictureBox pic_SDBackground;
        private Button buttonBackgroundSD;
        private Button buttonBackgroundHD;
        private PictureBox pic_HDBackground;
        private DravoRa.ThemeTool.PS3Icons IconDefinitions;
    }
}
