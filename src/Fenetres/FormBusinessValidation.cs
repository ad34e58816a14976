using System;
using System.Collections.Generic;
using System.Linq;
using FenneTix.Erreur;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Reflection;

namespace FenneTix.Fenetres
{
    /// <summary>
    /// Gère la validation des controles et des classes business de l'application
    /// </summary>
    public class FormBusinessValidation
    {
        /// <summary>
        /// Each pair compares by both name and object reference. The same name registered with two
        /// different objects therefore gives two entries, and each of them is validated.
        /// </summary>
        private HashSet<KeyValuePair<string, object>> _BusinessObjectList;
        private List<LinkControlBusinessObjectValidation> _BusinessRelationList;

        /// <summary>
        /// Holds conditional validations. ClearOptionalValidationList replaces this set and its
        /// list with new empty ones.
        /// </summary>
        private HashSet<KeyValuePair<string, object>> _BusinessObjectListOptional;
        private List<LinkControlBusinessObjectValidation> _BusinessRelationListOptional;

        private BusinessObjectValidationMessages _ValidationMessages;
        /// <summary>
        /// Controls in this list are bound but never validated. They are kept only so ClearBindings
        /// can unbind them.
        /// </summary>
        private List<Control> _ControlWithoutValidationList;
        private bool _MessageSansControle;

        /// <summary>
        /// Constructeu de base
        /// </summary>
        public FormBusinessValidation()
        {
            _BusinessObjectList = new HashSet<KeyValuePair<string, object>>();
            _BusinessRelationList = new List<LinkControlBusinessObjectValidation>();

            _BusinessObjectListOptional = new HashSet<KeyValuePair<string, object>>();
            _BusinessRelationListOptional = new List<LinkControlBusinessObjectValidation>();

            _ControlWithoutValidationList = new List<Control>();
            _ValidationMessages = new BusinessObjectValidationMessages();
            _MessageSansControle = false;
        }

        /// <summary>
        /// Vide la liste des databindings ce qui permet de vider les controles de leurs entrées
        /// </summary>
        public void ClearBindings()
        {
            foreach (LinkControlBusinessObjectValidation lControl in _BusinessRelationList)
            {
                // Only the bindings are removed. The recorded links stay, so later validation
                // messages still reach these controls.
                lControl.ScreenControl.DataBindings.Clear();
            }
            foreach (Control lControl in _ControlWithoutValidationList)
            {
                lControl.DataBindings.Clear();
            }
        }

