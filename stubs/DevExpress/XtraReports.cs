// Stand-in for DevExpress.XtraReports: a report reads its layout from a .repx file in a plain
// format of this stand-in's own, and previews its data source through that layout.
//
// The .repx format: one XML element
//   <Report Title="..." Layout="Table|Record">
//     <Field Name="property or column" Caption="..." Width="points" Format=".NET format" />
//   </Report>
// Table prints one line per row with a column per field; Record prints each row as a block of
// "Caption: value" lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private readonly List<ReportField> _Fields = new List<ReportField>();
        private string _Title = "";
        private bool _Table = true;

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        /// <summary>
        /// Reads the report's layout file; a missing or malformed file throws.
        /// </summary>
        public void LoadLayout(string fileName)
        {
            XElement report = XElement.Load(fileName);
            if (report.Name != "Report")
                throw new FormatException(fileName + " is not a report layout.");
            _Title = (string)report.Attribute("Title") ?? "";
            _Table = !string.Equals((string)report.Attribute("Layout"), "Record", StringComparison.OrdinalIgnoreCase);
            _Fields.Clear();
            foreach (XElement field in report.Elements("Field"))
                _Fields.Add(new ReportField((string)field.Attribute("Name"), (string)field.Attribute("Caption"), (int?)field.Attribute("Width") ?? 100, (string)field.Attribute("Format")));
        }

        public void AssignPrintTool(ReportPrintTool printTool)
        {
        }

        public void ShowPreview()
        {
            using (ReportDocument document = new ReportDocument(_Title, _Table, _Fields, Rows()))
                DevExpress.XtraPrinting.PreviewForm.ShowPages(_Title, document.RenderPages());
        }

        /// <summary>
        /// There is no report designer here: this says so.
        /// </summary>
        public void ShowDesigner()
        {
            // Only this modal warning box appears, and the method returns once it is closed; the
            // DevExpress ShowDesigner opens the end-user report designer on the report instead.
            MessageBox.Show("The report layout could not be loaded, and no report designer is available.", "Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The field texts of each row of the data source.
        /// </summary>
        internal List<string[]> Rows()
        {
            List<string[]> rows = new List<string[]>();
            IEnumerable items = DataSource as IEnumerable;
            DataSet dataSet = DataSource as DataSet;
            if (dataSet != null)
                items = !string.IsNullOrEmpty(DataMember) ? dataSet.Tables[DataMember].DefaultView : dataSet.Tables[0].DefaultView;
            DataTable dataTable = DataSource as DataTable;
            if (dataTable != null)
                items = dataTable.DefaultView;
            if (items == null)
                return rows;
            foreach (object item in items)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                string[] row = new string[_Fields.Count];
                for (int i = 0; i < _Fields.Count; i++)
                {
                    PropertyDescriptor property = properties.Find(_Fields[i].Name, true);
                    row[i] = property == null ? "" : _Fields[i].Text(property.GetValue(item));
                }
                rows.Add(row);
            }
            return rows;
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }
    }

    internal class ReportField
    {
        public ReportField(string name, string caption, int width, string format)
        {
            Name = name ?? "";
            Caption = caption ?? Name;
            Width = width;
            Format = format;
        }

        public string Name { get; private set; }
        public string Caption { get; private set; }
        public int Width { get; private set; }
        public string Format { get; private set; }

        public string Text(object value)
        {
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(Format))
                return formattable.ToString(Format, CultureInfo.CurrentCulture);
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }

    /// <summary>
    /// Prints the title on each page, then the rows as a table or as records.
    /// </summary>
    internal class ReportDocument : DevExpress.XtraPrinting.PreviewDocument
    {
        private readonly string _Title;
        private readonly bool _Table;
        private readonly List<ReportField> _Fields;
        private readonly List<string[]> _Rows;
        private readonly Font _TitleFont = new Font("Arial", 14, FontStyle.Bold);
        private readonly Font _Font = new Font("Arial", 9);
        private readonly Font _Bold = new Font("Arial", 9, FontStyle.Bold);
        private int _NextRow;

        public ReportDocument(string title, bool table, List<ReportField> fields, List<string[]> rows)
        {
            _Title = title;
            _Table = table;
            _Fields = fields;
            _Rows = rows;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            _NextRow = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            Rectangle margins = e.MarginBounds;
            float y = margins.Top;
            g.DrawString(_Title, _TitleFont, Brushes.Black, margins.Left, y);
            y += _TitleFont.Height + 10;

            if (_Table)
            {
                float x = margins.Left;
                foreach (ReportField field in _Fields)
                {
                    g.DrawString(field.Caption, _Bold, Brushes.Black, new RectangleF(x, y, field.Width, _Bold.Height));
                    x += field.Width;
                }
                y += _Bold.Height + 4;
            }

            while (_NextRow < _Rows.Count)
            {
                string[] row = _Rows[_NextRow];
                float height = _Table ? _Font.Height + 2 : RecordHeight(g, row, margins.Width);
                if (y + height > margins.Bottom && y > margins.Top + _TitleFont.Height + 20)
                    break;
                if (_Table)
                {
                    float x = margins.Left;
                    for (int i = 0; i < row.Length; i++)
                    {
                        g.DrawString(row[i], _Font, Brushes.Black, new RectangleF(x, y, _Fields[i].Width, _Font.Height));
                        x += _Fields[i].Width;
                    }
                }
                else
                {
                    float top = y;
                    for (int i = 0; i < row.Length; i++)
                    {
                        g.DrawString(_Fields[i].Caption + ":", _Bold, Brushes.Black, margins.Left, y);
                        SizeF size = g.MeasureString(row[i], _Font, margins.Width - 150);
                        g.DrawString(row[i], _Font, Brushes.Black, new RectangleF(margins.Left + 150, y, margins.Width - 150, size.Height));
                        y += Math.Max(size.Height, _Bold.Height) + 2;
                    }
                    y = top + height;
                    g.DrawLine(Pens.Gray, margins.Left, y - 6, margins.Right, y - 6);
                }
                if (_Table)
                    y += _Font.Height + 2;
                _NextRow++;
            }
            e.HasMorePages = _NextRow < _Rows.Count;
        }

        private float RecordHeight(Graphics g, string[] row, int width)
        {
            float height = 12;
            foreach (string text in row)
                height += Math.Max(g.MeasureString(text, _Font, width - 150).Height, _Bold.Height) + 2;
            return height;
        }
    }
}
