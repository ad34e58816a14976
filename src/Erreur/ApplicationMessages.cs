/*
 * Collects ApplicationMessage items and adds shortcuts to build messages of a given severity and
 * to count or test for a severity. Single additions skip null messages and null exceptions, and
 * each addition goes to the end of the list. The string-based count and test forms match the enum
 * name text and are marked obsolete in favour of the typed ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenneTix.Erreur
{
    public class ApplicationMessages : List<ApplicationMessage>
    {
        public ApplicationMessages()
        {
        }

        public ApplicationMessages(ApplicationMessage applicationMessage)
        {
            Add(applicationMessage);
        }

        public ApplicationMessages(string text, string caption, ApplicationMessageType.Types type)
        {
            Add(new ApplicationMessage(text, caption, type));
        }

        public ApplicationMessages(Exception exception)
        {
            Add(new ApplicationMessage(exception));
        }

        /// <summary>
        /// This hides List.Add rather than overriding it, so the null check only runs when called
        /// through an ApplicationMessages reference; through a List&lt;ApplicationMessage&gt;
        /// reference the base Add runs.
        /// </summary>
        public new void Add(ApplicationMessage applicationMessage)
        {
            if (applicationMessage != null)
            {
                // Inserting at index Count appends to the end, like a normal add.
                Insert(Count, applicationMessage);
            }
        }

        public void Add(string text, string caption, ApplicationMessageType.Types type)
        {
            Add(new ApplicationMessage(text, caption, type));
        }

        /// <summary>
        /// A null exception adds nothing instead of creating an empty message.
        /// </summary>
        public void Add(Exception exception)
        {
            if (exception != null)
            {
                Insert(Count, new ApplicationMessage(exception));
            }
        }
        /// <summary>
        /// Passes straight to the base list, so items are appended without the null filtering of
        /// Add.
        /// </summary>
        public new void AddRange(List<ApplicationMessage> applicationMessages)
        {
            base.AddRange(applicationMessages);
        }

        public void AddConfirmation(string text, string caption = "")
        {
            Add(new ApplicationMessage(text, caption, ApplicationMessageType.Types.Confirmation));
        }

        public void AddError(string text, string caption = "")
        {
            Add(new ApplicationMessage(text, caption, ApplicationMessageType.Types.Error));
        }

        public void AddMessage(string text, string caption = "")
        {
            Add(new ApplicationMessage(text, caption, ApplicationMessageType.Types.Message));
        }

        public void AddWarning(string text, string caption = "")
        {
            Add(new ApplicationMessage(text, caption, ApplicationMessageType.Types.Warning));
        }

        public bool HasError => CountType(ApplicationMessageType.Types.Error) > 0;

        public bool HasWarning => CountType(ApplicationMessageType.Types.Warning) > 0;

        /// <summary>
        /// Sums the two counts, which scans the list twice.
        /// </summary>
        public bool HasErrorOrWarning => CountType(ApplicationMessageType.Types.Error) + CountType(ApplicationMessageType.Types.Warning) > 0;

        public bool HasType(ApplicationMessageType.Types type)
        {
            return CountType(type) > 0;
        }

        [Obsolete("Please prefer using HasType(ApplicationMessageType.Types type) function")]
        public bool HasType(string type)
        {
            return CountType(type) > 0;
        }

        public int CountType(ApplicationMessageType.Types type)
        {
            // An empty list returns 0 without running the LINQ count.
            if (Count == 0)
            {
                return 0;
            }
            else
            {
                return this.Count<ApplicationMessage>(am => am.Type == type);
            }
        }

        [Obsolete("Please prefer using CountType(ApplicationMessageType.Types type) function")]
        public int CountType(string type)
        {
            // Matches the enum's English member name exactly and case-sensitively, so "Warning"
            // counts warnings but "warning" or "Avertissements" count nothing.
            return this.Count<ApplicationMessage>(am => am.Type.ToString() == type);
        }
    }
}
