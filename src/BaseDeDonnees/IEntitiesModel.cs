/*
 * Declares one contract for models: a parameterless method returning a bool.
 */
namespace FenneTix.BaseDeDonnees {
    public interface IEntitiesModel {

        bool VerificationSuppression();
    }

}
