namespace OfflineCOMES
{
    partial class frmExaminerTeam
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblPaperCode = new System.Windows.Forms.Label();
            this.lblTeam = new System.Windows.Forms.Label();
            this.cboTeam = new System.Windows.Forms.ComboBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnSwap = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.lblVacancy = new System.Windows.Forms.Label();
            this.cboVacancyTeam = new System.Windows.Forms.ComboBox();
            this.txtVacancyCode = new System.Windows.Forms.TextBox();
            this.btnAddVacancy = new System.Windows.Forms.Button();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblPaperCode);
            this.pnlTop.Controls.Add(this.lblTeam);
            this.pnlTop.Controls.Add(this.cboTeam);
            this.pnlTop.Controls.Add(this.lblTotal);
            this.pnlTop.Controls.Add(this.btnSwap);
            this.pnlTop.Controls.Add(this.btnMove);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnRestore);
            this.pnlTop.Controls.Add(this.lblVacancy);
            this.pnlTop.Controls.Add(this.cboVacancyTeam);
            this.pnlTop.Controls.Add(this.txtVacancyCode);
            this.pnlTop.Controls.Add(this.btnAddVacancy);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 96);
            this.pnlTop.TabIndex = 0;
            // 
            // lblPaperCode
            // 
            this.lblPaperCode.AutoSize = true;
            this.lblPaperCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPaperCode.ForeColor = System.Drawing.Color.Teal;
            this.lblPaperCode.Location = new System.Drawing.Point(12, 9);
            this.lblPaperCode.Name = "lblPaperCode";
            this.lblPaperCode.Size = new System.Drawing.Size(0, 17);
            this.lblPaperCode.TabIndex = 0;
            // 
            // lblTeam
            // 
            this.lblTeam.AutoSize = true;
            this.lblTeam.Location = new System.Drawing.Point(12, 40);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Size = new System.Drawing.Size(37, 13);
            this.lblTeam.TabIndex = 1;
            this.lblTeam.Text = "Team:";
            // 
            // cboTeam
            // 
            this.cboTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeam.Location = new System.Drawing.Point(60, 37);
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.Size = new System.Drawing.Size(150, 21);
            this.cboTeam.TabIndex = 2;
            this.cboTeam.SelectedIndexChanged += new System.EventHandler(this.cboTeam_SelectedIndexChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(225, 40);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            this.lblTotal.TabIndex = 3;
            // 
            // btnSwap
            // 
            this.btnSwap.Location = new System.Drawing.Point(400, 33);
            this.btnSwap.Name = "btnSwap";
            this.btnSwap.Size = new System.Drawing.Size(90, 27);
            this.btnSwap.TabIndex = 4;
            this.btnSwap.Text = "&Swap";
            this.btnSwap.UseVisualStyleBackColor = true;
            this.btnSwap.Click += new System.EventHandler(this.btnSwap_Click);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(496, 33);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(90, 27);
            this.btnMove.TabIndex = 5;
            this.btnMove.Text = "&Move";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(592, 33);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save &Changes";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(688, 33);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(150, 27);
            this.btnRestore.TabIndex = 7;
            this.btnRestore.Text = "&Restore Provisional List";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // lblVacancy
            // 
            this.lblVacancy.AutoSize = true;
            this.lblVacancy.Location = new System.Drawing.Point(12, 70);
            this.lblVacancy.Name = "lblVacancy";
            this.lblVacancy.Size = new System.Drawing.Size(52, 13);
            this.lblVacancy.TabIndex = 8;
            this.lblVacancy.Text = "Vacancy:";
            // 
            // cboVacancyTeam
            // 
            this.cboVacancyTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVacancyTeam.Location = new System.Drawing.Point(70, 67);
            this.cboVacancyTeam.Name = "cboVacancyTeam";
            this.cboVacancyTeam.Size = new System.Drawing.Size(140, 21);
            this.cboVacancyTeam.TabIndex = 9;
            // 
            // txtVacancyCode
            // 
            this.txtVacancyCode.Location = new System.Drawing.Point(216, 67);
            this.txtVacancyCode.Name = "txtVacancyCode";
            this.txtVacancyCode.Size = new System.Drawing.Size(100, 20);
            this.txtVacancyCode.TabIndex = 10;
            // 
            // btnAddVacancy
            // 
            this.btnAddVacancy.Location = new System.Drawing.Point(322, 64);
            this.btnAddVacancy.Name = "btnAddVacancy";
            this.btnAddVacancy.Size = new System.Drawing.Size(90, 26);
            this.btnAddVacancy.TabIndex = 11;
            this.btnAddVacancy.Text = "&Add Vacancy";
            this.btnAddVacancy.UseVisualStyleBackColor = true;
            this.btnAddVacancy.Click += new System.EventHandler(this.btnAddVacancy_Click);
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(0, 96);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(900, 404);
            this.dgData.TabIndex = 1;
            // 
            // frmExaminerTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmExaminerTeam";
            this.Text = "Examiner Teams";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExaminerTeam_FormClosing);
            this.Load += new System.EventHandler(this.frmExaminerTeam_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        public System.Windows.Forms.Label lblPaperCode;
        private System.Windows.Forms.Label lblTeam;
        public System.Windows.Forms.ComboBox cboTeam;
        public System.Windows.Forms.Label lblTotal;
        public System.Windows.Forms.Button btnSwap;
        public System.Windows.Forms.Button btnMove;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Label lblVacancy;
        public System.Windows.Forms.ComboBox cboVacancyTeam;
        public System.Windows.Forms.TextBox txtVacancyCode;
        public System.Windows.Forms.Button btnAddVacancy;
        public System.Windows.Forms.DataGridView dgData;
    }
}
