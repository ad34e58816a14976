// Stand-in for the outside control MaskedDateEntryControl.MaskedDateTextBox (with its
// InvalidDateEntryHandler delegate and InvalidDateTextEventArgs): only the members ucDateSelection uses.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace MaskedDateEntryControl
{
    /// <summary>
    /// Carries the text that is no real date.
    /// </summary>
    public class InvalidDateTextEventArgs : EventArgs
    {
        public InvalidDateTextEventArgs(string InvalidDateString)
        {
            this.InvalidDateString = InvalidDateString;
        }

        public string InvalidDateString { get; }
    }

    /// <summary>
    /// Masked text box for a day/month/year date. On validation its text is read into DateValue;
    /// a text that is no real date keeps the previous DateValue, sets ErrorMessage and raises
    /// InvalidDateEntered.
    /// </summary>
    public class MaskedDateTextBox : MaskedTextBox
    {
        public delegate void InvalidDateEntryHandler(object sender, InvalidDateTextEventArgs e);

        public event InvalidDateEntryHandler InvalidDateEntered;

        private const string FormatDate = "dd/MM/yyyy";

        private DateTime? _dateValue;

        /// <summary>
        /// Setting it shows the date; null clears the text.
        /// </summary>
        public DateTime? DateValue
        {
            get { return _dateValue; }
            set
            {
                _dateValue = value;
                ErrorMessage = "";
                Text = value.HasValue ? value.Value.ToString(FormatDate, Culture) : "";
            }
        }

        /// <summary>
        /// When true, an invalid text keeps the focus in the box.
        /// </summary>
        public bool RequireValidEntry { get; set; }

        /// <summary>
        /// Empty when the text is empty or a real date.
        /// </summary>
        public string ErrorMessage { get; private set; } = "";

        protected override void OnValidating(CancelEventArgs e)
        {
            DateTime date;
            if (MaskedTextProvider.AssignedEditPositionCount == 0)
            {
                _dateValue = null;
                ErrorMessage = "";
            }
            else if (DateTime.TryParseExact(Text, FormatDate, Culture, DateTimeStyles.None, out date))
            {
                _dateValue = date;
                ErrorMessage = "";
            }
            else
            {
                ErrorMessage = "La date entrée n'est pas correcte.";
                e.Cancel = RequireValidEntry;
                InvalidDateEntered?.Invoke(this, new InvalidDateTextEventArgs(Text));
            }

            base.OnValidating(e);
        }
    }
}
