namespace Serwis.Administration.Interface
{
    /// <summary>
    /// Widok okna administracji: ustawienia wczytywane przy otwarciu okna i zapisywane przyciskiem Zapisz.
    /// </summary>
    public interface I_Administration
    {
        /// <summary>
        /// Pokazuje w kontrolkach ustawienia zapisane w bazie.
        /// </summary>
        void LoadSettings();

        /// <summary>
        /// Zapisuje w bazie ustawienia zmienione w oknie.
        /// </summary>
        bool SaveSettings();
    }
}
