using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Document.Business;
using elmeTia.Document.Entity;
using elmeTia.Document.SalesChance.View;
using Xunit;

namespace elmeTia.Tests.Document
{
    /// <summary>
    /// Sales chances, their scenarios and stages, and their lookups.
    /// </summary>
    [Collection("Database")]
    public class SalesChanceTests
    {
        private readonly Cl_StandInFixture vrcFixture;

        /// <summary>
        /// Stages 1301 and 1302 belong to scenario 1301 with order 2 and order 1, so ordered reads
        /// give Kontakt before Oferta. Stage 1303 alone belongs to scenario 1302 and is the only
        /// end stage. The chance points at scenario 1301 and stage 1301.
        /// </summary>
        public SalesChanceTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
            vrpFixture.Execute(@"
DELETE FROM doc_Scenariusz WHERE trc_Id IN (1301, 1302);
DELETE FROM doc_EtapScenariusza WHERE trd_Id BETWEEN 1301 AND 1303;
DELETE FROM doc_SzansaSprzedazy WHERE tr_Id = 1301;
INSERT INTO doc_Scenariusz (trc_Id, trc_Nazwa) VALUES (1301, 'Wdrożenie'), (1302, 'Serwis');
INSERT INTO doc_EtapScenariusza (trd_Id, trd_Nazwa, trd_Scenariusz, trd_Kolejnosc, trd_ProcentSukcesu, trd_Zamowienie, trd_Koncowy)
VALUES (1301, 'Oferta', 1301, 2, 50, 1, 0), (1302, 'Kontakt', 1301, 1, 10, 0, 0), (1303, 'Naprawa', 1302, 1, 90, 0, 1);
INSERT INTO doc_SzansaSprzedazy (tr_Id, tr_Nazwa, tr_Scenariusz, tr_Etap, tr_DataOtwarcia, tr_WartoscNetto, tr_WartoscRecznie, tr_DataRealizacji, tr_Kolor, tr_PlanowanaGodzinaZamkniecia)
VALUES (1301, 'Nowa drukarka', 1301, 1301, '2024-05-06 08:15:00', 1234.56, 1, 'do końca maja', 'Red', 930);");
        }

        /// <summary>
        /// Shows the controls on a form, as a window does, so that they load their rows.
        /// </summary>
        internal static Form Show(params Control[] vrpControls)
        {
            // The controls are added before Show, and DoEvents runs after it, so loading triggered
            // by the form's first display has finished before the caller reads rows.
            Form vrlForm = new Form();
            vrlForm.Controls.AddRange(vrpControls);
            vrlForm.Show();
            Application.DoEvents();
            // The caller disposes the returned form in a using block, which also disposes the
            // controls on it.
            return vrlForm;
        }

        /// <summary>
        /// Casts the lookup's DataSource to IEnumerable&lt;T&gt;. A source of another row type
        /// throws InvalidCastException, and a null source makes ToList throw ArgumentNullException.
        /// </summary>
        internal static List<T> Rows<T>(LookUpEdit vrpLookUp) => ((IEnumerable<T>)vrpLookUp.Properties.DataSource).ToList();

