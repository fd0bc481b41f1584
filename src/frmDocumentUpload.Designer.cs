namespace OfflineCOMES
{
    partial class frmDocumentUpload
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
            this.lblExaminer = new System.Windows.Forms.Label();
            this.cboExaminer = new System.Windows.Forms.ComboBox();
            this.lblDocumentType = new System.Windows.Forms.Label();
            this.cboDocumentType = new System.Windows.Forms.ComboBox();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExaminer
            // 
            this.lblExaminer.AutoSize = true;
            this.lblExaminer.Text = "Examiner:";
            this.lblExaminer.Location = new System.Drawing.Point(12, 15);
            this.lblExaminer.Name = "lblExaminer";
            this.lblExaminer.Size = new System.Drawing.Size(70, 13);
            this.lblExaminer.TabIndex = 0;
            // 
            // cboExaminer
            // 
            this.cboExaminer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExaminer.FormattingEnabled = true;
            this.cboExaminer.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cboExaminer_Format);
            this.cboExaminer.SelectedIndexChanged += new System.EventHandler(this.showStored);
            this.cboExaminer.Location = new System.Drawing.Point(100, 12);
            this.cboExaminer.Name = "cboExaminer";
            this.cboExaminer.Size = new System.Drawing.Size(300, 21);
            this.cboExaminer.TabIndex = 1;
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.AutoSize = true;
            this.lblDocumentType.Text = "Document:";
            this.lblDocumentType.Location = new System.Drawing.Point(12, 45);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(70, 13);
            this.lblDocumentType.TabIndex = 2;
            // 
            // cboDocumentType
            // 
            this.cboDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentType.SelectedIndexChanged += new System.EventHandler(this.showStored);
            this.cboDocumentType.Location = new System.Drawing.Point(100, 42);
            this.cboDocumentType.Name = "cboDocumentType";
            this.cboDocumentType.Size = new System.Drawing.Size(300, 21);
            this.cboDocumentType.TabIndex = 3;
            // 
            // picImage
            // 
            this.picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage.Location = new System.Drawing.Point(100, 74);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(300, 350);
            this.picImage.TabIndex = 4;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(100, 430);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 13);
            this.lblInfo.TabIndex = 5;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Text = "&Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBrowse.Location = new System.Drawing.Point(100, 452);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 27);
            this.btnBrowse.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Upload";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(310, 452);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 7;
            // 
            // frmDocumentUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 492);
            this.Controls.Add(this.lblExaminer);
            this.Controls.Add(this.cboExaminer);
            this.Controls.Add(this.lblDocumentType);
            this.Controls.Add(this.cboDocumentType);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDocumentUpload";
            this.Text = "Upload Examiner Document";
            this.Load += new System.EventHandler(this.frmDocumentUpload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblExaminer;
        public System.Windows.Forms.ComboBox cboExaminer;
        private System.Windows.Forms.Label lblDocumentType;
        public System.Windows.Forms.ComboBox cboDocumentType;
        public System.Windows.Forms.PictureBox picImage;
        public System.Windows.Forms.Label lblInfo;
        public System.Windows.Forms.Button btnBrowse;
        public System.Windows.Forms.Button btnSave;
    }
}
