/*
 * Reads and writes file attachments of application objects in SQL Server through stored
 * procedures, keeping file contents apart from the rows that link a file to an object.
 * GetObjectFileList and GetFile read rows into entities. They report any error as a warning and
 * return whatever was filled in. Save runs SaveFile, SaveObjectFile and DeleteFile inside one
 * transaction on the caller's connection, in that order. Those helpers rethrow errors, so Save
 * alone decides between commit and rollback. Every write also sends Cl_ProgramProperties.User.Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using elmeTia.Utilities;
using elmeTia.FilesLibrary.Entity;

namespace elmeTia.FilesLibrary.Business
{
  /// <summary>
  /// Obiekt biznesowy do obsługi plików.
  /// </summary>
  public static class ClM_File
  {
    /// <summary>
    /// Metoda pobierające listę plików.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpObjectId">Identyfikator obiektu.</param>
    /// <param name="vrpObjectType">Typ obiektu.</param>
    /// <returns>Lista plików.</returns>
    public static IEnumerable<ClE_ObjectFile> GetObjectFileList(SqlConnection vrpConnection, int vrpObjectId, E_ObjectType vrpObjectType)
    {
      // The enum is cast to its underlying int and passed to the int overload, so both overloads
      // run the same query.
      return GetObjectFileList(vrpConnection, vrpObjectId, (int)vrpObjectType);
    }
    /// <summary>
    /// Metoda pobierające listę plików.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpObjectId">Identyfikator obiektu.</param>
    /// <param name="vrpObjectType">Typ obiektu.</param>
    /// <returns>Lista plików.</returns>
    public static IEnumerable<ClE_ObjectFile> GetObjectFileList(SqlConnection vrpConnection, int vrpObjectId, int vrpObjectType)
    {
      List<ClE_ObjectFile> vrlObjectFileList = new List<ClE_ObjectFile>();
      ClE_ObjectFile vrlObjectFile = null;
      
      // No Transaction is set on this command, so it runs outside any transaction opened on the
      // connection.
      SqlCommand vrlCommand = new SqlCommand("sp_obj_ObjectFileList");
      vrlCommand.CommandType = CommandType.StoredProcedure;
      SqlParameter vrlObjectId = new SqlParameter("@oof_obid", SqlDbType.Int);
      vrlObjectId.Direction = ParameterDirection.Input;
      SqlParameter vrlObjectType = new SqlParameter("@oof_obtype", SqlDbType.Int);
      vrlObjectType.Direction = ParameterDirection.Input;
      vrlCommand.Parameters.Add(vrlObjectId);
      vrlCommand.Parameters.Add(vrlObjectType);

      try
      {
        vrlCommand.Connection = vrpConnection;
        vrlObjectId.Value = vrpObjectId;
        vrlObjectType.Value = vrpObjectType;
        // ExecuteReader needs an open connection. The using block disposes the reader even when a
        // row fails to convert.
        using(SqlDataReader vrlReader = vrlCommand.ExecuteReader())
        {
          while(vrlReader.Read())
          {
            // A new entity is made for each row. A NULL column leaves the matching property at its
            // default, so Id stays 0 when oof_id is NULL.
            vrlObjectFile = new ClE_ObjectFile();
            if(vrlReader["oof_id"] != DBNull.Value)
            {
              vrlObjectFile.Id = Convert.ToInt32(vrlReader["oof_id"]);
            }
            if(vrlReader["oof_of_id"] != DBNull.Value)
            {
              vrlObjectFile.FileId = Convert.ToInt32(vrlReader["oof_of_id"]);
            }
            if(vrlReader["oof_obid"] != DBNull.Value)
            {
              vrlObjectFile.ObjectId = Convert.ToInt32(vrlReader["oof_obid"]);
            }
            if(vrlReader["oof_xv_id"] != DBNull.Value)
            {
              vrlObjectFile.ValueId = Convert.ToInt32(vrlReader["oof_xv_id"]);
            }
            if(vrlReader["oof_obtype"] != DBNull.Value)
            {
              // The stored int is cast straight to E_ObjectType without checking that it matches a
              // defined member.
              vrlObjectFile.ObjectType = (E_ObjectType)Convert.ToInt32(vrlReader["oof_obtype"]);
            }
            if(vrlReader["oof_extension"] != DBNull.Value)
            {
              vrlObjectFile.Extension = Convert.ToString(vrlReader["oof_extension"]);
            }
            if(vrlReader["oof_name"] != DBNull.Value)
            {
              vrlObjectFile.Name = Convert.ToString(vrlReader["oof_name"]);
            }
            if(vrlReader["oof_desc"] != DBNull.Value)
            {
              vrlObjectFile.Description = Convert.ToString(vrlReader["oof_desc"]);
            }
            if(vrlReader["oof_size"] != DBNull.Value)
            {
              vrlObjectFile.Size = Convert.ToInt64(vrlReader["oof_size"]);
            }
            if(vrlReader["oof_date"] != DBNull.Value)
            {
              vrlObjectFile.Date = Convert.ToDateTime(vrlReader["oof_date"]);
            }
            if (vrlReader["oof_active"] != DBNull.Value)
            {
              vrlObjectFile.Active = Convert.ToBoolean(vrlReader["oof_active"]);
            }
            vrlObjectFileList.Add(vrlObjectFile);
          }
        }
      }
      catch(Exception ex)
      {
        // Errors are shown as a warning and not thrown. The caller gets the rows read before the
        // failure, or an empty list if the query itself failed.
        Cl_Message.Messages.Warning(ex.Message);
      }

      return vrlObjectFileList;
    }
    /// <summary>
    /// Metoda pobierająca dane pliku.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpFileId">Identyfikator pliku.</param>
    /// <returns>Dane pliku.</returns>
    public static ClE_File GetFile(SqlConnection vrpConnection, int vrpFileId)
    {
      // The entity is created before the query, so an id with no row returns an entity with
      // default values rather than null.
      ClE_File vrlFile = new ClE_File();
      
      SqlCommand vrlCommand = new SqlCommand("sp_obj_FileGet");
      vrlCommand.CommandType = CommandType.StoredProcedure;
      SqlParameter vrlFileId = new SqlParameter("@of_id", SqlDbType.Int);
      vrlFileId.Direction = ParameterDirection.Input;
      vrlCommand.Parameters.Add(vrlFileId);
      
      try
      {
        vrlCommand.Connection = vrpConnection;
        vrlFileId.Value = vrpFileId;
        using(SqlDataReader vrlReader = vrlCommand.ExecuteReader())
        {
          // Each row overwrites the same entity, so if several rows come back the last one's
          // values remain.
          while(vrlReader.Read())
          {
            if(vrlReader["of_id"] != DBNull.Value)
            {
              vrlFile.Id = Convert.ToInt32(vrlReader["of_id"]);
            }
            if(vrlReader["of_file"] != DBNull.Value)
            {
              // The column is cast directly to byte[], so it must hold binary data.
              vrlFile.File = (byte[])vrlReader["of_file"];
            }
            if(vrlReader["of_crc"] != DBNull.Value)
            {
              vrlFile.Crc = Convert.ToInt32(vrlReader["of_crc"]);
            }
            if(vrlReader["of_size"] != DBNull.Value)
            {
              vrlFile.Size = Convert.ToInt64(vrlReader["of_size"]);
            }
          }
        }
      }
      catch(Exception ex)
      {
        Cl_Message.Messages.Warning(ex.Message);
      }

      return vrlFile;
    }
    /// <summary>
    /// Metoda zapisująca dane obiektu.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpObject">Obiekt.</param>
    public static void Save(SqlConnection vrpConnection, ClE_ObjectFile vrpObject)
    {
      // Stays 0 unless new file contents are stored during this call.
      int vrlFileId = 0;

      // BeginTransaction needs an open connection. All three steps share this transaction, so a
      // failure in any of them undoes the others.
      using(SqlTransaction vrlTransaction = vrpConnection.BeginTransaction())
      {
        try
        {

          // Zapis pliku.
          if (vrpObject.File != null && vrpObject.File.File != null && vrpObject.FileId == 0)
          {
            // New contents are stored only when bytes are present and FileId is 0. An object
            // already pointing at a stored file keeps that file. Example: FileId 0 with bytes
            // attached gives a new id, say 12.
            vrlFileId = SaveFile(vrpConnection, vrlTransaction, vrpObject.File);
          }

          if (vrpObject.Id > 0)
          {
            // An Id above 0 means the link row already exists. SaveObjectFile passes this flag as
            // @edit.
            vrpObject.Edit = true;
          }

          // Ustalenie sposobu postępowania dla załącznika.
          if (vrlFileId > 0)
          {
            // The new file id replaces FileId so that the link saved next points at the contents
            // just stored.
            vrpObject.FileId = vrlFileId;
          }
          if (vrpObject.FileId == 0)
          {
            // With no file id, no link row is written. The flag reaches sp_obj_FileDelete as
            // @RemoveConnection.
            vrpObject.RemoveConnection = true;
          }
          else
          {
            // Example: Id 7, FileId 12 and FileIdToRemove 3 save the link with edit 1, then delete
            // file 3 with RemoveConnection 0.
            vrpObject.RemoveConnection = false;
            // Zapisanie relacji.
            SaveObjectFile(vrpConnection, vrlTransaction, vrpObject);
          }

          // Usunięcie starego załącznika i jego relacji.
          if (vrpObject.FileIdToRemove > 0)
          {
            // The removal runs only after the new link is saved, and DeleteFile sends object id 0
            // to the procedure.
            DeleteFile(vrpConnection, vrlTransaction, vrpObject);
          }

          // The steps rethrow their errors, so a failed step reaches the rollback below, which
          // undoes the whole save and reports the error once.
          vrlTransaction.Commit();
        }
        catch (SqlException ex)
        {
          // The error is only shown as a warning. Save returns normally, so callers cannot tell
          // success from failure by the return.
          vrlTransaction.Rollback();
          Cl_Message.Messages.Warning(ex.Message);
        }
        catch(Exception ex)
        {
          vrlTransaction.Rollback();
          Cl_Message.Messages.Warning(ex.Message);
        }
      }
    }
    /// <summary>
    /// Metoda usuwająca plik obiektu.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpTransaction">Kontekst transakcji.</param>
    /// <param name="vrpObject">Obiekt.</param>
    public static void DeleteFile(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ObjectFile vrpObject)
    {
      // Passes 0 as the object id, so the procedure gets only the file id in FileIdToRemove and
      // the RemoveConnection flag.
      DeleteFiles(vrpConnection, vrpTransaction, vrpObject, 0);
    }
    /// <summary>
    /// Metoda usuwająca pliki obiektu.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpTransaction">Kontekst transakcji.</param>
    /// <param name="vrpObject">Obiekt.</param>
    /// <param name="vrpObjectId">Identyfikator obiektu.</param>
    public static void DeleteFiles(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ObjectFile vrpObject, int vrpObjectId)
    {
      // The parameters are added in a different order than they are declared. Stored procedure
      // parameters are bound by name, so the order does not matter.
      SqlCommand vrlCommand = new SqlCommand("sp_obj_FileDelete");
      vrlCommand.CommandType = CommandType.StoredProcedure;
      SqlParameter vrlRemoveConnection = new SqlParameter("@RemoveConnection", SqlDbType.Bit);
      vrlRemoveConnection.Direction = ParameterDirection.Input;
      SqlParameter vrlFileId = new SqlParameter("@of_id", SqlDbType.Int);
      vrlFileId.Direction = ParameterDirection.Input;
      SqlParameter vrlUserId = new SqlParameter("@us_id", SqlDbType.Int);
      vrlUserId.Direction = ParameterDirection.Input;
      SqlParameter vrlObjectId = new SqlParameter("@oof_obid", SqlDbType.Int);
      vrlObjectId.Direction = ParameterDirection.Input;
      vrlCommand.Parameters.Add(vrlRemoveConnection);
      vrlCommand.Parameters.Add(vrlObjectId);
      vrlCommand.Parameters.Add(vrlFileId);
      vrlCommand.Parameters.Add(vrlUserId);

      try
      {
        vrlCommand.Connection = vrpConnection;
        // SqlClient refuses to run a command on a connection with a pending local transaction
        // unless that transaction is assigned to the command.
        vrlCommand.Transaction = vrpTransaction;
        // This flag is set by Save before the call: true when the object ended up with FileId 0.
        vrlRemoveConnection.Value = vrpObject.RemoveConnection;
        vrlObjectId.Value = vrpObjectId;
        // The file removed is FileIdToRemove, not FileId, so the file just linked by Save is left
        // untouched.
        vrlFileId.Value = vrpObject.FileIdToRemove;
        // If no user is set, accessing Id throws inside the try and the error is passed on like
        // any other.
        vrlUserId.Value = Cl_ProgramProperties.User.Id;
        vrlCommand.ExecuteNonQuery();
      }
      catch (Exception ex)
      {
        // A bare throw keeps the original stack trace, and Save's catch then rolls back the whole
        // transaction.
        throw;
      }
    }
    /// <summary>
    /// Metoda zapisująca informację w relacji pomiędzy plikiem a obiektem.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpTransaction">Context transakcji.</param>
    /// <param name="vrpObject">Obiekt.</param>
    private static void SaveObjectFile(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ObjectFile vrpObject)
    {
      SqlCommand vrlCommand = new SqlCommand("sp_obj_ObjectFileSave");
      vrlCommand.CommandType = CommandType.StoredProcedure;
      // Assigned for the same reason as in DeleteFiles, because Save calls this while its
      // transaction is pending.
      vrlCommand.Transaction = vrpTransaction;
      SqlParameter vrlId = new SqlParameter("@oof_id", SqlDbType.Int);
      // InputOutput sends the current Id, 0 for a new link, and carries back the id the procedure
      // leaves in the parameter.
      vrlId.Direction = ParameterDirection.InputOutput;
      SqlParameter vrlFileId = new SqlParameter("@oof_of_id", SqlDbType.Int);
      vrlFileId.Direction = ParameterDirection.Input;
      SqlParameter vrlObjectId = new SqlParameter("@oof_obid", SqlDbType.Int);
      vrlObjectId.Direction = ParameterDirection.Input;
      SqlParameter vrlObjectType = new SqlParameter("@oof_obtype", SqlDbType.Int);
      vrlObjectType.Direction = ParameterDirection.Input;
      SqlParameter vrlValueId = new SqlParameter("@oof_xv_id", SqlDbType.Int);
      vrlValueId.Direction = ParameterDirection.Input;
      SqlParameter vrlName = new SqlParameter("@oof_name", SqlDbType.VarChar);
      vrlName.Direction = ParameterDirection.Input;
      SqlParameter vrlExtension = new SqlParameter("@oof_extension", SqlDbType.VarChar);
      vrlExtension.Direction = ParameterDirection.Input;
      SqlParameter vrlSize = new SqlParameter("@oof_size", SqlDbType.BigInt);
      vrlSize.Direction = ParameterDirection.Input;
      SqlParameter vrlDate = new SqlParameter("@oof_date", SqlDbType.DateTime);
      vrlDate.Direction = ParameterDirection.Input;
      SqlParameter vrlDescription = new SqlParameter("@oof_desc", SqlDbType.VarChar);
      vrlDescription.Direction = ParameterDirection.Input;
      SqlParameter vrlActive = new SqlParameter("@oof_active", SqlDbType.Bit);
      vrlExtension.Direction = ParameterDirection.Input;
      SqlParameter vrlEdit = new SqlParameter("@edit", SqlDbType.Bit);
      vrlEdit.Direction = ParameterDirection.Input;
      SqlParameter vrlUserId = new SqlParameter("@us_id", SqlDbType.Int);
      vrlUserId.Direction = ParameterDirection.Input;
      vrlCommand.Parameters.Add(vrlId);
      vrlCommand.Parameters.Add(vrlFileId);
      vrlCommand.Parameters.Add(vrlObjectId);
      vrlCommand.Parameters.Add(vrlObjectType);
      vrlCommand.Parameters.Add(vrlValueId);
      vrlCommand.Parameters.Add(vrlName);
      vrlCommand.Parameters.Add(vrlExtension);
      vrlCommand.Parameters.Add(vrlSize);
      vrlCommand.Parameters.Add(vrlDate);
      vrlCommand.Parameters.Add(vrlDescription);
      vrlCommand.Parameters.Add(vrlActive);
      vrlCommand.Parameters.Add(vrlEdit);
      vrlCommand.Parameters.Add(vrlUserId);

      try
      {
        vrlCommand.Connection = vrpConnection;
        vrlId.Value = vrpObject.Id;
        vrlFileId.Value = vrpObject.FileId;
        vrlObjectId.Value = vrpObject.ObjectId;
        vrlObjectType.Value = (int)vrpObject.ObjectType;
        vrlValueId.Value = vrpObject.ValueId;
        vrlName.Value = vrpObject.Name;
        vrlExtension.Value = vrpObject.Extension;
        vrlSize.Value = vrpObject.Size;
        vrlDate.Value = vrpObject.Date;
        vrlDescription.Value = vrpObject.Description;
        vrlActive.Value = vrpObject.Active;
        // Edit tells the procedure whether to update the existing row or insert a new one.
        vrlEdit.Value = vrpObject.Edit;
        vrlUserId.Value = Cl_ProgramProperties.User.Id;
        vrlCommand.ExecuteNonQuery();
        // Writing the returned id back lets a later Save of the same object take the edit path.
        vrpObject.Id = Convert.ToInt32(vrlId.Value);
      }
      catch (Exception ex)
      {
        throw;
      }
    }
    /// <summary>
    /// Metoda zapisująca plik.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpTransaction">Context transakcji.</param>
    /// <param name="vrpFile">Plik.</param>
    /// <returns>Identyfikator pliku.</returns>
    private static int SaveFile(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_File vrpFile)
    {
      SqlCommand vrlCommand = new SqlCommand("sp_obj_FileSave");
      vrlCommand.CommandType = CommandType.StoredProcedure;
      vrlCommand.Transaction = vrpTransaction;
      SqlParameter vrlFileId = new SqlParameter("@of_id", SqlDbType.Int);
      // Output only: the procedure assigns the id, and it is read after the command runs.
      vrlFileId.Direction = ParameterDirection.Output;
      // The byte array is sent as an Image parameter, the legacy binary large object type.
      SqlParameter vrlFile = new SqlParameter("@of_file", SqlDbType.Image);
      vrlFile.Direction = ParameterDirection.Input;
      SqlParameter vrlSize = new SqlParameter("@of_size", SqlDbType.BigInt);
      vrlSize.Direction = ParameterDirection.Input;
      SqlParameter vrlCrc = new SqlParameter("@of_crc", SqlDbType.Int);
      vrlCrc.Direction = ParameterDirection.Input;
      SqlParameter vrlUserId = new SqlParameter("@us_id", SqlDbType.Int);
      vrlUserId.Direction = ParameterDirection.Input;
      vrlCommand.Parameters.Add(vrlFileId);
      vrlCommand.Parameters.Add(vrlFile);
      vrlCommand.Parameters.Add(vrlSize);
      vrlCommand.Parameters.Add(vrlCrc);
      vrlCommand.Parameters.Add(vrlUserId);

      try
      {
        vrlCommand.Connection = vrpConnection;
        vrlFile.Value = vrpFile.File;
        vrlSize.Value = vrpFile.Size;
        vrlCrc.Value = vrpFile.Crc;
        vrlUserId.Value = Cl_ProgramProperties.User.Id;
        vrlCommand.ExecuteNonQuery();
        // The new id is stored on the entity and also returned, and Save uses the returned value
        // as FileId.
        vrpFile.Id = Convert.ToInt32(vrlFileId.Value);
      }
      catch(Exception ex)
      {
        throw;
      }

      return vrpFile.Id;
    }
  }
}
