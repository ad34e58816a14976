// Stand-in for the outside dialog MaskedDateEntryControl.frmCalendarToolWindow: only the members
// ucDateSelection uses.
using System;
using System.Windows.Forms;

namespace MaskedDateEntryControl
{
    /// <summary>
    /// Small dialog to pick a date on a calendar.
    /// </summary>
    public class frmCalendarToolWindow : Form
    {
        private readonly MonthCalendar calendrier = new MonthCalendar { MaxSelectionCount = 1, Location = new System.Drawing.Point(0, 0) };

        public frmCalendarToolWindow()
        {
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnAnnuler = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(calendrier.Width - 160, calendrier.Height + 5, 75, 23);
            btnAnnuler.SetBounds(calendrier.Width - 80, calendrier.Height + 5, 75, 23);
            Controls.AddRange(new Control[] { calendrier, btnOK, btnAnnuler });
            AcceptButton = btnOK;
            CancelButton = btnAnnuler;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(calendrier.Width, calendrier.Height + 33);
        }

        /// <summary>
        /// The chosen date when the dialog closed with OK, else null.
        /// </summary>
        public DateTime? SelectedDate
        {
            get { return DialogResult == DialogResult.OK ? calendrier.SelectionStart.Date : (DateTime?)null; }
        }
    }
}
