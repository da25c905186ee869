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
      // Casts the enum to its integer value so both overloads send the same number to the
      // procedure.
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
      // Errors are shown as a warning and are not rethrown, so a failed query returns whatever
      // rows were read before the failure, possibly an empty list.
      List<ClE_ObjectFile> rlqResult = new List<ClE_ObjectFile>();
      ClE_ObjectFile rlqObjectFile = null;
      
      SqlCommand rlqCommand = new SqlCommand("sp_obj_ObjectFileList");
      rlqCommand.CommandType = CommandType.StoredProcedure;
      SqlParameter rlqParameter = new SqlParameter("@oof_obid", SqlDbType.Int);
      rlqParameter.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter1 = new SqlParameter("@oof_obtype", SqlDbType.Int);
      rlqParameter1.Direction = ParameterDirection.Input;
      rlqCommand.Parameters.Add(rlqParameter);
      rlqCommand.Parameters.Add(rlqParameter1);

      try
      {
        rlqCommand.Connection = vrpConnection;
        rlqParameter.Value = vrpObjectId;
        rlqParameter1.Value = vrpObjectType;
        // The caller must pass an open connection; this method neither opens nor closes it.
        using(SqlDataReader rlqReader = rlqCommand.ExecuteReader())
        {
          while(rlqReader.Read())
          {
            // Each row gets a new object, and a column holding NULL keeps that property at its
            // default value.
            rlqObjectFile = new ClE_ObjectFile();
            if(rlqReader["oof_id"] != DBNull.Value)
            {
              rlqObjectFile.Id = Convert.ToInt32(rlqReader["oof_id"]);
            }
            if(rlqReader["oof_of_id"] != DBNull.Value)
            {
              rlqObjectFile.FileId = Convert.ToInt32(rlqReader["oof_of_id"]);
            }
            if(rlqReader["oof_obid"] != DBNull.Value)
            {
              rlqObjectFile.ObjectId = Convert.ToInt32(rlqReader["oof_obid"]);
            }
            if(rlqReader["oof_xv_id"] != DBNull.Value)
            {
              rlqObjectFile.ValueId = Convert.ToInt32(rlqReader["oof_xv_id"]);
            }
            if(rlqReader["oof_obtype"] != DBNull.Value)
            {
              rlqObjectFile.ObjectType = (E_ObjectType)Convert.ToInt32(rlqReader["oof_obtype"]);
            }
            if(rlqReader["oof_extension"] != DBNull.Value)
            {
              rlqObjectFile.Extension = Convert.ToString(rlqReader["oof_extension"]);
            }
            if(rlqReader["oof_name"] != DBNull.Value)
            {
              rlqObjectFile.Name = Convert.ToString(rlqReader["oof_name"]);
            }
            if(rlqReader["oof_desc"] != DBNull.Value)
            {
              rlqObjectFile.Description = Convert.ToString(rlqReader["oof_desc"]);
            }
            if(rlqReader["oof_size"] != DBNull.Value)
            {
              rlqObjectFile.Size = Convert.ToInt64(rlqReader["oof_size"]);
            }
            if(rlqReader["oof_date"] != DBNull.Value)
            {
              rlqObjectFile.Date = Convert.ToDateTime(rlqReader["oof_date"]);
            }
            if (rlqReader["oof_active"] != DBNull.Value)
            {
              rlqObjectFile.Active = Convert.ToBoolean(rlqReader["oof_active"]);
            }
            rlqResult.Add(rlqObjectFile);
          }
        }
      }
      catch(Exception ex)
      {
        Cl_Message.Messages.Warning(ex.Message);
      }

      return rlqResult;
    }
    /// <summary>
    /// Metoda pobierająca dane pliku.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpFileId">Identyfikator pliku.</param>
    /// <returns>Dane pliku.</returns>
    public static ClE_File GetFile(SqlConnection vrpConnection, int vrpFileId)
    {
      // An empty object is always returned, so when no row matches or the query fails the caller
      // gets Id 0 and File null rather than null.
      ClE_File rlqFile = new ClE_File();
      
      SqlCommand rlqCommand = new SqlCommand("sp_obj_FileGet");
      rlqCommand.CommandType = CommandType.StoredProcedure;
      SqlParameter rlqParameter = new SqlParameter("@of_id", SqlDbType.Int);
      rlqParameter.Direction = ParameterDirection.Input;
      rlqCommand.Parameters.Add(rlqParameter);
      
      try
      {
        rlqCommand.Connection = vrpConnection;
        rlqParameter.Value = vrpFileId;
        using(SqlDataReader rlqReader = rlqCommand.ExecuteReader())
        {
          // If more than one row comes back, later rows overwrite earlier ones and the last row
          // wins.
          while(rlqReader.Read())
          {
            if(rlqReader["of_id"] != DBNull.Value)
            {
              rlqFile.Id = Convert.ToInt32(rlqReader["of_id"]);
            }
            if(rlqReader["of_file"] != DBNull.Value)
            {
              // The binary column is cast directly to a byte array; this cast fails if the column
              // holds some other type.
              rlqFile.File = (byte[])rlqReader["of_file"];
            }
            if(rlqReader["of_crc"] != DBNull.Value)
            {
              rlqFile.Crc = Convert.ToInt32(rlqReader["of_crc"]);
            }
            if(rlqReader["of_size"] != DBNull.Value)
            {
              rlqFile.Size = Convert.ToInt64(rlqReader["of_size"]);
            }
          }
        }
      }
      catch(Exception ex)
      {
        Cl_Message.Messages.Warning(ex.Message);
      }

      return rlqFile;
    }
    /// <summary>
    /// Metoda zapisująca dane obiektu.
    /// </summary>
    /// <param name="vrpConnection">Połączenie SQL.</param>
    /// <param name="vrpObject">Obiekt.</param>
    public static void Save(SqlConnection vrpConnection, ClE_ObjectFile vrpObject)
    {
      // Stays 0 unless a new file is stored below, and 0 means no new file was created.
      int rlqFileId = 0;

      // The connection must already be open, because BeginTransaction needs an open connection.
      using(SqlTransaction rlqTransaction = vrpConnection.BeginTransaction())
      {
        try
        {

          // Zapis pliku.
          if (vrpObject.File != null && vrpObject.File.File != null && vrpObject.FileId == 0)
          {
            rlqFileId = SaveFile(vrpConnection, rlqTransaction, vrpObject.File);
          }

          // A positive Id means the link row already exists, so the procedure is told to update it
          // instead of inserting a new one.
          if (vrpObject.Id > 0)
          {
            vrpObject.Edit = true;
          }

          // Ustalenie sposobu postępowania dla załącznika.
          if (rlqFileId > 0)
          {
            vrpObject.FileId = rlqFileId;
          }
          // With no file, no link is saved, and the flag is passed to the delete procedure through
          // RemoveConnection.
          if (vrpObject.FileId == 0)
          {
            vrpObject.RemoveConnection = true;
          }
          else
          {
            vrpObject.RemoveConnection = false;
            // Zapisanie relacji.
            SaveObjectFile(vrpConnection, rlqTransaction, vrpObject);
          }

          // Usunięcie starego załącznika i jego relacji.
          if (vrpObject.FileIdToRemove > 0)
          {
            DeleteFile(vrpConnection, rlqTransaction, vrpObject);
          }

          // The steps rethrow their errors, so a failed step reaches the rollback below, which
          // undoes the whole save and reports the error once.
          rlqTransaction.Commit();
        }
        catch (SqlException ex)
        {
          rlqTransaction.Rollback();
          Cl_Message.Messages.Warning(ex.Message);
        }
        catch(Exception ex)
        {
          rlqTransaction.Rollback();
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
      // Passing 0 as the object id limits the call to the single file in FileIdToRemove.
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
      SqlCommand rlqCommand = new SqlCommand("sp_obj_FileDelete");
      rlqCommand.CommandType = CommandType.StoredProcedure;
      SqlParameter rlqParameter = new SqlParameter("@RemoveConnection", SqlDbType.Bit);
      rlqParameter.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter1 = new SqlParameter("@of_id", SqlDbType.Int);
      rlqParameter1.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter2 = new SqlParameter("@us_id", SqlDbType.Int);
      rlqParameter2.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter3 = new SqlParameter("@oof_obid", SqlDbType.Int);
      rlqParameter3.Direction = ParameterDirection.Input;
      rlqCommand.Parameters.Add(rlqParameter);
      // Parameters are bound by name for a stored procedure, so the order they are added in does
      // not matter.
      rlqCommand.Parameters.Add(rlqParameter3);
      rlqCommand.Parameters.Add(rlqParameter1);
      rlqCommand.Parameters.Add(rlqParameter2);

      try
      {
        rlqCommand.Connection = vrpConnection;
        rlqCommand.Transaction = vrpTransaction;
        // RemoveConnection is set by Save and passed as a bit; with an object built elsewhere it
        // holds whatever the caller left in it.
        rlqParameter.Value = vrpObject.RemoveConnection;
        rlqParameter3.Value = vrpObjectId;
        rlqParameter1.Value = vrpObject.FileIdToRemove;
        rlqParameter2.Value = Cl_ProgramProperties.User.Id;
        rlqCommand.ExecuteNonQuery();
      }
      catch (Exception ex)
      {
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
      SqlCommand rlqCommand = new SqlCommand("sp_obj_ObjectFileSave");
      rlqCommand.CommandType = CommandType.StoredProcedure;
      // Every command on a connection with an open transaction must be enlisted in it, or
      // ExecuteNonQuery throws.
      rlqCommand.Transaction = vrpTransaction;
      SqlParameter rlqParameter = new SqlParameter("@oof_id", SqlDbType.Int);
      // InputOutput because an Id of 0 goes in for a new link and the procedure returns the new
      // key through the same parameter.
      rlqParameter.Direction = ParameterDirection.InputOutput;
      SqlParameter rlqParameter1 = new SqlParameter("@oof_of_id", SqlDbType.Int);
      rlqParameter1.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter2 = new SqlParameter("@oof_obid", SqlDbType.Int);
      rlqParameter2.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter3 = new SqlParameter("@oof_obtype", SqlDbType.Int);
      rlqParameter3.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter4 = new SqlParameter("@oof_xv_id", SqlDbType.Int);
      rlqParameter4.Direction = ParameterDirection.Input;
      // The VarChar parameters are given no size, so their length follows the value that is
      // assigned to them.
      SqlParameter rlqParameter5 = new SqlParameter("@oof_name", SqlDbType.VarChar);
      rlqParameter5.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter6 = new SqlParameter("@oof_extension", SqlDbType.VarChar);
      rlqParameter6.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter7 = new SqlParameter("@oof_size", SqlDbType.BigInt);
      rlqParameter7.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter8 = new SqlParameter("@oof_date", SqlDbType.DateTime);
      rlqParameter8.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter9 = new SqlParameter("@oof_desc", SqlDbType.VarChar);
      rlqParameter9.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter10 = new SqlParameter("@oof_active", SqlDbType.Bit);
      rlqParameter6.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter11 = new SqlParameter("@edit", SqlDbType.Bit);
      rlqParameter11.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter12 = new SqlParameter("@us_id", SqlDbType.Int);
      rlqParameter12.Direction = ParameterDirection.Input;
      rlqCommand.Parameters.Add(rlqParameter);
      rlqCommand.Parameters.Add(rlqParameter1);
      rlqCommand.Parameters.Add(rlqParameter2);
      rlqCommand.Parameters.Add(rlqParameter3);
      rlqCommand.Parameters.Add(rlqParameter4);
      rlqCommand.Parameters.Add(rlqParameter5);
      rlqCommand.Parameters.Add(rlqParameter6);
      rlqCommand.Parameters.Add(rlqParameter7);
      rlqCommand.Parameters.Add(rlqParameter8);
      rlqCommand.Parameters.Add(rlqParameter9);
      rlqCommand.Parameters.Add(rlqParameter10);
      rlqCommand.Parameters.Add(rlqParameter11);
      rlqCommand.Parameters.Add(rlqParameter12);

      try
      {
        rlqCommand.Connection = vrpConnection;
        rlqParameter.Value = vrpObject.Id;
        rlqParameter1.Value = vrpObject.FileId;
        rlqParameter2.Value = vrpObject.ObjectId;
        rlqParameter3.Value = (int)vrpObject.ObjectType;
        rlqParameter4.Value = vrpObject.ValueId;
        rlqParameter5.Value = vrpObject.Name;
        rlqParameter6.Value = vrpObject.Extension;
        rlqParameter7.Value = vrpObject.Size;
        rlqParameter8.Value = vrpObject.Date;
        rlqParameter9.Value = vrpObject.Description;
        rlqParameter10.Value = vrpObject.Active;
        rlqParameter11.Value = vrpObject.Edit;
        rlqParameter12.Value = Cl_ProgramProperties.User.Id;
        rlqCommand.ExecuteNonQuery();
        // Writes the key back to the object, so a second Save of the same object updates that row
        // instead of adding another.
        vrpObject.Id = Convert.ToInt32(rlqParameter.Value);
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
      SqlCommand rlqCommand = new SqlCommand("sp_obj_FileSave");
      rlqCommand.CommandType = CommandType.StoredProcedure;
      rlqCommand.Transaction = vrpTransaction;
      SqlParameter rlqParameter = new SqlParameter("@of_id", SqlDbType.Int);
      // The new file key comes back only through this output parameter.
      rlqParameter.Direction = ParameterDirection.Output;
      SqlParameter rlqParameter1 = new SqlParameter("@of_file", SqlDbType.Image);
      rlqParameter1.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter2 = new SqlParameter("@of_size", SqlDbType.BigInt);
      rlqParameter2.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter3 = new SqlParameter("@of_crc", SqlDbType.Int);
      rlqParameter3.Direction = ParameterDirection.Input;
      SqlParameter rlqParameter4 = new SqlParameter("@us_id", SqlDbType.Int);
      rlqParameter4.Direction = ParameterDirection.Input;
      rlqCommand.Parameters.Add(rlqParameter);
      rlqCommand.Parameters.Add(rlqParameter1);
      rlqCommand.Parameters.Add(rlqParameter2);
      rlqCommand.Parameters.Add(rlqParameter3);
      rlqCommand.Parameters.Add(rlqParameter4);

      try
      {
        rlqCommand.Connection = vrpConnection;
        rlqParameter1.Value = vrpFile.File;
        rlqParameter2.Value = vrpFile.Size;
        rlqParameter3.Value = vrpFile.Crc;
        rlqParameter4.Value = Cl_ProgramProperties.User.Id;
        rlqCommand.ExecuteNonQuery();
        vrpFile.Id = Convert.ToInt32(rlqParameter.Value);
      }
      catch(Exception ex)
      {
        throw;
      }

      return vrpFile.Id;
    }
  }
}
