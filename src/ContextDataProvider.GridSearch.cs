/*
 * Builds the list shown by an examiner grid search, either from one examiner's team record or by
 * filtering the examiner master view held in the SQLite-backed entity model. Each LoadGridSearch
 * overload opens its own COMESEntities context from SQLiteAccessor.EntityConnectionString, fills a
 * fresh list and returns it once the context is disposed. Errors inside any overload surface to
 * the caller as a plain Exception that carries only the original message text.
 */
using OfflineCOMES.Classes;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.EntityClient;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Returns zero or one row for the given examiner, taken from examinerTeamReporsitory
        /// rather than from a database query.
        /// </summary>
        public static IEnumerable<vwTempExaminerMaster> LoadGridSearch(vwTempExaminerMaster currentExaminer)
        {
            List<vwTempExaminerMaster> resultDataSource = new List<vwTempExaminerMaster>();

            try
            {
                using (COMESEntities _DB = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The ExaminerID is cast to int before the lookup; any exception this raises
                    // lands in the catch below.
                    int examinerID = (int)currentExaminer.ExaminerID;
                    
                    // Takes the first team entry whose ExaminerId matches, so later duplicates for
                    // the same examiner are ignored; with no match the result list stays empty.
                    vwTeamFinal _team = examinerTeamReporsitory.Where(x => x.ExaminerId == examinerID).FirstOrDefault();

                    // The team record lacks several master fields, so those get fixed values.
                    // Codes and types become 0, DOB becomes the current date and time, JoinYear
                    // and FirstPromoYear become the current year, both flags become true and
                    // ContactTown becomes empty.
                    vwTempExaminerMaster _temp = new vwTempExaminerMaster();
                    if (_team != null)
                    {
                        _temp.ExaminerID = (int)_team.ExaminerId;
                        _temp.Uniquecode = _team.Uniquecode;
                        _temp.Surname = _team.Surname;
                        _temp.FirstName = _team.FirstName;
                        _temp.OtherName = _team.OtherName;
                        _temp.TitleId = 0;
                        _temp.RankCode = _team.RankCode;
                        _temp.DOB = DateTime.Now;
                        _temp.ContactState = 0;
                        _temp.ContactAddress = _team.ContactAddress;
                        _temp.Telephone = _team.Telephone;
                        _temp.QualCode = 0;
                        _temp.JoinExamType = 0;
                        _temp.JoinYear = DateTime.Now.Year;
                        // NoOfMarking and StatusId are cast from the team record's values to int;
                        // the same catch handles any failure here.
                        _temp.NoOfMarking = (int)_team.NoOfMarking;
                        _temp.MVCode = _team.acMvCode;
                        _temp.PaperCode = _team.PaperCode;
                        _temp.FirstPromoExamType = 0;
                        _temp.FirstPromoYear = DateTime.Now.Year;
                        _temp.AllocateSW = true;
                        _temp.MarkedPrevious = true;
                        _temp.EmailAddress = _team.EmailAddress;
                        _temp.ContactTown = "";
                        _temp.StatusId = (int)_team.StatusId;
                        _temp.StatusName = _team.StatusName;

                        // Only reached when a team entry was found, so the list holds at most this
                        // one item.
                        resultDataSource.Add(_temp);
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers receive a new Exception with the same message, not the original
                // exception type or its inner details.
                throw new Exception(ex.Message);
            }

            return resultDataSource;
        }

        /// <summary>
        /// Filters the examiner master view by a surname substring and an exact paper code,
        /// returning a materialised list.
        /// </summary>
        public static IEnumerable<vwTempExaminerMaster> LoadGridSearch(string strSearch, string PaperCode)
        {
            List<vwTempExaminerMaster> resultDataSource = new List<vwTempExaminerMaster>();

            try
            {
                using (COMESEntities _DB = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The query is built here but only runs at ToList below, while the context is
                    // still open. For example, strSearch "ade" with PaperCode "P1" keeps a row for
                    // surname "Badejo" whose PaperCode is exactly "P1".
                    var query = from e in _DB.vwExaminerMasters
                                where (e.Surname.ToString().Contains(strSearch)) && (e.PaperCode.ToString() == PaperCode)
                                select new vwTempExaminerMaster
                                {
                                    ExaminerID = e.ExaminerID,
                                    Uniquecode = e.Uniquecode,
                                    Surname = e.Surname,
                                    FirstName = e.FirstName,
                                    OtherName = e.OtherName,
                                    TitleId = e.TitleId,
                                    RankCode = e.RankCode,
                                    DOB = e.DOB,
                                    ContactState = e.ContactState,
                                    ContactAddress = e.ContactAddress,
                                    Telephone = e.Telephone,
                                    QualCode = e.QualCode,
                                    JoinExamType = e.JoinExamType,
                                    JoinYear = e.JoinYear,
                                    NoOfMarking = e.NoOfMarking,
                                    MVCode = e.MVCode,
                                    PaperCode = e.PaperCode,
                                    FirstPromoExamType = e.FirstPromoExamType,
                                    FirstPromoYear = e.FirstPromoYear,
                                    AllocateSW = e.AllocateSW,
                                    MarkedPrevious = e.MarkedPrevious,
                                    EmailAddress = e.EmailAddress,
                                    ContactTown = e.ContactTown,
                                    StatusId = e.StatusId,
                                    StatusName = e.StatusName
                                };

                    // Distinct runs on the projected rows, so rows whose projected fields are all
                    // equal appear once; ToList forces execution before the using block disposes
                    // the context.
                    resultDataSource = query.Distinct().ToList();
                }
            }
            catch (Exception ex)
            {
                // The message is written to the console before being rethrown as a plain
                // Exception, as in the other overloads.
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message);
            }

            return resultDataSource;
        }

        /// <summary>
        /// Same search as the overload above but without the paper code condition, so matching
        /// surnames from every paper are returned.
        /// </summary>
        public static IEnumerable<vwTempExaminerMaster> LoadGridSearch(string strSearch)
        {
            List<vwTempExaminerMaster> resultDataSource = new List<vwTempExaminerMaster>();

            try
            {
                using (COMESEntities _DB = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Only the surname substring condition applies here, so one examiner with rows
                    // for several paper codes can appear once per distinct combination of
                    // projected fields.
                    var query = from e in _DB.vwExaminerMasters
                                where e.Surname.ToString().Contains(strSearch)
                                select new vwTempExaminerMaster
                                {
                                    ExaminerID = e.ExaminerID,
                                    Uniquecode = e.Uniquecode,
                                    Surname = e.Surname,
                                    FirstName = e.FirstName,
                                    OtherName = e.OtherName,
                                    TitleId = e.TitleId,
                                    RankCode = e.RankCode,
                                    DOB = e.DOB,
                                    ContactState = e.ContactState,
                                    ContactAddress = e.ContactAddress,
                                    Telephone = e.Telephone,
                                    QualCode = e.QualCode,
                                    JoinExamType = e.JoinExamType,
                                    JoinYear = e.JoinYear,
                                    NoOfMarking = e.NoOfMarking,
                                    MVCode = e.MVCode,
                                    PaperCode = e.PaperCode,
                                    FirstPromoExamType = e.FirstPromoExamType,
                                    FirstPromoYear = e.FirstPromoYear,
                                    AllocateSW = e.AllocateSW,
                                    MarkedPrevious = e.MarkedPrevious,
                                    EmailAddress = e.EmailAddress,
                                    ContactTown = e.ContactTown,
                                    StatusId = e.StatusId,
                                    StatusName = e.StatusName
                                };

                    // Executes the query inside the using block; deferring it past the block would
                    // run it against a disposed context.
                    resultDataSource = query.Distinct().ToList();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Rethrows as a plain Exception with only the message, so callers cannot catch the
                // original provider exception type.
                throw new Exception(ex.Message);
            }

            return resultDataSource;
        }


    }
}
