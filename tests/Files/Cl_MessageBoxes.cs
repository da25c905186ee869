using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace elmeTia.Tests.Files
{
    /// <summary>
    /// Closes the message boxes (Cl_Message) that an action shows on the calling thread and returns
    /// their texts: the tests run under Xvfb, and a timer of that thread fires in the box's modal loop.
    /// </summary>
    internal static class Cl_MessageBoxes
    {
        public static List<string> Capture(Action vrpAction)
        {
            List<string> vrlTexts = new List<string>();
            using (Timer vrlTimer = new Timer { Interval = 100 })
            {
                vrlTimer.Tick += (s, e) =>
                {
                    List<Form> vrlBoxes = new List<Form>();
                    foreach (Form vrlForm in Application.OpenForms)
                    {
                        if (vrlForm.GetType().Name == "MessageBoxForm" && !vrlForm.InvokeRequired)
                        {
                            vrlBoxes.Add(vrlForm);
                        }
                    }
                    foreach (Form vrlBox in vrlBoxes)
                    {
                        // Mono's message box keeps its text in this field.
                        FieldInfo vrlText = vrlBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        vrlTexts.Add((string)vrlText?.GetValue(vrlBox) ?? vrlBox.Text);
                        vrlBox.Close();
                    }
                };
                vrlTimer.Start();
                vrpAction();
            }
            return vrlTexts;
        }
    }
}
