/*
 * Shows a collection of application messages in a Telerik grid, with a toolbar of per-type toggle
 * buttons that hide or show rows, and exports the grid to a temporary XLSX file. Assigning
 * ApplicationMessages or adding a message rebinds the grid through ObjectsToControls, which
 * rebuilds the type buttons and then applies row visibility. The buttons and the rows share the
 * _typesVisibility array, indexed by the integer value of a message type, which the button Tag and
 * the grid's Type cell both hold. Both export paths record the file name and open flag in fields
 * that the shared completion handler reads.
 */
using Telerik.WinControls.Export;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;



namespace FenneTix.Erreur
{
    [Docking(DockingBehavior.Ask)]
    public partial class ApplicationMessageViewer : UserControl
    {

        /// <summary>
        /// Read by the completion handler to decide whether to start a process on the exported
        /// file.
        /// </summary>
        private bool _exportFileOpen;

        #region "Plublic section"

        #region "Constructor"
        public ApplicationMessageViewer()
        {
            // Must run first so the grid and toolbar exist before any property touches them.
            this.InitializeComponent();

            this._messages = new ApplicationMessages();
        }

        #endregion

        #region "Events"
        #region "SelectionChanged"
        /// <summary>
        /// These attributes expose the event in the designer's property grid under Configuration.
        /// </summary>
        [Category("Configuration")]
        [Browsable(true)]
        [Description("Fire when the current selection changes")]
        public event SelectionChangedHandler SelectionChanged;
        public delegate void SelectionChangedHandler(object sender,EventArgs e);
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            // Raised only when there are subscribers.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }
        private void GvMessagesSelectionChanged(object sender, EventArgs e)
        {
            // Re-raised with the viewer as sender, not the grid, so subscribers see this control.
            this.OnSelectionChanged(e);
        }
        #endregion
        #endregion
        #region "Properties"
        #region "MultiSelect"
        [Category("Configuration")]
        [Browsable(true)]
        [Description("Gets or sets a value indicating whether the user is allowed to select more than one row at a time.")]
        public bool MultiSelect
        {
            get
            {
                return this.gvMessages.MultiSelect;
            }
            set
            {
                this.gvMessages.MultiSelect = value;
            }
        }
        #endregion
        #region "EnableTypeSelectionDisplay"
        [Category("Configuration")]
        [Browsable(true)]
        [Description("Enabling or Disabling the type selection buttons.")]
        public bool EnableTypeSelectionDisplay
        {
            get
            {
                return this.toolStripTypeSelectionDisplay.Visible;
            }
            set
            {
                // Only hides the toolbar; the buttons' checked states still filter the rows.
                this.toolStripTypeSelectionDisplay.Visible = value;
            }
        }
        #endregion
        #region "EnableFiltering"
        [Category("Configuration")]
        [Browsable(true)]
        [Description("Enabling or Disabling the filter content.")]
        public bool EnableFiltering
        {
            get
            {
                return this.gvMessages.EnableFiltering;
            }
            set
            {
                this.gvMessages.EnableFiltering = value;
                // Rebuilding the buttons also recomputes their counts and checked states, which the
                // rows then follow.
                this.SetTypeSelectionButtons();
                this.ShowSelectedTypeRows();
            }
        }
        #endregion

        #region "TypeSelectionDisplayMode"
        [Category("Configuration")]
        [Browsable(true)]
        [Description("Enabling or Disabling the type selection buttons.")]
        public TypeSelectionDisplayModes TypeSelectionDisplayMode
        {
            get
            {
                return this._typeSelectionDisplayMode;
            }
            set
            {
                // Only stored here; the icon size changes the next time the buttons are rebuilt,
                // for example on the next message added.
                this._typeSelectionDisplayMode = value;
            }
        }
        #endregion

        #region "ShowTitleColumn"
        [Category("Configuration")]
        [Browsable(true)]
        [Description("Show or hide title column.")]
        public bool ShowTitleColumn
        {
            get
            {
                return _showTitleColumn;
            }
            set
            {
                this._showTitleColumn = value;
                // Applied at once to the column named Titre.
                this.ShowHideTitleColumn();
            }
        }
        #endregion

        #region "SelectedRows"
        public GridViewSelectedRowsCollection SelectedRows
        {
            get
            {
                // Returns the grid's own collection, so it reflects later selection changes.
                return this.gvMessages.SelectedRows;
            }
        }
        #endregion
        #region "ApplicationMessages"
        public ApplicationMessages ApplicationMessages
        {
            get
            {
                return this._messages;
            }
            set
            {
                // A null value is accepted: ObjectsToControls then empties the grid and returns
                // without rebuilding the buttons.
                this._messages = value;
                this.ObjectsToControls();
            }
        }
        #endregion

