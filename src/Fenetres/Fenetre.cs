/*
 * Declares two enums, one with three message kinds and one with six opening modes.
 */
namespace FenneTix.Fenetres {
    public enum BusinessObjectValidationMessageType {
        Error,
        Warning,
        Information
    }

    public enum  FenêtreModeOuverture {
        Ajout,
        Modification,
        Consultation,
        Sélection,
        Duplication,
        Recherche
    }

}
