/*
 * Drives ucDateSelection on a shown form and reaches its private text box, calendar button and
 * error provider by reflection. Text is typed, then focus moves to a second button, so the
 * control's own validation on leaving runs. The calendar path goes through the modal calendar
 * window. changements counts SelectedDateChanged, which is also raised when SelectedDate is set
 * from code.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MaskedDateEntryControl;
using Xunit;

namespace FenneTix.Tests
{
    public class ucDateSelectionTests : IDisposable
    {
        private readonly Form form = new Form();
        /// <summary>
        /// This button only takes focus, so the text box can be left.
        /// </summary>
        private readonly Button autre = new Button { Top = 40 };
        private readonly ucDateSelection uc = new ucDateSelection();
        private readonly MaskedTextBox txt;
        private readonly Button btn;
        private readonly ErrorProvider erreur;
        private int changements;

        public ucDateSelectionTests()
        {
            form.Controls.Add(uc);
            form.Controls.Add(autre);
            // Showing the form creates the handles that focus changes need.
            form.Show();
            txt = Champ<MaskedTextBox>("txtDate2");
            btn = Champ<Button>("btnCalendrier");
            erreur = Champ<ErrorProvider>("errorProviderDate");
            uc.SelectedDateChanged += (s, e) => changements++;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Champ<T>(string nom)
        {
            // A renamed private field makes GetField return null, and this line then throws.
            return (T)typeof(ucDateSelection).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(uc);
        }

        /// <summary>Types the text, then leaves the box, as the user does, which validates it.</summary>
        private void Saisir(string texte)
        {
            txt.Focus();
            txt.Text = texte;
            // Moving focus away triggers the text box's validation. DoEvents lets the queued focus
            // messages run before the test reads the result.
            autre.Focus();
            Application.DoEvents();
        }

        [Fact]
        public void SaisieValide_FixeLaDateEtLeveSelectedDateChangedUneFois()
        {
            Saisir("15/03/2024");
            // Leaving again with the same text changes nothing.
            Saisir("15/03/2024");

            // The count of one shows the second, identical entry raised no event.
            Assert.Equal(new DateTime(2024, 3, 15), uc.SelectedDate);
            Assert.Equal(1, changements);
        }

        [Fact]
        public void SaisieInvalide_MetLErreurEtGardeLaDate_UneSaisieValideLEfface()
        {
            // Setting the date from code raises the event once. The impossible 31 February then
            // sets an error and leaves both the date and the count unchanged.
            uc.SelectedDate = new DateTime(2024, 1, 10);

            Saisir("31/02/2024");

            Assert.NotEqual("", erreur.GetError(txt));
            Assert.Equal(new DateTime(2024, 1, 10), uc.SelectedDate);
            Assert.Equal(1, changements);

            // 2024 is a leap year, so 29 February is valid: the error is cleared and the date is
            // taken.
            Saisir("29/02/2024");

            Assert.Equal("", erreur.GetError(txt));
            Assert.Equal(new DateTime(2024, 2, 29), uc.SelectedDate);
        }

        [Fact]
        public void SelectedDateMinValue_EffaceLaDate()
        {
            uc.SelectedDate = new DateTime(2024, 1, 10);

            // MinValue means no date: NullableSelectedDate becomes null, and the box keeps only
            // its mask separators, hence the replace and trim. The count of two is one event per
            // set.
            uc.SelectedDate = DateTime.MinValue;

            Assert.Equal(DateTime.MinValue, uc.SelectedDate);
            Assert.Null(uc.NullableSelectedDate);
            Assert.Equal("", txt.Text.Replace("/", "").Trim());
            Assert.Equal(2, changements);
        }

        [Fact]
        public void ReadOnly_DesactiveLeBoutonCalendrier()
        {
            uc.ReadOnly = true;

            Assert.False(btn.Enabled);
            Assert.True(txt.ReadOnly);
        }

        /// <summary>Clicks the calendar button; the dialog gets the date and is closed with the given button.</summary>
        private void ChoisirAuCalendrier(DateTime date, bool ok)
        {
            // ModalDriver clicks the button, waits for the calendar window, sets the date in its
            // single MonthCalendar, then closes the window through its accept or cancel button.
            ModalDriver.Run(() => btn.PerformClick(), f => f is frmCalendarToolWindow, calendrier =>
            {
                calendrier.Controls.OfType<MonthCalendar>().Single().SetDate(date);
                ((Button)(ok ? calendrier.AcceptButton : calendrier.CancelButton)).PerformClick();
            });
        }

        [Fact]
        public void BoutonCalendrier_LaDateChoisieAvecOKDevientSelectedDate()
        {
            // Cancel leaves no date and raises no event. OK sets the date, shows it as
            // day/month/year in the box, and raises the event once.
            ChoisirAuCalendrier(new DateTime(2023, 7, 14), false);
            Assert.Null(uc.NullableSelectedDate);

            ChoisirAuCalendrier(new DateTime(2023, 7, 14), true);

            Assert.Equal(new DateTime(2023, 7, 14), uc.SelectedDate);
            Assert.Equal("14/07/2023", txt.Text);
            Assert.Equal(1, changements);
        }
    }
}
