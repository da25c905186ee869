/*
 * Takes one small text file for object 1 of the dictionary-value translation type through save,
 * replace and delete, printing the object's files after each step. A user is set in
 * Cl_ProgramProperties.User and the open connection in Cl_Connection.Connection before ClM_File is
 * used. Content turns text into UTF-8 bytes with their count. List reads the object's file
 * entries, fetches each file's bytes by FileId and prints them decoded as text.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using elmeTia.FilesLibrary.Business;
using elmeTia.FilesLibrary.Entity;
using elmeTia.FilesLibrary.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Examples
{
    /// <summary>
    /// Example of the files: stores a small text file for an object (the translation of a
    /// dictionary value), lists the object's files with their content, replaces the file and
    /// deletes it.
    /// </summary>
    internal static class Example_Files
    {
        /// <summary>
        /// The same object id and type are used for every save, list and delete, so List shows any
        /// file already stored for this object as well as the ones written here.
        /// </summary>
        private const int cnsObjectId = 1;
        private const E_ObjectType cnsObjectType = E_ObjectType.obc_DictionaryValue_Translation;

        public static int Run(string vrpConnectionString)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                Cl_Connection.Connection = vrlConnection;
                Cl_ProgramProperties.User = new ClE_User { Id = 1, FullName = "Administrator" };
                Console.WriteLine("Moduł: {0}", new Cl_ProgramName().ProgramName);

                ClE_ObjectFile vrlFile = new ClE_ObjectFile
                {
                    ObjectId = cnsObjectId, ObjectType = cnsObjectType, Name = "notatka.txt", Extension = ".txt",
                    Description = "Notatka do tłumaczenia", Date = DateTime.Now, Active = true, File = Content("Sprawdzić tłumaczenie na niemiecki.")
                };
                // The entry's Size is copied from the content, whose Size is the UTF-8 byte count;
                // this is larger than the character count for letters such as ł.
                vrlFile.Size = vrlFile.File.Size;
                ClM_File.Save(vrlConnection, vrlFile);
                Console.WriteLine("Zapisano:");
                // Single throws unless exactly one file is listed, so a file left for this object
                // from an earlier run stops the example here.
                ClE_ObjectFile vrlStored = List(vrlConnection).Single();

                // Zastąpienie pliku nowym; stary plik jest usuwany w tym samym zapisie.
                vrlStored.FileIdToRemove = vrlStored.FileId;
                // The old id is moved to FileIdToRemove before FileId is reset to 0. Swapping the
                // two lines would lose the old id.
                vrlStored.FileId = 0;
                vrlStored.File = Content("Tłumaczenie sprawdzone, bez uwag.");
                vrlStored.Size = vrlStored.File.Size;
                ClM_File.Save(vrlConnection, vrlStored);
                Console.WriteLine("Zastąpiono:");
                List(vrlConnection);

                // DeleteFiles runs inside an explicit transaction. If an exception skips Commit,
                // disposing the transaction rolls the deletion back.
                using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
                {
                    ClM_File.DeleteFiles(vrlConnection, vrlTransaction, vrlStored, cnsObjectId);
                    vrlTransaction.Commit();
                }
                // The Length of the array List returns is the count printed after the delete.
                Console.WriteLine("Usunięto; plików obiektu: {0}", List(vrlConnection).Length);
            }
            return 0;
        }

        private static ClE_File Content(string vrpText)
        {
            byte[] vrlBytes = Encoding.UTF8.GetBytes(vrpText);
            return new ClE_File { File = vrlBytes, Size = vrlBytes.Length };
        }

        private static ClE_ObjectFile[] List(SqlConnection vrpConnection)
        {
            // ToArray reads the list once, so callers can take Single or Length from the result
            // without querying again.
            ClE_ObjectFile[] vrlFiles = ClM_File.GetObjectFileList(vrpConnection, cnsObjectId, cnsObjectType).ToArray();
            foreach (ClE_ObjectFile vrlFile in vrlFiles)
            {
                // Each file's bytes are fetched separately by FileId and decoded as UTF-8,
                // matching how Content encoded them.
                Console.WriteLine("  plik {0} ({1}, {2} B, {3:yyyy-MM-dd HH:mm}): {4}", vrlFile.FileId, vrlFile.Name, vrlFile.Size, vrlFile.Date,
                    Encoding.UTF8.GetString(ClM_File.GetFile(vrpConnection, vrlFile.FileId).File));
            }
            return vrlFiles;
        }
    }
}
