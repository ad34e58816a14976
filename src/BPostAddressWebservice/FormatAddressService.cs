#pragma warning disable 1591

namespace FenneTix.BPostAddressWebservice {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
        "es/v001")]
    public enum UnitOfDimensionType {
        
        /// <remarks/>
        km,
        
        /// <remarks/>
        m,
        
        /// <remarks/>
        mm,
        
        /// <remarks/>
        MILE,
        
        /// <remarks/>
        YARD,
        
        /// <remarks/>
        INCH,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
        "es/v001")]
    public enum LanguageCodeType {
        
        /// <remarks/>
        nl,
        
        /// <remarks/>
        fr,
        
        /// <remarks/>
        en,
        
        /// <remarks/>
        de,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
        "es/v001")]
    public enum CoordinateTypeType {
        
        /// <remarks/>
        DMS,
        
        /// <remarks/>
        MINDEC,
        
        /// <remarks/>
        DEGDEC,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessag" +
        "es/v001")]
    public enum ResultType {
        
        /// <remarks/>
        REGISTERED,
        
        /// <remarks/>
        SUCCESS,
        
        /// <remarks/>
        FAILURE,
        
        /// <remarks/>
        NOT_APPLICABLE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v001", ConfigurationName="BPostAddressWebservice.IExternalMailingAddressProofingCS")]
    public interface IExternalMailingAddressProofingCS
    {
        
        // CODEGEN: Generating message contract since the operation formatAddresses is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/formatAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesRequestType))]
        formatAddressesResponse formatAddresses(formatAddressesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/formatAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<formatAddressesResponse> formatAddressesAsync(formatAddressesRequest request);
        
        // CODEGEN: Generating message contract since the operation formatUPUAddresses is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/formatUPUAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesRequestType))]
        formatUPUAddressesResponse formatUPUAddresses(formatUPUAddressesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/formatUPUAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<formatUPUAddressesResponse> formatUPUAddressesAsync(formatUPUAddressesRequest request);
        
        // CODEGEN: Generating message contract since the operation validateAddresses is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/validateAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesRequestType))]
        validateAddressesResponse validateAddresses(validateAddressesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/validateAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<validateAddressesResponse> validateAddressesAsync(validateAddressesRequest request);
        
        // CODEGEN: Generating message contract since the operation provideFeedback is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/provideFeedback", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ProvideFeedbackRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(ValidateAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatUPUAddressesRequestType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesResponseType))]
        [System.ServiceModel.ServiceKnownType(typeof(FormatAddressesRequestType))]
        provideFeedbackResponse provideFeedback(provideFeedbackRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCS/v" +
            "001/provideFeedback", ReplyAction="*")]
        System.Threading.Tasks.Task<provideFeedbackResponse> provideFeedbackAsync(provideFeedbackRequest request);
    }
}

#pragma warning restore 1591
