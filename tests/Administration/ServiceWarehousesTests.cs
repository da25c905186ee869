/*
 * Tests the warehouses tab of the settings window against seeded sl_Magazyn and
 * zzse_MagazynSerwisowy rows. The tests add a warehouse through the choice window, remove one and
 * set the default, then Save or Cancel and reopen to see what was kept. Open selects the tab and
 * pumps messages before returning. Rows renders the grid as "name:default" strings. WithChoice
 * reaches the modal choice window through a polling timer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Service.Administration;
using Xunit;
using static elmeTia.Tests.Administration.Cl_SettingsWindow;

namespace elmeTia.Tests.Administration
{
    /// <summary>
    /// The service warehouses of the settings window (tab "Magazyny"), from its buttons and
    /// the grid's context menu, stored with Save and shown again after a reopen.
    /// </summary>
    [Collection("Database")]
    public class ServiceWarehousesTests
    {
        private readonly Cl_StandInFixture vrcFixture;

        public ServiceWarehousesTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
            // INSERT OR REPLACE keeps the three ids fixed; the service list is reset to A as the
            // default plus B, which leaves C free to add.
            vrcFixture.Execute(
                "INSERT OR REPLACE INTO sl_Magazyn VALUES (8101, 'Serwis A'), (8102, 'Serwis B'), (8103, 'Serwis C');" +
                "DELETE FROM zzse_MagazynSerwisowy; INSERT INTO zzse_MagazynSerwisowy (ms_magid, ms_domyslny) VALUES (8101, 1), (8102, 0);");
        }

        private static Frm_Settings Open()
        {
            Frm_Settings vrlForm = Cl_SettingsWindow.Open();
            // Selecting the tab and running DoEvents lets its controls be created and filled
            // before the grid is read.
            Find<XtraTabControl>(vrlForm, "tabSettings").SelectedTabPage = Find<XtraTabPage>(vrlForm, "tabWarehouse");
            Application.DoEvents();
            return vrlForm;
        }

        private static DataGridView Grid(Control vrpForm)
        {
            return Find<GridControl>(vrpForm, "grcServiceWarehouses").Controls.OfType<DataGridView>().Single();
        }

        /// <summary>
        /// The grid's rows as the user sees them: "warehouse:default".
        /// </summary>
        private static string[] Rows(Control vrpForm)
        {
            // The first cell is the name and the second the default flag, for example "Serwis
            // A:True".
            return Grid(vrpForm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value).ToArray();
        }

        private static void Menu(Control vrpForm, string vrpItem)
        {
            // Single throws unless exactly one menu item carries that text.
            Find<GridControl>(vrpForm, "grcServiceWarehouses").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == vrpItem).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action on the warehouse choice window as soon as it shows; returns whether it showed.
        /// </summary>
        private static bool WithChoice(Action vrpOpen, Action<Frm_SelectWarehouse> vrpChoose)
        {
            bool vrlShown = false;
            // The Windows Forms timer ticks inside the modal loop that vrpOpen starts, every 50
            // ms.
            using (Timer vrlTimer = new Timer { Interval = 50 })
            {
                vrlTimer.Tick += (s, e) =>
                {
                    Frm_SelectWarehouse vrlChoice = Application.OpenForms.OfType<Frm_SelectWarehouse>().FirstOrDefault(f => f.Visible);
                    // Until a visible choice window exists, each tick returns; if vrpOpen returns
                    // without showing one, vrlShown stays false.
                    if (vrlChoice == null) return;
                    vrlTimer.Stop();
                    vrlShown = true;
                    vrpChoose(vrlChoice);
                };
                vrlTimer.Start();
                vrpOpen();
            }
            return vrlShown;
        }

        [Fact]
        public void AddRemoveAndDefaultAreStoredAcrossReopen()
        {
            using (Frm_Settings vrlForm = Open())
            {
                Assert.Equal(new[] { "Serwis A:True", "Serwis B:False" }, Rows(vrlForm));

                Assert.True(WithChoice(Find<SimpleButton>(vrlForm, "btnAddWarehouse").PerformClick, c =>
                {
                    ComboBox vrlWarehouses = c.Controls.OfType<LookUpEdit>().Single().Controls.OfType<ComboBox>().Single();
                    // Warehouses already in the list are not offered.
                    Assert.DoesNotContain("Serwis A", vrlWarehouses.Items.Cast<string>());
                    Assert.DoesNotContain("Serwis B", vrlWarehouses.Items.Cast<string>());
                    vrlWarehouses.SelectedIndex = vrlWarehouses.Items.IndexOf("Serwis C");
                    c.AcceptButton.PerformClick();
                }));
                Assert.Equal(new[] { "Serwis A:True", "Serwis B:False", "Serwis C:False" }, Rows(vrlForm));

                // A right click on "Serwis A" focuses it; the menu's "Usuń" removes it.
                DataGridView vrlGrid = Grid(vrlForm);
                // The current cell starts on row 1 so that the right click below has to move the
                // focus to row 0 for "Usuń" to remove "Serwis A".
                vrlGrid.CurrentCell = vrlGrid.Rows[1].Cells[0];
                // OnMouseDown is protected, so it is called through reflection; the y value is
                // half a row below the column headers, inside row 0.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<GridControl>(vrlForm, "grcServiceWarehouses"),
                    new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, vrlGrid.ColumnHeadersHeight + vrlGrid.Rows[0].Height / 2, 0) });
                Menu(vrlForm, "Usuń");
                Assert.Equal(new[] { "Serwis B:False", "Serwis C:False" }, Rows(vrlForm));

                ((ColumnView)Find<GridControl>(vrlForm, "grcServiceWarehouses").MainView).FocusedRowHandle = 1;
                // After A's removal, row 1 is "Serwis C"; the button makes it the default.
                Find<SimpleButton>(vrlForm, "btnDefaultWarehouse").PerformClick();
                Assert.Equal(new[] { "Serwis B:False", "Serwis C:True" }, Rows(vrlForm));

                // Save stores the list, which the reopen below shows again.
                Find<SimpleButton>(vrlForm, "btnSave").PerformClick();
            }
            using (Frm_Settings vrlForm = Open())
                Assert.Equal(new[] { "Serwis B:False", "Serwis C:True" }, Rows(vrlForm));
        }

        [Fact]
        public void CancelDropsChangesAndNothingIsAddedWhenAllAreListed()
        {
            // Lists every warehouse so the choice window has nothing to offer; OR IGNORE skips
            // rows already present.
            vrcFixture.Execute("INSERT OR IGNORE INTO zzse_MagazynSerwisowy (ms_magid) SELECT mag_Id FROM sl_Magazyn;");
            int vrlCount = Convert.ToInt32(vrcFixture.Scalar("SELECT COUNT(*) FROM zzse_MagazynSerwisowy;"));
            using (Frm_Settings vrlForm = Open())
            {
                // With every warehouse listed, Add from the menu shows no choice window and adds
                // no row.
                Assert.False(WithChoice(() => Menu(vrlForm, "Dodaj"), c => c.Close()));
                Assert.Equal(vrlCount, Rows(vrlForm).Length);
                Find<SimpleButton>(vrlForm, "btnRemoveWarehouse").PerformClick();
                Menu(vrlForm, "Ustaw jako domyślny");
                // One row was removed; setting the default left the count unchanged.
                Assert.Equal(vrlCount - 1, Rows(vrlForm).Length);
                // Cancel drops the changes: the reopen shows the seeded rows and the table count
                // is unchanged.
                Find<SimpleButton>(vrlForm, "btnCancel").PerformClick();
            }
            using (Frm_Settings vrlForm = Open())
                Assert.Equal(new[] { "Serwis A:True", "Serwis B:False", "Serwis C:False" }, Rows(vrlForm).Where(r => r.StartsWith("Serwis ")));
            Assert.Equal(vrlCount, Convert.ToInt32(vrcFixture.Scalar("SELECT COUNT(*) FROM zzse_MagazynSerwisowy;")));
        }
    }
}
