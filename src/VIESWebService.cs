/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void checkVatApproxCompletedEventHandler(object sender, checkVatApproxCompletedEventArgs e);

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void checkVatCompletedEventHandler(object sender, checkVatCompletedEventArgs e);

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ec.europa.eu:taxud:vies:services:checkVat:types")]
public enum matchCode {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
}

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class checkVatCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
    
    /// <summary>
    /// Passes the outcome of one asynchronous checkVat call to AsyncCompletedEventArgs unchanged,
    /// so handlers of checkVatCompletedEventHandler read it through Error, Cancelled and UserState.
    /// Because the constructor is internal, only code in this assembly can build one. A handler
    /// should check Error and Cancelled first, since RaiseExceptionIfNecessary throws when either
    /// is set.
    /// </summary>
    internal checkVatCompletedEventArgs(global::System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class checkVatApproxCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
    
    /// <summary>
    /// Follows the same pattern for checkVatApprox. The base class keeps the exception, the
    /// cancelled flag and the caller's userState token. That token lets a handler of
    /// checkVatApproxCompletedEventHandler match the event to the call that started it when several
    /// calls run at once. A null exception with cancelled false marks a completed call.
    /// </summary>
    internal checkVatApproxCompletedEventArgs(global::System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}
