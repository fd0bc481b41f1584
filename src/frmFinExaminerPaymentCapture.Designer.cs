namespace OfflineCOMES
{
    partial class frmFinExaminerPaymentCapture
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
            this.grpExaminer = new System.Windows.Forms.GroupBox();
            this.grpPayment = new System.Windows.Forms.GroupBox();
            this.lblExaminerCodeCaption = new System.Windows.Forms.Label();
            this.lblExaminerCode = new System.Windows.Forms.Label();
            this.lblNameCaption = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRankCaption = new System.Windows.Forms.Label();
            this.lblRank = new System.Windows.Forms.Label();
            this.lblTeamCaption = new System.Windows.Forms.Label();
            this.lblTeam = new System.Windows.Forms.Label();
            this.lblAccountNoCaption = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.lblAccountNameCaption = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblBankCaption = new System.Windows.Forms.Label();
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.lblBranchCaption = new System.Windows.Forms.Label();
            this.cboBranch = new System.Windows.Forms.ComboBox();
            this.lblVettedCaption = new System.Windows.Forms.Label();
            this.chkVetted = new System.Windows.Forms.CheckBox();
            this.lblReportedCaption = new System.Windows.Forms.Label();
            this.chkReported = new System.Windows.Forms.CheckBox();
            this.lblMarkingStatusCaption = new System.Windows.Forms.Label();
            this.nudMarkingStatus = new System.Windows.Forms.NumericUpDown();
            this.lblAllocatedCaption = new System.Windows.Forms.Label();
            this.lblAllocated = new System.Windows.Forms.Label();
            this.lblScriptsMarkedCaption = new System.Windows.Forms.Label();
            this.nudScriptsMarked = new System.Windows.Forms.NumericUpDown();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpExaminer.SuspendLayout();
            this.grpPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkingStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScriptsMarked)).BeginInit();
            this.SuspendLayout();
            // 
            // grpExaminer
            // 
            this.grpExaminer.Controls.Add(this.lblExaminerCodeCaption);
            this.grpExaminer.Controls.Add(this.lblExaminerCode);
            this.grpExaminer.Controls.Add(this.lblNameCaption);
            this.grpExaminer.Controls.Add(this.lblName);
            this.grpExaminer.Controls.Add(this.lblRankCaption);
            this.grpExaminer.Controls.Add(this.lblRank);
            this.grpExaminer.Controls.Add(this.lblTeamCaption);
            this.grpExaminer.Controls.Add(this.lblTeam);
            this.grpExaminer.Location = new System.Drawing.Point(12, 12);
            this.grpExaminer.Name = "grpExaminer";
            this.grpExaminer.Size = new System.Drawing.Size(600, 125);
            this.grpExaminer.TabIndex = 0;
            this.grpExaminer.TabStop = false;
            this.grpExaminer.Text = "Examiner";
            // 
            // grpPayment
            // 
            this.grpPayment.Controls.Add(this.lblAccountNoCaption);
            this.grpPayment.Controls.Add(this.txtAccountNo);
            this.grpPayment.Controls.Add(this.lblAccountNameCaption);
            this.grpPayment.Controls.Add(this.txtAccountName);
            this.grpPayment.Controls.Add(this.lblBankCaption);
            this.grpPayment.Controls.Add(this.cboBank);
            this.grpPayment.Controls.Add(this.lblBranchCaption);
            this.grpPayment.Controls.Add(this.cboBranch);
            this.grpPayment.Controls.Add(this.lblVettedCaption);
            this.grpPayment.Controls.Add(this.chkVetted);
            this.grpPayment.Controls.Add(this.lblReportedCaption);
            this.grpPayment.Controls.Add(this.chkReported);
            this.grpPayment.Controls.Add(this.lblMarkingStatusCaption);
            this.grpPayment.Controls.Add(this.nudMarkingStatus);
            this.grpPayment.Controls.Add(this.lblAllocatedCaption);
            this.grpPayment.Controls.Add(this.lblAllocated);
            this.grpPayment.Controls.Add(this.lblScriptsMarkedCaption);
            this.grpPayment.Controls.Add(this.nudScriptsMarked);
            this.grpPayment.Controls.Add(this.btnPrevious);
            this.grpPayment.Controls.Add(this.btnSave);
            this.grpPayment.Controls.Add(this.btnNext);
            this.grpPayment.Controls.Add(this.btnClose);
            this.grpPayment.Location = new System.Drawing.Point(12, 145);
            this.grpPayment.Name = "grpPayment";
            this.grpPayment.Size = new System.Drawing.Size(600, 354);
            this.grpPayment.TabIndex = 1;
            this.grpPayment.TabStop = false;
            this.grpPayment.Text = "Payment Details";
            // 
            // lblExaminerCodeCaption
            // 
            this.lblExaminerCodeCaption.Location = new System.Drawing.Point(12, 24);
            this.lblExaminerCodeCaption.Name = "lblExaminerCodeCaption";
            this.lblExaminerCodeCaption.Size = new System.Drawing.Size(130, 20);
            this.lblExaminerCodeCaption.TabIndex = 0;
            this.lblExaminerCodeCaption.Text = "Examiner Code:";
            // 
            // lblExaminerCode
            // 
            this.lblExaminerCode.Location = new System.Drawing.Point(150, 24);
            this.lblExaminerCode.Name = "lblExaminerCode";
            this.lblExaminerCode.Size = new System.Drawing.Size(400, 20);
            this.lblExaminerCode.TabIndex = 1;
            this.lblExaminerCode.Text = "";
            this.lblExaminerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblNameCaption
            // 
            this.lblNameCaption.Location = new System.Drawing.Point(12, 48);
            this.lblNameCaption.Name = "lblNameCaption";
            this.lblNameCaption.Size = new System.Drawing.Size(130, 20);
            this.lblNameCaption.TabIndex = 2;
            this.lblNameCaption.Text = "Name:";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(150, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(400, 20);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "";
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblRankCaption
            // 
            this.lblRankCaption.Location = new System.Drawing.Point(12, 72);
            this.lblRankCaption.Name = "lblRankCaption";
            this.lblRankCaption.Size = new System.Drawing.Size(130, 20);
            this.lblRankCaption.TabIndex = 4;
            this.lblRankCaption.Text = "Rank:";
            // 
            // lblRank
            // 
            this.lblRank.Location = new System.Drawing.Point(150, 72);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(400, 20);
            this.lblRank.TabIndex = 5;
            this.lblRank.Text = "";
            this.lblRank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblTeamCaption
            // 
            this.lblTeamCaption.Location = new System.Drawing.Point(12, 96);
            this.lblTeamCaption.Name = "lblTeamCaption";
            this.lblTeamCaption.Size = new System.Drawing.Size(130, 20);
            this.lblTeamCaption.TabIndex = 6;
            this.lblTeamCaption.Text = "Team:";
            // 
            // lblTeam
            // 
            this.lblTeam.Location = new System.Drawing.Point(150, 96);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Size = new System.Drawing.Size(400, 20);
            this.lblTeam.TabIndex = 7;
            this.lblTeam.Text = "";
            this.lblTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblAccountNoCaption
            // 
            this.lblAccountNoCaption.Location = new System.Drawing.Point(12, 27);
            this.lblAccountNoCaption.Name = "lblAccountNoCaption";
            this.lblAccountNoCaption.Size = new System.Drawing.Size(130, 20);
            this.lblAccountNoCaption.TabIndex = 8;
            this.lblAccountNoCaption.Text = "Account No:";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(150, 24);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.TabIndex = 9;
            this.txtAccountNo.Size = new System.Drawing.Size(300, 20);
            // 
            // lblAccountNameCaption
            // 
            this.lblAccountNameCaption.Location = new System.Drawing.Point(12, 57);
            this.lblAccountNameCaption.Name = "lblAccountNameCaption";
            this.lblAccountNameCaption.Size = new System.Drawing.Size(130, 20);
            this.lblAccountNameCaption.TabIndex = 10;
            this.lblAccountNameCaption.Text = "Account Name:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(150, 54);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.TabIndex = 11;
            this.txtAccountName.Size = new System.Drawing.Size(300, 20);
            // 
            // lblBankCaption
            // 
            this.lblBankCaption.Location = new System.Drawing.Point(12, 87);
            this.lblBankCaption.Name = "lblBankCaption";
            this.lblBankCaption.Size = new System.Drawing.Size(130, 20);
            this.lblBankCaption.TabIndex = 12;
            this.lblBankCaption.Text = "Bank:";
            // 
            // cboBank
            // 
            this.cboBank.Location = new System.Drawing.Point(150, 84);
            this.cboBank.Name = "cboBank";
            this.cboBank.TabIndex = 13;
            this.cboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Size = new System.Drawing.Size(300, 21);
            this.cboBank.SelectedIndexChanged += new System.EventHandler(this.cboBank_SelectedIndexChanged);
            // 
            // lblBranchCaption
            // 
            this.lblBranchCaption.Location = new System.Drawing.Point(12, 117);
            this.lblBranchCaption.Name = "lblBranchCaption";
            this.lblBranchCaption.Size = new System.Drawing.Size(130, 20);
            this.lblBranchCaption.TabIndex = 14;
            this.lblBranchCaption.Text = "Branch:";
            // 
            // cboBranch
            // 
            this.cboBranch.Location = new System.Drawing.Point(150, 114);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.TabIndex = 15;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Size = new System.Drawing.Size(300, 21);
            // 
            // lblVettedCaption
            // 
            this.lblVettedCaption.Location = new System.Drawing.Point(12, 147);
            this.lblVettedCaption.Name = "lblVettedCaption";
            this.lblVettedCaption.Size = new System.Drawing.Size(130, 20);
            this.lblVettedCaption.TabIndex = 16;
            this.lblVettedCaption.Text = "Vetted:";
            // 
            // chkVetted
            // 
            this.chkVetted.Location = new System.Drawing.Point(150, 144);
            this.chkVetted.Name = "chkVetted";
            this.chkVetted.TabIndex = 17;
            this.chkVetted.Size = new System.Drawing.Size(20, 20);
            this.chkVetted.UseVisualStyleBackColor = true;
            // 
            // lblReportedCaption
            // 
            this.lblReportedCaption.Location = new System.Drawing.Point(12, 177);
            this.lblReportedCaption.Name = "lblReportedCaption";
            this.lblReportedCaption.Size = new System.Drawing.Size(130, 20);
            this.lblReportedCaption.TabIndex = 18;
            this.lblReportedCaption.Text = "Reported:";
            // 
            // chkReported
            // 
            this.chkReported.Location = new System.Drawing.Point(150, 174);
            this.chkReported.Name = "chkReported";
            this.chkReported.TabIndex = 19;
            this.chkReported.Size = new System.Drawing.Size(20, 20);
            this.chkReported.UseVisualStyleBackColor = true;
            // 
            // lblMarkingStatusCaption
            // 
            this.lblMarkingStatusCaption.Location = new System.Drawing.Point(12, 207);
            this.lblMarkingStatusCaption.Name = "lblMarkingStatusCaption";
            this.lblMarkingStatusCaption.Size = new System.Drawing.Size(130, 20);
            this.lblMarkingStatusCaption.TabIndex = 20;
            this.lblMarkingStatusCaption.Text = "Marking Status:";
            // 
            // nudMarkingStatus
            // 
            this.nudMarkingStatus.Location = new System.Drawing.Point(150, 204);
            this.nudMarkingStatus.Name = "nudMarkingStatus";
            this.nudMarkingStatus.TabIndex = 21;
            this.nudMarkingStatus.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudMarkingStatus.Size = new System.Drawing.Size(120, 20);
            // 
            // lblAllocatedCaption
            // 
            this.lblAllocatedCaption.Location = new System.Drawing.Point(12, 237);
            this.lblAllocatedCaption.Name = "lblAllocatedCaption";
            this.lblAllocatedCaption.Size = new System.Drawing.Size(130, 20);
            this.lblAllocatedCaption.TabIndex = 22;
            this.lblAllocatedCaption.Text = "Scripts Allocated:";
            // 
            // lblAllocated
            // 
            this.lblAllocated.Location = new System.Drawing.Point(150, 237);
            this.lblAllocated.Name = "lblAllocated";
            this.lblAllocated.Size = new System.Drawing.Size(120, 20);
            this.lblAllocated.TabIndex = 23;
            this.lblAllocated.Text = "";
            this.lblAllocated.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblScriptsMarkedCaption
            // 
            this.lblScriptsMarkedCaption.Location = new System.Drawing.Point(12, 267);
            this.lblScriptsMarkedCaption.Name = "lblScriptsMarkedCaption";
            this.lblScriptsMarkedCaption.Size = new System.Drawing.Size(130, 20);
            this.lblScriptsMarkedCaption.TabIndex = 24;
            this.lblScriptsMarkedCaption.Text = "Scripts Marked:";
            // 
            // nudScriptsMarked
            // 
            this.nudScriptsMarked.Location = new System.Drawing.Point(150, 264);
            this.nudScriptsMarked.Name = "nudScriptsMarked";
            this.nudScriptsMarked.TabIndex = 25;
            this.nudScriptsMarked.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudScriptsMarked.Size = new System.Drawing.Size(120, 20);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(12, 304);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(110, 32);
            this.btnPrevious.TabIndex = 26;
            this.btnPrevious.Text = "<< &Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(132, 304);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(252, 304);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(110, 32);
            this.btnNext.TabIndex = 28;
            this.btnNext.Text = "&Next >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(372, 304);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmFinExaminerPaymentCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(630, 514);
            this.Controls.Add(this.grpPayment);
            this.Controls.Add(this.grpExaminer);
            this.Name = "frmFinExaminerPaymentCapture";
            this.Text = "Examiner Payment";
            this.Load += new System.EventHandler(this.frmFinExaminerPaymentCapture_Load);
            this.grpExaminer.ResumeLayout(false);
            this.grpPayment.ResumeLayout(false);
            this.grpPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkingStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScriptsMarked)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpExaminer;
        private System.Windows.Forms.GroupBox grpPayment;
        private System.Windows.Forms.Label lblExaminerCodeCaption;
        private System.Windows.Forms.Label lblExaminerCode;
        private System.Windows.Forms.Label lblNameCaption;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRankCaption;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.Label lblTeamCaption;
        private System.Windows.Forms.Label lblTeam;
        private System.Windows.Forms.Label lblAccountNoCaption;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.Label lblAccountNameCaption;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Label lblBankCaption;
        private System.Windows.Forms.ComboBox cboBank;
        private System.Windows.Forms.Label lblBranchCaption;
        private System.Windows.Forms.ComboBox cboBranch;
        private System.Windows.Forms.Label lblVettedCaption;
        private System.Windows.Forms.CheckBox chkVetted;
        private System.Windows.Forms.Label lblReportedCaption;
        private System.Windows.Forms.CheckBox chkReported;
        private System.Windows.Forms.Label lblMarkingStatusCaption;
        private System.Windows.Forms.NumericUpDown nudMarkingStatus;
        private System.Windows.Forms.Label lblAllocatedCaption;
        private System.Windows.Forms.Label lblAllocated;
        private System.Windows.Forms.Label lblScriptsMarkedCaption;
        private System.Windows.Forms.NumericUpDown nudScriptsMarked;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
    }
}
