/*
 * Stores application settings as one text file per setting, named after the setting with an .xml
 * extension, in a folder under the machine-wide application data directory. The constructor builds
 * and creates that folder; the other methods read, write or locate files in it. Failures are
 * passed to GestionErreur.Erreur and not rethrown.
 */
using System;
using System.IO;

namespace FenneTix.Fenetres
{
    public class ParametresUtilisateurs
    {

        private string _Societe;
        private string _Produit;
        private string _Repertoire;


        public ParametresUtilisateurs(string Societe, string Produit)
        {

            _Societe = Societe;
            _Produit = Produit;
            string strCommonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // For Societe "A" and Produit "B" the folder becomes the CommonApplicationData path
            // followed by A\B.
            _Repertoire = _Societe + "\\" + _Produit;
            _Repertoire = Path.Combine(strCommonAppDataFolder, _Repertoire);
            try
            {
                // CreateDirectory does nothing when the folder already exists, so repeated
                // construction is harmless.
                Directory.CreateDirectory(_Repertoire);
            }
            catch(Exception ex)
            {

                Erreur.GestionErreur.Erreur("Erreur lors de la création du répertoire des paramètres de l'application.", ex);

            }
        }

        public void Enregistrement(string NomParametre, string ValeurParametre) {

            try
            {
                // The value is written as given, replacing any earlier file; the .xml extension
                // does not change the content.
                File.WriteAllText(Path.Combine(_Repertoire, NomParametre + ".xml"), ValeurParametre);
            }
            catch(Exception ex)
            {

                Erreur.GestionErreur.Erreur("Erreur lors l'enregistrement du paramètre de l'application: " + NomParametre, ex);

            }

        }


        public string Chargement(string NomParametre)
        {

            // Stays empty when reading fails, for example when the setting file was never written.
            string ValeurParametre = string.Empty;
            try
            {
                ValeurParametre = File.ReadAllText(Path.Combine(_Repertoire, NomParametre + ".xml"));
            }
            catch (Exception ex)
            {

                Erreur.GestionErreur.Erreur("Erreur lors l'enregistrement du paramètre de l'application: " + NomParametre, ex);

            }


            return ValeurParametre;


        }

        /// <summary>
        /// Returns the full path only when the file exists, otherwise an empty string, so callers
        /// can test for a saved setting.
        /// </summary>
        public string NomFichierParametre(string NomParametre)
        {

            string FichierParametre = Path.Combine(_Repertoire, NomParametre + ".xml");
            if (!File.Exists(FichierParametre))
            {
                FichierParametre = string.Empty;
            }

            return FichierParametre;

        }



    }




}
