/*
 * Wraps rptProvisionalExaminerList as a Crystal Reports ICachedReport, so a report source can
 * build and cache it. Each CreateReport call makes a fresh report that shares this component's
 * Site.
 */
using CrystalDecisions.ReportSource;
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace OfflineCOMES.Reports {

   [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
   public class CachedrptProvisionalExaminerList : Component, ICachedReport {  
      public CachedrptProvisionalExaminerList() {
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual bool IsCacheable {
         // The setters of these three properties ignore the value, so the report stays cacheable,
         // never shares database logon info and always uses CachedReportConstants.DEFAULT_TIMEOUT.
         get {
            return true;
         }
         set {
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual bool ShareDBLogonInfo {
         get {
            return false;
         }
         set {
         }
      }
      
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual TimeSpan CacheTimeOut {
         get {
            return CachedReportConstants.DEFAULT_TIMEOUT;
         }
         set {
         }
      }
      
      public virtual ReportDocument CreateReport() {
         rptProvisionalExaminerList rptProvisionalExaminerList = new rptProvisionalExaminerList();
         rptProvisionalExaminerList.Site = Site;
         return rptProvisionalExaminerList;
      }
      
      public virtual string GetCustomizedCacheKey(RequestContext request) {
         // Returning null supplies no custom cache key for any request.
         string key = null;
         return key;
      }
   }
}
