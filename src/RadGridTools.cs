using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Export;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Xml;
using System.Xml.Linq;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;


namespace FenneTix
{
    namespace Controles
    {
        /// <summary>
        /// Static helpers for a RadGridView: spreadsheet export of the grid or of its child rows,
        /// layout save and merge, and a French row-count label.
        /// </summary>
        public static class RadGridTools
        {
#region "Exportation"
            /// <summary>
            /// Exportation du contenu du radgridview dans un fichier Excel
            /// </summary>
            /// <param name="gridView">Le radgridview à exporter</param>
            /// <param name="fileName">Le nom du fichier xls généré</param>
            /// <param name="openFile"></param>
            /// <remarks></remarks>
            public static string ExportXLS(RadGridView gridView, string directoryName, string fileName, bool openFile = true)
            {
                // The file is written to directoryName joined with fileName; an existing file of
                // that name is overwritten, since FileExportMode is CreateOrOverrideFile.
                var filePath = Path.Combine(directoryName, fileName);

                GridViewSpreadExport lspreadExport = new GridViewSpreadExport(gridView);

                lspreadExport.ExportFormat = SpreadExportFormat.Xlsx;
                lspreadExport.ExportVisualSettings = true;
                // Hidden columns are still written to the file, but hidden rows are left out, so
                // the sheet can hold more columns than the grid shows.
                lspreadExport.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.ExportAlways;
                lspreadExport.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                lspreadExport.FileExportMode = FileExportMode.CreateOrOverrideFile;

                SpreadExportRenderer renderer = new SpreadExportRenderer();
                //// export 
                try
                {
                    // Any export failure propagates to the caller; the file is not opened and no
                    // path is returned.
                    lspreadExport.RunExport(filePath, renderer);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                if (openFile == true)
                {
                    // Process.Start opens the file with the program associated with .xlsx, and it
                    // can return null when no new process is started.
                    var process = Process.Start(filePath);

                    if (process == null)
                    {
                        // When no process comes back, the path is put on the clipboard and shown
                        // so the user can still find the file.
                        Clipboard.SetText(filePath);
                        MessageBox.Show(string.Format(@"L'export xls a été fait dans le fichier {0}. Le nom du fichier a été copié dans le presse-papiers.", filePath));
                    }

                }

                return filePath;
            }


            /// <summary>
            /// The file gets a new GUID as its name in the user's temp folder, so repeated exports
            /// never collide or overwrite one another.
            /// </summary>
            public static string ExportXLS(RadGridView lGrid, bool OpenFile = true)
            {
                //Générer un nom de fichier unique
                var lResultXLSFilename = Guid.NewGuid().ToString() + ".xlsx";
                return ExportXLS(lGrid, Path.GetTempPath(), lResultXLSFilename, OpenFile);
            }

            /// <summary>
            /// Exporte dans un Excel les données affichées des enfants (dans l'onglet additionnel) dans un grid avec template enfant
            /// </summary>
            /// <param name="lGrid"></param>
            /// <param name="OpenFile"></param>
            /// <returns></returns>
            public static string ExportChildXLS(RadGridView lGrid, bool OpenFile = true)
            {
                //Générer un nom de fichier unique
                string lResultXLSFilename = Guid.NewGuid().ToString() + ".xlsx";
                // Like ExportXLS, this writes a GUID-named file to the temp folder.
                return ExportChildXLS(lGrid, Path.GetTempPath(), lResultXLSFilename, OpenFile);
            }


            /// <summary>
            /// Exporte dans un Excel les données affichées des enfants (dans l'onglet additionnel) dans un grid avec template enfant
            /// </summary>
            /// <param name="lGrid"></param>
            /// <param name="directoryName"></param>
            /// <param name="fileName"></param>
            /// <param name="OpenFile"></param>
            /// <returns></returns>
            public static string ExportChildXLS(RadGridView lGrid, string directoryName, string fileName, bool openFile = true)
            {                
                // Builds one flat table where each row is a parent's cells followed by one child's
                // cells, then writes it cell by cell to a workbook, not through the grid exporter.
                var filePath = Path.Combine(directoryName, fileName);

                //Recopie du contenu de childrows dans une table
                DataTable ldatatableResult = new DataTable();

                // Grid columns already added to the table, a parent and a child column apart even
                // when they share a name. Each column is created only once, on the first row that
                // meets it, so every later row must give its values in that same order.
                List<GridViewColumn> lTableColumns = new List<GridViewColumn>();

                //On affiche que les eplications finales
                foreach (GridViewRowInfo r in lGrid.ChildRows)
                {
                    // A parent with no child rows adds no line at all, so only parents that have
                    // children appear in the file.
                    foreach (GridViewRowInfo childrow in r.ChildRows)
                    {
                        // The row is added empty at once and filled through ItemArray after both
                        // cell loops.
                        DataRow ldr = ldatatableResult.Rows.Add();

                        List<object> lRowValues = new List<object>();

                        foreach (GridViewCellInfo cell in r.Cells)
                        {
                            if (lTableColumns.Contains(cell.ColumnInfo) == false)
                            {
                                // A nullable column type such as int? is replaced by its type
                                // argument, since DataTable does not accept Nullable columns; a
                                // non-generic type is used as is.
                                if (lGrid.Columns[cell.ColumnInfo.Name].DataType.GenericTypeArguments == null || lGrid.Columns[cell.ColumnInfo.Name].DataType.GenericTypeArguments.Count() == 0)
                                {
                                    // The DataTable column gets a generated name and the header
                                    // text as its caption, so two grid columns with the same header
                                    // do not clash here.
                                    ldatatableResult.Columns.Add(null, lGrid.Columns[cell.ColumnInfo.Name].DataType).Caption = cell.ColumnInfo.HeaderText;
                                }
                                else
                                {
                                    ldatatableResult.Columns.Add(null, lGrid.Columns[cell.ColumnInfo.Name].DataType.GenericTypeArguments[0]).Caption = cell.ColumnInfo.HeaderText;
                                }

                                lTableColumns.Add(cell.ColumnInfo);
                            }

                            lRowValues.Add(cell.Value);
                        }

                        foreach (GridViewCellInfo cell in childrow.Cells)
                        {
                            if (lTableColumns.Contains(cell.ColumnInfo) == false)
                            {
                                // Child columns are looked up in the first template only, so the
                                // child rows are assumed to come from Templates[0].
                                if (lGrid.Templates[0].Columns[cell.ColumnInfo.Name].DataType.GenericTypeArguments == null || lGrid.Templates[0].Columns[cell.ColumnInfo.Name].DataType.GenericTypeArguments.Count() == 0)
                                {
                                    ldatatableResult.Columns.Add(null, lGrid.Templates[0].Columns[cell.ColumnInfo.Name].DataType).Caption = cell.ColumnInfo.HeaderText;
                                }
                                else
                                {
                                    ldatatableResult.Columns.Add(null, lGrid.Templates[0].Columns[cell.ColumnInfo.Name].DataType.GenericTypeArguments[0]).Caption = cell.ColumnInfo.HeaderText;
                                }

                                lTableColumns.Add(cell.ColumnInfo);
                            }

                            lRowValues.Add(cell.Value);
                        }
                        // The values line up with the table columns only because parent cells come
                        // before child cells and each column was added in that order on first
                        // sight.
                        ldr.ItemArray = lRowValues.ToArray();
                    }
                }

                //Exporation de la table en Xls

                Workbook lexcelfile = new Workbook();
                // The workbook is built from the DataTable rather than the grid, so the grid's
                // formatting is not carried into the file.
                Worksheet lworksheet = lexcelfile.Worksheets.Add();

                int liTmp = 0;
                foreach (DataColumn col in ldatatableResult.Columns)
                {
                    // Row 0 holds the headers, so the data starts at row 1.
                    lworksheet.Cells[0, liTmp++].SetValue(col.Caption);
                }

                // Add Data to cells in worksheet
                int liData = 1;
                //'The inner loop inserts the dataGridView data. 

                foreach (DataRow row in ldatatableResult.Rows)
                {
                    liTmp = 0;
                    foreach (DataColumn col in ldatatableResult.Columns)
                    {
                        // The sheet row is one higher than the table row because of the header
                        // row. For example, sheet row 1 is table row 0. Every value is written as
                        // text from ToString, so a null cell would fail here.
                        lworksheet.Cells[liData, liTmp].SetValue(ldatatableResult.Rows[liData - 1].ItemArray[liTmp].ToString());
                        liTmp += 1;
                    }
                    liData += 1;
                }

                // Puts an autofilter over the header and data and fits the column widths to the
                // used range.
                lworksheet.Filter.FilterRange = lworksheet.UsedCellRange;
                lworksheet.Columns[lworksheet.UsedCellRange].AutoFitWidth();
                // Export to Xlsx.
                IWorkbookFormatProvider provider = new XlsxFormatProvider();
                // File.Create overwrites any existing file at this path.
                using (System.IO.FileStream output = System.IO.File.Create(filePath))
                {
                    provider.Export(lexcelfile, output);
                }

                if (openFile)
                {
                    // Unlike ExportXLS, the result of Process.Start is not checked here, so there
                    // is no clipboard fallback.
                    System.Diagnostics.Process.Start(filePath);
                }

                return filePath;
            }
#endregion

#region "Layout"

            /// <summary>
            /// Save current grid layout to a variable
            /// </summary>
            /// <param name="lGrid"></param>
            /// <returns></returns>
            /// <remarks>lGrid.SaveLayout(f, _RowLayout, _SummaryLayout, _PivotLayout, _FilterLayout, _GroupLayout, _SortLayout, _ScrollLayout, _SearchLayout);</remarks>
            public static string GetGridLayoutXML(RadGridView lGrid)
            {
                // Clearing filters and groups has a lasting effect on the live grid, not just on
                // the saved XML.
                lGrid.FilterDescriptors.Clear();
                lGrid.GroupDescriptors.Clear();
                               
                StringBuilder layout = new StringBuilder();
                // The writer is flushed but never disposed, so the StringBuilder holds whatever
                // has been written when ToString runs.
                XmlWriter f = XmlWriter.Create(layout);
                lGrid.SaveLayout(f);
                f.Flush();
                return layout.ToString();
            }

            /// <summary>
            /// Charge le layout du fichier paramètre dans le grid en conservant les colonnes du grid
            /// </summary>
            /// <param name="lGrid"></param>
            /// <param name="lParameterFilename"></param>
            private static void GridLayoutLoadCustom(RadGridView lGrid, string lParameterFilename)
            {
                // A throwaway grid is given the live grid's current layout, so it keeps a copy of
                // each column's settings to re-add later.
                RadGridView lremote = new RadGridView();

                string xml = GetGridLayoutXML(lGrid);

                XmlReaderSettings settings = new XmlReaderSettings() { ConformanceLevel = ConformanceLevel.Fragment, IgnoreWhitespace = true, IgnoreComments = true };
                XmlReader reader = XmlReader.Create(new StringReader(xml), settings);
                // Moves the reader onto the first node before LoadLayout reads the fragment.
                reader.Read();

                lremote.LoadLayout(reader);

                // Each of the grid's current columns, marked later by whether the stored layout
                // also has it.
                List<LayoutColumn> lOriginalColumns = new List<LayoutColumn>();
                //Sauvegarder les colonnes du grid d'origine
                foreach (GridViewDataColumn column in lGrid.Columns)
                {
                    lOriginalColumns.Add(new LayoutColumn(column));
                }

                try
                {
                    //Charger au fichier dans un XDocument, uniquement pour les colonnes
                    using (var lXmlReader = new StreamReader(lParameterFilename, true))
                    {
                        string lColumnName = "";
                        XDocument lXDoc = XDocument.Load(lXmlReader);
                        //' trim the XML to get only the Descendants() of this node
                        string lChildXML = string.Empty;
                        //' loop through Descendants
                        foreach (XElement child in lXDoc.Root.Element("MasterTemplate").Descendants("Columns").First().Descendants())
                        {
                            lColumnName = (string)child.Attribute("Name");
                            string lColumnType = child.Name.ToString();
                            // A stored column is kept only if a current column has the same name
                            // and its type name is contained in the XML element name.
                            // SingleOrDefault throws if two current columns match.
                            LayoutColumn lcol = lOriginalColumns.Where(x => x.ColumnName.Equals(lColumnName) && lColumnType.Contains(x.ColumnType)).SingleOrDefault();

                            //Gestion des colonnes qu'on a enlevé de l'affichage
                            //On les indique comme ayant déjà été géré
                            //On aura pas à les rajouter dysuite
                            if (lcol != null)
                            {
                                lcol.PresentInXML = true;
                                // Only the matched column elements are kept, as raw XML text;
                                // stored columns the grid no longer has are dropped.
                                lChildXML = lChildXML + child;
                            }
                        }
                        lXmlReader.Close();
                        // Replaces only the first Columns element under MasterTemplate with the
                        // filtered list.
                        lXDoc.Root.Element("MasterTemplate").Element("Columns").ReplaceWith(XElement.Parse("<Columns>" + lChildXML + "</Columns>"));

                        //Sauvegarde du fichier parametre pour mettre à jour le layout de base (et mettre a jour les colonnes)
                        lXDoc.Save(lParameterFilename);

                        //Application du layout (qui gère les colonnes) au grid
                        lGrid.LoadLayout(lParameterFilename);

                        //Parcours des colonnes qu'on a ajouté à l'affichage pour leur rajouter leur paramétrage
                        foreach (LayoutColumn col in lOriginalColumns.Where(x => x.PresentInXML == false).ToList())
                        {
                            // Current columns missing from the stored layout are taken from the
                            // throwaway grid, so they come back with their current settings and
                            // are added at the end.
                            GridViewDataColumn lnewcol = lremote.Columns[col.ColumnName];
                            lGrid.Columns.Add(lnewcol);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Maps a column to its class name; any type not listed falls back to "GridViewColumn".
            /// Derived types match the first base type listed.
            /// </summary>
            static string GetColumnTypeName(GridViewColumn column)
            {
                string lResult = "GridViewColumn";
                if (column is GridViewTextBoxColumn)
                {
                    lResult = "GridViewTextBoxColumn";
                }
                else if (column is GridViewDateTimeColumn)
                {
                    lResult = "GridViewDateTimeColumn";
                }
                else if (column is GridViewComboBoxColumn)
                {
                    lResult = "GridViewComboBoxColumn";
                }
                else if (column is GridViewBrowseColumn)
                {
                    lResult = "GridViewBrowseColumn";
                }
                else if (column is GridViewCalculatorColumn)
                {
                    lResult = "GridViewCalculatorColumn";
                }
                else if (column is GridViewCheckBoxColumn)
                {
                    lResult = "GridViewCheckBoxColumn";
                }
                else if (column is GridViewColorColumn)
                {
                    lResult = "GridViewColorColumn";
                }
                else if (column is GridViewCommandColumn)
                {
                    lResult = "GridViewCommandColumn";
                }
                else if (column is GridViewDecimalColumn)
                {
                    lResult = "GridViewDecimalColumn";
                }
                else if (column is GridViewHyperlinkColumn)
                {
                    lResult = "GridViewHyperlinkColumn";
                }
                else if (column is GridViewImageColumn)
                {
                    lResult = "GridViewImageColumn";
                }
                else if (column is GridViewMaskBoxColumn)
                {
                    lResult = "GridViewMaskBoxColumn";
                }
                else if (column is GridViewMultiComboBoxColumn)
                {
                    lResult = "GridViewMultiComboBoxColumn";
                }
                else if (column is GridViewRatingColumn)
                {
                    lResult = "GridViewRatingColumn";
                }

                return lResult;
            }

#endregion

            public static string GetRowCountText(RadGridView lGrid)
            {
                string lResult = string.Empty;

                // Differing counts are taken to mean that a filter hides some rows.
                if (lGrid.Rows.Count != lGrid.ChildRows.Count)
                {
                    // For example, 3 of 10 rows visible gives "3 résultat(s) filtré(s) (sur un
                    // total de 10)".
                    lResult = lGrid.ChildRows.Count.ToString() + " résultat(s) filtré(s) (sur un total de " + lGrid.Rows.Count.ToString() + ")";
                }
                else if (lGrid.Rows.Count > 0)
                {
                    lResult = lGrid.Rows.Count.ToString() + " résultat(s)";
                }
                else
                {
                    lResult = "Aucun résultat";
                }
                return lResult;
            }
        }
    }
}
