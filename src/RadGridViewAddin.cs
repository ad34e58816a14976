using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.IO;
using System.Xml;
using System.Xml.Linq;


namespace FenneTix
{
    namespace Controles
    {
        /// <summary>
        /// Wraps a grid so its data source can be replaced while the selected rows are kept,
        /// matched by the values of one identity column.
        /// </summary>
        public class RadGridViewAddin
        {
            private RadGridView _Grid;
            private string _IdentityColumnName;
            private List<object> _Selection;

            public RadGridViewAddin(RadGridView grid, string identityColumnName = "")
            {
                _Grid = grid;
                // If no identity column is given, the first column is used when there is one;
                // otherwise the name stays empty and selection is never saved.
                _IdentityColumnName = "";

                if (string.IsNullOrEmpty(identityColumnName) == false)
                {
                    _IdentityColumnName = identityColumnName;
                }
                else
                {
                    if (_Grid.Columns.Count > 0)
                    {
                        _IdentityColumnName = _Grid.Columns[0].Name;
                    }
                }
            }

            public void LoadLayout(string xmlLayout)
            {
                GridLayoutLoad(xmlLayout);
            }

            public string GetGridLayoutXML()
            {
                _Grid.FilterDescriptors.Clear();
                _Grid.GroupDescriptors.Clear();

                StringBuilder layout = new StringBuilder();
                XmlWriter f = XmlWriter.Create(layout);
                _Grid.SaveLayout(f);
                f.Flush();
                return layout.ToString();
            }

            public string GridLayoutParameterName
            {
                get
                {
                    // This throws if the grid has no parent.
                    return _Grid.Parent.Name + "." + _Grid.Name;
                }
            }


            /// <summary>
            /// Remplace la source de données du grid en conservant les lignes sélectionnées
            /// </summary>
            /// <param name="value"></param>
            public object DataSource
            {
                get { return _Grid.DataSource; }
                set
                {
                    if (_Grid != null)
                    {

                        // The whole change is marshalled to the UI thread when needed, so the
                        // selection is saved and restored there too; Invoke waits until it is done.
                        if (_Grid.InvokeRequired)
                        {
                            _Grid.Invoke((MethodInvoker)(() => DataSource = value));
                        }
                        else
                        {
                            // The selection is captured before the data source changes, because
                            // setting it resets the rows.
                            SaveSelection();
                            _Grid.DataSource = value;
                            RestoreSelection();
                        }
                    }
                }
            }

            /// <summary>
            /// Sauvegarde les indicateurs des lignes lisées à implanter à nouveau après un changement du datasource du grid
            /// </summary>
            private void SaveSelection()
            {
                _Selection = new List<object>();

                if (_Grid != null && string.IsNullOrEmpty(_IdentityColumnName)==false)
                {
                    foreach (GridViewDataRowInfo r in _Grid.SelectedRows)
                    {
                        try
                        {
                            // A row without a readable identity cell is logged and skipped, so it
                            // cannot stop the rest of the selection being saved.
                            _Selection.Add(r.Cells[_IdentityColumnName].Value);
                        }
                        catch (Exception ex)
                        {
                            Erreur.GestionErreur.Erreur("FenneTix/RadGridTools/RadGridViewAddin/SaveSelection: " + ex.Message);
                        }
                    }
                }
            }

