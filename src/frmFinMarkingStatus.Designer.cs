namespace OfflineCOMES
{
    partial class frmFinMarkingStatus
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
            this.lblPaper = new System.Windows.Forms.Label();
            this.cboPaper = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.colExaminerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUniquecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.lblPaper);
            this.grpButtons.Controls.Add(this.cboPaper);
            this.grpButtons.Controls.Add(this.btnClose);
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpButtons.Location = new System.Drawing.Point(0, 0);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(884, 60);
            this.grpButtons.TabIndex = 0;
            this.grpButtons.TabStop = false;
            this.grpButtons.Text = "Marking Status: scripts allocated against scripts marked";
            // 
            // lblPaper
            // 
            this.lblPaper.AutoSize = true;
            this.lblPaper.Location = new System.Drawing.Point(12, 26);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(38, 13);
            this.lblPaper.TabIndex = 0;
            this.lblPaper.Text = "Paper:";
            // 
            // cboPaper
            // 
            this.cboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaper.FormattingEnabled = true;
            this.cboPaper.Location = new System.Drawing.Point(60, 22);
            this.cboPaper.Name = "cboPaper";
            this.cboPaper.Size = new System.Drawing.Size(400, 21);
            this.cboPaper.TabIndex = 1;
            this.cboPaper.SelectedIndexChanged += new System.EventHandler(this.cboPaper_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(500, 18);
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
            this.colExaminerCode,
            this.colUniquecode,
            this.colSurname,
            this.colFirstName,
            this.colOtherName,
            this.colAllocated,
            this.colMarked});
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(0, 60);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.Size = new System.Drawing.Size(884, 401);
            this.dgData.TabIndex = 1;
            // 
            // colExaminerCode
            // 
            this.colExaminerCode.DataPropertyName = "ExaminerCode";
            this.colExaminerCode.HeaderText = "Examiner Code";
            this.colExaminerCode.Name = "colExaminerCode";
            // 
            // colUniquecode
            // 
            this.colUniquecode.DataPropertyName = "Uniquecode";
            this.colUniquecode.HeaderText = "Unique Code";
            this.colUniquecode.Name = "colUniquecode";
            // 
            // colSurname
            // 
            this.colSurname.DataPropertyName = "Surname";
            this.colSurname.HeaderText = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.Width = 140;
            // 
            // colFirstName
            // 
            this.colFirstName.DataPropertyName = "FirstName";
            this.colFirstName.HeaderText = "First Name";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.Width = 140;
            // 
            // colOtherName
            // 
            this.colOtherName.DataPropertyName = "OtherName";
            this.colOtherName.HeaderText = "Other Name";
            this.colOtherName.Name = "colOtherName";
            this.colOtherName.Width = 140;
            // 
            // colAllocated
            // 
            this.colAllocated.DataPropertyName = "NoOfScriptsAllocated";
            this.colAllocated.HeaderText = "Scripts Allocated";
            this.colAllocated.Name = "colAllocated";
            // 
            // colMarked
            // 
            this.colMarked.DataPropertyName = "NoOfScriptsMarked";
            this.colMarked.HeaderText = "Scripts Marked";
            this.colMarked.Name = "colMarked";
            // 
            // frmFinMarkingStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.grpButtons);
            this.Name = "frmFinMarkingStatus";
            this.Text = "Marking Status";
            this.Load += new System.EventHandler(this.frmFinMarkingStatus_Load);
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Label lblPaper;
        private System.Windows.Forms.ComboBox cboPaper;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExaminerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUniquecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSurname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarked;
    }
}
