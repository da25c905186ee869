using System;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.Entity
{
    /// <summary>
    /// Plik dołączony do obiektu (relacja pomiędzy plikiem a obiektem).
    /// </summary>
    public class ClE_ObjectFile
    {
        /// <summary>
        /// Identyfikator relacji.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Identyfikator pliku.
        /// </summary>
        public int FileId { get; set; }
        /// <summary>
        /// Identyfikator obiektu.
        /// </summary>
        public int ObjectId { get; set; }
        /// <summary>
        /// Identyfikator wartości (rodzaju pliku).
        /// </summary>
        public int ValueId { get; set; }
        /// <summary>
        /// Typ obiektu.
        /// </summary>
        public E_ObjectType ObjectType { get; set; }
        /// <summary>
        /// Rozszerzenie pliku.
        /// </summary>
        public string Extension { get; set; }
        /// <summary>
        /// Nazwa pliku.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Opis pliku.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Rozmiar pliku w bajtach.
        /// </summary>
        public long Size { get; set; }
        /// <summary>
        /// Data pliku.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Czy plik jest aktywny.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// Plik do zapisania.
        /// </summary>
        public ClE_File File { get; set; }
        /// <summary>
        /// Czy zapis poprawia istniejącą relację.
        /// </summary>
        public bool Edit { get; set; }
        /// <summary>
        /// Czy usunąć wraz z plikiem jego relacje.
        /// </summary>
        public bool RemoveConnection { get; set; }
        /// <summary>
        /// Identyfikator pliku do usunięcia.
        /// </summary>
        public int FileIdToRemove { get; set; }
    }
}
