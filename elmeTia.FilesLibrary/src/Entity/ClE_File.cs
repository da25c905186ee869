namespace elmeTia.FilesLibrary.Entity
{
    /// <summary>
    /// Plik zapisany w bazie.
    /// </summary>
    public class ClE_File
    {
        /// <summary>
        /// Identyfikator pliku.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Zawartość pliku.
        /// </summary>
        public byte[] File { get; set; }
        /// <summary>
        /// Suma kontrolna zawartości.
        /// </summary>
        public int Crc { get; set; }
        /// <summary>
        /// Rozmiar pliku w bajtach.
        /// </summary>
        public long Size { get; set; }
    }
}
