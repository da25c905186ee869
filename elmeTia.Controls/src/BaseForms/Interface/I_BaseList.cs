using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Widok listy wyboru obsługiwany przez prezenter.
    /// </summary>
    /// <typeparam name="T">Typ wiersza listy.</typeparam>
    public interface I_BaseList<T> where T : class
    {
        /// <summary>
        /// Wiersze listy.
        /// </summary>
        IEnumerable<T> DataSource { get; set; }

        /// <summary>
        /// Ustawienia listy: kolumny, pola wyświetlane i wartości, tekst pustego wyboru.
        /// </summary>
        RepositoryItemLookUpEdit Properties { get; }
    }
}
