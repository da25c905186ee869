using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseInstinctLookUp.View;

namespace elmeTia.Examples
{
    /// <summary>
    /// Example of the controls: a window with an instinct lookup over customers handed in
    /// by the example. It types "kow", waits for the background search, chooses the first result,
    /// prints the chosen key and closes (so it also runs unattended under Xvfb).
    /// </summary>
    internal static class Example_Controls
    {
        /// <summary>
        /// A customer row of the example.
        /// </summary>
        private class ClE_Customer
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Instinct lookup searching the customers by a part of their name.
        /// </summary>
        private class Cl_CustomerInstinctLookUp : Cl_BaseInstinctLookUp<ClE_Customer>
        {
            public List<ClE_Customer> Customers { get; set; }

            protected override IEnumerable<ClE_Customer> Search(string vrpText)
            {
                return Customers.Where(c => c.Name.IndexOf(vrpText, StringComparison.CurrentCultureIgnoreCase) >= 0);
            }

            protected override int? GetKey(ClE_Customer vrpRow)
            {
                return vrpRow.Id;
            }

            protected override string GetText(ClE_Customer vrpRow)
            {
                return vrpRow.Name;
            }
        }

        public static int Run(string vrpConnectionString)
        {
            Cl_CustomerInstinctLookUp vrlLookUp = new Cl_CustomerInstinctLookUp
            {
                Left = 10, Top = 10, Width = 260,
                Customers = new List<ClE_Customer>
                {
                    new ClE_Customer { Id = 11, Name = "Anna Nowak" },
                    new ClE_Customer { Id = 12, Name = "Jan Kowalski" },
                    new ClE_Customer { Id = 13, Name = "Ewa Kowalczyk" }
                }
            };
            int? vrlKey = null;
            using (Form vrlForm = new Form { Text = "Wyszukiwanie klienta", Width = 300, Height = 220 })
            using (Timer vrlTimer = new Timer { Interval = 100 })
            {
                vrlForm.Controls.Add(vrlLookUp);
                vrlLookUp.EditValueChanged += (s, e) =>
                {
                    if (e.EditValue == null)
                    {
                        return;
                    }
                    vrlKey = e.EditValue;
                    Console.WriteLine("Wybrano: {0} (klucz {1})", vrlLookUp.Text, e.EditValue);
                    vrlForm.Close();
                };
                vrlForm.Shown += (s, e) =>
                {
                    vrlLookUp.Focus();
                    vrlLookUp.Text = "kow";
                    Console.WriteLine("Wpisano: kow");
                    vrlTimer.Start();
                };
                vrlTimer.Tick += (s, e) =>
                {
                    if (vrlLookUp.Results.Count > 0)
                    {
                        vrlTimer.Stop();
                        Console.WriteLine("Znaleziono: {0}", string.Join(", ", vrlLookUp.Results.Select(c => c.Name)));
                        vrlLookUp.ChooseResult(0);
                    }
                };
                Application.Run(vrlForm);
            }
            return vrlKey.HasValue ? 0 : 1;
        }
    }
}
