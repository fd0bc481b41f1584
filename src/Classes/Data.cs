/*
 * Reads rows from the local database through a COMESEntities context and packs them into DataSets
 * for export. It also rebuilds the BroadSheet table from a view. Each private static getter opens
 * its own context, loads one entity set, copies every row into a new instance with many nulls
 * replaced by defaults, and converts the list with SQLiteAccessor.ToDataTable. Two getters join
 * their rows to UploadPapers and keep only those matching ContextDataProvider.MVCODE. The public
 * Export methods call a fixed subset of getters in a fixed order, and a getter signals failure by
 * returning null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using OfflineCOMES.Globals;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Keeps no fields. The getters are static and share only SQLiteAccessor.EntityConnectionString
    /// and ContextDataProvider.MVCODE, so an instance exists only to reach the export methods.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Needs no setup. Each export call builds its own DataSet and contexts, so one instance
        /// can serve many exports.
        /// </summary>
        public Data()
        {
        }

        /// <summary>
        /// Returns examiner rows from vwFinalListForExports whose acMVCode equals
        /// ContextDataProvider.MVCODE and whose PaperCode appears in UploadPapers. Returns null if
        /// the query, the copy or the conversion throws.
        /// </summary>
        private static DataTable GetFinalListToExport()
        {
            try
            {
                List<vwFinalListForExport> finallist = new List<vwFinalListForExport>();
                // This empty table is never returned as is: the return hands back either the
                // ToDataTable result or, from the catch, null.
                DataTable _dt = new DataTable();
                // The context stays open until ToDataTable has run. The using block disposes it
                // even when an exception jumps to the catch.
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // This is an inner join, so a view row is kept once for each UploadPapers row
                    // with the same PaperCode. For example, a code missing from UploadPapers drops
                    // the row, and a code listed twice returns it twice. The filter uses acMVCode,
                    // not MVCode. ToList runs the query before the copy loop starts.
                    var result = (from f in context.vwFinalListForExports
                                  join p in context.UploadPapers
                                  on f.PaperCode equals p.PaperCode
                                  select new { f, p }).Where(t => t.f.acMVCode == ContextDataProvider.MVCODE).Select(h => h.f).ToList();

                    // Each row is copied into a new view object with nullable columns defaulted.
                    // For example, a row with FirstName null and TitleId null comes out with
                    // FirstName "" and TitleId 0. Nullable numeric properties stay nullable types
                    // but now hold 0.
                    foreach (var r in result)
                    {
                        // DOB falls back to DateTime.Now, so a missing birth date is exported as
                        // the time of this run and differs from one export to the next.
                        // ExaminerID, Uniquecode and Surname are copied unchanged, nulls included.
                        finallist.Add(new vwFinalListForExport()
                                  {
                                      ExaminerID = r.ExaminerID,
                                      Uniquecode = r.Uniquecode,
                                      Surname = r.Surname,
                                      FirstName = r.FirstName == null ? "" : r.FirstName,
                                      OtherName = r.OtherName == null ? "" : r.OtherName,
                                      TitleId = r.TitleId == null ? 0 : r.TitleId,
                                      RankCode = r.RankCode == null ? 0 : r.RankCode,
                                      DOB = r.DOB == null ? DateTime.Now : r.DOB,
                                      ContactState = r.ContactState == null ? 0 : r.ContactState,
                                      ContactAddress = r.ContactAddress == null ? "" : r.ContactAddress,
                                      Telephone = r.Telephone == null ? "" : r.Telephone,
                                      QualCode = r.QualCode == null ? 0 : r.QualCode,
                                      JoinExamType = r.JoinExamType == null ? 0 : r.JoinExamType,
                                      JoinYear = r.JoinYear == null ? 0 : r.JoinYear,
                                      NoOfMarking = r.NoOfMarking == null ? 0 : r.NoOfMarking,
                                      MVCode = r.MVCode == null ? 0 : r.MVCode,
                                      acMVCode = r.acMVCode == null ? 0 : r.acMVCode,
                                      PaperCode = r.PaperCode == null ? "" : r.PaperCode,
                                      FirstPromoExamType = r.FirstPromoExamType == null ? 0 : r.FirstPromoExamType,
                                      FirstPromoYear = r.FirstPromoYear == null ? 0 : r.FirstPromoYear,
                                      AllocateSW = r.AllocateSW == null ? false : r.AllocateSW,
                                      MarkedPrevious = r.MarkedPrevious == null ? false : r.MarkedPrevious,
                                      EmailAddress = r.EmailAddress == null ? "" : r.EmailAddress,
                                      ContactTown = r.ContactTown == null ? "" : r.ContactTown,
                                      StatusId = r.StatusId == null ? 0 : r.StatusId,
                                      CourseID = r.CourseID == null ? 0 : r.CourseID
                                  });
                    
                    }
                    
                    
                    // ToDataTable is an instance method, so each getter creates its own accessor.
                    // The list of copied objects is converted while the context is still open.
                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<vwFinalListForExport>(finallist, 26);

                }
                // An empty query result still goes through ToDataTable, so the caller gets
                // whatever that method builds for an empty list, not null.
                return _dt;
            }
            catch (Exception ex)
            {
                // Only the message is printed and the stack trace is dropped. The null that
                // follows is the signal the Export methods see.
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Works like GetFinalListToExport but for team rows, and it filters on MVCode rather than
        /// acMVCode. The view's MVCode is compared directly, without the null default used in the
        /// copy below.
        /// </summary>
        private static DataTable GetFinalListTeamsToExport()
        {
            try
            {
                List<vwFinalListTeamForExport> finallist = new List<vwFinalListTeamForExport>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Also an inner join on PaperCode, so teams for papers not in UploadPapers are
                    // dropped, and a PaperCode repeated in UploadPapers repeats the team row.
                    var result = (from f in context.vwFinalListTeamForExports
                                  join p in context.UploadPapers
                                  on f.PaperCode equals p.PaperCode
                                  select new { f, p }).Where(t => t.f.MVCode == ContextDataProvider.MVCODE).Select(h => h.f).ToList();

                    foreach (var r in result)
                    {
                        // TeamId, MVCode and PaperCode are copied unchanged. ExaminerId and
                        // ReallocatedToExaminerId default to 0 and isReallocated to false. For
                        // example, a team with no reallocation data reads as isReallocated false
                        // with ReallocatedToExaminerId 0.
                        finallist.Add(new vwFinalListTeamForExport()
                        {
                            TeamId = r.TeamId,
                            MVCode = r.MVCode,
                            PaperCode = r.PaperCode,
                            ExaminerId = r.ExaminerId == null ? 0 : r.ExaminerId,
                            ExaminerCode = r.ExaminerCode == null ? "" : r.ExaminerCode,
                            Team = r.Team == null ? "" : r.Team,
                            RankCode = r.RankCode == null ? 0 : r.RankCode,
                            Group = r.Group == null ? 0 : r.Group,
                            NoOfScripts = r.NoOfScripts == null ? 0 : r.NoOfScripts,
                            isReallocated = r.isReallocated == null ? false : r.isReallocated,
                            ReallocatedToExaminerId = r.ReallocatedToExaminerId == null ? 0 : r.ReallocatedToExaminerId
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    // The resulting table holds the same rows as finallist, in the order the query
                    // returned them.
                    _dt = dba.ToDataTable<vwFinalListTeamForExport>(finallist, 11);

                }
                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Exports every UploadedImages row with no MVCODE or paper filter, so all stored images go
        /// out whichever papers are uploaded.
        /// </summary>
        private static DataTable GetUploadedImages()
        {
            try
            {
                List<UploadedImage> uploadedImages = new List<UploadedImage>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.UploadedImages
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        // UploadedImage1 is assigned, not cloned, so each new object refers to the
                        // same array the query loaded for that row. No null defaults are applied,
                        // so missing values stay null.
                        uploadedImages.Add(new UploadedImage()
                        {
                            ID = r.ID,
                            ExaminerID = r.ExaminerID,
                            QualCode = r.QualCode,
                            UploadedImage1 = r.UploadedImage1
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<UploadedImage>(uploadedImages, 4);

                }

                // Returns null only through the catch. An empty UploadedImages set still yields a
                // table.
                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Exports the whole TempExaminerQualificationListings set with no filter. All four columns
        /// are copied as stored, nulls included.
        /// </summary>
        private static DataTable GetTempExaminerQualificationListing()
        {
            try
            {
                List<TempExaminerQualificationListing> tempExaminerQualificationListing = new List<TempExaminerQualificationListing>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.TempExaminerQualificationListings
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        tempExaminerQualificationListing.Add(new TempExaminerQualificationListing()
                        {
                            QualID = r.QualID,
                            ExaminerID = r.ExaminerID,
                            QualCode = r.QualCode,
                            CourseID = r.CourseID
                        });
                    }

                    // Called by ExportData only. Neither the quality-control nor the malpractice
                    // export includes this table.
                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<TempExaminerQualificationListing>(tempExaminerQualificationListing, 4);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies all SourceUseds rows as stored. Both ExportData and ExportDataMalpractice include
        /// this table, in each case before ReportSource.
        /// </summary>
        private static DataTable GetSourceUsed()
        {
            try
            {
                List<SourceUsed> sourceUsed = new List<SourceUsed>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.SourceUseds
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        sourceUsed.Add(new SourceUsed()
                        {
                            SourceId = r.SourceId,
                            SourceName = r.SourceName,
                            srccode = r.srccode
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    // Runs within the same using block, so the context is disposed only after the
                    // table has been built.
                    _dt = dba.ToDataTable<SourceUsed>(sourceUsed, 3);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }


        /// <summary>
        /// Copies every ReportSources row, setting only SourceCode and SourceDescription. Any other
        /// property the type may have keeps the value its constructor gives it.
        /// </summary>
        private static DataTable GetReportSource()
        {
            try
            {
                List<ReportSource> reportSource = new List<ReportSource>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.ReportSources
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        reportSource.Add(new ReportSource()
                        {
                            
                            SourceCode = r.SourceCode,
                            SourceDescription = r.SourceDescription
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<ReportSource>(reportSource, 2);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies every Roles row with its RoleID and RoleName as stored. Used only by ExportData.
        /// </summary>
        private static DataTable GetRoles()
        {
            try
            {
                List<Role> roles = new List<Role>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.Roles
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        roles.Add(new Role()
                        {
                            RoleID = r.RoleID,
                            RoleName = r.RoleName
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<Role>(roles, 2);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies every StaffProfiles row, defaulting Office, Phone, EmailAddress, Username and
        /// LPNo to "" and the two flags to false. Used by ExportData and ExportQualityControlData.
        /// </summary>
        private static DataTable GetStaffProfile()
        {
            try
            {
                List<StaffProfile> staffProfile = new List<StaffProfile>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.StaffProfiles
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        // The Password round trip through Base64 produces a new byte array with
                        // the same bytes. A null Password makes Convert.ToBase64String throw,
                        // which sends the whole getter to the catch and returns null for the
                        // table. StaffId, FullName, Designation, RoleID and MvCode are copied
                        // without defaults.
                        staffProfile.Add(new StaffProfile()
                        {
                            StaffId = r.StaffId,
                            FullName = r.FullName,
                            Designation = r.Designation,
                            Office = r.Office == null ? "" : r.Office,
                            Phone = r.Phone == null ? "" : r.Phone,
                            EmailAddress = r.EmailAddress == null ? "" : r.EmailAddress,
                            Username = r.Username == null ? "" : r.Username,
                            Password = Convert.FromBase64String(Convert.ToBase64String(r.Password)),
                            shouldLogin = r.shouldLogin == null ? false : r.shouldLogin,
                            rememberPassword = r.rememberPassword == null ? false : r.rememberPassword,
                            RoleID = r.RoleID,
                            MvCode = r.MvCode,
                            LPNo = r.LPNo == null ? "" : r.LPNo
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<StaffProfile>(staffProfile, 13);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies every Setups row. MarkingYear, HeadofVenueId and MalpOfficerId default to 0 when
        /// null. OperatorId, ExamTypeId, ImportedVenueData, BackupCreated and SubjectOfficerId are
        /// copied as stored.
        /// </summary>
        private static DataTable GetSetup()
        {
            try
            {
                List<Setup> setup = new List<Setup>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.Setups
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        setup.Add(new Setup()
                        {
                            MvCode = r.MvCode,
                            OperatorId = r.OperatorId,
                            ExamTypeId = r.ExamTypeId,
                            MarkingYear = r.MarkingYear == null ? 0 : r.MarkingYear,
                            HeadofVenueId = r.HeadofVenueId == null ? 0 : r.HeadofVenueId,
                            ImportedVenueData = r.ImportedVenueData,
                            BackupCreated = r.BackupCreated,
                            SubjectOfficerId = r.SubjectOfficerId,
                            MalpOfficerId = r.MalpOfficerId == null ? 0 : r.MalpOfficerId
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    // Called by ExportData and ExportQualityControlData, where the Setup table
                    // sits second after StaffProfile.
                    _dt = dba.ToDataTable<Setup>(setup, 8);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }


        /// <summary>
        /// Copies every CurrentExams row with ExamId, ExamTypeId and Year unchanged. No filter is
        /// applied, so all stored exam rows are exported.
        /// </summary>
        private static DataTable GetCurrentExam()
        {
            try
            {
                List<CurrentExam> currentExam = new List<CurrentExam>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.CurrentExams
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        currentExam.Add(new CurrentExam()
                        {
                            ExamId = r.ExamId,
                            ExamTypeId = r.ExamTypeId,
                            Year = r.Year
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<CurrentExam>(currentExam, 3);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }


        /// <summary>
        /// Copies every vwStaffSubjectHistories row with no null defaults. A null EmailAddress or
        /// Phone therefore stays null here, even though GetStaffProfile turns the same kinds of
        /// field into "".
        /// </summary>
        private static DataTable GetStaffSubjectHistories()
        {
            try
            {
                List<vwStaffSubjectHistory> staffSubjectHistory = new List<vwStaffSubjectHistory>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.vwStaffSubjectHistories
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        staffSubjectHistory.Add(new vwStaffSubjectHistory()
                        {
                            StaffId = r.StaffId,
                            PaperCode = r.PaperCode,
                            MarkingYear = r.MarkingYear,
                            EmailAddress = r.EmailAddress,
                            Phone = r.Phone,
                            MvCode = r.MvCode,
                            ExamTypeId = r.ExamTypeId,
                            ExamTypeName = r.ExamTypeName
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    // Appears in ExportData and ExportQualityControlData, in each case right after
                    // the Setup-related tables.
                    _dt = dba.ToDataTable<vwStaffSubjectHistory>(staffSubjectHistory, 8);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies every MalpracticeCodes row, all six properties unchanged. Used by ExportData and
        /// ExportDataMalpractice.
        /// </summary>
        private static DataTable GetMalpracticeCode()
        {
            try
            {
                List<MalpracticeCode> malpracticeCode = new List<MalpracticeCode>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.MalpracticeCodes
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        malpracticeCode.Add(new MalpracticeCode()
                        {
                            MalpracticeCode1 = r.MalpracticeCode1,
                            SingularCode = r.SingularCode,
                            PluralCode = r.PluralCode,
                            MalpracticeDescription = r.MalpracticeDescription,
                            RuleCode = r.RuleCode,
                            SourceCode = r.SourceCode
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<MalpracticeCode>(malpracticeCode, 6);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Reads the Centres entity set but builds ClsCentre objects. The list given to ToDataTable
        /// is of ClsCentre, not of the entity type, and carries only CentreNo and CentreName.
        /// </summary>
        private static DataTable GetCentres()
        {
            try
            {
                List<ClsCentre> clsCentre = new List<ClsCentre>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.Centres
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        clsCentre.Add(new ClsCentre()
                        {
                            CentreNo = r.CentreNo,
                            CentreName = r.CentreName
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<ClsCentre>(clsCentre, 2);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies every CandidateMalpractices row, all seventeen properties including Id and
        /// MalpReference, with no defaults and no MVCODE filter.
        /// </summary>
        private static DataTable GetCandidateMalpractice()
        {
            try
            {
                List<CandidateMalpractice> candidateMalpractice = new List<CandidateMalpractice>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.CandidateMalpractices
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        candidateMalpractice.Add(new CandidateMalpractice()
                        {
                            CentreNumber = r.CentreNumber,
                            PaperCode = r.PaperCode,
                            CandidateMalpracticeCode = r.CandidateMalpracticeCode,
                            CandidateLower = r.CandidateLower,
                            CandidateFrom = r.CandidateFrom,
                            CandidateTo = r.CandidateTo,
                            CandidateUpper = r.CandidateUpper,
                            Widespread = r.Widespread,
                            CandidateTotalSat = r.CandidateTotalSat,
                            SourceCode = r.SourceCode,
                            FormNo = r.FormNo,
                            FormUsage = r.FormUsage,
                            FormRecordNo = r.FormRecordNo,
                            UserId = r.UserId,
                            SourceId = r.SourceId,
                            Id = r.Id,
                            MalpReference = r.MalpReference
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<CandidateMalpractice>(candidateMalpractice, 17);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Reads the BroadSheet table as it stands. Its rows are the ones last written by
        /// GenerateBroadSheet, or whatever else has filled that table since.
        /// </summary>
        private static DataTable GetBroadSheet()
        {
            try
            {
                List<BroadSheet> broadsheet = new List<BroadSheet>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.BroadSheets
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        // All nine columns copied here are the same nine that GenerateBroadSheet
                        // inserts from vwBroadsheetGenerator.
                        broadsheet.Add(new BroadSheet()
                        {
                            CentreNumber = r.CentreNumber,
                            PaperCode = r.PaperCode,
                            MalpracticeCode = r.MalpracticeCode,
                            Candidates = r.Candidates,
                            SourceCode = r.SourceCode,
                            RuleCode = r.RuleCode,
                            MalpracticeDescription = r.MalpracticeDescription,
                            HOVID = r.HOVID,
                            MalpUserID = r.MalpUserID
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    _dt = dba.ToDataTable<BroadSheet>(broadsheet, 9);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Copies every QualityControlSamples row. The rows carry MVCode, but no filter on
        /// ContextDataProvider.MVCODE is applied, so samples for every code are exported. All three
        /// Export methods include this table.
        /// </summary>
        private static DataTable GetQualityControlSample()
        {
            try
            {
                List<QualityControlSample> qualityControlSample = new List<QualityControlSample>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (from f in context.QualityControlSamples
                                  select f).ToList();

                    foreach (var r in result)
                    {
                        qualityControlSample.Add(new QualityControlSample()
                        {
                            ID = r.ID,
                            CandNo = r.CandNo,
                            PaperCode = r.PaperCode,
                            MVCode = r.MVCode,
                            Score = r.Score
                        });
                    }

                    SQLiteAccessor dba = new SQLiteAccessor();
                    // ID, CandNo, PaperCode, MVCode and Score are copied unchanged, so a null
                    // Score stays null.
                    _dt = dba.ToDataTable<QualityControlSample>(qualityControlSample, 5);

                }

                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }


        /// <summary>
        /// Uses the same join to UploadPapers and the same acMVCode filter as GetFinalListToExport.
        /// It applies the same null defaults to the shared examiner columns, including DOB falling
        /// back to DateTime.Now. CurrentExaminerID, ReplaceType and ID are copied unchanged.
        /// </summary>
        private static DataTable GetTempExaminerChanges()
        {
            try
            {
                List<TempExaminerMasterChange> tempExaminerMasterChange = new List<TempExaminerMasterChange>();
                DataTable _dt = new DataTable();
                using (COMESEntities context = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The inner join drops change rows whose PaperCode is not in UploadPapers and
                    // repeats a row once per matching UploadPapers entry.
                    var result = (from f in context.TempExaminerMasterChanges
                                  join p in context.UploadPapers
                                  on f.PaperCode equals p.PaperCode
                                  select new { f, p }).Where(t => t.f.acMVCode == ContextDataProvider.MVCODE).Select(h => h.f).ToList();

                    foreach (var r in result)
                    {
                        tempExaminerMasterChange.Add(new TempExaminerMasterChange()
                        {
                            ExaminerID = r.ExaminerID,
                            Uniquecode = r.Uniquecode,
                            Surname = r.Surname,
                            FirstName = r.FirstName == null ? "" : r.FirstName,
                            OtherName = r.OtherName == null ? "" : r.OtherName,
                            TitleId = r.TitleId == null ? 0 : r.TitleId,
                            RankCode = r.RankCode == null ? 0 : r.RankCode,
                            DOB = r.DOB == null ? DateTime.Now : r.DOB,
                            ContactState = r.ContactState == null ? 0 : r.ContactState,
                            ContactAddress = r.ContactAddress == null ? "" : r.ContactAddress,
                            Telephone = r.Telephone == null ? "" : r.Telephone,
                            QualCode = r.QualCode == null ? 0 : r.QualCode,
                            JoinExamType = r.JoinExamType == null ? 0 : r.JoinExamType,
                            JoinYear = r.JoinYear == null ? 0 : r.JoinYear,
                            NoOfMarking = r.NoOfMarking == null ? 0 : r.NoOfMarking,
                            MVCode = r.MVCode == null ? 0 : r.MVCode,
                            acMVCode = r.acMVCode == null ? 0 : r.acMVCode,
                            PaperCode = r.PaperCode == null ? "" : r.PaperCode,
                            FirstPromoExamType = r.FirstPromoExamType == null ? 0 : r.FirstPromoExamType,
                            FirstPromoYear = r.FirstPromoYear == null ? 0 : r.FirstPromoYear,
                            AllocateSW = r.AllocateSW == null ? false : r.AllocateSW,
                            MarkedPrevious = r.MarkedPrevious == null ? false : r.MarkedPrevious,
                            EmailAddress = r.EmailAddress == null ? "" : r.EmailAddress,
                            ContactTown = r.ContactTown == null ? "" : r.ContactTown,
                            StatusId = r.StatusId == null ? 0 : r.StatusId,
                            CourseID = r.CourseID == null ? 0 : r.CourseID,
                            CurrentExaminerID = r.CurrentExaminerID,
                            ReplaceType = r.ReplaceType,
                            ID = r.ID
                        });
                    }


                    SQLiteAccessor dba = new SQLiteAccessor();
                    // Used only by ExportData, where it becomes the last table.
                    _dt = dba.ToDataTable<TempExaminerMasterChange>(tempExaminerMasterChange, 29);

                }
                return _dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;

            }
        }

        /// <summary>
        /// Builds the full export set, one table per local source, in the order they are added.
        /// Each getter returns null when its read fails. DataTableCollection.Add throws on a null
        /// table, and the catch below passes that on to the caller.
        /// </summary>
        public DataSet ExportData()
        {
            // A fresh set is built on every call. DataTableCollection.Add also throws when a table
            // of the same name is already in the set, so the getters' tables must carry distinct
            // names.
            DataSet fullData = new DataSet();

            try
            {
                // Everything from here to the last Add runs under one try, so a failure in any
                // getter stops all the Adds after it. Reordering these calls changes the table
                // order in the set.
                fullData.Tables.Add(GetFinalListToExport());
                fullData.Tables.Add(GetFinalListTeamsToExport());
                // Each getter runs only after the previous table has been added, so contexts are
                // opened and closed one at a time, never together.
                fullData.Tables.Add(GetUploadedImages());
                fullData.Tables.Add(GetTempExaminerQualificationListing());
                fullData.Tables.Add(GetSourceUsed());
                fullData.Tables.Add(GetReportSource());
                fullData.Tables.Add(GetRoles());
                // Because of this order, consumers that read tables by position find StaffProfile
                // at index 7 and Setup at index 8.
                fullData.Tables.Add(GetStaffProfile());
                fullData.Tables.Add(GetSetup());
                fullData.Tables.Add(GetCurrentExam());
                fullData.Tables.Add(GetStaffSubjectHistories());
                fullData.Tables.Add(GetMalpracticeCode());
                fullData.Tables.Add(GetCentres());
                fullData.Tables.Add(GetCandidateMalpractice());
                fullData.Tables.Add(GetBroadSheet());
                fullData.Tables.Add(GetQualityControlSample());
                // This is the seventeenth table, at index 16.
                fullData.Tables.Add(GetTempExaminerChanges());
               
                

            }catch(Exception ex){
                // A bare throw rethrows the same exception with its stack trace. A caller gets,
                // for example, the ArgumentNullException from adding a null table, unchanged.
                throw;
            }

            // Reached only when all seventeen tables were added, so a returned set always has
            // every table.
            return fullData;
        }
        /// <summary>
        /// Builds the smaller set used for quality-control export. As in ExportData, the first
        /// null table ends the export with an exception to the caller.
        /// </summary>
        public DataSet ExportQualityControlData()
        {
            // Builds four tables at indexes 0 to 3: StaffProfile, Setup, StaffSubjectHistory and
            // QualityControlSample. None of these getters filters on ContextDataProvider.MVCODE.
            DataSet fullData = new DataSet();

            try
            {
                fullData.Tables.Add(GetStaffProfile());
                fullData.Tables.Add(GetSetup());
                fullData.Tables.Add(GetStaffSubjectHistories());
                fullData.Tables.Add(GetQualityControlSample());

            }
            catch (Exception ex)
            {
                // Rethrown unchanged, so the caller sees the first failure. Tables added before it
                // are lost with the unreturned set.
                throw;
            }

            // Reached only when all four Adds succeeded.
            return fullData;
        }

		/// <summary>
		/// Builds seven tables at indexes 0 to 6, ending with QualityControlSample. The BroadSheet
		/// table reflects the table's contents at call time, so GenerateBroadSheet has to run first
		/// for it to match vwBroadsheetGenerator. A null from any getter makes its Add throw, and
		/// that exception is rethrown below.
		/// </summary>
		public DataSet ExportDataMalpractice()
        {
            DataSet fullData = new DataSet();

            try
            {
                fullData.Tables.Add(GetSourceUsed());
                fullData.Tables.Add(GetReportSource());
                fullData.Tables.Add(GetMalpracticeCode());
                fullData.Tables.Add(GetCentres());
                fullData.Tables.Add(GetCandidateMalpractice());
                fullData.Tables.Add(GetBroadSheet());
                fullData.Tables.Add(GetQualityControlSample());


            }
            catch (Exception ex)
            {
                // Rethrown unchanged. As in the other exports, nothing partial is returned.
                throw;
            }

            return fullData;
        }

        /// <summary>
        /// Replaces the contents of BroadSheet with the rows of vwBroadsheetGenerator. Returns what
        /// SQLiteAccessor.ExecuteNonQuery reports for the insert, or 0 when the truncate or the
        /// insert throws.
        /// </summary>
        public static int GenerateBroadSheet()
        {
            int recordsAffected = 0;
            try
            {
                // Emptying the table first keeps repeated runs from stacking copies of the same
                // rows. If the insert then throws, nothing here restores the rows just removed.
                SQLiteAccessor.TruncateTables(new List<string> { "BroadSheet" });
                // The insert and select column lists match by position, one to one. Adding a
                // column means changing both lists and the copy in GetBroadSheet.
                string query = "INSERT INTO [BroadSheet](CentreNumber, PaperCode, MalpracticeCode, Candidates, SourceCode, RuleCode, MalpracticeDescription, HOVID, MalpUserID) SELECT CentreNumber, PaperCode, MalpracticeCode, Candidates, SourceCode, RuleCode, MalpracticeDescription, HOVID, MalpUserID FROM vwBroadsheetGenerator";
                recordsAffected = SQLiteAccessor.ExecuteNonQuery(query);
            }
            catch (Exception ex)
            {
                // The error is only printed. Since recordsAffected is still 0, a caller cannot
                // tell a failure from a view that returned no rows.
                Console.WriteLine(ex.Message);
            }
            return recordsAffected;
        }


    }
}
