namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    partial class Pointers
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
            this.groupBoxPointers = new System.Windows.Forms.GroupBox();
            this.butDeletePointer = new System.Windows.Forms.Button();
            this.PointerYnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PointerXnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxPoint = new System.Windows.Forms.PictureBox();
            this.LabelPointerY = new System.Windows.Forms.Label();
            this.LabelPointerX = new System.Windows.Forms.Label();
            this.buttonPointerBrowse = new System.Windows.Forms.Button();
            this.pictureBoxPointer = new System.Windows.Forms.PictureBox();
            this.PointersListbox = new System.Windows.Forms.ListBox();
            this.groupBoxPointers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointerYnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointerXnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPointer)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPointers
            // 
            this.groupBoxPointers.Controls.Add(this.butDeletePointer);
            this.groupBoxPointers.Controls.Add(this.PointerYnumericUpDown);
            this.groupBoxPointers.Controls.Add(this.PointerXnumericUpDown);
            this.groupBoxPointers.Controls.Add(this.pictureBoxPoint);
            this.groupBoxPointers.Controls.Add(this.LabelPointerY);
            this.groupBoxPointers.Controls.Add(this.LabelPointerX);
            this.groupBoxPointers.Controls.Add(this.buttonPointerBrowse);
            this.groupBoxPointers.Controls.Add(this.pictureBoxPointer);
            this.groupBoxPointers.Controls.Add(this.PointersListbox);
            this.groupBoxPointers.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPointers.Name = "groupBoxPointers";
            this.groupBoxPointers.Size = new System.Drawing.Size(216, 175);
            this.groupBoxPointers.TabIndex = 34;
            this.groupBoxPointers.TabStop = false;
            this.groupBoxPointers.Text = "Pointers";
            // 
            // butDeletePointer
            // 
            this.butDeletePointer.Location = new System.Drawing.Point(114, 118);
            this.butDeletePointer.Name = "butDeletePointer";
            this.butDeletePointer.Size = new System.Drawing.Size(96, 23);
            this.butDeletePointer.TabIndex = 26;
            this.butDeletePointer.Text = "Delete";
            this.butDeletePointer.UseVisualStyleBackColor = true;
            // 
            // PointerYnumericUpDown
            // 
            this.PointerYnumericUpDown.Location = new System.Drawing.Point(161, 147);
            this.PointerYnumericUpDown.Maximum = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.PointerYnumericUpDown.Name = "PointerYnumericUpDown";
            this.PointerYnumericUpDown.Size = new System.Drawing.Size(36, 20);
            this.PointerYnumericUpDown.TabIndex = 38;
            // 
            // PointerXnumericUpDown
            // 
            this.PointerXnumericUpDown.Location = new System.Drawing.Point(62, 147);
            this.PointerXnumericUpDown.Maximum = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.PointerXnumericUpDown.Name = "PointerXnumericUpDown";
            this.PointerXnumericUpDown.Size = new System.Drawing.Size(36, 20);
            this.PointerXnumericUpDown.TabIndex = 37;
            // 
            // pictureBoxPoint
            // 
            this.pictureBoxPoint.BackColor = System.Drawing.Color.Black;
            this.pictureBoxPoint.Location = new System.Drawing.Point(161, 65);
            this.pictureBoxPoint.Name = "pictureBoxPoint";
            this.pictureBoxPoint.Size = new System.Drawing.Size(6, 6);
            this.pictureBoxPoint.TabIndex = 36;
            this.pictureBoxPoint.TabStop = false;
            // 
            // LabelPointerY
            // 
            this.LabelPointerY.AutoSize = true;
            this.LabelPointerY.Location = new System.Drawing.Point(101, 149);
            this.LabelPointerY.Name = "LabelPointerY";
            this.LabelPointerY.Size = new System.Drawing.Size(50, 13);
            this.LabelPointerY.TabIndex = 35;
            this.LabelPointerY.Text = "Pointer Y";
            // 
            // LabelPointerX
            // 
            this.LabelPointerX.AutoSize = true;
            this.LabelPointerX.Location = new System.Drawing.Point(6, 149);
            this.LabelPointerX.Name = "LabelPointerX";
            this.LabelPointerX.Size = new System.Drawing.Size(50, 13);
            this.LabelPointerX.TabIndex = 33;
            this.LabelPointerX.Text = "Pointer X";
            // 
            // buttonPointerBrowse
            // 
            this.buttonPointerBrowse.Location = new System.Drawing.Point(6, 118);
            this.buttonPointerBrowse.Name = "buttonPointerBrowse";
            this.buttonPointerBrowse.Size = new System.Drawing.Size(102, 23);
            this.buttonPointerBrowse.TabIndex = 25;
            this.buttonPointerBrowse.Text = "Browse...";
            this.buttonPointerBrowse.UseVisualStyleBackColor = true;
            // 
            // pictureBoxPointer
            // 
            this.pictureBoxPointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxPointer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPointer.Location = new System.Drawing.Point(114, 16);
            this.pictureBoxPointer.Name = "pictureBoxPointer";
            this.pictureBoxPointer.Size = new System.Drawing.Size(96, 96);
            this.pictureBoxPointer.TabIndex = 24;
            this.pictureBoxPointer.TabStop = false;
            // 
            // PointersListbox
            // 
            this.PointersListbox.FormattingEnabled = true;
            this.PointersListbox.Items.AddRange(new object[] {
            "Arrow",
            "Finger",
            "Click",
            "Pen",
            "Hand",
            "Grab"});
            this.PointersListbox.Location = new System.Drawing.Point(6, 17);
            this.PointersListbox.Name = "PointersListbox";
            this.PointersListbox.Size = new System.Drawing.Size(102, 95);
            this.PointersListbox.TabIndex = 23;
            // 
            // Pointers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPointers);
            this.Name = "Pointers";
            this.Size = new System.Drawing.Size(223, 180);
            this.groupBoxPointers.ResumeLayout(false);
            this.groupBoxPointers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointerYnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointerXnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPointer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPointers;
        private System.Windows.Forms.Button butDeletePointer;
        private System.Windows.Forms.NumericUpDown PointerYnumericUpDown;
        private System.Windows.Forms.NumericUpDown PointerXnumericUpDown;
        private System.Windows.Forms.PictureBox pictureBoxPoint;
        private System.Windows.Forms.Label LabelPointerY;
        private System.Windows.Forms.Label LabelPointerX;
        private System.Windows.Forms.Button buttonPointerBrowse;
        private System.Windows.Forms.PictureBox pictureBoxPointer;
        private System.Windows.Forms.ListBox PointersListbox;
    }
}
