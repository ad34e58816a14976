/*
 * Runs ValidationBPost and the BPost client against a local address-proofing server that each test
 * starts and stops. Valider builds a validation and expects the service call itself to succeed.
 * The tests then read Messages for application messages such as confirmation, suggestion and
 * error, and ValidationMessages for anomalies tied to one address field. Two tests check calls
 * where Validation returns false: no server listening, and a general error from the service.
 */
using System;
using System.Linq;
using BPostAddressService;
using FenneTix.BPost;
using FenneTix.BPostAddressWebservice;
using FenneTix.Erreur;
using FenneTix.Fenetres;
using Xunit;

namespace FenneTix.Tests
{
    /// <summary>
    /// ValidationBPost et le client BPost contre le service BPost de remplacement, sur le port de l'App.config (8731).
    /// </summary>
    public class ValidationBPostTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the constructor and Dispose start and
        /// stop the server around every test.
        /// </summary>
        private readonly AddressProofingServer _Serveur = new AddressProofingServer(8731);

        public ValidationBPostTests()
        {
            _Serveur.Start();
        }

        public void Dispose()
        {
            _Serveur.Stop();
        }

        /// <summary>
        /// A true result means the call went through, even when the address has anomalies; those
        /// are found in the messages afterwards.
        /// </summary>
        private static ValidationBPost Valider(string rue, string numero, string boite, string codePostal, string localite)
        {
            ValidationBPost validation = new ValidationBPost(rue, numero, boite, codePostal, localite);
            Assert.True(validation.Validation("FenneTix"));
            return validation;
        }

        private static BusinessObjectValidationMessage Seul(ValidationBPost validation)
        {
            // Assert.Single fails unless there is exactly one field anomaly, and that anomaly must
            // be filed under the "Adresse" object.
            BusinessObjectValidationMessage message = Assert.Single(validation.ValidationMessages.ValidationMessages);
            Assert.Equal("Adresse", message.BusinessObjectName);
            return message;
        }

        [Fact]
        public void AdresseConnue_ValidationOK()
        {
            ValidationBPost validation = Valider("Rue Neuve", "12", "3", "1000", "Bruxelles");

            // A known address gives one confirmation message and no field anomaly.
            ApplicationMessage message = Assert.Single(validation.Messages);
            Assert.Equal("Validation OK", message.Caption);
            Assert.Equal(ApplicationMessageType.Types.Confirmation, message.Type);
            Assert.Empty(validation.ValidationMessages.ValidationMessages);
        }

        [Fact]
        public void RueInconnueDansLaLocalite_ErreurSurRueEtSuggestion()
        {
            // "Rue Neuv" is one letter short of the street accepted above in 1000 Bruxelles. The
            // street gets an error, and the service's proposal comes back as a suggestion,
            // upper-cased: street and number on one line, postcode and locality on the next, with
            // the empty box left out.
            ValidationBPost validation = Valider("Rue Neuv", "12", "", "1000", "Bruxelles");

            BusinessObjectValidationMessage erreur = Seul(validation);
            Assert.Equal("Rue", erreur.BusinessObjectFieldName);
            Assert.Equal(BusinessObjectValidationMessageType.Error, erreur.MessageType);
            ApplicationMessage suggestion = validation.Messages.Single(m => m.Caption == "Suggestion");
            Assert.Equal(ApplicationMessageType.Types.Message, suggestion.Type);
            Assert.Equal("RUE NEUVE 12" + Environment.NewLine + "1000 BRUXELLES", suggestion.Text);
            Assert.True(validation.Messages.HasError);
        }

