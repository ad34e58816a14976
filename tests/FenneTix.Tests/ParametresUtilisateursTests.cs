/*
 * Saves and reloads a named user setting through ParametresUtilisateurs. Loading a name that was
 * never saved must show the error window and yield an empty string.
 */
using System;
using System.IO;
using FenneTix.Erreur;
using FenneTix.Fenetres;
using Xunit;

namespace FenneTix.Tests
{
    public class ParametresUtilisateursTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets a store under a
        /// fresh GUID and starts with no saved settings.
        /// </summary>
        private readonly ParametresUtilisateurs _parametres = new ParametresUtilisateurs("FenneTixTests", Guid.NewGuid().ToString("N"));

        [Fact]
        public void SaveThenLoadAndFileName()
        {
            // Before the first save the file name is empty; after it, the name ends with the
            // setting name plus ".xml", and the file holds the saved text as is.
            Assert.Equal(string.Empty, _parametres.NomFichierParametre("Layout"));
            _parametres.Enregistrement("Layout", "<Grid />");
            Assert.Equal("<Grid />", _parametres.Chargement("Layout"));
            string fichier = _parametres.NomFichierParametre("Layout");
            Assert.EndsWith("Layout.xml", fichier);
            Assert.Equal("<Grid />", File.ReadAllText(fichier));
        }

        [Fact]
        public void LoadingAnUnsavedNameReportsTheErrorAndGivesEmpty()
        {
            string message = null;
            string valeur = null;
            // ModalDriver runs the load, waits for the FenErreur window it opens, reads its
            // message box and closes it so the load can return.
            ModalDriver.Run(() => valeur = _parametres.Chargement("Absent"), f => f is FenErreur, f =>
            {
                message = ModalDriver.Find(f, "txtUtilisateur").Text;
                f.Close();
            });
            Assert.Equal(string.Empty, valeur);
            Assert.EndsWith("Absent", message);
        }
    }
}
