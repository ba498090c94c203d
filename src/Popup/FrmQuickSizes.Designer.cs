namespace AirPointer.Popup
{
    partial class FrmQuickSizes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tmrEnter = new System.Windows.Forms.Timer(this.components);
            this.sizeSlider = new AirPointer.Controls.VerticalSlider();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = Resources.ic_cursor_01_quick;
            this.pictureBox6.Location = new System.Drawing.Point(17, 50);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(42, 42);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 9;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Resources.ic_cursor_01_quick;
            this.pictureBox3.Location = new System.Drawing.Point(22, 430);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // tmrEnter
            // 
            this.tmrEnter.Interval = 5;
            this.tmrEnter.Tick += new System.EventHandler(this.tmrEnter_Tick);
            // 
            // sizeSlider
            // 
            this.sizeSlider.Location = new System.Drawing.Point(28, 101);
            this.sizeSlider.Margin = new System.Windows.Forms.Padding(4);
            this.sizeSlider.Max = 71;
            this.sizeSlider.Min = 0;
            this.sizeSlider.Name = "sizeSlider";
            this.sizeSlider.Size = new System.Drawing.Size(21, 320);
            this.sizeSlider.SliderColor = System.Drawing.Color.White;
            this.sizeSlider.TabIndex = 1;
            this.sizeSlider.Triangle = true;
            this.sizeSlider.Value = 0;
            // 
            // FrmQuickSizes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(76, 523);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.sizeSlider);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(76, 523);
            this.Name = "FrmQuickSizes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQuickSizes_FormClosing);
            this.Load += new System.EventHandler(this.FrmQuickSizes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrClose;
        private AirPointer.Controls.VerticalSlider sizeSlider;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Timer tmrEnter;
    }
}
