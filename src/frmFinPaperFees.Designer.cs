namespace OfflineCOMES
{
    partial class frmFinPaperFees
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
            this.colPaperCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarkFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.grpButtons.Text = "Paper Fees";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 26);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(300, 13);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Enter the marking fee per script of each paper, then Save.";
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
            this.colPaperCode,
            this.colPaperName,
            this.colMarkFee});
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(0, 60);
            this.dgData.Name = "dgData";
            this.dgData.Size = new System.Drawing.Size(984, 401);
            this.dgData.TabIndex = 1;
            // 
            // colPaperCode
            // 
            this.colPaperCode.DataPropertyName = "PaperCode";
            this.colPaperCode.HeaderText = "Paper Code";
            this.colPaperCode.Name = "colPaperCode";
            this.colPaperCode.ReadOnly = true;
            this.colPaperCode.Width = 100;
            // 
            // colPaperName
            // 
            this.colPaperName.DataPropertyName = "PaperName";
            this.colPaperName.HeaderText = "Paper Name";
            this.colPaperName.Name = "colPaperName";
            this.colPaperName.ReadOnly = true;
            this.colPaperName.Width = 350;
            // 
            // colMarkFee
            // 
            this.colMarkFee.DataPropertyName = "MarkFee";
            this.colMarkFee.HeaderText = "Marking Fee (per script)";
            this.colMarkFee.Name = "colMarkFee";
            this.colMarkFee.Width = 150;
            // 
            // frmFinPaperFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.grpButtons);
            this.Name = "frmFinPaperFees";
            this.Text = "Paper Fees";
            this.Load += new System.EventHandler(this.frmFinPaperFees_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaperCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaperName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarkFee;
    }
}
