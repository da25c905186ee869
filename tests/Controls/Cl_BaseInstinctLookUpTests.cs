/*
 * Drives a town lookup built on Cl_BaseInstinctLookUp through its inner TextBox on a shown form.
 * It pumps messages until the background search results arrive, then checks the offered rows, the
 * popup list, the threads the searches ran on, and the keys raised on choosing and on retyping. A
 * second test registers the editor properties for two row types, one of them twice, and checks the
 * registry entries found for each.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Registrator;
using elmeTia.Controls.BaseInstinctLookUp.Utilities;
using elmeTia.Controls.BaseInstinctLookUp.View;
using Xunit;

namespace elmeTia.Tests.Controls
{
    /// <summary>
    /// Typed text is searched in the background, the results are offered, and choosing one
    /// raises EditValueChanged with the row's key; and the editor registration of the control.
    /// </summary>
    [Collection("Controls")]
    public class Cl_BaseInstinctLookUpTests
    {
        public class ClE_Town
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        public class ClE_Street
        {
        }

        /// <summary>
        /// Serves a fixed three-town list. Search keeps the towns whose name starts with the typed
        /// text, ignoring case, so "kr" gives Kraków and Krosno and "g" gives Gdańsk. GetKey
        /// exposes Id and GetText exposes Name.
        /// </summary>
        class Cl_TownInstinctLookUp : Cl_BaseInstinctLookUp<ClE_Town>
        {
            /// <summary>
            /// Records the managed thread id of every Search call, so the test can count the
            /// searches and see that they ran off its own thread.
            /// </summary>
            public readonly List<int> vrcSearchThreads = new List<int>();
            readonly ClE_Town[] vrcTowns =
            {
                new ClE_Town { Id = 1, Name = "Kraków" }, new ClE_Town { Id = 2, Name = "Krosno" }, new ClE_Town { Id = 3, Name = "Gdańsk" }
            };

            protected override IEnumerable<ClE_Town> Search(string vrpText)
            {
                vrcSearchThreads.Add(Thread.CurrentThread.ManagedThreadId);
                return vrcTowns.Where(t => t.Name.StartsWith(vrpText, StringComparison.OrdinalIgnoreCase));
            }

            protected override int? GetKey(ClE_Town vrpRow) => vrpRow.Id;
            protected override string GetText(ClE_Town vrpRow) => vrpRow.Name;
        }

        /// <summary>
        /// Polls the condition every 10 ms for up to 10 s, calling Application.DoEvents each round
        /// so that results posted back from the background search reach the control. It returns the
        /// condition's final value, so the caller's Assert.True fails on timeout instead of
        /// hanging.
        /// </summary>
        static bool WaitFor(Func<bool> vrpCondition)
        {
            Stopwatch vrlWatch = Stopwatch.StartNew();
            while (!vrpCondition() && vrlWatch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return vrpCondition();
        }

        [Fact]
        public void TypedTextIsFoundAndChoosingRaisesKey()
        {
            using (Form vrlForm = new Form())
            {
                Cl_TownInstinctLookUp vrlEdit = new Cl_TownInstinctLookUp();
                List<int?> vrlKeys = new List<int?>();
                vrlEdit.EditValueChanged += (s, e) => vrlKeys.Add(e.EditValue);
                vrlForm.Controls.Add(vrlEdit);
                vrlForm.Show();

                // The second text is typed while the first is searched: only its results are offered.
                vrlEdit.Controls.OfType<TextBox>().Single().Text = "g";
                // Set straight after "g", while that search may still run. Two searches are
                // expected below, but only the "kr" results may be offered.
                vrlEdit.Controls.OfType<TextBox>().Single().Text = "kr";
                Assert.True(WaitFor(() => vrlEdit.Results.Count > 0));
                Assert.Equal(new[] { "Kraków", "Krosno" }, vrlEdit.Results.Select(t => t.Name));
                Assert.Equal(new[] { "Kraków", "Krosno" }, vrlEdit.Properties.PopupControl.Controls.OfType<ListBox>().Single().Items.Cast<string>());
                Assert.True(vrlEdit.IsPopupOpen);
                // Neither search may have run on the test's UI thread.
                Assert.DoesNotContain(Thread.CurrentThread.ManagedThreadId, vrlEdit.vrcSearchThreads);
                Assert.Equal(2, vrlEdit.vrcSearchThreads.Count);
                Assert.Empty(vrlKeys);

                // Index 1 is Krosno with Id 2, so exactly one EditValueChanged with key 2 is
                // expected, and the popup closes.
                vrlEdit.ChooseResult(1);
                Assert.Equal(new int?[] { 2 }, vrlKeys);
                Assert.Equal(2, vrlEdit.EditValue);
                Assert.Equal("Krosno", vrlEdit.Text);
                Assert.False(vrlEdit.IsPopupOpen);

                // New text drops the chosen key and is searched again.
                vrlEdit.Controls.OfType<TextBox>().Single().Text = "g";
                // Editing the text raises EditValueChanged with null at once, before the new
                // search completes, so the keys become 2, then null.
                Assert.Equal(new int?[] { 2, null }, vrlKeys);
                Assert.True(WaitFor(() => vrlEdit.Results.Count == 1));
                Assert.Equal("Gdańsk", vrlEdit.Results[0].Name);
            }
        }

        [Fact]
        public void EachRowTypeIsRegisteredOnceUnderItsOwnName()
        {
            // Registering ClE_Town twice must still leave a single entry, which Single below
            // enforces. ClE_Street must get its own entry under a different name.
            Cl_BaseLookUpEditProperties<ClE_Town>.Register();
            Cl_BaseLookUpEditProperties<ClE_Town>.Register();
            Cl_BaseLookUpEditProperties<ClE_Street>.Register();

            EditorClassInfo vrlTown = EditorRegistrationInfo.Default.Editors.Single(e => e.PropertiesType == typeof(Cl_BaseLookUpEditProperties<ClE_Town>));
            EditorClassInfo vrlStreet = EditorRegistrationInfo.Default.Editors.Single(e => e.PropertiesType == typeof(Cl_BaseLookUpEditProperties<ClE_Street>));
            Assert.NotEqual(vrlTown.Name, vrlStreet.Name);
            Assert.Equal(typeof(Cl_BaseInstinctLookUp<ClE_Town>), vrlTown.EditorType);
            // Creating a repository item by the registered name must yield the properties type of
            // that row type.
            Assert.IsType<Cl_BaseLookUpEditProperties<ClE_Town>>(EditorRegistrationInfo.Default.CreateRepositoryItem(vrlTown.Name));
        }
    }
}
