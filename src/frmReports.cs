/*
 * Shows a Crystal report chosen by reportController, using PaperCode for single-paper reports. On
 * load, GetReportRows builds a list of rows for that code, either from the local database or
 * through ContextDataProvider and other class helpers. The list becomes the report's data source
 * and the report is shown in the viewer. Any exception is reported in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using OfflineCOMES.Classes;
using OfflineCOMES.Reports;

namespace OfflineCOMES
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Read only by ReportPapers, and only for codes 1 and 3; it must be set before the form
        /// loads.
        /// </summary>
        public string PaperCode;
        /// <summary>
        /// Selects both the rows and the report class; a code outside 1 to 10 gives an empty row
        /// list.
        /// </summary>
        public int reportController;

        public frmReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Report codes: 1/2 provisional list of PaperCode / all papers, 3/4 final list of
        /// PaperCode / all papers, 5 list of examiners (gate crashers), 6 audit trail,
        /// 7 broadsheet, 8 staff list, 9 quality control sample, 10 centres for scrutiny.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {
            try
            {
                // Only codes 1 and 2 use rptProvisionalExaminerList; every other code gets a plain
                // ReportDocument.
                ReportDocument report = reportController == 1 || reportController == 2 ? new rptProvisionalExaminerList() : new ReportDocument();
                report.SetDataSource(GetReportRows());
                crystalReportViewer1.ReportSource = report;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The direct table queries call ToList inside the using block, so their rows are loaded
        /// before the context is disposed. Cases 1 to 4 and 10 fetch their rows through other
        /// classes instead of db.
        /// </summary>
        private IEnumerable GetReportRows()
        {
            using (COMESEntities db = new COMESEntities(SQLiteAccessor.EntityConnectionString))
            {
                switch (reportController)
                {
                    case 1:
                    case 2:
                        // For each paper, every team the venue has for that paper is looked up and
                        // its provisional rows are appended, grouped by paper and then by team.
                        List<vwTeamFinal> provisional = new List<vwTeamFinal>();
                        ClsTeams teams = new ClsTeams();
                        foreach (string paper in ReportPapers())
                            foreach (DataRow team in teams.GetVenueSubjectTeams(paper, ContextDataProvider.MVCODE).Rows)
                                provisional.AddRange(ContextDataProvider.GetProvisionalList(paper, team["Team"].ToString(), ContextDataProvider.MVCODE));
                        return provisional;
                    case 3:
                    case 4:
                        // Unlike the provisional list, this makes one call per paper covering all
                        // of its teams.
                        List<vwTeamFinal> final = new List<vwTeamFinal>();
                        foreach (string paper in ReportPapers())
                            final.AddRange(ContextDataProvider.GetTeamsListByPaperMvCode(paper, ContextDataProvider.MVCODE));
                        return final;
                    case 5:
                        // Gate crashers: examiners under the status ClsExaminerMaster.AddUpdateExaminerData
                        // looks up (or creates) by the name "Gate".
                        return db.vwTempExaminerMasters.Where(c => c.StatusName.Contains("Gate")).OrderBy(c => c.PaperCode).ThenBy(c => c.Surname).ToList();
                    case 6:
                        // Sorted with the oldest operation first.
                        return db.AuditTrails.OrderBy(c => c.OperationDate).ToList();
                    case 7:
                        return db.BroadSheets.OrderBy(c => c.CentreNumber).ThenBy(c => c.PaperCode).ToList();
                    case 8:
                        return db.vwStaffProfiles.OrderBy(c => c.RoleID).ThenBy(c => c.FullName).ToList();
                    case 9:
                        return db.QualityControlSamples.OrderBy(c => c.PaperCode).ThenBy(c => c.CandNo).ToList();
                    case 10:
                        List<vwCentresForScrutiny> centres = new List<vwCentresForScrutiny>();
                        // Called with no arguments, get returns the categories; each category's ID
                        // is then passed with true to fetch its centres, which are joined in
                        // category order.
                        foreach (CentresForScrutinyCategory category in ClsCentreForScrutiny.get())
                            centres.AddRange(ClsCentreForScrutiny.get((int)category.ID, true));
                        return centres;
                }
            }
            // Reached only when no case matches reportController.
            return new List<object>();
        }

        /// <summary>
        /// The paper of the report (codes 1 and 3), or for "(Show All)" (codes 2 and 4) every
        /// paper of the venue that the paper menus list.
        /// </summary>
        private List<string> ReportPapers()
        {
            if (reportController == 2 || reportController == 4)
                return ContextDataProvider.GetVenueSubjectPapersInTemp().Select(p => p.SubjectCode).ToList();
            // For codes 1 and 3 the list holds PaperCode alone, so the loops in GetReportRows run
            // once.
            return new List<string> { PaperCode };
        }
    }
}
