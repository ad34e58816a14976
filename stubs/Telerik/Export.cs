// Stand-in for Telerik's grid export (Telerik.WinControls.Export, Telerik.WinControls.UI.Export): writes a
// RadGridView's header texts and rows to an .xlsx file, at once or on a background worker, through the
// spreadsheet stand-in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.WinControls.UI.Export
{
    /// <summary>Whether columns or rows whose IsVisible is false are exported.</summary>
    public enum HiddenOption
    {
        ExportAlways,
        DoNotExport
    }
}

namespace Telerik.WinControls.Export
{
    public enum SpreadExportFormat
    {
        Xlsx
    }

    public enum FileExportMode
    {
        CreateOrOverrideFile
    }

    /// <summary>Puts the exported table into a worksheet and writes it as an .xlsx file.</summary>
    public class SpreadExportRenderer
    {
        internal void Render(List<object[]> table, string fileName, Action<int> progress)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            for (int row = 0; row < table.Count; row++)
            {
                for (int column = 0; column < table[row].Length; column++)
                {
                    worksheet.Cells[row, column].SetValue(table[row][column]);
                }
                progress?.Invoke((row + 1) * 100 / table.Count);
            }
            using (FileStream output = File.Create(fileName))
            {
                new XlsxFormatProvider().Export(workbook, output);
            }
        }
    }

    /// <summary>Exports the grid's columns (header texts first) and its rows that pass the filters.</summary>
    public class GridViewSpreadExport
    {
        public GridViewSpreadExport(RadGridView radGridViewToExport)
        {
            RadGridViewToExport = radGridViewToExport;
        }

        public RadGridView RadGridViewToExport { get; set; }

        public SpreadExportFormat ExportFormat { get; set; }

        /// <summary>Cell values are exported; the grid's colours and fonts are not.</summary>
        public bool ExportVisualSettings { get; set; }

        public HiddenOption HiddenColumnOption { get; set; } = HiddenOption.DoNotExport;

        public HiddenOption HiddenRowOption { get; set; } = HiddenOption.DoNotExport;

        public FileExportMode FileExportMode { get; set; }

        public event ProgressChangedEventHandler AsyncExportProgressChanged;

        public event AsyncCompletedEventHandler AsyncExportCompleted;

        public void RunExport(string fileName, SpreadExportRenderer renderer)
        {
            renderer.Render(Table(), fileName, null);
        }

        /// <summary>
        /// Reads the grid now, then writes the file on a background worker; progress and completion are raised
        /// on the caller's synchronization context (the UI thread when started from it).
        /// </summary>
        public void RunExportAsync(string fileName, SpreadExportRenderer renderer)
        {
            List<object[]> table = Table();
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += (s, e) => renderer.Render(table, fileName, worker.ReportProgress);
            worker.ProgressChanged += (s, e) => AsyncExportProgressChanged?.Invoke(this, e);
            worker.RunWorkerCompleted += (s, e) => AsyncExportCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, null));
            worker.RunWorkerAsync();
        }

        private List<object[]> Table()
        {
            List<GridViewDataColumn> columns = RadGridViewToExport.Columns.Where(c => c.IsVisible || HiddenColumnOption == HiddenOption.ExportAlways).ToList();
            List<object[]> table = new List<object[]> { columns.Select(c => (object)c.HeaderText).ToArray() };
            table.AddRange(RadGridViewToExport.ChildRows.Where(r => r.IsVisible || HiddenRowOption == HiddenOption.ExportAlways)
                .Select(r => columns.Select(c => c.GetValue(r.DataBoundItem)).ToArray()));
            return table;
        }
    }
}
