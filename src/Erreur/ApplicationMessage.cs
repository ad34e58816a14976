/*
 * Models one message shown to the user, with a number, text, caption, technical details, a help
 * link and a severity type. The type drives the helper predicates and the icon returned by Image16
 * and Image32, which ask ApplicationMessageType for the matching picture. Messages sort by
 * severity, then text, then caption, so a sorted list groups them by type. A static factory builds
 * a generic exception notice in French or English, with the details left for the caller to fill
 * in.
 */
using FenneTix.Properties;
using System;
using System.Drawing;

namespace FenneTix.Erreur
{
    public class ApplicationMessage : IComparable
    {
        private int _num;
        private string _text;
        private string _caption;
        private string _technicalInformations;
        private string _helpLink;
        private ApplicationMessageType.Types _type;

        /// <summary>
        /// With no arguments the message is a plain informational one, and every string is left
        /// null.
        /// </summary>
        public ApplicationMessage()
        {
            _type = ApplicationMessageType.Types.Message;
        }

        public ApplicationMessage(string text, string caption, ApplicationMessageType.Types type)
        {
            _text = text;
            _caption = caption;
            _type = type;
        }

        public ApplicationMessage(string text, string caption, ApplicationMessageType.Types type, string technicalInformations)
        {
            _text = text;
            _caption = caption;
            _type = type;
            _technicalInformations = technicalInformations;
        }

        public ApplicationMessage(int num, string text, string caption, ApplicationMessageType.Types type)
        {
            _num = num;
            _text = text;
            _caption = caption;
            _type = type;
        }

        /// <summary>
        /// The exception's Message becomes the text and its Source the caption, and the type is
        /// forced to Error; TechnicalInformations is not filled from the exception.
        /// </summary>
        public ApplicationMessage(Exception exception)
        {
            _text = exception.Message;
            _caption = exception.Source;
            _type = ApplicationMessageType.Types.Error;
        }

        public int Num
        {
            get => _num;
            set => _num = value;
        }

        public string Text
        {
            get => _text;
            set => _text = value;
        }

        public string Caption
        {
            get => _caption;
            set => _caption = value;
        }

        public string TechnicalInformations
        {
            get => _technicalInformations;
            set => _technicalInformations = value;
        }

        public string HelpLink
        {
            get => _helpLink;
            set => _helpLink = value;
        }

        public ApplicationMessageType.Types Type
        {
            get => _type;
            set => _type = value;
        }

        /// <summary>
        /// Gives the enum's numeric order, Message 0 to Error 3, which matches the index order of
        /// the name arrays in ApplicationMessageType.
        /// </summary>
        public int TypeIndex => (int)_type;

        public Image Image16 => this.GetImage(ApplicationMessageType.ImageSize.Size16px);

        public Image Image32 => this.GetImage(ApplicationMessageType.ImageSize.Size32px);

        /// <summary>
        /// Compares by numeric type first, so a Warning (2) against an Error (3) yields -1 and
        /// warnings sort before errors; text and caption break ties. obj must be an
        /// ApplicationMessage or the cast throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            ApplicationMessage am = (ApplicationMessage)obj;

            var returnCompare = (int)_type - (int)am._type;
            if (returnCompare != 0)
                return returnCompare;

            // string.CompareTo uses the current culture, so the order of equal-type messages can
            // change with the user's locale.
            returnCompare = _text.CompareTo(am.Text);
            if (returnCompare != 0)
                return returnCompare;

            returnCompare = _caption.CompareTo(am.Caption);
            return returnCompare;
        }

        public Image GetImage(ApplicationMessageType.ImageSize imageSize)
        {
            return ApplicationMessageType.GetImage(_type, imageSize);
        }
        /// <summary>
        /// Only "FR" selects French; any other code, including null, falls to the English text. The
        /// caption is fixed and the type is Message.
        /// </summary>
        public static ApplicationMessage StandardMessageOnExcpetion(string languagIsoCode = "EN")
        {
            ApplicationMessage exceptionMessage = new ApplicationMessage("", "Excpetion", ApplicationMessageType.Types.Message);
            switch (languagIsoCode)
            {
                case "FR":
                    exceptionMessage.Text = "Une erreur inattendue est arrivée." + System.Environment.NewLine + "Veuillez trouver les informations technique ci-dessous.";
                    break;
                case "EN":
                default:
                    exceptionMessage.Text = "An unexpected error has occurred." + System.Environment.NewLine + "Please find the technical information below.";
                    break;
            }

            return exceptionMessage;
        }

        public bool IsError => Type == ApplicationMessageType.Types.Error;

        public bool IsWarning => Type == ApplicationMessageType.Types.Warning;

        /// <summary>
        /// True for either of the two higher severities, Warning and Error.
        /// </summary>
        public bool IsErrorOrWarning => Type == ApplicationMessageType.Types.Error || Type == ApplicationMessageType.Types.Warning;

        public bool IsConfirmation => Type == ApplicationMessageType.Types.Confirmation;

        public bool IsMessage => Type == ApplicationMessageType.Types.Message;
    }
}
