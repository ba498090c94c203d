namespace AirPointer.Popup
{
    partial class FrmQuickColor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                foreach (var image in this.colorIcons) image.Dispose();
                foreach (var pictureBox in this.pictureBoxes) pictureBox?.Image?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.pbColor08 = new System.Windows.Forms.PictureBox();
            this.pbColor07 = new System.Windows.Forms.PictureBox();
            this.pbColor06 = new System.Windows.Forms.PictureBox();
            this.pbColor05 = new System.Windows.Forms.PictureBox();
            this.pbColor04 = new System.Windows.Forms.PictureBox();
            this.tmrEnter = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbColor08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor04)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // pbColor08
            // 
            this.pbColor08.Location = new System.Drawing.Point(19, 397);
            this.pbColor08.Name = "pbColor08";
            this.pbColor08.Size = new System.Drawing.Size(40, 62);
            this.pbColor08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbColor08.TabIndex = 0;
            this.pbColor08.TabStop = false;
            // 
            // pbColor07
            // 
            this.pbColor07.Location = new System.Drawing.Point(19, 309);
            this.pbColor07.Name = "pbColor07";
            this.pbColor07.Size = new System.Drawing.Size(40, 62);
            this.pbColor07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbColor07.TabIndex = 0;
            this.pbColor07.TabStop = false;
            // 
            // pbColor06
            // 
            this.pbColor06.Location = new System.Drawing.Point(19, 222);
            this.pbColor06.Name = "pbColor06";
            this.pbColor06.Size = new System.Drawing.Size(40, 62);
            this.pbColor06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbColor06.TabIndex = 0;
            this.pbColor06.TabStop = false;
            // 
            // pbColor05
            // 
            this.pbColor05.Location = new System.Drawing.Point(19, 133);
            this.pbColor05.Name = "pbColor05";
            this.pbColor05.Size = new System.Drawing.Size(40, 62);
            this.pbColor05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbColor05.TabIndex = 0;
            this.pbColor05.TabStop = false;
            // 
            // pbColor04
            // 
            this.pbColor04.Location = new System.Drawing.Point(19, 45);
            this.pbColor04.Name = "pbColor04";
            this.pbColor04.Size = new System.Drawing.Size(40, 62);
            this.pbColor04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbColor04.TabIndex = 0;
            this.pbColor04.TabStop = false;
            // 
            // tmrEnter
            // 
            this.tmrEnter.Enabled = true;
            this.tmrEnter.Interval = 5;
            this.tmrEnter.Tick += new System.EventHandler(this.tmrEnter_Tick);
            // 
            // FrmQuickColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(76, 523);
            this.Controls.Add(this.pbColor08);
            this.Controls.Add(this.pbColor07);
            this.Controls.Add(this.pbColor06);
            this.Controls.Add(this.pbColor05);
            this.Controls.Add(this.pbColor04);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(76, 523);
            this.Name = "FrmQuickColor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmQuickColor";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQuickColor_FormClosing);
            this.Load += new System.EventHandler(this.FrmQuickColor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbColor08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor04)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbColor04;
        private System.Windows.Forms.PictureBox pbColor05;
        private System.Windows.Forms.PictureBox pbColor06;
        private System.Windows.Forms.PictureBox pbColor07;
        private System.Windows.Forms.PictureBox pbColor08;
        private System.Windows.Forms.Timer tmrClose;
        private System.Windows.Forms.Timer tmrEnter;
    }
}
