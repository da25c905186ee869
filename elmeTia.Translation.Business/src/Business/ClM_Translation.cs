/*
 * Routes translation reads, saves and deletes by object type to the class that handles that type.
 * Only the dictionary-value type has a handler.
 */
using System.Collections.Generic;
using elmeTia.Translation.Entity;
using elmeTia.Utilities;
using System.Data.SqlClient;

namespace elmeTia.Translation.Business
{
    public class ClM_Translation
    {
        /// <summary>
        /// Any type other than obc_DictionaryValue_Translation falls to the default case and
        /// returns the empty list created first, not null.
        /// </summary>
        public static List<ClE_Translation> GetTranslationList(SqlConnection vrpConnection, E_ObjectType vrpType, int vrpId)
        {
            List<ClE_Translation> vpmTranslationList = new List<ClE_Translation>();
            switch (vrpType)
            {
                case E_ObjectType.obc_DictionaryValue_Translation:
                    vpmTranslationList = ClM_DictionaryValueTranslation.GetValueTranslationList(vrpConnection, vrpId);
                    break;

                default:
                    break;
            }
            return vpmTranslationList;
        }

        /// <summary>
        /// For an unhandled type nothing is saved and the entity's Id is left unchanged, with no
        /// error.
        /// </summary>
        public static void SaveTranslation(SqlConnection vrpConnection, SqlTransaction vrpTransaction, E_ObjectType vrpType, ClE_Translation vrpTranlation)
        {
            switch (vrpType)
            {
                case E_ObjectType.obc_DictionaryValue_Translation:
                    ClM_DictionaryValueTranslation.SaveValueTranslation(vrpConnection, vrpTransaction, vrpTranlation);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Takes no object type and always forwards to the dictionary-value delete, passing the
        /// language id through.
        /// </summary>
        public static void DeleteTranslation(SqlConnection vrpConnection, SqlTransaction vrpTransaction, int vrpLanguageId)
        {
            ClM_DictionaryValueTranslation.DeleteValueTranslation(vrpConnection, vrpTransaction, vrpLanguageId);
        }
    }
}
