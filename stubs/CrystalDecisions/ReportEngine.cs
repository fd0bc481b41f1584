// Plain stand-in for the CrystalDecisions report engine (no registry serves it and it has no
// runtime here): only the types and members that Reports/ and frmReports use. No report
// designer is rebuilt; a report lays out the rows it is given as a grid.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
}

namespace CrystalDecisions.ReportSource
{
    public class RequestContext { }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
        public string Name { get; set; }
    }

    public class Sections
    {
        private readonly Section[] sections;
        public Sections(int count)
        {
            sections = new Section[count];
            for (int i = 0; i < count; i++) sections[i] = new Section { Name = "Section" + (i + 1) };
        }
        public Section this[int index] { get { return sections[index]; } }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections(13);
    }

    /// <summary>
    /// A report over the rows set by SetDataSource.
    /// </summary>
    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>The rows of the report, as a table.</summary>
        public DataTable Data { get; private set; } = new DataTable();

        public void SetDataSource(DataTable table)
        {
            Data = table;
        }

        /// <summary>Takes a list of objects: a column for each public property of a plain type
        /// (number, text, date), so an entity's key, state and navigation properties are left out.</summary>
        public void SetDataSource(IEnumerable rows)
        {
            var table = new DataTable();
            foreach (var row in rows)
            {
                var props = Array.FindAll(row.GetType().GetProperties(), p => IsPlain(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                if (table.Columns.Count == 0)
                    foreach (var p in props) table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                table.Rows.Add(Array.ConvertAll(props, p => p.GetValue(row, null) ?? DBNull.Value));
            }
            Data = table;
        }

        private static bool IsPlain(Type t)
        {
            return (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime));
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows a report's rows in a read-only grid.</summary>
    public class CrystalReportViewer : System.Windows.Forms.DataGridView
    {
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report;
        public CrystalReportViewer()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        }
        public object ReportSource
        {
            get { return report; }
            set { report = (CrystalDecisions.CrystalReports.Engine.ReportDocument)value; DataSource = report == null ? null : report.Data; }
        }
    }
}
