namespace OfflineCOMES
{
    partial class frmFinRankFees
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
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.colRankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoordFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoordFeeEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAttendanceFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVettingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLumpSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.lblInfo);
            this.grpButtons.Controls.Add(this.btnSave);
            this.grpButtons.Controls.Add(this.btnClose);
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpButtons.Location = new System.Drawing.Point(0, 0);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(984, 60);
            this.grpButtons.TabIndex = 0;
            this.grpButtons.TabStop = false;
            this.grpButtons.Text = "Rank Fees";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 26);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(300, 13);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Ranks with no attendance fee are not saved.";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(500, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(630, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AutoGenerateColumns = false;
            this.dgData.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRankName,
            this.colCoordFee,
            this.colCoordFeeEng,
            this.colAttendanceFee,
            this.colVettingFee,
            this.colReportFee,
            this.colLumpSum});
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(0, 60);
            this.dgData.Name = "dgData";
            this.dgData.Size = new System.Drawing.Size(984, 401);
            this.dgData.TabIndex = 1;
            // 
            // colRankName
            // 
            this.colRankName.DataPropertyName = "RankName";
            this.colRankName.HeaderText = "Rank";
            this.colRankName.Name = "colRankName";
            this.colRankName.ReadOnly = true;
            this.colRankName.Width = 200;
            // 
            // colCoordFee
            // 
            this.colCoordFee.DataPropertyName = "CoordFee";
            this.colCoordFee.HeaderText = "Coordination Fee";
            this.colCoordFee.Name = "colCoordFee";
            this.colCoordFee.Width = 110;
            // 
            // colCoordFeeEng
            // 
            this.colCoordFeeEng.DataPropertyName = "CoordFeeEng";
            this.colCoordFeeEng.HeaderText = "Coordination Fee (Eng)";
            this.colCoordFeeEng.Name = "colCoordFeeEng";
            this.colCoordFeeEng.Width = 110;
            // 
            // colAttendanceFee
            // 
            this.colAttendanceFee.DataPropertyName = "AttendanceFee";
            this.colAttendanceFee.HeaderText = "Attendance Fee";
            this.colAttendanceFee.Name = "colAttendanceFee";
            this.colAttendanceFee.Width = 110;
            // 
            // colVettingFee
            // 
            this.colVettingFee.DataPropertyName = "VettingFee";
            this.colVettingFee.HeaderText = "Vetting Fee";
            this.colVettingFee.Name = "colVettingFee";
            this.colVettingFee.Width = 110;
            // 
            // colReportFee
            // 
            this.colReportFee.DataPropertyName = "ReportFee";
            this.colReportFee.HeaderText = "Report Fee";
            this.colReportFee.Name = "colReportFee";
            this.colReportFee.Width = 110;
            // 
            // colLumpSum
            // 
            this.colLumpSum.DataPropertyName = "LumpSum";
            this.colLumpSum.HeaderText = "Lump Sum";
            this.colLumpSum.Name = "colLumpSum";
            this.colLumpSum.Width = 110;
            // 
            // frmFinRankFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.grpButtons);
            this.Name = "frmFinRankFees";
            this.Text = "Rank Fees";
            this.Load += new System.EventHandler(this.frmFinRankFees_Load);
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCoordFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCoordFeeEng;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAttendanceFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVettingFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLumpSum;
    }
}