        #endregion
        #region "Methods"
        public void AddApplicationMessage(ApplicationMessage applicationMessage)
        {
            // Lets a message be added even after ApplicationMessages was set to null.
            if (this._messages == null)
            {
                this._messages = new ApplicationMessages();
            }
            this._messages.Add(applicationMessage);
            // Every addition fully rebinds, which clears column filters, selection and any toggles
            // the user made on the type buttons.
            this.ObjectsToControls();
        }

        public void AddApplicationMessage(string text, string caption, ApplicationMessageType.Types type)
        {
            this.AddApplicationMessage(new ApplicationMessage(text, caption, type));
        }

        #region "ExportMessages"

        public void ExportMessages(bool OpenFile = true, System.ComponentModel.ProgressChangedEventHandler ProgressionHandler=null,
            System.ComponentModel.AsyncCompletedEventHandler CompletedHandler=null)
        {
            // GetTempPath ends with a directory separator, so this yields a unique temp-folder
            // path such as Temp\<guid>.xlsx.
            string fileName = Path.GetTempPath() + Guid.NewGuid() + ".xlsx";
            GridViewSpreadExport spreadExporter = new GridViewSpreadExport(this.gvMessages);
            spreadExporter.RadGridViewToExport = this.gvMessages;
            spreadExporter.ExportFormat = SpreadExportFormat.Xlsx;
            // Exports the cell values without the grid's styling.
            spreadExporter.ExportVisualSettings = false;
            spreadExporter.FileExportMode = FileExportMode.CreateOrOverrideFile;
            if (ProgressionHandler != null)
            {
                spreadExporter.AsyncExportProgressChanged += ProgressionHandler;
            }
            if (CompletedHandler != null)
            {
                spreadExporter.AsyncExportCompleted += CompletedHandler;
            }
            // Attached after the caller's handler, so the caller's completion code runs before the
            // file is opened.
            spreadExporter.AsyncExportCompleted += spreadExporter_AsyncExportCompleted;
            SpreadExportRenderer spreadExportRenderer = new SpreadExportRenderer();

            // Recorded before the export starts, since the completion handler can run before
            // this method returns.
            this._exportFileOpen = OpenFile;
            this._exportFileName = fileName;
            spreadExporter.RunExportAsync(fileName, spreadExportRenderer);
        }

        /// <summary>
        /// Both export paths write the two fields, so this handler acts on whichever export was
        /// started last.
        /// </summary>
        private void spreadExporter_AsyncExportCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Skips opening when opening was not requested or no export has set a file name yet.
            if (this._exportFileOpen && !string.IsNullOrEmpty(this._exportFileName))
            {
                System.Diagnostics.Process.Start(this._exportFileName);
            }
        }
        #endregion
        #endregion
        #endregion

        #region "Message management"

        #region "Fields"

        /// <summary>
        /// The enum values equal the icon sizes in pixels, 16 and 32, of the two image lists.
        /// </summary>
        private ApplicationMessageViewer.TypeSelectionDisplayModes _typeSelectionDisplayMode = TypeSelectionDisplayModes.Small;
        public enum TypeSelectionDisplayModes
        {
            Small = 16,
            Medium = 32,
        }
        /// <summary>
        /// One slot per message type, indexed by the type's integer value; values outside 0 to 3
        /// would fail here and in the image lists.
        /// </summary>
        private bool[] _typesVisibility = new bool[4];
        /// <summary>
        /// Sets the order of the toolbar buttons, not their indices; it is refilled on each
        /// rebuild.
        /// </summary>
        private List<ApplicationMessageType.Types> _types = new List<ApplicationMessageType.Types>();
        private ApplicationMessages _messages = new ApplicationMessages();
        private bool _enableSelectAllTypes = true;
        private string _exportFileName = "";
        #endregion

