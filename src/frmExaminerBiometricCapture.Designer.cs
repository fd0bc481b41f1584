namespace OfflineCOMES
{
    partial class frmExaminerBiometricCapture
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
            this.components = new System.ComponentModel.Container();
            this.lblPaper = new System.Windows.Forms.Label();
            this.cboPaper = new System.Windows.Forms.ComboBox();
            this.lvExaminers = new System.Windows.Forms.ListView();
            this.colExaminerCode = new System.Windows.Forms.ColumnHeader();
            this.colExaminerName = new System.Windows.Forms.ColumnHeader();
            this.colFingerprint = new System.Windows.Forms.ColumnHeader();
            this.picFinger = new System.Windows.Forms.PictureBox();
            this.lblFingerprints = new System.Windows.Forms.Label();
            this.lstFingerprints = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCapture = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPaper
            // 
            this.lblPaper.AutoSize = true;
            this.lblPaper.Location = new System.Drawing.Point(12, 15);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(38, 13);
            this.lblPaper.TabIndex = 0;
            this.lblPaper.Text = "Paper:";
            // 
            // cboPaper
            // 
            this.cboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaper.FormattingEnabled = true;
            this.cboPaper.Location = new System.Drawing.Point(60, 12);
            this.cboPaper.Name = "cboPaper";
            this.cboPaper.Size = new System.Drawing.Size(382, 21);
            this.cboPaper.TabIndex = 1;
            this.cboPaper.SelectedIndexChanged += new System.EventHandler(this.cboPaper_SelectedIndexChanged);
            // 
            // lvExaminers
            // 
            this.lvExaminers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colExaminerCode,
            this.colExaminerName,
            this.colFingerprint});
            this.lvExaminers.FullRowSelect = true;
            this.lvExaminers.HideSelection = false;
            this.lvExaminers.Location = new System.Drawing.Point(12, 45);
            this.lvExaminers.MultiSelect = false;
            this.lvExaminers.Name = "lvExaminers";
            this.lvExaminers.Size = new System.Drawing.Size(430, 300);
            this.lvExaminers.TabIndex = 2;
            this.lvExaminers.UseCompatibleStateImageBehavior = false;
            this.lvExaminers.View = System.Windows.Forms.View.Details;
            this.lvExaminers.SelectedIndexChanged += new System.EventHandler(this.lvExaminers_SelectedIndexChanged);
            // 
            // colExaminerCode
            // 
            this.colExaminerCode.Text = "Examiner Code";
            this.colExaminerCode.Width = 100;
            // 
            // colExaminerName
            // 
            this.colExaminerName.Text = "Name";
            this.colExaminerName.Width = 230;
            // 
            // colFingerprint
            // 
            this.colFingerprint.Text = "Fingerprint";
            this.colFingerprint.Width = 75;
            // 
            // picFinger
            // 
            this.picFinger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFinger.Location = new System.Drawing.Point(455, 45);
            this.picFinger.Name = "picFinger";
            this.picFinger.Size = new System.Drawing.Size(290, 200);
            this.picFinger.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFinger.TabIndex = 3;
            this.picFinger.TabStop = false;
            // 
            // lblFingerprints
            // 
            this.lblFingerprints.AutoSize = true;
            this.lblFingerprints.Location = new System.Drawing.Point(455, 252);
            this.lblFingerprints.Name = "lblFingerprints";
            this.lblFingerprints.Size = new System.Drawing.Size(101, 13);
            this.lblFingerprints.TabIndex = 4;
            this.lblFingerprints.Text = "Stored fingerprints:";
            // 
            // lstFingerprints
            // 
            this.lstFingerprints.FormattingEnabled = true;
            this.lstFingerprints.Location = new System.Drawing.Point(455, 268);
            this.lstFingerprints.Name = "lstFingerprints";
            this.lstFingerprints.Size = new System.Drawing.Size(290, 82);
            this.lstFingerprints.TabIndex = 5;
            this.lstFingerprints.SelectedIndexChanged += new System.EventHandler(this.lstFingerprints_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 360);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(430, 23);
            this.lblStatus.TabIndex = 6;
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(455, 355);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(90, 28);
            this.btnCapture.TabIndex = 7;
            this.btnCapture.Text = "&Capture";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(555, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(655, 355);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "C&lose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmExaminerBiometricCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 395);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lstFingerprints);
            this.Controls.Add(this.lblFingerprints);
            this.Controls.Add(this.picFinger);
            this.Controls.Add(this.lvExaminers);
            this.Controls.Add(this.cboPaper);
            this.Controls.Add(this.lblPaper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmExaminerBiometricCapture";
            this.Text = "Biometric Capture";
            this.Load += new System.EventHandler(this.frmExaminerBiometricCapture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPaper;
        private System.Windows.Forms.ComboBox cboPaper;
        private System.Windows.Forms.ListView lvExaminers;
        private System.Windows.Forms.ColumnHeader colExaminerCode;
        private System.Windows.Forms.ColumnHeader colExaminerName;
        private System.Windows.Forms.ColumnHeader colFingerprint;
        private System.Windows.Forms.PictureBox picFinger;
        private System.Windows.Forms.Label lblFingerprints;
        private System.Windows.Forms.ListBox lstFingerprints;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
