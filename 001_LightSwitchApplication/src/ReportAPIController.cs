using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Syncfusion.EJ.ReportViewer;
using Syncfusion.Reports.EJ;
using Syncfusion.JavaScript.Models;
using System.Web;
using LightSwitchApplication;

namespace LightSwitchApplication
{
    /// <summary>
    /// Defines the ReportAPIController, inherits from ApiController and implements the IReportController
    /// </summary>
    public class ReportAPIController : ApiController, IReportController
    {

        /// <summary>
        /// Initializes the report options
        /// </summary>
        /// <param name="reportOption">ReportViewerOptions</param>
        /// <returns>void</returns>
        public void OnInitReportOptions(ReportViewerOptions reportOption)
        {
            //// Default report path is used to load the report from application 
            string basePath = System.Web.HttpContext.Current.Server.MapPath("~/");            
            // The folder keeps its trailing backslash, so the prefix test below cannot match a
            // sibling folder whose name merely starts with ReportTemplate.
            string templateFolder = Path.GetFullPath(basePath + @"bin\LSSSRSDemo.Server\ReportTemplate\");
            // GetFullPath resolves ".." segments before the check. For example, "..\web.config"
            // becomes bin\LSSSRSDemo.Server\web.config and is rejected.
            string reportPath = Path.GetFullPath(templateFolder +
                reportOption.ReportModel.ReportPath);
            // The comparison ignores case because Windows file paths are case-insensitive.
            if (!reportPath.StartsWith(templateFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("The requested report is outside the report template folder.");
            }
            reportOption.ReportModel.ReportPath = reportPath;
        }

        /// <summary>
        /// To add the report data source, we implement this method
        /// </summary>
        /// <param name="reportOption">ReportViewerOptions</param>
        /// <returns>void</returns>
        public void OnReportLoaded(ReportViewerOptions reportOption)
        {
            // This substring match on the path ignores case like the path check above, so any
            // template whose path contains TicketReport receives ticket data.
            if (reportOption.ReportModel.ReportPath.IndexOf("TicketReport", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // The name "ETickets" must match the dataset name in the template. Clearing first
                // replaces the template's own sources instead of adding a second one.
                reportOption.ReportModel.DataSources.Clear();
                reportOption.ReportModel.DataSources.Add(new ReportDataSource
                {
                    Name = "ETickets",
                    Value = ETickets.GetTickets()
                });
            }
        }

        /// <summary>
        /// Processes the report
        /// </summary>
        /// <param name="jsonResult">Dictionary object of key value pair</param>
        /// <returns>object</returns>
        public object PostReportAction(Dictionary<string, object> jsonResult)
        {
            return ReportHelper.ProcessReport(jsonResult, this);
        }

        /// <summary>
        /// Get the reports resources
        /// </summary>
        /// <param name="key">string key</param>
        /// <param name="resourcetype">resource type</param>
        /// <param name="isPrint">is Print</param>
        /// <returns>object</returns>
        [System.Web.Http.ActionName("GetResource")]
        [System.Web.Http.AcceptVerbs("GET")]
        public object GetResource(string key, string resourcetype, bool isPrint)
        {
            return ReportHelper.GetResource(key, resourcetype, isPrint);
        }
    }
}
