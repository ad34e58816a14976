using System;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security;

namespace FenneTix.Erreur
{
    /// <summary>
    /// Form listing application messages, opened either modal (ShowDialog) or non-modal (Show). The
    /// static helpers choose the buttons from the message types when none are given.
    /// </summary>
    public class ApplicationMessageBox : RadForm
    {
        private MessageBoxButtons _messageBoxButtons;                                          // Boutons de gestion de la FormMessageBox (en fonction du type de message à afficher)
        /// <summary>
        /// Static, so this value is shared by every instance and by the static Show/ShowDialog
        /// helpers.
        /// </summary>
        private static MessageBoxButtons _defaultMessageBoxButtons = MessageBoxButtons.OK;     // Boutons par défaut de la FormMessageBox

        private string _caption;

        private IContainer components;
        private ImageList imgListMessage16px;
        private ImageList imgListMessage32px;
        private FenneTix.Erreur.ApplicationMessageViewer applicationMessageViewer1;
        private RadButton btnOk;
        private RadButton btnExporter;
       
        public ApplicationMessageBox(ApplicationMessages applicationMessages, string caption = null, bool showTitleColumn = true): base()
        {
            // Chargement des messages
            InitializeComponent();
            // The viewer exists only after InitializeComponent, and the designer sets its
            // ApplicationMessages to null. Any assignment made before that call would be
            // overwritten.
            applicationMessageViewer1.ApplicationMessages = applicationMessages;
            applicationMessageViewer1.ShowTitleColumn = showTitleColumn;
            // Caption de la FormMessageBox
            _caption = caption;
            // Liste des boutons de la FormMessageBox
            _messageBoxButtons = MessageBoxButtons.AbortRetryIgnore;
        }

        public ApplicationMessageBox(ApplicationMessages applicationMessages, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, bool showTitleColumn = true)
            : base()
        {
            // Chargement des messages
            InitializeComponent();
            applicationMessageViewer1.ApplicationMessages = applicationMessages;
            applicationMessageViewer1.ShowTitleColumn = showTitleColumn;
            // Caption de la FormMessageBox
            _caption = caption;
            // Liste des boutons de la FormMessageBox
            _messageBoxButtons = buttons;
            // Les boutons demandés, de gauche à droite: btnOk, bouton d'annulation de la form, prend le dernier et
            // les autres sont ajoutés à sa gauche. Le texte d'un bouton est à l'indice de son DialogResult moins un.
            DialogResult[] results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                : new[] { DialogResult.OK };
            string[] texts = { "OK", "Annuler", "Abandonner", "Réessayer", "Ignorer", "Oui", "Non" };
            for (int i = 0; i < results.Length; i++)
            {
                RadButton button = btnOk;
                if (i < results.Length - 1)
                {
                    button = new RadButton { Anchor = btnOk.Anchor, Size = btnOk.Size, TabIndex = btnOk.TabIndex };
                    button.Location = new Point(btnOk.Left - (results.Length - 1 - i) * (btnOk.Width + 6), btnOk.Top);
                    button.Click += btnOk_Click;
                    Controls.Add(button);
                }
                button.DialogResult = results[i];
                button.Text = texts[(int)results[i] - 1];
                // Button1, Button2 et Button3 valent 0, 256 et 512: le bouton par défaut répond à la touche Entrée
                if (i == (int)defaultButton / 256)
                    AcceptButton = button;
            }
        }

        /// <summary>
        /// Runs the full constructor first, then attaches the owner.
        /// </summary>
        public ApplicationMessageBox(IWin32Window owner, ApplicationMessages applicationMessages, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, bool showTitleColumn = true)
            : this(applicationMessages, caption, buttons, defaultButton, showTitleColumn)
        {
            // The owner must be a Form, because any other IWin32Window implementation makes this
            // cast throw.
            Owner = (Form)owner;
        }

        #region Propriétés

        /// <summary>
        /// Reads and writes the viewer's setting directly. The form keeps no copy of its own.
        /// </summary>
        public bool ShowTitleColumn
        {
            get { return applicationMessageViewer1.ShowTitleColumn; }
            set { applicationMessageViewer1.ShowTitleColumn = value; }
        }

