using System;

namespace elmeTia.Controls.BaseInstinctLookUp.View
{
    /// <summary>
    /// Clase que implementa los argumentos el evento
    /// instinctEdit_EditValueChanged.
    /// </summary>
    public class InstinctEditValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor que recibe los argumentos.
        /// </summary>
        /// <param name="vrpEditValue">PK del objeto a buscar.</param>
        public InstinctEditValueChangedEventArgs(int? vrpEditValue)
        {
            // Null means no record key is selected; the value is set once here and stays read-only
            // for the handlers of the event.
            EditValue = vrpEditValue;
        }

        /// <summary>
        /// Valor a buscar.
        /// </summary>
        public int? EditValue { get; private set; }
    }
}
