using System.Collections.Generic;
using System.Linq;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Reads the venue's papers and gives them their default values.
    /// </summary>
    public static class ClsPapers
    {
        /// <summary>
        /// The papers whose IsPopular flag equals the one given (import marks every paper
        /// markable), ordered by code.
        /// </summary>
        public static List<Paper> get(bool isMarkable)
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                return db.Papers.Where(p => p.IsPopular == isMarkable).OrderBy(p => p.PaperCode).ToList();
            }
        }

        /// <summary>
        /// Papers without a marking fee or a markable flag get a fee of 0 and are markable.
        /// </summary>
        public static void AddDefault()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                foreach (var paper in db.Papers.Where(p => p.MarkFee == null || p.IsPopular == null))
                {
                    if (paper.MarkFee == null) paper.MarkFee = 0;
                    if (paper.IsPopular == null) paper.IsPopular = true;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Stores the marking fee of each paper given, matched by PaperCode.
        /// </summary>
        public static void UpdateMarkFees(List<Paper> papers)
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                foreach (var item in papers)
                {
                    var paper = db.Papers.FirstOrDefault(p => p.PaperCode == item.PaperCode);
                    if (paper != null) paper.MarkFee = item.MarkFee;
                }
                db.SaveChanges();
            }
        }
    }
}
