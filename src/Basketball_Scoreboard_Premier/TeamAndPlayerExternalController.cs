using GALRARIX.NumberComponents;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// Changes a team number (score or fouls) and, for the player it was for, the same amount in
    /// the player's statistics. A subclass says which statistic of the player it is.
    /// </summary>
    abstract class TeamAndPlayerExternalController
    {
        public enum TeamActionEnum
        {
            Change,
            Clear,
            Set
        }

        protected NumberContainer.ExternalController m_oTeamNumberController;
        protected TeamPlayerStatistics.ExternalController m_oTeamPlayerStatisticsController;

        protected TeamAndPlayerExternalController(NumberContainer.ExternalController TheTeamNumberController, TeamPlayerStatistics.ExternalController TheTeamPlayerStatisticsController)
        {
            m_oTeamNumberController = TheTeamNumberController;
            m_oTeamPlayerStatisticsController = TheTeamPlayerStatisticsController;
        }

        public TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController
        {
            get { return m_oTeamPlayerStatisticsController; }
        }

        protected abstract void ChangePlayerByAmount(string PlayerId, long ChangeAmount);

        public abstract NumberGeneral.PushIntoLimitsResult PushPlayerChangeAmountIntoLimits(string PlayerId, long ChangeAmount);

        /// <summary>
        /// The team number is changed by, set to, or cleared of TeamAmount. The player gets what
        /// that is as a change of the team number, within both the team's and his own limits: a
        /// set from 10 to 12 gives him 2; a clear, which only blanks the number, gives him nothing.
        /// </summary>
        protected void ApplyActionInternal(bool AffectTeam, bool AffectPlayer, TeamActionEnum TeamAction, long TeamAmount, string PlayerId)
        {
            long lPlayerAmount = 0;
            switch (TeamAction)
            {
                case TeamActionEnum.Change:
                    lPlayerAmount = m_oTeamNumberController.PushChangeAmountIntoLimits(TeamAmount).Value;
                    break;
                case TeamActionEnum.Set:
                    lPlayerAmount = m_oTeamNumberController.PushChangeAmountIntoLimits(TeamAmount - m_oTeamNumberController.Value).Value;
                    break;
            }

            if (AffectTeam)
            {
                switch (TeamAction)
                {
                    case TeamActionEnum.Change:
                        m_oTeamNumberController.ChangeValue(TeamAmount);
                        break;
                    case TeamActionEnum.Clear:
                        m_oTeamNumberController.ClearValue();
                        break;
                    case TeamActionEnum.Set:
                        m_oTeamNumberController.SetValue(TeamAmount);
                        break;
                }
            }

            if (AffectPlayer && !string.IsNullOrEmpty(PlayerId) && lPlayerAmount != 0)
            {
                ChangePlayerByAmount(PlayerId, PushPlayerChangeAmountIntoLimits(PlayerId, lPlayerAmount).Value);
            }
        }
    }
}
