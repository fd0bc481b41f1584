using System.Collections.Generic;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// A centre row as the centre import and the export write it.
    /// </summary>
    public class ClsCentre
    {
        public string CentreNo { get; set; }
        public string CentreName { get; set; }

        public void DeleteAllCentre()
        {
            SQLiteAccessor.TruncateTables(new List<string> { "Centre" });
        }
    }
}
