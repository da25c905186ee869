/*
 * Drives the settings window's logo control end to end against the test database. Each test opens
 * the window, picks a picture file through the control and presses Save. It then checks what the
 * control's picture box shows and how many settings-type rows exist in obj_ObjectFile and
 * obj_File. The constructor deletes those rows so every test starts with no stored logo. Picture
 * writes PNG files of a chosen size, so the size shown after a reopen tells which file was loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Tests.Files;
using elmeTia.Utilities;
using Serwis.Controls.Image;
using Service.Administration;
using Xunit;
using static elmeTia.Tests.Administration.Cl_SettingsWindow;

namespace elmeTia.Tests.Administration
{
    /// <summary>
    /// The warranty card logo (vruLogo on the "Gwarancje" tab), stored with the settings as an
    /// object file (object type 2, obc_Settings), through the window as the program creates it.
    /// </summary>
    [Collection("Database")]
    public class LogoTests
    {
        private const int cnsSettings = (int)E_ObjectType.obc_Settings;
        /// <summary>
        /// Counts the object-file links of the settings type: 1 while a logo is stored, 0 after it
        /// is cleared.
        /// </summary>
        private static readonly string cnsLinks = "SELECT COUNT(*) FROM obj_ObjectFile WHERE oof_obtype = " + cnsSettings + ";";
        private readonly Cl_StandInFixture vrcFixture;

        public LogoTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
            // The file rows are found through their links, so they are deleted first, while the
            // links still exist.
            vrcFixture.Execute("DELETE FROM obj_File WHERE of_id IN (SELECT oof_of_id FROM obj_ObjectFile WHERE oof_obtype = " + cnsSettings + ");" +
                "DELETE FROM obj_ObjectFile WHERE oof_obtype = " + cnsSettings + ";");
        }

        private static Cl_Image Logo(Form vrpForm)
        {
            // Searches the whole control tree of the window; Single throws unless exactly one
            // control carries that name.
            return (Cl_Image)vrpForm.Controls.Find("vruLogo", true).Single();
        }

        private static Size? Shown(Form vrpForm)
        {
            // Null when the picture box holds no image, which is how the cleared state is
            // recognised.
            return ((PictureBox)Logo(vrpForm).Controls.Find("pctImage", true).Single()).Image?.Size;
        }

        private static string Picture(int vrpWidth, int vrpHeight)
        {
            // A GUID in the name keeps the files of separate calls apart.
            string vrlPath = Path.Combine(Path.GetTempPath(), "logo_" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap vrlBitmap = new Bitmap(vrpWidth, vrpHeight)) vrlBitmap.Save(vrlPath, ImageFormat.Png);
            return vrlPath;
        }

        private int FileId()
        {
            // The file id of the settings link, compared before and after a replacement.
            return Convert.ToInt32(vrcFixture.Scalar("SELECT oof_of_id FROM obj_ObjectFile WHERE oof_obtype = " + cnsSettings + ";"));
        }

        [Fact]
        public void ChosenLogoIsStoredShownAfterReopenReplacedAndCleared()
        {
            using (Frm_Settings vrlForm = Open())
            {
                Logo(vrlForm).ChooseFile(Picture(3, 2));
                Assert.Equal(new Size(3, 2), Shown(vrlForm));
                Press(vrlForm, "btnSave");
            }
            // Kept to show that replacing the logo stores a new file and removes this one.
            int vrlFirst = FileId();

            using (Frm_Settings vrlForm = Open())
            {
                Assert.Equal(new Size(3, 2), Shown(vrlForm));
                Logo(vrlForm).ChooseFile(Picture(5, 4));
                Press(vrlForm, "btnSave");
            }
            // After the replacement one link remains, it points at a new file, and the first file
            // row is gone.
            Assert.Equal(1, Convert.ToInt32(vrcFixture.Scalar(cnsLinks)));
            Assert.NotEqual(vrlFirst, FileId());
            Assert.Equal(0, Convert.ToInt32(vrcFixture.Scalar("SELECT COUNT(*) FROM obj_File WHERE of_id = " + vrlFirst + ";")));

            using (Frm_Settings vrlForm = Open())
            {
                Assert.Equal(new Size(5, 4), Shown(vrlForm));
                // The clear button belongs to the logo control, so it is pressed there and not on
                // the form.
                Press(Logo(vrlForm), "btnClear");
                Assert.Null(Shown(vrlForm));
                Press(vrlForm, "btnSave");
            }
            // Saving a cleared logo removes the link.
            Assert.Equal(0, Convert.ToInt32(vrcFixture.Scalar(cnsLinks)));

            using (Frm_Settings vrlForm = Open())
                Assert.Null(Shown(vrlForm));
        }

        [Fact]
        public void FileThatIsNotAPictureIsRefused()
        {
            // The name ends in .png but the content is text, so the refusal can only come from the
            // content.
            string vrlPath = Path.Combine(Path.GetTempPath(), "logo_" + Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllText(vrlPath, "to nie jest obraz");
            using (Frm_Settings vrlForm = Open())
            {
                // Capture collects the texts of the message boxes raised during the action;
                // exactly one is expected, carrying the refusal.
                Assert.Contains("Wybrany plik nie jest obrazem", Assert.Single(Cl_MessageBoxes.Capture(() => Logo(vrlForm).ChooseFile(vrlPath))));
                Assert.Null(Shown(vrlForm));
                Press(vrlForm, "btnSave");
            }
            // A refused choice followed by Save stores no link.
            Assert.Equal(0, Convert.ToInt32(vrcFixture.Scalar(cnsLinks)));
        }
    }
}
