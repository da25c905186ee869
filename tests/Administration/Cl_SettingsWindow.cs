using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Service.Administration;

namespace elmeTia.Tests.Administration
{
    /// <summary>
    /// The settings window as the program shows it, and its controls found by name.
    /// </summary>
    internal static class Cl_SettingsWindow
    {
        public static Frm_Settings Open()
        {
            Frm_Settings vrlForm = new Frm_Settings();
            vrlForm.Show();
            Application.DoEvents();
            return vrlForm;
        }

        public static T Find<T>(Control vrpParent, string vrpName) where T : Control
        {
            return (T)vrpParent.Controls.Find(vrpName, true).Single();
        }

        /// <summary>
        /// Clicks the control as the user does (also a stand-in button that is not a Button).
        /// </summary>
        public static void Press(Control vrpParent, string vrpButton)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(vrpParent, vrpButton), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
