using System.Collections.Generic;
using System.Windows.Forms;

namespace FenneTix.Fenetres
{
    /// <summary>
    /// Keeps at most one open form per key, where the key is the form's Name followed by an id.
    /// Asking again for a key that is already open brings that form to the front and does not open
    /// a second copy.
    /// </summary>
    public class FenetreInstanceUnique
    {
        /// <summary>
        /// Maps each key to its open form. A key is added by RegisterForm and removed by
        /// FormClosed, so the map holds only forms that are still open.
        /// </summary>
        private Dictionary<string, object> _objectList;

        public FenetreInstanceUnique()
        {
            _objectList = new Dictionary<string, object>();
        }

        /// <summary>
        /// Retourne le nomnre de fenêtres ouvertent dans le système
        /// </summary>
        public int Count
        {
            get
            {
                return _objectList.Count;
            }
        }
        /// <summary>
        /// Montre la fenêtre si elle n'est pas déjà ouverte et fera spécifié est mise à premier plane
        /// </summary>
        /// <param name="userControl">Controle utilisateur de la fenêtre qui lance la commande</param>
        /// <param name="formToOpen">Formualir qui sera show du control lance la commande</param>
        /// <param name="id">Identifiants de la fenêtre a présenter pour en mettre plusieurs occurences</param>
        public void Show(UserControl userControl, Form formToOpen, int id = -1)
        {
            // Takes the owner from the control's parent form. A control that is not yet placed on
            // a form has no ParentForm, and the owner overload then fails on the cursor
            // assignment.
            Show(userControl.ParentForm, formToOpen, id);
        }
        /// <summary>
        /// Montre la fenêtre si elle n'est pas déjà ouverte et fera spécifié est mise à premier plane
        /// </summary>
        /// <param name="owner">Fenêtre parent qui lance la commande</param>
        /// <param name="formToOpen">Formualir qui sera show du control lance la commande</param>
        /// <param name="id">Identifiants de la fenêtre a présenter pour en mettre plusieurs occurences</param>
        public void Show(Form owner, Form formToOpen, int id = -1)
        {
            // Shows a wait cursor on the owner while the form is looked up and opened. The cursor
            // goes back to Default only if nothing in between throws.
            owner.Cursor = Cursors.WaitCursor;
            // With the default id of -1, a form named "FrmClient" gets the key "FrmClient-1". Two
            // different ids for the same form name give two keys, so two copies can be open at
            // once.
            string lKey = BuildKey(formToOpen.Name, id);
            if (_objectList.ContainsKey(lKey))
            {
                Form lForm = (Form)_objectList[lKey];
                // The form passed in is not shown when another copy is already open under the same
                // key, and the caller keeps ownership of it.
                lForm.Activate();
            }
            else
            {
                // RegisterForm returns false when the form is null. That check runs only after
                // formToOpen.Name has already been read, so a null form fails before reaching it.
                if (RegisterForm(formToOpen, id))
                {
                    // On mémorise la clef du dictionnary dans le Tag de la form pour facilité du remove dans FormClosed
                    formToOpen.Tag = lKey;
                    formToOpen.FormClosed += FormClosed;
                    formToOpen.StartPosition = FormStartPosition.CenterParent;
                    formToOpen.Show(owner);
                }
            }
            owner.Cursor = Cursors.Default;
        }   
        /// <summary>
        /// Montre la fenêtre si elle n'est pas déjà ouverte et fera spécifié est mise à premier plane
        /// </summary>
        /// <param name="owner">Fenêtre parent qui lance la commande</param>
        /// <param name="formToOpen">Formualir qui sera show du control lance la commande</param>
        /// <param name="id">Identifiants de la fenêtre a présenter pour en mettre plusieurs occurences</param>
        public void Show(Form owner, Form formToOpen, string id)
        {
            owner.Cursor = Cursors.WaitCursor;
            // A string id is appended unchanged, so "FrmClient" with id "12" gives "FrmClient12".
            // The int overload builds the same key for id 12, so both overloads share one entry.
            string lKey = BuildKey(formToOpen.Name, id);
            if (_objectList.ContainsKey(lKey))
            {
                Form lForm = (Form)_objectList[lKey];
                lForm.Activate();
            }
            else
            {
                if (RegisterForm(formToOpen, id))
                {
                    // On mémorise la clef du dictionnary dans le Tag de la form pour facilité du remove dans FormClosed
                    formToOpen.Tag = lKey;
                    formToOpen.FormClosed += FormClosed;
                    formToOpen.StartPosition = FormStartPosition.CenterParent;
                    formToOpen.Show(owner);
                }
            }
            owner.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Montre la fenêtre si elle n'est pas déjà ouverte et fera spécifié est mise à premier plane
        /// </summary>
        /// <param name="owner">Fenêtre parent qui lance la commande</param>
        /// <param name="formToOpen">Formualir qui sera show du control lance la commande</param>
        /// <param name="id">Identifiants de la fenêtre a présenter pour en mettre plusieurs occurences</param>
        public DialogResult ShowDialog(Form owner, Form formToOpen, int id = -1)
        {
            // Returns None when an already open copy was only brought to the front, so the caller
            // cannot treat that result as a user choice.
            DialogResult lResult = DialogResult.None;
            owner.Cursor = Cursors.WaitCursor;
            string lKey = BuildKey(formToOpen.Name, id);
            // An existing copy is only activated here and is not shown modally, so this call
            // returns at once in that case.
            if (_objectList.ContainsKey(lKey))
            {
                Form lForm = (Form)_objectList[lKey];
                lForm.Activate();
            }
            else
            {
                if (RegisterForm(formToOpen, id))
                {
                    // On mémorise la clef du dictionnary dans le Tag de la form pour facilité du remove dans FormClosed
                    formToOpen.Tag = lKey;
                    formToOpen.FormClosed += FormClosed;
                    // This call blocks until the dialog closes. By then FormClosed has already
                    // removed the key, so the same form can be asked for again right after.
                    lResult = formToOpen.ShowDialog(owner);
                }
            }
            // The owner's cursor stays as a wait cursor for as long as the modal dialog is open.
            owner.Cursor = Cursors.Default;
            return lResult;
        }

        /// <summary>
        /// Ferme tout les fenêtres ouvertent avec ce système
        /// </summary>
        public void CloseAll()
        {
            // Copies the forms into a list first. Each Close raises FormClosed, which removes an
            // entry from the dictionary, and removing entries while enumerating the dictionary
            // directly would throw.
            List<Form> lListForms = new List<Form>();
            foreach (KeyValuePair<string, object> entry in _objectList)
            {
                lListForms.Add((Form)entry.Value);
            }

            foreach (Form lForm in lListForms)
            {
                // A form whose FormClosing handler cancels the close stays open and stays
                // registered.
                lForm.Close();
            }
        }

        /// <summary>
        /// Removes the closed form's entry using the key that Show stored in Tag. A form whose Tag
        /// was later cleared or replaced would throw here or miss its entry.
        /// </summary>
        private void FormClosed(object sender, FormClosedEventArgs e)
        {
            string lKey = "";
            if (sender is Form)
            {
                lKey = ((Form)sender).Tag.ToString();
            }
            if (!string.IsNullOrEmpty(lKey))
            {
                if (_objectList.ContainsKey(lKey))
                {
                    _objectList.Remove(lKey);
                }
            }
        }

        /// <summary>
        /// Add throws if the key is already present. Callers check ContainsKey first, so that never
        /// happens through Show or ShowDialog.
        /// </summary>
        private bool RegisterForm(Form formToRegister, int id)
        {
            bool lAdded = false;
            if (formToRegister != null)
            {
                string lKey = BuildKey(formToRegister.Name, id);
                _objectList.Add(lKey, formToRegister);
                lAdded = true;
            }
            return lAdded;
        }  
      
        private bool RegisterForm(Form formToRegister, string id)
        {
            bool lAdded = false;
            if (formToRegister != null)
            {
                string lKey = BuildKey(formToRegister.Name, id);
                _objectList.Add(lKey, formToRegister);
                lAdded = true;
            }
            return lAdded;
        }
        private string BuildKey(string formName, int id)
        {
            // No separator is placed between the name and the id, so "Frm1" with id 2 and "Frm"
            // with id 12 both give "Frm12".
            return formName + id.ToString();
        }
        private string BuildKey(string formName, string id)
        {
            return formName + id;
        }
    }
}
