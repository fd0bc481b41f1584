/*
 * Keeps examiner records in a local SQLite database. It adds or updates the working copy of an
 * examiner and records replacements. It loads the working table from the master table for the
 * current marking venue, runs parameterized examiner searches, counts the examiners a user may
 * see, keeps the in-memory examiner and team lists in step, and stores examiner images.
 * AddUpdateExaminerData is the main write path: it resolves a "Gate" status ID, fills in a missing
 * examiner ID, then either inserts the record or writes a change row and updates the existing one,
 * adds an audit entry, and passes the record on to team and qualification handling. Each entity
 * operation opens its own COMESEntities context from SQLiteAccessor.EntityConnectionString, so the
 * helper writes are separate SaveChanges calls. The login role, venue code and staff ID come from
 * static ContextDataProvider state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.OleDb;
using System.Data.Entity.Core.Objects;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Combines entity-context writes on the working examiner tables with raw SQL reads through
    /// SQLiteAccessor; the instance methods share the strQuery field, and the rest are static.
    /// </summary>
    public class ClsExaminerMaster
    {
        /// <summary>
        /// SQL text built by the instance search methods; each of them overwrites it before running
        /// its query.
        /// </summary>
        private string strQuery;
        private SQLiteParameter[] commParameter;
        public ClsExaminerMaster()
        {
            
        }

        /// <summary>
        /// Saves rec as a new working record when no row has its ExaminerID, and otherwise as a
        /// replacement of that row. It changes rec in place: a non-positive ExaminerID is replaced
        /// with a new one, and in the update branch a missing StatusId becomes the gate status. Any
        /// failure is rethrown as a plain Exception carrying only the original message.
        /// </summary>
        public void AddUpdateExaminerData(tempExaminer rec)
        {
            // Replaced by the ID of the status whose name contains "Gate", or of the one this
            // method creates when there is none.
            int GstatusId = 11;
            // Next free ID, computed below as the current maximum plus one.
            long ExaminerID = 0;
            int static_gate_id = 0;
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {

                    // FirstOrDefault with no ordering, so if several status names contain "Gate",
                    // which one is used is not fixed.
                    Status gateStatus = entities.Status.Where(c => c.StatusName.Contains("Gate")).FirstOrDefault();

                    // The cast to long? makes Max return null on an empty table instead of
                    // throwing, so the first examiner gets 0 + 1 = 1; with a maximum of 57 the
                    // next ID is 58.
                    ExaminerID = (entities.TempExaminerMasters.Max(c => (long?)c.ExaminerID) ?? 0) + 1;

                    // Looks up the ID as the caller supplied it, before it may be replaced below,
                    // so a non-positive ID leads to the insert branch unless a row already has
                    // that ID.
                    TempExaminerMaster checkObj = entities.TempExaminerMasters.FirstOrDefault(t => t.ExaminerID == rec.ExaminerID);
                    if (gateStatus == null)
                    {

                        // The new status gets the highest status ID plus one and is saved at once,
                        // so later calls find it by name instead of creating another.
                        GstatusId = Convert.ToInt32((entities.Status.Max(c => (long?)c.StatusId) ?? 0) + 1);
                        entities.Status.AddObject(new Status()
                        {
                            StatusId = GstatusId,
                            StatusName = "Gate Crasher"
                        });
                        entities.SaveChanges();
                    }
                    else GstatusId = (int)gateStatus.StatusId;


                    // static_gate_id stays 0 when the caller supplied a positive StatusId.
                    if (rec.StatusId == null || rec.StatusId <= 0)
                        static_gate_id = GstatusId;


                    // Only IDs of 0 or less are replaced; a positive ID from the caller is kept,
                    // and if it matches an existing row the update branch runs.
                    if (rec.ExaminerID <= 0)
                        rec.ExaminerID = (int)ExaminerID;

                    // Built for the insert branch only; the update branch works from rec directly.
                    TempExaminerMaster recObj = new TempExaminerMaster();

                    recObj.ExaminerID = rec.ExaminerID;
                    recObj.Uniquecode = rec.Uniquecode;
                    recObj.Surname = rec.Surname;
                    recObj.FirstName = rec.FirstName;
                    recObj.OtherName = rec.OtherName;
                    recObj.TitleId = rec.TitleId;
                    recObj.RankCode = rec.RankCode;
                    recObj.ContactAddress = rec.ContactAddress;
                    recObj.ContactState = rec.ContactState;
                    recObj.ContactTown = rec.ContactTown;
                    recObj.Telephone = rec.Telephone;
                    recObj.QualCode = rec.QualCode;
                    recObj.JoinExamType = rec.JoinExamType;
                    recObj.JoinYear = rec.JoinYear;
                    recObj.MVCode = rec.MVCode;
                    // acMVCode is set from the same MVCode value, so the two columns start out
                    // equal.
                    recObj.acMVCode = rec.MVCode;
                    recObj.PaperCode = rec.PaperCode;
                    recObj.EmailAddress = rec.EmailAddress;
                    // A missing or non-positive StatusId gives the gate status ID.
                    recObj.StatusId = static_gate_id > 0 ? static_gate_id : rec.StatusId;
                    recObj.CourseID = rec.CourseID;
                    recObj.NoOfMarking = rec.NoOfMarking;

                    // A null checkObj means no working row has this ExaminerID, so the record is
                    // inserted; otherwise the existing row is replaced.
                    if (checkObj == null)
                    {
                        AddTempExaminer(recObj);

                        string AuditTrails = String.Format("Created Examiner Profile {0} {1} {2}", rec.Surname, rec.FirstName, rec.OtherName);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", AuditTrails, DateTime.Now);
                        ClsTeams clsTeamsData = new ClsTeams();
                        
                        // Team handling receives rec with any ExaminerID assigned above.
                        clsTeamsData.AddUpdateTeamData(rec);

                    }
                    else
                    {
                        // The change row holds the incoming data, with CurrentExaminerID pointing
                        // at the existing row. Its StatusId is the caller's raw value, taken
                        // before the gate default below.
                        TempExaminerMasterChange recObjchangeobj = new TempExaminerMasterChange();

                        recObjchangeobj.ExaminerID = rec.ExaminerID;
                        recObjchangeobj.Uniquecode = rec.Uniquecode;
                        recObjchangeobj.Surname = rec.Surname;
                        recObjchangeobj.FirstName = rec.FirstName;
                        recObjchangeobj.OtherName = rec.OtherName;
                        recObjchangeobj.TitleId = rec.TitleId;
                        recObjchangeobj.RankCode = rec.RankCode;
                        recObjchangeobj.ContactAddress = rec.ContactAddress;
                        recObjchangeobj.ContactState = rec.ContactState;
                        recObjchangeobj.ContactTown = rec.ContactTown;
                        recObjchangeobj.Telephone = rec.Telephone;
                        recObjchangeobj.QualCode = rec.QualCode;
                        recObjchangeobj.JoinExamType = rec.JoinExamType;
                        recObjchangeobj.JoinYear = rec.JoinYear;
                        recObjchangeobj.MVCode = rec.MVCode;
                        recObjchangeobj.acMVCode = rec.MVCode;
                        recObjchangeobj.PaperCode = rec.PaperCode;
                        recObjchangeobj.EmailAddress = rec.EmailAddress;
                        recObjchangeobj.StatusId = rec.StatusId;
                        recObjchangeobj.CourseID = rec.CourseID;
                        recObjchangeobj.NoOfMarking = rec.NoOfMarking;
                        recObjchangeobj.CurrentExaminerID = checkObj.ExaminerID ;
                        recObjchangeobj.ReplaceType = "Replaced";

                        // AddTempExaminerChanges writes nothing when a change row for this
                        // ExaminerID already exists, so only the first replacement is recorded.
                        AddTempExaminerChanges(recObjchangeobj);
                        // Setting rec.StatusId here lets the team and qualification steps that
                        // follow see the gate status.
                        if (rec.StatusId == null || rec.StatusId <= 0)
                        {
                            rec.StatusId = static_gate_id;
                        }
                        // UpdateTempExaminer does not copy StatusId or NoOfMarking, so the stored
                        // row keeps its own values for those two fields.
                        UpdateTempExaminer(rec);
                        string AuditTrails = String.Format("Updated Examiner Profile {0} {1} {2}", rec.Surname, rec.FirstName, rec.OtherName);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Updated", AuditTrails, DateTime.Now);

                        ClsTeams clsTeamsData = new ClsTeams();
                        clsTeamsData.AddUpdateTeamData(rec);
                    }


                    // Runs after either branch, with rec as changed above.
                    Courses qualData = new Courses();
                    qualData.AddUpdateQualiticationListing(rec);

                }
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are not
                // kept in the new exception.
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves one new working examiner row in its own context, separate from the caller's
        /// context.
        /// </summary>
        private static void AddTempExaminer(TempExaminerMaster rec)
        {
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    entities.TempExaminerMasters.AddObject(rec);
                    entities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts the change row only when none exists yet for rec.ExaminerID; a later change for
        /// the same examiner is dropped without an error.
        /// </summary>
        private static void AddTempExaminerChanges(TempExaminerMasterChange rec)
        {
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    TempExaminerMasterChange changeObj = entities.TempExaminerMasterChanges.FirstOrDefault(c => c.ExaminerID == rec.ExaminerID);
                    if (changeObj == null)
                    {
                        entities.TempExaminerMasterChanges.AddObject(rec);
                        entities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Users with a venue-wide role (head of venue, secretary, account officer or malpractice
        /// officer) count every vwTeamFinals row for the current venue code. Any other user counts
        /// rows whose paper is linked to their staff ID in StaffSubjects.
        /// </summary>
        public static int getTotalExaminers()
        {
            int totalExaminers = 0;
            using (var db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                if (ContextDataProvider.isHeadofvenue || ContextDataProvider.isSecretary || ContextDataProvider.isAccountOfficer || ContextDataProvider.isMalpracticeOfficer)
                {
                     totalExaminers = db.vwTeamFinals.Count(c => c.acMvCode == ContextDataProvider.MVCODE);
                }
                else
                {
                    // The join yields one row for each matching StaffSubjects entry, so a paper
                    // listed twice for the officer counts its team rows twice. ToList loads the
                    // rows into memory before counting.
                    totalExaminers = (from c in db.vwTeamFinals join d in db.StaffSubjects on c.PaperCode equals d.PaperCode
                                      where d.StaffId == ContextDataProvider.SUBJECTOFFICERID
                                      select c).ToList().Count();
                }
            }
            return totalExaminers;
        }

        /// <summary>
        /// Prefix search on surname or telephone within one paper: appending '%' in SQL turns a
        /// name of "Ad" into the pattern "Ad%", which matches "Adams". An empty name matches every
        /// row of that paper, and any % or _ in name acts as a wildcard.
        /// </summary>
        public static DataTable GetTempTableListing(string name,string papercode)
        {
            string strQuery = "";
            SQLiteParameter[] parameterArray =
                              new SQLiteParameter[]
                              {
                                                new SQLiteParameter("@name",name)
                                                , new SQLiteParameter("@papercode",papercode)
                              };
            strQuery = "Select * FROM vwExaminerMaster as vwTempExaminerMaster Where (Surname LIKE @name || '%' OR Telephone LIKE @name || '%') AND PaperCode=@papercode";

            return SQLiteAccessor.ExecuteDataTable(strQuery, parameterArray);
        }

        /// <summary>
        /// Same prefix search as the overload above, with no paper filter.
        /// </summary>
        public static DataTable GetTempTableListing(string name)
        {
            string strQuery = "";
            SQLiteParameter[] parameterArray =
                              new SQLiteParameter[]
                              {
                                                new SQLiteParameter("@name",name)
                              };
            strQuery = "Select * FROM vwExaminerMaster as vwTempExaminerMaster Where (Surname LIKE @name || '%' OR Telephone LIKE @name || '%')";

            return SQLiteAccessor.ExecuteDataTable(strQuery, parameterArray);
        }

        /// <summary>
        /// Updates the in-memory lists instead of the database. rec is appended to
        /// examinerReporsitory with no duplicate check, and its team entry is found, updated and
        /// moved to the end of examinerTeamReporsitory.
        /// </summary>
        public static void AddExaminerRepository(tempExaminer rec, bool isExaminerCodeEmpty)
        {
            try
            {
                ContextDataProvider.examinerReporsitory.Add(rec);
                vwTeamFinal objTeam = new vwTeamFinal();
                // With a code, the team entry is matched by its trimmed ExaminerCode against
                // rec.ExaminerCode as given; without one, it is matched by ExaminerID and
                // PaperCode together.
                if(!isExaminerCodeEmpty)
                    objTeam = ContextDataProvider.examinerTeamReporsitory.Where(c => c.ExaminerCode.Trim()==rec.ExaminerCode).FirstOrDefault();
                else
                    objTeam = ContextDataProvider.examinerTeamReporsitory.Where(c => c.ExaminerId==rec.ExaminerID
                        && c.PaperCode==rec.PaperCode).FirstOrDefault();
                // A found entry is removed and the same object is updated and added back. A fresh
                // entry is created when none matches, and fields not copied below, such as
                // PaperCode, keep their default values on it.
                if (objTeam != null)
                    ContextDataProvider.examinerTeamReporsitory.Remove(objTeam);
                else
                   objTeam = new vwTeamFinal();
                objTeam.Surname = rec.Surname;
                objTeam.FirstName = rec.FirstName;
                objTeam.OtherName = rec.OtherName;
                objTeam.Telephone = rec.Telephone;
                objTeam.EmailAddress = rec.EmailAddress;
                objTeam.ContactAddress = rec.ContactAddress;
                objTeam.Uniquecode = rec.Uniquecode;
                objTeam.NoOfMarking = rec.NoOfMarking;
                objTeam.Team = rec.iTeam;
                objTeam.ExaminerId = rec.ExaminerID;
                objTeam.ExaminerCode = rec.ExaminerCode;
                // Convert.ToInt32 turns a null value into 0 for both of these fields.
                objTeam.NoOfScripts = Convert.ToInt32(rec.NoOfScripts);
                objTeam.ReallocatedToExaminerId = Convert.ToInt32(rec.ReallocatedToExaminerId);
                objTeam.isReallocated = rec.isReallocated;

                ContextDataProvider.examinerTeamReporsitory.Add(objTeam);
                if (isExaminerCodeEmpty)
                {
                    // Runs only on the no-code path, after the entry is back in the list.
                    ClsTeams.UpdateEmptyExaminerCode(objTeam); 
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Each search method below returns the reader from SQLiteAccessor.ExecuteQuery, and the
        /// caller's parameter names must match the placeholders. StatusName is always an empty
        /// string column. Here the telephone test sits outside the parentheses, so a phone prefix
        /// match is returned whatever its paper.
        /// </summary>
        public SQLiteDataReader GetExaminerMasterByNameAndPaper(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (Surname LIKE @SearchName || '%' and PaperCode = @PaperCode) OR Telephone LIKE @SearchName || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByMarkingVenue(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where MVCode = @SearchName ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByMarkingVenueAndName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (MVCode = @SearchName1 and Surname LIKE @SearchName2 || '%') OR Telephone LIKE @SearchName2 || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        /// <summary>
        /// Prefix match on surname, first name or telephone, with no venue or paper filter.
        /// </summary>
        public SQLiteDataReader GetExaminerMasterByName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (Surname LIKE @SearchName || '%' OR FirstName LIKE @SearchName || '%') OR Telephone LIKE @SearchName || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByMarkingVenuePaper(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where MVCode = @SearchName1 and PaperCode = @SearchName2 ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByMarkingVenuePaperAndName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (MVCode = @SearchName1 and PaperCode = @SearchName2 and Surname LIKE @SearchName3 || '%') OR Telephone LIKE @SearchName3 || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByLookupName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where Surname LIKE @SearchName1 || '%' OR Telephone LIKE @SearchName1 || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        /// <summary>
        /// Prefix match on telephone only.
        /// </summary>
        public SQLiteDataReader GetExaminerMasterByTelephone(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where Telephone LIKE @PhoneNumber || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        /// <summary>
        /// Chooses one query from the filters given, and the first matching branch wins: a
        /// non-empty Name ignores every other filter. It runs on the caller's connection con.
        /// Combinations outside the four branches, such as StatusId and MvCode both positive, set
        /// no new query or parameters.
        /// </summary>
        public SQLiteDataReader GetInactiveExaminers(SQLiteConnection con,string Name, string PaperCode, int StatusId , int MvCode)
        {
            SQLiteParameter[] paramArray = new SQLiteParameter[] {};
            if (!String.IsNullOrEmpty(Name))
            {
                // Name is matched as a prefix of surname, first name or other name.
                paramArray = new SQLiteParameter[] {
                new SQLiteParameter("@Name",Name)};
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where Surname LIKE @Name || '%' OR FirstName LIKE @Name || '%' OR OtherName LIKE @Name || '%' ORDER BY MVCode, PaperCode, NoOfMarking desc";
            }
            else if (String.IsNullOrEmpty(Name) && String.IsNullOrEmpty(PaperCode) && StatusId > 0 && MvCode <= 0)
            {
                // Status only: for example Name and PaperCode empty, StatusId 3 and MvCode 0
                // select every examiner with status 3.
                paramArray = new SQLiteParameter[] {
                new SQLiteParameter("@StatusId",StatusId)};
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where StatusId =@StatusId ORDER BY MVCode, PaperCode, NoOfMarking desc";
            }
            else if (!String.IsNullOrEmpty(PaperCode) && StatusId > 0 && MvCode <= 0)
            {
                // Status and paper, with MvCode 0 or less; Name is already known to be empty here.
                paramArray = new SQLiteParameter[] {
                new SQLiteParameter("@StatusId",StatusId),
                new SQLiteParameter("@PaperCode",PaperCode)};
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where StatusId =@StatusId AND PaperCode=@PaperCode ORDER BY MVCode, NoOfMarking desc";
            }
            else if (!String.IsNullOrEmpty(PaperCode) && StatusId <= 0 && MvCode > 0)
            {
                // Venue and paper, with StatusId 0 or less; results are ordered by NoOfMarking
                // only.
                paramArray = new SQLiteParameter[] {
                new SQLiteParameter("@MVCode",MvCode),
                new SQLiteParameter("@PaperCode",PaperCode)};
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where MVCode =@MVCode AND PaperCode=@PaperCode ORDER BY NoOfMarking desc";
            }
            return SQLiteAccessor.ExecuteQuery(con, strQuery, paramArray);
        }

        /// <summary>
        /// ToList runs the query before the context is disposed; returning the query itself would
        /// fail when it is read after the using block.
        /// </summary>
        public static List<UploadPaper> GetUploadPapers()
        {
            using (var db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                return (from p in db.UploadPapers
                        select p).ToList();
            }
        }
        /// <summary>
        /// Fills TempExaminerMaster from ExaminerMaster for the current venue, taking acMVCode from
        /// vwProvisionalLetter. The join needs equal unique code, surname, first name and other
        /// name, so a row whose OtherName is NULL on either side never matches, because NULL = NULL
        /// is not true in SQL. DISTINCT removes duplicate rows the join produces.
        /// </summary>
        public static void LoadTempExaminerMaster(bool truncate)
        {
            string strAudit = "";
            try
            {
                using (COMESEntities ctx = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The change table is cleared only together with the master table, so when
                    // TempExaminerMaster is empty, TempExaminerMasterChanges keeps its rows even
                    // with truncate set.
                    if (ctx.TempExaminerMasters.Any() && truncate)
                    {
                        ctx.ExecuteStoreCommand("DELETE FROM TempExaminerMaster");
                        ctx.ExecuteStoreCommand("DELETE FROM TempExaminerMasterChanges");
                    }
                    string strQuery = "insert into TempExaminerMaster " +
                        "select distinct A.[ExaminerID], A.[Uniquecode], A.[Surname], A.[FirstName], A.[OtherName], A.[TitleId], A.[RankCode], A.[DOB], A.[ContactState], A.[ContactAddress], A.[Telephone], A.[QualCode], A.[JoinExamType], A.[JoinYear], A.[NoOfMarking], A.[MVCode], B.[acMVCode], A.[PaperCode], A.[FirstPromoExamType], A.[FirstPromoYear], A.[AllocateSW], A.[MarkedPrevious], A.[EmailAddress], A.[ContactTown], A.[StatusId], A.[CourseID] " +
                        " from ExaminerMaster as A Inner Join vwProvisionalLetter as B on A.Uniquecode = B.UniqueCode and A.Surname=B.Surname " +
                        "and A.FirstName = B.FirstName and A.OtherName = B.OtherName " +
                        "WHERE B.[acMVCode] = @MVCode order by A.ExaminerID";
                    // The insert runs through SQLiteAccessor.ExecuteNonQuery with its own
                    // parameter, not through ctx.
                    SQLiteParameter[] paramArray = new SQLiteParameter[] { new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE) };
                    SQLiteAccessor.ExecuteNonQuery(strQuery, paramArray);

                    strAudit = "Loaded Marking Venue Data for MVCode: ";
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Load Data", strAudit, DateTime.Now);

                    // The imported flag is set only after the insert has run without throwing, so
                    // a failed load leaves it unset.
                    ctx.ExecuteStoreCommand("UPDATE Setup SET ImportedVenueData = 1 WHERE MvCode = @MvCode", new SQLiteParameter("@MvCode", ContextDataProvider.MVCODE));
                    strAudit = "Updated Setup status for Import of Data for MvCode";
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Updated", strAudit, DateTime.Now);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the stored row that has rec's ExaminerID and does nothing when there is none.
        /// StatusId and NoOfMarking are not copied, and acMVCode is reset from MVCode.
        /// </summary>
        private static void UpdateTempExaminer(tempExaminer rec)
        {
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    TempExaminerMaster recObj = entities.TempExaminerMasters.FirstOrDefault(c => c.ExaminerID == rec.ExaminerID);
                    if (recObj != null)
                    {
                        recObj.Uniquecode = rec.Uniquecode;
                        recObj.Surname = rec.Surname;
                        recObj.FirstName = rec.FirstName;
                        recObj.OtherName = rec.OtherName;
                        recObj.TitleId = rec.TitleId;
                        recObj.RankCode = rec.RankCode;
                        recObj.ContactAddress = rec.ContactAddress;
                        recObj.ContactState = rec.ContactState;
                        recObj.ContactTown = rec.ContactTown;
                        recObj.Telephone = rec.Telephone;
                        recObj.QualCode = rec.QualCode;
                        recObj.JoinExamType = rec.JoinExamType;
                        recObj.JoinYear = rec.JoinYear;
                        recObj.MVCode = rec.MVCode;
                        recObj.acMVCode = rec.MVCode;
                        recObj.PaperCode = rec.PaperCode;
                        recObj.EmailAddress = rec.EmailAddress;
                        recObj.ContactTown = rec.ContactTown;
                        recObj.CourseID = rec.CourseID;

                        entities.SaveChanges();
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces the image stored for this examiner and qualification, or adds it when none is
        /// stored yet.
        /// </summary>
        public static void UploadImage(UploadedImages img)
        {
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The row key is the examiner and qualification code together, so each
                    // examiner holds at most one image per qualification.
                    UploadedImage recObj = entities.UploadedImages.FirstOrDefault(c => c.ExaminerID == img.ExaminerId && c.QualCode == img.QualCode);
                    if (recObj != null)
                    {
                        recObj.UploadedImage1 = img.UploadedImage;

                        // The row, tracked since it was read, is marked Modified so that SaveChanges
                        // writes the image column.
                        entities.ObjectStateManager.ChangeObjectState(recObj, System.Data.Entity.EntityState.Modified);
                        entities.SaveChanges();
                    }
                    else
                    {
                        // A new row takes the same examiner, qualification and image values used
                        // in the update branch.
                        entities.UploadedImages.AddObject(new UploadedImage { ExaminerID = img.ExaminerId, QualCode = img.QualCode, UploadedImage1 = img.UploadedImage });
                        entities.SaveChanges();
                    }
                }

            }
            catch (Exception ex)
            {
                // Like AddUpdateExaminerData, only the message of the original exception is passed
                // on.
                throw new Exception(ex.Message);
            }
        }


    }

}
