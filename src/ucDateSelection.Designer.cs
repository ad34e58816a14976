using MaskedDateEntryControl;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace FenneTix
{
    partial class ucDateSelection
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RadButton btnCalendrier;
        private MaskedDateTextBox txtDate2;
        private System.Windows.Forms.ErrorProvider errorProviderDate;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCalendrier = new Telerik.WinControls.UI.RadButton();
            this.errorProviderDate = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtDate2 = new MaskedDateEntryControl.MaskedDateTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalendrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCalendrier
            // 
            this.btnCalendrier.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnCalendrier.Image = global::FenneTix.Properties.Resources.calendar_16;
            this.btnCalendrier.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCalendrier.Location = new System.Drawing.Point(0, 0);
            this.btnCalendrier.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalendrier.Name = "btnCalendrier";
            this.btnCalendrier.Size = new System.Drawing.Size(31, 20);
            this.btnCalendrier.TabIndex = 12;
            this.btnCalendrier.TabStop = false;
            this.btnCalendrier.Text = "radButton2";
            this.btnCalendrier.Click += new System.EventHandler(this.btnCalendrier_Click);
            // 
            // errorProviderDate
            // 
            this.errorProviderDate.ContainerControl = this;
            // 
            // txtDate2
            // 
            this.txtDate2.DateValue = null;
            this.txtDate2.Location = new System.Drawing.Point(35, 0);
            this.txtDate2.Margin = new System.Windows.Forms.Padding(0);
            this.txtDate2.Mask = "00/00/0000";
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.RequireValidEntry = false;
            this.txtDate2.Size = new System.Drawing.Size(71, 20);
            this.txtDate2.TabIndex = 13;
            this.txtDate2.InvalidDateEntered += new MaskedDateEntryControl.MaskedDateTextBox.InvalidDateEntryHandler(this.txtDate2_InvalidDateEntered);
            this.txtDate2.Validated += new System.EventHandler(this.txtDate2_Validated);
            // 
            // ucDateSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDate2);
            this.Controls.Add(this.btnCalendrier);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucDateSelection";
            this.Size = new System.Drawing.Size(126, 22);
            ((System.ComponentModel.ISupportInitialize)(this.btnCalendrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
