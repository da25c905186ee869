using System.ComponentModel;
using DevExpress.XtraEditors;
using Service.Common;

namespace Serwis.Controls.ExtensionsButtons
{
    /// <summary>
    /// Przycisk szablonu wiadomości: Type wskazuje zdarzenie, którego szablon przycisk otwiera.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_SimpleButtonType : SimpleButton
    {
        public Cl_SimpleButtonType(IContainer vrpContainer)
        {
            vrpContainer?.Add(this);
        }

        /// <summary>
        /// Zdarzenie, którego szablon otwiera przycisk.
        /// </summary>
        public E_TemplateType Type { get; set; }
    }
}
