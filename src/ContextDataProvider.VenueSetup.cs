/*
 * Reads and writes the venue's setup row and loads paper and examiner records from the local
 * entity model. Each method opens its own COMESEntities context on
 * Classes.SQLiteAccessor.EntityConnectionString and disposes it before it returns, so no entity is
 * shared between calls. The methods share the class's static globals. GetSetUpDetails copies the
 * first setup row into MVCODE, EXAMTYPEID, globalStatus, the title text and the centre and paper
 * lists, and the second AddSetup, UpdateBackupCreated and LoadExaminer read those globals later.
 * The setup methods report failures in a message box and return false or a partial result, while
 * the loaders rethrow a plain Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using OfflineCOMES;
using System.Data.Entity.Core.Objects;


namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        // Get a list of all the papers that exists in the database
        public static List<vwPaperListing> GetAllPapers()
        {   
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                List<vwPaperListing> papers = new List<vwPaperListing>();
                string message = "";
                try
                {
                    List<vwVenuePaper> venuePapers = new List<vwVenuePaper>();
                    // When isSubjectOfficer is set, the list holds only the papers that
                    // StaffSubjects links to login_staffid. Because this is a join, a paper with
                    // several StaffSubjects rows for the same staff id appears once per row.
                    // Otherwise every venue paper is listed. Both branches sort by PaperCode.
                    if (isSubjectOfficer)
                    {
                        venuePapers = (from a in entities.vwVenuePapers
                              join b in entities.StaffSubjects on a.PaperCode equals b.PaperCode
                              where b.StaffId == login_staffid
                              select a).OrderBy(x => x.PaperCode).ToList();
                    }
                    else
                    {
                        venuePapers = entities.vwVenuePapers.OrderBy(c => c.PaperCode).ToList();
                    }

                    foreach (vwVenuePaper paper in venuePapers)
                    {
                        // The display name joins code and name with a hyphen, so code 101 and name
                        // English give "101-English". PaperCode keeps the bare code.
                        papers.Add(new vwPaperListing { PaperCode = paper.PaperCode, PaperName = paper.PaperCode + "-" + paper.PaperName });
                    }
                }
                catch (Exception exception)
                {
                    // A failed query is shown; the caller gets whatever was added before the
                    // failure, often an empty list.
                    message = exception.Message;
                    MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return papers;
            }
        }

        // Check if the setup has been created (for the first time)
        public static Boolean AddSetup(Int32 mvCode, Int32 operatorId, Int32 examTypeId, Int32 markingYear, Int32 headOfVenueId)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                String message = "";
                try
                {
                    // Any existing setup row blocks a new one, whatever its venue code, so this
                    // overload creates at most one setup.
                    if (entities.Setups.Any())
                    {
                        // Setup Data Already Captured. Contact the Administrator.
                        System.Windows.Forms.MessageBox.Show("Setup has already been configured.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else
                    {
                        // The audit entry is credited to login_staffid once any staff profile
                        // exists. On a database with no profiles yet, it falls back to staff id 1.
                        int intUser = (entities.StaffProfiles.Any() == true ? login_staffid : 1);
                        Setup se = new Setup { MvCode = mvCode, OperatorId = operatorId, ExamTypeId = examTypeId, ImportedVenueData = false, BackupCreated = false, MarkingYear = markingYear, HeadofVenueId = headOfVenueId };
                        // First() throws if no marking venue has code mvCode; the exception is caught
                        // below and nothing is saved, since SaveChanges has not run yet.
                        AuditTrail at = new AuditTrail { StaffId = intUser, ActionPerformed = "Add", OperationDescription = "Added Setup Details for Marking Venue Code: " + entities.MarkingVenues.Where(m => m.MVCode == mvCode).First().MVName, OperationDate = DateTime.Now };
                        // The setup and its audit entry are added to the same context, so the
                        // single SaveChanges below writes both or neither.
                        entities.Setups.AddObject(se);
                        entities.AuditTrails.AddObject(at);
                        entities.SaveChanges();
                        return true;
                    }
                }
                catch (Exception ex)
                {                    
                    message = ex.Message;
                }

                // This point is reached only from the catch, because both branches of the try
                // return. The message is therefore always the exception's text.
                MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Check if the setup has been created (for the second time)
        public static Boolean AddSetup(Int32 mvCode, Int32 examTypeId, Int32 markingYear)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                String message = "";
                try
                {
                    // When a setup already exists this overload updates the officer ids on the row
                    // for MVCODE, not for the mvCode argument, and still returns false; true means a
                    // new row was created.
                    if (entities.Setups.Any())
                    {
                        // The row is found by the MVCODE global, which GetSetUpDetails sets. When
                        // no row has that code, nothing is changed and false is still returned.
                        var setup = entities.Setups.Where(u => u.MvCode == MVCODE).FirstOrDefault();
                        if (setup != null)
                        {
                            // Each officer global overwrites its column only when it is positive,
                            // so a zero or negative value keeps the stored id. For example, with
                            // OPERATORID 0 and VENUEHEADID 7, only HeadofVenueId changes, to 7.
                            if (SUBJECTOFFICERID > 0) setup.SubjectOfficerId = SUBJECTOFFICERID;
                            if (VENUEHEADID > 0) setup.HeadofVenueId = VENUEHEADID;
                            if (OPERATORID > 0) setup.OperatorId = OPERATORID;
                            if (MALPOFFICERID > 0) setup.MalpOfficerId = MALPOFFICERID;
                            if (ACCOUNTOFFICERID > 0) setup.AccountOfficerId = ACCOUNTOFFICERID;
                            entities.SaveChanges();
                        }

                        return false;
                    }
                    else
                    {
                        // Officer globals that are not positive are stored as 0 on the new row, so
                        // SUBJECTOFFICERID -1 is saved as 0. Ids that are not shown in the setup
                        // row are taken from the globals, not from parameters.
                        Setup se = new Setup { MvCode = mvCode, ExamTypeId = examTypeId, ImportedVenueData = false, BackupCreated = false, MarkingYear = markingYear, HeadofVenueId = (VENUEHEADID > 0 ? VENUEHEADID : 0), OperatorId = (OPERATORID > 0 ? OPERATORID : 0), SubjectOfficerId = (SUBJECTOFFICERID > 0 ? SUBJECTOFFICERID : 0), MalpOfficerId = (MALPOFFICERID > 0 ? MALPOFFICERID : 0), AccountOfficerId = (ACCOUNTOFFICERID > 0 ? ACCOUNTOFFICERID : 0) };
                        // First throws when no marking venue has mvCode. That happens before
                        // AddObject, so nothing is queued or saved, and the catch shows the
                        // message. This audit entry sets no StaffId.
                        AuditTrail at = new AuditTrail { ActionPerformed = "Add", OperationDescription = "Added Setup Details for Marking Venue Code: " + entities.MarkingVenues.Where(m => m.MVCode == mvCode).First().MVName, OperationDate = DateTime.Now };
                        entities.Setups.AddObject(se);
                        entities.AuditTrails.AddObject(at);
                        entities.SaveChanges();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }

                MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Check if the Data has already been imported into the desktop CBT Application
        public static Boolean GetDataImport(Int32 mvCode)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string message = "";
                try
                {
                    // Counts imported setups across all rows; the mvCode argument is not used in the
                    // filter.
                    int importedCount = entities.Setups.Count(c => c.ImportedVenueData == true);
                    // The result is true as soon as any one setup row has ImportedVenueData set.
                    // False is returned both when none has it and after a failure, once the
                    // message box is closed.
                    return (importedCount > 0) ? true : false;
                }
                catch (Exception exception)
                {
                    message = exception.Message;
                }

                MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Local Backup Created???
        public static Boolean UpdateBackupCreated(Int32 mvCode)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string message = "";
                try
                {
                    // False is returned without a message box when the table is empty or no row
                    // matches MVCODE. Only a thrown exception reaches the message box below.
                    if (entities.Setups.Any())
                    {
                        // AsEnumerable loads every setup row into memory and filters there by
                        // MVCODE; the mvCode argument is not used.
                        Setup setup = entities.Setups.AsEnumerable().Where(s => s.MvCode == MVCODE).FirstOrDefault();
                        if (setup != null)
                        {
                            setup.BackupCreated = true;
                            entities.SaveChanges();
                            // The static flag is set only after SaveChanges succeeds, so it
                            // changes only when the stored BackupCreated column has been written.
                            isBACKUPCREATED = true;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception exception)
                {
                    message = exception.Message;
                }

                MessageBox.Show(message, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Get Staff Admin Role (Either as Venue Admin or Subject Officer)
        public static string GetStaffAdminRole(Int32 StaffId)
        {
            using (var entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                string message = "";
                // The role stays "Others" when the staff id has no profile, when the profile's
                // RoleID matches no role, or when the query throws.
                string _role = "Others";
                try
                {
                    // This is an inner join, so profiles whose RoleID has no Roles row drop out
                    // here. That is one way the default "Others" survives.
                    var query = from r in entities.Roles
                                join s in entities.StaffProfiles on r.RoleID equals s.RoleID
                                select new { r, s };

                    // The filter on staff id is applied after the join. If one staff id has
                    // several profiles, FirstOrDefault returns the role from whichever joined row
                    // comes first.
                    Role objrole = query.Where(h => h.s.StaffId == StaffId).Select(h => h.r).FirstOrDefault();

                    if (objrole != null) _role = objrole.RoleName;
                }
                catch (Exception e)
                {
                    message = e.Message;
                    MessageBox.Show(message);
                }

                return _role;
            }
        }

        // Get Current Marking Venue Code
        public static int GetDefaultMvCode()
        {
            using (var entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                // First throws when the Setups table is empty, and there is no catch here. The
                // exception reaches the caller, so this should be called only after a setup has
                // been saved.
                Setup objSetup = entities.Setups.First();
                return (int)(objSetup.MvCode);
            }
        }

        // Practically Send The Globals as Class Parameters
        public static void GetSetUpDetails(Int32 staffId)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    // This takes the first setup with a positive venue code. When there is none,
                    // the method returns and leaves every global as it was.
                    Setup setup = entities.Setups.Where(u => u.MvCode > 0).FirstOrDefault();                    
                    if (setup != null)
                    {
                        vwStaffProfile staff = entities.vwStaffProfiles.Where(j => j.StaffId == staffId).FirstOrDefault();
                        vwActingMarkingVenue venue = entities.vwActingMarkingVenues.Where(c => c.acMVCode == setup.MvCode).FirstOrDefault();

                        // These assignments must come before strAppTitle, which reads
                        // MARKINGVENUE, EXAMTYPEID and MARKINGYEAR and needs this setup's values
                        // in them.
                        MVCODE = (int)setup.MvCode;
                        EXAMTYPEID = (int)setup.ExamTypeId;
                        MARKINGYEAR = (int)(setup.MarkingYear);
                        isDATAIMPORTED = setup.ImportedVenueData;
                        isBACKUPCREATED = setup.BackupCreated;
                        // venue, staff and the exam type lookup below are used without null
                        // checks. A missing row throws partway through, leaving the globals
                        // assigned so far already changed.
                        MARKINGVENUE = venue.MVName.ToUpper();
                        // With venue Alpha, exam type X and year Y, the title reads "WELCOME TO
                        // ALPHA MARKING VENUE @ X Y [ role: name ]. TOTAL EX. n". Role and name
                        // come from vwStaffProfiles, and n is totalExaminers at this moment.
                        strAppTitle = "WELCOME TO " + MARKINGVENUE + " MARKING VENUE @ " + entities.ExamTypes.Where(x => x.ExamTypeId == EXAMTYPEID).FirstOrDefault().ExamTypeName + " " + MARKINGYEAR + " [ " + staff.RoleName + ": " + staff.FullName + " ]. TOTAL EX. " + totalExaminers;
                        // pictureID becomes the ID of the first document type flagged isDefault.
                        // It throws if there is none.
                        pictureID = (int)entities.DocumentTypes.Where(c => c.isDefault == true).FirstOrDefault().ID;
                        // All statuses are cached here so that LoadExaminer can resolve status
                        // names without a query of its own. LoadExaminer therefore depends on this
                        // method having run.
                        globalStatus = entities.Status.ToList();
                        MARKINGEXAM = setup.ExamType.ExamTypeName.ToUpper();
                        // These two calls run last, after EXAMTYPEID and the other globals have
                        // been assigned. The centre list is built for the exam type just read.
                        ALLCENTRES = GetAllCentres(EXAMTYPEID);
                        AllPapers = GetVenueSubjectPapersInTemp();
                    }
                }
                catch (Exception exception)
                {
                    // The rethrow keeps only the message, so callers see a plain Exception rather
                    // than the original type.
                    throw new Exception(exception.Message);
                }
            }
        }

        // Delete Candidates to the Absent Table
        public static void DeleteAbsentExaminers(Int32 ExaminerId, String ExaminerCode, String papercode)
        {
            try
            {
                // All the work is passed to Classes.SQLiteAccessor.UpdateAbsentExaminer with the
                // same three arguments. Any failure comes back as a plain Exception with the same
                // message.
                Classes.SQLiteAccessor.UpdateAbsentExaminer(ExaminerId, ExaminerCode, papercode);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        // Load a Particular Examiner from TempExaminerMaster (Collaboration with teXaminer)
        public static vwTempExaminerMaster LoadExaminer(Int32 intExaminerID, string PaperCode, Boolean searchEnabled)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    // When neither table holds intExaminerID, this empty view object is returned.
                    // The result is therefore never null, and callers must check its fields rather
                    // than test for null.
                    vwTempExaminerMaster examiner = new vwTempExaminerMaster(); ;
                    TempExaminerMaster exSearch = entities.TempExaminerMasters.Where(e => e.ExaminerID == intExaminerID).FirstOrDefault();
                    ExaminerMaster exSearch2 = new ExaminerMaster();
                    // ExaminerMasters is queried only when TempExaminerMasters has no row for the
                    // id. A temporary record therefore takes priority over the master record.
                    if (exSearch == null) exSearch2 = entities.ExaminerMasters.Where(e => e.ExaminerID == intExaminerID).FirstOrDefault();

                    if (exSearch != null)
                    {
                        // Status names come from globalStatus, which GetSetUpDetails fills, so
                        // that method must have run first. An unknown StatusId gives an empty
                        // StatusName.
                        Status objStatus = globalStatus.Where(s => s.StatusId == exSearch.StatusId).FirstOrDefault();

                        // Nullable columns get defaults as they are copied: numbers become 0,
                        // flags become false and a missing DOB becomes the current time. For
                        // example, a null JoinYear yields 0. StatusId is cast directly and has no
                        // default.
                        examiner = new vwTempExaminerMaster()
                        {
                            ExaminerID = exSearch.ExaminerID,
                            Uniquecode = exSearch.Uniquecode,
                            Surname = exSearch.Surname,
                            FirstName = exSearch.FirstName,
                            OtherName = exSearch.OtherName,
                            TitleId = (exSearch.TitleId != null ? exSearch.TitleId : 0),
                            RankCode = exSearch.RankCode,
                            DOB = (DateTime)(exSearch.DOB != null ? exSearch.DOB : DateTime.Now),
                            ContactState = (exSearch.ContactState != null ? (Int64)exSearch.ContactState : 0),
                            ContactAddress = exSearch.ContactAddress,
                            Telephone = exSearch.Telephone,
                            QualCode = (exSearch.QualCode != null ? (Int64)exSearch.QualCode : 0),
                            JoinExamType = exSearch.JoinExamType,
                            JoinYear = (exSearch.JoinYear != null ? (Int64)exSearch.JoinYear : 0),
                            NoOfMarking = (exSearch.NoOfMarking != null ? (Int64)exSearch.NoOfMarking : 0),
                            MVCode = exSearch.MVCode,
                            PaperCode = exSearch.PaperCode,
                            FirstPromoExamType = (exSearch.FirstPromoExamType != null ? (Int64)exSearch.FirstPromoExamType : 0),
                            FirstPromoYear = (exSearch.FirstPromoYear != null ? (Int64)exSearch.FirstPromoYear : 0),
                            AllocateSW = (exSearch.AllocateSW != null ? exSearch.AllocateSW : false),
                            MarkedPrevious = (exSearch.MarkedPrevious != null ? exSearch.MarkedPrevious : false),
                            EmailAddress = exSearch.EmailAddress,
                            ContactTown = exSearch.ContactTown,
                            StatusId = (Int64)exSearch.StatusId,
                            StatusName = (objStatus != null ? objStatus.StatusName : ""),
                            CourseID = (exSearch.CourseID != null ? (Int64)exSearch.CourseID : 0)
                        };
                    }
                    else if (exSearch2 != null)
                    {
                        // This is the same mapping and the same defaults as the temporary-record
                        // branch, applied to the master record instead.
                        Status objStatus = globalStatus.Where(s => s.StatusId == exSearch2.StatusId).FirstOrDefault();

                        examiner = new vwTempExaminerMaster()
                        {
                            ExaminerID = exSearch2.ExaminerID,
                            Uniquecode = exSearch2.Uniquecode,
                            Surname = exSearch2.Surname,
                            FirstName = exSearch2.FirstName,
                            OtherName = exSearch2.OtherName,
                            TitleId = (exSearch2.TitleId != null ? exSearch2.TitleId : 0),
                            RankCode = exSearch2.RankCode,
                            DOB = (DateTime)(exSearch2.DOB != null ? exSearch2.DOB : DateTime.Now),
                            ContactState = (exSearch2.ContactState != null ? (Int64)exSearch2.ContactState : 0),
                            ContactAddress = exSearch2.ContactAddress,
                            Telephone = exSearch2.Telephone,
                            QualCode = (exSearch2.QualCode != null ? (Int64)exSearch2.QualCode : 0),
                            JoinExamType = exSearch2.JoinExamType,
                            JoinYear = (exSearch2.JoinYear != null ? (Int64)exSearch2.JoinYear : 0),
                            NoOfMarking = (exSearch2.NoOfMarking != null ? (Int64)exSearch2.NoOfMarking : 0),
                            MVCode = exSearch2.MVCode,
                            PaperCode = exSearch2.PaperCode,
                            FirstPromoExamType = (exSearch2.FirstPromoExamType != null ? (Int64)exSearch2.FirstPromoExamType : 0),
                            FirstPromoYear = (exSearch2.FirstPromoYear != null ? (Int64)exSearch2.FirstPromoYear : 0),
                            AllocateSW = (exSearch2.AllocateSW != null ? exSearch2.AllocateSW : false),
                            MarkedPrevious = (exSearch2.MarkedPrevious != null ? exSearch2.MarkedPrevious : false),
                            EmailAddress = exSearch2.EmailAddress,
                            ContactTown = exSearch2.ContactTown,
                            StatusId = (Int64)exSearch2.StatusId,
                            StatusName = (objStatus != null ? objStatus.StatusName : ""),
                            CourseID = (exSearch2.CourseID != null ? (Int64)exSearch2.CourseID : 0)
                        };
                    }

                    return examiner;
                }
                catch (Exception exception)
                {
                    // The message is written to the console and then rethrown as a plain Exception
                    // that carries only that text.
                    Console.WriteLine(exception.Message);
                    throw new Exception(exception.Message);
                }
            }
        }

        // Load a Team
        public static vwTempExaminerMaster LoadTeam(Int32 ExaminerId, string PaperCode)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    // Returns null when no row of vwTempExaminerMasters matches both the examiner
                    // id and the paper code.
                    var team = entities.vwTempExaminerMasters.Where(obj => obj.ExaminerID == ExaminerId && obj.PaperCode == PaperCode).FirstOrDefault();
                    return team;
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }
        }

        // Load a Team Final
        public static vwTeamFinal LoadTeam(Int32 ExaminerId)
        {
            using (COMESEntities entities = new COMESEntities(Classes.SQLiteAccessor.EntityConnectionString))
            {
                try
                {
                    // Distinct removes identical rows in the query, ToList loads them, and
                    // FirstOrDefault takes the first one. The result is null when the examiner has
                    // no vwTeamFinals row.
                    var team = entities.vwTeamFinals.Where(t => t.ExaminerId == ExaminerId).Distinct().ToList().FirstOrDefault();
                    return team;
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }
        }
    }
}
