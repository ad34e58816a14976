/*
 * Exercises RadGridTools and RadGridViewAddin on in-memory Telerik grids. Excel exports are read
 * back through the Xlsx helper, which opens the written file with the OpenXml SDK and returns the
 * first sheet's cells as typed values. Count text, layout XML, selection keeping and layout
 * merging are checked on the grid itself. Test rows come from small plain classes built by Lignes,
 * and every export goes into one shared temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using FenneTix.Controles;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Xunit;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace FenneTix.Tests
{
    /// <summary>Reads back the first sheet of an .xlsx file.</summary>
    internal static class Xlsx
    {
        /// <summary>Each row's cells: text as string, numbers as double, numbers in a date format as DateTime.</summary>
        public static List<List<object>> Rows(string path)
        {
            // The file is opened read-only and disposed before returning, so the test does not
            // keep it open.
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
            {
                // The stylesheet may be absent; formats is then null, which matters only if a cell
                // carries a style index.
                X.CellFormats formats = document.WorkbookPart.WorkbookStylesPart?.Stylesheet.CellFormats;
                return Sheet(document).Descendants<X.Row>().Select(r => r.Elements<X.Cell>().Select(c =>
                {
                    // Text is only recognised as an inline string; any other cell is parsed as a
                    // number in the invariant culture.
                    if (c.InlineString != null)
                    {
                        return (object)c.InlineString.InnerText;
                    }
                    double number = double.Parse(c.CellValue.Text, System.Globalization.CultureInfo.InvariantCulture);
                    // A cell with no style index uses format 0 (General). Ids 14 and 22 are the
                    // built-in SpreadsheetML date and date-time formats, so such a cell holds an
                    // OLE Automation date and is turned back into a DateTime: 45352 gives 1 March
                    // 2024.
                    uint format = c.StyleIndex == null ? 0 : ((X.CellFormat)formats.ElementAt((int)c.StyleIndex.Value)).NumberFormatId.Value;
                    return format == 14 || format == 22 ? DateTime.FromOADate(number) : (object)number;
                }).ToList()).ToList();
            }
        }

        public static string AutoFilter(string path)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
            {
                // Single fails if the sheet has no filter or more than one.
                return Sheet(document).Descendants<X.AutoFilter>().Single().Reference;
            }
        }

        private static X.Worksheet Sheet(SpreadsheetDocument document)
        {
            // Only the first worksheet part is read.
            return document.WorkbookPart.WorksheetParts.First().Worksheet;
        }
    }

    public class RadGridToolsTests
    {
        public class Ligne
        {
            public int Id { get; set; }
            public string Nom { get; set; }
            public string Ville { get; set; }
            public decimal Montant { get; set; }
            public DateTime Date { get; set; }
        }

        public class Parent
        {
            public string Code { get; set; }
            public string Libelle { get; set; }
        }

        public class Enfant
        {
            public string CodeParent { get; set; }
            public string Article { get; set; }
            public int? Quantite { get; set; }
            public string Libelle { get; set; }
        }

        /// <summary>
        /// The id is used as the day of March 2024, so ids must run from 1 to 31; Montant is the id
        /// times 10.5, so 3 gives 31.5.
        /// </summary>
        private static List<Ligne> Lignes(params int[] ids)
        {
            return ids.Select(i => new Ligne { Id = i, Nom = "Nom" + i, Ville = "Ville" + i, Montant = i * 10.5m, Date = new DateTime(2024, 3, i) }).ToList();
        }

        private static string Dossier()
        {
            // Every test writes into this one folder; CreateDirectory does nothing when the folder
            // already exists.
            string dossier = Path.Combine(Path.GetTempPath(), "RadGridToolsTests");
            Directory.CreateDirectory(dossier);
            return dossier;
        }

        [Fact]
        public void ExportXLSLeavesHiddenRowOutAndKeepsHiddenColumn()
        {
            // Hiding row index 1 (Id 2) must drop that row from the file, while the hidden Ville
            // column must still be written.
            RadGridView grid = new RadGridView { DataSource = Lignes(1, 2, 3) };
            grid.Rows[1].IsVisible = false;
            grid.Columns["Ville"].IsVisible = false;

            string fichier = RadGridTools.ExportXLS(grid, Dossier(), "export.xlsx", false);

            // The returned path is the folder joined with the file name.
            Assert.Equal(Path.Combine(Dossier(), "export.xlsx"), fichier);
            List<List<object>> lignes = Xlsx.Rows(fichier);
            Assert.Equal(new object[] { "Id", "Nom", "Ville", "Montant", "Date" }, lignes[0]);
            // Numbers come back as doubles, and the Date column carries a date format, so it is
            // read as DateTime. Three rows means the header plus the two visible rows.
            Assert.Equal(new object[] { 1.0, "Nom1", "Ville1", 10.5, new DateTime(2024, 3, 1) }, lignes[1]);
            Assert.Equal(new object[] { 3.0, "Nom3", "Ville3", 31.5, new DateTime(2024, 3, 3) }, lignes[2]);
            Assert.Equal(3, lignes.Count);
        }

        [Fact]
        public void ExportChildXLSWritesOneRowPerChildWithItsParent()
        {
            RadGridView grid = new RadGridView { DataSource = new List<Parent> { new Parent { Code = "A", Libelle = "Alpha" }, new Parent { Code = "B", Libelle = "Beta" } } };
            GridViewTemplate enfants = new GridViewTemplate();
            grid.Templates.Add(enfants);
            enfants.DataSource = new List<Enfant>
            {
                new Enfant { CodeParent = "B", Article = "b1", Quantite = 5, Libelle = "Vis" },
                new Enfant { CodeParent = "A", Article = "a1", Quantite = 1, Libelle = "Clou" },
                new Enfant { CodeParent = "A", Article = "a2", Quantite = 2, Libelle = "Écrou" }
            };
            // A child column named like a parent column, and one headed like another parent column.
            enfants.Columns["Article"].HeaderText = "Code";
            // The relation matches parent Code to child CodeParent. The children are listed out of
            // parent order, which checks that the export groups them under their parent.
            GridViewRelation relation = new GridViewRelation(grid.MasterTemplate, enfants);
            relation.ParentColumnNames.Add("Code");
            relation.ChildColumnNames.Add("CodeParent");
            grid.Relations.Add(relation);

            string fichier = RadGridTools.ExportChildXLS(grid, Dossier(), "enfants.xlsx", false);

            // Parent columns come first, then every child column under its header text, so Code
            // and Libelle each appear twice. Rows follow parent order and, within a parent, the
            // order of the child list; the nullable Quantite comes back as text, not as a number.
            Assert.Equal(new[]
            {
                new object[] { "Code", "Libelle", "CodeParent", "Code", "Quantite", "Libelle" },
                new object[] { "A", "Alpha", "A", "a1", "1", "Clou" },
                new object[] { "A", "Alpha", "A", "a2", "2", "Écrou" },
                new object[] { "B", "Beta", "B", "b1", "5", "Vis" }
            }, Xlsx.Rows(fichier).Select(r => r.ToArray()));
            // The filter covers the six columns, the header and the three child rows.
            Assert.Equal("A1:F4", Xlsx.AutoFilter(fichier));
        }

        [Fact]
        public void GetRowCountTextCountsRowsAndFilteredRows()
        {
            RadGridView grid = new RadGridView();
            // With no data source the text is "Aucun résultat". After binding it counts the rows,
            // and with a filter it gives the visible count and the total.
            Assert.Equal("Aucun résultat", RadGridTools.GetRowCountText(grid));

            grid.DataSource = Lignes(1, 2, 3);
            Assert.Equal("3 résultat(s)", RadGridTools.GetRowCountText(grid));

            grid.FilterDescriptors.Add(new FilterDescriptor("Nom", FilterOperator.IsEqualTo, "Nom2"));
            Assert.Equal("1 résultat(s) filtré(s) (sur un total de 3)", RadGridTools.GetRowCountText(grid));
            // The one row left after the filter is the row with Id 2.
            Assert.Equal(2, grid.ChildRows.Single().Cells["Id"].Value);
        }

        [Fact]
        public void GetGridLayoutXMLClearsFiltersAndListsTheColumns()
        {
            RadGridView grid = new RadGridView();
            grid.MasterTemplate.AutoGenerateColumns = false;
            grid.Columns.Add(new GridViewTextBoxColumn { Name = "Nom", HeaderText = "Nom du client", FieldName = "Nom", Width = 120 });
            grid.Columns.Add(new GridViewDecimalColumn { Name = "Montant", FieldName = "Montant", IsVisible = false });
            grid.DataSource = Lignes(1, 2);
            grid.FilterDescriptors.Add(new FilterDescriptor("Nom", FilterOperator.Contains, "1"));

            XDocument layout = XDocument.Parse(RadGridTools.GetGridLayoutXML(grid));

            // The Contains "1" filter would leave one row, so two child rows show that getting the
            // layout removed the filter from the grid.
            Assert.Equal(2, grid.ChildRows.Count);
            // Each column element is named after its column type. Montant has no header text, so
            // the missing attribute reads as empty, and no width was set, so it has the default
            // 100.
            Assert.Equal(new[] { "GridViewTextBoxColumn|Nom|Nom du client|Nom|120|true", "GridViewDecimalColumn|Montant||Montant|100|false" },
                layout.Root.Element("MasterTemplate").Element("Columns").Elements().Select(c => string.Join("|", c.Name,
                    (string)c.Attribute("Name"), (string)c.Attribute("HeaderText"), (string)c.Attribute("FieldName"), (string)c.Attribute("Width"), (string)c.Attribute("IsVisible"))));
        }

        [Fact]
        public void AddinKeepsSelectedRowsAcrossDataSourceChange()
        {
            RadGridView grid = new RadGridView { MultiSelect = true, DataSource = Lignes(1, 2, 3) };
            // "Id" is the key used to find the selected rows again in the new data.
            RadGridViewAddin addin = new RadGridViewAddin(grid, "Id");
            grid.Rows[1].IsSelected = true;
            grid.Rows[2].IsSelected = true;

            // Ids 2 and 3 were selected. In the new list 4, 3, 1, 2 they are found by Id and
            // selected again in the new row order, 3 then 2, and the current row becomes Id 2.
            addin.DataSource = Lignes(4, 3, 1, 2);

            Assert.Equal(new object[] { 3, 2 }, grid.SelectedRows.Select(r => r.Cells["Id"].Value));
            Assert.Equal(new object[] { 2 }, grid.Rows.Where(r => r.IsCurrent).Select(r => r.Cells["Id"].Value));

            // Set from another thread, the selection is saved and restored on the grid's UI thread.
            using (Form form = new Form())
            {
                // The grid needs a shown form so it has a window handle on this thread.
                form.Controls.Add(grid);
                form.Show();
                grid.ClearSelection();
                // In the current data, Rows[1] and Rows[3] hold Ids 3 and 2.
                grid.Rows[1].IsSelected = true;
                grid.Rows[3].IsSelected = true;
                List<int> fils = new List<int>();
                grid.SelectionChanged += (s, e) => fils.Add(Thread.CurrentThread.ManagedThreadId);
                // The data source is set on a pool thread. The loop keeps this thread processing
                // messages, because a call marshalled to the grid's thread could not run while
                // this thread blocks.
                Task tache = Task.Run(() => addin.DataSource = Lignes(2, 3));
                while (!tache.IsCompleted)
                {
                    Application.DoEvents();
                }
                // Wait rethrows any exception thrown inside the task.
                tache.Wait();
                // Ids 3 and 2 stay selected and come back in the new order, 2 then 3. Every
                // SelectionChanged ran on the test thread, which owns the grid.
                Assert.Equal(new object[] { 2, 3 }, grid.SelectedRows.Select(r => r.Cells["Id"].Value));
                Assert.NotEmpty(fils);
                Assert.All(fils, fil => Assert.Equal(Thread.CurrentThread.ManagedThreadId, fil));
            }
        }

        [Fact]
        public void AddinLoadLayoutMergesStoredLayoutWithGridColumns()
        {
            // The grid keeps Id, Nom and Ville, with Ville set to width 80. The stored layout
            // comes from another grid that has Nom, a Retiree column the bound grid lacks, and Id
            // with a new header.
            RadGridView grid = new RadGridView { DataSource = Lignes(1, 2) };
            grid.Columns.Remove(grid.Columns["Montant"]);
            grid.Columns.Remove(grid.Columns["Date"]);
            grid.Columns["Ville"].Width = 80;
            RadGridView ancienne = new RadGridView();
            ancienne.Columns.AddRange(
                new GridViewTextBoxColumn { Name = "Nom", FieldName = "Nom", HeaderText = "Nom", Width = 200 },
                new GridViewTextBoxColumn { Name = "Retiree", FieldName = "Retiree", Width = 60 },
                new GridViewTextBoxColumn { Name = "Id", FieldName = "Id", HeaderText = "Numéro", Width = 50 });
            string layout = new RadGridViewAddin(ancienne).GetGridLayoutXML();

            new RadGridViewAddin(grid, "Id").LoadLayout(layout);

            // Columns follow the stored order with the stored widths and headers. Retiree, absent
            // from the grid, is dropped, and Ville, absent from the layout, goes last with its own
            // width. The rows stay bound, as the Ville cell of the second row shows.
            Assert.Equal(new[] { "Nom:200", "Id:50", "Ville:80" }, grid.Columns.Select(c => c.Name + ":" + c.Width));
            Assert.Equal("Numéro", grid.Columns["Id"].HeaderText);
            Assert.Equal("Ville2", grid.Rows[1].Cells["Ville"].Value);
        }
    }
}
