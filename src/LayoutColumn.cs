/*
 * Wraps a grid data column with its name, a type name string and a flag that says whether a saved
 * layout mentions the column. The type name is found by testing the column against a fixed list of
 * grid column classes in order. Layout loading compares this name with the element names in the
 * layout XML and sets the flag for each column it matches.
 */
using Telerik.WinControls.UI;


namespace FenneTix
{
    namespace Controles
    {    
        public class LayoutColumn
        {
            public LayoutColumn(GridViewDataColumn column)
            {
                ColumnName = column.Name;
                // Computed once from the column's runtime class. It is not refreshed if Column is
                // replaced later.
                ColumnType = GetColumnTypeName(column);
                Column = column;
                // Starts false, so a column counts as unmatched until a layout lookup marks it.
                // Columns still false after loading are added back to the grid separately.
                PresentInXML = false;
            }

            public string ColumnName
            {
                get;
                set;
            }

            public string ColumnType
            {
                get;
                set;
            }

            public GridViewDataColumn Column
            {
                get;
                set;
            }

            public bool PresentInXML
            {
                get;
                set;
            }

            // Get the column type
            string GetColumnTypeName(GridViewColumn column)
            {
                // Fallback for a column that is none of the listed classes. Because 'is' also
                // matches subclasses and the first true test wins, a custom class derived from
                // GridViewTextBoxColumn returns "GridViewTextBoxColumn".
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

                // Layout matching checks whether the XML element name contains this string. The
                // names must therefore match the layout's element names: "GridViewDecimalColumn"
                // matches an element of that name.
                return lResult;
            }
        }
    }
}
