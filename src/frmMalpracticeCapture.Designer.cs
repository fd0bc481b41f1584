namespace OfflineCOMES
{
    partial class frmMalpracticeCapture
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpRecordHolder = new System.Windows.Forms.GroupBox();
            this.grpExistingItemHolder = new System.Windows.Forms.GroupBox();
            this.grpDeleteRecord = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgDataExisting = new System.Windows.Forms.DataGridView();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.lblSelectedDetails = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grpNewItemHolder = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.grpConfirmAndSave = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.grpAddNew = new System.Windows.Forms.GroupBox();
            this.txtMalpReference = new System.Windows.Forms.TextBox();
            this.lblDisplayText = new System.Windows.Forms.Label();
            this.lblMalpDescription = new System.Windows.Forms.Label();
            this.lnkAddMenu = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCandMalp = new System.Windows.Forms.ComboBox();
            this.btnAddToGrid = new System.Windows.Forms.Button();
            this.chkFromTo = new System.Windows.Forms.CheckBox();
            this.cboCandLower = new System.Windows.Forms.ComboBox();
            this.cboCandUpper = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboCentres = new System.Windows.Forms.ComboBox();
            this.cboPapers = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboReportSource = new System.Windows.Forms.ComboBox();
            this.lblReportSource = new System.Windows.Forms.Label();
            this.lblMarkingVenue = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblExamination = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblMsgInfo = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.optSearchByPaper = new System.Windows.Forms.RadioButton();
            this.optSearchByPaperByMalpCode = new System.Windows.Forms.RadioButton();
            this.chkDeleteAll = new System.Windows.Forms.CheckBox();
            this.grpRecordHolder.SuspendLayout();
            this.grpExistingItemHolder.SuspendLayout();
            this.grpDeleteRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataExisting)).BeginInit();
            this.GroupBox7.SuspendLayout();
            this.grpNewItemHolder.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.grpConfirmAndSave.SuspendLayout();
            this.grpAddNew.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRecordHolder
            // 
            this.grpRecordHolder.Controls.Add(this.grpExistingItemHolder);
            this.grpRecordHolder.Controls.Add(this.grpNewItemHolder);
            this.grpRecordHolder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpRecordHolder.Location = new System.Drawing.Point(0, 279);
            this.grpRecordHolder.Name = "grpRecordHolder";
            this.grpRecordHolder.Size = new System.Drawing.Size(1454, 359);
            this.grpRecordHolder.TabIndex = 41;
            this.grpRecordHolder.TabStop = false;
            this.grpRecordHolder.Enter += new System.EventHandler(this.grpRecordHolder_Enter);
            // 
            // grpExistingItemHolder
            // 
            this.grpExistingItemHolder.Controls.Add(this.grpDeleteRecord);
            this.grpExistingItemHolder.Controls.Add(this.dgDataExisting);
            this.grpExistingItemHolder.Controls.Add(this.GroupBox7);
            this.grpExistingItemHolder.Location = new System.Drawing.Point(744, 18);
            this.grpExistingItemHolder.Name = "grpExistingItemHolder";
            this.grpExistingItemHolder.Size = new System.Drawing.Size(703, 369);
            this.grpExistingItemHolder.TabIndex = 3;
            this.grpExistingItemHolder.TabStop = false;
            this.grpExistingItemHolder.Text = "Existing Malpractice Records for Centre";
            // 
            // grpDeleteRecord
            // 
            this.grpDeleteRecord.Controls.Add(this.chkDeleteAll);
            this.grpDeleteRecord.Controls.Add(this.label11);
            this.grpDeleteRecord.Controls.Add(this.btnDelete);
            this.grpDeleteRecord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDeleteRecord.Location = new System.Drawing.Point(3, 289);
            this.grpDeleteRecord.Name = "grpDeleteRecord";
            this.grpDeleteRecord.Size = new System.Drawing.Size(697, 77);
            this.grpDeleteRecord.TabIndex = 43;
            this.grpDeleteRecord.TabStop = false;
            this.grpDeleteRecord.Text = "Delete Exsiting";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(20, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(296, 44);
            this.label11.TabIndex = 11;
            this.label11.Text = "Click the record you want to delete on the grid, and Click the DELETE button";
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(322, 13);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(158, 40);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgDataExisting
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDataExisting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDataExisting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDataExisting.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDataExisting.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgDataExisting.Location = new System.Drawing.Point(3, 88);
            this.dgDataExisting.Name = "dgDataExisting";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDataExisting.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDataExisting.RowTemplate.Height = 24;
            this.dgDataExisting.Size = new System.Drawing.Size(697, 265);
            this.dgDataExisting.TabIndex = 42;
            this.dgDataExisting.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDataExisting_CellClick);
            this.dgDataExisting.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDataExisting_CellContentClick);
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.optSearchByPaperByMalpCode);
            this.GroupBox7.Controls.Add(this.optSearchByPaper);
            this.GroupBox7.Controls.Add(this.lblSelectedDetails);
            this.GroupBox7.Controls.Add(this.btnSearch);
            this.GroupBox7.Controls.Add(this.Label18);
            this.GroupBox7.Controls.Add(this.txtSearch);
            this.GroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox7.Location = new System.Drawing.Point(3, 18);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(697, 70);
            this.GroupBox7.TabIndex = 44;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Search By";
            // 
            // lblSelectedDetails
            // 
            this.lblSelectedDetails.AutoSize = true;
            this.lblSelectedDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedDetails.Location = new System.Drawing.Point(391, 24);
            this.lblSelectedDetails.Name = "lblSelectedDetails";
            this.lblSelectedDetails.Size = new System.Drawing.Size(0, 17);
            this.lblSelectedDetails.TabIndex = 17;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(277, 18);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 27);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new System.Drawing.Point(6, 48);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(373, 17);
            this.Label18.TabIndex = 15;
            this.Label18.Text = "(you can search by Centre No, Paper Code or Malp Code)";
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(9, 18);
            this.txtSearch.MaxLength = 7;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(261, 27);
            this.txtSearch.TabIndex = 14;
            // 
            // grpNewItemHolder
            // 
            this.grpNewItemHolder.Controls.Add(this.groupBox4);
            this.grpNewItemHolder.Controls.Add(this.grpConfirmAndSave);
            this.grpNewItemHolder.Controls.Add(this.grpAddNew);
            this.grpNewItemHolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpNewItemHolder.Location = new System.Drawing.Point(3, 18);
            this.grpNewItemHolder.Name = "grpNewItemHolder";
            this.grpNewItemHolder.Size = new System.Drawing.Size(735, 338);
            this.grpNewItemHolder.TabIndex = 2;
            this.grpNewItemHolder.TabStop = false;
            this.grpNewItemHolder.Text = "New Centre Malpractice Records";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgData);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 202);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(729, 74);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "New Records not yet Saved";
            // 
            // dgData
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(3, 18);
            this.dgData.Name = "dgData";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgData.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgData.RowTemplate.Height = 24;
            this.dgData.Size = new System.Drawing.Size(723, 53);
            this.dgData.TabIndex = 41;
            // 
            // grpConfirmAndSave
            // 
            this.grpConfirmAndSave.Controls.Add(this.btnSave);
            this.grpConfirmAndSave.Controls.Add(this.chkConfirm);
            this.grpConfirmAndSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpConfirmAndSave.Location = new System.Drawing.Point(3, 276);
            this.grpConfirmAndSave.Name = "grpConfirmAndSave";
            this.grpConfirmAndSave.Size = new System.Drawing.Size(729, 59);
            this.grpConfirmAndSave.TabIndex = 11;
            this.grpConfirmAndSave.TabStop = false;
            this.grpConfirmAndSave.Text = "Confirm Grid Records and click Submit Grid button";
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(538, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(173, 37);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save Grid Items";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirm.Location = new System.Drawing.Point(14, 26);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(363, 24);
            this.chkConfirm.TabIndex = 0;
            this.chkConfirm.Text = "I agree that alll entries in the grid are correct";
            this.chkConfirm.UseVisualStyleBackColor = true;
            this.chkConfirm.CheckedChanged += new System.EventHandler(this.chkConfirm_CheckedChanged);
            // 
            // grpAddNew
            // 
            this.grpAddNew.Controls.Add(this.textBox1);
            this.grpAddNew.Controls.Add(this.txtMalpReference);
            this.grpAddNew.Controls.Add(this.lblDisplayText);
            this.grpAddNew.Controls.Add(this.lblMalpDescription);
            this.grpAddNew.Controls.Add(this.lnkAddMenu);
            this.grpAddNew.Controls.Add(this.label10);
            this.grpAddNew.Controls.Add(this.label9);
            this.grpAddNew.Controls.Add(this.label3);
            this.grpAddNew.Controls.Add(this.cboCandMalp);
            this.grpAddNew.Controls.Add(this.btnAddToGrid);
            this.grpAddNew.Controls.Add(this.chkFromTo);
            this.grpAddNew.Controls.Add(this.cboCandLower);
            this.grpAddNew.Controls.Add(this.cboCandUpper);
            this.grpAddNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAddNew.Location = new System.Drawing.Point(3, 18);
            this.grpAddNew.Name = "grpAddNew";
            this.grpAddNew.Size = new System.Drawing.Size(729, 184);
            this.grpAddNew.TabIndex = 10;
            this.grpAddNew.TabStop = false;
            this.grpAddNew.Text = "Add Malpractice Details";
            // 
            // txtMalpReference
            // 
            this.txtMalpReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMalpReference.Location = new System.Drawing.Point(297, 151);
            this.txtMalpReference.Name = "txtMalpReference";
            this.txtMalpReference.Size = new System.Drawing.Size(422, 27);
            this.txtMalpReference.TabIndex = 31;
            this.txtMalpReference.Visible = false;
            // 
            // lblDisplayText
            // 
            this.lblDisplayText.AutoSize = true;
            this.lblDisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayText.Location = new System.Drawing.Point(11, 154);
            this.lblDisplayText.Name = "lblDisplayText";
            this.lblDisplayText.Size = new System.Drawing.Size(0, 20);
            this.lblDisplayText.TabIndex = 30;
            // 
            // lblMalpDescription
            // 
            this.lblMalpDescription.BackColor = System.Drawing.Color.Red;
            this.lblMalpDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMalpDescription.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblMalpDescription.Location = new System.Drawing.Point(11, 117);
            this.lblMalpDescription.Name = "lblMalpDescription";
            this.lblMalpDescription.Size = new System.Drawing.Size(708, 29);
            this.lblMalpDescription.TabIndex = 29;
            this.lblMalpDescription.Text = "Description";
            // 
            // lnkAddMenu
            // 
            this.lnkAddMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddMenu.Location = new System.Drawing.Point(534, 76);
            this.lnkAddMenu.Name = "lnkAddMenu";
            this.lnkAddMenu.Size = new System.Drawing.Size(177, 36);
            this.lnkAddMenu.TabIndex = 13;
            this.lnkAddMenu.TabStop = true;
            this.lnkAddMenu.Text = "Click to Add Many";
            this.lnkAddMenu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddMenu_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 17);
            this.label10.TabIndex = 12;
            this.label10.Text = "Malpractice Type";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(255, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 17);
            this.label9.TabIndex = 11;
            this.label9.Text = "Cand Upper";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "Cand Lower";
            // 
            // cboCandMalp
            // 
            this.cboCandMalp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCandMalp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCandMalp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCandMalp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCandMalp.FormattingEnabled = true;
            this.cboCandMalp.Location = new System.Drawing.Point(6, 34);
            this.cboCandMalp.Name = "cboCandMalp";
            this.cboCandMalp.Size = new System.Drawing.Size(632, 28);
            this.cboCandMalp.TabIndex = 8;
            this.cboCandMalp.SelectionChangeCommitted += new System.EventHandler(this.cboCandMalp_SelectionChangeCommitted);
            // 
            // btnAddToGrid
            // 
            this.btnAddToGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToGrid.Location = new System.Drawing.Point(379, 77);
            this.btnAddToGrid.Name = "btnAddToGrid";
            this.btnAddToGrid.Size = new System.Drawing.Size(149, 36);
            this.btnAddToGrid.TabIndex = 9;
            this.btnAddToGrid.Text = "Add to Grid";
            this.btnAddToGrid.UseVisualStyleBackColor = true;
            this.btnAddToGrid.Click += new System.EventHandler(this.btnAddToGrid_Click);
            // 
            // chkFromTo
            // 
            this.chkFromTo.AutoSize = true;
            this.chkFromTo.Location = new System.Drawing.Point(10, 85);
            this.chkFromTo.Name = "chkFromTo";
            this.chkFromTo.Size = new System.Drawing.Size(87, 21);
            this.chkFromTo.TabIndex = 0;
            this.chkFromTo.Text = "From To ";
            this.chkFromTo.UseVisualStyleBackColor = true;
            // 
            // cboCandLower
            // 
            this.cboCandLower.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCandLower.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCandLower.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCandLower.FormattingEnabled = true;
            this.cboCandLower.Location = new System.Drawing.Point(117, 85);
            this.cboCandLower.Name = "cboCandLower";
            this.cboCandLower.Size = new System.Drawing.Size(121, 28);
            this.cboCandLower.TabIndex = 5;
            // 
            // cboCandUpper
            // 
            this.cboCandUpper.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCandUpper.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCandUpper.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCandUpper.FormattingEnabled = true;
            this.cboCandUpper.Location = new System.Drawing.Point(258, 84);
            this.cboCandUpper.Name = "cboCandUpper";
            this.cboCandUpper.Size = new System.Drawing.Size(106, 28);
            this.cboCandUpper.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(694, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 37);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboCentres);
            this.groupBox3.Controls.Add(this.cboPapers);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(6, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(682, 94);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Centre/Paper Details";
            // 
            // cboCentres
            // 
            this.cboCentres.FormattingEnabled = true;
            this.cboCentres.Location = new System.Drawing.Point(102, 22);
            this.cboCentres.Name = "cboCentres";
            this.cboCentres.Size = new System.Drawing.Size(570, 28);
            this.cboCentres.TabIndex = 9;
            this.cboCentres.SelectedIndexChanged += new System.EventHandler(this.cboCentres_SelectedIndexChanged);
            this.cboCentres.SelectionChangeCommitted += new System.EventHandler(this.cboCentres_SelectionChangeCommitted);
            // 
            // cboPapers
            // 
            this.cboPapers.FormattingEnabled = true;
            this.cboPapers.Location = new System.Drawing.Point(102, 56);
            this.cboPapers.Name = "cboPapers";
            this.cboPapers.Size = new System.Drawing.Size(570, 28);
            this.cboPapers.TabIndex = 8;
            this.cboPapers.SelectionChangeCommitted += new System.EventHandler(this.cboPapers_SelectionChangeCommitted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Paper";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Centre No:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboReportSource);
            this.groupBox2.Controls.Add(this.lblReportSource);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox2.Location = new System.Drawing.Point(1069, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(10, 93);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Source of Report";
            this.groupBox2.Visible = false;
            // 
            // cboReportSource
            // 
            this.cboReportSource.FormattingEnabled = true;
            this.cboReportSource.Location = new System.Drawing.Point(129, 24);
            this.cboReportSource.Name = "cboReportSource";
            this.cboReportSource.Size = new System.Drawing.Size(152, 28);
            this.cboReportSource.TabIndex = 5;
            // 
            // lblReportSource
            // 
            this.lblReportSource.AutoSize = true;
            this.lblReportSource.Location = new System.Drawing.Point(1, 27);
            this.lblReportSource.Name = "lblReportSource";
            this.lblReportSource.Size = new System.Drawing.Size(122, 20);
            this.lblReportSource.TabIndex = 1;
            this.lblReportSource.Text = "Report Source:";
            // 
            // lblMarkingVenue
            // 
            this.lblMarkingVenue.AutoSize = true;
            this.lblMarkingVenue.Location = new System.Drawing.Point(6, 60);
            this.lblMarkingVenue.Name = "lblMarkingVenue";
            this.lblMarkingVenue.Size = new System.Drawing.Size(67, 20);
            this.lblMarkingVenue.TabIndex = 6;
            this.lblMarkingVenue.Text = "Venue:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMarkingVenue);
            this.groupBox1.Controls.Add(this.lblExamination);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(694, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 94);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Exam Details";
            // 
            // lblExamination
            // 
            this.lblExamination.AutoSize = true;
            this.lblExamination.Location = new System.Drawing.Point(1, 27);
            this.lblExamination.Name = "lblExamination";
            this.lblExamination.Size = new System.Drawing.Size(117, 20);
            this.lblExamination.TabIndex = 0;
            this.lblExamination.Text = "Examination:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnClose);
            this.groupBox5.Controls.Add(this.lblMsgInfo);
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1454, 157);
            this.groupBox5.TabIndex = 42;
            this.groupBox5.TabStop = false;
            // 
            // lblMsgInfo
            // 
            this.lblMsgInfo.AutoSize = true;
            this.lblMsgInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgInfo.Location = new System.Drawing.Point(10, 122);
            this.lblMsgInfo.Name = "lblMsgInfo";
            this.lblMsgInfo.Size = new System.Drawing.Size(13, 18);
            this.lblMsgInfo.TabIndex = 7;
            this.lblMsgInfo.Text = ":";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 176);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1454, 3);
            this.splitter1.TabIndex = 43;
            this.splitter1.TabStop = false;
            // 
            // tmrCheck
            // 
            this.tmrCheck.Enabled = true;
            this.tmrCheck.Tick += new System.EventHandler(this.tmrCheck_Tick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::OfflineCOMES.Properties.Resources.topPics;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Location = new System.Drawing.Point(30, 0);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(375, 70);
            this.pictureBox3.TabIndex = 37;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::OfflineCOMES.Properties.Resources.topBg;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1454, 19);
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(642, 34);
            this.textBox1.MaxLength = 7;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(61, 28);
            this.textBox1.TabIndex = 32;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // optSearchByPaper
            // 
            this.optSearchByPaper.AutoSize = true;
            this.optSearchByPaper.Location = new System.Drawing.Point(433, 16);
            this.optSearchByPaper.Name = "optSearchByPaper";
            this.optSearchByPaper.Size = new System.Drawing.Size(174, 21);
            this.optSearchByPaper.TabIndex = 18;
            this.optSearchByPaper.TabStop = true;
            this.optSearchByPaper.Text = "View Centre and Paper";
            this.optSearchByPaper.UseVisualStyleBackColor = true;
            this.optSearchByPaper.CheckedChanged += new System.EventHandler(this.optSearchByPaper_CheckedChanged);
            // 
            // optSearchByPaperByMalpCode
            // 
            this.optSearchByPaperByMalpCode.AutoSize = true;
            this.optSearchByPaperByMalpCode.Location = new System.Drawing.Point(433, 42);
            this.optSearchByPaperByMalpCode.Name = "optSearchByPaperByMalpCode";
            this.optSearchByPaperByMalpCode.Size = new System.Drawing.Size(225, 21);
            this.optSearchByPaperByMalpCode.TabIndex = 19;
            this.optSearchByPaperByMalpCode.TabStop = true;
            this.optSearchByPaperByMalpCode.Text = "View Centre, Paper, Malp Code";
            this.optSearchByPaperByMalpCode.UseVisualStyleBackColor = true;
            this.optSearchByPaperByMalpCode.CheckedChanged += new System.EventHandler(this.optSearchByPaperByMalpCode_CheckedChanged);
            // 
            // chkDeleteAll
            // 
            this.chkDeleteAll.AutoSize = true;
            this.chkDeleteAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeleteAll.Location = new System.Drawing.Point(504, 19);
            this.chkDeleteAll.Name = "chkDeleteAll";
            this.chkDeleteAll.Size = new System.Drawing.Size(184, 21);
            this.chkDeleteAll.TabIndex = 12;
            this.chkDeleteAll.Text = "Delete Search Result";
            this.chkDeleteAll.UseVisualStyleBackColor = true;
            // 
            // frmMalpracticeCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1454, 638);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.grpRecordHolder);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMalpracticeCapture";
            this.Text = "Malpractice Capture";
            this.Load += new System.EventHandler(this.frmMalpracticeCapture_Load);
            this.Resize += new System.EventHandler(this.frmMalpracticeCapture_Resize);
            this.grpRecordHolder.ResumeLayout(false);
            this.grpExistingItemHolder.ResumeLayout(false);
            this.grpDeleteRecord.ResumeLayout(false);
            this.grpDeleteRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataExisting)).EndInit();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.grpNewItemHolder.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.grpConfirmAndSave.ResumeLayout(false);
            this.grpConfirmAndSave.PerformLayout();
            this.grpAddNew.ResumeLayout(false);
            this.grpAddNew.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox grpRecordHolder;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblMarkingVenue;
        private System.Windows.Forms.ComboBox cboReportSource;
        private System.Windows.Forms.Label lblReportSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblExamination;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cboCentres;
        private System.Windows.Forms.ComboBox cboPapers;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox grpExistingItemHolder;
        private System.Windows.Forms.GroupBox grpNewItemHolder;
        private System.Windows.Forms.Button btnAddToGrid;
        private System.Windows.Forms.ComboBox cboCandMalp;
        private System.Windows.Forms.ComboBox cboCandUpper;
        private System.Windows.Forms.ComboBox cboCandLower;
        private System.Windows.Forms.CheckBox chkFromTo;
        private System.Windows.Forms.GroupBox grpConfirmAndSave;
        private System.Windows.Forms.GroupBox grpAddNew;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkConfirm;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.DataGridView dgDataExisting;
        private System.Windows.Forms.GroupBox grpDeleteRecord;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.LinkLabel lnkAddMenu;
        private System.Windows.Forms.Label lblMsgInfo;
        private System.Windows.Forms.Timer tmrCheck;
        private System.Windows.Forms.Label lblMalpDescription;
        private System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.GroupBox GroupBox7;
        internal System.Windows.Forms.Button btnSearch;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox txtSearch;
        internal System.Windows.Forms.Label lblSelectedDetails;
        private System.Windows.Forms.TextBox txtMalpReference;
        private System.Windows.Forms.Label lblDisplayText;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RadioButton optSearchByPaperByMalpCode;
        private System.Windows.Forms.RadioButton optSearchByPaper;
        private System.Windows.Forms.CheckBox chkDeleteAll;
    }
}
