/*
 * Links a team's score to one player's points. The base class works out how far the team number
 * moves, and this subclass sends that amount to the player's points statistic, trimmed to the
 * player's own limits.
 */
namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// Score specialization of the team-and-player controller: a team's points go to the player's
    /// points.
    /// </summary>
    class ScoreExternalController : TeamAndPlayerExternalController
    {
        public ScoreExternalController(
            GALRARIX.NumberComponents.NumberContainer.ExternalController TheTeamNumberController,
            TeamPlayerStatistics.ExternalController TheTeamPlayerStatisticsController) : base(TheTeamNumberController, TheTeamPlayerStatisticsController)
        {
        }

        protected override void ChangePlayerByAmount(string PlayerId, long ChangeAmount)
        {
            // The base calls this only with an amount that is not zero. That amount has already
            // passed through PushPlayerChangeAmountIntoLimits below, so it fits the player's
            // points limits.
            m_oTeamPlayerStatisticsController.ChangePlayerPoints(PlayerId, ChangeAmount);
        }

        public override GALRARIX.NumberComponents.NumberGeneral.PushIntoLimitsResult PushPlayerChangeAmountIntoLimits(string PlayerId, long ChangeAmount)
        {
            // The base reads .Value from the result and uses it as the amount actually given to
            // the player.
            return m_oTeamPlayerStatisticsController.PushPlayerPointsChangeAmountIntoLimits(PlayerId, ChangeAmount);
        }

        public void ApplyAction(bool AffectTeam, bool AffectPlayer, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long TeamAmount, string PlayerId)
        {
            // For example, a Change of 3 with AffectPlayer and a player id adds 3 to the team
            // score and up to 3 to that player's points, less if a limit trims it.
            ApplyActionInternal(AffectTeam, AffectPlayer, TeamAction, TeamAmount, PlayerId);
        }
    }
}
