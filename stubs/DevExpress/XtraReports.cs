// Stand-in for DevExpress.XtraReports: a report bound to data, with a layout file and a preview.
using System.ComponentModel;
using System.IO;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private object _DataSource;
        private string _Layout;

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        /// <summary>
        /// Reads the report's layout file; a missing file throws.
        /// </summary>
        public void LoadLayout(string fileName)
        {
            _Layout = File.ReadAllText(fileName);
        }

        public void AssignPrintTool(ReportPrintTool printTool)
        {
        }

        public void ShowPreview()
        {
            throw new System.NotSupportedException("The report preview comes with the forms.");
        }

        public void ShowDesigner()
        {
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
        }
    }
}
