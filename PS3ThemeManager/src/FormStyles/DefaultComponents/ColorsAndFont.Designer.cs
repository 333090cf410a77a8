namespace PS3ThemeManager.FormStyles.DefaultComponents {
    partial class ColorsAndFont {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Color12 = new System.Windows.Forms.Button();
            this.Color11 = new System.Windows.Forms.Button();
            this.Color10 = new System.Windows.Forms.Button();
            this.Color09 = new System.Windows.Forms.Button();
            this.Color08 = new System.Windows.Forms.Button();
            this.Color07 = new System.Windows.Forms.Button();
            this.Color06 = new System.Windows.Forms.Button();
            this.Color05 = new System.Windows.Forms.Button();
            this.Color04 = new System.Windows.Forms.Button();
            this.Color03 = new System.Windows.Forms.Button();
            this.Color02 = new System.Windows.Forms.Button();
            this.Color01 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FontListBox = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_Play = new System.Windows.Forms.Button();
            this.button_DeleteSound = new System.Windows.Forms.Button();
            this.tb_SoundEffect = new System.Windows.Forms.TextBox();
            this.button_SetSound = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_sounds = new System.Windows.Forms.ListBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pointers1 = new PS3ThemeManager.FormStyles.DefaultComponents.Pointers();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Color12);
            this.groupBox1.Controls.Add(this.Color11);
            this.groupBox1.Controls.Add(this.Color10);
            this.groupBox1.Controls.Add(this.Color09);
            this.groupBox1.Controls.Add(this.Color08);
            this.groupBox1.Controls.Add(this.Color07);
            this.groupBox1.Controls.Add(this.Color06);
            this.groupBox1.Controls.Add(this.Color05);
            this.groupBox1.Controls.Add(this.Color04);
            this.groupBox1.Controls.Add(this.Color03);
            this.groupBox1.Controls.Add(this.Color02);
            this.groupBox1.Controls.Add(this.Color01);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 212);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Background Color";
            // 
            // Color12
            // 
            this.Color12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(38)))), ((int)(((byte)(27)))));
            this.Color12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color12.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color12.Location = new System.Drawing.Point(290, 164);
            this.Color12.Name = "Color12";
            this.Color12.Size = new System.Drawing.Size(136, 42);
            this.Color12.TabIndex = 51;
            this.Color12.Text = "Color 12";
            this.Color12.UseVisualStyleBackColor = false;
            this.Color12.Click += new System.EventHandler(this.Color12_Click);
            // 
            // Color11
            // 
            this.Color11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(62)))), ((int)(((byte)(24)))));
            this.Color11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color11.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color11.Location = new System.Drawing.Point(148, 164);
            this.Color11.Name = "Color11";
            this.Color11.Size = new System.Drawing.Size(136, 42);
            this.Color11.TabIndex = 50;
            this.Color11.Text = "Color 11";
            this.Color11.UseVisualStyleBackColor = false;
            this.Color11.Click += new System.EventHandler(this.Color11_Click);
            // 
            // Color10
            // 
            this.Color10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(117)))), ((int)(((byte)(26)))));
            this.Color10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color10.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color10.Location = new System.Drawing.Point(6, 164);
            this.Color10.Name = "Color10";
            this.Color10.Size = new System.Drawing.Size(136, 42);
            this.Color10.TabIndex = 49;
            this.Color10.Text = "Color 10";
            this.Color10.UseVisualStyleBackColor = false;
            this.Color10.Click += new System.EventHandler(this.Color10_Click);
            // 
            // Color09
            // 
            this.Color09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(60)))), ((int)(((byte)(141)))));
            this.Color09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color09.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color09.Location = new System.Drawing.Point(290, 116);
            this.Color09.Name = "Color09";
            this.Color09.Size = new System.Drawing.Size(136, 42);
            this.Color09.TabIndex = 48;
            this.Color09.Text = "Color 09";
            this.Color09.UseVisualStyleBackColor = false;
            this.Color09.Click += new System.EventHandler(this.Color09_Click);
            // 
            // Color08
            // 
            this.Color08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.Color08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color08.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color08.Location = new System.Drawing.Point(148, 116);
            this.Color08.Name = "Color08";
            this.Color08.Size = new System.Drawing.Size(136, 42);
            this.Color08.TabIndex = 47;
            this.Color08.Text = "Color 08";
            this.Color08.UseVisualStyleBackColor = false;
            this.Color08.Click += new System.EventHandler(this.Color08_Click);
            // 
            // Color07
            // 
            this.Color07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(111)))), ((int)(((byte)(114)))));
            this.Color07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color07.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color07.Location = new System.Drawing.Point(6, 116);
            this.Color07.Name = "Color07";
            this.Color07.Size = new System.Drawing.Size(136, 42);
            this.Color07.TabIndex = 46;
            this.Color07.Text = "Color 07";
            this.Color07.UseVisualStyleBackColor = false;
            this.Color07.Click += new System.EventHandler(this.Color07_Click);
            // 
            // Color06
            // 
            this.Color06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(34)))), ((int)(((byte)(75)))));
            this.Color06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color06.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color06.Location = new System.Drawing.Point(290, 67);
            this.Color06.Name = "Color06";
            this.Color06.Size = new System.Drawing.Size(136, 42);
            this.Color06.TabIndex = 45;
            this.Color06.Text = "Color 06";
            this.Color06.UseVisualStyleBackColor = false;
            this.Color06.Click += new System.EventHandler(this.Color06_Click);
            // 
            // Color05
            // 
            this.Color05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(61)))), ((int)(((byte)(6)))));
            this.Color05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color05.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color05.Location = new System.Drawing.Point(148, 67);
            this.Color05.Name = "Color05";
            this.Color05.Size = new System.Drawing.Size(136, 42);
            this.Color05.TabIndex = 44;
            this.Color05.Text = "Color 05";
            this.Color05.UseVisualStyleBackColor = false;
            this.Color05.Click += new System.EventHandler(this.Color05_Click);
            // 
            // Color04
            // 
            this.Color04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(48)))), ((int)(((byte)(76)))));
            this.Color04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color04.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color04.Location = new System.Drawing.Point(6, 68);
            this.Color04.Name = "Color04";
            this.Color04.Size = new System.Drawing.Size(136, 42);
            this.Color04.TabIndex = 43;
            this.Color04.Text = "Color 04";
            this.Color04.UseVisualStyleBackColor = false;
            this.Color04.Click += new System.EventHandler(this.Color04_Click);
            // 
            // Color03
            // 
            this.Color03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(99)))), ((int)(((byte)(18)))));
            this.Color03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color03.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color03.Location = new System.Drawing.Point(290, 19);
            this.Color03.Name = "Color03";
            this.Color03.Size = new System.Drawing.Size(136, 42);
            this.Color03.TabIndex = 42;
            this.Color03.Text = "Color 03";
            this.Color03.UseVisualStyleBackColor = false;
            this.Color03.Click += new System.EventHandler(this.Color03_Click);
            // 
            // Color02
            // 
            this.Color02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(139)))), ((int)(((byte)(33)))));
            this.Color02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color02.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color02.Location = new System.Drawing.Point(148, 19);
            this.Color02.Name = "Color02";
            this.Color02.Size = new System.Drawing.Size(136, 42);
            this.Color02.TabIndex = 41;
            this.Color02.Text = "Color 02";
            this.Color02.UseVisualStyleBackColor = false;
            this.Color02.Click += new System.EventHandler(this.Color02_Click);
            // 
            // Color01
            // 
            this.Color01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.Color01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color01.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Color01.Location = new System.Drawing.Point(6, 19);
            this.Color01.Name = "Color01";
            this.Color01.Size = new System.Drawing.Size(136, 42);
            this.Color01.TabIndex = 40;
            this.Color01.Text = "Color 01";
            this.Color01.UseVisualStyleBackColor = false;
            this.Color01.Click += new System.EventHandler(this.Color01_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.FontListBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 221);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 64);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Font";
            // 
            // FontListBox
            // 
            this.FontListBox.FormattingEnabled = true;
            this.FontListBox.Items.AddRange(new object[] {
            "Original",
            "Rounded",
            "Pop"});
            this.FontListBox.Location = new System.Drawing.Point(6, 15);
            this.FontListBox.Name = "FontListBox";
            this.FontListBox.Size = new System.Drawing.Size(204, 43);
            this.FontListBox.TabIndex = 3;
            this.FontListBox.SelectedIndexChanged += new System.EventHandler(this.FontListBox_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_Play);
            this.groupBox3.Controls.Add(this.button_DeleteSound);
            this.groupBox3.Controls.Add(this.tb_SoundEffect);
            this.groupBox3.Controls.Add(this.button_SetSound);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.progressBar2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.lb_sounds);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(225, 221);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(208, 245);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sound Effects";
            // 
            // btn_Play
            // 
            this.btn_Play.Location = new System.Drawing.Point(6, 146);
            this.btn_Play.Name = "btn_Play";
            this.btn_Play.Size = new System.Drawing.Size(196, 23);
            this.btn_Play.TabIndex = 13;
            this.btn_Play.Text = "Play";
            this.btn_Play.UseVisualStyleBackColor = true;
            this.btn_Play.Click += new System.EventHandler(this.btn_Play_Click);
            // 
            // button_DeleteSound
            // 
            this.button_DeleteSound.Location = new System.Drawing.Point(109, 118);
            this.button_DeleteSound.Name = "button_DeleteSound";
            this.button_DeleteSound.Size = new System.Drawing.Size(93, 23);
            this.button_DeleteSound.TabIndex = 12;
            this.button_DeleteSound.Text = "Delete Sound";
            this.button_DeleteSound.UseVisualStyleBackColor = true;
            this.button_DeleteSound.Click += new System.EventHandler(this.button_DeleteSound_Click);
            // 
            // tb_SoundEffect
            // 
            this.tb_SoundEffect.Location = new System.Drawing.Point(6, 92);
            this.tb_SoundEffect.Name = "tb_SoundEffect";
            this.tb_SoundEffect.ReadOnly = true;
            this.tb_SoundEffect.Size = new System.Drawing.Size(196, 20);
            this.tb_SoundEffect.TabIndex = 10;
            // 
            // button_SetSound
            // 
            this.button_SetSound.Location = new System.Drawing.Point(6, 118);
            this.button_SetSound.Name = "button_SetSound";
            this.button_SetSound.Size = new System.Drawing.Size(98, 23);
            this.button_SetSound.TabIndex = 11;
            this.button_SetSound.Text = "Upload Sound";
            this.button_SetSound.UseVisualStyleBackColor = true;
            this.button_SetSound.Click += new System.EventHandler(this.button_SetSound_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(102, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "262144";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(6, 188);
            this.progressBar2.Maximum = 262144;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(196, 23);
            this.progressBar2.Step = 500;
            this.progressBar2.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Bytes Remaining:";
            // 
            // lb_sounds
            // 
            this.lb_sounds.FormattingEnabled = true;
            this.lb_sounds.Items.AddRange(new object[] {
            "Question",
            "Cursor",
            "Open option menu",
            "Cancel",
            "Ok"});
            this.lb_sounds.Location = new System.Drawing.Point(6, 18);
            this.lb_sounds.Name = "lb_sounds";
            this.lb_sounds.Size = new System.Drawing.Size(196, 69);
            this.lb_sounds.TabIndex = 5;
            this.lb_sounds.SelectedIndexChanged += new System.EventHandler(this.lb_sounds_SelectedIndexChanged);
            // 
            // pointers1
            // 
            this.pointers1.Location = new System.Drawing.Point(0, 286);
            this.pointers1.Name = "pointers1";
            this.pointers1.Size = new System.Drawing.Size(223, 180);
            this.pointers1.TabIndex = 64;
            // 
            // ColorsAndFont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pointers1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ColorsAndFont";
            this.Size = new System.Drawing.Size(436, 469);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox FontListBox;
        private System.Windows.Forms.Button Color12;
        private System.Windows.Forms.Button Color11;
        private System.Windows.Forms.Button Color10;
        private System.Windows.Forms.Button Color09;
        private System.Windows.Forms.Button Color08;
        private System.Windows.Forms.Button Color07;
        private System.Windows.Forms.Button Color06;
        private System.Windows.Forms.Button Color05;
        private System.Windows.Forms.Button Color04;
        private System.Windows.Forms.Button Color03;
        private System.Windows.Forms.Button Color02;
        private System.Windows.Forms.Button Color01;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_Play;
        private System.Windows.Forms.Button button_DeleteSound;
        private System.Windows.Forms.TextBox tb_SoundEffect;
        private System.Windows.Forms.Button button_SetSound;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lb_sounds;
        private Pointers pointers1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;


    }
}
