using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FenneTix.Fenetres
{
    /// <summary>
    /// Conversions entre le texte des contrôles à entrée masquée et les champs liés (décimal, entier, heure).
    /// </summary>
    public static class Conversion
    {
        #region Décimal

        /// <summary>
        /// Texte du contrôle vers decimal ou decimal? selon le champ lié
        /// </summary>
        public static void RadMaskedEditBoxDecimalBindingParse(object sender, ConvertEventArgs e)
        {
            ParseTexte(e, texte => decimal.TryParse(texte, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal valeur) ? (object)valeur : null);
        }

        /// <summary>
        /// Texte du contrôle vers decimal? (texte vide: null)
        /// </summary>
        public static void RadMaskedEditBoxNullableDecimalBindingParse(object sender, ConvertEventArgs e)
        {
            RadMaskedEditBoxDecimalBindingParse(sender, e);
        }

        /// <summary>
        /// Valeur décimale du champ vers le texte du contrôle
        /// </summary>
        public static void RadMaskedEditBoxDecimalBindingFormat(object sender, ConvertEventArgs e)
        {
            e.Value = Convert.ToString(e.Value, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Entier

        /// <summary>
        /// Texte du contrôle vers int ou int? selon le champ lié
        /// </summary>
        public static void RadMaskedEditBoxInt32BindingParse(object sender, ConvertEventArgs e)
        {
            ParseTexte(e, texte => int.TryParse(texte, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out int valeur) ? (object)valeur : null);
        }

        /// <summary>
        /// Valeur entière du champ vers le texte du contrôle
        /// </summary>
        public static void RadMaskedEditBoxInt32BindingFormat(object sender, ConvertEventArgs e)
        {
            RadMaskedEditBoxDecimalBindingFormat(sender, e);
        }

        #endregion

        #region Heure

        /// <summary>
        /// Texte "HH:mm" du contrôle vers TimeSpan ou DateTime (du jour) selon le champ lié
        /// </summary>
        public static void RadMaskedEditBoxTimeBindingParse(object sender, ConvertEventArgs e)
        {
            ParseTexte(e, texte =>
            {
                if (!TimeSpan.TryParseExact(texte, @"hh\:mm", CultureInfo.InvariantCulture, out TimeSpan heure))
                {
                    return null;
                }
                return (Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType) == typeof(DateTime) ? (object)DateTime.Today.Add(heure) : heure;
            });
        }

        /// <summary>
        /// Heure du champ (TimeSpan ou DateTime) vers le texte "HH:mm" du contrôle
        /// </summary>
        public static void RadMaskedEditBoxTimeBindingFormat(object sender, ConvertEventArgs e)
        {
            if (e.Value is TimeSpan heure)
            {
                e.Value = heure.ToString(@"hh\:mm");
            }
            else if (e.Value is DateTime date)
            {
                e.Value = date.ToString("HH:mm");
            }
            else
            {
                e.Value = string.Empty;
            }
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Lit le texte du contrôle sans espaces ni caractères d'invite du masque: un texte vide donne null pour un champ
        /// nullable et 0 sinon; un texte que la conversion refuse (null) reste tel quel et sera rejeté par le binding.
        /// </summary>
        private static void ParseTexte(ConvertEventArgs e, Func<string, object> conversion)
        {
            string texte = new string(Convert.ToString(e.Value).Where(c => !char.IsWhiteSpace(c) && c != '_').ToArray());
            if (texte.Trim(':', ',', '.').Length == 0)
            {
                e.Value = Nullable.GetUnderlyingType(e.DesiredType) != null ? null : Activator.CreateInstance(e.DesiredType);
                return;
            }
            e.Value = conversion(texte) ?? e.Value;
        }

        #endregion
    }
}
