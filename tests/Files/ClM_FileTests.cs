using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using elmeTia.FilesLibrary.Business;
using elmeTia.FilesLibrary.Entity;
using elmeTia.Utilities;
using Xunit;

namespace elmeTia.Tests.Files
{
    /// <summary>
    /// Files of an object through ClM_File against the stand-in; objects 6001-6099.
    /// </summary>
    [Collection("Database")]
    public class ClM_FileTests
    {
        /// <summary>
        /// Every file saved and listed here uses this type, so together with the object ids the
        /// lists see only these tests' rows.
        /// </summary>
        const E_ObjectType cnsType = (E_ObjectType)60;
        readonly Cl_StandInFixture vrcFixture;

        public ClM_FileTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
        }

        SqlConnection Connection => vrcFixture.Connection;

        /// <summary>
        /// Size is the UTF-8 byte count: "Pierwsza wersja" is 15 bytes, which the stored Size 15L
        /// below checks. Crc is the string's hash code.
        /// </summary>
        static ClE_File NewContent(string vrpText)
        {
            byte[] vrlBytes = Encoding.UTF8.GetBytes(vrpText);
            return new ClE_File { File = vrlBytes, Size = vrlBytes.Length, Crc = vrpText.GetHashCode() };
        }

        static ClE_ObjectFile NewFile(int vrpObjectId, string vrpText) => new ClE_ObjectFile
        {
            ObjectId = vrpObjectId, ObjectType = cnsType, ValueId = 3, Name = "opis.txt", Extension = ".txt",
            Description = "Opis zgłoszenia", Date = new DateTime(2024, 5, 6, 7, 8, 9), Active = true,
            Size = Encoding.UTF8.GetByteCount(vrpText), File = NewContent(vrpText)
        };

        List<ClE_ObjectFile> List(int vrpObjectId) => ClM_File.GetObjectFileList(Connection, vrpObjectId, cnsType).ToList();

        string Content(int vrpFileId) => Encoding.UTF8.GetString(ClM_File.GetFile(Connection, vrpFileId).File);

        long FileCount() => Convert.ToInt64(vrcFixture.Scalar("SELECT COUNT(*) FROM obj_File"));

        [Fact]
        public void Save_ListsGetsReplacesAndDeletesObjectFile()
        {
            ClE_ObjectFile vrlFile = NewFile(6001, "Pierwsza wersja");
            // Save fills in vrlFile.Id and vrlFile.File.Id, and the listed row is compared against
            // both.
            Assert.Empty(Cl_MessageBoxes.Capture(() => ClM_File.Save(Connection, vrlFile)));

            ClE_ObjectFile vrlStored = Assert.Single(List(6001));
            Assert.Equal(vrlFile.Id, vrlStored.Id);
            Assert.Equal(vrlFile.File.Id, vrlStored.FileId);
            Assert.Equal(("opis.txt", ".txt", "Opis zgłoszenia", 3, 15L, new DateTime(2024, 5, 6, 7, 8, 9), true, cnsType),
                (vrlStored.Name, vrlStored.Extension, vrlStored.Description, vrlStored.ValueId, vrlStored.Size, vrlStored.Date, vrlStored.Active, vrlStored.ObjectType));
            Assert.Equal("Pierwsza wersja", Content(vrlStored.FileId));

            // Replacing: a new file, the link moved to it, the old file removed.
            int vrlOldFileId = vrlStored.FileId;
            // FileIdToRemove names the content row to drop, and FileId 0 with a new File asks for
            // new content to be stored. The link keeps its Id.
            vrlStored.FileIdToRemove = vrlOldFileId;
            vrlStored.FileId = 0;
            vrlStored.File = NewContent("Druga wersja");
            vrlStored.Name = "opis2.txt";
            Assert.Empty(Cl_MessageBoxes.Capture(() => ClM_File.Save(Connection, vrlStored)));

            ClE_ObjectFile vrlReplaced = Assert.Single(List(6001));
            Assert.Equal(vrlStored.Id, vrlReplaced.Id);
            Assert.NotEqual(vrlOldFileId, vrlReplaced.FileId);
            Assert.Equal("opis2.txt", vrlReplaced.Name);
            Assert.Equal("Druga wersja", Content(vrlReplaced.FileId));
            // A missing file comes back from GetFile as an entity with Id 0, not as null or an
            // exception.
            Assert.Equal(0, ClM_File.GetFile(Connection, vrlOldFileId).Id);

            // Clearing: no file left, so the old one goes with its link.
            vrlReplaced.FileIdToRemove = vrlReplaced.FileId;
            vrlReplaced.FileId = 0;
            // FileId 0 with File null means no content, so Save removes the link together with the
            // old content.
            vrlReplaced.File = null;
            Assert.Empty(Cl_MessageBoxes.Capture(() => ClM_File.Save(Connection, vrlReplaced)));

            Assert.Empty(List(6001));
            // FileIdToRemove still holds the old id after Save, which lets the test check that
            // this content is gone.
            Assert.Equal(0, ClM_File.GetFile(Connection, vrlReplaced.FileIdToRemove).Id);
        }

