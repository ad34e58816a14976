/*
 * Shows an error in a Telerik dialog derived from FenModeleStandard, with the user message on one
 * tab and the technical message on another. The constructor builds the controls, fills in the
 * title and both tabs, and keeps the exception for later. On load, the error icon is taken from
 * the image list. The buttons copy both messages to the clipboard, pass the stored exception to
 * GestionErreur.CrashReport, or close the window. The write-only properties can replace the texts
 * afterwards.
 */
namespace FenneTix.Erreur
{
    using Fenetre;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public class FenErreur : FenModeleStandard
    {
        private Exception _Exception;
        private string _InfoComplementaire;
        private IContainer components;
        private ImageList imgListMessage32px;
        private PictureBox pictureBox1;
        private RadPageView pagesErreur;
        private RadPageViewPage pageUtilisateur;
        private RadPageViewPage pageTechnique;
        private RadButton btnFermer;
        private RadTextBox txtUtilisateur;
        private RadTextBox txtTechnique;
        private RadButton btnCopiePressePapier;
        private RadButton btnEnvoiCrashReport;
        private RadDesktopAlert alertClipboard;

        public FenErreur(string Titre, string MessageUtilisateur, string MessageTechnique, string InfoComplementaire, Exception Exception = null)
        {
            // This call must come first, because it creates the text boxes. Their designer text
            // "radTextBox1" is then overwritten by the lines below.
            this.InitializeComponent();
            this.Text = Titre;
            this.txtUtilisateur.Text = MessageUtilisateur;
            this.txtTechnique.Text = MessageTechnique;
            _Exception = Exception;
            _InfoComplementaire = InfoComplementaire;
        }

        private void btnCopiePressePapier_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            // Copies the user message, a newline, then the technical message, so both tabs end up
            // in one paste.
            Clipboard.SetText(this.txtUtilisateur.Text + Environment.NewLine + this.txtTechnique.Text);
            System.Windows.Forms.MessageBox.Show("Le texte a bien été copié dans le presse-papiers.");
        }

        private void btnEnvoiCrashReport_Click(object sender, EventArgs e)
        {
            // The exception is null when the constructor's optional argument was left out.
            GestionErreur.CrashReport(_Exception);
        }

