/*
 * Builds pick lists of examiners and teams by querying the entity model over
 * SQLiteAccessor.EntityConnectionString. Each method opens its own COMESEntities context in a
 * using block and turns the results into a list before the context is disposed. Every query except
 * the surname search keeps only rows matching the shared ContextDataProvider.MVCODE. Any failure
 * is rethrown as a new Exception that carries only the original message, with no inner exception.
 * No state is kept between calls.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using OfflineCOMES.Classes;
using System.Windows.Forms;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        #region List Item

        public static List<vwTempExaminerMaster> LoadExaminerMiniList(string PaperCode)
        {
            List<vwTempExaminerMaster> examinerList = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // This paper-filtered query always runs first. When PaperCode is null or
                    // empty, its result is replaced by one covering every paper in MVCODE. In both
                    // queries, only rows with ExaminerID above zero are kept.
                    examinerList = (entity.vwTempExaminerMasters.Where(t => t.PaperCode == PaperCode && t.MVCode ==  ContextDataProvider.MVCODE && t.ExaminerID > 0)).Distinct().OrderBy(t => t.Surname).ToList();
                    if (string.IsNullOrEmpty(PaperCode))
                    {
                        examinerList = (entity.vwTempExaminerMasters.Where(t =>  t.MVCode == ContextDataProvider.MVCODE && t.ExaminerID > 0)).Distinct().OrderBy(t => t.Surname).ToList();
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // If nothing matches, the caller gets an empty list, not null.
            return examinerList;
        }

        public static List<vwAvailableTeam> LoadAvailableTeam()
        {
            try
            {
                using (COMESEntities entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Rows whose Team is null or an empty string are left out, so blank teams
                    // never appear in the list.
                    return (entity.vwAvailableTeams.Where(t => t.MVCode == ContextDataProvider.MVCODE && t.Team != null && t.Team != "")).OrderBy(t => t.Team).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static List<TeamList> LoadVacancyTeam()
        {
            try
            {
                using (COMESEntities entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var result = (entity.vwAvailableTeams.Where(t => t.MVCode == ContextDataProvider.MVCODE && t.Team != null && t.Team != "")).OrderBy(t => t.Team);
                    // The projection into TeamList runs inside the same query, so only MVCode,
                    // Team and PaperCode are read, and the Team ordering is kept.
                    return result.Select(t => new TeamList { MVCode = (long)t.MVCode, Team = t.Team, PaperCode = t.PaperCode }).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// This overload reads the Teams table directly rather than the vwAvailableTeams view, and
        /// removes duplicates itself.
        /// </summary>
        public static List<vwAvailableTeam> LoadAvailableTeam(string PaperCode)
        {
            List<vwAvailableTeam> items = new List<vwAvailableTeam>();
            try
            {
                using (COMESEntities entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                   // The inner join with Papers keeps only teams whose PaperCode exists in Papers.
                   // The joined Paper row itself is not selected.
                   var teamList = (from c in entity.Teams
                                    join d in entity.Papers on c.PaperCode equals d.PaperCode
                                    where c.PaperCode == PaperCode && c.MVCode == ContextDataProvider.MVCODE                                    
                                    select c).ToList();
                    foreach (var item in teamList)
                    {        
                        // Removes duplicates by team name with a linear scan for each row, so the
                        // first row seen for a name wins. For example, rows A, B, A yield A and B,
                        // and A keeps the MVCode and PaperCode of its first row.
                        if (items.Where(c => c.Team == item.Team1).Count() <= 0)
                        {
                            items.Add(new vwAvailableTeam() { Team = item.Team1, MVCode = item.MVCode, PaperCode = item.PaperCode});
                        }                          
                    }                                
                   
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Sorting happens in memory, after duplicates are removed.
            return items.OrderBy(c => c.Team).ToList();
        }

        #region Temporary Examiner Master
        public static List<vwTempExaminerMaster> GetTempExaminerMaster(string name)
        {
            List<vwTempExaminerMaster> list = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                // The Contains filter on Surname runs in the database. AsEnumerable then moves the
                // projection into memory, because LINQ to Entities cannot construct a mapped
                // entity type such as vwTempExaminerMaster inside a query.
                list = (from e in entity.ExaminerMasters.Where(e => e.Surname.ToString().Contains(name)).AsEnumerable()
                        select new vwTempExaminerMaster
                    {
                        // Fields are copied one to one from ExaminerMaster. StatusName has no
                        // source here and is set to an empty string. No MVCode filter is applied,
                        // so matching examiners from any MVCODE are returned.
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
                        StatusName = ""
                    }).Distinct().ToList();                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return list;
        }
        #endregion
    }
}