        [Fact]
        public void DeleteFiles_RemovesAllFilesOfTheObjectOnly()
        {
            ClE_ObjectFile vrlOther = NewFile(6003, "Inny obiekt");
            foreach (ClE_ObjectFile vrlFile in new[] { NewFile(6002, "A"), NewFile(6002, "B"), vrlOther })
            {
                ClM_File.Save(Connection, vrlFile);
            }
            long vrlCount = FileCount();

            using (SqlTransaction vrlTransaction = Connection.BeginTransaction())
            {
                // DeleteFiles works inside the caller's transaction, which the caller must commit.
                // The two files of 6002 must go, so the count drops by 2, while 6003's file
                // remains.
                ClM_File.DeleteFiles(Connection, vrlTransaction, new ClE_ObjectFile(), 6002);
                vrlTransaction.Commit();
            }

            Assert.Empty(List(6002));
            Assert.Equal(vrlCount - 2, FileCount());
            Assert.Equal("Inny obiekt", Content(Assert.Single(List(6003)).FileId));
        }

        [Fact]
        public void Save_FailedStep_RollsBackWholeSaveAndReportsOnce()
        {
            long vrlCount = FileCount();
            ClE_ObjectFile vrlFile = NewFile(6004, "Nie zapisze się");
            // The file step succeeds; the link step fails (the date is outside SQL Server's range).
            vrlFile.Date = default(DateTime);

            // One message, an unchanged obj_File count and an empty list together show that the
            // content row written by the first step was undone along with the failed link.
            List<string> vrlMessages = Cl_MessageBoxes.Capture(() => ClM_File.Save(Connection, vrlFile));

            Assert.Single(vrlMessages);
            Assert.Equal(vrlCount, FileCount());
            Assert.Empty(List(6004));

            // Replacing, the file step fails (the database refuses the new file): the old file and
            // its link stay.
            ClE_ObjectFile vrlStored = NewFile(6005, "Stara wersja");
            ClM_File.Save(Connection, vrlStored);
            vrlStored.FileIdToRemove = vrlStored.FileId;
            vrlStored.FileId = 0;
            vrlStored.File = NewContent("Odrzucona wersja");
            vrcFixture.Execute("CREATE TRIGGER tr_RefuseFile BEFORE INSERT ON obj_File BEGIN SELECT RAISE(ABORT, 'Brak miejsca'); END");
            try
            {
                Assert.Single(Cl_MessageBoxes.Capture(() => ClM_File.Save(Connection, vrlStored)));
            }
            finally
            {
                // Dropped in finally, so a failing assertion cannot leave obj_File refusing
                // inserts for later tests that share the database.
                vrcFixture.Execute("DROP TRIGGER tr_RefuseFile");
            }
            // The link still points to the old content, so FileIdToRemove was not acted on once
            // storing the new file failed.
            Assert.Equal("Stara wersja", Content(Assert.Single(List(6005)).FileId));
        }
    }
}
