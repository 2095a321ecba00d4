/*
 * Adapts the shared team-and-player controller so that player changes act on fouls. The base class
 * runs the action logic, and the overrides here send the foul-specific change and limit check to
 * the statistics controller that the base class holds.
 */
namespace Basketball_Scoreboard_Premier
{
    class FoulsExternalController : TeamAndPlayerExternalController
    {
        public FoulsExternalController(
            GALRARIX.NumberComponents.NumberContainer.ExternalController TheTeamNumberController,
            TeamPlayerStatistics.ExternalController TheTeamPlayerStatisticsController) : base(TheTeamNumberController, TheTeamPlayerStatisticsController)
        {
            
        }

        /// <summary>
        /// Forwards the player's foul change to the statistics controller held in the inherited
        /// field.
        /// </summary>
        protected override void ChangePlayerByAmount(string PlayerId, long ChangeAmount)
        {
            m_oTeamPlayerStatisticsController.ChangePlayerFouls(PlayerId, ChangeAmount);
        }

        /// <summary>
        /// Leaves the limit check for a player's foul change to the statistics controller and
        /// returns its result.
        /// </summary>
        public override GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult PushPlayerChangeAmountIntoLimits(string PlayerId, long ChangeAmount)
        {
            return m_oTeamPlayerStatisticsController.PushPlayerFoulsChangeAmountIntoLimits(PlayerId, ChangeAmount);
        }

        /// <summary>
        /// Public entry point that passes its arguments unchanged to the inherited
        /// ApplyActionInternal.
        /// </summary>
        public void ApplyAction(bool AffectTeam, bool AffectPlayer, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long TeamAmount, string PlayerId)
        {
            ApplyActionInternal(AffectTeam, AffectPlayer, TeamAction, TeamAmount, PlayerId);
        }
    }
}
