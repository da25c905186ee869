/*
 * Saves an English and a German language, stopping with exit code 1 if a symbol already belongs to
 * another language. It then saves an English translation of dictionary value 1 inside a
 * transaction and prints all languages and that value's translations. The open connection and a
 * user are registered globally before the managers are used. Languages go through a ClM_Language
 * instance, while the translation calls are static and take the connection explicitly.
 */
using System;
using System.Data.SqlClient;
using elmeTia.Translation.Business;
using elmeTia.Translation.Entity;
using elmeTia.Utilities;

namespace elmeTia.Examples
{
    /// <summary>
    /// Example of the translations: adds two languages and a translation of a dictionary
    /// value into one of them, then lists and prints the languages and the value's translations.
    /// </summary>
    internal static class Example_Translation
    {
        private const int cnsValueId = 1;
        private const E_ObjectType cnsObjectType = E_ObjectType.obc_DictionaryValue_Translation;

        public static int Run(string vrpConnectionString)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                Cl_Connection.Connection = vrlConnection;
                Cl_ProgramProperties.User = new ClE_User { Id = 1, FullName = "Administrator" };

                ClM_Language vrlLanguages = new ClM_Language();
                ClE_Language vrlEnglish = new ClE_Language { Symbol = "EN", Name = "Angielski", Active = true };
                ClE_Language vrlGerman = new ClE_Language { Symbol = "DE", Name = "Niemiecki", Active = true };
                foreach (ClE_Language vrlLanguage in new[] { vrlEnglish, vrlGerman })
                {
                    // The check runs before each save, with the language's Id. If German's symbol
                    // is taken, English has already been saved and stays saved when exit code 1 is
                    // returned.
                    if (vrlLanguages.CheckLanguageSymbol(vrlLanguage.Id, vrlLanguage.Symbol))
                    {
                        Console.Error.WriteLine("Symbol {0} ma już inny język.", vrlLanguage.Symbol);
                        return 1;
                    }
                    // The translation below reads vrlEnglish.Id after this loop has saved that
                    // language.
                    vrlLanguages.SaveLanguage(vrlLanguage);
                }
                // The translation is saved in its own transaction. Without the Commit it is rolled
                // back when the transaction is disposed.
                using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
                {
                    ClE_Translation vrlTranslation = new ClE_Translation { ObjectId = cnsValueId, LanguageId = vrlEnglish.Id, Symbol = "SZT", Name = "Piece", Description = "Unit of quantity" };
                    ClM_Translation.SaveTranslation(vrlConnection, vrlTransaction, cnsObjectType, vrlTranslation);
                    vrlTransaction.Commit();
                }

                Console.WriteLine("Języki:");
                foreach (ClE_Language vrlLanguage in vrlLanguages.GetLanguageList())
                    Console.WriteLine("  {0} {1} {2} (aktywny: {3})", vrlLanguage.Id, vrlLanguage.Symbol, vrlLanguage.Name, vrlLanguage.Active ? "tak" : "nie");
                Console.WriteLine("Tłumaczenia wartości {0}:", cnsValueId);
                foreach (ClE_Translation vrlTranslation in ClM_Translation.GetTranslationList(vrlConnection, cnsObjectType, cnsValueId))
                    Console.WriteLine("  {0} język {1}: {2} {3} - {4}", vrlTranslation.Id, vrlTranslation.LanguageId, vrlTranslation.Symbol, vrlTranslation.Name, vrlTranslation.Description);
            }
            // 0 is returned only after everything is printed; the symbol check above is the only
            // path to 1.
            return 0;
        }
    }
}