        [Fact]
        public void Loads_MapTheRows_InEveryConnectionForm()
        {
            ClM_SalesChance vrlManager = new ClM_SalesChance();

            // The id-only form must return exactly this chance. Its fields check a decimal, a bit
            // read as bool, a free-text date and the integer close time 930.
            ClE_SalesChance vrlChance = vrlManager.SalesChanceLoad(1301).Single();
            Assert.Equal("Nowa drukarka", vrlChance.Name);
            Assert.Equal(new DateTime(2024, 5, 6, 8, 15, 0), vrlChance.OpenData);
            Assert.Equal(1234.56m, vrlChance.NetValue);
            Assert.True(vrlChance.CustomValue);
            Assert.Equal("do końca maja", vrlChance.RealisationDate);
            Assert.Equal(930, vrlChance.PlannedCloseTime);
            Assert.Equal(new[] { 1301, 1301 }, new[] { vrlChance.Scenario, vrlChance.Stage });
            Assert.Contains(vrlManager.SalesChanceLoad(vrcFixture.ConnectionString), c => c.Id == 1301);
            Assert.Equal("Red", vrlManager.SalesChanceLoad(vrcFixture.Connection, 1301).Single().Color);

            Assert.Equal("Serwis", vrlManager.SalesChanceScenarioLoad(1302).Single().Name);
            Assert.Contains(vrlManager.SalesChanceScenarioLoad(vrcFixture.ConnectionString), s => s.Id == 1301);
            Assert.Single(vrlManager.SalesChanceScenarioLoad(vrcFixture.Connection, 1301));

            // With 0 first and 1301 second, both stages of scenario 1301 are expected in
            // trd_Kolejnosc order, so index 1 is Oferta, with the order flag set and 50 percent
            // success.
            List<ClE_SalesChanceScenarioStage> vrlStages = vrlManager.SalesChanceScenarioStageLoad(vrcFixture.ConnectionString, 0, 1301).ToList();
            Assert.Equal(new[] { "Kontakt", "Oferta" }, vrlStages.Select(s => s.Name));
            Assert.True(vrlStages[1].OrderDocument);
            Assert.Equal(50, vrlStages[1].SuccessPercent);
            // A single argument selects one stage by id, and 1303 is the end stage.
            Assert.True(vrlManager.SalesChanceScenarioStageLoad(1303).Single().EndDocument);
            Assert.Equal(2, vrlManager.SalesChanceScenarioStageLoad(vrcFixture.Connection, 0, 1301).Count());
        }

        [Fact]
        public void ScenarioAndSalesChanceLookUps_ShowTheirRows()
        {
            Cl_SalesChanceScenarioLookUpEdit vrlScenario = new Cl_SalesChanceScenarioLookUpEdit();
            Cl_SalesChanceLookUpEdit vrlChance = new Cl_SalesChanceLookUpEdit();
            using (Show(vrlScenario, vrlChance))
            {
                Assert.Contains(Rows<ClE_SalesChanceScenario>(vrlScenario), s => s.Id == 1302 && s.Name == "Serwis");
                Assert.Equal(new object[] { "Name", "Id", "Wybierz scenariusz", "Scenariusz" }, new object[] {
                    vrlScenario.Properties.DisplayMember, vrlScenario.Properties.ValueMember, vrlScenario.Properties.NullText, vrlScenario.Properties.Columns.Single().Caption });
                Assert.Contains(Rows<ClE_SalesChance>(vrlChance), c => c.Id == 1301 && c.Name == "Nowa drukarka");
                Assert.Equal(new object[] { "Name", "Id", "Wybierz szansę sprzedaży", "Szansa sprzedaży" }, new object[] {
                    vrlChance.Properties.DisplayMember, vrlChance.Properties.ValueMember, vrlChance.Properties.NullText, vrlChance.Properties.Columns.Single().Caption });
            }
        }

        [Fact]
        public void StageLookUp_FollowsScenarioId_AndEmptiesWhenCleared()
        {
            Cl_SalesChanceScenarioStageLookUpEdit vrlStage = new Cl_SalesChanceScenarioStageLookUpEdit();
            using (Show(vrlStage))
            {
                // With no ScenarioId set, the stage lookup is expected to hold no rows.
                Assert.Empty(Rows<ClE_SalesChanceScenarioStage>(vrlStage));
                vrlStage.ScenarioId = 1301;
                // Setting ScenarioId reloads the rows at once, without pumping messages, ordered
                // by trd_Kolejnosc: 1302 (order 1), then 1301 (order 2).
                Assert.Equal(new[] { 1302, 1301 }, Rows<ClE_SalesChanceScenarioStage>(vrlStage).Select(s => s.Id));
                vrlStage.ScenarioId = 1302;
                Assert.Equal("Naprawa", Rows<ClE_SalesChanceScenarioStage>(vrlStage).Single().Name);
                // 0 empties the list instead of loading every stage.
                vrlStage.ScenarioId = 0;
                Assert.Empty(Rows<ClE_SalesChanceScenarioStage>(vrlStage));
                Assert.Equal("Wybierz etap scenariusza", vrlStage.Properties.NullText);
            }
        }
    }
}
