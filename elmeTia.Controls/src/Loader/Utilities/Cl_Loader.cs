using System;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Utilities;

namespace elmeTia.Controls.Loader.Utilities
{
    /// <summary>
    /// Wykonuje operację, pokazując w tym czasie okno z jej opisem; błąd operacji jest pokazywany
    /// jako ostrzeżenie.
    /// </summary>
    public class Cl_Loader
    {
        readonly Action<Cl_Loader> vrcAction;

        /// <param name="vrpAction">Operacja do wykonania.</param>
        public Cl_Loader(Action<Cl_Loader> vrpAction)
        {
            vrcAction = vrpAction;
        }

        /// <summary>
        /// Wykonuje operację.
        /// </summary>
        /// <param name="vrpCaption">Opis pokazywany w czasie operacji.</param>
        public void Execute(string vrpCaption)
        {
            using (Form vrlForm = new Form())
            {
                vrlForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                vrlForm.ControlBox = false;
                vrlForm.ShowInTaskbar = false;
                vrlForm.StartPosition = FormStartPosition.CenterScreen;
                vrlForm.ClientSize = new Size(260, 60);
                vrlForm.Text = vrpCaption;
                vrlForm.Controls.Add(new Label { Text = vrpCaption + "…", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                vrlForm.Show();
                Application.DoEvents();

                try
                {
                    vrcAction(this);
                }
                catch (Exception ex)
                {
                    vrlForm.Hide();
                    Cl_Message.Messages.Warning(ex.Message);
                }
            }
        }
    }
}
