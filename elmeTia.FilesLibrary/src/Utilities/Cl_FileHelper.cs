/*
 * Writes a file object's bytes into a temporary "elmeTia" folder and opens that copy with the
 * system's default application. The copy is deleted when that application's process exits.
 * OpenFile hands all of its work to Cl_Loader as a lambda and runs it with a caption. It builds
 * and checks the target path, clears files left in the folder, writes the bytes and starts the
 * viewer. vrcPath is the state shared with the exit handler: OpenFile sets it and the handler
 * deletes that path.
 */
using elmeTia.Controls.Loader.Utilities;
using elmeTia.FilesLibrary.Entity;
using System;
using System.Diagnostics;
using System.IO;

namespace elmeTia.FilesLibrary.Utilities
{
    public class Cl_FileHelper
    {
        //============================================================================================================
        #region CLASS MEMBERS
        //============================================================================================================

        readonly ClE_ObjectFile vrcFile;
        /// <summary>
        /// Set on each OpenFile call and read later by the exit handler, so it always holds the
        /// most recently opened path.
        /// </summary>
        string vrcPath;

        #endregion

        //============================================================================================================
        #region CLASS CONSTRUCTORS
        //============================================================================================================

        public Cl_FileHelper(ClE_ObjectFile vrpFile)
        {
            vrcFile = vrpFile;
        }

        #endregion

        //============================================================================================================
        #region CLASS METHODS
        //============================================================================================================

        public void OpenFile()
        {
            (new Cl_Loader((l) =>
            {
                // The trailing separator makes the StartsWith check below reject sibling folders
                // such as "elmeTiaX" that share the same prefix.
                string vrlRoot = Path.GetFullPath($@"{Path.GetTempPath()}elmeTia\");
                vrcPath = Path.GetFullPath(Path.Combine(vrlRoot, vrcFile.Name));

                // Rejects names that resolve outside the folder. For example, "..\a.txt" resolves
                // to the temp directory itself and fails StartsWith. It also rejects names that
                // resolve to the folder itself, such as an empty name.
                if (!vrcPath.StartsWith(vrlRoot, StringComparison.OrdinalIgnoreCase) || vrcPath.Length == vrlRoot.Length)
                {
                    throw new ArgumentException("Nieprawidłowa nazwa pliku", nameof(vrcFile));
                }

                DirectoryInfo vrlDirectory = new DirectoryInfo(vrlRoot);

                if (vrlDirectory.Exists)
                {
                    // Only top-level files are removed. A file that is still open elsewhere stays,
                    // because DeleteFile swallows the error.
                    foreach (var vrlFile in vrlDirectory.GetFiles())
                    {
                        DeleteFile(vrlFile.FullName);
                    }
                }
                else
                {
                    vrlDirectory.Create();
                }

                using (MemoryStream vrlMemory = new MemoryStream(vrcFile.File.File))
                {
                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream vrlFile = new FileStream(vrcPath, FileMode.Create, FileAccess.Write))
                    {
                        vrlFile.Write(vrcFile.File.File, 0, vrcFile.File.File.Length);
                    }

                    // Not disposed here: disposing stops the watch for the exit, so Exited would
                    // never be raised; the exit handler disposes it.
                    Process vrlProcess = new Process();
                    {
                        if (Environment.OSVersion.Platform == PlatformID.Unix)
                        {
                            // Mono does not open a document through the shell; the desktop's
                            // default application is started by xdg-open.
                            vrlProcess.StartInfo.FileName = "xdg-open";
                            // Wraps the path in quotes and escapes backslashes and quotes, so the
                            // argument parser hands xdg-open the path unchanged.
                            vrlProcess.StartInfo.Arguments = $"\"{vrcPath.Replace(@"\", @"\\").Replace("\"", "\\\"")}\"";
                            vrlProcess.StartInfo.UseShellExecute = false;
                        }
                        else
                        {
                            vrlProcess.StartInfo.FileName = vrcPath;
                        }

                        // Without this flag Exited is never raised, and the temporary copy would
                        // not be deleted.
                        vrlProcess.EnableRaisingEvents = true;
                        vrlProcess.Exited += vrlProcess_Exited;

                        vrlProcess.Start();
                    }
                }
            })).Execute("Otwieranie pliku");
        }

        /// <summary>
        /// Runs on a thread-pool thread once the started process ends.
        /// </summary>
        void vrlProcess_Exited(object sender, EventArgs e)
        {
            ((Process)sender).Dispose();
            DeleteFile(vrcPath);
        }

        /// <summary>
        /// Any exception, such as the file still being in use, is ignored, so cleanup never breaks
        /// opening or the exit handler.
        /// </summary>
        void DeleteFile(string vrpPath)
        {
            try
            {
                File.Delete(vrpPath);
            }
            catch { }
        }

        #endregion
    }
}
