using System;
using System.IO;
using FenneTix.BaseDeDonnees;

namespace FenneTix.Erreur
{
    /// <summary>
    /// Signale les erreurs à l'utilisateur dans la fenêtre FenErreur et écrit les rapports d'erreur.
    /// </summary>
    public static class GestionErreur
    {
        #region Méthodes

        /// <summary>
        /// Affiche l'erreur dans FenErreur (modale) avec le texte complet de l'exception comme information technique.
        /// </summary>
        /// <param name="message">Message pour l'utilisateur</param>
        /// <param name="ex">Exception à l'origine de l'erreur</param>
        public static void Erreur(string message, Exception ex)
        {
            using (FenErreur fenErreur = new FenErreur("Erreur", message, ex?.ToString(), string.Empty, ex))
            {
                fenErreur.ShowDialog();
            }
        }

        /// <summary>
        /// Affiche l'erreur dans FenErreur (modale), sans information technique.
        /// </summary>
        /// <param name="message">Message pour l'utilisateur</param>
        public static void Erreur(string message)
        {
            Erreur(message, null);
        }

        /// <summary>
        /// Écrit un rapport d'erreur (date, session, texte complet de l'exception) dans un fichier texte du répertoire
        /// des rapports sous le répertoire temporaire et indique son chemin à l'utilisateur.
        /// </summary>
        /// <param name="ex">Exception à rapporter, null si aucune</param>
        public static void CrashReport(Exception ex)
        {
            string repertoire = Path.Combine(Path.GetTempPath(), "CrashReports");
            Directory.CreateDirectory(repertoire);
            DateTime maintenant = DateTime.Now;
            string fichier = Path.Combine(repertoire, "CrashReport_" + maintenant.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            File.WriteAllText(fichier, "Date: " + maintenant.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine
                + "Session: " + OutilDB.SessionInfo + Environment.NewLine
                + "Exception: " + ex?.ToString() + Environment.NewLine);
            ApplicationMessageBox.ShowDialog("Le rapport d'erreur a été enregistré dans le fichier " + fichier, "Rapport d'erreur", ApplicationMessageType.Types.Confirmation);
        }

        #endregion
    }
}
