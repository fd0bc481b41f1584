namespace OfflineCOMES
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int childFormNumber = 0;
        private COMESEntities db = new COMESEntities(OfflineCOMES.Classes.SQLiteAccessor.EntityConnectionString);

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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.captureQualityControlSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addRolesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.logOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinerDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inactiveExaminersLookupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerGateCrasherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.updateExaminerInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinerTeamsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.venueSubjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAbsentExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.biometricCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.banksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBranchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.paperFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rankFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.markingStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vATSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.examinerPaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.computeExaminerPayDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeDataEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeOfficerDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeBriefingNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeDescriptionForMVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centresForScrutinyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeReportFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateBroadSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.openBroadSheetReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centresForScrutinyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFinalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportMalpracticeDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.initializeDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFinalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFromCurrentExamBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMarkingVenueDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.importCentresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadToOnlineServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hOVDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headOfVenueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsExpectedFromMarkingVenueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmeForTheBriefingOfOfficersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employmentOfADHOCStaffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qualificationForAppointingExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationOnLostScriptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetEstimateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportWrittingFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.approvedRenumerationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listOfBlacklistedExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.additionalInformartionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectOfficersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidelinessForCompletionOfICMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinersGradingSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erringExaminersFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vettingSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cEsTLsReportFormAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendanceRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionOfScriptsForCheckingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalStaffDOCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signatureSpecimenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffGSMNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffAttendanceRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffDataAndGSMNosFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.provisionalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.gateCrashersListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.auditTrailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.markingVenueStaffListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.qualityControlSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.examinersPaymentDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centresForScrutinyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrChecker = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tblExaminerLookUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tblExaminerTeams = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tblProvisionalList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tblFinalList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tblBackUpMVData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tblQualityControlSample = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.oFile = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.examinerDataToolStripMenuItem,
            this.financeToolStripMenuItem,
            this.malpracticeToolStripMenuItem,
            this.toolsMenu,
            this.hOVDocumentsToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(957, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.captureQualityControlSampleToolStripMenuItem,
            this.toolStripSeparator3,
            this.changePasswordToolStripMenuItem,
            this.registerUserToolStripMenuItem,
            this.toolStripSeparator4,
            this.addRolesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.logOffToolStripMenuItem,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // captureQualityControlSampleToolStripMenuItem
            // 
            this.captureQualityControlSampleToolStripMenuItem.Name = "captureQualityControlSampleToolStripMenuItem";
            this.captureQualityControlSampleToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.captureQualityControlSampleToolStripMenuItem.Text = "Capture Quality Control Sample";
            this.captureQualityControlSampleToolStripMenuItem.Click += new System.EventHandler(this.captureQualityControlSampleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(239, 6);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // registerUserToolStripMenuItem
            // 
            this.registerUserToolStripMenuItem.Name = "registerUserToolStripMenuItem";
            this.registerUserToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.registerUserToolStripMenuItem.Text = "Register User/Staff";
            this.registerUserToolStripMenuItem.Click += new System.EventHandler(this.registerUserToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // addRolesToolStripMenuItem
            // 
            this.addRolesToolStripMenuItem.Name = "addRolesToolStripMenuItem";
            this.addRolesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.addRolesToolStripMenuItem.Text = "Add Roles";
            this.addRolesToolStripMenuItem.Visible = false;
            this.addRolesToolStripMenuItem.Click += new System.EventHandler(this.addRolesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(239, 6);
            // 
            // logOffToolStripMenuItem
            // 
            this.logOffToolStripMenuItem.Name = "logOffToolStripMenuItem";
            this.logOffToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.logOffToolStripMenuItem.Text = "&LogOff";
            this.logOffToolStripMenuItem.Click += new System.EventHandler(this.logOffToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(239, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // examinerDataToolStripMenuItem
            // 
            this.examinerDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inactiveExaminersLookupToolStripMenuItem,
            this.registerGateCrasherToolStripMenuItem,
            this.toolStripMenuItem1,
            this.updateExaminerInfoToolStripMenuItem,
            this.examinerTeamsToolStripMenuItem,
            this.venueSubjectsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.uploadDocumentToolStripMenuItem,
            this.removeAbsentExaminersToolStripMenuItem,
            this.biometricCaptureToolStripMenuItem});
            this.examinerDataToolStripMenuItem.Name = "examinerDataToolStripMenuItem";
            this.examinerDataToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.examinerDataToolStripMenuItem.Text = "Examiner Data";
            // 
            // inactiveExaminersLookupToolStripMenuItem
            // 
            this.inactiveExaminersLookupToolStripMenuItem.Name = "inactiveExaminersLookupToolStripMenuItem";
            this.inactiveExaminersLookupToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.inactiveExaminersLookupToolStripMenuItem.Text = "&Examiners Lookup";
            this.inactiveExaminersLookupToolStripMenuItem.Click += new System.EventHandler(this.inactiveExaminersLookupToolStripMenuItem_Click);
            // 
            // registerGateCrasherToolStripMenuItem
            // 
            this.registerGateCrasherToolStripMenuItem.Name = "registerGateCrasherToolStripMenuItem";
            this.registerGateCrasherToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.registerGateCrasherToolStripMenuItem.Text = "Register Gate Crasher";
            this.registerGateCrasherToolStripMenuItem.Visible = false;
            this.registerGateCrasherToolStripMenuItem.Click += new System.EventHandler(this.registerGateCrasherToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(219, 6);
            // 
            // updateExaminerInfoToolStripMenuItem
            // 
            this.updateExaminerInfoToolStripMenuItem.Name = "updateExaminerInfoToolStripMenuItem";
            this.updateExaminerInfoToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.updateExaminerInfoToolStripMenuItem.Text = "Update Examiner Info";
            this.updateExaminerInfoToolStripMenuItem.Visible = false;
            this.updateExaminerInfoToolStripMenuItem.Click += new System.EventHandler(this.updateExaminerInfoToolStripMenuItem_Click);
            // 
            // examinerTeamsToolStripMenuItem
            // 
            this.examinerTeamsToolStripMenuItem.Name = "examinerTeamsToolStripMenuItem";
            this.examinerTeamsToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.examinerTeamsToolStripMenuItem.Text = "Examiner Teams";
            this.examinerTeamsToolStripMenuItem.Click += new System.EventHandler(this.examinerTeamsToolStripMenuItem_Click);
            // 
            // venueSubjectsToolStripMenuItem
            // 
            this.venueSubjectsToolStripMenuItem.Name = "venueSubjectsToolStripMenuItem";
            this.venueSubjectsToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.venueSubjectsToolStripMenuItem.Text = "Venue Subjects";
            this.venueSubjectsToolStripMenuItem.Visible = false;
            this.venueSubjectsToolStripMenuItem.Click += new System.EventHandler(this.venueSubjectsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(219, 6);
            // 
            // uploadDocumentToolStripMenuItem
            // 
            this.uploadDocumentToolStripMenuItem.Enabled = false;
            this.uploadDocumentToolStripMenuItem.Name = "uploadDocumentToolStripMenuItem";
            this.uploadDocumentToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.uploadDocumentToolStripMenuItem.Text = "&Upload Examiner Document";
            this.uploadDocumentToolStripMenuItem.Click += new System.EventHandler(this.uploadDocumentToolStripMenuItem_Click);
            // 
            // removeAbsentExaminersToolStripMenuItem
            // 
            this.removeAbsentExaminersToolStripMenuItem.Name = "removeAbsentExaminersToolStripMenuItem";
            this.removeAbsentExaminersToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.removeAbsentExaminersToolStripMenuItem.Text = "Remove Absent Examiners";
            this.removeAbsentExaminersToolStripMenuItem.Visible = false;
            this.removeAbsentExaminersToolStripMenuItem.Click += new System.EventHandler(this.removeAbsentExaminersToolStripMenuItem_Click);
            // 
            // biometricCaptureToolStripMenuItem
            // 
            this.biometricCaptureToolStripMenuItem.Enabled = false;
            this.biometricCaptureToolStripMenuItem.Name = "biometricCaptureToolStripMenuItem";
            this.biometricCaptureToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.biometricCaptureToolStripMenuItem.Text = "Biometric Capture";
            this.biometricCaptureToolStripMenuItem.Click += new System.EventHandler(this.biometricCaptureToolStripMenuItem_Click);
            // 
            // financeToolStripMenuItem
            // 
            this.financeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem,
            this.toolStripMenuItem18,
            this.examinerPaymentsToolStripMenuItem,
            this.toolStripMenuItem17,
            this.computeExaminerPayDataToolStripMenuItem});
            this.financeToolStripMenuItem.Name = "financeToolStripMenuItem";
            this.financeToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.financeToolStripMenuItem.Text = "Finance";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.banksToolStripMenuItem,
            this.bankBranchesToolStripMenuItem,
            this.toolStripMenuItem15,
            this.paperFeesToolStripMenuItem,
            this.rankFeesToolStripMenuItem,
            this.toolStripMenuItem16,
            this.markingStatusToolStripMenuItem,
            this.vATSettingsToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            // 
            // banksToolStripMenuItem
            // 
            this.banksToolStripMenuItem.Name = "banksToolStripMenuItem";
            this.banksToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.banksToolStripMenuItem.Text = "Banks";
            this.banksToolStripMenuItem.Click += new System.EventHandler(this.banksToolStripMenuItem_Click);
            // 
            // bankBranchesToolStripMenuItem
            // 
            this.bankBranchesToolStripMenuItem.Name = "bankBranchesToolStripMenuItem";
            this.bankBranchesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.bankBranchesToolStripMenuItem.Text = "Bank Branches";
            this.bankBranchesToolStripMenuItem.Click += new System.EventHandler(this.bankBranchesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(150, 6);
            // 
            // paperFeesToolStripMenuItem
            // 
            this.paperFeesToolStripMenuItem.Name = "paperFeesToolStripMenuItem";
            this.paperFeesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.paperFeesToolStripMenuItem.Text = "Paper Fees";
            this.paperFeesToolStripMenuItem.Click += new System.EventHandler(this.paperFeesToolStripMenuItem_Click);
            // 
            // rankFeesToolStripMenuItem
            // 
            this.rankFeesToolStripMenuItem.Name = "rankFeesToolStripMenuItem";
            this.rankFeesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.rankFeesToolStripMenuItem.Text = "Rank Fees";
            this.rankFeesToolStripMenuItem.Click += new System.EventHandler(this.rankFeesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(150, 6);
            // 
            // markingStatusToolStripMenuItem
            // 
            this.markingStatusToolStripMenuItem.Name = "markingStatusToolStripMenuItem";
            this.markingStatusToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.markingStatusToolStripMenuItem.Text = "Marking Status";
            this.markingStatusToolStripMenuItem.Click += new System.EventHandler(this.markingStatusToolStripMenuItem_Click);
            // 
            // vATSettingsToolStripMenuItem
            // 
            this.vATSettingsToolStripMenuItem.Name = "vATSettingsToolStripMenuItem";
            this.vATSettingsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.vATSettingsToolStripMenuItem.Text = "VAT Settings";
            this.vATSettingsToolStripMenuItem.Click += new System.EventHandler(this.vATSettingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(254, 6);
            // 
            // examinerPaymentsToolStripMenuItem
            // 
            this.examinerPaymentsToolStripMenuItem.Name = "examinerPaymentsToolStripMenuItem";
            this.examinerPaymentsToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.examinerPaymentsToolStripMenuItem.Text = "Examiner Payments";
            this.examinerPaymentsToolStripMenuItem.Click += new System.EventHandler(this.examinerPaymentsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(254, 6);
            // 
            // computeExaminerPayDataToolStripMenuItem
            // 
            this.computeExaminerPayDataToolStripMenuItem.Name = "computeExaminerPayDataToolStripMenuItem";
            this.computeExaminerPayDataToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.computeExaminerPayDataToolStripMenuItem.Text = "Compute Examiners Payment Data";
            this.computeExaminerPayDataToolStripMenuItem.Click += new System.EventHandler(this.computeExaminerPayDataToolStripMenuItem_Click);
            // 
            // malpracticeToolStripMenuItem
            // 
            this.malpracticeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.malpracticeDataEntryToolStripMenuItem,
            this.malpracticeOfficerDocumentsToolStripMenuItem,
            this.generateBroadSheetToolStripMenuItem,
            this.toolStripMenuItem9,
            this.openBroadSheetReportToolStripMenuItem,
            this.centresForScrutinyToolStripMenuItem1});
            this.malpracticeToolStripMenuItem.Name = "malpracticeToolStripMenuItem";
            this.malpracticeToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.malpracticeToolStripMenuItem.Text = "PED Operations";
            // 
            // malpracticeDataEntryToolStripMenuItem
            // 
            this.malpracticeDataEntryToolStripMenuItem.Name = "malpracticeDataEntryToolStripMenuItem";
            this.malpracticeDataEntryToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.malpracticeDataEntryToolStripMenuItem.Text = "Malpractice Data Entry";
            this.malpracticeDataEntryToolStripMenuItem.Click += new System.EventHandler(this.malpracticeDataEntryToolStripMenuItem_Click);
            // 
            // malpracticeOfficerDocumentsToolStripMenuItem
            // 
            this.malpracticeOfficerDocumentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.malpracticeBriefingNoteToolStripMenuItem,
            this.malpracticeDescriptionForMVToolStripMenuItem,
            this.centresForScrutinyToolStripMenuItem,
            this.malpracticeReportFormToolStripMenuItem});
            this.malpracticeOfficerDocumentsToolStripMenuItem.Enabled = false;
            this.malpracticeOfficerDocumentsToolStripMenuItem.Name = "malpracticeOfficerDocumentsToolStripMenuItem";
            this.malpracticeOfficerDocumentsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.malpracticeOfficerDocumentsToolStripMenuItem.Text = "Malpractice Officer Documents";
            this.malpracticeOfficerDocumentsToolStripMenuItem.Visible = false;
            // 
            // malpracticeBriefingNoteToolStripMenuItem
            // 
            this.malpracticeBriefingNoteToolStripMenuItem.Name = "malpracticeBriefingNoteToolStripMenuItem";
            this.malpracticeBriefingNoteToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.malpracticeBriefingNoteToolStripMenuItem.Text = "Malpractice Officer Briefing Note";
            // 
            // malpracticeDescriptionForMVToolStripMenuItem
            // 
            this.malpracticeDescriptionForMVToolStripMenuItem.Name = "malpracticeDescriptionForMVToolStripMenuItem";
            this.malpracticeDescriptionForMVToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.malpracticeDescriptionForMVToolStripMenuItem.Text = "Malpractice Description for MV";
            // 
            // centresForScrutinyToolStripMenuItem
            // 
            this.centresForScrutinyToolStripMenuItem.Name = "centresForScrutinyToolStripMenuItem";
            this.centresForScrutinyToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.centresForScrutinyToolStripMenuItem.Text = "Centres For Scrutiny";
            // 
            // malpracticeReportFormToolStripMenuItem
            // 
            this.malpracticeReportFormToolStripMenuItem.Name = "malpracticeReportFormToolStripMenuItem";
            this.malpracticeReportFormToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.malpracticeReportFormToolStripMenuItem.Text = "Malpractice Report Form";
            // 
            // generateBroadSheetToolStripMenuItem
            // 
            this.generateBroadSheetToolStripMenuItem.Name = "generateBroadSheetToolStripMenuItem";
            this.generateBroadSheetToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.generateBroadSheetToolStripMenuItem.Text = "Generate BroadSheet";
            this.generateBroadSheetToolStripMenuItem.Click += new System.EventHandler(this.generateBroadSheetToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(236, 6);
            // 
            // openBroadSheetReportToolStripMenuItem
            // 
            this.openBroadSheetReportToolStripMenuItem.Name = "openBroadSheetReportToolStripMenuItem";
            this.openBroadSheetReportToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.openBroadSheetReportToolStripMenuItem.Text = "Open BroadSheet Report";
            this.openBroadSheetReportToolStripMenuItem.Click += new System.EventHandler(this.openBroadSheetReportToolStripMenuItem_Click);
            // 
            // centresForScrutinyToolStripMenuItem1
            // 
            this.centresForScrutinyToolStripMenuItem1.Name = "centresForScrutinyToolStripMenuItem1";
            this.centresForScrutinyToolStripMenuItem1.Size = new System.Drawing.Size(239, 22);
            this.centresForScrutinyToolStripMenuItem1.Text = "Centres for Scrutiny";
            this.centresForScrutinyToolStripMenuItem1.Click += new System.EventHandler(this.centresForScrutinyToolStripMenuItem1_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportFinalListToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exportMalpracticeDataToolStripMenuItem,
            this.toolStripMenuItem4,
            this.initializeDatabaseToolStripMenuItem,
            this.importFinalListToolStripMenuItem,
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem,
            this.restoreFromCurrentExamBackupToolStripMenuItem,
            this.restoreMarkingVenueDocumentsToolStripMenuItem,
            this.toolStripMenuItem11,
            this.importCentresToolStripMenuItem,
            this.toolStripMenuItem12,
            this.uploadToOnlineServerToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(47, 20);
            this.toolsMenu.Text = "&Tools";
            // 
            // exportFinalListToolStripMenuItem
            // 
            this.exportFinalListToolStripMenuItem.Name = "exportFinalListToolStripMenuItem";
            this.exportFinalListToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.exportFinalListToolStripMenuItem.Text = "Export Final List Data";
            this.exportFinalListToolStripMenuItem.Click += new System.EventHandler(this.exportFinalListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(341, 6);
            // 
            // exportMalpracticeDataToolStripMenuItem
            // 
            this.exportMalpracticeDataToolStripMenuItem.Name = "exportMalpracticeDataToolStripMenuItem";
            this.exportMalpracticeDataToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.exportMalpracticeDataToolStripMenuItem.Text = "Export Malpractice Data";
            this.exportMalpracticeDataToolStripMenuItem.Click += new System.EventHandler(this.exportMalpracticeDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(341, 6);
            // 
            // initializeDatabaseToolStripMenuItem
            // 
            this.initializeDatabaseToolStripMenuItem.Name = "initializeDatabaseToolStripMenuItem";
            this.initializeDatabaseToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.initializeDatabaseToolStripMenuItem.Text = "&Reset Marking Venue";
            this.initializeDatabaseToolStripMenuItem.Click += new System.EventHandler(this.initializeDatabaseToolStripMenuItem_Click);
            // 
            // importFinalListToolStripMenuItem
            // 
            this.importFinalListToolStripMenuItem.Name = "importFinalListToolStripMenuItem";
            this.importFinalListToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.importFinalListToolStripMenuItem.Text = "Import Final List";
            this.importFinalListToolStripMenuItem.Click += new System.EventHandler(this.importFinalListToolStripMenuItem_Click);
            // 
            // downloadFinalListInternetConnectionRequiredToolStripMenuItem
            // 
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Enabled = false;
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Name = "downloadFinalListInternetConnectionRequiredToolStripMenuItem";
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Text = "Download Final List (Internet Connection Required)";
            // 
            // restoreFromCurrentExamBackupToolStripMenuItem
            // 
            this.restoreFromCurrentExamBackupToolStripMenuItem.Enabled = false;
            this.restoreFromCurrentExamBackupToolStripMenuItem.Name = "restoreFromCurrentExamBackupToolStripMenuItem";
            this.restoreFromCurrentExamBackupToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.restoreFromCurrentExamBackupToolStripMenuItem.Text = "Restore from Current Exam Backup";
            this.restoreFromCurrentExamBackupToolStripMenuItem.Click += new System.EventHandler(this.restoreFromCurrentExamBackupToolStripMenuItem_Click);
            // 
            // restoreMarkingVenueDocumentsToolStripMenuItem
            // 
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Enabled = false;
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Name = "restoreMarkingVenueDocumentsToolStripMenuItem";
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Text = "Import Marking Venue Documents";
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Click += new System.EventHandler(this.restoreMarkingVenueDocumentsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(341, 6);
            this.toolStripMenuItem11.Visible = false;
            // 
            // importCentresToolStripMenuItem
            // 
            this.importCentresToolStripMenuItem.Name = "importCentresToolStripMenuItem";
            this.importCentresToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.importCentresToolStripMenuItem.Text = "Import Centres";
            this.importCentresToolStripMenuItem.Visible = false;
            this.importCentresToolStripMenuItem.Click += new System.EventHandler(this.importCentresToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(341, 6);
            // 
            // uploadToOnlineServerToolStripMenuItem
            // 
            this.uploadToOnlineServerToolStripMenuItem.Name = "uploadToOnlineServerToolStripMenuItem";
            this.uploadToOnlineServerToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.uploadToOnlineServerToolStripMenuItem.Text = "Upload to Online Server";
            this.uploadToOnlineServerToolStripMenuItem.Click += new System.EventHandler(this.uploadToOnlineServerToolStripMenuItem_Click);
            // 
            // hOVDocumentsToolStripMenuItem
            // 
            this.hOVDocumentsToolStripMenuItem.Enabled = false;
            this.hOVDocumentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.headOfVenueToolStripMenuItem,
            this.subjectOfficersToolStripMenuItem,
            this.examinersToolStripMenuItem,
            this.checkersToolStripMenuItem,
            this.generalStaffDOCToolStripMenuItem});
            this.hOVDocumentsToolStripMenuItem.Name = "hOVDocumentsToolStripMenuItem";
            this.hOVDocumentsToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.hOVDocumentsToolStripMenuItem.Text = "HOV Documents";
            this.hOVDocumentsToolStripMenuItem.Visible = false;
            // 
            // headOfVenueToolStripMenuItem
            // 
            this.headOfVenueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemsExpectedFromMarkingVenueToolStripMenuItem,
            this.programmeForTheBriefingOfOfficersToolStripMenuItem,
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem,
            this.employmentOfADHOCStaffToolStripMenuItem,
            this.qualificationForAppointingExaminersToolStripMenuItem,
            this.informationOnLostScriptsToolStripMenuItem,
            this.budgetEstimateToolStripMenuItem,
            this.reportWrittingFormatToolStripMenuItem,
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem,
            this.approvedRenumerationsToolStripMenuItem,
            this.listOfBlacklistedExaminersToolStripMenuItem,
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem,
            this.additionalInformartionToolStripMenuItem});
            this.headOfVenueToolStripMenuItem.Name = "headOfVenueToolStripMenuItem";
            this.headOfVenueToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.headOfVenueToolStripMenuItem.Text = "Head of Venue";
            // 
            // itemsExpectedFromMarkingVenueToolStripMenuItem
            // 
            this.itemsExpectedFromMarkingVenueToolStripMenuItem.Name = "itemsExpectedFromMarkingVenueToolStripMenuItem";
            this.itemsExpectedFromMarkingVenueToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.itemsExpectedFromMarkingVenueToolStripMenuItem.Text = "Items Expected From Marking Venue";
            // 
            // programmeForTheBriefingOfOfficersToolStripMenuItem
            // 
            this.programmeForTheBriefingOfOfficersToolStripMenuItem.Name = "programmeForTheBriefingOfOfficersToolStripMenuItem";
            this.programmeForTheBriefingOfOfficersToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.programmeForTheBriefingOfOfficersToolStripMenuItem.Text = "Programme for the Briefing of Officers";
            // 
            // nationalCordMarkingOfScriptsProgrammeToolStripMenuItem
            // 
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem.Name = "nationalCordMarkingOfScriptsProgrammeToolStripMenuItem";
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem.Text = "National Cord&Marking of Scripts Programme";
            // 
            // employmentOfADHOCStaffToolStripMenuItem
            // 
            this.employmentOfADHOCStaffToolStripMenuItem.Name = "employmentOfADHOCStaffToolStripMenuItem";
            this.employmentOfADHOCStaffToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.employmentOfADHOCStaffToolStripMenuItem.Text = "Employment of AD-HOC Staff";
            // 
            // qualificationForAppointingExaminersToolStripMenuItem
            // 
            this.qualificationForAppointingExaminersToolStripMenuItem.Name = "qualificationForAppointingExaminersToolStripMenuItem";
            this.qualificationForAppointingExaminersToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.qualificationForAppointingExaminersToolStripMenuItem.Text = "Qualification for Appointing Examiners ";
            // 
            // informationOnLostScriptsToolStripMenuItem
            // 
            this.informationOnLostScriptsToolStripMenuItem.Name = "informationOnLostScriptsToolStripMenuItem";
            this.informationOnLostScriptsToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.informationOnLostScriptsToolStripMenuItem.Text = "Information On Lost Scripts";
            // 
            // budgetEstimateToolStripMenuItem
            // 
            this.budgetEstimateToolStripMenuItem.Name = "budgetEstimateToolStripMenuItem";
            this.budgetEstimateToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.budgetEstimateToolStripMenuItem.Text = "Budget Estimate";
            // 
            // reportWrittingFormatToolStripMenuItem
            // 
            this.reportWrittingFormatToolStripMenuItem.Name = "reportWrittingFormatToolStripMenuItem";
            this.reportWrittingFormatToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.reportWrittingFormatToolStripMenuItem.Text = "Report Writting Format";
            // 
            // rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem
            // 
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem.Name = "rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem";
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem.Text = "Rules and Regulation Guiding the Apointment,Promotion and Discipline of Examiners";
            // 
            // approvedRenumerationsToolStripMenuItem
            // 
            this.approvedRenumerationsToolStripMenuItem.Name = "approvedRenumerationsToolStripMenuItem";
            this.approvedRenumerationsToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.approvedRenumerationsToolStripMenuItem.Text = "Approved Renumerations";
            // 
            // listOfBlacklistedExaminersToolStripMenuItem
            // 
            this.listOfBlacklistedExaminersToolStripMenuItem.Name = "listOfBlacklistedExaminersToolStripMenuItem";
            this.listOfBlacklistedExaminersToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.listOfBlacklistedExaminersToolStripMenuItem.Text = "List of Blacklisted Examiners";
            // 
            // allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem
            // 
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem.Name = "allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem";
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem.Text = "All Head of Venues and their Phone Numbers";
            // 
            // additionalInformartionToolStripMenuItem
            // 
            this.additionalInformartionToolStripMenuItem.Name = "additionalInformartionToolStripMenuItem";
            this.additionalInformartionToolStripMenuItem.Size = new System.Drawing.Size(524, 22);
            this.additionalInformartionToolStripMenuItem.Text = "Additional Informartion";
            // 
            // subjectOfficersToolStripMenuItem
            // 
            this.subjectOfficersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem,
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem,
            this.guidelinessForCompletionOfICMSToolStripMenuItem});
            this.subjectOfficersToolStripMenuItem.Name = "subjectOfficersToolStripMenuItem";
            this.subjectOfficersToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.subjectOfficersToolStripMenuItem.Text = "Subject Officers";
            // 
            // eMSOMRMArksheetCheckingCertificateToolStripMenuItem
            // 
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem.Name = "eMSOMRMArksheetCheckingCertificateToolStripMenuItem";
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem.Text = "EMS/OMR MArksheet Checking Certificate";
            // 
            // guidelinesForCompletionOfEMSOMRToolStripMenuItem
            // 
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem.Name = "guidelinesForCompletionOfEMSOMRToolStripMenuItem";
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem.Text = "Guidelines for Completion of EMS/OMR";
            // 
            // guidelinessForCompletionOfICMSToolStripMenuItem
            // 
            this.guidelinessForCompletionOfICMSToolStripMenuItem.Name = "guidelinessForCompletionOfICMSToolStripMenuItem";
            this.guidelinessForCompletionOfICMSToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.guidelinessForCompletionOfICMSToolStripMenuItem.Text = "Guideliness for Completion of ICMS";
            // 
            // examinersToolStripMenuItem
            // 
            this.examinersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.examinersGradingSheetToolStripMenuItem,
            this.claimFormToolStripMenuItem,
            this.erringExaminersFormToolStripMenuItem,
            this.vettingSheetToolStripMenuItem,
            this.applicationFormToolStripMenuItem,
            this.transferFormToolStripMenuItem,
            this.cEsTLsReportFormAToolStripMenuItem});
            this.examinersToolStripMenuItem.Name = "examinersToolStripMenuItem";
            this.examinersToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.examinersToolStripMenuItem.Text = "Examiners";
            // 
            // examinersGradingSheetToolStripMenuItem
            // 
            this.examinersGradingSheetToolStripMenuItem.Name = "examinersGradingSheetToolStripMenuItem";
            this.examinersGradingSheetToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.examinersGradingSheetToolStripMenuItem.Text = "Examiners Grading Sheet";
            // 
            // claimFormToolStripMenuItem
            // 
            this.claimFormToolStripMenuItem.Name = "claimFormToolStripMenuItem";
            this.claimFormToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.claimFormToolStripMenuItem.Text = "Claim Form";
            // 
            // erringExaminersFormToolStripMenuItem
            // 
            this.erringExaminersFormToolStripMenuItem.Name = "erringExaminersFormToolStripMenuItem";
            this.erringExaminersFormToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.erringExaminersFormToolStripMenuItem.Text = "Erring Examiners Form";
            // 
            // vettingSheetToolStripMenuItem
            // 
            this.vettingSheetToolStripMenuItem.Name = "vettingSheetToolStripMenuItem";
            this.vettingSheetToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.vettingSheetToolStripMenuItem.Text = "Vetting Sheet";
            // 
            // applicationFormToolStripMenuItem
            // 
            this.applicationFormToolStripMenuItem.Name = "applicationFormToolStripMenuItem";
            this.applicationFormToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.applicationFormToolStripMenuItem.Text = "Application Form";
            // 
            // transferFormToolStripMenuItem
            // 
            this.transferFormToolStripMenuItem.Name = "transferFormToolStripMenuItem";
            this.transferFormToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.transferFormToolStripMenuItem.Text = "Transfer Form";
            // 
            // cEsTLsReportFormAToolStripMenuItem
            // 
            this.cEsTLsReportFormAToolStripMenuItem.Name = "cEsTLsReportFormAToolStripMenuItem";
            this.cEsTLsReportFormAToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.cEsTLsReportFormAToolStripMenuItem.Text = "CEs\'/TLs\' Report Form A";
            // 
            // checkersToolStripMenuItem
            // 
            this.checkersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attendanceRegisterToolStripMenuItem,
            this.collectionOfScriptsForCheckingToolStripMenuItem,
            this.paymentVoucherToolStripMenuItem});
            this.checkersToolStripMenuItem.Name = "checkersToolStripMenuItem";
            this.checkersToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.checkersToolStripMenuItem.Text = "Checkers";
            // 
            // attendanceRegisterToolStripMenuItem
            // 
            this.attendanceRegisterToolStripMenuItem.Name = "attendanceRegisterToolStripMenuItem";
            this.attendanceRegisterToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.attendanceRegisterToolStripMenuItem.Text = "Attendance Register";
            // 
            // collectionOfScriptsForCheckingToolStripMenuItem
            // 
            this.collectionOfScriptsForCheckingToolStripMenuItem.Name = "collectionOfScriptsForCheckingToolStripMenuItem";
            this.collectionOfScriptsForCheckingToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.collectionOfScriptsForCheckingToolStripMenuItem.Text = "Collection of Scripts for Checking Form";
            // 
            // paymentVoucherToolStripMenuItem
            // 
            this.paymentVoucherToolStripMenuItem.Name = "paymentVoucherToolStripMenuItem";
            this.paymentVoucherToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.paymentVoucherToolStripMenuItem.Text = "Payment Voucher";
            // 
            // generalStaffDOCToolStripMenuItem
            // 
            this.generalStaffDOCToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.signatureSpecimenToolStripMenuItem,
            this.staffGSMNumbersToolStripMenuItem,
            this.staffAttendanceRegisterToolStripMenuItem,
            this.staffDataAndGSMNosFormToolStripMenuItem});
            this.generalStaffDOCToolStripMenuItem.Name = "generalStaffDOCToolStripMenuItem";
            this.generalStaffDOCToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.generalStaffDOCToolStripMenuItem.Text = "General Staff DOC";
            // 
            // signatureSpecimenToolStripMenuItem
            // 
            this.signatureSpecimenToolStripMenuItem.Name = "signatureSpecimenToolStripMenuItem";
            this.signatureSpecimenToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.signatureSpecimenToolStripMenuItem.Text = "Signature Specimen";
            // 
            // staffGSMNumbersToolStripMenuItem
            // 
            this.staffGSMNumbersToolStripMenuItem.Name = "staffGSMNumbersToolStripMenuItem";
            this.staffGSMNumbersToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.staffGSMNumbersToolStripMenuItem.Text = "Cord & Marking Exercise Staff GSM Numbers";
            // 
            // staffAttendanceRegisterToolStripMenuItem
            // 
            this.staffAttendanceRegisterToolStripMenuItem.Name = "staffAttendanceRegisterToolStripMenuItem";
            this.staffAttendanceRegisterToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.staffAttendanceRegisterToolStripMenuItem.Text = "Staff Attendance Register";
            // 
            // staffDataAndGSMNosFormToolStripMenuItem
            // 
            this.staffDataAndGSMNosFormToolStripMenuItem.Name = "staffDataAndGSMNosFormToolStripMenuItem";
            this.staffDataAndGSMNosFormToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.staffDataAndGSMNosFormToolStripMenuItem.Text = "Staff Data and GSM Nos Form";
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.provisionalListToolStripMenuItem,
            this.finalListToolStripMenuItem,
            this.toolStripMenuItem2,
            this.gateCrashersListToolStripMenuItem,
            this.toolStripMenuItem8,
            this.auditTrailToolStripMenuItem,
            this.toolStripMenuItem13,
            this.markingVenueStaffListToolStripMenuItem,
            this.toolStripMenuItem14,
            this.qualityControlSampleToolStripMenuItem,
            this.toolStripMenuItem19,
            this.examinersPaymentDetailsToolStripMenuItem,
            this.centresForScrutinyToolStripMenuItem2});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // provisionalListToolStripMenuItem
            // 
            this.provisionalListToolStripMenuItem.Name = "provisionalListToolStripMenuItem";
            this.provisionalListToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.provisionalListToolStripMenuItem.Text = "Provisional List";
            // 
            // finalListToolStripMenuItem
            // 
            this.finalListToolStripMenuItem.Name = "finalListToolStripMenuItem";
            this.finalListToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.finalListToolStripMenuItem.Text = "Final List";
            this.finalListToolStripMenuItem.Click += new System.EventHandler(this.finalListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(212, 6);
            // 
            // gateCrashersListToolStripMenuItem
            // 
            this.gateCrashersListToolStripMenuItem.Name = "gateCrashersListToolStripMenuItem";
            this.gateCrashersListToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.gateCrashersListToolStripMenuItem.Text = "List of Examiner";
            this.gateCrashersListToolStripMenuItem.Click += new System.EventHandler(this.gateCrashersListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(212, 6);
            // 
            // auditTrailToolStripMenuItem
            // 
            this.auditTrailToolStripMenuItem.Name = "auditTrailToolStripMenuItem";
            this.auditTrailToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.auditTrailToolStripMenuItem.Text = "Audit Trail";
            this.auditTrailToolStripMenuItem.Click += new System.EventHandler(this.auditTrailToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(212, 6);
            // 
            // markingVenueStaffListToolStripMenuItem
            // 
            this.markingVenueStaffListToolStripMenuItem.Name = "markingVenueStaffListToolStripMenuItem";
            this.markingVenueStaffListToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.markingVenueStaffListToolStripMenuItem.Text = "Marking Venue Staff List";
            this.markingVenueStaffListToolStripMenuItem.Click += new System.EventHandler(this.markingVenueStaffListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(212, 6);
            // 
            // qualityControlSampleToolStripMenuItem
            // 
            this.qualityControlSampleToolStripMenuItem.Name = "qualityControlSampleToolStripMenuItem";
            this.qualityControlSampleToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.qualityControlSampleToolStripMenuItem.Text = "Quality Control Sample";
            this.qualityControlSampleToolStripMenuItem.Click += new System.EventHandler(this.qualityControlSampleToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(212, 6);
            // 
            // examinersPaymentDetailsToolStripMenuItem
            // 
            this.examinersPaymentDetailsToolStripMenuItem.Name = "examinersPaymentDetailsToolStripMenuItem";
            this.examinersPaymentDetailsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.examinersPaymentDetailsToolStripMenuItem.Text = "Examiners Payment Details";
            // 
            // centresForScrutinyToolStripMenuItem2
            // 
            this.centresForScrutinyToolStripMenuItem2.Name = "centresForScrutinyToolStripMenuItem2";
            this.centresForScrutinyToolStripMenuItem2.Size = new System.Drawing.Size(215, 22);
            this.centresForScrutinyToolStripMenuItem2.Text = "Centres for Scrutiny";
            this.centresForScrutinyToolStripMenuItem2.Click += new System.EventHandler(this.centresForScrutinyToolStripMenuItem2_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 461);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(957, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // tmrChecker
            // 
            this.tmrChecker.Enabled = true;
            this.tmrChecker.Tick += new System.EventHandler(this.tmrChecker_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tblExaminerLookUp,
            this.toolStripSeparator1,
            this.tblExaminerTeams,
            this.toolStripSeparator2,
            this.tblProvisionalList,
            this.toolStripSeparator5,
            this.tblFinalList,
            this.toolStripSeparator6,
            this.tblBackUpMVData,
            this.toolStripSeparator7,
            this.tblQualityControlSample,
            this.toolStripSeparator8,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(957, 62);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tblExaminerLookUp
            // 
            this.tblExaminerLookUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tblExaminerLookUp.Image = global::OfflineCOMES.Properties.Resources.examinerLookUp;
            this.tblExaminerLookUp.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tblExaminerLookUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblExaminerLookUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblExaminerLookUp.Name = "tblExaminerLookUp";
            this.tblExaminerLookUp.Size = new System.Drawing.Size(103, 59);
            this.tblExaminerLookUp.Text = "Examiner LookUp";
            this.tblExaminerLookUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblExaminerLookUp.Click += new System.EventHandler(this.tlbExaminerLookUp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 62);
            // 
            // tblExaminerTeams
            // 
            this.tblExaminerTeams.Image = global::OfflineCOMES.Properties.Resources.examinerTeams;
            this.tblExaminerTeams.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblExaminerTeams.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblExaminerTeams.Name = "tblExaminerTeams";
            this.tblExaminerTeams.Size = new System.Drawing.Size(96, 59);
            this.tblExaminerTeams.Text = "Examiner Teams";
            this.tblExaminerTeams.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblExaminerTeams.Click += new System.EventHandler(this.tblExaminerTeams_Click);
            this.tblExaminerTeams.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tblExaminerTeams_MouseDown);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 62);
            // 
            // tblProvisionalList
            // 
            this.tblProvisionalList.Image = global::OfflineCOMES.Properties.Resources.reportsImage;
            this.tblProvisionalList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblProvisionalList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblProvisionalList.Name = "tblProvisionalList";
            this.tblProvisionalList.Size = new System.Drawing.Size(128, 59);
            this.tblProvisionalList.Text = "Provisional List Report";
            this.tblProvisionalList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblProvisionalList.ToolTipText = "Reports - Provisional List";
            this.tblProvisionalList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tblProvisionalList_MouseDown);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 62);
            // 
            // tblFinalList
            // 
            this.tblFinalList.Image = global::OfflineCOMES.Properties.Resources.reportsImage1;
            this.tblFinalList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblFinalList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblFinalList.Name = "tblFinalList";
            this.tblFinalList.Size = new System.Drawing.Size(95, 59);
            this.tblFinalList.Text = "Final List Report";
            this.tblFinalList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblFinalList.ToolTipText = "Reports - Final List";
            this.tblFinalList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tblFinalList_MouseDown);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 62);
            // 
            // tblBackUpMVData
            // 
            this.tblBackUpMVData.Image = global::OfflineCOMES.Properties.Resources.exportMVData;
            this.tblBackUpMVData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tblBackUpMVData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblBackUpMVData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblBackUpMVData.Name = "tblBackUpMVData";
            this.tblBackUpMVData.Size = new System.Drawing.Size(98, 59);
            this.tblBackUpMVData.Text = "Backup MV Data";
            this.tblBackUpMVData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tblBackUpMVData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblBackUpMVData.Click += new System.EventHandler(this.tblBackUpMVData_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 62);
            // 
            // tblQualityControlSample
            // 
            this.tblQualityControlSample.Image = global::OfflineCOMES.Properties.Resources.QualityControlPnG;
            this.tblQualityControlSample.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tblQualityControlSample.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblQualityControlSample.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblQualityControlSample.Name = "tblQualityControlSample";
            this.tblQualityControlSample.Size = new System.Drawing.Size(134, 59);
            this.tblQualityControlSample.Text = "Quality Control Sample";
            this.tblQualityControlSample.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblQualityControlSample.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 62);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::OfflineCOMES.Properties.Resources.upload;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(136, 59);
            this.toolStripButton2.Text = "Upload to Online Server";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OfflineCOMES.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(957, 483);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "Cordination Offline Module (Examiners Subsystem)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem examinerDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerGateCrasherToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateExaminerInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem provisionalListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finalListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem gateCrashersListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportFinalListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem examinerTeamsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem venueSubjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem initializeDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRolesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem uploadDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem restoreFromCurrentExamBackupToolStripMenuItem;
        private System.Windows.Forms.Timer tmrChecker;
        private System.Windows.Forms.ToolStripMenuItem logOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem auditTrailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hOVDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem headOfVenueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemsExpectedFromMarkingVenueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmeForTheBriefingOfOfficersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nationalCordMarkingOfScriptsProgrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employmentOfADHOCStaffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qualificationForAppointingExaminersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informationOnLostScriptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem budgetEstimateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportWrittingFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem approvedRenumerationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listOfBlacklistedExaminersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem additionalInformartionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectOfficersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMSOMRMArksheetCheckingCertificateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidelinesForCompletionOfEMSOMRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidelinessForCompletionOfICMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem examinersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem examinersGradingSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem claimFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erringExaminersFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vettingSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cEsTLsReportFormAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attendanceRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collectionOfScriptsForCheckingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentVoucherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalStaffDOCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem signatureSpecimenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem staffGSMNumbersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem staffAttendanceRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem staffDataAndGSMNosFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malpracticeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malpracticeDataEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malpracticeOfficerDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malpracticeBriefingNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malpracticeDescriptionForMVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centresForScrutinyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malpracticeReportFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreMarkingVenueDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAbsentExaminersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateBroadSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem openBroadSheetReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem importCentresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactiveExaminersLookupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem uploadToOnlineServerToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tblExaminerTeams;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tblProvisionalList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tblFinalList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tblBackUpMVData;
        internal System.Windows.Forms.OpenFileDialog oFile;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem markingVenueStaffListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captureQualityControlSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem qualityControlSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tblQualityControlSample;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem exportMalpracticeDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem banksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankBranchesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem paperFeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rankFeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem markingStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem examinerPaymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem computeExaminerPayDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vATSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem importFinalListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFinalListInternetConnectionRequiredToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem examinersPaymentDetailsToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton tblExaminerLookUp;
        private System.Windows.Forms.ToolStripMenuItem biometricCaptureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centresForScrutinyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem centresForScrutinyToolStripMenuItem2;
    }
}
