namespace OfflineCOMES
{
    partial class frmExaminerDetails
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.dgSearch = new System.Windows.Forms.DataGridView();
            this.lblUniquecode = new System.Windows.Forms.Label();
            this.txtUniquecode = new System.Windows.Forms.TextBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblOtherName = new System.Windows.Forms.Label();
            this.txtOtherName = new System.Windows.Forms.TextBox();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.txtTelephone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.lblPaper = new System.Windows.Forms.Label();
            this.cboPaper = new System.Windows.Forms.ComboBox();
            this.lblTeam = new System.Windows.Forms.Label();
            this.cboTeam = new System.Windows.Forms.ComboBox();
            this.lblExaminerCode = new System.Windows.Forms.Label();
            this.txtExaminerCode = new System.Windows.Forms.TextBox();
            this.lblStatusCaption = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Text = "Surname:";
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(60, 13);
            this.lblSearch.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(80, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Location = new System.Drawing.Point(310, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 2;
            // 
            // btnNew
            // 
            this.btnNew.Text = "&New Examiner";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.Location = new System.Drawing.Point(406, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 27);
            this.btnNew.TabIndex = 3;
            // 
            // dgSearch
            // 
            this.dgSearch.AllowUserToAddRows = false;
            this.dgSearch.AllowUserToDeleteRows = false;
            this.dgSearch.ReadOnly = true;
            this.dgSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSearch_CellDoubleClick);
            this.dgSearch.Location = new System.Drawing.Point(12, 44);
            this.dgSearch.Name = "dgSearch";
            this.dgSearch.Size = new System.Drawing.Size(596, 150);
            this.dgSearch.TabIndex = 4;
            // 
            // lblUniquecode
            // 
            this.lblUniquecode.AutoSize = true;
            this.lblUniquecode.Text = "Unique Code:";
            this.lblUniquecode.Location = new System.Drawing.Point(12, 209);
            this.lblUniquecode.Name = "lblUniquecode";
            this.lblUniquecode.Size = new System.Drawing.Size(80, 13);
            this.lblUniquecode.TabIndex = 5;
            // 
            // txtUniquecode
            // 
            this.txtUniquecode.Location = new System.Drawing.Point(102, 206);
            this.txtUniquecode.Name = "txtUniquecode";
            this.txtUniquecode.Size = new System.Drawing.Size(200, 20);
            this.txtUniquecode.TabIndex = 6;
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.Text = "Surname:";
            this.lblSurname.Location = new System.Drawing.Point(316, 209);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(80, 13);
            this.lblSurname.TabIndex = 7;
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(406, 206);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(200, 20);
            this.txtSurname.TabIndex = 8;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Text = "First Name:";
            this.lblFirstName.Location = new System.Drawing.Point(12, 237);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(80, 13);
            this.lblFirstName.TabIndex = 9;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(102, 234);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(200, 20);
            this.txtFirstName.TabIndex = 10;
            // 
            // lblOtherName
            // 
            this.lblOtherName.AutoSize = true;
            this.lblOtherName.Text = "Other Name:";
            this.lblOtherName.Location = new System.Drawing.Point(316, 237);
            this.lblOtherName.Name = "lblOtherName";
            this.lblOtherName.Size = new System.Drawing.Size(80, 13);
            this.lblOtherName.TabIndex = 11;
            // 
            // txtOtherName
            // 
            this.txtOtherName.Location = new System.Drawing.Point(406, 234);
            this.txtOtherName.Name = "txtOtherName";
            this.txtOtherName.Size = new System.Drawing.Size(200, 20);
            this.txtOtherName.TabIndex = 12;
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Text = "Telephone:";
            this.lblTelephone.Location = new System.Drawing.Point(12, 265);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(80, 13);
            this.lblTelephone.TabIndex = 13;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(102, 262);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 20);
            this.txtTelephone.TabIndex = 14;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Text = "Email:";
            this.lblEmail.Location = new System.Drawing.Point(316, 265);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(80, 13);
            this.lblEmail.TabIndex = 15;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(406, 262);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.TabIndex = 16;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Text = "Address:";
            this.lblAddress.Location = new System.Drawing.Point(12, 293);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(80, 13);
            this.lblAddress.TabIndex = 17;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(102, 290);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 20);
            this.txtAddress.TabIndex = 18;
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Text = "Town:";
            this.lblTown.Location = new System.Drawing.Point(316, 293);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(80, 13);
            this.lblTown.TabIndex = 19;
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(406, 290);
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(200, 20);
            this.txtTown.TabIndex = 20;
            // 
            // lblPaper
            // 
            this.lblPaper.AutoSize = true;
            this.lblPaper.Text = "Paper:";
            this.lblPaper.Location = new System.Drawing.Point(12, 321);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(80, 13);
            this.lblPaper.TabIndex = 21;
            // 
            // cboPaper
            // 
            this.cboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaper.SelectedIndexChanged += new System.EventHandler(this.cboPaper_SelectedIndexChanged);
            this.cboPaper.Location = new System.Drawing.Point(102, 318);
            this.cboPaper.Name = "cboPaper";
            this.cboPaper.Size = new System.Drawing.Size(200, 21);
            this.cboPaper.TabIndex = 22;
            // 
            // lblTeam
            // 
            this.lblTeam.AutoSize = true;
            this.lblTeam.Text = "Team:";
            this.lblTeam.Location = new System.Drawing.Point(316, 321);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Size = new System.Drawing.Size(80, 13);
            this.lblTeam.TabIndex = 23;
            // 
            // cboTeam
            // 
            this.cboTeam.Location = new System.Drawing.Point(406, 318);
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.Size = new System.Drawing.Size(200, 21);
            this.cboTeam.TabIndex = 24;
            // 
            // lblExaminerCode
            // 
            this.lblExaminerCode.AutoSize = true;
            this.lblExaminerCode.Text = "Examiner Code:";
            this.lblExaminerCode.Location = new System.Drawing.Point(12, 349);
            this.lblExaminerCode.Name = "lblExaminerCode";
            this.lblExaminerCode.Size = new System.Drawing.Size(80, 13);
            this.lblExaminerCode.TabIndex = 25;
            // 
            // txtExaminerCode
            // 
            this.txtExaminerCode.Location = new System.Drawing.Point(102, 346);
            this.txtExaminerCode.Name = "txtExaminerCode";
            this.txtExaminerCode.Size = new System.Drawing.Size(200, 20);
            this.txtExaminerCode.TabIndex = 26;
            // 
            // lblStatusCaption
            // 
            this.lblStatusCaption.AutoSize = true;
            this.lblStatusCaption.Text = "Status:";
            this.lblStatusCaption.Location = new System.Drawing.Point(316, 349);
            this.lblStatusCaption.Name = "lblStatusCaption";
            this.lblStatusCaption.Size = new System.Drawing.Size(80, 13);
            this.lblStatusCaption.TabIndex = 27;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Teal;
            this.lblStatus.Text = "";
            this.lblStatus.Location = new System.Drawing.Point(406, 349);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(200, 13);
            this.lblStatus.TabIndex = 28;
            // 
            // btnSave
            // 
            this.btnSave.Text = "Sa&ve";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(516, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 29;
            // 
            // frmExaminerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgSearch);
            this.Controls.Add(this.lblUniquecode);
            this.Controls.Add(this.txtUniquecode);
            this.Controls.Add(this.lblSurname);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblOtherName);
            this.Controls.Add(this.txtOtherName);
            this.Controls.Add(this.lblTelephone);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.txtTown);
            this.Controls.Add(this.lblPaper);
            this.Controls.Add(this.cboPaper);
            this.Controls.Add(this.lblTeam);
            this.Controls.Add(this.cboTeam);
            this.Controls.Add(this.lblExaminerCode);
            this.Controls.Add(this.txtExaminerCode);
            this.Controls.Add(this.lblStatusCaption);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmExaminerDetails";
            this.Text = "Examiner Details";
            this.Load += new System.EventHandler(this.frmExaminerDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        public System.Windows.Forms.TextBox txtSearch;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.DataGridView dgSearch;
        private System.Windows.Forms.Label lblUniquecode;
        public System.Windows.Forms.TextBox txtUniquecode;
        private System.Windows.Forms.Label lblSurname;
        public System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.Label lblFirstName;
        public System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblOtherName;
        public System.Windows.Forms.TextBox txtOtherName;
        private System.Windows.Forms.Label lblTelephone;
        public System.Windows.Forms.TextBox txtTelephone;
        private System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblTown;
        public System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label lblPaper;
        public System.Windows.Forms.ComboBox cboPaper;
        private System.Windows.Forms.Label lblTeam;
        public System.Windows.Forms.ComboBox cboTeam;
        private System.Windows.Forms.Label lblExaminerCode;
        public System.Windows.Forms.TextBox txtExaminerCode;
        private System.Windows.Forms.Label lblStatusCaption;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.Button btnSave;
    }
}
