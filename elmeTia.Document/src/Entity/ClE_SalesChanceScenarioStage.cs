/*
 * Holds one scenario stage; the stage lookup loads these for its ScenarioId, showing Name and
 * using Id as value.
 */
using System;

namespace elmeTia.Document.Entity
{
    public class ClE_SalesChanceScenarioStage
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }
        public Int32 ScenarioId { get; set; }
        public Int32 Order { get; set; }
        public Int32 SuccessPercent { get; set; }
        public bool OrderDocument { get; set; }
        public bool EndDocument { get; set; }
    }
}
