/*
 * The main MDI window. On load it reads the local Setup table to decide which role-specific menus
 * to show, and reopens frmSetup until the venue data is imported. It then checks for head of venue
 * and operator profiles, logs a user in through frmLogin, and builds per-subject drop-downs and
 * toolbar context menus. Handlers open child forms inside this window and pass a paper code and a
 * numeric reportController to frmReports. Role flags, the title and import state live in static
 * ContextDataProvider fields that a timer keeps reading. Log off strips the subject items, repeats
 * the login and rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OfflineCOMES.Classes;
using System.Linq;
using System.IO;

namespace OfflineCOMES
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Parameterless constructor. It builds the controls and assigns db a new COMESEntities
        /// over the SQLite entity connection string. The biometric engine and user database are not
        /// set on this path, so _engine and _userDB keep their default null.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            db = new COMESEntities(SQLiteAccessor.EntityConnectionString);
        }

        /// <summary>
        /// Set only by the Exit menu item. frmMain_FormClosing reads it to skip its own
        /// confirmation once the user has already answered Yes.
        /// </summary>
        private bool appClosed = false;
        /// <summary>
        /// The StaffProfile matched by username after a successful login. GetUserLoginDetails
        /// passes its StaffId to ContextDataProvider.GetSetUpDetails.
        /// </summary>
        public StaffProfile logged_staff;
        /// <summary>
        /// These three menus pop up under the Examiner Teams, Provisional List and Final List
        /// toolbar buttons. SubMenu and RemoveSubMenu replace them with new instances, so each
        /// button shows whatever list was built last.
        /// </summary>
        ContextMenu teamsContext = new ContextMenu();
        ContextMenu provisionalContext = new ContextMenu();
        ContextMenu finalContext = new ContextMenu();
        
        Neurotec.Biometrics.Nffv _engine;
        string paperCode;
        private UserDatabase _userDB;

        /// <summary>
        /// Engine-taking constructor. It stores the engine, loads user records with
        /// UserDatabase.GetRecords, then builds the controls and the entity context. The user
        /// records are loaded before InitializeComponent, so a failure there happens before any
        /// control exists.
        /// </summary>
        public frmMain(Neurotec.Biometrics.Nffv engine)
        {
            _engine = engine;
            try
            {
                _userDB = UserDatabase.GetRecords();
            }
            catch
            {
                // Any exception from GetRecords is caught here, and startup continues with an
                // empty UserDatabase instead of failing.
                _userDB = new UserDatabase();
            }
            InitializeComponent();
            db = new COMESEntities(SQLiteAccessor.EntityConnectionString);
        }       
        
        /// <summary>
        /// Opens a blank MDI child titled from childFormNumber, which is post-incremented. The
        /// first call gives "Window 0", the next "Window 1", counting per frmMain instance.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form
            {
                MdiParent = this,
                Text = "Window " + childFormNumber++
            };
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*"
            };

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*"
            };

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Sets appClosed before Application.Exit. The FormClosing event that Exit raises then
        /// finds the flag true and does not ask the same question a second time.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Quit the application for \n" + ContextDataProvider.strAppTitle, "::-Quiting-::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                appClosed = true;
                Application.Exit();
            }
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cascade, tile and arrange-icons handlers pass the matching MdiLayout value straight to
        /// LayoutMdi, which arranges every open child.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside the loop does not change
            // the sequence being iterated.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }       

        /// <summary>
        /// Opens frmExaminerDetails as a top-most window that is not an MDI child. DoEvents lets it
        /// paint before the handler returns. The designer hides this menu item.
        /// </summary>
        private void registerGateCrasherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExaminerDetails full = new frmExaminerDetails();
            full.TopMost = true;
            full.Show();
            Application.DoEvents();
        }
     
        /// <summary>
        /// Startup runs while this window is hidden. frmIntro serves as a progress screen while
        /// each setup check runs in turn, and any step that finds setup incomplete shows frmSetup
        /// modally. Login and submenu building happen only if a Setup row exists by the end;
        /// otherwise the application exits. Any exception is shown as a message box, and the form
        /// stays in whatever state it had reached.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Hidden so only the intro screen and dialogs are visible during the checks. The
                // window is shown again only after a successful login further down.
                this.Hide();

                frmIntro introForm = new frmIntro();
                introForm.Show();
                introForm.label8.Text = "Welcome Coordination Offline Module Examiners Subsystem (COMESS)";
                introForm.label8.Refresh();
                introForm.label1.Text = "Please wait...";
                introForm.label1.Refresh();                
                introForm.pictureBox1.BackgroundImage = (OfflineCOMES.Properties.Resources.comesAppIcon);
                introForm.pictureBox1.Refresh();
                introForm.lblDisplayInfo.Text = "Checking setup details for current marking venue";
                introForm.lblDisplayInfo.Refresh();
                introForm.btnClose.Text = "Close";
                introForm.btnClose.Refresh();
                introForm.groupBox1.BackColor = Color.SteelBlue;
                introForm.groupBox1.Refresh();

                // Only the first Setup row is read. Null means this marking venue has never been
                // set up.
                Setup set = db.Setups.Select(d => d).FirstOrDefault();

                // Defaults before the role checks: Finance is hidden, and PED Operations is
                // visible with its three action items hidden. GetUserLoginDetails reveals those
                // items later for a head of venue or malpractice officer.
                this.financeToolStripMenuItem.Visible = false;
                this.malpracticeToolStripMenuItem.Visible = true;
                this.malpracticeDataEntryToolStripMenuItem.Visible = false;
                this.generateBroadSheetToolStripMenuItem.Visible = false;
                this.openBroadSheetReportToolStripMenuItem.Visible = false;
                // When no Setup row exists, frmSetup runs modally while the intro is hidden, then
                // the intro comes back. The role branch is skipped in this case, so no officer
                // flag is set on this pass.
                if (set == null)
                {
                    frmSetup setupForm = new frmSetup();
                    setupForm.Left = 150;
                    introForm.Hide();
                    setupForm.ShowDialog();
                    setupForm.Dispose();
                    introForm.Show();
                }
                else
                {
                    // A positive SubjectOfficerId marks the session as a subject officer. That
                    // hides the upload, HOV documents, malpractice export and centre import items
                    // and the upload toolbar button. The flag later changes the window title and
                    // skips the head of venue profile check.
                    if (set.SubjectOfficerId > 0)
                    {
                        ContextDataProvider.subjectOfficerSaveStatus = true;
                        ContextDataProvider.SUBJECTOFFICERID = (int)set.SubjectOfficerId;
                        ContextDataProvider.isSubjectOfficer = true;
                        uploadToOnlineServerToolStripMenuItem.Visible = false;
                        hOVDocumentsToolStripMenuItem.Visible = false;
                        exportMalpracticeDataToolStripMenuItem.Visible = false;
                        importCentresToolStripMenuItem.Visible = false;
                        toolStripButton2.Visible = false;
                    }
                    // A null MalpOfficerId counts as 0. One Setup row can carry several officer
                    // ids, so more than one role flag can be set at once.
                    if ((set.MalpOfficerId ?? 0) > 0)
                    {
                        ContextDataProvider.subjectOfficerSaveStatus = true;
                        ContextDataProvider.MALPOFFICERID = (int)(set.MalpOfficerId ?? 0);
                        ContextDataProvider.isMalpracticeOfficer = true;
                    }
                    // An account officer gets the Finance menu. The examiner data, export, upload
                    // and quality-control items and four toolbar buttons are hidden, and only the
                    // two report buttons are left visible.
                    if((set.AccountOfficerId ?? 0) > 0)
                    {
                        ContextDataProvider.accountOfficerSaveStatus = true;
                        ContextDataProvider.ACCOUNTOFFICERID = (int)(set.AccountOfficerId ?? 0);
                        ContextDataProvider.isAccountOfficer = true;
                        this.financeToolStripMenuItem.Visible = true;
                        this.examinerDataToolStripMenuItem.Visible = false;
                        this.hOVDocumentsToolStripMenuItem.Visible = false;
                        this.exportFinalListToolStripMenuItem.Visible = false;
                        this.exportMalpracticeDataToolStripMenuItem.Visible = false;
                        this.importCentresToolStripMenuItem.Visible = false;
                        this.uploadToOnlineServerToolStripMenuItem.Visible = false;
                        this.captureQualityControlSampleToolStripMenuItem.Visible = false;
                        this.exportMalpracticeDataToolStripMenuItem.Visible = false;
                        this.tblExaminerTeams.Visible = false;
                        this.tblBackUpMVData.Visible = false;
                        this.tblExaminerLookUp.Visible = false;
                        this.tblQualityControlSample.Visible = false;
                        this.toolStripButton2.Visible = false;
                    }                    
                }

                // This check is separate from the null check above: it looks for any Setup row
                // with ImportedVenueData true. On a first run with an empty table, frmSetup can
                // therefore open here even though the branch above has just shown it.
                Setup importedSetup = db.Setups.Where(d => d.ImportedVenueData == true).FirstOrDefault();
                if (importedSetup == null)
                {
                    frmSetup setupForm = new frmSetup();
                    setupForm.Left = 150;
                    introForm.Hide();
                    setupForm.ShowDialog();
                    introForm.Show();
                    setupForm.Dispose();
                }
                introForm.lblDisplayInfo.Text = "Verifying examiner details for current marking venue";
                introForm.lblDisplayInfo.Refresh();
                // Third check, by venue code. At this point MVCODE holds whatever value it had
                // before this method, because GetDefaultMvCode runs only below. The result is kept
                // in isDATAIMPORTED, which tmrChecker_Tick reads to enable Reset Marking Venue.
                ContextDataProvider.isDATAIMPORTED = ContextDataProvider.GetDataImport(ContextDataProvider.MVCODE);
                if (!ContextDataProvider.isDATAIMPORTED)
                {
                    frmSetup setupForm = new frmSetup();
                    setupForm.Left = 150;
                    introForm.Hide();
                    setupForm.ShowDialog();
                    introForm.Show();
                    setupForm.Dispose();
                }                                
                introForm.lblDisplayInfo.Text = "Extracting default parameters";
                // MVCODE gets its default value here. GetUserLoginDetails uses it to look up the
                // acting venue name for the title.
                ContextDataProvider.MVCODE = ContextDataProvider.GetDefaultMvCode();
                introForm.lblDisplayInfo.Text = "Verifying initial users profile for Head of Venue and Secretary";
                introForm.lblDisplayInfo.Refresh();
                // Only users with none of the three officer flags need both the head of venue and
                // the operator profiles. If either count is zero, frmInstruction opens modally
                // with its timer, both links and two pictures disabled.
                if (!ContextDataProvider.isSubjectOfficer && !ContextDataProvider.isMalpracticeOfficer && !ContextDataProvider.isAccountOfficer)
                {
                    if (db.Setups.Count(c => c.HeadofVenueId > 0) <= 0 || db.Setups.Count(c => c.OperatorId > 0) <= 0)
                    {
                        frmInstruction instructionForm = new frmInstruction();
                        instructionForm.Left = 150;
                        instructionForm.tmrCheck.Enabled = false;
                        instructionForm.lnkImportData.Enabled = false;
                        instructionForm.lnkMvDetails.Enabled = false;
                        instructionForm.pictureBox4.Enabled = false;                        
                        instructionForm.pictureBox6.Enabled = false;
                        introForm.Hide();
                        instructionForm.ShowDialog();
                        instructionForm.Dispose();
                        introForm.Show();
                    }

                    
                }
                introForm.lblDisplayInfo.Text = "Configuring menu items for the current marking venue";
                introForm.lblDisplayInfo.Refresh();


                // The intro is closed before login so that frmLogin is the only window on screen.
                // GetUserLoginDetails disposes this form when login fails, so IsDisposed is
                // checked before any menu is touched.
                if (db.Setups.Any())
                {                    
                    introForm.Close();
                    introForm.Dispose();
                    GetUserLoginDetails();                    
                    if (IsDisposed) return;
                    // ClsPapers.AddDefault runs after login and before the subject lists are read
                    // by the SubMenu calls below.
                    ClsPapers.AddDefault();
                    this.Show();
                    // Each call appends subject items to one drop-down. Three of the four calls
                    // also rebuild the toolbar context menus for teams, provisional list and final
                    // list.
                    SubMenu(examinerTeamsToolStripMenuItem, "Examiner Teams");                    
                    SubMenu(provisionalListToolStripMenuItem,"Provisional List");
                    SubMenu(removeAbsentExaminersToolStripMenuItem, "Remove Absent Examiners");
                    SubMenu(finalListToolStripMenuItem,"Final List");                    
                }
                else
                {
                    // Reached only when the setup dialogs above still left the Setup table empty.
                    MessageBox.Show("The Application cannot continue until the Head of Venue and Secretary Profile is captured.\n\nClick OK to continue.", "::Restarting...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();                    
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the modal login, then builds the window title and the role-based menu visibility.
        /// Both startup and log off call it. On a failed login it disposes this form and returns,
        /// which is why callers check IsDisposed afterwards. Ordinary users get the name of the
        /// first staff profile whose role contains "head" (case-insensitive) in the title. Subject
        /// officers get the name matching login_staffid instead.
        /// </summary>
        private void GetUserLoginDetails()
        {
            // Looked up before login. A null result selects the title variant that omits the venue
            // name.
            vwActingMarkingVenue mv = db.vwActingMarkingVenues.Where(c => c.acMVCode == ContextDataProvider.MVCODE).FirstOrDefault();

            frmLogin login = new frmLogin();
            login.login_successful = false;

            // Cleared before the dialog. After login it is true only if something during the login
            // sets it again, and the visibility lines at the end of this method read that value.
            ContextDataProvider.isHeadofvenue = false;
            login.ShowDialog();
            // The return leaves every later line unrun, so logged_staff and the title keep their
            // values from the previous session.
            if (!login.login_successful) { login.Dispose(); Dispose(); return; }

            // The examiner total is fetched once per login and appended to the title, for example
            // ". TOTAL EX. 250" when the count is 250.
            ContextDataProvider.totalExaminers = ClsExaminerMaster.getTotalExaminers();
            if (!ContextDataProvider.isSubjectOfficer)
            {
                if (mv != null)
                {
                    // MarkingYear is cast to int before concatenation. First() throws when no
                    // staff profile's role contains "head"; at startup the Load handler's catch
                    // turns that into a message box.
                    ContextDataProvider.strAppTitle = "WELCOME TO" + mv.MVName + " MARKING VENUE @ "
                                      + (int)(db.Setups.First().MarkingYear)
                         + ". HEAD OF VENUE: " + db.vwStaffProfiles.Where(c => c.RoleName.ToLower().Contains("head") == true).First().FullName
                         + ". TOTAL EX. " + ContextDataProvider.totalExaminers;
                }
                else
                {
                    ContextDataProvider.strAppTitle = "WELCOME TO MARKING VENUE @ "
                                      + (int)(db.Setups.First().MarkingYear)
                         + ". HEAD OF VENUE: " + db.vwStaffProfiles.Where(c => c.RoleName.ToLower().Contains("head") == true).First().FullName
                         + ". TOTAL EX. " + ContextDataProvider.totalExaminers;
                }
            }
            else
            {
                if (mv != null)
                {
                    // In the subject officer variants, First() throws unless a staff profile has
                    // StaffId equal to ContextDataProvider.login_staffid.
                    ContextDataProvider.strAppTitle = "WELCOME TO" + mv.MVName + " MARKING VENUE @ "
                                      + (int)(db.Setups.First().MarkingYear)
                         + ". CURRENT OFFICER: " + db.vwStaffProfiles.Where(c => c.StaffId == ContextDataProvider.login_staffid).First().FullName
                         + ". TOTAL EX. " + ContextDataProvider.totalExaminers;
                }
                else
                {
                    ContextDataProvider.strAppTitle = "WELCOME TO MARKING VENUE @ "
                                      + (int)(db.Setups.First().MarkingYear)
                         + ". CURRENT OFFICER: " + db.vwStaffProfiles.Where(c => c.StaffId == ContextDataProvider.login_staffid).First().FullName
                         + ". TOTAL EX. " + ContextDataProvider.totalExaminers;
                }
            }           
            if (login.login_successful)
            {
                // The staff row is matched on login.login_staff against Username. Its StaffId then
                // drives GetSetUpDetails below.
                logged_staff = db.StaffProfiles.FirstOrDefault(i => i.Username == login.login_staff);
                login.Dispose();
            }
            else
                Dispose();
            ContextDataProvider.GetSetUpDetails((int)logged_staff.StaffId);
            this.Text = ContextDataProvider.strAppTitle;
            // Only the head of venue sees upload, malpractice export, centre import and the upload
            // toolbar button. The HOV Documents line evaluates to false in both branches.
            this.uploadToOnlineServerToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            this.hOVDocumentsToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? false : false;
            this.exportMalpracticeDataToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            this.importCentresToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            this.toolStripButton2.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            // A malpractice officer sees the malpractice entries even without being head of venue.
            // The head of venue sees them in every setup. Other users, the next one after a log
            // off included, have them hidden as frmMain_Load hides them at start.
            this.malpracticeDataEntryToolStripMenuItem.Visible = false;
            this.generateBroadSheetToolStripMenuItem.Visible = false;
            this.openBroadSheetReportToolStripMenuItem.Visible = false;
            // Either role, head of venue or malpractice officer, makes PED Operations, its three
            // action items and the malpractice export visible.
            if (ContextDataProvider.isHeadofvenue == true || ContextDataProvider.isMalpracticeOfficer == true)
            {
                this.exportMalpracticeDataToolStripMenuItem.Visible = true;
                this.malpracticeToolStripMenuItem.Visible = true;
                this.malpracticeDataEntryToolStripMenuItem.Visible = true;
                this.generateBroadSheetToolStripMenuItem.Visible = true;
                this.openBroadSheetReportToolStripMenuItem.Visible = true;
            }
        }

        private void initializePreLoadedDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void updateExaminerInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the examiner listing as a top-most MDI child. This menu item is hidden in the
            // designer.
            frmExaminerListing full = new frmExaminerListing();
            full.TopMost = true;
            full.MdiParent = this;
            full.Show();
            Application.DoEvents();
        }
        
        /// <summary>
        /// This builds a subject drop-down under parentItem and, for three of the four labels, a
        /// matching context menu for the toolbar buttons. The menuLabel argument must equal one of the
        /// four literal labels exactly; any other value adds nothing. Each call appends to
        /// DropDownItems, and the context menu for that label is replaced by a new one.
        /// </summary>
        public void SubMenu(ToolStripMenuItem parentItem, string menuLabel)
        {
            ToolStripMenuItem MenuItem;
            if (menuLabel == "Examiner Teams")
            {
                teamsContext = new ContextMenu();
                // The subject list is fetched fresh for each label, so the drop-down and the
                // context menu always reflect the current temporary subject list.
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    // Clicking the item sends it as sender, and its ToString gives the subject
                    // text. ChildClick takes the first six characters of that text as the paper
                    // code.
                    MenuItem = new ToolStripMenuItem(text, null, this.ChildClick);
                    // This recursive call receives the subject name as menuLabel. It adds nothing unless
                    // a subject is named exactly like one of the four labels.
                    SubMenu(MenuItem, text);
                    parentItem.DropDownItems.Add(MenuItem);
                    // The context menu entry only has the text. Its sender is a MenuItem, whose
                    // ToString has a "System." prefix, and the click handlers strip that prefix.
                    teamsContext.MenuItems.Add(text, new System.EventHandler(this.ChildClick));
                }
            }
            if (menuLabel == "Provisional List")
            {
                provisionalContext = new ContextMenu();
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                // "(Show All)" is added before the subjects. Its first six characters, "(Show ",
                // contain "show", which reportChildClick uses to select the all-papers report.
                ToolStripMenuItem MenuItem2 = new ToolStripMenuItem("(Show All)", null, this.reportChildClick);
                SubMenu(MenuItem2, "(Show All)");
                parentItem.DropDownItems.Add(MenuItem2);
                provisionalContext.MenuItems.Add("(Show All)", new System.EventHandler(this.reportChildClick));
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.reportChildClick);
                    SubMenu(MenuItem, text);
                    parentItem.DropDownItems.Add(MenuItem);
                    provisionalContext.MenuItems.Add(text, new System.EventHandler(this.reportChildClick));
                }
            }
            if (menuLabel == "Final List")
            {
                finalContext = new ContextMenu();
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                ToolStripMenuItem MenuItem2 = new ToolStripMenuItem("(Show All)", null, this.finalListChildClick);
                SubMenu(MenuItem2, "(Show All)");
                parentItem.DropDownItems.Add(MenuItem2);
                finalContext.MenuItems.Add("(Show All)", new System.EventHandler(this.finalListChildClick));
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.finalListChildClick);
                    SubMenu(MenuItem, text);
                    parentItem.DropDownItems.Add(MenuItem);
                    finalContext.MenuItems.Add(text, new System.EventHandler(this.finalListChildClick));
                }
            }
            // This label has no toolbar context menu. Only drop-down items wired to
            // absentChildClick are added.
            if (menuLabel == "Remove Absent Examiners")
            {
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.absentChildClick);
                    SubMenu(MenuItem, text);
                    parentItem.DropDownItems.Add(MenuItem);
                }
            }
        }

        /// <summary>
        /// This rebuilds the per-label context menus the same way SubMenu does, and removes from
        /// the drop-down the subject items (and "(Show All)") that SubMenu added, matched by text.
        /// </summary>
        public void RemoveSubMenu(ToolStripMenuItem parentItem, string menuLabel)
        {
            ToolStripMenuItem MenuItem;
            if (menuLabel == "Examiner Teams")
            {
                teamsContext = new ContextMenu();
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.ChildClick);
                    SubMenu(MenuItem, text);
                    // Each subject removes the first drop-down item with the same text. If none is
                    // found, the freshly built item is passed instead. With two subjects of the
                    // same name, two entries are removed over the two iterations.
                    parentItem.DropDownItems.Remove(parentItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) ?? MenuItem);
                }
            }
            if (menuLabel == "Provisional List")
            {
                provisionalContext = new ContextMenu();
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                ToolStripMenuItem MenuItem2 = new ToolStripMenuItem("(Show All)", null, this.reportChildClick);
                SubMenu(MenuItem2, "(Show All)");
                parentItem.DropDownItems.Remove(parentItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == "(Show All)") ?? MenuItem2);
                // Only "(Show All)" is put back into the new provisional context menu; the loop
                // below adds no subject entries to it. Until SubMenu runs again, the toolbar menu
                // offers just that entry, and the teams menu is empty.
                provisionalContext.MenuItems.Add("(Show All)", new System.EventHandler(this.reportChildClick));
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.reportChildClick);
                    SubMenu(MenuItem, text);
                    parentItem.DropDownItems.Remove(parentItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) ?? MenuItem);
                }
            }
            if (menuLabel == "Final List")
            {
                finalContext = new ContextMenu();
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                ToolStripMenuItem MenuItem2 = new ToolStripMenuItem("(Show All)", null, this.finalListChildClick);
                SubMenu(MenuItem2, "(Show All)");
                parentItem.DropDownItems.Remove(parentItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == "(Show All)") ?? MenuItem2);
                finalContext.MenuItems.Add("(Show All)", new System.EventHandler(this.finalListChildClick));
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.finalListChildClick);
                    SubMenu(MenuItem, text);
                    parentItem.DropDownItems.Remove(parentItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) ?? MenuItem);
                }
            }
            if (menuLabel == "Remove Absent Examiners")
            {
                List<SubjectListing> papers = ContextDataProvider.GetVenueSubjectPapersInTemp();
                foreach (SubjectListing paper in papers)
                {
                    string text = paper.SubjectName;
                    MenuItem = new ToolStripMenuItem(text, null, this.absentChildClick);
                    // No SubMenu call is made here, unlike the other three labels, because this
                    // label's items never received context-menu entries.
                    parentItem.DropDownItems.Remove(parentItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) ?? MenuItem);
                }
            }
        }

        /// <summary>
        /// Closes the active child and opens frmExaminerTeam maximized for the clicked subject. The
        /// sender's ToString is either the plain text of a ToolStripMenuItem or
        /// "System.Windows.Forms.MenuItem, Items.Count: 0, Text: ..." from a context menu. In the
        /// second case the text after the last colon is used. Subject text "ABC123 Sample" gives
        /// PaperCode "ABC123". Text shorter than six characters makes Substring throw.
        /// </summary>
        public void ChildClick(Object sender, EventArgs e)
        {
            CloseActiveForms();
            frmExaminerTeam ms = new frmExaminerTeam();
            
            String text = sender.ToString();
            int colonIndex = text.LastIndexOf(':');
            if (text.StartsWith("System."))
            {
                ms.PaperCode = text.Substring(colonIndex + 1).Trim().Substring(0, 6);
                ms.PaperTitle = text.Substring(colonIndex + 1).Trim();
                ContextDataProvider.sessionPaperCode = text.Substring(colonIndex + 1).Trim().Substring(0, 6);
            }
            else
            {
                ms.PaperCode = sender.ToString().Substring(0, 6);
                ms.PaperTitle = sender.ToString();
                ContextDataProvider.sessionPaperCode = sender.ToString().Substring(0, 6);
            }
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        /// <summary>
        /// Closes only the active child. Other MDI children stay open.
        /// </summary>
        private void CloseActiveForms()
        {
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.Close();
        }

        /// <summary>
        /// Same sender parsing as ChildClick, but opens frmExaminerAbsentTeams for the chosen
        /// subject.
        /// </summary>
        public void absentChildClick(Object sender, EventArgs e)
        {
            CloseActiveForms();
            frmExaminerAbsentTeams ms = new frmExaminerAbsentTeams();

            String text = sender.ToString();
            int colonIndex = text.LastIndexOf(':');
            if (text.StartsWith("System."))
            {
                ms.PaperCode = text.Substring(colonIndex + 1).Trim().Substring(0, 6);
                ms.PaperTitle = text.Substring(colonIndex + 1).Trim();
                ContextDataProvider.sessionPaperCode = text.Substring(colonIndex + 1).Trim().Substring(0, 6);
            }
            else
            {
                ms.PaperCode = sender.ToString().Substring(0, 6);
                ms.PaperTitle = sender.ToString();
                ContextDataProvider.sessionPaperCode = sender.ToString().Substring(0, 6);
            }
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        /// <summary>
        /// Report 1 is a single paper's provisional list, and report 2 covers all papers. Clicking
        /// "(Show All)" yields PaperCode "(Show ", which contains "show" once lower-cased and so
        /// selects 2.
        /// </summary>
        public void reportChildClick(Object sender, EventArgs e)
        {
            CloseActiveForms();
            frmReports ms = new frmReports();
            
            String text = sender.ToString();
            int colonIndex = text.LastIndexOf(':');
            if (text.StartsWith("System."))
                ms.PaperCode = text.Substring(colonIndex + 1).Trim().Substring(0, 6);
            else
                ms.PaperCode = sender.ToString().Substring(0, 6);
            if (ms.PaperCode.ToLower().Contains("show"))
                ms.reportController = 2;
            else
                ms.reportController = 1;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        /// <summary>
        /// Final-list counterpart of reportChildClick: controller 3 for one paper, 4 for "(Show
        /// All)".
        /// </summary>
        public void finalListChildClick(Object sender, EventArgs e)
        {
            CloseActiveForms();
            frmReports ms = new frmReports();

            String text = sender.ToString();
            int colonIndex = text.LastIndexOf(':');
            if (text.StartsWith("System."))
                ms.PaperCode = text.Substring(colonIndex + 1).Trim().Substring(0, 6);
            else
                ms.PaperCode = sender.ToString().Substring(0, 6);
            if (ms.PaperCode.ToLower().Contains("show"))
                ms.reportController = 4;
            else
                ms.reportController = 3;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        private void venueSubjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The venue subjects setup opens as a modal dialog, not as an MDI child; this menu
            // item is hidden in the designer.
            frmVenueSubjectsSetup frm = new frmVenueSubjectsSetup();
            frm.ShowDialog();
        }

        /// <summary>
        /// Reset Marking Venue reuses frmExportData. In this file, backup, restore, import and
        /// reset differ only in the button and label texts each handler sets before Show.
        /// </summary>
        private void initializeDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportData frm = new frmExportData();
            
            frm.MdiParent = this;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Label1.Text = "This process when completed shall reset all the preloaded data by the User. " +
                                "NOTE that the user shall reload all Marking Venue Data if the process is performed.";
            frm.label2.Text = "Initialize Database";
            frm.btnExport.Text = "Initialize Database";            
            frm.Show();
        }

        private void examinerTeamsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// After the modal dialog, a true passwordChanged flag sends the user through the log off
        /// path, which forces a new login. The flag is not cleared here.
        /// </summary>
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmChangePassword frmPwd = new frmChangePassword();
            frmPwd.WindowState = FormWindowState.Normal;
            frmPwd.StartPosition = FormStartPosition.CenterScreen;
            frmPwd.ShowDialog();
            if (ContextDataProvider.passwordChanged == true)
            {
                logOffToolStripMenuItem_Click(sender, e);
            }
        }

        private void registerUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // Opens as a separate window rather than an MDI child, so CloseActiveForms in other
            // handlers does not close it.
            frmUserSetupExpanded frmUsr = new frmUserSetupExpanded();
            frmUsr.WindowState = FormWindowState.Normal;
            frmUsr.StartPosition = FormStartPosition.CenterScreen;
            frmUsr.Show();
        }

        private void addRolesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmRoles frmRole = new frmRoles();
            frmRole.MdiParent = this;
            frmRole.WindowState = FormWindowState.Normal;
            frmRole.StartPosition = FormStartPosition.CenterScreen;
            frmRole.Show();
        }

        private void uploadDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmDocumentUpload frmUpld = new frmDocumentUpload();
            frmUpld.MdiParent = this;
            frmUpld.StartPosition = FormStartPosition.CenterScreen;
            frmUpld.Show();
        }

        private void exportFinalListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmExportData frm = new frmExportData();
            frm.MdiParent = this;
            frm.btnExport.Text = "Start Backup...";
            frm.label2.Text = "Backup Data";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        /// <summary>
        /// This item is enabled only by the timer, for a head of venue with isBACKUPCREATED true.
        /// </summary>
        private void restoreFromCurrentExamBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
                frmExportData frm = new frmExportData();
                frm.btnExport.Text = "Start Restore...";
                frm.MdiParent = this;
                frm.label2.Text = "Restore Data";
                frm.Label1.Text = "This screen is used to restore the content of the final list for the Examiners' Records for the current. " +
                                    "NOTE: this can only be used if you have created a backup before for the current Exam.";
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();            
        }

        /// <summary>
        /// The designer enables the timer without setting Interval, so it ticks at the WinForms
        /// default of 100 ms. Without head of venue rights, reset, restore and add roles are
        /// disabled. With them, reset follows isDATAIMPORTED, restore follows isBACKUPCREATED, and
        /// add roles is enabled. Any change to these three items' Enabled elsewhere is overwritten
        /// on the next tick.
        /// </summary>
        private void tmrChecker_Tick(object sender, EventArgs e)
        {
            if (ContextDataProvider.isHeadofvenue == false)
            {
                initializeDatabaseToolStripMenuItem.Enabled = false;
                restoreFromCurrentExamBackupToolStripMenuItem.Enabled = false;
                addRolesToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (ContextDataProvider.isDATAIMPORTED == true)
                    initializeDatabaseToolStripMenuItem.Enabled = true;
                else
                    initializeDatabaseToolStripMenuItem.Enabled = false;

                if (ContextDataProvider.isBACKUPCREATED == true)
                    restoreFromCurrentExamBackupToolStripMenuItem.Enabled = true;
                else
                    restoreFromCurrentExamBackupToolStripMenuItem.Enabled = false;

                addRolesToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// SubMenu appends to the drop-downs, so the subject items are removed first; otherwise a
        /// second login would show every subject twice. When login fails, GetUserLoginDetails
        /// disposes the form and the early return skips Show. When no Setup row exists, the form is
        /// shown again without a login.
        /// </summary>
        private void logOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
            RemoveSubMenu(examinerTeamsToolStripMenuItem, "Examiner Teams");
            RemoveSubMenu(provisionalListToolStripMenuItem, "Provisional List");
            RemoveSubMenu(removeAbsentExaminersToolStripMenuItem, "Remove Absent Examiners");
            RemoveSubMenu(finalListToolStripMenuItem, "Final List");
            this.Hide();                        
            if (db.Setups.Any())
            {
                GetUserLoginDetails();                
                if (IsDisposed) return;
                SubMenu(examinerTeamsToolStripMenuItem, "Examiner Teams");                
                SubMenu(provisionalListToolStripMenuItem, "Provisional List");
                SubMenu(removeAbsentExaminersToolStripMenuItem, "Remove Absent Examiners");
                SubMenu(finalListToolStripMenuItem, "Final List");                       
            }
            this.Show();
        }

        private void finalListToolStripMenuItem_Click(object sender, EventArgs e)
        {            
        }

        private void gateCrashersListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report 5 takes an empty paper code. The other fixed codes in this file are 6 (audit
            // trail), 7 (broadsheet), 8 (staff list), 9 (quality control sample) and 10 (centres
            // for scrutiny).
            frmReports ms = new frmReports();
            ms.PaperCode = "";
            ms.reportController = 5;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        private void auditTrailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports ms = new frmReports();
            ms.PaperCode = "";
            ms.reportController = 6;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        /// <summary>
        /// A Windows shutdown closes without asking. Otherwise, unless Exit already confirmed, the
        /// user is asked, and answering No sets e.Cancel so the window stays open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            // Confirm user wants to close
            if (!appClosed)
            {
                DialogResult res = MessageBox.Show("Are you sure you want to Quit the application for \n" + ContextDataProvider.strAppTitle, "::-Quiting-::", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void malpracticeDataEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // Malpractice capture opens maximized with an empty paper code.
            frmMalpracticeCapture ms = new frmMalpracticeCapture();
            ms.PaperCode = "";
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        /// <summary>
        /// The dialog starts at C:\ and filters for .emn files. The chosen path is stored in
        /// ContextDataProvider.fileToImport, with folderToImport cleared, before RestoreMVDocuments
        /// is called without arguments.
        /// </summary>
        private void restoreMarkingVenueDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            oFile.InitialDirectory = @"C:\";
            
            oFile.Filter = "MV Document Files (*.emn)|*.emn|All Files (*.*)|*.*";

            if (oFile.ShowDialog(this) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                ContextDataProvider.fileToImport = oFile.FileName;
                ContextDataProvider.folderToImport = "";
                if (File.Exists(ContextDataProvider.fileToImport))
                {
                    BackUpFileManager.RestoreMVDocuments();
                }
                else
                    MessageBox.Show("The file path cannot be resolved at the moment.", "-::File Resolution::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void openBroadSheetReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmReports ms = new frmReports();
            ms.PaperCode = "";
            ms.reportController = 7;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        private void generateBroadSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // Asks for confirmation first. Only Yes runs Data.GenerateBroadSheet, and any
            // exception it throws is shown as a message box instead of the success message.
            DialogResult res = MessageBox.Show("NOTE: Only Malpractice officers are expected to use this option.\n Ensure that you already have the Head of Venue and Malpractice Officer user details registered in the system before you proceed.\n\nDo you want to continue?", "::Generate Broadsheet::", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (res == DialogResult.Yes)
            {
                try
                {
                    Data.GenerateBroadSheet();
                    MessageBox.Show("Broadsheet generated sucessfully");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void importCentresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmImportData ms = new frmImportData();
            // Appends " Centre Data" to the button's existing text before the modal dialog opens.
            ms.btnImportData.Text += " Centre Data";
            ms.ShowDialog();
        }

        private void inactiveExaminersLookupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmExaminerListing frm = new frmExaminerListing();         
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();

        }

        private void uploadToOnlineServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // The upload form runs modally, and both this menu item and toolbar button 2 lead
            // here.
            frmUploadData frm = new frmUploadData();
            frm.ShowDialog();
        }

        private void tlbExaminerLookUp_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // The toolbar lookup button delegates to the menu handler, which opens the examiner
            // listing maximized.
            inactiveExaminersLookupToolStripMenuItem_Click(sender, e);
        }

        private void tblExaminerTeams_MouseDown(object sender, MouseEventArgs e)
        {
            // Left mouse down pops up the teams context menu on this form; other buttons are
            // ignored. The popup holds whatever SubMenu or RemoveSubMenu built last.
            MouseButtons btn = e.Button;
            if (btn != MouseButtons.Left) return;
            teamsContext.Show(this, new Point(e.X, e.Y));
        }

        private void tblExaminerTeams_Click(object sender, EventArgs e)
        {
        }

        private void tblProvisionalList_MouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons btn = e.Button;
            if (btn != MouseButtons.Left) return;
            provisionalContext.Show(this, new Point(e.X, e.Y));
        }

        private void tblFinalList_MouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons btn = e.Button;
            if (btn != MouseButtons.Left) return;
            finalContext.Show(this, new Point(e.X, e.Y));
        }

        private void tblBackUpMVData_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // Clears DataUploadStarted before opening the export form in backup mode through the
            // menu handler.
            ContextDataProvider.DataUploadStarted = false;
            exportFinalListToolStripMenuItem_Click(sender, e);
        }
        
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath;
                string filename = Path.Combine(path, "COMESHELP.pdf");
                // Opens COMESHELP.pdf from the application folder through the shell's file
                // association. A missing file or missing viewer surfaces as an exception message.
                System.Diagnostics.Process.Start(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void markingVenueStaffListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports ms = new frmReports();
            // Report 8 is opened without setting PaperCode.
            ms.reportController = 8;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        private void removeAbsentExaminersToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void captureQualityControlSampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // The quality control capture opens as a modal dialog, and the toolbar button handler
            // below delegates here.
            frmQualityControl frm = new frmQualityControl();
            frm.ShowDialog();
        }

        private void qualityControlSampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports ms = new frmReports();
            ms.reportController = 9;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            captureQualityControlSampleToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            uploadToOnlineServerToolStripMenuItem_Click(sender, e);
        }

        private void exportMalpracticeDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This process will export the content of malpractice data", "Export COMES Malp Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Shows an information message first, then starts the export in
            // BackUpFileManager.ExportMalpracticeData; there is no cancel option.
            BackUpFileManager.ExportMalpracticeData();
        }

        private void banksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // The finance setting forms for banks, branches, paper fees, rank fees and marking
            // status all open as maximized MDI children, each after closing the active child.
            frmFinBanks fm = new frmFinBanks();
            fm.MdiParent = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.WindowState = FormWindowState.Maximized;
            fm.Show();
        }

        private void bankBranchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmFinBankBranches fm = new frmFinBankBranches();
            fm.MdiParent = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.WindowState = FormWindowState.Maximized;
            fm.Show();
        }

        private void paperFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmFinPaperFees fm = new frmFinPaperFees();
            fm.MdiParent = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.WindowState = FormWindowState.Maximized;
            fm.Show();
        }

        private void rankFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmFinRankFees fm = new frmFinRankFees();
            fm.MdiParent = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.WindowState = FormWindowState.Maximized;
            fm.Show();
        }

        private void markingStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            frmFinMarkingStatus fm = new frmFinMarkingStatus();
            fm.MdiParent = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.WindowState = FormWindowState.Maximized;
            fm.Show();
        }

        private void examinerPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            bool updatePaymentSetting = false;
            // updatePaymentSettings is called with false before the payments form opens. The VAT
            // Settings item calls the same method with true and opens nothing itself.
            ClsPaymentSettings.updatePaymentSettings(updatePaymentSetting);
            frmFinExaminerPayments fm = new frmFinExaminerPayments();
            fm.MdiParent = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.WindowState = FormWindowState.Maximized;
            fm.Show();
        }

        private void computeExaminerPayDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation, frmProcessPayments runs modally under a wait cursor.
            // TotalUploaded is then reset to 0 and the payments form opens through its handler,
            // which calls updatePaymentSettings(false) again.
            DialogResult res = MessageBox.Show("You have initiated the process for Computing Examiners' Payments.\n\nDo you want to continue?", "::Examiners Payment Computations::", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                CloseActiveForms();
                Cursor.Current = Cursors.WaitCursor;

                frmProcessPayments load = new frmProcessPayments();
                load.Text = "Compute Examiner Payment Data";
                load.lblStatus.Text = "Please wait...";
                load.lblStatus.Refresh();
                load.ShowDialog();

                Cursor.Current = Cursors.Default;
                ContextDataProvider.TotalUploaded = 0;
                examinerPaymentsToolStripMenuItem_Click(sender, e);
            }
        }

        private void vATSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool updatePaymentSetting = true;
            ClsPaymentSettings.updatePaymentSettings(updatePaymentSetting);
        }

        private void downloadFinalListInternetConnectionRequiredToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void importFinalListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // Import Final List is the fourth use of frmExportData, marked only by the texts
            // "Start Import..." and "Import Final List Data".
            frmExportData frm = new frmExportData();
            frm.MdiParent = this;
            frm.btnExport.Text = "Start Import...";
            frm.label2.Text = "Import Final List Data";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void biometricCaptureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            // Biometric capture opens as an MDI child; the designer disables this menu item.
            frmExaminerBiometricCapture frm = new frmExaminerBiometricCapture();
            frm.MdiParent = this;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void centresForScrutinyToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The Reports menu entry and the PED Operations entry both open report 10 with an
            // empty paper code.
            frmReports ms = new frmReports();
            ms.PaperCode = "";
            ms.reportController = 10;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }

        private void centresForScrutinyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmReports ms = new frmReports();
            ms.PaperCode = "";
            ms.reportController = 10;
            ms.MdiParent = this;
            ms.WindowState = FormWindowState.Maximized;
            ms.Show();
        }
    }
}
