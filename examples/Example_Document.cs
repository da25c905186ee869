/*
 * Fills the database with one scenario of two stages, one sales chance, three positions of a sales
 * document, three price levels, two categories and two definable documents in a single INSERT
 * batch. It then reads each kind back through the document part's managers and prints it. The open
 * connection is stored in Cl_Connection.Connection before any manager is called. Some loaders also
 * take the connection object or the connection string as an argument.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Document.Business;
using elmeTia.Document.Category.Business;
using elmeTia.Document.Entity;
using elmeTia.Document.Price.Business;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Examples
{
    /// <summary>
    /// Example of the documents: stores a scenario with two stages, a sales chance,
    /// positions, price levels, categories and definable documents, then lists them through
    /// the part's classes.
    /// </summary>
    internal static class Example_Document
    {
        /// <summary>
        /// Fixed ids tie the rows together: the chance (tr_Scenariusz 1, tr_Etap 2) points at the
        /// scenario and its second stage, and positions 1 to 3 share ob_DokHanId 10 with
        /// ob_DokHanLp 1 to 3. Net values are quantity times net price, for example 15.5 km × 1.20
        /// = 18.60. The chance's gross 1230.00 is its net 1000.00 plus 23% VAT of 230.00.
        /// </summary>
        private const string cnsData = @"
INSERT INTO doc_Scenariusz (trc_Id, trc_Nazwa) VALUES (1, 'Sprzedaż serwisowa');
INSERT INTO doc_EtapScenariusza (trd_Id, trd_Nazwa, trd_Scenariusz, trd_Kolejnosc, trd_ProcentSukcesu, trd_Zamowienie, trd_Koncowy)
VALUES (1, 'Kontakt z klientem', 1, 1, 10, 0, 0), (2, 'Oferta wysłana', 1, 2, 60, 1, 0);
INSERT INTO doc_SzansaSprzedazy (tr_Id, tr_Nazwa, tr_Klient, tr_Scenariusz, tr_Etap, tr_DataOtwarcia, tr_WartoscNetto, tr_WartoscBrutto, tr_WartoscVat, tr_Waluta)
VALUES (1, 'Przegląd drukarek w biurze', 7, 1, 2, '2024-03-04 09:30:00', 1000.00, 1230.00, 230.00, 'PLN');
INSERT INTO doc_Pozycja (ob_Id, ob_DokHanId, ob_DokHanLp, ob_TowId, ob_Opis, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_WartNetto, ob_VatProc, ob_NumerSeryjny)
VALUES (1, 10, 1, 101, 'Wymiana bębna', 1, 'szt.', 250.00, 250.00, 23, 'SN-1001'),
       (2, 10, 2, 102, 'Czyszczenie', 2, 'szt.', 80.00, 160.00, 23, NULL),
       (3, 10, 3, 103, 'Dojazd', 15.5, 'km', 1.20, 18.60, 23, NULL);
INSERT INTO doc_PoziomCen (Id, Name) VALUES (1, 'Detaliczna'), (2, 'Hurtowa'), (3, 'Serwisowa');
INSERT INTO doc_Kategoria (kat_Id, kat_Nazwa, kat_Podtytul, kat_Typ)
VALUES (1, 'Przesunięcia serwisu', 'Między magazynami', 2), (2, 'Wydania serwisowe', 'Części do napraw', 7);
INSERT INTO doc_DokumentDefiniowalny (dd_Id, dd_Nazwa, dd_Symbol, dd_Typ, dd_Podtyp)
VALUES (1, 'Protokół wydania urządzenia', 'PWU', 7, 0), (2, 'Faktura serwisowa', 'FSS', 5, 0);";

        public static int Run(string vrpConnectionString)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                // The connection is opened and registered before the batch and before every
                // manager below. It is disposed when the using block ends, after all output.
                Cl_Connection.Connection = vrlConnection;
                using (SqlCommand vrlCommand = new SqlCommand(cnsData, vrlConnection))
                {
                    // All INSERT statements run as one command, so an error in any of them throws
                    // and ends the example before anything is printed.
                    vrlCommand.ExecuteNonQuery();
                }

                ClM_SalesChance vrlSalesChance = new ClM_SalesChance();
                foreach (ClE_SalesChanceScenario vrlScenario in vrlSalesChance.SalesChanceScenarioLoad())
                {
                    Console.WriteLine("Scenariusz {0}: {1}", vrlScenario.Id, vrlScenario.Name);
                    // Stages are loaded for each scenario by its Id, so each stage line is printed
                    // under the scenario line it belongs to.
                    foreach (ClE_SalesChanceScenarioStage vrlStage in vrlSalesChance.SalesChanceScenarioStageLoad(vrpScenarioId: vrlScenario.Id))
                        Console.WriteLine("  etap {0}. {1} ({2}%)", vrlStage.Order, vrlStage.Name, vrlStage.SuccessPercent);
                }
                // This loader takes the connection string, unlike the scenario loaders above,
                // which get no connection argument.
                foreach (ClE_SalesChance vrlChance in vrlSalesChance.SalesChanceLoad(vrpConnectionString))
                    Console.WriteLine("Szansa sprzedaży {0}: {1}, scenariusz {2}, etap {3}, otwarta {4:yyyy-MM-dd}, netto {5:0.00} {6}",
                        vrlChance.Id, vrlChance.Name, vrlChance.Scenario, vrlChance.Stage, vrlChance.OpenData, vrlChance.NetValue, vrlChance.Currency);

                // {2:0.###} prints the quantity with at most three decimals, so 2 shows as 2 and
                // 15.5 as 15.5. The serial-number suffix is added only for a non-null
                // SerialNumber.
                foreach (ClE_Position vrlPosition in new ClM_Position().PositionList(vrlConnection, 0, 10, 0))
                    Console.WriteLine("Pozycja {0}: {1}, {2:0.###} {3} x {4:0.00} = {5:0.00}{6}", vrlPosition.SalesDocumentNo, vrlPosition.Description,
                        vrlPosition.Quantity, vrlPosition.UoM, vrlPosition.NetPrice, vrlPosition.NetValue,
                        vrlPosition.SerialNumber == null ? "" : ", nr seryjny " + vrlPosition.SerialNumber);

                // The levels are joined into one line of "Id Name" pairs separated by commas, for
                // example "1 Detaliczna" for a level with Id 1 and that name.
                Console.WriteLine("Poziomy cen: {0}", string.Join(", ", new ClM_PriceLevel().PriceLevelList(vrpConnectionString).Select(p => p.Id + " " + p.Name)));

                foreach (var vrlCategory in new ClM_DocumentCategory().DocumentCategoryList())
                    Console.WriteLine("Kategoria {0} (typ {1}): {2}", vrlCategory.Name, vrlCategory.Type, vrlCategory.SubName);

                // The type name comes from a throwaway ClE_Document built from the listed
                // document's type and subtype. The last value is the id a Cl_DefinableDocument
                // finds for the same symbol, so both lookups appear side by side.
                foreach (var vrlDocument in new ClM_DefinableDocument().DocumentDefinableLoad())
                    Console.WriteLine("Dokument definiowalny {0}: {1}, typ {2}, id według symbolu {3}", vrlDocument.Symbol, vrlDocument.Name,
                        new ClE_Document { Type = vrlDocument.DocumentType, Subtype = vrlDocument.DocumentSubType }.TypeName,
                        new Cl_DefinableDocument(vrlDocument.Symbol).Id);
            }
            // Returns 0 as the process exit code, which Program passes on. Failures surface as
            // exceptions, not as a different code.
            return 0;
        }
    }
}