        [Fact]
        public void LocaliteInconnue_ErreurSurLocalite()
        {
            // The server does not recognise this address. The anomaly lands on the locality, and
            // the only message says the address was not recognised.
            ValidationBPost validation = Valider("Rue de Fer", "3", "", "6000", "Charleroi");

            BusinessObjectValidationMessage erreur = Seul(validation);
            Assert.Equal("Localite", erreur.BusinessObjectFieldName);
            Assert.Equal(BusinessObjectValidationMessageType.Error, erreur.MessageType);
            ApplicationMessage message = Assert.Single(validation.Messages);
            Assert.Equal("Adresse non reconnue", message.Text);

            // Un code postal connu avec une autre localité, et l'inverse: anomalie sur le composant qui ne va pas.
            Assert.Equal("Localite", Seul(Valider("Rue de Fer", "3", "", "5000", "Namen")).BusinessObjectFieldName);
            // Rue Neuve was accepted in 1000 above, so with 1050 the postcode is the field
            // flagged, and the anomaly carries its own text.
            BusinessObjectValidationMessage codePostal = Seul(Valider("Rue Neuve", "12", "", "1050", "Bruxelles"));
            Assert.Equal("CodePostal", codePostal.BusinessObjectFieldName);
            Assert.Equal("Code postal: anomalie", codePostal.Message);
        }

        [Fact]
        public void AnomaliesDuNumero_AvertissementSurBoiteEtErreurSurNumero()
        {
            // A box written "bte 12" gives only a warning on the box field, so the messages hold a
            // warning but no error.
            ValidationBPost boite = Valider("rue leopold", "5", "bte 12", "4000", "LIEGE");
            BusinessObjectValidationMessage avertissement = Seul(boite);
            Assert.Equal("NumeroComplement", avertissement.BusinessObjectFieldName);
            Assert.Equal(BusinessObjectValidationMessageType.Warning, avertissement.MessageType);
            Assert.True(boite.Messages.HasWarning);
            Assert.False(boite.Messages.HasError);

            // An empty house number is an error on the number field.
            ValidationBPost numero = Valider("Place d'Armes", "", "", "5000", "Namur");
            BusinessObjectValidationMessage erreur = Seul(numero);
            Assert.Equal("Numero", erreur.BusinessObjectFieldName);
            Assert.Equal(BusinessObjectValidationMessageType.Error, erreur.MessageType);
        }

        [Fact]
        public void RienALEcoute_ErreurTechnique()
        {
            // With the server stopped, nothing listens on the port. The failure comes back as a
            // single technical error, and Validation returns false instead of throwing.
            _Serveur.Stop();
            ValidationBPost validation = new ValidationBPost("Rue Neuve", "12", "", "1000", "Bruxelles");

            Assert.False(validation.Validation("FenneTix"));
            ApplicationMessage message = Assert.Single(validation.Messages);
            Assert.Equal(ApplicationMessageType.Types.Error, message.Type);
            Assert.StartsWith("Erreur technique lors de la validation BPost de l'adresse: ", message.Text);
        }

        [Fact]
        public void ErreurGeneraleDuService_EchecAvecMessage()
        {
            ValidationBPost validation = new ValidationBPost("Rue Neuve", "12", "", "1000", "Bruxelles");

            // An empty caller name makes the server answer with a general error, which becomes the
            // only message.
            Assert.False(validation.Validation(""));
            ApplicationMessage message = Assert.Single(validation.Messages);
            Assert.Equal(ApplicationMessageType.Types.Error, message.Type);
            Assert.StartsWith("Erreur générale du service", message.Text);
        }

        [Fact]
        public void ClientFormatAddressesEtProvideFeedback()
        {
            ExternalMailingAddressProofingCSClient client = new ExternalMailingAddressProofingCSClient();
            CallerIdentificationType appelant = new CallerIdentificationType { CallerName = "FenneTix" };

            // Two empty addresses give two results, one per request, and no general error; the
            // feedback call is answered as registered.
            FormattedAddressResultType[] resultats = client.formatAddresses(new[] { new AddressToFormatType(), new AddressToFormatType() }, appelant, out GeneralErrorType erreurGenerale);
            Assert.Equal(2, resultats.Length);
            Assert.Null(erreurGenerale);
            Assert.Equal(ResultType.REGISTERED, client.provideFeedback("T1", "Adresse corrigée", appelant, out erreurGenerale));
        }
    }
}
