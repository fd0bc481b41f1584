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
            this.lblStep = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.txtFullName = new System.Windows.Forms.TextBox();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.txtDesignation = new System.Windows.Forms.TextBox();
            this.lblOffice = new System.Windows.Forms.Label();
            this.txtOffice = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblLPNo = new System.Windows.Forms.Label();
            this.txtLPNo = new System.Windows.Forms.TextBox();
            this.lblRole = new System.Windows.Forms.Label();
            this.cboRole = new System.Windows.Forms.ComboBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblHeadStatus = new System.Windows.Forms.Label();
            this.lblSecretaryStatus = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lnkImportData = new System.Windows.Forms.LinkLabel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lnkMvDetails = new System.Windows.Forms.LinkLabel();
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Location = new System.Drawing.Point(20, 15);
            this.lblStep.Name = "lblStep";
            this.lblStep.Text = "Capture the profile of the Head of Venue";
            this.lblStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(20, 48);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Text = "Full Name:";
            // 
            // txtFullName
            // 
            this.txtFullName.Location = new System.Drawing.Point(140, 45);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(220, 20);
            this.txtFullName.TabIndex = 0;
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(20, 78);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Text = "Designation:";
            // 
            // txtDesignation
            // 
            this.txtDesignation.Location = new System.Drawing.Point(140, 75);
            this.txtDesignation.Name = "txtDesignation";
            this.txtDesignation.Size = new System.Drawing.Size(220, 20);
            this.txtDesignation.TabIndex = 1;
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(20, 108);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Text = "Office:";
            // 
            // txtOffice
            // 
            this.txtOffice.Location = new System.Drawing.Point(140, 105);
            this.txtOffice.Name = "txtOffice";
            this.txtOffice.Size = new System.Drawing.Size(220, 20);
            this.txtOffice.TabIndex = 2;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(20, 138);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone No.:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(140, 135);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(220, 20);
            this.txtPhone.TabIndex = 3;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(20, 168);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Email Address:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(140, 165);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(220, 20);
            this.txtEmail.TabIndex = 4;
            // 
            // lblLPNo
            // 
            this.lblLPNo.AutoSize = true;
            this.lblLPNo.Location = new System.Drawing.Point(20, 198);
            this.lblLPNo.Name = "lblLPNo";
            this.lblLPNo.Text = "LP No.:";
            // 
            // txtLPNo
            // 
            this.txtLPNo.Location = new System.Drawing.Point(140, 195);
            this.txtLPNo.Name = "txtLPNo";
            this.txtLPNo.Size = new System.Drawing.Size(220, 20);
            this.txtLPNo.TabIndex = 5;
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new System.Drawing.Point(20, 228);
            this.lblRole.Name = "lblRole";
            this.lblRole.Text = "Role:";
            // 
            // cboRole
            // 
            this.cboRole.Location = new System.Drawing.Point(140, 225);
            this.cboRole.Name = "cboRole";
            this.cboRole.Size = new System.Drawing.Size(220, 21);
            this.cboRole.TabIndex = 6;
            this.cboRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(20, 258);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Text = "Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(140, 255);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(220, 20);
            this.txtUsername.TabIndex = 7;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 288);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(140, 285);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(220, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.PasswordChar = '*';
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Location = new System.Drawing.Point(20, 318);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Text = "Confirm Password:";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new System.Drawing.Point(140, 315);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new System.Drawing.Size(220, 20);
            this.txtConfirmPassword.TabIndex = 9;
            this.txtConfirmPassword.PasswordChar = '*';
            // 
            // lblHeadStatus
            // 
            this.lblHeadStatus.AutoSize = true;
            this.lblHeadStatus.Location = new System.Drawing.Point(400, 48);
            this.lblHeadStatus.Name = "lblHeadStatus";
            this.lblHeadStatus.Text = "Head of Venue profile: not captured";
            // 
            // lblSecretaryStatus
            // 
            this.lblSecretaryStatus.AutoSize = true;
            this.lblSecretaryStatus.Location = new System.Drawing.Point(400, 72);
            this.lblSecretaryStatus.Name = "lblSecretaryStatus";
            this.lblSecretaryStatus.Text = "Secretary profile: not captured";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(400, 110);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Click += new System.EventHandler(this.lnkImportData_LinkClicked);
            // 
            // lnkImportData
            // 
            this.lnkImportData.AutoSize = true;
            this.lnkImportData.Location = new System.Drawing.Point(430, 114);
            this.lnkImportData.Name = "lnkImportData";
            this.lnkImportData.TabIndex = 10;
            this.lnkImportData.Text = "Load the examiners of the marking venue";
            this.lnkImportData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkImportData_LinkClicked);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(400, 145);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(24, 24);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.Click += new System.EventHandler(this.lnkMvDetails_LinkClicked);
            // 
            // lnkMvDetails
            // 
            this.lnkMvDetails.AutoSize = true;
            this.lnkMvDetails.Location = new System.Drawing.Point(430, 149);
            this.lnkMvDetails.Name = "lnkMvDetails";
            this.lnkMvDetails.TabIndex = 11;
            this.lnkMvDetails.Text = "Marking venue details";
            this.lnkMvDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMvDetails_LinkClicked);
            // 
            // tmrCheck
            // 
            this.tmrCheck.Interval = 1000;
            this.tmrCheck.Tick += new System.EventHandler(this.tmrCheck_Tick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(554, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(635, 355);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmInstruction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 400);
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.lblFullName);
            this.Controls.Add(this.txtFullName);
            this.Controls.Add(this.lblDesignation);
            this.Controls.Add(this.txtDesignation);
            this.Controls.Add(this.lblOffice);
            this.Controls.Add(this.txtOffice);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblLPNo);
            this.Controls.Add(this.txtLPNo);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.cboRole);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblConfirmPassword);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.lblHeadStatus);
            this.Controls.Add(this.lblSecretaryStatus);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.lnkImportData);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.lnkMvDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.frmInstruction_Load);
            this.Name = "frmInstruction";
            this.Text = "Marking Venue Profiles";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblStep;
        public System.Windows.Forms.Label lblFullName;
        public System.Windows.Forms.TextBox txtFullName;
        public System.Windows.Forms.Label lblDesignation;
        public System.Windows.Forms.TextBox txtDesignation;
        public System.Windows.Forms.Label lblOffice;
        public System.Windows.Forms.TextBox txtOffice;
        public System.Windows.Forms.Label lblPhone;
        public System.Windows.Forms.TextBox txtPhone;
        public System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.TextBox txtEmail;
        public System.Windows.Forms.Label lblLPNo;
        public System.Windows.Forms.TextBox txtLPNo;
        public System.Windows.Forms.Label lblRole;
        public System.Windows.Forms.ComboBox cboRole;
        public System.Windows.Forms.Label lblUsername;
        public System.Windows.Forms.TextBox txtUsername;
        public System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox txtPassword;
        public System.Windows.Forms.Label lblConfirmPassword;
        public System.Windows.Forms.TextBox txtConfirmPassword;
        public System.Windows.Forms.Label lblHeadStatus;
        public System.Windows.Forms.Label lblSecretaryStatus;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.LinkLabel lnkImportData;
        public System.Windows.Forms.PictureBox pictureBox6;
        public System.Windows.Forms.LinkLabel lnkMvDetails;
        public System.Windows.Forms.Timer tmrCheck;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnClose;
    }
}
