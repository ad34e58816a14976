/*
 * Holds the time text that was rejected and a message for reporting it. The message keeps its
 * French default unless the two-argument constructor or the setter replaces it.
 */
using System;

namespace FenneTix
{
    namespace Controles.MaskedTimeBox
    {
        public class InvalidTimeTextEventArgs : EventArgs
        {

            public InvalidTimeTextEventArgs(string InvalidDateString)
            {
                _InvalidDateString = InvalidDateString;
            }

            /// <summary>
            /// Chains to the one-argument constructor, so the text is stored before the given
            /// message replaces the default.
            /// </summary>
            public InvalidTimeTextEventArgs(string InvalidDateString, string Message)
                : this(InvalidDateString)
            {
                _Message = Message;
            }


            private string _Message = "L'heure entrée n'est pas correcte.";

            public string Message
            {
                get { return _Message; }
                set { _Message = value; }
            }

            private string _InvalidDateString = "";

            /// <summary>
            /// Read-only: the text can only be set through a constructor.
            /// </summary>
            public string InvalidDateString
            {
                get { return _InvalidDateString; }
            }
        }
    }
}
