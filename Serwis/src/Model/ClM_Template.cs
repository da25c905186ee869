/*
 * Loads and saves one message template for each pair of channel and event type through stored
 * procedures. Both enums are sent as their int values, and the pair selects the stored template.
 * Frm_Template loads with GetTemplate when it opens and saves with SaveTemplate on OK, both
 * through the shared Cl_Connection.Connection. Saving stamps the Id of Cl_ProgramProperties.User.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Serwis.Administration.Entity;
using Service.Common;
using elmeTia.Utilities;

namespace Serwis.Administration.Model
{
    /// <summary>
    /// Odczyt i zapis szablonów wiadomości powiadomień (procedury sp_tpl_*); każda operacja ma wersję
    /// z jawnym połączeniem i wersję korzystającą ze wspólnego połączenia Cl_Connection.
    /// </summary>
    public class ClM_Template
    {
        public ClE_Template GetTemplate(E_TemplateChannel vrpChannel, E_TemplateType vrpType)
        {
            return GetTemplate(Cl_Connection.Connection, vrpChannel, vrpType);
        }

        /// <summary>
        /// Zwraca szablon kanału i zdarzenia; szablon nigdy nie zapisany ma pusty temat i treść.
        /// </summary>
        public ClE_Template GetTemplate(SqlConnection vrpConnection, E_TemplateChannel vrpChannel, E_TemplateType vrpType)
        {
            // Channel and type are filled in before the query, so the result names its pair even
            // when no row is found. Subject and body then keep what the new entity holds, and
            // Frm_Template shows a null body as an empty string.
            ClE_Template vrlTemplate = new ClE_Template { Channel = vrpChannel, Type = vrpType };
            SqlCommand vrlCommand = new SqlCommand("sp_tpl_TemplateLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vrlChannel = new SqlParameter("@tpl_Channel", SqlDbType.Int); vrlChannel.Direction = ParameterDirection.Input;
            SqlParameter vrlType = new SqlParameter("@tpl_Type", SqlDbType.Int); vrlType.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(vrlChannel);
            vrlCommand.Parameters.Add(vrlType);
            vrlCommand.Connection = vrpConnection;
            // The cast sends the enum's numeric value, so renumbering E_TemplateChannel or
            // E_TemplateType would select different stored templates.
            vrlChannel.Value = (int)vrpChannel;
            vrlType.Value = (int)vrpType;
            using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
            {
                // Only the first row is read; any further rows are ignored.
                if (vrlReader.Read())
                {
                    if (vrlReader["tpl_Subject"] != DBNull.Value) vrlTemplate.Subject = Convert.ToString(vrlReader["tpl_Subject"]);
                    if (vrlReader["tpl_Body"] != DBNull.Value) vrlTemplate.Body = Convert.ToString(vrlReader["tpl_Body"]);
                }
                vrlReader.Close();
            }
            return vrlTemplate;
        }

        public void SaveTemplate(ClE_Template vrpTemplate)
        {
            SaveTemplate(Cl_Connection.Connection, vrpTemplate);
        }

        /// <summary>
        /// Zapisuje szablon kanału i zdarzenia (dodaje go, gdy nie był zapisany), oznaczając go bieżącym użytkownikiem.
        /// </summary>
        public void SaveTemplate(SqlConnection vrpConnection, ClE_Template vrpTemplate)
        {
            SqlCommand vrlCommand = new SqlCommand("sp_tpl_TemplateSave");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vrlChannel = new SqlParameter("@tpl_Channel", SqlDbType.Int); vrlChannel.Direction = ParameterDirection.Input;
            SqlParameter vrlType = new SqlParameter("@tpl_Type", SqlDbType.Int); vrlType.Direction = ParameterDirection.Input;
            // A subject longer than 255 characters or a body longer than 4000 is cut to that
            // length by SqlClient before sending.
            SqlParameter vrlSubject = new SqlParameter("@tpl_Subject", SqlDbType.NVarChar, 255); vrlSubject.Direction = ParameterDirection.Input;
            SqlParameter vrlBody = new SqlParameter("@tpl_Body", SqlDbType.NVarChar, 4000); vrlBody.Direction = ParameterDirection.Input;
            SqlParameter vrlUserId = new SqlParameter("@us_id", SqlDbType.Int); vrlUserId.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(vrlChannel);
            vrlCommand.Parameters.Add(vrlType);
            vrlCommand.Parameters.Add(vrlSubject);
            vrlCommand.Parameters.Add(vrlBody);
            vrlCommand.Parameters.Add(vrlUserId);
            vrlCommand.Connection = vrpConnection;
            vrlChannel.Value = (int)vrpTemplate.Channel;
            vrlType.Value = (int)vrpTemplate.Type;
            // Frm_Template passes a null subject for SMS. Null becomes DBNull because a parameter
            // whose Value is null is not sent.
            vrlSubject.Value = (object)vrpTemplate.Subject ?? DBNull.Value;
            vrlBody.Value = (object)vrpTemplate.Body ?? DBNull.Value;
            vrlUserId.Value = Cl_ProgramProperties.User.Id;
            // No Transaction is set, so this call must not run while the connection has a pending
            // local transaction.
            vrlCommand.ExecuteNonQuery();
        }
    }
}
