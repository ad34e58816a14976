using System;
using System.Windows.Forms;
using FenneTix.BPost;
using FenneTix.Erreur;

namespace ValidationAdresse
{
    /// <summary>
    /// Exemple: valide par le service BPost l'adresse belge donnée en ligne de commande et affiche les messages obtenus.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("Usage: ValidationAdresse.exe <rue> <numéro> <boîte> <code postal> <localité>");
                return;
            }
            Application.EnableVisualStyles();
            ValidationBPost validationBPost = new ValidationBPost(args[0], args[1], args[2], args[3], args[4]);
            validationBPost.Validation("FenneTix");
            ApplicationMessageBox.ShowDialog(validationBPost.Messages, "Validation BPost");
        }
    }
}
