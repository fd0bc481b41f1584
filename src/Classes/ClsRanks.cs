/*
 * Reads and updates rank records, each with a level, a paper limit and six fee amounts, through a
 * COMESEntities context built from SQLiteAccessor's entity connection string. Every static method
 * opens a fresh context for the call and hands back Rank entities that outlive the context that
 * loaded them. ClsRanks itself only holds values in properties that mirror those columns. Changed
 * fees flow back through UpdateRankFees, which matches incoming Rank objects to stored rows by
 * RankCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace OfflineCOMES.Classes
{
    public class ClsRanks
    {
        string strQuery;
        int _RankCode;
        string _RankName;
        int _Level;
        int _MaxPaper;
        double _CoordFee;
        double _CoordFeeEng;
        double _AttendanceFee;
        double _VettingFee;
        double _ReportFee;
        double _LumpSum;

        public ClsRanks()
        {

        }

        public int RankCode
        {
            get { return _RankCode; }
            set { _RankCode = value; }
        }

        public string RankName
        {
            get { return _RankName; }
            set { _RankName = value; }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public int MaxPaper
        {
            get { return _MaxPaper; }
            set { _MaxPaper = value; }
        }

        public double CoordFee
        {
            get { return _CoordFee; }
            set { _CoordFee = value; }
        }

        public double CoordFeeEng
        {
            get { return _CoordFeeEng; }
            set { _CoordFeeEng = value; }
        }

        public double AttendanceFee
        {
            get { return _AttendanceFee; }
            set { _AttendanceFee = value; }
        }

        public double VettingFee
        {
            get { return _VettingFee; }
            set { _VettingFee = value; }
        }

        public double ReportFee
        {
            get { return _ReportFee; }
            set { _ReportFee = value; }
        }

        public double LumpSum
        {
            get { return _LumpSum; }
            set { _LumpSum = value; }
        }

        public static List<Rank> Get()
        {
            List<Rank> ranks;
            try
            {
                using (COMESEntities ent = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // ToList runs the query inside the using block, because a deferred query
                    // returned past it would fail once the context is disposed. Ranks come out
                    // highest Level first.
                    ranks = (from x in ent.Ranks
                             orderby x.Level descending
                             select x).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ranks;
        }

        public static Rank Get(int rankCode)
        {
            Rank rank = null;

            try
            {
                using (COMESEntities ent = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Yields null when no row has this code. If several rows share a code, the
                    // ordering makes the one with the highest Level win.
                    rank = (from x in ent.Ranks
                            where x.RankCode == rankCode
                            orderby x.Level descending
                            select x).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rank;

        }

        /// <summary>
        /// Copies the six fee fields from each item onto the stored row with the same RankCode,
        /// leaving RankName, Level and MaxPaper unchanged. Returns true whenever no exception
        /// escapes.
        /// </summary>
        public static bool UpdateRankFees(List<Rank> ranks)
        {
            Rank rank;
            using (COMESEntities ent = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                foreach (var item in ranks)
                {
                    rank = ent.Ranks.Where(t => t.RankCode == item.RankCode).FirstOrDefault();

                    // Items whose code matches no row are skipped, and so is any item with an
                    // AttendanceFee of zero or less: an item with AttendanceFee 0 leaves all of
                    // its other fees unsaved too.
                    if (rank != null && item.AttendanceFee > 0)
                    {
                        rank.CoordFee = item.CoordFee;
                        rank.CoordFeeEng = item.CoordFeeEng;
                        rank.AttendanceFee = item.AttendanceFee;
                        rank.VettingFee = item.VettingFee;
                        rank.ReportFee = item.ReportFee;
                        rank.LumpSum = item.LumpSum;
                        // Because changes are saved per item, rows already written stay saved if a
                        // later item throws.
                        ent.SaveChanges();
                    }
                }
            }


            return true;
        }
    }
}
