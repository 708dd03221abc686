namespace BannerSorter
{
    partial class Form1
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
            this.right_pictureBox = new System.Windows.Forms.PictureBox();
            this.left_pictureBox = new System.Windows.Forms.PictureBox();
            this.both_button = new System.Windows.Forms.Button();
            this.Protip_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.right_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // right_pictureBox
            // 
            this.right_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.right_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.right_pictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.right_pictureBox.InitialImage = null;
            this.right_pictureBox.Location = new System.Drawing.Point(500, 0);
            this.right_pictureBox.Name = "right_pictureBox";
            this.right_pictureBox.Size = new System.Drawing.Size(300, 120);
            this.right_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.right_pictureBox.TabIndex = 1;
            this.right_pictureBox.TabStop = false;
            this.right_pictureBox.Click += new System.EventHandler(this.Form1_BannerSelected);
            this.right_pictureBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
            // 
            // left_pictureBox
            // 
            this.left_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.left_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.left_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.left_pictureBox.InitialImage = null;
            this.left_pictureBox.Location = new System.Drawing.Point(0, 0);
            this.left_pictureBox.Name = "left_pictureBox";
            this.left_pictureBox.Size = new System.Drawing.Size(300, 120);
            this.left_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.left_pictureBox.TabIndex = 0;
            this.left_pictureBox.TabStop = false;
            this.left_pictureBox.Click += new System.EventHandler(this.Form1_BannerSelected);
            this.left_pictureBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
            // 
            // both_button
            // 
            this.both_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.both_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.both_button.Location = new System.Drawing.Point(306, 0);
            this.both_button.Name = "both_button";
            this.both_button.Size = new System.Drawing.Size(188, 120);
            this.both_button.TabIndex = 2;
            this.both_button.TabStop = false;
            this.both_button.Text = "CAN'T\r\nDECIDE";
            this.both_button.UseVisualStyleBackColor = true;
            this.both_button.Click += new System.EventHandler(this.Form1_BannerSelected);
            this.both_button.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
            // 
            // Protip_label
            // 
            this.Protip_label.AutoSize = true;
            this.Protip_label.Location = new System.Drawing.Point(3, 103);
            this.Protip_label.Name = "Protip_label";
            this.Protip_label.Size = new System.Drawing.Size(154, 13);
            this.Protip_label.TabIndex = 3;
            this.Protip_label.Text = "Protip: Use ←/↓/→ arrow keys";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 120);
            this.Controls.Add(this.Protip_label);
            this.Controls.Add(this.both_button);
            this.Controls.Add(this.right_pictureBox);
            this.Controls.Add(this.left_pictureBox);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "Select better banner";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.right_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox right_pictureBox;
        private System.Windows.Forms.PictureBox left_pictureBox;
        private System.Windows.Forms.Button both_button;
        private System.Windows.Forms.Label Protip_label;
    }
}
