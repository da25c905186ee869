/*
 * Before each test the constructor builds a temporary folder with an executable xdg-open script
 * and puts that folder ahead of the saved PATH. Dispose restores PATH and deletes the folder. Each
 * test runs Cl_FileHelper.OpenFile inside Cl_MessageBoxes.Capture and then polls the script's log
 * with WaitFor. One test checks where the copy is placed, what it contains and that it is deleted
 * later. The other checks that a bad name gives one message and starts nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using elmeTia.FilesLibrary.Entity;
using elmeTia.FilesLibrary.Utilities;
using Xunit;

namespace elmeTia.Tests.Files
{
    /// <summary>
    /// A stored file opened with the desktop's default application. A stand-in xdg-open,
    /// first on PATH, records the path and the content it was given and stays open two seconds.
    /// In the database collection with the part's other tests, which show message boxes too.
    /// </summary>
    [Collection("Database")]
    public class Cl_FileHelperTests : IDisposable
    {
        /// <summary>
        /// A new GUID-suffixed folder for each test instance, so a folder left over from an earlier
        /// run is never reused.
        /// </summary>
        readonly string vrcDirectory = Path.Combine(Path.GetTempPath(), "elmeTia.Tests.xdg." + Guid.NewGuid().ToString("N"));
        readonly string vrcPath = Environment.GetEnvironmentVariable("PATH");
        string Log => Path.Combine(vrcDirectory, "log");

        public Cl_FileHelperTests()
        {
            Directory.CreateDirectory(vrcDirectory);
            string vrlScript = Path.Combine(vrcDirectory, "xdg-open");
            File.WriteAllText(vrlScript, $"#!/bin/sh\n{{ printf '%s\\n' \"$1\"; cat \"$1\"; }} > '{Log}.part'; mv '{Log}.part' '{Log}'; sleep 2\n");
            Process.Start("chmod", $"+x \"{vrlScript}\"").WaitForExit();
            // PATH is process-wide, so the script is found before any system xdg-open until
            // Dispose puts the saved value back.
            Environment.SetEnvironmentVariable("PATH", vrcDirectory + ":" + vrcPath);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", vrcPath);
            Directory.Delete(vrcDirectory, true);
        }

        static ClE_ObjectFile NewFile(string vrpName, string vrpText) =>
            new ClE_ObjectFile { Name = vrpName, File = new ClE_File { File = Encoding.UTF8.GetBytes(vrpText) } };

        static bool WaitFor(Func<bool> vrpCondition)
        {
            // Polls up to 200 times at 50 ms, about ten seconds, then checks once more so the
            // returned result reflects the final state.
            for (int i = 0; i < 200 && !vrpCondition(); i++)
            {
                Thread.Sleep(50);
            }
            return vrpCondition();
        }

        [Fact]
        public void OpenFile_OpensCopyWithDefaultApplication_DeletesItWhenApplicationExits()
        {
            List<string> vrlMessages = Cl_MessageBoxes.Capture(() => new Cl_FileHelper(NewFile("umowa serwisowa.txt", "Treść umowy")).OpenFile());

            Assert.Empty(vrlMessages);
            Assert.True(WaitFor(() => File.Exists(Log)), "xdg-open was not started");
            string[] vrlLog = File.ReadAllLines(Log);
            Assert.Equal("umowa serwisowa.txt", Path.GetFileName(vrlLog[0]));
            Assert.StartsWith(Path.GetTempPath(), vrlLog[0]);
            Assert.Equal("Treść umowy", vrlLog[1]);
            // Checked right after the log appears, while the script is still in its two-second
            // sleep, so the copy must still exist here.
            Assert.True(File.Exists(vrlLog[0]), "the copy is gone while the application runs");
            Assert.True(WaitFor(() => !File.Exists(vrlLog[0])), "the copy is not deleted after the application exits");
        }

        [Fact]
        public void OpenFile_NameLeavingTempFolder_IsRefusedWithMessage()
        {
            string vrlOutside = Path.Combine(Path.GetTempPath(), "elmeTia.Tests.outside.txt");

            List<string> vrlMessages = Cl_MessageBoxes.Capture(() => new Cl_FileHelper(NewFile("../elmeTia.Tests.outside.txt", "x")).OpenFile());

            Assert.Single(vrlMessages);
            Assert.Contains("Nieprawidłowa nazwa pliku", vrlMessages[0]);
            Assert.False(File.Exists(vrlOutside));
            // Gives a script that was started by mistake time to write its log before the log's
            // absence is asserted.
            Thread.Sleep(300);
            Assert.False(File.Exists(Log));
        }
    }
}
