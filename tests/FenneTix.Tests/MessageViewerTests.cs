/*
 * Tests two things. ApplicationMessageViewer is a control that shows ApplicationMessages in a
 * grid, with one toolbar button per message type. ApplicationMessageBox shows messages in a
 * window. The viewer fixture places the control in a visible form loaded with two errors, one
 * warning and one message, and reaches the control's parts through its child controls. The box
 * tests open windows either with Show, which returns at once and leaves the box open, or with
 * ShowDialog driven by ModalDriver, and they read the chosen buttons from a private field.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenneTix.Erreur;
using Telerik.WinControls.UI;
using Xunit;

namespace FenneTix.Tests
{
    public class MessageViewerTests : IDisposable
    {
        private readonly Form form = new Form { Width = 700, Height = 400 };
        private readonly ApplicationMessageViewer viewer = new ApplicationMessageViewer { Dock = DockStyle.Fill };

        public MessageViewerTests()
        {
            form.Controls.Add(viewer);
            form.Show();
            viewer.ApplicationMessages = Messages();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static ApplicationMessages Messages()
        {
            ApplicationMessages messages = new ApplicationMessages();
            messages.AddError("Le nom est obligatoire", "Client.Nom");
            messages.AddWarning("Code postal inconnu", "Adresse.CP");
            messages.AddError("La date est invalide", "Client.Date");
            messages.AddMessage("Fiche enregistrée", "Info");
            return messages;
        }

        /// <summary>
        /// The viewer is expected to hold exactly one grid; Single throws otherwise.
        /// </summary>
        private RadGridView Grid
        {
            get { return viewer.Controls.OfType<RadGridView>().Single(); }
        }

        /// <summary>The captions of the rows the grid's DataGridView shows.</summary>
        private static string[] Shown(RadGridView grid)
        {
            // Reads visibility from the DataGridView inside the grid, which is what is on screen,
            // rather than from the grid's own rows.
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            return view.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (string)r.Cells["Titre"].Value).ToArray();
        }

        [Fact]
        public void TypeButtonsCountMessagesAndToggleTheirRows()
        {
            ToolStripButton[] buttons = viewer.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().ToArray();
            // Each button shows the plural type name and its count, in the order error, warning,
            // message, confirmation.
            Assert.Equal(new[] { "Erreurs (2)", "Avertissements (1)", "Messages (1)", "Confirmations (0)" }, buttons.Select(b => b.Text));

            // Clicking a type button hides that type's rows, here both errors, leaving the warning
            // and the message.
            buttons[0].PerformClick();
            Assert.Equal(new[] { "Adresse.CP", "Info" }, Shown(Grid));
            // Grid rows keep the order in which messages were added, so the hidden errors are the
            // first and third rows.
            Assert.Equal(new[] { false, true, false, true }, Grid.Rows.Select(r => r.IsVisible));

            buttons[1].PerformClick();
            // A second click on the error button shows the errors again, while the warning stays
            // hidden from the click before.
            buttons[0].PerformClick();
            Assert.Equal(new[] { "Client.Nom", "Client.Date", "Info" }, Shown(Grid));
        }

        [Fact]
        public void ShowTitleColumnFalseHidesTitre()
        {
            viewer.ShowTitleColumn = false;
            Assert.False(Grid.Columns["Titre"].IsVisible);
            // The setting applies to both the grid column and the matching DataGridView column.
            Assert.False(Grid.Controls.OfType<DataGridView>().Single().Columns["Titre"].Visible);
            viewer.ShowTitleColumn = true;
            Assert.True(Grid.Columns["Titre"].IsVisible);
        }

        [Fact]
        public void SelectingARowRaisesSelectionChanged()
        {
            int changements = 0;
            viewer.SelectionChanged += (s, e) => changements++;
            Grid.Rows[1].IsSelected = true;
            // Selecting one row raises the event once, and SelectedRows then holds that row, the
            // warning.
            Assert.Equal(1, changements);
            Assert.Equal("Code postal inconnu", viewer.SelectedRows.Single().Cells["Texte"].Value);
        }

        [Fact]
        public void ExportMessagesWritesTheMessagesThenCallsCompleted()
        {
            // The xlsx files already in the temp folder are recorded, so the one added by the
            // export can be found by difference.
            string[] avant = Directory.GetFiles(Path.GetTempPath(), "*.xlsx");
            int progressions = 0;
            AsyncCompletedEventArgs fin = null;

            // The export runs asynchronously; the two callbacks count progress reports and keep
            // the completion arguments.
            viewer.ExportMessages(false, (s, e) => progressions++, (s, e) => fin = e);
            DateTime limite = DateTime.Now.AddSeconds(30);
            // Pumps the message loop so the callbacks can run on this thread, giving up after 30
            // seconds; a timeout leaves fin null and fails the next assertion.
            while (fin == null && DateTime.Now < limite)
            {
                Application.DoEvents();
            }

            Assert.NotNull(fin);
            Assert.Null(fin.Error);
            Assert.True(progressions > 0);
            string fichier = Directory.GetFiles(Path.GetTempPath(), "*.xlsx").Except(avant).Single();
            // The sheet has a header row and then one row per message, in the order they were
            // added. The T column holds the type as a number read back as a double: 3 for each
            // error, 2 for the warning and 0 for the message.
            Assert.Equal(new[]
            {
                new object[] { "T", "Titre", "Texte" },
                new object[] { 3.0, "Client.Nom", "Le nom est obligatoire" },
                new object[] { 2.0, "Adresse.CP", "Code postal inconnu" },
                new object[] { 3.0, "Client.Date", "La date est invalide" },
                new object[] { 0.0, "Info", "Fiche enregistrée" }
            }, Xlsx.Rows(fichier).Select(r => r.ToArray()));
            File.Delete(fichier);
        }
    }

    public class ApplicationMessageBoxTests
    {
        private static Form OpenBox(string caption)
        {
            // Finds the open box by its caption; SingleOrDefault throws if two boxes share a
            // caption, which is why each loop pass closes its box.
            return Application.OpenForms.Cast<Form>().SingleOrDefault(f => f is ApplicationMessageBox && f.Text == caption);
        }

        private static MessageBoxButtons Buttons(Form box)
        {
            // Reads the chosen buttons by reflection from the private _messageBoxButtons field.
            return (MessageBoxButtons)typeof(ApplicationMessageBox).GetField("_messageBoxButtons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void ShowOpensTheBoxWithButtonsChosenFromTheTypes()
        {
            ApplicationMessages confirmations = new ApplicationMessages();
            confirmations.AddConfirmation("Copié");
            ApplicationMessages avecErreur = new ApplicationMessages();
            avecErreur.AddWarning("Attention");
            avecErreur.AddError("Échec");
            ApplicationMessages sansErreur = new ApplicationMessages();
            sansErreur.AddWarning("Attention");
            sansErreur.AddConfirmation("Copié");

            foreach (var cas in new[] { Tuple.Create(confirmations, MessageBoxButtons.OK), Tuple.Create(avecErreur, MessageBoxButtons.RetryCancel), Tuple.Create(sansErreur, MessageBoxButtons.OK) })
            {
                // Show does not wait, so it returns None while the box stays open.
                Assert.Equal(DialogResult.None, ApplicationMessageBox.Show(cas.Item1, "Boite"));
                Form box = OpenBox("Boite");
                // Any error gives RetryCancel; without one, warnings and confirmations get OK.
                Assert.Equal(cas.Item2, Buttons(box));
                // The grid holds one row per message.
                Assert.Equal(cas.Item1.Count, box.Controls.Find("gvMessages", true).Cast<RadGridView>().Single().Rows.Count);
                box.Close();
            }
        }

        private static string[] ButtonTexts(Form box)
        {
            // Leaves out the export button and orders the rest by position, giving the buttons as
            // read from left to right.
            return box.Controls.OfType<Button>().Where(b => b.Name != "btnExporter").OrderBy(b => b.Left).Select(b => b.Text).ToArray();
        }

        [Fact]
        public void ShowDialogShowsTheRequestedButtonsAndReturnsTheOneClicked()
        {
            DialogResult resultat = DialogResult.None;
            MessageBoxButtons boutons = MessageBoxButtons.OK;
            string[] textes = null, affiches = null;
            ModalDriver.Run(() => resultat = ApplicationMessageBox.ShowDialog("Le stock est épuisé", "Stock", ApplicationMessageType.Types.Error), f => f is ApplicationMessageBox, f =>
            {
                textes = ((RadGridView)ModalDriver.Find(f, "gvMessages")).Rows.Select(r => (string)r.Cells["Texte"].Value).ToArray();
                boutons = Buttons(f);
                affiches = ButtonTexts(f);
                ((Button)ModalDriver.Find(f, "btnOk")).PerformClick();
            });
            // With a single error, the box offers retry and cancel, and clicking btnOk is expected
            // to return Cancel.
            Assert.Equal(DialogResult.Cancel, resultat);
            Assert.Equal(MessageBoxButtons.RetryCancel, boutons);
            Assert.Equal(new[] { "Réessayer", "Annuler" }, affiches);
            Assert.Equal(new[] { "Le stock est épuisé" }, textes);

            string parDefaut = null;
            ApplicationMessages question = new ApplicationMessages();
            question.AddWarning("Remplacer le fichier ?");
            ModalDriver.Run(() => resultat = ApplicationMessageBox.ShowDialog(question, "Question", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2), f => f is ApplicationMessageBox, f =>
            {
                affiches = ButtonTexts(f);
                // MessageBoxDefaultButton.Button2 makes the second button, Non, the accept button.
                parDefaut = ((Button)f.AcceptButton)?.Text;
                (f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Oui") ?? (Button)ModalDriver.Find(f, "btnOk")).PerformClick();
            });
            Assert.Equal(DialogResult.Yes, resultat);
            Assert.Equal(new[] { "Oui", "Non" }, affiches);
            Assert.Equal("Non", parDefaut);
        }

        [Fact]
        public void EmptyOrNullListAbortsWithoutAForm()
        {
            int avant = Application.OpenForms.Count;
            // A null or empty list returns Abort and opens no window, which the unchanged
            // OpenForms count confirms.
            Assert.Equal(DialogResult.Abort, ApplicationMessageBox.Show((ApplicationMessages)null, "Vide"));
            Assert.Equal(DialogResult.Abort, ApplicationMessageBox.ShowDialog(new ApplicationMessages(), "Vide"));
            Assert.Equal(avant, Application.OpenForms.Count);
        }
    }
}
