/*
 * Maps message severities to display names and icons. The enum values are used as array indexes
 * for the names and pick the resource image in a nested switch on size and type.
 */
using System.Drawing;

namespace FenneTix.Erreur
{
    public static class ApplicationMessageType
    {
        /// <summary>
        /// Both arrays follow the enum order Message, Confirmation, Warning, Error; adding a type
        /// needs a matching entry in each array.
        /// </summary>
        private static readonly string[] buttonNamesEN = new string[] { "Messages", "Confirmations", "Warnings", "Errors" };
        private static readonly string[] buttonNamesFR = new string[] { "Messages", "Confirmations", "Avertissements", "Erreurs" };

        /// <summary>
        /// Only "FR" selects the French names, anything else gives English, so Warning (2) in "FR"
        /// returns "Avertissements"; a value outside 0 to 3 throws an index error.
        /// </summary>
        public static string Name(Types type, string languageIso = "EN")
        {
            switch (languageIso)
            {
                case "FR":
                    return buttonNamesFR[(int)type];
                default: // EN is default
                    return buttonNamesEN[(int)type];
            }
        }

        /// <summary>
        /// The outer switch picks the size set and the inner one the type; a size or type not
        /// listed breaks out and returns null.
        /// </summary>
        public static Image GetImage(Types type, ImageSize imageSize = ImageSize.Size16px)
        {
            switch (imageSize)
            {
                case ImageSize.Size16px:
                    switch (type)
                    {
                        case Types.Message:
                            return Properties.Resources.message_info_16;
                        case Types.Confirmation:
                            return Properties.Resources.message_accept_16;
                        case Types.Warning:
                            return Properties.Resources.message_warning_16;
                        case Types.Error:
                            return Properties.Resources.message_error_16;
                    }
                    break;
                case ImageSize.Size32px:
                    switch (type)
                    {
                        case Types.Message:
                            return Properties.Resources.message_info_32;
                        case Types.Confirmation:
                            return Properties.Resources.message_accept_32;
                        case Types.Warning:
                            return Properties.Resources.message_warning_32;
                        case Types.Error:
                            return Properties.Resources.message_error_32;
                    }
                    break;
            }
            return null;
        }

        /// <summary>
        /// These numbers serve as array indexes in Name and as the sort order in
        /// ApplicationMessage.CompareTo, so changing them reorders both.
        /// </summary>
        public enum Types
        {
            Message = 0,
            Confirmation = 1,
            Warning = 2,
            Error = 3
        }
        public enum ImageSize
        {
            /// <summary>
            /// Each value equals the icon's pixel width.
            /// </summary>
            Size16px = 16,
            Size32px = 32,
        }
    }
}
