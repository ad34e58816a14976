using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FenneTix.Fenetre
{
    /// <summary>
    /// Fenêtre modèle de l'application: une RadForm avec son ErrorProvider.
    /// </summary>
    public class FenModeleStandard : RadForm
    {
        /// <summary>
        /// ErrorProvider de la fenêtre, créé par le constructeur de FenModeleStandard.
        /// </summary>
        protected ErrorProvider FenModeleErrorProvider;

        public FenModeleStandard()
        {
            FenModeleErrorProvider = new ErrorProvider(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                FenModeleErrorProvider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