        /// <summary>
        /// Ajoute un controle pour le binding sans préciser d'objet de controle de l'ensemble ce qui est utilisé pour fenêtre
        /// non générique permettant de faire aussi les bindings sans système de validation automatique, la reférence
        /// entre le controle et un object est fait dans le BindingSource
        /// </summary>
        public void AddDataBindingWithoutValidation(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectFieldName)
        {
            // Invalid arguments are ignored without any error, and the control is then left
            // unbound.
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectFieldName))
            {
                return;
            }
            control.DataBindings.Add(new Binding(controlPropertyName, bindingSource, businessObjectFieldName, true));
            _ControlWithoutValidationList.Add(control);
        }

        /// <summary>
        /// Ajoute un controle pour le binding pour un object de manière standard mais en spécifiant l'objet et non le binding sourcce pour que la méthodes
        /// fasse les relations avec la méthodes de validation automatique, cette version ne gère pas les conversion de type sur les controles d'entrée maskée
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        /// <param name="updateMode">Méthodes de mise a jour de l'information pour le controle radio entre of et onprop</param>
        public void AddDataBinding(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null, DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnValidation)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName, true);
            // OnValidation pushes the value to the object only when the control validates. A
            // validation run while focus is still in the field can therefore see the old value.
            lBinding.DataSourceUpdateMode = updateMode;
            control.DataBindings.Add(lBinding);
            // The pair is added only once when several fields share the same object and name.
            // BusinessValidation therefore runs once per object and not once per field.
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Ajoute un controle pour le binding pour un object de manière standard mais en spécifiant l'objet et non le binding sourcce pour que la méthodes
        /// fasse les relations avec la méthodes de validation automatique, cette version ne gère pas les conversion de type sur les controles d'entrée maskée
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        public void AddDataBindingCheckbox(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName, true);

            // Lors de click sur la checkbox, met a jour l'objet a chaque changement dcause de la détection du changement effectué par la méthodes de click
            lBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            control.DataBindings.Add(lBinding);
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Vide la liste des validatons optionnelles c.a.d la liste contenant les controles dont la validation est conditionnele a un autre controle
        /// </summary>
        public void ClearOptionalValidationList(ErrorProvider errorProvider)
        {
            foreach (LinkControlBusinessObjectValidation lControl in _BusinessRelationListOptional)
            {
                errorProvider.SetError(lControl.ScreenControl, "");
            }
            // New collections are created instead of clearing the old ones, so any list obtained
            // earlier is left unchanged.
            _BusinessObjectListOptional = new HashSet<KeyValuePair<string, object>>();
            _BusinessRelationListOptional = new List<LinkControlBusinessObjectValidation>();
        }

        /// <summary>
        /// Ajoute un controle dont la validation est optionelle selon la valeur des controles principaux ou dont la validation n'est pas une databinding
        /// </summary>
        /// <param name="control">Controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        public void AddOptionalValidationObject(Control control, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            // Nothing is checked here. A null businessObject makes Validation throw at GetType.
            _BusinessObjectListOptional.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationListOptional.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Comme AddDataBinding(), mais avec la gestion de la conversion de string vers decimal et vice versa
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        public void AddDataBindingDecimal(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            // Formatting is not enabled on this binding, so the Parse and Format handlers do all
            // the string and decimal conversion.
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName);

            // Conversion entrée et sortie pour les controles maskés
            lBinding.Parse += Conversion.RadMaskedEditBoxDecimalBindingParse;
            lBinding.Format += Conversion.RadMaskedEditBoxDecimalBindingFormat;

            control.DataBindings.Add(lBinding);
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }
        /// <summary>
        /// Comme AddDataBinding(), mais avec la gestion de la conversion de string vers int et vice versa
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        public void AddDataBindingInteger(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName);

            // Conversion entrée et sortie pour les controles maskés
            lBinding.Parse += Conversion.RadMaskedEditBoxInt32BindingParse;
            lBinding.Format += Conversion.RadMaskedEditBoxInt32BindingFormat;

            control.DataBindings.Add(lBinding);
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Comme AddDataBinding(), mais avec la gestion de la conversion de string nullable vers int et vice versa
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        public void AddDataBindingNullableInteger(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName, true);

            // Conversion entrée et sortie pour les controles maskés
            lBinding.Parse += Conversion.RadMaskedEditBoxInt32BindingParse;
            control.DataBindings.Add(lBinding);
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Comme AddDataBinding(), mais avec la gestion de la conversion de string nullable decimal et vice versa
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        public void AddDataBindingNullableDecimal(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName, true);

            // Conversion entrée et sortie pour les controles maskés
            lBinding.Parse += Conversion.RadMaskedEditBoxNullableDecimalBindingParse;
            control.DataBindings.Add(lBinding);
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Comme AddDataBinding(), mais avec la gestion de la conversion de string en heure
        /// </summary>
        /// <param name="control">Controle d'entré</param>
        /// <param name="controlPropertyName">Propriété de l'objet d'entré qui sera liée</param>
        /// <param name="bindingSource">Binding source du controle</param>
        /// <param name="businessObjectName">Nom de l'objet de binding pour la validation business</param>
        /// <param name="businessObjectFieldName">Nom de la propriété de l'objet de binding pour la validation business</param>
        /// <param name="businessObject">Reférence e l'objet de binding</param>
        /// <param name="panel">Panel pour le focus automatique en cas d'erreurs</param>
        public void AddDataBindingTime(Control control, string controlPropertyName, BindingSource bindingSource, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            if (control == null || string.IsNullOrEmpty(controlPropertyName) || string.IsNullOrEmpty(businessObjectName) || string.IsNullOrEmpty(businessObjectFieldName) || businessObject == null)
            {
                return;
            }
            Binding lBinding = new Binding(controlPropertyName, bindingSource, businessObjectFieldName);

            // Conversion entrée et sortie pour les controles maskés
            lBinding.Parse += Conversion.RadMaskedEditBoxTimeBindingParse;
            lBinding.Format += Conversion.RadMaskedEditBoxTimeBindingFormat;

            control.DataBindings.Add(lBinding);
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
            _BusinessRelationList.Add(new LinkControlBusinessObjectValidation(control, businessObjectName, businessObjectFieldName, businessObject, panel));
        }

        /// <summary>
        /// Ajoute un objet qui n'a pas de binding mais qui nécessite une validation
        /// </summary>
        public void AddBusinessObjectValidation(string businessObjectName, object businessObject)
        {
            if (string.IsNullOrEmpty(businessObjectName) || businessObject == null)
            {
                return;
            }
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
        }

        /// <summary>
        /// Replace l'objet de validation pour les validation type liste de sélection pour conmparer objet ou pas la clef primaire
        /// </summary>
        public void ReplaceBusinessObjectValidation(string businessObjectName, object businessObject)
        {
            if (string.IsNullOrEmpty(businessObjectName) || businessObject == null)
            {
                return;
            }
            // Removes every entry with this name, whatever object it held, then adds the new one.
            // Links already made by AddDataBinding keep their old object reference.
            _BusinessObjectList.RemoveWhere(x => x.Key.Equals(businessObjectName));
            _BusinessObjectList.Add(new KeyValuePair<string, object>(businessObjectName, businessObject));
        }

        /// <summary>
        /// Supprime l'objet de validation
        /// </summary>
        public void RemoveBusinessObjectValidation(string businessObjectName, object businessObject)
        {
            if (string.IsNullOrEmpty(businessObjectName) || businessObject == null)
            {
                return;
            }
            // Only the name is used to find entries, so businessObject needs only to be non-null.
            _BusinessObjectList.RemoveWhere(x => x.Key.Equals(businessObjectName));
        }
  
        /// <summary>
        /// Liste des messages de validations
        /// </summary>
        public BusinessObjectValidationMessages ValidationMessages
        {
            get
            {
                return _ValidationMessages;
            }
        }

        /// <summary>
        /// Retourne vrai si le message n'est pas associé à un controle (exemple erreur de transaction)
        /// </summary>
        public bool MessageSansControle
        {
            get
            {
                return _MessageSansControle;
            }
        }

        /// <summary>
        /// Retourne vrai si la validation est ok
        /// </summary>
        public bool ValidationOK(bool WarningAsError = false)
        {
            // Reads the messages from the last Validation run. Before any run it returns true.
            if (_ValidationMessages.HasError() || (WarningAsError && _ValidationMessages.HasWarning()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Efface toutes les erreurs d'un form
        /// </summary>
        public void ClearErrors(ErrorProvider errorProvider)
        {
            foreach (LinkControlBusinessObjectValidation lControl in _BusinessRelationList)
            {
                errorProvider.SetError(lControl.ScreenControl, "");
            }
            foreach (LinkControlBusinessObjectValidation lControl in _BusinessRelationListOptional)
            {
                errorProvider.SetError(lControl.ScreenControl, "");
            }
        }

        /// <summary>
        /// Appel les validations required de chaque objet, optionellement après validation appel la méthodes de focus
        /// </summary>
        public void Validation(ErrorProvider errorProvider, List<KeyValuePair<object, string>> additionnalValidationCalls = null, bool showMessages = true)
        {
            // Starts a new message set on every run, so messages from the previous run are
            // dropped.
            _ValidationMessages = new BusinessObjectValidationMessages();

            // Business objects required
            foreach (KeyValuePair<string, object> entry in _BusinessObjectList)
            {
                // Looks up a public method by name. The result is cast to
                // BusinessObjectValidationMessages, so any other return type ends in the catch
                // block. More than one public overload with this name makes GetMethod throw, and
                // that happens outside the try.
                MethodInfo lMethodRequired = entry.Value.GetType().GetMethod("BusinessValidation");
                if (lMethodRequired != null)
                {
                    try
                    {
                        // A BusinessValidation method that returns null makes AddRange throw. The
                        // catch reports it and validation goes on with the next object.
                        BusinessObjectValidationMessages lMessages = (BusinessObjectValidationMessages)lMethodRequired.Invoke(entry.Value, null);
                        _ValidationMessages.AddRange(lMessages);
                    }
                    catch (Exception ex)
                    {
                        GestionErreur.Erreur("Erreur lors de la validation des données (" + entry.Key + ")",ex);
                    }
                }
            }

            // Additionnal
            if (additionnalValidationCalls != null)
            {
                foreach (KeyValuePair<object, string> entry in additionnalValidationCalls)
                {
                    Type lType = entry.Key.GetType();
                    // The value is a method name on the key object. A method with that name that
                    // is not public is not found and is skipped without any message.
                    MethodInfo lMethodRequired = lType.GetMethod(entry.Value);
                    if (lMethodRequired != null)
                    {
                        try
                        {
                            BusinessObjectValidationMessages lMessages = (BusinessObjectValidationMessages)lMethodRequired.Invoke(entry.Key, null);
                            _ValidationMessages.AddRange(lMessages);
                        }
                        catch (Exception ex)
                        {
                            GestionErreur.Erreur("Erreur lors de la validation des données (" + lType.Name + "." + entry.Value + ")", ex);
                        }
                    }
                }
            }

            // Business Objects Options
            foreach (KeyValuePair<string, object> entry in _BusinessObjectListOptional)
            {
                MethodInfo lMethodRequired = entry.Value.GetType().GetMethod("BusinessValidation");
                if (lMethodRequired != null)
                {
                    try
                    {
                        BusinessObjectValidationMessages lMessages = (BusinessObjectValidationMessages)lMethodRequired.Invoke(entry.Value, null);
                        _ValidationMessages.AddRange(lMessages);
                    }
                    catch (Exception ex)
                    {
                        GestionErreur.Erreur("Erreur lors de la validation des données (" + entry.Key + ")", ex);
                    }
                }
            }

            // Clears the controls linked through AddDataBinding and the optional ones, so only
            // this run's messages are shown.
            ClearErrors(errorProvider);

            // Joins messages that share an object and field into one text, one message per line,
            // because an ErrorProvider holds a single text per control. Messages of every type are
            // joined, not only errors.
            Dictionary<string, string> lMessages2 = new Dictionary<string, string>();
            foreach (BusinessObjectValidationMessage lMessage in _ValidationMessages.ValidationMessages)
            {
                if (lMessages2.ContainsKey(lMessage.BusinessObjectName + "." + lMessage.BusinessObjectFieldName))
                {
                    lMessages2[lMessage.BusinessObjectName + "." + lMessage.BusinessObjectFieldName] = lMessages2[lMessage.BusinessObjectName + "." + lMessage.BusinessObjectFieldName] + Environment.NewLine + lMessage.Message;
                }
                else
                {
                    lMessages2.Add(lMessage.BusinessObjectName + "." + lMessage.BusinessObjectFieldName,lMessage.Message);
                }
            }

            _MessageSansControle = false;
            RadPageViewPage lPanelValidationError = null;
            foreach (KeyValuePair<string, string> entry in lMessages2)
            {

                // A name or field that contains a dot gives more than two parts. That message is
                // then placed on no control and does not set MessageSansControle.
                string[] lMessageProp = entry.Key.Split('.');
                if (lMessageProp.Length == 2)
                {
                    string lObjectName = lMessageProp[0];
                    string lPropertyName = lMessageProp[1];

                    // Uses the first control linked to this object and field. Other controls bound
                    // to the same field get no error icon.
                    LinkControlBusinessObjectValidation lLinkControlBusinessObjectValidation = _BusinessRelationList.Where(x =>
                                x.BusinessObjectName.Equals(lObjectName) &&
                                x.BusinessObjectFieldName.Equals(lPropertyName)).FirstOrDefault();

                    // Required message
                    if (lLinkControlBusinessObjectValidation != null)
                    {
                        // Keeps the page of the first message in dictionary order that has a page,
                        // so the page shown is the one first reached in this loop.
                        if (lPanelValidationError == null && lLinkControlBusinessObjectValidation.ScreenPanel != null)
                        {
                            lPanelValidationError = lLinkControlBusinessObjectValidation.ScreenPanel;
                        }
                        errorProvider.SetError(lLinkControlBusinessObjectValidation.ScreenControl, entry.Value);
                    }
                    else
                    {
                        // doit touver les options
                        LinkControlBusinessObjectValidation lLinkControlBusinessObjectValidationOpt = _BusinessRelationListOptional.Where(x =>
                                x.BusinessObjectName.Equals(lObjectName) &&
                                x.BusinessObjectFieldName.Equals(lPropertyName)).FirstOrDefault();
                        if (lLinkControlBusinessObjectValidationOpt != null)
                        {
                            if (lPanelValidationError == null && lLinkControlBusinessObjectValidationOpt.ScreenPanel != null)
                            {
                                lPanelValidationError = lLinkControlBusinessObjectValidationOpt.ScreenPanel;
                            }
                            errorProvider.SetError(lLinkControlBusinessObjectValidationOpt.ScreenControl, entry.Value);
                        }
                        else
                        {
                            // At least one message has no control to show it. This triggers the
                            // summary box below.
                            _MessageSansControle = true;
                        }
                    }
                }
            }

            // Si une erreur dans un des pages, on fait le focus sur cet page
            if (lPanelValidationError != null)
            {
                // Assumes the page sits directly in a RadPageView. Otherwise the cast gives null
                // and the next line throws.
                RadPageView lRadPageView = lPanelValidationError.Parent as RadPageView;
                lRadPageView.SelectedPage = lPanelValidationError;
            }

            // Message affiché si aucune etiquette d'erreur n'est associé au message
            if (MessageSansControle && showMessages)
            {
                // The box lists every message of this run, including those already shown beside
                // their controls, and not only the unplaced ones.
                ApplicationMessageBox lAppMsg = new ApplicationMessageBox(ValidationMessages.ApplicationMessageConvert(), null, false);
                lAppMsg.ShowDialog();
                lAppMsg.Dispose();
            }
        }
    }

    /// <summary>
    /// Footprint reliant un control de l'ecran a un object business et relation
    /// </summary>
    public class LinkControlBusinessObjectValidation
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public LinkControlBusinessObjectValidation(Control screenControl, string businessObjectName, string businessObjectFieldName, object businessObject, RadPageViewPage panel = null)
        {
            ScreenControl = screenControl;
            ScreenPanel = panel;
            BusinessObjectName = businessObjectName;
            BusinessObjectFieldName = businessObjectFieldName;
            BusinessObject = businessObject;
        }

        /// <summary>
        /// Control Ecran a valider
        /// </summary>
        public Control ScreenControl { set; get; }
        /// <summary>
        /// Nom de l'objet
        /// </summary>
        public string BusinessObjectName { set; get; }
        /// <summary>
        /// Nom du champs
        /// </summary>
        public string BusinessObjectFieldName { set; get; }
        /// <summary>
        /// Reference a l'objet a valider
        /// </summary>
        public object BusinessObject { set; get; }
        /// <summary>
        /// Référence au panel
        /// </summary>
        public RadPageViewPage ScreenPanel { set; get; }
    }

    /// <summary>
    /// One validation result, addressed by object name and field name. Validation matches these two
    /// names against the names given when controls were bound.
    /// </summary>
    public class BusinessObjectValidationMessage
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public BusinessObjectValidationMessage(BusinessObjectValidationMessageType messageType, string businessObjectName, string businessObjectFieldName, string message)
        {
            MessageType = messageType;
            BusinessObjectName = businessObjectName;
            BusinessObjectFieldName = businessObjectFieldName;
            Message = message;
        }
        /// <summary>
        /// Type
        /// </summary>
        public BusinessObjectValidationMessageType MessageType { set; get; }
        /// <summary>
        /// Nom de l'objet
        /// </summary>
        public string BusinessObjectName { set; get; }
        /// <summary>
        /// Nom du champs
        /// </summary>
        public string BusinessObjectFieldName { set; get; }
        /// <summary>
        /// Message
        /// </summary>
        public string Message { set; get; }
    }
    /// <summary>
    /// Holds validation results in the order they were added. Duplicates are kept.
    /// </summary>
    public class BusinessObjectValidationMessages
    {
        private List<BusinessObjectValidationMessage> _ValidationMessages;

        /// <summary>
        /// Constructeur de base
        /// </summary>
        public BusinessObjectValidationMessages()
        {
            _ValidationMessages = new List<BusinessObjectValidationMessage>();
        }

        /// <summary>
        /// Convertie des messages en message application
        /// </summary>
        public ApplicationMessages ApplicationMessageConvert()
        {
            ApplicationMessages lAppMessage = new ApplicationMessages();
            foreach (BusinessObjectValidationMessage lMessage in _ValidationMessages)
            {
                ApplicationMessage lMessageApp = new ApplicationMessage();
                // An unknown message type leaves Type at its default value.
                switch (lMessage.MessageType)
                {
                    case BusinessObjectValidationMessageType.Error:
                        lMessageApp.Type = ApplicationMessageType.Types.Error;
                        break;
                    case BusinessObjectValidationMessageType.Information:
                        lMessageApp.Type = ApplicationMessageType.Types.Message;
                        break;
                    case BusinessObjectValidationMessageType.Warning:
                        lMessageApp.Type = ApplicationMessageType.Types.Warning;
                        break;

                }
                // The caption uses the same "object.field" form that Validation uses as a key.
                lMessageApp.Caption = lMessage.BusinessObjectName + "." + lMessage.BusinessObjectFieldName;
                lMessageApp.Text = lMessage.Message;
                lAppMessage.Add(lMessageApp);
            }
            return lAppMessage;
        }
        /// <summary>
        /// Liste des messages validations
        /// </summary>
        public List<BusinessObjectValidationMessage> ValidationMessages
        {
            get
            {
                return _ValidationMessages;
            }
        }

        /// <summary>
        /// Ajoute un objet message
        /// </summary>
        public void Add(BusinessObjectValidationMessage message)
        {
            // Stores a copy, so later changes to the message passed in are not reflected here.
            _ValidationMessages.Add(new BusinessObjectValidationMessage(message.MessageType, message.BusinessObjectName, message.BusinessObjectFieldName, message.Message));
        }
        /// <summary>
        /// Ajoute un message en ajoutant un object
        /// </summary>
        public void Add(BusinessObjectValidationMessageType messageType, string businessObjectName, string businessObjectFieldName, string message)
        {
            _ValidationMessages.Add(new BusinessObjectValidationMessage(messageType, businessObjectName, businessObjectFieldName, message));
        }
        /// <summary>
        /// Ajoute un message erreur en ajoutant un object
        /// </summary>
        public void AddError(string businessObjectName, string businessObjectFieldName, string message)
        {
            _ValidationMessages.Add(new BusinessObjectValidationMessage(BusinessObjectValidationMessageType.Error, businessObjectName, businessObjectFieldName, message));
        }
        /// <summary>
        /// Ajoute un message avertissement en ajoutant un object
        /// </summary>
        public void AddWarning(string businessObjectName, string businessObjectFieldName, string message)
        {
            _ValidationMessages.Add(new BusinessObjectValidationMessage(BusinessObjectValidationMessageType.Warning, businessObjectName, businessObjectFieldName, message));
        }
        /// <summary>
        /// Ajoute un message information en ajoutant un object
        /// </summary>
        public void AddInformation(string businessObjectName, string businessObjectFieldName, string message)
        {
            _ValidationMessages.Add(new BusinessObjectValidationMessage(BusinessObjectValidationMessageType.Information, businessObjectName, businessObjectFieldName, message));
        }

        /// <summary>
        /// Retourne vrai si il y a au moins une erreur
        /// </summary>
        public bool HasError()
        {
            return HasMessageType(BusinessObjectValidationMessageType.Error);
        }
        /// <summary>
        /// Retourne vrai si il y a au moins un warning
        /// </summary>
        public bool HasWarning()
        {
            return HasMessageType(BusinessObjectValidationMessageType.Warning);
        }
        /// <summary>
        /// Retourne vrai si il y a au moins une information
        /// </summary>
        public bool HasInformation()
        {
            return HasMessageType(BusinessObjectValidationMessageType.Information);
        }

        /// <summary>
        /// Retourne vrai si il y a au moins un message de ce type
        /// </summary>
        public bool HasMessageType(BusinessObjectValidationMessageType messageType)
        {
            foreach (BusinessObjectValidationMessage lMessage in _ValidationMessages)
            {
                if (lMessage.MessageType == messageType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ajout un ensemble de messages a cet objet
        /// </summary>
        public void AddRange(BusinessObjectValidationMessages messages)
        {
            // Adding a set to itself throws, because the list would change while it is being
            // enumerated.
            foreach (BusinessObjectValidationMessage lMessage in messages.ValidationMessages)
            {
                Add(lMessage);
            }
        }
    }
}
