using System;
using System.Linq;

namespace FenneTix.BPostAddressWebservice
{
	#region Request/Response For forrmatAddresses
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="FormatAddressesRequest", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
		"ges/v001", IsWrapped=true)]
	public class formatAddressesRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("AddressToFormat", IsNullable=false)]
		public AddressToFormatType[] AddressToFormatList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=1)]
		public CallerIdentificationType CallerIdentification;
		
		public formatAddressesRequest()
		{
		}
		
		public formatAddressesRequest(AddressToFormatType[] AddressToFormatList, CallerIdentificationType CallerIdentification)
		{
			this.AddressToFormatList = AddressToFormatList;
			this.CallerIdentification = CallerIdentification;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="FormatAddressesResponse", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
		"es/v001", IsWrapped=true)]
	public class formatAddressesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("FormattedAddressResult", IsNullable=false)]
		public FormattedAddressResultType[] FormattedAddressResultList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=1)]
		public GeneralErrorType GeneralError;
		
		public formatAddressesResponse()
		{
		}
		
		public formatAddressesResponse(FormattedAddressResultType[] FormattedAddressResultList, GeneralErrorType GeneralError)
		{
			this.FormattedAddressResultList = FormattedAddressResultList;
			this.GeneralError = GeneralError;
		}
	}
	#endregion

	#region Request/Response For formatUPUAddresses
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="FormatUPUAddressesRequest", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
		"ges/v001", IsWrapped=true)]
	public class formatUPUAddressesRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("AddressToFormat", IsNullable=false)]
		public AddressToFormatS42FieldsType[] AddressToFormatList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=1)]
		public CallerIdentificationType CallerIdentification;
		
		public formatUPUAddressesRequest()
		{
		}
		
		public formatUPUAddressesRequest(AddressToFormatS42FieldsType[] AddressToFormatList, CallerIdentificationType CallerIdentification)
		{
			this.AddressToFormatList = AddressToFormatList;
			this.CallerIdentification = CallerIdentification;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="FormatUPUAddressesResponse", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
		"es/v001", IsWrapped=true)]
	public class formatUPUAddressesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("FormattedAddressResult", IsNullable=false)]
		public FormattedAddressResultType[] FormattedAddressResultList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=1)]
		public GeneralErrorType GeneralError;
		
		public formatUPUAddressesResponse()
		{
		}
		
		public formatUPUAddressesResponse(FormattedAddressResultType[] FormattedAddressResultList, GeneralErrorType GeneralError)
		{
			this.FormattedAddressResultList = FormattedAddressResultList;
			this.GeneralError = GeneralError;
		}
	}
	#endregion
	
	#region Request/Response For validateAddresses
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAddressesRequest", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
		"es/v001", IsWrapped=true)]
	public class validateAddressesRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("AddressToValidate", IsNullable=false)]
		public AddressToValidateType[] AddressToValidateList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=1)]
		public ValidateAddressOptionsType ValidateAddressOptions;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
			"es/v001", Order=2)]
		public CallerIdentificationType CallerIdentification;
		
		public validateAddressesRequest()
		{
		}
		
		public validateAddressesRequest(AddressToValidateType[] AddressToValidateList, ValidateAddressOptionsType ValidateAddressOptions, CallerIdentificationType CallerIdentification)
		{
			this.AddressToValidateList = AddressToValidateList;
			this.ValidateAddressOptions = ValidateAddressOptions;
			this.CallerIdentification = CallerIdentification;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAddressesResponse", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
		"ges/v001", IsWrapped=true)]
	public class validateAddressesResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ValidatedAddressResult", IsNullable=false)]
		public ValidatedAddressResultType[] ValidatedAddressResultList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=1)]
		public GeneralErrorType GeneralError;
		
		public validateAddressesResponse()
		{
		}
		
		public validateAddressesResponse(ValidatedAddressResultType[] ValidatedAddressResultList, GeneralErrorType GeneralError)
		{
			this.ValidatedAddressResultList = ValidatedAddressResultList;
			this.GeneralError = GeneralError;
		}
	}
	#endregion

	#region Request/Response For provideFeedback
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="ProvideFeedbackRequest", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
		"ges/v001", IsWrapped=true)]
	public class provideFeedbackRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=0)]
		public string TransactionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=1)]
		public string FeedbackDescription;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=2)]
		public CallerIdentificationType CallerIdentification;
		
		public provideFeedbackRequest()
		{
		}
		
		public provideFeedbackRequest(string TransactionID, string FeedbackDescription, CallerIdentificationType CallerIdentification)
		{
			this.TransactionID = TransactionID;
			this.FeedbackDescription = FeedbackDescription;
			this.CallerIdentification = CallerIdentification;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName="ProvideFeedbackResponse", WrapperNamespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
		"ges/v001", IsWrapped=true)]
	public class provideFeedbackResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=0)]
		public ResultType Result;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessa" +
			"ges/v001", Order=1)]
		public GeneralErrorType GeneralError;
		
		public provideFeedbackResponse()
		{
		}
		
		public provideFeedbackResponse(ResultType Result, GeneralErrorType GeneralError)
		{
			this.Result = Result;
			this.GeneralError = GeneralError;
		}
	}
	#endregion
}