            /// <summary>
            /// Restores the lines selected in the grid
            /// </summary>
            private void RestoreSelection()
            {
                //Si le grid est ok et qu'il y a une selection à restaurer
                if (_Grid != null && _Selection.Count > 0 && string.IsNullOrEmpty(_IdentityColumnName) == false)
                {
                    bool lpremiereSelection = true;

                    //Parcours des lignes à sélectionné
                    foreach (object o in _Selection)
                    {
                        //Parcours de toutes les lignes du grid
                        foreach (GridViewDataRowInfo r in _Grid.Rows)
                        {
                            // Ids are compared as strings, so values of different types with the
                            // same text still match. A null identity matches only a null one.
                            string lid1 = r.Cells[_IdentityColumnName].Value?.ToString();
                            string lid2 = o?.ToString();
                            //Sélection des lignes à resélectionner (si mêmes identifiants)
                            if (lid1==lid2)
                            {
                                r.IsSelected = true;

                                //Sauvegarde de la première ligne à sélectionner pour y arriver
                                if (lpremiereSelection==false)
                                {
                                    break;
                                }
                                r.IsCurrent = true;
                                r.EnsureVisible();
                                lpremiereSelection = false;
                                // Stops at the first matching row, so duplicate ids select only
                                // one row each.
                                break;
                            }
                        }
                    }
                }
            }


            /// <summary>
            /// Load the layout of the grid
            /// </summary>
            /// <param name="xmlLayout">Layout XML</param>
            /// <remarks></remarks>
            private void GridLayoutLoad(string xmlLayout)
            {
                // An empty layout leaves the grid as it is.
                if (string.IsNullOrEmpty(xmlLayout))
                {
                    return;
                }

                RadGridView lremote = new RadGridView();

                string lremotexml = RadGridTools.GetGridLayoutXML(_Grid);

                XmlReaderSettings settings = new XmlReaderSettings() { ConformanceLevel = ConformanceLevel.Fragment, IgnoreWhitespace = true, IgnoreComments = true };
                XmlReader reader = XmlReader.Create(new StringReader(lremotexml), settings);
                reader.Read();

                lremote.LoadLayout(reader);

                List<LayoutColumn> lOriginalColumns = new List<LayoutColumn>();

                foreach (GridViewDataColumn column in _Grid.Columns)
                {
                    lOriginalColumns.Add(new LayoutColumn(column));
                }

                try
                {
                    //Charger au fichier dans un XDocument
                    string lColumnName = "";
                    XDocument lXDoc = XDocument.Parse(xmlLayout);
                    //' trim the XML to get only the Descendants() of this node
                    string lChildXML = string.Empty;
                    //' loop through Descendants
                    foreach (XElement child in lXDoc.Root.Element("MasterTemplate").Descendants("Columns").First().Descendants())
                    {
                        lColumnName = (string)child.Attribute("Name");
                        string lColumnType = child.Name.ToString();
                        LayoutColumn lcol = lOriginalColumns.Where(x => x.ColumnName.Equals(lColumnName) && lColumnType.Contains(x.ColumnType)).SingleOrDefault();

                        //Gestion des colonnes qu'on a enlevé de l'affichage
                        //On les indique comme ayant déjà été géré
                        //On aura pas à les rajouter dysuite
                        if (lcol != null)
                        {
                            lcol.PresentInXML = true;
                            lChildXML = lChildXML + child;
                        }
                    }
                    // Same merge as RadGridTools.GridLayoutLoadCustom, except the layout comes
                    // from a string and is loaded from memory instead of being saved back to a
                    // file.
                    lXDoc.Root.Element("MasterTemplate").Element("Columns").ReplaceWith(XElement.Parse("<Columns>" + lChildXML + "</Columns>"));

                    var ms = new MemoryStream();
                    XmlWriterSettings settings2 = new XmlWriterSettings();
                    settings2.OmitXmlDeclaration = true;
                    settings2.Indent = true;

                    using (XmlWriter writer = XmlWriter.Create(ms,settings2))
                    {
                        lXDoc.WriteTo(writer);
                    }

                    // The stream is rewound so LoadLayout reads the XML from the start.
                    ms.Position = 0;
                    _Grid.LoadLayout(ms);

                    //Parcours des colonnes qu'on a ajouté à l'affichage pour leur rajouter leur paramétrage
                    foreach (LayoutColumn col in lOriginalColumns.Where(x => x.PresentInXML == false).ToList())
                    {
                        GridViewDataColumn lnewcol = lremote.Columns[col.ColumnName];
                        _Grid.Columns.Add(lnewcol);
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }

}
