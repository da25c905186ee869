using System.Collections.Generic;

namespace elmeTia.Controls.BaseInstinctLookUp.Utilities
{
    /// <summary>
    /// Clase que agrupa el texto de busqueda
    /// y los valores encontrados.
    /// </summary>
    internal class Cl_WorkerResults<T> where T : class
    {
        /// <summary>
        /// Entrada de texto para hacer la busqueda.
        /// </summary>
        public string InputText { get; set; }

        /// <summary>
        /// Lista de valores.
        /// </summary>
        public IEnumerable<T> ResultsList { get; set; }
    }
}