namespace FenneTix.BPost
{
	public class ValidationBPost
	{
		protected string _Rue;
		protected string _Numero;
		protected string _Boite;
		protected string _CodePostal;
		protected string _Localite;
		protected Erreur.ApplicationMessages _Messages;
		protected Fenetres.BusinessObjectValidationMessages _ValidationMessages;

		public ValidationBPost(string Rue, string Numero, string Boite, string CodePostal, string Localite)
		{
			this._Rue = Rue;
			this._Numero = Numero;
			this._Boite = Boite;
			this._CodePostal = CodePostal;
			this._Localite = Localite;
			this._Messages = new Erreur.ApplicationMessages();
			this._ValidationMessages = new Fenetres.BusinessObjectValidationMessages();
		}

		public Erreur.ApplicationMessages Messages
		{
			get { return _Messages; }
		}

		public Fenetres.BusinessObjectValidationMessages ValidationMessages
		{
			get { return _ValidationMessages; }
		}

		public Boolean Validation(string OwnerName)
		{
			Boolean bReturn = false;
			BPostAddressWebservice.ExternalMailingAddressProofingCSClient proxy = new BPostAddressWebservice.ExternalMailingAddressProofingCSClient();


			//Input fields
			BPostAddressWebservice.AddressToValidateType[] addressToValidateList = null;
			BPostAddressWebservice.AddressToValidateType addressToValidate = null;
			BPostAddressWebservice.PostalAddressType postalAddress = null;
			BPostAddressWebservice.ValidateAddressOptionsType validateAddressOptions = null;
			BPostAddressWebservice.CallerIdentificationType callerIdentification = null;

			//Output fields
			BPostAddressWebservice.GeneralErrorType generalError = null;

			//Set input fields
			addressToValidateList = new BPostAddressWebservice.AddressToValidateType[1];
			addressToValidate = new BPostAddressWebservice.AddressToValidateType();
			addressToValidateList[0] = addressToValidate;
			addressToValidate.id = "1";
			addressToValidate.DeliveringCountryISOCode = "BE";
			postalAddress = new BPostAddressWebservice.PostalAddressType();
			postalAddress.DeliveryPointLocation = new BPostAddressWebservice.DeliveryPointLocationComplexType();

			BPostAddressWebservice.StructuredDeliveryPointLocationComplexType structuredDeliveryPointLocationComplexType = new BPostAddressWebservice.StructuredDeliveryPointLocationComplexType();
			structuredDeliveryPointLocationComplexType.StreetName = _Rue;
			structuredDeliveryPointLocationComplexType.StreetNumber = _Numero;
			structuredDeliveryPointLocationComplexType.BoxNumber = _Boite;

			postalAddress.DeliveryPointLocation.Item = structuredDeliveryPointLocationComplexType;
			postalAddress.PostalCodeMunicipality = new BPostAddressWebservice.PostalCodeMunicipalityComplexType();

			BPostAddressWebservice.StructuredPostalCodeMunicipalityComplexType structuredPostalCodeMunicipalityComplexType = new BPostAddressWebservice.StructuredPostalCodeMunicipalityComplexType();
			structuredPostalCodeMunicipalityComplexType.PostalCode = _CodePostal;
			structuredPostalCodeMunicipalityComplexType.MunicipalityName = _Localite;
			postalAddress.PostalCodeMunicipality.Item = structuredPostalCodeMunicipalityComplexType;

			addressToValidate.Items = new Object[] { postalAddress };

			validateAddressOptions = new BPostAddressWebservice.ValidateAddressOptionsType();
			validateAddressOptions.IncludeSubmittedAddress = true;
			validateAddressOptions.IncludeSuggestions = true;
			validateAddressOptions.IncludeFormatting = true;
			callerIdentification = new BPostAddressWebservice.CallerIdentificationType();
			callerIdentification.CallerName = OwnerName;

			//Set output fields
			generalError = new BPostAddressWebservice.GeneralErrorType();

			try
			{

				BPostAddressWebservice.ValidatedAddressResultType[] validatedAddressResultList = proxy.validateAddresses(addressToValidateList, validateAddressOptions, callerIdentification, out generalError);
				proxy.Close();

				//Erreur générale: le service a refusé la demande entière, sans résultat utilisable
				if (generalError != null)
				{
					this._Messages.AddError("Erreur générale du service lors de la validation BPost de l'adresse.", "");
				}
				else if (validatedAddressResultList.Count() == 1)
				{
					BPostAddressWebservice.ValidatedAddressResultType validatedAddressResult = validatedAddressResultList[0];

					if (validatedAddressResult.Error != null)
					{
						foreach (FenneTix.BPostAddressWebservice.ErrorType error in validatedAddressResult.Error)
						{
							String sErrorMessage = String.Empty;
							String sErrorTitle = String.Empty;
							String sFieldName = String.Empty;

							switch (error.ErrorCode)
							{
								case "address_not_recognized":
									sErrorTitle = "Adresse";
									sErrorMessage = "Adresse non reconnue";
									sFieldName = "Localite";
									break;
								case "anomaly_in_field":
								case "field_not_recognized":
									String sFieldToDisplay = String.Empty;
									switch (error.ComponentRef)
									{
										case "StreetName": sFieldToDisplay = "Rue"; sFieldName = "Rue"; break;
										case "StreetNumber": sFieldToDisplay = "Numéro"; sFieldName = "Numero"; break;
										case "BoxNumber": sFieldToDisplay = "Compl. au numéro"; sFieldName = "NumeroComplement"; break;
										case "PostalCode": sFieldToDisplay = "Code postal"; sFieldName = "CodePostal"; break;
										case "MunicipalityName": sFieldToDisplay = "Localité"; sFieldName = "Localite"; break;
									}
									sErrorTitle = sFieldToDisplay;
									sErrorMessage = sFieldToDisplay + ": anomalie";
									break;
							}
							if ((!String.IsNullOrEmpty(sErrorMessage)) && (!String.IsNullOrEmpty(sErrorTitle)))
							{
								if (error.ErrorSeverity == "warning")
								{
									this._Messages.AddWarning(sErrorMessage, sErrorTitle);
									this._ValidationMessages.AddWarning("Adresse", sFieldName, sErrorMessage);
								}
								else
								{
									this._Messages.AddError(sErrorMessage, sErrorTitle);
									this._ValidationMessages.AddError("Adresse", sFieldName, sErrorMessage);
								}
							}
								
						}
						if((validatedAddressResult.ValidatedAddressList != null) && (validatedAddressResult.ValidatedAddressList.Count() == 1) && (validatedAddressResult.ValidatedAddressList[0].Label != null) && (validatedAddressResult.ValidatedAddressList[0].Label.Count() == 2))
						{
							this._Messages.Add(validatedAddressResult.ValidatedAddressList[0].Label[0] + Environment.NewLine + validatedAddressResult.ValidatedAddressList[0].Label[1], "Suggestion", Erreur.ApplicationMessageType.Types.Message);
						}
					}
					else
					{
						this._Messages.Add("Adresse validée.", "Validation OK", Erreur.ApplicationMessageType.Types.Confirmation);
					}

				}
				bReturn = (generalError == null);
			}
			catch (Exception e)
			{
				proxy.Abort();
				this._Messages.AddError("Erreur technique lors de la validation BPost de l'adresse: " + e.Message, "");
			}
			return bReturn;
		}
	} //class ValidationBPost
}//namespace FenneTix.BPost
