/*
 * Holds shared text constants for the database selection UI: a relative settings-file path,
 * user-facing Polish messages, open-file dialog settings and a connection-string prefix.
 */
using elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.SelectDatabase.Utilities
{
    internal static class Cl_SelectDatabaseUtilities
    {

        /// <summary>
        /// Begins with a backslash, so appending it to a folder path without a trailing separator
        /// gives a full file path.
        /// </summary>
        public static String vrsSubiektXMLFile = "\\InsERT\\InsERT GT\\Subiekt.xml";
        public static String vrsXMLFileNotExists = "Nie znaleziono pliku Subiekt.xml.\r\nProszę go wskazać lub wprowadzić dane serwera ręcznie.";
        public static String vrsConnectionFailedWarning = "Nie udało się połączyć z bazą danych.";
        public static String vrsConnectToServer = "Proszę połączyć się z serwerem.";
        public static String vrsSelectDatabase = "Proszę wybrać podmiot.";
        public static String vrsSettingsSaved = "Zapisano ustawienia.";
        public static String vrcCloseWindowQuestion = "Czy na pewno zamknąć okno?";
        /// <summary>
        /// Uses the description|pattern pair format of the Windows Forms file dialog Filter
        /// property.
        /// </summary>
        public static String vrsOpenFileFilter = "Pliki XML (*.xml)|*.xml";
        public static String vrsOpenFileTitle = "Wskaż plik Subiekt.xml";
        public static String vrsDataSourceText = "Data Source=";

    }
}
