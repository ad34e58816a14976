// Stand-in for BPost's ExternalMailingAddressProofingCS web service (SOAP 1.1), which cannot be reached here.
// validateAddresses checks each address against rues.csv (postal code;municipality;street), found beside the exe, and
// refuses a request without a caller name with a GeneralError;
// formatAddresses and formatUPUAddresses answer one FormattedAddressResult per address; provideFeedback answers REGISTERED.
// Start: mono BPostAddressService.exe <port>   (listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace BPostAddressService
{
    /// <summary>
    /// Serveur HTTP qui répond aux quatre opérations de IExternalMailingAddressProofingCS.
    /// </summary>
    public class AddressProofingServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Msg = "http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessages/v001";
        private const string ActionBase = "http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v001/";

        private readonly int _Port;
        private readonly List<string[]> _Rues;
        private HttpListener _Listener;

        public static void Main(string[] args)
        {
            new AddressProofingServer(int.Parse(args[0])).Start();
            Console.WriteLine("BPost stand-in listening on http://127.0.0.1:" + args[0] + "/ (Ctrl+C to stop)");
            Thread.Sleep(Timeout.Infinite);
        }

        public AddressProofingServer(int port)
        {
            _Port = port;
            string dossier = Path.GetDirectoryName(new Uri(typeof(AddressProofingServer).Assembly.CodeBase).LocalPath); // pas la copie fantôme
            _Rues = File.ReadAllLines(Path.Combine(dossier, "rues.csv"), Encoding.UTF8).Skip(1).Select(l => l.Split(';')).ToList();
        }

        public void Start()
        {
            _Listener = new HttpListener();
            _Listener.Prefixes.Add("http://127.0.0.1:" + _Port + "/");
            _Listener.Start();
            new Thread(Ecouter) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _Listener.Close();
        }

        private void Ecouter()
        {
            HttpListener listener = _Listener;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // Stop
                }
                Repondre(context);
            }
        }

        private void Repondre(HttpListenerContext context)
        {
            XElement requete = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string action = context.Request.Headers["SOAPAction"].Trim('"');
            XElement reponse;
            switch (action)
            {
                case ActionBase + "validateAddress":
                    bool sansAppelant = ((string)requete.Descendants(Msg + "CallerName").FirstOrDefault() ?? "").Trim() == "";
                    reponse = new XElement(Msg + "ValidateAddressesResponse", new XElement(Msg + "ValidatedAddressResultList",
                        sansAppelant ? null : requete.Element(Msg + "AddressToValidateList").Elements().Select(Valider)),
                        sansAppelant ? new XElement(Msg + "GeneralError") : null);
                    break;
                case ActionBase + "formatAddress":
                    reponse = new XElement(Msg + "FormatAddressesResponse", Formater(requete));
                    break;
                case ActionBase + "formatUPUAddress":
                    reponse = new XElement(Msg + "FormatUPUAddressesResponse", Formater(requete));
                    break;
                case ActionBase + "provideFeedback":
                    reponse = new XElement(Msg + "ProvideFeedbackResponse", new XElement(Msg + "Result", "REGISTERED"));
                    break;
                default:
                    context.Response.StatusCode = 500;
                    reponse = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Unknown SOAPAction " + action));
                    break;
            }
            XElement enveloppe = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reponse));
            byte[] octets = Encoding.UTF8.GetBytes(enveloppe.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = octets.Length;
            context.Response.OutputStream.Write(octets, 0, octets.Length);
            context.Response.Close();
        }

        private static XElement Formater(XElement requete)
        {
            // Each FormattedAddressResult is left empty, one per address given, whereas BPost's
            // service fills it with the formatted address.
            return new XElement(Msg + "FormattedAddressResultList",
                requete.Element(Msg + "AddressToFormatList").Elements().Select(a => new XElement(Msg + "FormattedAddressResult")));
        }

        /// <summary>
        /// Un ValidatedAddressResult: sans Error et l'adresse validée, ou les erreurs et la rue la plus proche de la localité.
        /// Un code postal connu avec une autre localité (ou l'inverse) est une anomalie sur la localité (ou le code postal);
        /// si ni l'un ni l'autre n'est connu, l'adresse n'est pas reconnue et le résultat n'a pas de ValidatedAddressList.
        /// </summary>
        private XElement Valider(XElement adresse)
        {
            string Champ(string nom) => ((string)adresse.Descendants(Msg + nom).FirstOrDefault() ?? "").Trim();
            string rue = Champ("StreetName"), numero = Champ("StreetNumber"), boite = Champ("BoxNumber");
            string codePostal = Champ("PostalCode"), localite = Champ("MunicipalityName");

            XElement resultat = new XElement(Msg + "ValidatedAddressResult");
            XElement liste = new XElement(Msg + "ValidatedAddressList");
            List<string[]> ruesLocalite = _Rues.Where(r => r[0] == codePostal && Normaliser(r[1]) == Normaliser(localite)).ToList();
            if (ruesLocalite.Count == 0)
            {
                List<string[]> ruesCodePostal = _Rues.Where(r => r[0] == codePostal).ToList();
                ruesLocalite = ruesCodePostal.Count > 0 ? ruesCodePostal : _Rues.Where(r => Normaliser(r[1]) == Normaliser(localite)).ToList();
                if (ruesLocalite.Count > 0)
                {
                    resultat.Add(Erreur("anomaly_in_field", ruesCodePostal.Count > 0 ? "MunicipalityName" : "PostalCode", "error"));
                }
            }
            if (ruesLocalite.Count == 0)
            {
                resultat.Add(Erreur("address_not_recognized", null, "error"));
            }
            else
            {
                string[] proche = ruesLocalite.OrderBy(r => Distance(Normaliser(r[2]), Normaliser(rue))).First();
                if (Normaliser(proche[2]) != Normaliser(rue))
                {
                    resultat.Add(Erreur("anomaly_in_field", "StreetName", "error"));
                }
                if (!Regex.IsMatch(numero, @"^\d+$"))
                {
                    resultat.Add(Erreur("anomaly_in_field", "StreetNumber", "error"));
                }
                if (boite != "" && !Regex.IsMatch(boite, @"^(\d{1,4}|[A-Za-z])$"))
                {
                    resultat.Add(Erreur("anomaly_in_field", "BoxNumber", "warning"));
                }
                string ligne1 = string.Join(" ", new[] { proche[2], numero, boite == "" ? "" : "bte " + boite }.Where(s => s != ""));
                liste.Add(new XElement(Msg + "ValidatedAddress",
                    new XElement(Msg + "Label", ligne1.ToUpperInvariant()),
                    new XElement(Msg + "Label", (proche[0] + " " + proche[1]).ToUpperInvariant())));
                resultat.Add(liste);
            }
            return resultat;
        }

        private static XElement Erreur(string code, string composant, string severite)
        {
            return new XElement(Msg + "Error",
                new XElement(Msg + "ErrorCode", code),
                composant == null ? null : new XElement(Msg + "ComponentRef", composant),
                new XElement(Msg + "ErrorSeverity", severite));
        }

        /// <summary>
        /// Majuscules sans accents, pour comparer sans tenir compte de la casse ni des accents.
        /// </summary>
        private static string Normaliser(string texte)
        {
            return new string(texte.Trim().ToUpperInvariant().Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
        }

        /// <summary>
        /// Distance d'édition (Levenshtein) entre deux textes.
        /// </summary>
        private static int Distance(string a, string b)
        {
            int[] ligne = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int diagonale = ligne[0];
                ligne[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int haut = ligne[j];
                    ligne[j] = Math.Min(Math.Min(haut + 1, ligne[j - 1] + 1), diagonale + (a[i - 1] == b[j - 1] ? 0 : 1));
                    diagonale = haut;
                }
            }
            return ligne[b.Length];
        }
    }
}
