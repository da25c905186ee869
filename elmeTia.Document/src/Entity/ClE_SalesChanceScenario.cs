/*
 * Holds one sales chance scenario, listed by Name with Id as value.
 */
using System;

namespace elmeTia.Document.Entity
{
    public class ClE_SalesChanceScenario
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }
    }
}
