#pragma warning disable 1591

namespace FenneTix.BPostAddressWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessage" +
        "s/v001")]
    public class FormatUPUAddressesRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AddressToFormatS42FieldsType[] addressToFormatListField;
        
        private CallerIdentificationType callerIdentificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddressToFormat", IsNullable=false)]
        public AddressToFormatS42FieldsType[] AddressToFormatList {
            get {
                return this.addressToFormatListField;
            }
            set {
                this.addressToFormatListField = value;
                this.RaisePropertyChanged("AddressToFormatList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CallerIdentificationType CallerIdentification {
            get {
                return this.callerIdentificationField;
            }
            set {
                this.callerIdentificationField = value;
                this.RaisePropertyChanged("CallerIdentification");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessage" +
        "s/v001")]
    public class FormatAddressesResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FormattedAddressResultType[] formattedAddressResultListField;
        
        private GeneralErrorType generalErrorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FormattedAddressResult", IsNullable=false)]
        public FormattedAddressResultType[] FormattedAddressResultList {
            get {
                return this.formattedAddressResultListField;
            }
            set {
                this.formattedAddressResultListField = value;
                this.RaisePropertyChanged("FormattedAddressResultList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GeneralErrorType GeneralError {
            get {
                return this.generalErrorField;
            }
            set {
                this.generalErrorField = value;
                this.RaisePropertyChanged("GeneralError");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessage" +
        "s/v001")]
    public class FormatAddressesRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AddressToFormatType[] addressToFormatListField;
        
        private CallerIdentificationType callerIdentificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddressToFormat", IsNullable=false)]
        public AddressToFormatType[] AddressToFormatList {
            get {
                return this.addressToFormatListField;
            }
            set {
                this.addressToFormatListField = value;
                this.RaisePropertyChanged("AddressToFormatList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CallerIdentificationType CallerIdentification {
            get {
                return this.callerIdentificationField;
            }
            set {
                this.callerIdentificationField = value;
                this.RaisePropertyChanged("CallerIdentification");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.bpost.be/services/common/address/ExternalMailingAddressProofingCSMessage" +
        "s/v001")]
    public class StructuredMaileeAndAddresseeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StructuredAddresseeIndividualIdentificationComplexType structuredAddresseeIndividualIdentificationField;
        
        private StructuredMaileeIndividualIdentificationComplexType structuredMaileeIndividualIdentificationField;
        
        private StructuredMaileeOrganizationIdentificationComplexType structuredMaileeOrganizationIdentificationField;
        
        private StructuredMailRecipientDispatchingInformationType structuredMailRecipientDispatchingInformationField;

        /// <remarks/>
        public StructuredAddresseeIndividualIdentificationComplexType StructuredAddresseeIndividualIdentification {
            get {
                return this.structuredAddresseeIndividualIdentificationField;
            }
            set {
                this.structuredAddresseeIndividualIdentificationField = value;
                this.RaisePropertyChanged("StructuredAddresseeIndividualIdentification");
            }
        }
        
        /// <remarks/>
        public StructuredMaileeIndividualIdentificationComplexType StructuredMaileeIndividualIdentification {
            get {
                return this.structuredMaileeIndividualIdentificationField;
            }
            set {
                this.structuredMaileeIndividualIdentificationField = value;
                this.RaisePropertyChanged("StructuredMaileeIndividualIdentification");
            }
        }
        
        /// <remarks/>
        public StructuredMaileeOrganizationIdentificationComplexType StructuredMaileeOrganizationIdentification {
            get {
                return this.structuredMaileeOrganizationIdentificationField;
            }
            set {
                this.structuredMaileeOrganizationIdentificationField = value;
                this.RaisePropertyChanged("StructuredMaileeOrganizationIdentification");
            }
        }
        
        /// <remarks/>
        public StructuredMailRecipientDispatchingInformationType StructuredMailRecipientDispatchingInformation {
            get {
                return this.structuredMailRecipientDispatchingInformationField;
            }
            set {
                this.structuredMailRecipientDispatchingInformationField = value;
                this.RaisePropertyChanged("StructuredMailRecipientDispatchingInformation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExternalMailingAddressProofingCSClient : System.ServiceModel.ClientBase<IExternalMailingAddressProofingCS>, IExternalMailingAddressProofingCS {
        
        public ExternalMailingAddressProofingCSClient() {
        }
        
        public ExternalMailingAddressProofingCSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExternalMailingAddressProofingCSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExternalMailingAddressProofingCSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExternalMailingAddressProofingCSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        formatAddressesResponse IExternalMailingAddressProofingCS.formatAddresses(formatAddressesRequest request) {
            return base.Channel.formatAddresses(request);
        }
        
        public FormattedAddressResultType[] formatAddresses(AddressToFormatType[] AddressToFormatList, CallerIdentificationType CallerIdentification, out GeneralErrorType GeneralError) {
            formatAddressesRequest inValue = new formatAddressesRequest();
            inValue.AddressToFormatList = AddressToFormatList;
            inValue.CallerIdentification = CallerIdentification;
            formatAddressesResponse retVal = ((IExternalMailingAddressProofingCS)(this)).formatAddresses(inValue);
            GeneralError = retVal.GeneralError;
            return retVal.FormattedAddressResultList;
        }
        
        public System.Threading.Tasks.Task<formatAddressesResponse> formatAddressesAsync(formatAddressesRequest request) {
            return base.Channel.formatAddressesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        formatUPUAddressesResponse IExternalMailingAddressProofingCS.formatUPUAddresses(formatUPUAddressesRequest request) {
            return base.Channel.formatUPUAddresses(request);
        }
        
        /// <remarks/>
        public FormattedAddressResultType[] formatUPUAddresses(AddressToFormatS42FieldsType[] AddressToFormatList, CallerIdentificationType CallerIdentification, out GeneralErrorType GeneralError) {
            formatUPUAddressesRequest inValue = new formatUPUAddressesRequest();
            inValue.AddressToFormatList = AddressToFormatList;
            inValue.CallerIdentification = CallerIdentification;
            formatUPUAddressesResponse retVal = ((IExternalMailingAddressProofingCS)(this)).formatUPUAddresses(inValue);
            GeneralError = retVal.GeneralError;
            return retVal.FormattedAddressResultList;
        }
        
        public System.Threading.Tasks.Task<formatUPUAddressesResponse> formatUPUAddressesAsync(formatUPUAddressesRequest request) {
            return base.Channel.formatUPUAddressesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateAddressesResponse IExternalMailingAddressProofingCS.validateAddresses(validateAddressesRequest request) {
            return base.Channel.validateAddresses(request);
        }
        
        /// <remarks/>
        public ValidatedAddressResultType[] validateAddresses(AddressToValidateType[] AddressToValidateList, ValidateAddressOptionsType ValidateAddressOptions, CallerIdentificationType CallerIdentification, out GeneralErrorType GeneralError) {
            validateAddressesRequest inValue = new validateAddressesRequest();
            inValue.AddressToValidateList = AddressToValidateList;
            inValue.ValidateAddressOptions = ValidateAddressOptions;
            inValue.CallerIdentification = CallerIdentification;
            validateAddressesResponse retVal = ((IExternalMailingAddressProofingCS)(this)).validateAddresses(inValue);
            GeneralError = retVal.GeneralError;
            return retVal.ValidatedAddressResultList;
        }
        
        public System.Threading.Tasks.Task<validateAddressesResponse> validateAddressesAsync(validateAddressesRequest request) {
            return base.Channel.validateAddressesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        provideFeedbackResponse IExternalMailingAddressProofingCS.provideFeedback(provideFeedbackRequest request) {
            return base.Channel.provideFeedback(request);
        }
        
        /// <remarks/>
        public ResultType provideFeedback(string TransactionID, string FeedbackDescription, CallerIdentificationType CallerIdentification, out GeneralErrorType GeneralError) {
            provideFeedbackRequest inValue = new provideFeedbackRequest();
            inValue.TransactionID = TransactionID;
            inValue.FeedbackDescription = FeedbackDescription;
            inValue.CallerIdentification = CallerIdentification;
            provideFeedbackResponse retVal = ((IExternalMailingAddressProofingCS)(this)).provideFeedback(inValue);
            GeneralError = retVal.GeneralError;
            return retVal.Result;
        }
        
        public System.Threading.Tasks.Task<provideFeedbackResponse> provideFeedbackAsync(provideFeedbackRequest request) {
            return base.Channel.provideFeedbackAsync(request);
        }
    }
}

#pragma warning restore 1591
