/*
 * Reads scrutiny categories and scrutiny-centre rows through a COMESEntities context built from
 * SQLiteAccessor.EntityConnectionString, and writes bank records back. Each static method opens
 * its own context in a using block and materialises results with ToList before that context is
 * disposed. The three get overloads differ only in filtering: none, by category, or by category
 * plus the current ContextDataProvider.MVCODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OfflineCOMES.Classes
{
    public class ClsCentreForScrutiny
    {
        string strQuery;
        public ClsCentreForScrutiny() { }

        public static List<CentresForScrutinyCategory> get()
        {
            List<CentresForScrutinyCategory> lst = new List<CentresForScrutinyCategory>();
            try
            {
                using (COMESEntities entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Categories come back sorted by CategoryOfScrutiny; an empty table yields an
                    // empty list, not null.
                    lst = entity.CentresForScrutinyCategories.OrderBy(c => c.CategoryOfScrutiny).ToList();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        public static List<vwCentresForScrutiny> get(int catId)
        {
            COMESEntities entity;
            List<vwCentresForScrutiny> lst = new List<vwCentresForScrutiny>();
            try
            {
                using (entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // Sorting by CentreNo, then PaperCode, keeps all papers of one centre
                    // together, e.g. centre 5 papers A and B come before centre 6.
                    lst = entity.vwCentresForScrutinies.Where(c => c.CentresForScrutinyCatID == catId).OrderBy(c => c.CentreNo).ThenBy(c => c.PaperCode).ToList();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        public static List<vwCentresForScrutiny> get(int catId,bool OnlyVenue)
        {
            COMESEntities entity;
            List<vwCentresForScrutiny> lst = new List<vwCentresForScrutiny>();
            try
            {
               
                    using (entity = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    // MVCODE is read when the query runs, so the filter follows whatever venue is
                    // current at call time; the OnlyVenue argument itself is not consulted.
                    lst = entity.vwCentresForScrutinies.Where(c => c.CentresForScrutinyCatID == catId && c.MVCode== ContextDataProvider.MVCODE).OrderBy(c => c.CentreNo).ThenBy(c => c.PaperCode).ToList();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        public static bool addUpdateBanks(List<finBank> banks)
        {
            foreach (finBank item in banks)
            {
                // Each bank uses a fresh context and its own SaveChanges, so banks saved before a
                // failing item stay saved.
                using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
                {
                    var Row = db.finBanks.Where(t => t.ID == item.ID).FirstOrDefault();
                    // An existing row is changed only when found and both BankName and BankCode
                    // are non-empty; every other case inserts a new finBank copying only code,
                    // name and short name.
                    if (Row != null && !string.IsNullOrEmpty(item.BankName) && !string.IsNullOrEmpty(item.BankCode))
                    {
                        Row.BankName = item.BankName;
                        Row.ShortName = item.ShortName;
                        Row.BankCode = item.BankCode;
                    }
                    else
                    {
                        db.finBanks.AddObject(new finBank() { BankCode = item.BankCode, BankName = item.BankName,ShortName = item.ShortName});
                    }
                    db.SaveChanges();
                }
            }
            // True is returned whenever the loop completes; failures surface as exceptions
            // instead.
            return true;
        }

    }
}