        private void btnEnvoiEmail_Click(object sender, EventArgs e)
        {
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the image list and the desktop alert, so disposing it releases
            // both.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmErreur_Load(object sender, EventArgs e)
        {
            // The list follows the order of ApplicationMessageType.Types: the Error index is the
            // image keyed "message_error_32.png" in InitializeComponent.
            this.pictureBox1.Image = this.imgListMessage32px.Images[(int)ApplicationMessageType.Types.Error];

        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenErreur));
            this.imgListMessage32px = new System.Windows.Forms.ImageList(this.components);
            this.btnEnvoiCrashReport = new Telerik.WinControls.UI.RadButton();
            this.btnCopiePressePapier = new Telerik.WinControls.UI.RadButton();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.pagesErreur = new Telerik.WinControls.UI.RadPageView();
            this.pageUtilisateur = new Telerik.WinControls.UI.RadPageViewPage();
            this.txtUtilisateur = new Telerik.WinControls.UI.RadTextBox();
            this.pageTechnique = new Telerik.WinControls.UI.RadPageViewPage();
            this.txtTechnique = new Telerik.WinControls.UI.RadTextBox();
            this.alertClipboard = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.FenModeleErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnvoiCrashReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopiePressePapier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagesErreur)).BeginInit();
            this.pagesErreur.SuspendLayout();
            this.pageUtilisateur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilisateur)).BeginInit();
            this.pageTechnique.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTechnique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // btnEnvoiCrashReport
            // 
            this.btnEnvoiCrashReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnvoiCrashReport.Location = new System.Drawing.Point(129, 322);
            this.btnEnvoiCrashReport.Name = "btnEnvoiCrashReport";
            this.btnEnvoiCrashReport.Size = new System.Drawing.Size(110, 24);
            this.btnEnvoiCrashReport.TabIndex = 4;
            this.btnEnvoiCrashReport.Text = "Envoyer un rapport";
            this.btnEnvoiCrashReport.Click += new System.EventHandler(this.btnEnvoiCrashReport_Click);
            // 
            // btnCopiePressePapier
            // 
            this.btnCopiePressePapier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopiePressePapier.Location = new System.Drawing.Point(12, 322);
            this.btnCopiePressePapier.Name = "btnCopiePressePapier";
            this.btnCopiePressePapier.Size = new System.Drawing.Size(110, 24);
            this.btnCopiePressePapier.TabIndex = 3;
            this.btnCopiePressePapier.Text = "Copier";
            this.btnCopiePressePapier.Click += new System.EventHandler(this.btnCopiePressePapier_Click);
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.Location = new System.Drawing.Point(420, 322);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 2;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // pagesErreur
            // 
            this.pagesErreur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pagesErreur.Controls.Add(this.pageUtilisateur);
            this.pagesErreur.Controls.Add(this.pageTechnique);
            this.pagesErreur.Location = new System.Drawing.Point(50, 12);
            this.pagesErreur.Name = "pagesErreur";
            this.pagesErreur.SelectedPage = this.pageUtilisateur;
            this.pagesErreur.Size = new System.Drawing.Size(479, 304);
            this.pagesErreur.TabIndex = 1;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagesErreur.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagesErreur.GetChildAt(0))).ItemFitMode = ((Telerik.WinControls.UI.StripViewItemFitMode)(0));
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pagesErreur.GetChildAt(0))).StripAlignment = ((Telerik.WinControls.UI.StripViewAlignment)(1));
            // 
            // pageUtilisateur
            // 
            this.pageUtilisateur.Controls.Add(this.txtUtilisateur);
            this.pageUtilisateur.ItemSize = new System.Drawing.SizeF(28F, 45F);
            this.pageUtilisateur.Location = new System.Drawing.Point(10, 10);
            this.pageUtilisateur.Name = "pageUtilisateur";
            this.pageUtilisateur.Size = new System.Drawing.Size(431, 283);
            this.pageUtilisateur.Text = "Détail";
            // 
            // txtUtilisateur
            // 
            this.txtUtilisateur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUtilisateur.AutoSize = false;
            this.txtUtilisateur.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtUtilisateur.ForeColor = System.Drawing.Color.Red;
            this.txtUtilisateur.Location = new System.Drawing.Point(5, 6);
            this.txtUtilisateur.Multiline = true;
            this.txtUtilisateur.Name = "txtUtilisateur";
            this.txtUtilisateur.Size = new System.Drawing.Size(423, 269);
            this.txtUtilisateur.TabIndex = 0;
            this.txtUtilisateur.Text = "radTextBox1";
            // 
            // pageTechnique
            // 
            this.pageTechnique.Controls.Add(this.txtTechnique);
            this.pageTechnique.ItemSize = new System.Drawing.SizeF(28F, 68F);
            this.pageTechnique.Location = new System.Drawing.Point(10, 10);
            this.pageTechnique.Name = "pageTechnique";
            this.pageTechnique.Size = new System.Drawing.Size(431, 283);
            this.pageTechnique.Text = "Technique";
            // 
            // txtTechnique
            // 
            this.txtTechnique.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTechnique.AutoSize = false;
            this.txtTechnique.Location = new System.Drawing.Point(4, 5);
            this.txtTechnique.Multiline = true;
            this.txtTechnique.Name = "txtTechnique";
            this.txtTechnique.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTechnique.Size = new System.Drawing.Size(424, 270);
            this.txtTechnique.TabIndex = 1;
            this.txtTechnique.Text = "radTextBox1";
            // 
            // alertClipboard
            // 
            this.alertClipboard.ScreenPosition = ((Telerik.WinControls.UI.AlertScreenPosition)(2));
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FenErreur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 355);
            this.Controls.Add(this.btnEnvoiCrashReport);
            this.Controls.Add(this.btnCopiePressePapier);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.pagesErreur);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FenErreur";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Erreur";
            this.Load += new System.EventHandler(this.frmErreur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FenModeleErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnvoiCrashReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopiePressePapier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagesErreur)).EndInit();
            this.pagesErreur.ResumeLayout(false);
            this.pageUtilisateur.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilisateur)).EndInit();
            this.pageTechnique.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTechnique)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        public string Titre
        {
            set { this.Text = value; }
        }

        public string MessageUtilisateur
        {
            set { this.txtUtilisateur.Text = value; }
        }

        public string MessageTechnique
        {
            set { this.txtTechnique.Text = value; }
        }
    }

    
}
