/*
 * Tests the FenErreur window opened by GestionErreur.Erreur: its user and technical texts, the
 * close button, copying to the clipboard and writing a crash report. Each test opens the window
 * modally through ModalDriver and works with it inside the timer callback.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenneTix.Erreur;
using Xunit;

namespace FenneTix.Tests
{
    public class FenErreurTests
    {
        /// <summary>
        /// Throws and catches so the returned exception carries a stack trace; that trace names
        /// FenErreurTests.Exception, which the first test checks for.
        /// </summary>
        private static Exception Exception()
        {
            try
            {
                throw new InvalidOperationException("externe", new ArgumentException("interne"));
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        private static void Erreur(Action<Form> action)
        {
            // The predicate picks the error window out of the open forms; the action must close
            // it, or the modal call never returns.
            ModalDriver.Run(() => GestionErreur.Erreur("Le fichier manque", Exception()), f => f is FenErreur, action);
        }

        [Fact]
        public void ShowsMessageAndExceptionTextThenFermerCloses()
        {
            Erreur(f =>
            {
                Assert.Equal("Erreur", f.Text);
                Assert.Equal("Le fichier manque", ModalDriver.Find(f, "txtUtilisateur").Text);
                string technique = ModalDriver.Find(f, "txtTechnique").Text;
                Assert.Contains("InvalidOperationException: externe", technique);
                Assert.Contains("ArgumentException: interne", technique);
                Assert.Contains("FenErreurTests.Exception", technique);
                ((Button)ModalDriver.Find(f, "btnFermer")).PerformClick();
                Assert.False(f.Visible);
            });
        }

        [Fact]
        public void CopierPutsBothTextsOnTheClipboard()
        {
            Erreur(f =>
            {
                // Copying opens a second modal form, found as any visible form other than the
                // error window, and it must be closed before the clipboard is read.
                ModalDriver.Run(() => ((Button)ModalDriver.Find(f, "btnCopiePressePapier")).PerformClick(), m => m != f, m => m.Close());
                string texte = Clipboard.GetText();
                f.Close();
                Assert.StartsWith("Le fichier manque" + Environment.NewLine, texte);
                Assert.Contains("ArgumentException: interne", texte);
            });
        }

        [Fact]
        public void EnvoyerUnRapportWritesTheReport()
        {
            // Reports are read from the CrashReports folder under the temp path; the newest file
            // by write time is taken to be the one just written.
            string dossier = Path.Combine(Path.GetTempPath(), "CrashReports");
            Erreur(f => ClickRapport(f));
            string rapport = File.ReadAllText(Directory.GetFiles(dossier).OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Contains("ArgumentException: interne", rapport);

            // A window built directly, with no exception, is shown without blocking; sending a
            // report from it still adds exactly one file.
            using (FenErreur sansException = new FenErreur("Erreur", "Sans exception", "", ""))
            {
                sansException.Show();
                int avant = Directory.GetFiles(dossier).Length;
                ClickRapport(sansException);
                Assert.Equal(avant + 1, Directory.GetFiles(dossier).Length);
            }
        }

        private static void ClickRapport(Form f)
        {
            string confirmation = null;
            // Clicking the report button opens an ApplicationMessageBox; its caption is kept and
            // checked only after both windows have been closed.
            ModalDriver.Run(() => ((Button)ModalDriver.Find(f, "btnEnvoiCrashReport")).PerformClick(), m => m is ApplicationMessageBox, m =>
            {
                confirmation = m.Text;
                m.Close();
            });
            f.Close();
            Assert.Equal("Rapport d'erreur", confirmation);
        }
    }
}