        #endregion

        #region Evènements

        #region Controle du formulaire

        /// <summary>
        /// Order of steps: title first, then data, then enabling state.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            InitControls();
            ObjectsToControls();
            EnablingControls();
        }

        #endregion

        #endregion

        #region Méthodes

        /// <summary>
        /// Applied on Load rather than in the constructor. A null, empty or whitespace-only caption
        /// keeps the title set in the designer.
        /// </summary>
        private void InitControls()
        {
            // Changement du titre
            if (!string.IsNullOrWhiteSpace(this._caption))
                this.Text = this._caption;
        }

        private void ObjectsToControls()
        {
        }

        private void ControlsToObjects()
        {
        }

        private void EnablingControls()
        {
        }

        #endregion

        #region Méthodes STATIC
        /// <summary>
        /// Sélection de la liste de boutons à afficher en fonction de la liste de messages passée en paramètre.
        /// </summary>
        /// <param name="applicationMessages">Liste de messages à afficher</param>
        /// <returns>Liste de boutons à afficher</returns>
        static MessageBoxButtons AutoSelectButtons(ApplicationMessages applicationMessages)
        {
            // A null or empty list gets the default buttons without touching the counters.
            if ((applicationMessages == null) || (applicationMessages.Count == 0))
                return _defaultMessageBoxButtons;

            // Order matters here: a list made only of confirmations gets OK even though the error
            // test comes next. For example, 3 confirmations out of 3 give OK, and 1 error among 3
            // messages gives RetryCancel. A mix of warnings and confirmations with no error falls
            // through to the default.
            if (applicationMessages.CountType(ApplicationMessageType.Types.Confirmation) == applicationMessages.Count)
                return MessageBoxButtons.OK;

            if (applicationMessages.HasType(ApplicationMessageType.Types.Error))
                return MessageBoxButtons.RetryCancel;

            return _defaultMessageBoxButtons;
        }

        /// <summary>
        /// Gère l'exception passée en paramètre en affichant le détail dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="exception">Exception à afficher</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult Show(Exception exception, bool showDialog = false)
        {
            // The exception detail is added before the standard message, so it is listed first.
            // The exception must not be null, because its Source is read below.
            ApplicationMessages applicationMessages = new ApplicationMessages();
            applicationMessages.Add(new ApplicationMessage(exception));
            applicationMessages.Add(ApplicationMessage.StandardMessageOnExcpetion("EN"));
            // exception.Source becomes the caption. When it is null or blank, the title set in the
            // designer stays.
            if (showDialog)
                return ShowDialog(applicationMessages, exception.Source);
            else
                return Show(applicationMessages, exception.Source);
        }

        /// <summary>
        /// Gère l'exception passée en paramètre en affichant le détail dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="exception">Exception à afficher</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult Show(Exception exception)
        {
            // Builds the same two-message list as the overload with the flag, shown non-modal.
            return Show(new ApplicationMessages() { new ApplicationMessage(exception), ApplicationMessage.StandardMessageOnExcpetion("EN") }, exception.Source);
        }

        /// <summary>
        /// Gère l'exception passée en paramètre en affichant le détail dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="exception">Exception à afficher</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult ShowDialog(Exception exception)
        {
            // Builds the same two-message list as the overload with the flag, shown modal.
            return ShowDialog(new ApplicationMessages() { new ApplicationMessage(exception), ApplicationMessage.StandardMessageOnExcpetion("EN") }, exception.Source);
        }

        /// <summary>
        /// Gère la présentation du message passé en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="text">Contenu du message</param>
        /// <param name="caption">Titre</param>
        /// <param name="type">Type de message</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult Show(string text, string caption, ApplicationMessageType.Types type)
        {
            // The caption serves both as the message title and as the window title.
            return Show(new ApplicationMessages(text, caption, type), caption); 
        }

