using System.ComponentModel;
using System.Windows.Forms;

namespace Serwis.Controls.Info
{
    /// <summary>
    /// Ikona informacyjna: po wskazaniu myszą pokazuje w dymku tekst InfoText (z tytułem InfoTitle).
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_Info : Control
    {
        private readonly ToolTip vrcToolTip = new ToolTip { AutoPopDelay = 30000 };
        private string vrcInfoText;

        public Cl_Info()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Tekst dymka.
        /// </summary>
        public string InfoText
        {
            get { return vrcInfoText; }
            set
            {
                vrcInfoText = value;
                vrcToolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// Tytuł dymka (brak tytułu, gdy null).
        /// </summary>
        public string InfoTitle
        {
            get { return vrcToolTip.ToolTipTitle; }
            set { vrcToolTip.ToolTipTitle = value ?? string.Empty; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                vrcToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
