/*
 * Bundles the outcome of a user action: a success flag, a list of messages to show and the dialog
 * button chosen, which stays DialogResult.None until set.
 */
using System.Windows.Forms;

namespace FenneTix.Erreur
{
    public class ActionResult
    {
        private bool _Success;
        private ApplicationMessages _Messages;
        private DialogResult _DialogResult;

        public ActionResult()
        {
            // A result counts as failed until a caller marks it successful, and the message list
            // is never null at creation.
            _Success = false;
            _Messages = new ApplicationMessages();
        }

        public bool Success
        {
            get => _Success;
            set => _Success = value;
        }

        public ApplicationMessages Messages
        {
            get => _Messages;
            set => _Messages = value;
        }

        public DialogResult DialogResult
        {
            get => _DialogResult;
            set => _DialogResult = value;
        }

    }
}
