/*
 * Drives the main window and the templates screen through their controls. Gui.Show displays a
 * form, Gui.Field reaches a named control on it, Gui.Click and Gui.MouseClick act on controls, and
 * Gui.Dialogs runs an action and returns one "caption: text" string for each dialog it raises. The
 * navigation tests walk every node of the tree and check which nodes open a modal dialog and which
 * open an MDI child. The templates tests check the grid's rows and the files it exports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using SMSClient.Classes;
using SMSClient.Data;
using SMSClient.SMSClientGUI;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// The main window and its screens, shown under Xvfb.
    /// </summary>
    public class ScreenTests
    {
        public ScreenTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void MainWindow_OpensTheScreenOfEveryNavigationNode()
        {
            frmSMSClient main = new frmSMSClient();
            try
            {
                Gui.Show(main);
                TreeList navigation = Gui.Field<TreeList>(main, "treeListNavigation");
                List<string> dialogs = new List<string>();
                // Each node is selected and then clicked. The two send nodes open modal dialogs,
                // which Gui.Dialogs captures; every other node opens a screen.
                foreach (TreeNode node in AllNodes(navigation.Nodes))
                {
                    navigation.SelectedNode = node;
                    switch (((NavigationRecord)node.Tag).MenuKey)
                    {
                        case "SMS001":
                        case "SMS002":
                            dialogs.AddRange(Gui.Dialogs(() => Gui.Click(navigation)));
                            break;
                        default:
                            Gui.Click(navigation);
                            break;
                    }
                }

                // There are twelve nodes in all but only seven MDI children; the titles are sorted
                // so the order the screens opened in does not matter.
                Assert.Equal(12, AllNodes(navigation.Nodes).Count());
                Assert.Equal(new[] { "Send SMS: ", "Send Bulk SMS: " }, dialogs);
                Assert.Equal(new[] { "Configuration", "Customer Areas", "Customer Groups", "Customers", "Job History", "Outbox", "Templates" },
                    main.MdiChildren.Select(f => f.Text).OrderBy(t => t));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void NavigationTree_AMouseClickOnANodeOpensThatNodesScreenOnce()
        {
            frmSMSClient main = new frmSMSClient();
            try
            {
                Gui.Show(main);
                TreeList navigation = Gui.Field<TreeList>(main, "treeListNavigation");
                TreeNode bulk = AllNodes(navigation.Nodes).Single(n => ((NavigationRecord)n.Tag).MenuKey == "SMS002");
                TreeNode outbox = AllNodes(navigation.Nodes).Single(n => ((NavigationRecord)n.Tag).MenuKey == "SMS004");

                // An offset of 5 pixels from the node's top-left corner puts the click inside the
                // node. The bulk node raises its dialog, the outbox node raises none, and the
                // outbox screen opens only once.
                Assert.Equal(new[] { "Send Bulk SMS: " }, Gui.Dialogs(() => Gui.MouseClick(navigation, bulk.Bounds.Location + new System.Drawing.Size(5, 5))));
                Assert.Empty(Gui.Dialogs(() => Gui.MouseClick(navigation, outbox.Bounds.Location + new System.Drawing.Size(5, 5))));
                Assert.Equal(new[] { "Outbox" }, main.MdiChildren.Select(f => f.Text));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void TemplatesScreen_ShowsTheTemplatesRows()
        {
            TemplateData.Insert(new Template { TemplateText = "Your order is ready" });
            TemplateData.Insert(new Template { TemplateText = "Dear <Name>" });

            using (frmTemplatesEnquiry templates = new frmTemplatesEnquiry())
            {
                Gui.Show(templates);
                // The grid control holds one DataGridView. Its gcTemplateText cells come back in
                // insertion order, and the GridView reports the same text for row handle 1.
                DataGridView rows = Gui.Field<DevExpress.XtraGrid.GridControl>(templates, "gridTab1").Controls.OfType<DataGridView>().Single();

                Assert.Equal(new[] { "Your order is ready", "Dear <Name>" }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gcTemplateText"].FormattedValue));
                GridView view = Gui.Field<GridView>(templates, "gridTab1View");
                Assert.Equal("Dear <Name>", view.GetRowCellValue(1, "TemplateText"));
            }
        }

        [Fact]
        public void TemplatesGrid_ExportsToExcelHtmlAndPdf()
        {
            TemplateData.Insert(new Template { TemplateText = "Your order is ready" });
            TemplateData.Insert(new Template { TemplateText = "Dear <Name>" });

            using (frmTemplatesEnquiry templates = new frmTemplatesEnquiry())
            {
                Gui.Show(templates);
                GridView view = Gui.Field<GridView>(templates, "gridTab1View");
                // The exports are written to the working directory and read back after the form is
                // disposed.
                view.ExportToXlsx("templates.xlsx");
                view.ExportToHtml("templates.html");
                view.ExportToPdf("templates.pdf");
            }

            using (ClosedXML.Excel.XLWorkbook workbook = new ClosedXML.Excel.XLWorkbook("templates.xlsx"))
            {
                ClosedXML.Excel.IXLWorksheet sheet = workbook.Worksheet(1);
                // The template texts are expected in column 2, starting at row 2 below the sheet's
                // first row.
                Assert.Equal("Your order is ready", sheet.Cell(2, 2).GetString());
                Assert.Equal("Dear <Name>", sheet.Cell(3, 2).GetString());
            }
            // The HTML export encodes the angle brackets of the placeholder.
            Assert.Contains("<td>Dear &lt;Name&gt;</td>", File.ReadAllText("templates.html"));
            using (PdfSharp.Pdf.PdfDocument pdf = PdfSharp.Pdf.IO.PdfReader.Open("templates.pdf", PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
                Assert.Equal(1, pdf.PageCount);
        }

        /// <summary>
        /// Walks the tree depth-first and yields each node before its children, so a parent always
        /// comes before its descendants; an empty collection yields nothing.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }
    }
}
