/*
 * Date picker control that pairs a masked text box with a calendar button and keeps the chosen
 * date in the nullable _selectedDate. Every input path goes through ChangeSelectedDate: the two
 * properties, the calendar dialog and validation of the text box. ChangeSelectedDate stores the
 * date and raises SelectedDateChanged only when the value actually differs. DateTime.MinValue
 * stands for no date: SelectedDate returns it when nothing is set and turns it back into null when
 * it is assigned.
 */
using MaskedDateEntryControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenneTix
{
    [DefaultBindingProperty("SelectedDate")]
    public partial class ucDateSelection : UserControl
    {
        /// <summary>
        /// Read as null-or-date through NullableSelectedDate and as MinValue-or-date through
        /// SelectedDate; only ChangeSelectedDate writes it.
        /// </summary>
        private DateTime? _selectedDate;

        private bool _Changed;

        public ucDateSelection()
        {
            InitializeComponent();
            _Changed = false;
        }

        public DateTime? NullableSelectedDate
        {
            get
            {
                // A stored MinValue is reported as null, matching the convention of SelectedDate.
                if (_selectedDate.HasValue && _selectedDate.Value != DateTime.MinValue)
                {
                    return _selectedDate;
                }

                return null;
            }

            set
            {
                // SelectedDateChanged fires inside this call, before the next line updates the
                // text box, so handlers see the new property value while txtDate2 still shows the
                // old text.
                ChangeSelectedDate(value);

                txtDate2.DateValue = _selectedDate;

                if (_Changed)
                {
                    ExecSelectedDateChanged();
                }
            }
        }

        public DateTime SelectedDate
        {
            get
            {
                if (_selectedDate.HasValue)
                {
                    return _selectedDate.Value;
                }

                return DateTime.MinValue;
            }

            set
            {
                // Assigning MinValue clears the selection and empties the text box instead of
                // displaying that minimum date.
                if (value != DateTime.MinValue)
                {
                    ChangeSelectedDate(value);

                    txtDate2.DateValue = value;

                    if (_Changed)
                    {
                        ExecSelectedDateChanged();
                    }
                }
                else
                {
                    ChangeSelectedDate(null);

                    txtDate2.DateValue = null;

                    if (_Changed)
                    {
                        ExecSelectedDateChanged();
                    }
                }
            }
        }

        public event EventHandler SelectedDateChanged;

        private void btnCalendrier_Click(object sender, EventArgs e)
        {
            frmCalendarToolWindow frmCalendar = new frmCalendarToolWindow();

            // On Cancel the dialog's choice is ignored and the current selection is kept.
            if (frmCalendar.ShowDialog() == DialogResult.OK)
            {
                ChangeSelectedDate(frmCalendar.SelectedDate.Value);

                txtDate2.DateValue = frmCalendar.SelectedDate.Value;

                if (_Changed)
                {
                    ExecSelectedDateChanged();
                }
            }
            // ShowDialog does not dispose the form when it closes, hence the explicit Dispose.
            frmCalendar.Dispose();
        }

        private void txtDate2_Validated(object sender, EventArgs e)
        {
            errorProviderDate.SetError(this.txtDate2, this.txtDate2.ErrorMessage);

            // Whatever DateValue now holds, null included, replaces the current selection.
            ChangeSelectedDate(txtDate2.DateValue);

            if (_Changed)
            {
                ExecSelectedDateChanged();
            }
        }

        private void txtDate2_InvalidDateEntered(object sender, InvalidDateTextEventArgs e)
        {
            // Only shows the text box's message; the selected date keeps its previous value.
            errorProviderDate.SetError(this.txtDate2, this.txtDate2.ErrorMessage);
        }

        #region Méthodes privées
        private void ChangeSelectedDate(DateTime? date)
        {
            // Nullable equality: two nulls count as unchanged, and dates differing only in time of
            // day count as changed.
            bool changed = date != _selectedDate;

            _selectedDate = date;

            // The single & evaluates both sides; the event is raised only when there are
            // subscribers and a real change, so re-assigning the same date stays silent.
            if (SelectedDateChanged != null & changed)
            {
                SelectedDateChanged(this, new EventArgs());
            }
        }

        private void ExecSelectedDateChanged()
        {
        }

        /// <summary>
        /// Write-only; disabling the button too keeps the calendar dialog from changing a read-only
        /// date.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                txtDate2.ReadOnly = value;

                btnCalendrier.Enabled = !value;
            }
        }
        #endregion
    }
}
