/*
 * Reads examiner records and moves or swaps examiners between team places, both in the store
 * through SQLiteAccessor and in the examinerTeamReporsitory collection of vwTeamFinal rows. The
 * two Repository methods first log the request in swapExaminerRepository or
 * moveExaminerRepository. They then look up the two matching rows on the paper, take them out of
 * the collection, edit them and add them back. The other swap and move methods only pass their
 * arguments on to SQLiteAccessor. Every method catches any exception and throws a new plain
 * Exception carrying the same message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OfflineCOMES;
using System.Data;
using System.Resources;
using System.Data.Entity.Core.Objects;
using OfflineCOMES.Classes;
using System.Windows.Forms;

namespace OfflineCOMES
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// The context is disposed when the using block ends, so callers get vwTempExaminerMaster
        /// objects built in memory from the query results rather than entities tracked by a
        /// context.
        /// </summary>
        public static List<vwTempExaminerMaster> GetTempExaminerMaster(string name, string paperCode)
        {
            List<vwTempExaminerMaster> list = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Keeps examiners on the given paper whose surname contains name. The match is
                    // a substring match run in the database; the projection runs in memory.
                    // StatusName is left empty here.
                    list = entities.ExaminerMasters.Where(e => e.Surname.ToString().Contains(name)
                        && e.PaperCode == paperCode).AsEnumerable()
                        .Select(e => new vwTempExaminerMaster()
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
                            StatusName = string.Empty

                        }).Distinct().ToList();

                }
                return list;
            }
            catch (Exception exp)
            {
                // Callers see a plain Exception holding only the original message, not the
                // original exception type.
                throw new Exception(exp.Message);
            }

        }
        /// <summary>
        /// Applies a swap to the store through SQLiteAccessor.SwapExaminerTeams, then reloads
        /// vwTempExaminerMasters in this context from the store.
        /// </summary>
        public static void ResetExaminerDetails(int ExaminerIDOnSwap, int ExaminerIDToSwap, string ExaminerCodeOnSwap,
            string ExaminerCodeToSwap, string TeamOnSwap, string TeamToSwap, string PaperCode)
        {
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // The store is changed first; the refresh after it would otherwise read the
                    // values from before the swap.
                    SQLiteAccessor.SwapExaminerTeams(ExaminerIDOnSwap, ExaminerIDToSwap, ExaminerCodeOnSwap,
                    ExaminerCodeToSwap, TeamOnSwap, TeamToSwap, PaperCode);
                    // With StoreWins, values read from the store overwrite any values held in this
                    // context's objects.
                    entities.Refresh(RefreshMode.StoreWins, entities.vwTempExaminerMasters);
                }

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Swaps two examiners' places in examinerTeamReporsitory: each row takes the other's team,
        /// examiner code and acting rank, while IDs and names stay on their own rows. Example: with
        /// TeamOn "A", ExaminerCodeOn "A1", TeamTo "B" and ExaminerCodeTo "B2", the ExaminerIDOn
        /// row ends with B and B2, and the ExaminerIDTo row ends with A and A1. Only this
        /// collection and swapExaminerRepository are changed here.
        /// </summary>
        public static void SwapExaminersRepository(MoveSwapClass rec)
        {
            try
            {
                swapExaminerRepository.Add(rec);
                // Both lookups take the first row for the examiner on this paper whose QualCode is
                // not 2, so rows with QualCode 2 are never touched by the swap. If either examiner
                // has no such row, the swap fails before the list is changed, with rec already
                // added to swapExaminerRepository.
                vwTeamFinal teamExaminerON = examinerTeamReporsitory.Where(te => te.ExaminerId == rec.ExaminerIDOn
                    && te.PaperCode == rec.PaperCode && te.QualCode != 2).FirstOrDefault();
                vwTeamFinal teamExaminerTO = examinerTeamReporsitory.Where(tf => tf.ExaminerId == rec.ExaminerIDTo
                    && tf.PaperCode == rec.PaperCode && tf.QualCode != 2).FirstOrDefault();
                // If ExaminerIDOn equals ExaminerIDTo, both lookups return the same row; its team
                // and code end as rec.TeamOn and rec.ExaminerCodeOn, and its acting rank ends
                // unchanged.
                if (teamExaminerON == null || teamExaminerTO == null) throw new Exception("The examiners to swap were not found on paper " + rec.PaperCode);
                examinerTeamReporsitory.Remove(teamExaminerON);
                examinerTeamReporsitory.Remove(teamExaminerTO);

                // The acting rank of the first examiner is saved before it is overwritten, since
                // the second examiner takes these saved values (an acting rank may have no value).
                var tempRacodeON = teamExaminerON.ActingRankcode;
                var tempRankON = teamExaminerON.ActingRankName;
                // Team and code come from rec, not from the other row, so the result follows rec
                // even where rec differs from the rows' own values.
                teamExaminerON.Team = rec.TeamTo;
                teamExaminerON.ExaminerCode = rec.ExaminerCodeTo;
                teamExaminerON.ActingRankcode = teamExaminerTO.ActingRankcode;
                teamExaminerON.ActingRankName = teamExaminerTO.ActingRankName;
                teamExaminerTO.Team = rec.TeamOn;
                teamExaminerTO.ExaminerCode = rec.ExaminerCodeOn;
                teamExaminerTO.ActingRankcode = tempRacodeON;
                teamExaminerTO.ActingRankName = tempRankON;
                // The edited rows are added back in ON, TO order.
                examinerTeamReporsitory.Add(teamExaminerON);
                examinerTeamReporsitory.Add(teamExaminerTO);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Moves one examiner from the place coded ExaminerCodeOn to the place coded
        /// ExaminerCodeTo. The TO row receives the ID, names, contacts, Uniquecode and NoOfMarking,
        /// and the ON row receives the TO row's old ExaminerId with those fields blanked. Example:
        /// A1 holds examiner 57 and B3 holds ExaminerId 0; afterwards B3 holds 57 with A1's former
        /// details, and A1 holds 0 with empty names, NoOfMarking 0 and Uniquecode "0". Fields not
        /// assigned here, such as the acting rank and QualCode, stay with each place. If B3 held an
        /// examiner, only that examiner's ID survives, and it ends up on the ON row.
        /// </summary>
        public static void MoveExaminersRepository(MoveSwapClass rec)
        {
            try
            {
                moveExaminerRepository.Add(rec);
                // Each place is found by its examiner code on this paper (a vacant place has
                // ExaminerId 0), skipping QualCode 2 rows; a missing place fails the move before the
                // list is changed, after rec has already been logged.
                vwTeamFinal teamExaminerMoveON = examinerTeamReporsitory.Where(tg => tg.ExaminerCode == rec.ExaminerCodeOn
                    && tg.PaperCode == rec.PaperCode && tg.QualCode != 2).FirstOrDefault();
                vwTeamFinal teamExaminerMoveTO = examinerTeamReporsitory.Where(th => th.ExaminerCode == rec.ExaminerCodeTo
                    && th.PaperCode == rec.PaperCode && th.QualCode != 2).FirstOrDefault();
                if (teamExaminerMoveON == null || teamExaminerMoveTO == null) throw new Exception("The places to move between were not found on paper " + rec.PaperCode);
                examinerTeamReporsitory.Remove(teamExaminerMoveON);
                examinerTeamReporsitory.Remove(teamExaminerMoveTO);

                // The TO row's ID is kept before the TO row takes the moving examiner's ID, so the
                // ON row can receive it.
                var tempExaminerIdTO = teamExaminerMoveTO.ExaminerId;
                // ExaminerCode is set to the same code the row was found by; Team is taken from
                // rec.
                teamExaminerMoveTO.Team = rec.TeamTo;
                teamExaminerMoveTO.ExaminerCode = rec.ExaminerCodeTo;
                teamExaminerMoveTO.ExaminerId = teamExaminerMoveON.ExaminerId;
                teamExaminerMoveTO.NoOfMarking = teamExaminerMoveON.NoOfMarking;
                teamExaminerMoveTO.Surname = teamExaminerMoveON.Surname;
                teamExaminerMoveTO.FirstName = teamExaminerMoveON.FirstName;
                teamExaminerMoveTO.OtherName = teamExaminerMoveON.OtherName;
                teamExaminerMoveTO.EmailAddress = teamExaminerMoveON.EmailAddress;
                teamExaminerMoveTO.ContactAddress = teamExaminerMoveON.ContactAddress;
                teamExaminerMoveTO.Uniquecode = teamExaminerMoveON.Uniquecode;
                teamExaminerMoveTO.Telephone = teamExaminerMoveON.Telephone;
                // If both codes are the same, one row is both ON and TO: it first copies its own
                // details and is then blanked. A move onto its own place therefore empties it but
                // keeps its ExaminerId.
                teamExaminerMoveON.Team = rec.TeamOn;
                teamExaminerMoveON.ExaminerCode = rec.ExaminerCodeOn;
                teamExaminerMoveON.ExaminerId = tempExaminerIdTO;
                teamExaminerMoveON.Surname = "";
                teamExaminerMoveON.FirstName = "";
                teamExaminerMoveON.OtherName = "";
                teamExaminerMoveON.EmailAddress = "";
                teamExaminerMoveON.ContactAddress = "";
                teamExaminerMoveON.NoOfMarking = 0;
                // Uniquecode is set to "0", while the name and contact fields are set to empty
                // strings.
                teamExaminerMoveON.Uniquecode = "0";
                teamExaminerMoveON.Telephone = "";
                examinerTeamReporsitory.Add(teamExaminerMoveON);
                examinerTeamReporsitory.Add(teamExaminerMoveTO);

            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Writes a swap to the store by passing item's fields to SQLiteAccessor.SwapExaminerTeams,
        /// in the same order as the overload below; examinerTeamReporsitory is not changed here.
        /// </summary>
        public static void SwapExaminers(MoveSwapClass item)
        {
            try
            {
                SQLiteAccessor.SwapExaminerTeams(item.ExaminerIDOn, item.ExaminerIDTo, item.ExaminerCodeOn,
                          item.ExaminerCodeTo, item.TeamOn, item.TeamTo, item.PaperCode);
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Makes the same store call as the MoveSwapClass overload, taking each value as a separate
        /// argument.
        /// </summary>
        public static void SwapExaminers(int ExaminerIDOnSwap, int ExaminerIDToSwap, string ExaminerCodeOnSwap,
            string ExaminerCodeToSwap, string TeamOnSwap, string TeamToSwap, string PaperCode)
        {
            try
            {
                SQLiteAccessor.SwapExaminerTeams(ExaminerIDOnSwap, ExaminerIDToSwap, ExaminerCodeOnSwap,
                ExaminerCodeToSwap, TeamOnSwap, TeamToSwap, PaperCode);
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Writes a move to the store through SQLiteAccessor.MoveExaminerTeam; the parameters named
        /// ExaminerCodeOnSwap and ExaminerCodeToSwap are passed as the codes of the places moved
        /// between.
        /// </summary>
        public static void MoveExaminerDetailsTo(int ExaminerIDOnMove, int ExaminerIDToMove, string ExaminerCodeOnSwap,
                string ExaminerCodeToSwap, string TeamOnMove, string TeamToMove, string PaperCode)
        {
            try
            {
                SQLiteAccessor.MoveExaminerTeam(ExaminerIDOnMove, ExaminerIDToMove,
                    ExaminerCodeOnSwap, ExaminerCodeToSwap, TeamOnMove, TeamToMove, PaperCode);

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Makes the same move call with IDs, codes, teams and paper taken from item in On, To
        /// order.
        /// </summary>
        public static void MoveExaminerDetailsTo(MoveSwapClass item)
        {
            try
            {
                SQLiteAccessor.MoveExaminerTeam(item.ExaminerIDOn, item.ExaminerIDTo, item.ExaminerCodeOn,
                   item.ExaminerCodeTo, item.TeamOn, item.TeamTo, item.PaperCode);

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Passes the same arguments, in the same order, to the same MoveExaminerTeam call as the
        /// int overload of MoveExaminerDetailsTo, so the two methods have the same effect.
        /// </summary>
        public static void MoveExaminerDetails(int ExaminerIDOnMove, int ExaminerIDToMove, string ExaminerCodeOnSwap,
                string ExaminerCodeToSwap, string TeamOnMove, string TeamToMove, string PaperCode)
        {
            try
            {
                SQLiteAccessor.MoveExaminerTeam(ExaminerIDOnMove, ExaminerIDToMove,
                    ExaminerCodeOnSwap, ExaminerCodeToSwap, TeamOnMove, TeamToMove, PaperCode);

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Keeps examiners whose surname contains name or whose StatusId equals statusId, and
        /// either match is enough. No paper filter applies, so one call can return examiners from
        /// several papers. MVName and StatusName are left empty. Unlike GetTempExaminerMaster, the
        /// projection is written inside the query with no AsEnumerable before it.
        /// </summary>
        public static List<vwInactiveExaminer> GetInactiveExaminersStatusOrName(string name, int statusId)
        {
            List<vwInactiveExaminer> list = new List<vwInactiveExaminer>();
            try
            {
                using (COMESEntities entities = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    list = entities.ExaminerMasters.Where(e => e.Surname.ToString().Contains(name) ||
                        e.StatusId == statusId).Select(e => new vwInactiveExaminer()
                        {
                            ExaminerID = e.ExaminerID,
                            Uniquecode = e.Uniquecode,
                            Surname = e.Surname,
                            FirstName = e.FirstName,
                            OtherName = e.OtherName,
                            RankCode = e.RankCode,
                            ContactAddress = e.ContactAddress,
                            Telephone = e.Telephone,
                            JoinYear = e.JoinYear,
                            NoOfMarking = e.NoOfMarking,
                            MVCode = e.MVCode,
                            PaperCode = e.PaperCode,
                            MVName = string.Empty,
                            EmailAddress = e.EmailAddress,
                            ContactTown = e.ContactTown,
                            StatusId = e.StatusId,
                            StatusName = string.Empty
                        }).Distinct().ToList();
                }
                return list;
            }
            catch (Exception exp)
            {
                // As with the other methods, callers receive a plain Exception carrying only the
                // original message.
                throw new Exception(exp.Message);
            }
        }
    }

}
