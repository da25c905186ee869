using System;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.Loader.Utilities;
using Xunit;

namespace elmeTia.Tests.Controls
{
    /// <summary>
    /// The loader runs its action while its caption is shown and reports a failure of the
    /// action as a warning instead of letting it escape.
    /// </summary>
    [Collection("Controls")]
    public class Cl_LoaderTests
    {
        [Fact]
        public void FailureOfActionIsReportedAsWarning()
        {
            bool vrlCaptionShown = false;
            string vrlWarning = null;
            using (Timer vrlTimer = new Timer { Interval = 50 })
            {
                // Closes the warning window once it is shown, as the user would.
                vrlTimer.Tick += (s, e) =>
                {
                    Form vrlBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Ostrzeżenie");
                    if (vrlBox != null)
                    {
                        vrlWarning = vrlBox.Text;
                        vrlBox.Close();
                    }
                };
                vrlTimer.Start();

                new Cl_Loader(l =>
                {
                    vrlCaptionShown = Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "Otwieranie pliku");
                    throw new InvalidOperationException("Nie można otworzyć pliku");
                }).Execute("Otwieranie pliku");
            }

            Assert.True(vrlCaptionShown);
            Assert.Equal("Ostrzeżenie", vrlWarning);
        }
    }
}
