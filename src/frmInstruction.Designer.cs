namespace OfflineCOMES
{
    partial class frmInstruction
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
            this.lnkImportData = new System.Windows.Forms.LinkLabel();
            this.lnkMvDetails = new System.Windows.Forms.LinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lnkImportData
            // 
            this.lnkImportData.Location = new System.Drawing.Point(12, 12);
            this.lnkImportData.Name = "lnkImportData";
            // 
            // lnkMvDetails
            // 
            this.lnkMvDetails.Location = new System.Drawing.Point(12, 42);
            this.lnkMvDetails.Name = "lnkMvDetails";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(12, 72);
            this.pictureBox4.Name = "pictureBox4";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(12, 102);
            this.pictureBox6.Name = "pictureBox6";
            // 
            // frmInstruction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.lnkImportData);
            this.Controls.Add(this.lnkMvDetails);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox6);
            this.Name = "frmInstruction";
            this.Text = "Marking Venue Profiles";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.LinkLabel lnkImportData;
        public System.Windows.Forms.LinkLabel lnkMvDetails;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.PictureBox pictureBox6;
        public System.Windows.Forms.Timer tmrCheck;
    }
}
