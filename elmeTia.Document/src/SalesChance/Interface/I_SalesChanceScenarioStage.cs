using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Document.Entity;

namespace elmeTia.Document.SalesChance.Interface
{
    /// <summary>
    /// View of the stage lookup: the list of stages and the scenario whose stages it shows.
    /// </summary>
    public interface I_SalesChanceScenarioStage : I_BaseList<ClE_SalesChanceScenarioStage>
    {
        /// <summary>
        /// Id of the scenario whose stages are listed; 0 when no scenario is chosen.
        /// </summary>
        int ScenarioId { get; }
    }
}
