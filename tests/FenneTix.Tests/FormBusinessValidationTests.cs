/*
 * Tests FormBusinessValidation, which runs validation methods on business objects. Each resulting
 * message is routed to the control bound to the matching object and property, through an
 * ErrorProvider. The fixture builds a form with two pages, txtVille on the first and txtNom on the
 * second, and binds txtNom to Client.Nom on the second page. Messages with no bound control are
 * collected into an ApplicationMessageBox. The tests check ErrorProvider texts, the selected page
 * and the ValidationOK results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenneTix.Erreur;
using FenneTix.Fenetres;
using Telerik.WinControls.UI;
using Xunit;

namespace FenneTix.Tests
{
    public class FormBusinessValidationTests : IDisposable
    {
        /// <summary>
        /// Business object under test: an empty Nom gives an error on Client.Nom, and Pays "?"
        /// gives a warning on Client.Pays, which has no bound control.
        /// </summary>
        public class Client
        {
            public string Nom { get; set; } = "";
            public string Pays { get; set; } = "BE";

            public BusinessObjectValidationMessages BusinessValidation()
            {
                BusinessObjectValidationMessages messages = new BusinessObjectValidationMessages();
                if (string.IsNullOrEmpty(Nom))
                {
                    messages.AddError("Client", "Nom", "Le nom est obligatoire");
                }
                if (Pays == "?")
                {
                    messages.AddWarning("Client", "Pays", "Pays inconnu");
                }
                return messages;
            }
        }

        public class Adresse
        {
            public BusinessObjectValidationMessages BusinessValidation()
            {
                BusinessObjectValidationMessages messages = new BusinessObjectValidationMessages();
                messages.AddError("Adresse", "Ville", "La ville manque");
                return messages;
            }
        }

        /// <summary>
        /// Its method is called by name through the extra list passed to Validation, not through
        /// BusinessValidation.
        /// </summary>
        public class Doublons
        {
            public BusinessObjectValidationMessages VerifierDoublon()
            {
                BusinessObjectValidationMessages messages = new BusinessObjectValidationMessages();
                messages.AddError("Client", "Nom", "Nom déjà utilisé");
                return messages;
            }
        }

        private readonly Form form = new Form();
        private readonly RadPageView pages = new RadPageView { Dock = DockStyle.Fill };
        private readonly RadPageViewPage general = new RadPageViewPage { Text = "Général" };
        private readonly RadPageViewPage detail = new RadPageViewPage { Text = "Détail" };
        private readonly RadTextBox txtNom = new RadTextBox();
        private readonly RadTextBox txtVille = new RadTextBox();
        private readonly ErrorProvider erreurs = new ErrorProvider();
        private readonly Client client = new Client();
        private readonly FormBusinessValidation validation = new FormBusinessValidation();

        public FormBusinessValidationTests()
        {
            general.Controls.Add(txtVille);
            detail.Controls.Add(txtNom);
            pages.Controls.Add(general);
            pages.Controls.Add(detail);
            form.Controls.Add(pages);
            form.Show();
            // The arguments are: the control and its property, the data source, the object and
            // property names that messages are matched against, the business object to validate,
            // and the page that holds the control.
            validation.AddDataBinding(txtNom, "Text", new BindingSource { DataSource = client }, "Client", "Nom", client, detail);
        }

        public void Dispose()
        {
            form.Dispose();
            erreurs.Dispose();
        }

        [Fact]
        public void ErrorLandsOnTheBoundControlAndSelectsItsPage()
        {
            // The first page added starts out selected, so a later change proves that validation
            // switched to the page with the error.
            Assert.Same(general, pages.SelectedPage);

            validation.Validation(erreurs);

            Assert.Equal("Le nom est obligatoire", erreurs.GetError(txtNom));
            Assert.Same(detail, pages.SelectedPage);
            Assert.False(validation.ValidationOK());
            // The only message landed on a control, so no summary box was needed.
            Assert.False(validation.MessageSansControle);

            client.Nom = "Dupont";
            validation.Validation(erreurs);
            // Once the name is filled in, a second run clears the earlier error.
            Assert.Equal("", erreurs.GetError(txtNom));
            Assert.True(validation.ValidationOK());
        }

        [Fact]
        public void MessageWithoutControlShowsTheSummaryBox()
        {
            client.Nom = "Dupont";
            client.Pays = "?";
            string[] titres = null;

            // The warning has no control, so Validation blocks on the summary box. The timer reads
            // the grid titles, written as object.property, and then closes the box.
            ModalDriver.Run(() => validation.Validation(erreurs), f => f is ApplicationMessageBox, f =>
            {
                titres = ((RadGridView)ModalDriver.Find(f, "gvMessages")).Rows.Select(r => (string)r.Cells["Titre"].Value).ToArray();
                f.Close();
            });

            Assert.Equal(new[] { "Client.Pays" }, titres);
            Assert.True(validation.MessageSansControle);
            // A warning on its own passes validation, but with true the test expects the message
            // without a control to make it fail.
            Assert.True(validation.ValidationOK());
            Assert.False(validation.ValidationOK(true));
        }

        [Fact]
        public void OptionalAndAdditionalValidationsAreRun()
        {
            client.Nom = "Dupont";
            // The Adresse object is validated too, with txtVille on the general page as the target
            // for Adresse.Ville messages.
            validation.AddOptionalValidationObject(txtVille, "Adresse", "Ville", new Adresse(), general);

            // Each pair gives an object and the name of a method that returns
            // BusinessObjectValidationMessages; here that method adds a duplicate-name error on
            // Client.Nom.
            validation.Validation(erreurs, new List<KeyValuePair<object, string>> { new KeyValuePair<object, string>(new Doublons(), "VerifierDoublon") });

            Assert.Equal("Nom déjà utilisé", erreurs.GetError(txtNom));
            Assert.Equal("La ville manque", erreurs.GetError(txtVille));
            // With errors on both pages, the detail page holding txtNom ends up selected.
            Assert.Same(detail, pages.SelectedPage);

            validation.ClearOptionalValidationList(erreurs);
            Assert.Equal("", erreurs.GetError(txtVille));
        }

        [Fact]
        public void ClearErrorsAndClearBindings()
        {
            validation.Validation(erreurs);
            // AddDataBinding added exactly one binding, and ClearBindings removes it.
            Assert.Single(txtNom.DataBindings);

            validation.ClearErrors(erreurs);
            validation.ClearBindings();

            Assert.Equal("", erreurs.GetError(txtNom));
            Assert.Empty(txtNom.DataBindings);
        }
    }
}
