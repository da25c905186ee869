/*
 * Tests for the settings window that drive it through its named controls. Each test seeds the
 * shared database through the fixture, opens the window with Open, reads or sets controls, clicks
 * with Press, and then checks either the controls or the stored rows through Scalar. The only
 * table reset between tests is set_Setting, which the constructor clears. Other tables keep their
 * rows across tests, so seeding overwrites rows by key. The Database collection makes xUnit run
 * these tests one after another, so they never overlap on the shared data.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Document.Utilities;
using Service.Administration;
using Xunit;
using static elmeTia.Tests.Administration.Cl_SettingsWindow;

namespace elmeTia.Tests.Administration
{
    /// <summary>
    /// The settings window "Administracja", created as the program creates it
    /// (after the fixture has opened Cl_Connection and set the user), over data put in the stand-in.
    /// </summary>
    [Collection("Database")]
    public class Frm_SettingsTests
    {
        /// <summary>
        /// The fixture is shared by the whole collection and owns the database connection that
        /// every Execute and Scalar call goes through.
        /// </summary>
        private readonly Cl_StandInFixture vrcFixture;

        public Frm_SettingsTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
            // xUnit builds a new instance for each test, so every test starts with no stored
            // settings, and unset options show their defaults.
            vrcFixture.Execute("DELETE FROM set_Setting;");
        }

        /// <summary>
        /// The text a lookup shows for the value (its NullText when no row of its list has it).
        /// </summary>
        private static string Shown(LookUpEdit vrpEdit, object vrpValue)
        {
            // The value is set first and the text read back. The lookup resolves the key against
            // its list, so a key that is missing from the list yields the NullText.
            vrpEdit.EditValue = vrpValue;
            return vrpEdit.Text;
        }

        [Fact]
        public void WindowShowsItsTenTabs()
        {
            using (Frm_Settings vrlForm = Open())
            {
                XtraTabControl vrlTabs = Find<XtraTabControl>(vrlForm, "tabSettings");
                Assert.Equal("Administracja", vrlForm.Text);
                // Only visible pages are compared, in tab order, because Assert.Equal checks the
                // sequences element by element. A hidden page, or a reordered one, fails the test.
                Assert.Equal(new[] { "Ogólne", "Zlecenia", "Naprawy", "Urządzenia", "Magazyny", "Gwarancje", "Powiadomienia", "Dokumenty", "Wydruki", "Zaawansowane" },
                    vrlTabs.TabPages.Where(p => p.PageVisible).Select(p => p.Text));
            }
        }

        [Fact]
        public void ListsAreFilledFromTheDatabase()
        {
            // INSERT OR REPLACE overwrites any row left by an earlier run with the same key,
            // because these tables are not cleared. Some rows are seeded so that a lookup must
            // leave them out: product 7105 has flag 0, own field 7111 has type -5, and each
            // category carries a single document type.
            vrcFixture.Execute(
                "INSERT OR REPLACE INTO sl_Magazyn VALUES (7101, 'Magazyn główny');" +
                "INSERT OR REPLACE INTO sl_CechaTw VALUES (7102, 'Części zamienne');" +
                "INSERT OR REPLACE INTO doc_PoziomCen VALUES (7103, 'Hurtowa');" +
                "INSERT OR REPLACE INTO zzse_Towar VALUES (7104, 'Usługa serwisu zewnętrznego', 1), (7105, 'Drukarka', 0);" +
                "INSERT OR REPLACE INTO sl_GrupaKh VALUES (7106, 'Serwisy zewnętrzne');" +
                "INSERT OR REPLACE INTO zzse_ZlecenieEtap VALUES (7107, 'Diagnoza');" +
                "INSERT OR REPLACE INTO zzse_Priorytet VALUES (7108, 'Pilny');" +
                "INSERT OR REPLACE INTO zzse_NaprawaTyp VALUES (7109, 'Gwarancyjna');" +
                "INSERT OR REPLACE INTO pw_PoleWlasne VALUES (7110, 'Okres gwarancji', " + (int)E_ExtendedOwnFieldType.Product + "), (7111, 'Kolor klienta', -5);" +
                "INSERT OR REPLACE INTO zzse_GwarancjaPoleWlasne VALUES (7112, 'Numer seryjny pozycji');" +
                "INSERT OR REPLACE INTO zzse_Sesja VALUES (7113, 'Anna Nowak', 'SERWIS-PC', '2024-05-06 08:00:00');" +
                "INSERT OR REPLACE INTO doc_Kategoria VALUES (7114, 'Sprzedaż serwisowa', NULL, " + (int)E_Type.FS + ")," +
                " (7115, 'Rozchód części', NULL, " + (int)E_Type.RW + "), (7116, 'Wydanie naprawy', NULL, " + (int)E_Type.WZ + ")," +
                " (7117, 'Paragon serwisowy', NULL, " + (int)E_Type.PA + "), (7118, 'Przesunięcie serwisowe', NULL, " + (int)E_Type.MM + ");");
            using (Frm_Settings vrlForm = Open())
            {
                XtraTabControl vrlTabs = Find<XtraTabControl>(vrlForm, "tabSettings");
                // ToList takes a snapshot of the visible pages before selection starts changing.
                // Each page is then selected and the message queue drained, so whatever a page
                // loads when first shown is ready before the lookups are read.
                foreach (XtraTabPage vrlPage in vrlTabs.TabPages.Where(p => p.PageVisible).ToList())
                {
                    vrlTabs.SelectedTabPage = vrlPage;
                    Application.DoEvents();
                }

                // The same warehouse list feeds two lookups, so both resolve 7101.
                Assert.Equal("Magazyn główny", Shown(Find<LookUpEdit>(vrlForm, "frintDocumentsWarehouse"), 7101));
                Assert.Equal("Magazyn główny", Shown(Find<LookUpEdit>(vrlForm, "frintPartsWarehouse"), 7101));
                Assert.Equal("Części zamienne", Shown(Find<LookUpEdit>(vrlForm, "frintPartsGroup"), 7102));
                Assert.Equal("Części zamienne", Shown(Find<LookUpEdit>(vrlForm, "frintActivityGroup"), 7102));
                Assert.Equal("Hurtowa", Shown(Find<LookUpEdit>(vrlForm, "frintPriceLevel"), 7103));
                Assert.Equal("Usługa serwisu zewnętrznego", Shown(Find<LookUpEdit>(vrlForm, "frintExternalServiceName"), 7104));
                // 7105 has flag 0 in zzse_Towar, so it is not among the offered services and the
                // lookup falls back to its NullText.
                Assert.Equal("Wybierz usługę", Shown(Find<LookUpEdit>(vrlForm, "frintExternalServiceName"), 7105));
                Assert.Equal("Serwisy zewnętrzne", Shown(Find<LookUpEdit>(vrlForm, "frintExternalServicesGroup"), 7106));
                Assert.Equal("Serwisy zewnętrzne", Shown(Find<LookUpEdit>(vrlForm, "frintServiceGroup"), 7106));
                Assert.Equal("Diagnoza", Shown(Find<LookUpEdit>(vrlForm, "frintDefaultOrderStage"), 7107));
                Assert.Equal("Pilny", Shown(Find<LookUpEdit>(vrlForm, "frintDefaultOrderPriority"), 7108));
                Assert.Equal("Gwarancyjna", Shown(Find<LookUpEdit>(vrlForm, "frintDefaultRepairType"), 7109));
                Assert.Equal("Okres gwarancji", Shown(Find<LookUpEdit>(vrlForm, "frintWarrantyOwnField"), 7110));
                // Only checks that the field with type -5 is not shown by name. It does not check
                // which text appears instead.
                Assert.NotEqual("Kolor klienta", Shown(Find<LookUpEdit>(vrlForm, "frintWarrantyOwnField"), 7111));
                Assert.Equal("Numer seryjny pozycji", Shown(Find<LookUpEdit>(vrlForm, "frintSerialNumberField"), 7112));
                Assert.Equal("Sprzedaż serwisowa", Shown(Find<LookUpEdit>(vrlForm, "frintCategoryForFS"), 7114));
                // 7115 is an RW category, so the FS lookup does not list it and shows its
                // NullText.
                Assert.Equal("Wybierz kategorię", Shown(Find<LookUpEdit>(vrlForm, "frintCategoryForFS"), 7115));
                Assert.Equal("Rozchód części", Shown(Find<LookUpEdit>(vrlForm, "frintCategoryForRW"), 7115));
                Assert.Equal("Wydanie naprawy", Shown(Find<LookUpEdit>(vrlForm, "frintCategoryForWZ"), 7116));
                Assert.Equal("Paragon serwisowy", Shown(Find<LookUpEdit>(vrlForm, "frintCategoryForPAi"), 7117));
                Assert.Equal("Przesunięcie serwisowe", Shown(Find<LookUpEdit>(vrlForm, "frintCategoryForTO"), 7118));
                // The SMS gate lookup is keyed by the gate's name string, not by a numeric id.
                Assert.Equal("SerwerSMS", Shown(Find<LookUpEdit>(vrlForm, "frtxtSMSGate"), "SerwerSMS"));

                GridView vrlSessions = (GridView)Find<GridControl>(vrlForm, "grcSessions").MainView;
                // GetRow returns null past the last row, so TakeWhile stops there and at most 100
                // handles are scanned. The test passes if any session row has the seeded machine
                // name.
                Assert.Contains(Enumerable.Range(0, 100).Select(vrlSessions.GetRow).TakeWhile(r => r != null), r => (string)((DataRowView)r)["se_machinename"] == "SERWIS-PC");
            }
        }

        [Fact]
        public void SettingsAreShownStoredOnSaveAndKeptOnCancel()
        {
            // Settings are stored as name/value text pairs. This seeds six of them.
            vrcFixture.Execute("INSERT OR REPLACE INTO sl_Magazyn VALUES (7101, 'Magazyn główny');" +
                "INSERT INTO set_Setting (set_Name, set_Value) VALUES ('OneDevice', '1'), ('PartsWarehouse', '7101'), ('DaysNumber', '30')," +
                " ('Sfera', '1'), ('StatusReadyToDeliverSetType', '2'), ('SMSGate', 'SerwerSMS');");
            using (Frm_Settings vrlForm = Open())
            {
                Assert.True(Find<CheckEdit>(vrlForm, "frbitOneDevice").Checked);
                Assert.Equal(7101, Find<LookUpEdit>(vrlForm, "frintPartsWarehouse").EditValue);
                Assert.Equal("30", Find<TextEdit>(vrlForm, "frtxtDaysNumber").Text);
                Assert.Equal(1, Find<RadioGroup>(vrlForm, "radSfera").SelectedIndex);
                // Setting value 2 is shown as the combo's index 2.
                Assert.Equal(2, Find<ComboBoxEdit>(vrlForm, "frintStatusReadyToDeliverSetType").SelectedIndex);
                Assert.Equal("SerwerSMS", Find<LookUpEdit>(vrlForm, "frtxtSMSGate").EditValue);
                // No RepairPrintoutSymbol row was seeded, so this checked state is the default for
                // a missing setting.
                Assert.True(Find<CheckEdit>(vrlForm, "frbitRepairPrintoutSymbol").Checked);

                Find<CheckEdit>(vrlForm, "frbitOneDevice").Checked = false;
                Find<TextEdit>(vrlForm, "frtxtMailSMTP").EditValue = "smtp.serwis.pl";
                Find<RadioGroup>(vrlForm, "radSfera").SelectedIndex = 0;
                // Saving closes and disposes the form, which the next line confirms.
                Press(vrlForm, "btnSave");
                Assert.True(vrlForm.IsDisposed);
            }
            // The six seeded names plus the newly entered MailSMTP give 7 rows. So saving writes
            // only settings that already had rows or were given values, not a row for every
            // control (no RepairPrintoutSymbol row appears).
            Assert.Equal(7, Convert.ToInt32(vrcFixture.Scalar("SELECT COUNT(*) FROM set_Setting;")));
            // A cleared check box is stored as the text "0".
            Assert.Equal("0", vrcFixture.Scalar("SELECT set_Value FROM set_Setting WHERE set_Name = 'OneDevice';"));
            Assert.Equal("smtp.serwis.pl", vrcFixture.Scalar("SELECT set_Value FROM set_Setting WHERE set_Name = 'MailSMTP';"));

            // Reopening proves the saved values are read back into the controls.
            using (Frm_Settings vrlForm = Open())
            {
                Assert.False(Find<CheckEdit>(vrlForm, "frbitOneDevice").Checked);
                Assert.Equal("smtp.serwis.pl", Find<TextEdit>(vrlForm, "frtxtMailSMTP").Text);
                Assert.Equal(0, Find<RadioGroup>(vrlForm, "radSfera").SelectedIndex);

                Find<CheckEdit>(vrlForm, "frbitOneDevice").Checked = true;
                // Cancel closes the form without writing, so the check made just before is lost.
                Press(vrlForm, "btnCancel");
                Assert.True(vrlForm.IsDisposed);
            }
            Assert.Equal("0", vrcFixture.Scalar("SELECT set_Value FROM set_Setting WHERE set_Name = 'OneDevice';"));
        }

        [Fact]
        public void DependentOptionsAreEnabledOnlyWhileTheirBoxIsChecked()
        {
            // Serial-number reading is switched on and both notes options off. The remaining
            // parent boxes have no rows, and the disabled dependents below show that they start
            // unchecked.
            vrcFixture.Execute("INSERT INTO set_Setting (set_Name, set_Value) VALUES ('GetSerialNumberFromPosition', '1'), ('RepairPrintoutNotes', '0'), ('ServiceAcceptanceNotes', '0');");
            using (Frm_Settings vrlForm = Open())
            {
                Assert.True(Find<LookUpEdit>(vrlForm, "frintSerialNumberField").Enabled);
                Assert.False(Find<CheckEdit>(vrlForm, "frbitShowNotificationNotesOnRepairRpt").Enabled);
                Assert.False(Find<CheckEdit>(vrlForm, "frbitShowServiceNotesOnRepairRpt").Enabled);
                Assert.False(Find<CheckEdit>(vrlForm, "frbitShowNotificationNotesOnServiceRpt").Enabled);
                Assert.False(Find<CheckEdit>(vrlForm, "frbitCreateOneDocAtSummaryOperation").Enabled);
                Assert.False(Find<CheckEdit>(vrlForm, "frbitShowDeviceHistory").Enabled);

                // All five parent boxes are flipped before any check. The test therefore shows
                // that the dependents follow their parents as soon as Checked is set, without
                // Save, but not which parent governs which dependent.
                Find<CheckEdit>(vrlForm, "frbitGetSerialNumberFromPosition").Checked = false;
                Find<CheckEdit>(vrlForm, "frbitRepairPrintoutNotes").Checked = true;
                Find<CheckEdit>(vrlForm, "frbitServiceAcceptanceNotes").Checked = true;
                Find<CheckEdit>(vrlForm, "frbitEnableMultiChoiceOnOrderList").Checked = true;
                Find<CheckEdit>(vrlForm, "frbitSearchDevicesBySerialNumbers").Checked = true;
                Assert.False(Find<LookUpEdit>(vrlForm, "frintSerialNumberField").Enabled);
                Assert.True(Find<CheckEdit>(vrlForm, "frbitShowNotificationNotesOnRepairRpt").Enabled);
                Assert.True(Find<CheckEdit>(vrlForm, "frbitShowServiceNotesOnRepairRpt").Enabled);
                Assert.True(Find<CheckEdit>(vrlForm, "frbitShowNotificationNotesOnServiceRpt").Enabled);
                Assert.True(Find<CheckEdit>(vrlForm, "frbitCreateOneDocAtSummaryOperation").Enabled);
                Assert.True(Find<CheckEdit>(vrlForm, "frbitShowDeviceHistory").Enabled);
            }
        }
    }
}
