using System.Windows.Forms;

namespace elmeTia.Utilities
{
    /// <summary>
    /// Komunikaty pokazywane użytkownikowi.
    /// </summary>
    public class Cl_Message
    {
        /// <summary>
        /// Wspólny obiekt komunikatów programu.
        /// </summary>
        public static Cl_Message Messages { get; } = new Cl_Message();

        /// <summary>
        /// Pokazuje ostrzeżenie w oknie komunikatu.
        /// </summary>
        /// <param name="vrpMessage">Treść ostrzeżenia.</param>
        public void Warning(string vrpMessage)
        {
            MessageBox.Show(vrpMessage, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