        /// <summary>
        /// Gère la présentation du message passé en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="text">Contenu du message</param>
        /// <param name="caption">Titre</param>
        /// <param name="type">Type de message</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult ShowDialog(string text, string caption, ApplicationMessageType.Types type)
        {
            return ShowDialog(new ApplicationMessages(text, caption, type), caption);
        }           

        /// <summary>
        /// Gère la présentation du message passé en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="applicationMessage">Message à afficher</param>
        /// <param name="caption">Titre de l'ApplicationMessageBox (null pour défaut et sera complété par les éléments du message)</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult Show(ApplicationMessage applicationMessage, string caption = null)
        {
            // A single message is wrapped in a list so that the button selection and the display
            // path are shared with the list overloads.
            ApplicationMessages applicationMessages = new ApplicationMessages(applicationMessage);
            MessageBoxButtons buttons = AutoSelectButtons(applicationMessages);
            return Show(applicationMessages, caption, buttons);
        }

        /// <summary>
        /// Gère la présentation du message passé en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="applicationMessage">Message à afficher</param>
        /// <param name="caption">Titre de l'ApplicationMessageBox (null pour défaut et sera complété par les éléments du message)</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult ShowDialog(ApplicationMessage applicationMessage, string caption = null)
        {
            ApplicationMessages applicationMessages = new ApplicationMessages(applicationMessage);
            MessageBoxButtons buttons = AutoSelectButtons(applicationMessages);
            return ShowDialog(applicationMessages, caption, buttons);
        }

        /// <summary>
        /// Gère la présentation de la liste de messages passée en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="applicationMessages">Liste de messages à afficher</param>
        /// <param name="caption">Titre de l'ApplicationMessageBox (null pour défaut et sera complété par les éléments des messages)</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult Show(ApplicationMessages applicationMessages, string caption = null)
        {
            // A null list passes through to the overload below, which returns Abort.
            MessageBoxButtons buttons = AutoSelectButtons(applicationMessages);
            return Show(applicationMessages, caption, buttons);
        }

        /// <summary>
        /// Gère la présentation de la liste de messages passée en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="applicationMessages">Liste de messages à afficher</param>
        /// <param name="caption">Titre de l'ApplicationMessageBox (null pour défaut et sera complété par les éléments des messages)</param>
        /// <returns>Boutons présentés à l'utilisateur</returns>
        public static DialogResult ShowDialog(ApplicationMessages applicationMessages, string caption = null)
        {
            MessageBoxButtons buttons = AutoSelectButtons(applicationMessages);
            return ShowDialog(applicationMessages, caption, buttons);
        }

        /// <summary>
        /// Gère la présentation de la liste de messages passée en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="applicationMessages">Liste de messages à afficher</param>
        /// <param name="caption">Titre de l'ApplicationMessageBox (null pour défaut et sera complété par les éléments des messages)</param>
        /// <param name="buttons">Liste des boutons devant être présentés à l'utilisateur</param>
        /// <param name="defaultButton">Bouton sélectionné par défaut</param>
        /// <returns>Bouton quittant l'ApplicationMessageBox</returns>
        public static DialogResult Show(ApplicationMessages applicationMessages, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // A null or empty list returns Abort without creating a form, so nothing is displayed.
            if ((applicationMessages == null) || (applicationMessages.Count == 0))
                return DialogResult.Abort;

            ApplicationMessageBox applicationMessageBox = new ApplicationMessageBox(applicationMessages, caption, buttons, defaultButton);
            // Show() does not block, so the DialogResult read just after is the form's value at
            // the time of the call, before any button is pressed.
            applicationMessageBox.Show();
            return applicationMessageBox.DialogResult;
        }

