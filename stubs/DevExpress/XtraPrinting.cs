// Stand-in for DevExpress.XtraPrinting: a printable link previews a grid's rows, with the page
// header and footer, in the Windows Forms print preview; and the grid's exports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class PageArea
    {
        private readonly List<string> _Content = new List<string>();

        public PageArea()
        {
            Font = new Font("Arial", 9);
        }

        public List<string> Content
        {
            get { return _Content; }
        }

        public BrickAlignment LineAlignment { get; set; }

        public Font Font { get; set; }
    }

    public class PageHeaderArea : PageArea
    {
    }

    public class PageFooterArea : PageArea
    {
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header;
            Footer = footer;
        }

        public PageHeaderArea Header { get; private set; }

        public PageFooterArea Footer { get; private set; }
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        private readonly List<PrintableComponentLink> _Links = new List<PrintableComponentLink>();

        public PrintingSystem()
        {
        }

        public PrintingSystem(IContainer container)
        {
            container.Add(this);
        }

        public List<PrintableComponentLink> Links
        {
            get { return _Links; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Prints a grid: its visible columns and rows, under the page header and over the footer.
    /// </summary>
    public class PrintableComponentLink
    {
        private RowsDocument _Document;

        public PrintableComponentLink()
        {
            PaperKind = PaperKind.A4;
        }

        public PrintableComponentLink(PrintingSystem printingSystem)
            : this()
        {
            printingSystem.Links.Add(this);
        }

        public IComponent Component { get; set; }

        /// <summary>
        /// This stub ignores the value: pages are always A4 (see Paper), whereas DevExpress prints
        /// on the paper kind that is set.
        /// </summary>
        public PaperKind PaperKind { get; set; }

        public bool Landscape { get; set; }

        public PageHeaderFooter PageHeaderFooter { get; set; }

        /// <summary>
        /// This stub can print only a GridControl whose main view is a ColumnView and throws for
        /// anything else, whereas DevExpress prints any component that supports printing. Each call
        /// replaces the document with the rows the view shows at that moment.
        /// </summary>
        public void CreateDocument()
        {
            GridControl grid = Component as GridControl;
            ColumnView view = grid == null ? null : grid.MainView as ColumnView;
            if (view == null)
                throw new NotSupportedException("Only a grid control can be printed.");
            _Document = new RowsDocument(PageHeaderFooter, GridExport.Table(view));
            _Document.Landscape = Landscape;
        }

        /// <summary>
        /// This stub ignores the look and feel, and the preview is a plain form of page images
        /// rather than the DevExpress preview window.
        /// </summary>
        public void ShowPreview(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            ShowPreview();
        }

        public void ShowPreview()
        {
            if (_Document == null)
                CreateDocument();
            PreviewForm.ShowPages("Print Preview", _Document.RenderPages());
        }
    }

    /// <summary>
    /// The caption, width and display texts of the columns and rows that a grid shows.
    /// </summary>
    internal class RowsTable
    {
        public readonly List<string> Captions = new List<string>();
        public readonly List<int> Widths = new List<int>();
        public readonly List<string[]> Rows = new List<string[]>();
    }

    /// <summary>
    /// Paginates a table of rows, with header and footer areas whose [Date Printed],
    /// [Time Printed] and [Page # of Pages #] fields are filled on each page.
    /// </summary>
    internal class RowsDocument : PreviewDocument
    {
        private readonly PageHeaderFooter _HeaderFooter;
        private readonly RowsTable _Table;
        private readonly Font _Font = new Font("Arial", 8);
        private readonly Font _Bold = new Font("Arial", 8, FontStyle.Bold);
        private int _NextRow;
        private int _Page;
        private int _PageCount;

        public RowsDocument(PageHeaderFooter headerFooter, RowsTable table)
        {
            _HeaderFooter = headerFooter;
            _Table = table;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            _NextRow = 0;
            _Page = 0;
            int rowsPerPage = Math.Max(1, (Paper.Height - 260) / (_Font.Height + 4));
            _PageCount = Math.Max(1, (_Table.Rows.Count + rowsPerPage - 1) / rowsPerPage);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            _Page++;
            Graphics g = e.Graphics;
            Rectangle margins = e.MarginBounds;
            float y = margins.Top;
            if (_HeaderFooter != null && _HeaderFooter.Header != null)
                y = DrawArea(g, _HeaderFooter.Header, margins, y) + 10;

            float total = 0;
            foreach (int width in _Table.Widths)
                total += width;
            float scale = total > margins.Width ? margins.Width / total : 1;
            float x = margins.Left;
            for (int c = 0; c < _Table.Captions.Count; c++)
            {
                g.DrawString(_Table.Captions[c], _Bold, Brushes.Black, new RectangleF(x, y, _Table.Widths[c] * scale, _Bold.Height));
                x += _Table.Widths[c] * scale;
            }
            y += _Bold.Height + 2;
            g.DrawLine(Pens.Black, margins.Left, y, margins.Left + total * scale, y);
            y += 2;

            float bottom = margins.Bottom - 40;
            while (_NextRow < _Table.Rows.Count && y + _Font.Height <= bottom)
            {
                x = margins.Left;
                string[] row = _Table.Rows[_NextRow++];
                for (int c = 0; c < row.Length; c++)
                {
                    g.DrawString(row[c], _Font, Brushes.Black, new RectangleF(x, y, _Table.Widths[c] * scale, _Font.Height));
                    x += _Table.Widths[c] * scale;
                }
                y += _Font.Height + 4;
            }

            if (_HeaderFooter != null && _HeaderFooter.Footer != null)
                DrawArea(g, _HeaderFooter.Footer, margins, margins.Bottom - 30);
            e.HasMorePages = _NextRow < _Table.Rows.Count;
        }

        /// <summary>
        /// Draws up to three texts at the left, centre and right of the line.
        /// </summary>
        private float DrawArea(Graphics g, PageArea area, Rectangle margins, float y)
        {
            Font font = area.Font ?? _Font;
            StringAlignment[] alignments = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < area.Content.Count && i < 3; i++)
            {
                StringFormat format = new StringFormat { Alignment = area.Content.Count == 1 ? StringAlignment.Center : alignments[i] };
                g.DrawString(Fill(area.Content[i]), font, Brushes.Black, new RectangleF(margins.Left, y, margins.Width, font.Height + 4), format);
            }
            return y + font.Height + 4;
        }

        private string Fill(string text)
        {
            DateTime now = DateTime.Now;
            return (text ?? "").Replace("[Date Printed]", now.ToShortDateString()).Replace("[Time Printed]", now.ToShortTimeString())
                .Replace("[Page # of Pages #]", string.Format("{0} of {1}", _Page, _PageCount));
        }
    }

    /// <summary>
    /// A document that draws its own pages, so that they can be previewed without a printer.
    /// </summary>
    internal abstract class PreviewDocument : PrintDocument
    {
        /// <summary>
        /// Draws every page on a white bitmap of the paper's size, one pixel a hundredth of an inch.
        /// </summary>
        internal bool Landscape { get; set; }

        /// <summary>
        /// A4 paper, in hundredths of an inch; the printer's settings are not asked, as none may
        /// be installed.
        /// </summary>
        internal Size Paper
        {
            get { return Landscape ? new Size(1169, 827) : new Size(827, 1169); }
        }

        internal List<Image> RenderPages()
        {
            List<Image> pages = new List<Image>();
            PageSettings settings = DefaultPageSettings;
            Size paper = Paper;
            Rectangle bounds = new Rectangle(Point.Empty, paper);
            Rectangle marginBounds = Rectangle.Inflate(bounds, -100, -100);
            OnBeginPrint(new PrintEventArgs());
            bool more;
            do
            {
                Bitmap page = new Bitmap(paper.Width, paper.Height);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(graphics, marginBounds, bounds, settings);
                    OnPrintPage(e);
                    more = e.HasMorePages;
                }
                pages.Add(page);
            }
            while (more);
            OnEndPrint(new PrintEventArgs());
            return pages;
        }
    }

    /// <summary>
    /// Shows pages one under the other, to scroll through.
    /// </summary>
    internal static class PreviewForm
    {
        internal static void ShowPages(string title, List<Image> pages)
        {
            using (Form form = new Form { Text = title, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
                for (int i = 0; i < pages.Count; i++)
                {
                    Image page = pages[i];
                    panel.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.Zoom, Width = page.Width * 3 / 4, Height = page.Height * 3 / 4, Margin = new Padding(10), Name = "Page" + (i + 1) });
                }
                form.Controls.Add(panel);
                form.ShowDialog();
            }
            foreach (Image page in pages)
                page.Dispose();
        }
    }

    /// <summary>
    /// Writes a view's visible columns and rows as HTML, .xlsx (through ClosedXML) or PDF
    /// (through PDFsharp).
    /// </summary>
    internal static class GridExport
    {
        public static RowsTable Table(ColumnView view)
        {
            RowsTable table = new RowsTable();
            List<GridColumn> columns = view.VisibleColumns;
            foreach (GridColumn column in columns)
            {
                table.Captions.Add(string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption);
                table.Widths.Add(Math.Max(column.Width, 40));
            }
            for (int row = 0; row < view.RowCount; row++)
            {
                string[] cells = new string[columns.Count];
                for (int c = 0; c < columns.Count; c++)
                    cells[c] = view.GetRowCellDisplayText(row, columns[c]);
                table.Rows.Add(cells);
            }
            return table;
        }

        public static void ToHtml(ColumnView view, string filePath)
        {
            RowsTable table = Table(view);
            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(view.ViewCaption ?? "") + "</title></head><body>");
            html.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
            html.Append("<tr>");
            foreach (string caption in table.Captions)
                html.Append("<th>" + WebUtility.HtmlEncode(caption) + "</th>");
            html.AppendLine("</tr>");
            foreach (string[] row in table.Rows)
            {
                html.Append("<tr>");
                foreach (string cell in row)
                    html.Append("<td>" + WebUtility.HtmlEncode(cell) + "</td>");
                html.AppendLine("</tr>");
            }
            html.AppendLine("</table></body></html>");
            File.WriteAllText(filePath, html.ToString(), Encoding.UTF8);
        }

        public static void ToXlsx(ColumnView view, string filePath)
        {
            RowsTable table = Table(view);
            using (ClosedXML.Excel.XLWorkbook workbook = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet sheet = workbook.Worksheets.Add("Sheet1");
                for (int c = 0; c < table.Captions.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = table.Captions[c];
                    sheet.Cell(1, c + 1).Style.Font.Bold = true;
                }
                for (int r = 0; r < table.Rows.Count; r++)
                    for (int c = 0; c < table.Rows[r].Length; c++)
                        sheet.Cell(r + 2, c + 1).SetValue(table.Rows[r][c]);
                sheet.Columns().AdjustToContents();
                // Written through a stream, so that any file name takes the .xlsx content.
                using (FileStream file = File.Create(filePath))
                    workbook.SaveAs(file);
            }
        }

        public static void ToPdf(ColumnView view, string filePath)
        {
            RowsTable table = Table(view);
            PdfFonts.Register();
            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont(PdfFonts.Family, 8);
            PdfSharp.Drawing.XFont bold = new PdfSharp.Drawing.XFont(PdfFonts.Family, 8, PdfSharp.Drawing.XFontStyleEx.Bold);
            double total = 0;
            foreach (int width in table.Widths)
                total += width;
            int row = 0;
            do
            {
                PdfSharp.Pdf.PdfPage page = document.AddPage();
                using (PdfSharp.Drawing.XGraphics g = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                {
                    double left = 36, y = 40, usable = page.Width.Point - 72;
                    double scale = total > usable ? usable / total : 1;
                    double x = left;
                    for (int c = 0; c < table.Captions.Count; c++)
                    {
                        g.DrawString(table.Captions[c], bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, table.Widths[c] * scale, 12), PdfSharp.Drawing.XStringFormats.TopLeft);
                        x += table.Widths[c] * scale;
                    }
                    y += 16;
                    while (row < table.Rows.Count && y < page.Height.Point - 40)
                    {
                        x = left;
                        for (int c = 0; c < table.Rows[row].Length; c++)
                        {
                            g.DrawString(table.Rows[row][c], font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, table.Widths[c] * scale, 12), PdfSharp.Drawing.XStringFormats.TopLeft);
                            x += table.Widths[c] * scale;
                        }
                        y += 12;
                        row++;
                    }
                }
            }
            while (row < table.Rows.Count);
            document.Save(filePath);
        }
    }

    /// <summary>
    /// Gives PDFsharp the system's DejaVu Sans font (package fonts-dejavu-core).
    /// </summary>
    internal class PdfFonts : PdfSharp.Fonts.IFontResolver
    {
        public const string Family = "DejaVu Sans";
        private const string Folder = "/usr/share/fonts/truetype/dejavu/";

        public static void Register()
        {
            if (!(PdfSharp.Fonts.GlobalFontSettings.FontResolver is PdfFonts))
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfFonts();
        }

        public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new PdfSharp.Fonts.FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Folder + faceName + ".ttf");
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>
    /// The links live in DevExpress.XtraPrinting here; this namespace holds only what the
    /// callers name.
    /// </summary>
    internal static class PrintingLinks
    {
    }
}

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// The pivot grid appears only in helper signatures that nothing calls; it holds no data.
    /// </summary>
    public class PivotGridControl : Control
    {
        /// <summary>
        /// Always throws in this stub, whereas DevExpress writes the pivot grid's data to an XLS
        /// file.
        /// </summary>
        public void ExportToXls(string filePath)
        {
            throw new NotSupportedException("The pivot grid is not part of this stand-in.");
        }

        /// <summary>
        /// Always throws in this stub, whereas DevExpress writes the pivot grid's data to an HTML
        /// file.
        /// </summary>
        public void ExportToHtml(string filePath)
        {
            throw new NotSupportedException("The pivot grid is not part of this stand-in.");
        }
    }
}