        #region "Other methods"
        private void Clear()
        {
            // Empties the grid before rebinding.
            this.gvMessages.DataSource = null;
        }
        private void ObjectsToControls()
        {
            this.Clear();
            if (this._messages == null)
            {
                return;
            }
            this.gvMessages.DataSource = this._messages;
            // Drops any header filters the user set, so the type buttons are the only row filter
            // after a rebind.
            this.gvMessages.FilterDescriptors.Clear();
            this.gvMessages.BestFitColumns();
            this.gvMessages.ClearSelection();
            this.SetTypeSelectionButtons();
            this.ShowSelectedTypeRows();
        }
        private void SetTypeSelectionButtons()
        {
            // Display order is Error, Warning, Message, Confirmation; each button's icon and
            // visibility slot come from the enum value instead.
            _types.Clear();
            _types.Add(ApplicationMessageType.Types.Error);
            _types.Add(ApplicationMessageType.Types.Warning);
            _types.Add(ApplicationMessageType.Types.Message);
            _types.Add(ApplicationMessageType.Types.Confirmation);
            ImageList imgList;
            switch (this._typeSelectionDisplayMode)
            {
                case TypeSelectionDisplayModes.Small:
                    imgList = this.imgListMessage16px;
                    break;
                case TypeSelectionDisplayModes.Medium:
                    imgList = this.imgListMessage32px;
                    break;
                // Any value other than Small falls back to the 32-pixel icons.
                default:
                    imgList = this.imgListMessage32px;
                    break;

            }
            // Old buttons are discarded with their Click handlers; new ones are created below.
            this.toolStripTypeSelectionDisplay.Items.Clear();
            foreach (ApplicationMessageType.Types type in _types)
            {
                ToolStripButton button = new ToolStripButton();
                int typeCount = 0;
                if (this._messages != null)
                {
                    typeCount = this._messages.CountType(type);
                }
                // The enum value indexes the image list, so the types must line up with the list's
                // image order.
                button.Image = imgList.Images[((int)type)];
                button.ImageScaling = ToolStripItemImageScaling.None;
                button.Name = type.ToString();
                button.Tag = (int)type;
                // With three errors the button reads the type's FR name followed by (3).
                button.Text = ApplicationMessageType.Name(type, "FR") + " (" + typeCount.ToString() + ")";
                button.Click += new EventHandler(this.ToolStripButtonClick);
                // Types with no messages start unchecked, so their rows are hidden; this resets
                // any earlier user toggle.
                button.Checked = typeCount > 0;
                this._typesVisibility[((int)button.Tag)] = button.Checked;
                // When _enableSelectAllTypes is false, buttons for types with no messages are
                // hidden too.
                if (!this._enableSelectAllTypes)
                {
                    button.Visible = (typeCount > 0);
                }

                // A separator goes before every button but the first: four buttons, three
                // separators.
                if (this.toolStripTypeSelectionDisplay.Items.Count > 0)
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    separator.Name = "toolStripSeparator" + ((int)type);
                    separator.Size = new Size(6, 39);

                    this.toolStripTypeSelectionDisplay.Items.Add(separator);
                }
                this.toolStripTypeSelectionDisplay.Items.Add(button);
            }
        }
        private void ToolStripButtonClick(object sender, EventArgs e)
        {
            ToolStripButton button = ((ToolStripButton)sender);
            // CheckOnClick is not set, so the toggle is done here.
            button.Checked = !button.Checked;
            // The Tag holds the type's integer value set when the button was built.
            this._typesVisibility[((int)button.Tag)] = button.Checked;
            this.ShowSelectedTypeRows();
        }
        private void ShowSelectedTypeRows()
        {
            foreach (GridViewRowInfo row in this.gvMessages.Rows)
            {
                // The Type cell holds the bound TypeIndex value, used as the index into the
                // visibility slots.
                row.IsVisible = _typesVisibility[((int)row.Cells["Type"].Value)];
            }
            // Refits columns to the rows that remain visible.
            this.gvMessages.BestFitColumns();
        }

        #region "Events"
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only the Type column uses image cells; the grid always shows 16-pixel icons,
            // whatever the toolbar mode.
            if (e.CellElement is GridImageCellElement)
            {
                (e.CellElement as LightVisualElement).Image = this.imgListMessage16px.Images[(int)e.CellElement.Value];
            }
        }
        #endregion





        #region "ShowHideTitleColumn"

        private bool _showTitleColumn = true;
        private void ShowHideTitleColumn()
        {
            // The name must match the column Name set in InitializeComponent.
            this.gvMessages.Columns["Titre"].IsVisible = this._showTitleColumn;
        }
        #endregion
        #endregion

        
        #endregion

        private void gvMessages_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            GridCellElement gridCellElement = e.ContextMenuProvider as GridCellElement;
            // Outside data cells, in the filter row or on the header row, the grid's own menu is
            // left in place.
            if (gridCellElement == null || gridCellElement.RowInfo is GridViewFilteringRowInfo ||
                gridCellElement.RowInfo is GridViewTableHeaderRowInfo)
            {
                return;
            }
            e.ContextMenu = this.gvContextMenu.DropDown;
        }

        /// <summary>
        /// Does the same as ExportMessages with the file always opened and no progress or
        /// completion callbacks.
        /// </summary>
        private void menuExportXLS_Click(object sender, EventArgs e)
        {
            string fileName = Path.GetTempPath() + Guid.NewGuid() + ".xlsx";

            GridViewSpreadExport spreadExporter = new GridViewSpreadExport(this.gvMessages)
            {
                RadGridViewToExport = this.gvMessages,
                ExportFormat = SpreadExportFormat.Xlsx,
                ExportVisualSettings = false,
                FileExportMode = FileExportMode.CreateOrOverrideFile
            };
            this._exportFileOpen = true;
            this._exportFileName = fileName;
            spreadExporter.AsyncExportCompleted += spreadExporter_AsyncExportCompleted;
            SpreadExportRenderer spreadExportRenderer = new SpreadExportRenderer();

            spreadExporter.RunExportAsync(fileName, spreadExportRenderer);
        }


    }
}
