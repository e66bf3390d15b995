// Stand-in for the report viewer's server library, which can't be had here. It renders nothing: it
// loads the report template, binds each data set of the template to the data source of the same
// name, and keeps the result under a key for GetResource.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Syncfusion.JavaScript.Models;
using Syncfusion.Reports.EJ;

namespace Syncfusion.JavaScript.Models
{
    public class ReportViewerOptions
    {
        public ReportModel ReportModel { get; set; }
    }

    public class ReportModel
    {
        public string ReportPath { get; set; }

        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
    }
}

namespace Syncfusion.Reports.EJ
{
    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}

namespace Syncfusion.EJ.ReportViewer
{
    public interface IReportController
    {
        void OnInitReportOptions(ReportViewerOptions reportOption);

        void OnReportLoaded(ReportViewerOptions reportOption);
    }

    public static class ReportHelper
    {
        private static readonly ConcurrentDictionary<string, object> reports = new ConcurrentDictionary<string, object>();

        public static object ProcessReport(Dictionary<string, object> jsonResult, IReportController controller)
        {
            ReportViewerOptions options = new ReportViewerOptions { ReportModel = new ReportModel { ReportPath = Convert.ToString(jsonResult["reportPath"]) } };
            controller.OnInitReportOptions(options);
            controller.OnReportLoaded(options);
            XDocument template = XDocument.Load(options.ReportModel.ReportPath);
            Dictionary<string, object> dataSets = new Dictionary<string, object>();
            foreach (XElement dataSet in template.Descendants().Where(element => element.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                dataSets[name] = options.ReportModel.DataSources.FirstOrDefault(source => source.Name == name)?.Value;
            }
            string key = Guid.NewGuid().ToString("N");
            Dictionary<string, object> report = new Dictionary<string, object>
            {
                { "key", key },
                { "reportName", Path.GetFileNameWithoutExtension(options.ReportModel.ReportPath) },
                { "dataSets", dataSets }
            };
            reports[key] = report;
            return report;
        }

        public static object GetResource(string key, string resourcetype, bool isPrint)
        {
            object report;
            if (!reports.TryGetValue(key, out report))
            {
                throw new KeyNotFoundException("No report is kept under the key " + key + ".");
            }
            return report;
        }
    }
}
