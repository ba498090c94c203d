namespace AirPointer
{
    partial class ProfileSelector
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbDefaultCursor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 58);
            this.label1.TabIndex = 2;
            this.label1.Text = "Profile";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.ProfileSelector_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Location = new System.Drawing.Point(0, 58);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 108);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.ProfileSelector_Click);
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox2_Paint);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.ProfileSelector_MouseEnter);
            // 
            // lbDefaultCursor
            // 
            this.lbDefaultCursor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbDefaultCursor.BackColor = System.Drawing.Color.White;
            this.lbDefaultCursor.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDefaultCursor.ForeColor = System.Drawing.Color.FromArgb(41, 171, 226);
            this.lbDefaultCursor.Location = new System.Drawing.Point(30, 83);
            this.lbDefaultCursor.Name = "lbDefaultCursor";
            this.lbDefaultCursor.Size = new System.Drawing.Size(183, 39);
            this.lbDefaultCursor.TabIndex = 4;
            this.lbDefaultCursor.Tag = "CenturyGothic_Bold_7.8";
            this.lbDefaultCursor.Text = "カーソル表示なし";
            this.lbDefaultCursor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDefaultCursor.Visible = false;
            this.lbDefaultCursor.Click += new System.EventHandler(this.ProfileSelector_Click);
            // 
            // ProfileSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbDefaultCursor);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Name = "ProfileSelector";
            this.Size = new System.Drawing.Size(240, 166);
            this.Tag = "";
            this.Click += new System.EventHandler(this.ProfileSelector_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbDefaultCursor;
    }
}