        /// <summary>
        /// Gère la présentation de la liste de messages passée en paramètre, dans un ApplicationMessageBox.
        /// </summary>
        /// <param name="applicationMessages">Liste de messages à afficher</param>
        /// <param name="caption">Titre de l'ApplicationMessageBox (null pour défaut et sera complété par les éléments des messages)</param>
        /// <param name="buttons">Liste des boutons devant être présentés à l'utilisateur</param>
        /// <param name="defaultButton">Bouton sélectionné par défaut</param>
        /// <returns>Bouton quittant l'ApplicationMessageBox</returns>
        public static DialogResult ShowDialog(ApplicationMessages applicationMessages, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // A null or empty list returns Abort without creating a form, so no modal loop starts.
            if ((applicationMessages == null) || (applicationMessages.Count == 0))
                return DialogResult.Abort;

            using (ApplicationMessageBox applicationMessageBox = new ApplicationMessageBox(applicationMessages, caption, buttons, defaultButton))
            {
                // Blocks until the form closes with the result of the button clicked. btnOk, the
                // last button, is also the CancelButton, so pressing Escape ends the loop with its result.
                return applicationMessageBox.ShowDialog();
            }
        }

        #endregion

        #region Evènements interface (Ok, Annuler, ...)
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult through the button closes only a modal form, so this explicit
            // Close is what closes the form when it was opened with Show().
            Close();
        }
        #endregion

        private void btnExporter_Click(object sender, EventArgs e)
        {
            applicationMessageViewer1.ExportMessages(true, null, null);
        }


        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns both image lists, so disposing it releases them. The controls are
            // released by the base class through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationMessageBox));
            this.imgListMessage16px = new System.Windows.Forms.ImageList(this.components);
            this.imgListMessage32px = new System.Windows.Forms.ImageList(this.components);
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnExporter = new Telerik.WinControls.UI.RadButton();
            this.applicationMessageViewer1 = new FenneTix.Erreur.ApplicationMessageViewer();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListMessage16px
            // 
            this.imgListMessage16px.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListMessage16px.ImageStream")));
            this.imgListMessage16px.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListMessage16px.Images.SetKeyName(0, "message_info_16.png");
            this.imgListMessage16px.Images.SetKeyName(1, "message_accept_16.png");
            this.imgListMessage16px.Images.SetKeyName(2, "message_warning_16.png");
            this.imgListMessage16px.Images.SetKeyName(3, "message_error_16.png");
            // 
            // imgListMessage32px
            // 
            this.imgListMessage32px.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListMessage32px.ImageStream")));
            this.imgListMessage32px.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListMessage32px.Images.SetKeyName(0, "message_info_32.png");
            this.imgListMessage32px.Images.SetKeyName(1, "message_accept_32.png");
            this.imgListMessage32px.Images.SetKeyName(2, "message_warning_32.png");
            this.imgListMessage32px.Images.SetKeyName(3, "message_error_32.png");
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(711, 307);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(110, 24);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExporter
            // 
            this.btnExporter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExporter.Location = new System.Drawing.Point(12, 307);
            this.btnExporter.Name = "btnExporter";
            this.btnExporter.Size = new System.Drawing.Size(110, 24);
            this.btnExporter.TabIndex = 13;
            this.btnExporter.Text = "Exporter";
            this.btnExporter.Click += new System.EventHandler(this.btnExporter_Click);
            // 
            // applicationMessageViewer1
            // 
            this.applicationMessageViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.applicationMessageViewer1.ApplicationMessages = null;
            this.applicationMessageViewer1.EnableFiltering = true;
            this.applicationMessageViewer1.EnableTypeSelectionDisplay = true;
            this.applicationMessageViewer1.Location = new System.Drawing.Point(12, 12);
            this.applicationMessageViewer1.MultiSelect = false;
            this.applicationMessageViewer1.Name = "applicationMessageViewer1";
            this.applicationMessageViewer1.Padding = new System.Windows.Forms.Padding(1);
            this.applicationMessageViewer1.ShowTitleColumn = true;
            this.applicationMessageViewer1.Size = new System.Drawing.Size(809, 289);
            this.applicationMessageViewer1.TabIndex = 11;
            this.applicationMessageViewer1.TypeSelectionDisplayMode = FenneTix.Erreur.ApplicationMessageViewer.TypeSelectionDisplayModes.Medium;
            // 
            // ApplicationMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(833, 343);
            this.Controls.Add(this.btnExporter);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.applicationMessageViewer1);
            this.HelpButton = true;
            this.Name = "ApplicationMessageBox";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Messages";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
