using System.Collections.Generic;
using System.ComponentModel;
using GALRARIX.NumberComponents;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// The points, fouls and on-court flag of each player of one team's roster, kept by player id,
    /// so the roster can be edited during a game without losing what its players have.
    /// </summary>
    class TeamPlayerStatistics
    {
        /// <summary>
        /// One roster player with a copy of his statistics, as exported.
        /// </summary>
        public class PlayerWithStatistics
        {
            public RosterPlayer Player;
            public long Points;
            public long Fouls;
            public bool OnCourt;
        }

        private class PlayerValues
        {
            public long Points;
            public long Fouls;
            public bool OnCourt;
        }

        private const long PLAYER_POINTS_MAX = 99;

        private Roster _m_oRoster;
        private readonly Dictionary<string, PlayerValues> m_oValues = new Dictionary<string, PlayerValues>();
        private long m_lPlayerFoulsMax = 5;
        private long m_lPlayersOnCourtMax = 5;
        private readonly ExternalController m_oController;

        public TeamPlayerStatistics(Roster TheRoster)
        {
            m_oController = new ExternalController(this);
            m_oRoster = TheRoster;
        }

        private Roster m_oRoster
        {
            get { return _m_oRoster; }
            set
            {
                ListChangedEventHandler handler = m_oRosterPlayers_ListChanged;
                if (_m_oRoster != null)
                {
                    _m_oRoster.Players.ListChanged -= handler;
                }
                _m_oRoster = value;
                if (_m_oRoster != null)
                {
                    _m_oRoster.Players.ListChanged += handler;
                }
            }
        }

        /// <summary>
        /// The roster whose players are counted; a player added to it starts at zero.
        /// </summary>
        public Roster Roster
        {
            get { return m_oRoster; }
            set
            {
                m_oRoster = value;
                OnStatisticsChanged();
            }
        }

        public ExternalController Controller
        {
            get { return m_oController; }
        }

        /// <summary>
        /// A player's fouls go no higher than this (he has fouled out).
        /// </summary>
        public long PlayerFoulsMax
        {
            get { return m_lPlayerFoulsMax; }
            set
            {
                m_lPlayerFoulsMax = value;
                foreach (PlayerValues oValues in m_oValues.Values)
                {
                    oValues.Fouls = NumberGeneral.PushIntoLimits(oValues.Fouls, 0, m_lPlayerFoulsMax).Value;
                }
                OnStatisticsChanged();
            }
        }

        /// <summary>
        /// No more players than this can be on court at once.
        /// </summary>
        public long PlayersOnCourtMax
        {
            get { return m_lPlayersOnCourtMax; }
            set { m_lPlayersOnCourtMax = value; }
        }

        /// <summary>
        /// The players in roster order, each with his statistics at this moment.
        /// </summary>
        public PlayerWithStatistics[] ExportPlayersWithStatistics()
        {
            List<PlayerWithStatistics> oList = new List<PlayerWithStatistics>();
            if (m_oRoster != null)
            {
                foreach (RosterPlayer oPlayer in m_oRoster.Players)
                {
                    PlayerValues oValues = GetValues(oPlayer.Id.Value);
                    oList.Add(new PlayerWithStatistics { Player = oPlayer, Points = oValues.Points, Fouls = oValues.Fouls, OnCourt = oValues.OnCourt });
                }
            }
            return oList.ToArray();
        }

        /// <summary>
        /// New game: every player back to no points, no fouls and off court.
        /// </summary>
        public void Clear()
        {
            m_oValues.Clear();
            OnStatisticsChanged();
        }

        private PlayerValues GetValues(string PlayerId)
        {
            PlayerValues oValues;
            if (!m_oValues.TryGetValue(PlayerId, out oValues))
            {
                oValues = new PlayerValues();
                m_oValues.Add(PlayerId, oValues);
            }
            return oValues;
        }

        private void m_oRosterPlayers_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnStatisticsChanged();
        }

        private void OnStatisticsChanged()
        {
            m_oController.OnStatisticsChanged();
        }

        /// <summary>
        /// Lets the scoreboard's controllers, screens and dialogs read and change the statistics.
        /// </summary>
        public class ExternalController
        {
            public delegate void StatisticsChangedEventHandler(ExternalController sender);
            public event StatisticsChangedEventHandler StatisticsChanged;

            private readonly TeamPlayerStatistics m_oStatistics;

            public ExternalController(TeamPlayerStatistics TheStatistics)
            {
                m_oStatistics = TheStatistics;
            }

            internal void OnStatisticsChanged()
            {
                if (StatisticsChanged != null) StatisticsChanged(this);
            }

            public PlayerWithStatistics[] ExportPlayersWithStatistics()
            {
                return m_oStatistics.ExportPlayersWithStatistics();
            }

            /// <summary>
            /// The part of ChangeAmount the player's points can take (0 to 99).
            /// </summary>
            public NumberGeneral.PushIntoLimitsResult PushPlayerPointsChangeAmountIntoLimits(string PlayerId, long ChangeAmount)
            {
                return NumberGeneral.PushChangeAmountIntoLimits(m_oStatistics.GetValues(PlayerId).Points, ChangeAmount, 0, PLAYER_POINTS_MAX);
            }

            public void ChangePlayerPoints(string PlayerId, long ChangeAmount)
            {
                PlayerValues oValues = m_oStatistics.GetValues(PlayerId);
                oValues.Points += PushPlayerPointsChangeAmountIntoLimits(PlayerId, ChangeAmount).Value;
                OnStatisticsChanged();
            }

            /// <summary>
            /// The part of ChangeAmount the player's fouls can take (0 to the fouls to foul out).
            /// </summary>
            public NumberGeneral.PushIntoLimitsResult PushPlayerFoulsChangeAmountIntoLimits(string PlayerId, long ChangeAmount)
            {
                return NumberGeneral.PushChangeAmountIntoLimits(m_oStatistics.GetValues(PlayerId).Fouls, ChangeAmount, 0, m_oStatistics.PlayerFoulsMax);
            }

            public void ChangePlayerFouls(string PlayerId, long ChangeAmount)
            {
                PlayerValues oValues = m_oStatistics.GetValues(PlayerId);
                oValues.Fouls += PushPlayerFoulsChangeAmountIntoLimits(PlayerId, ChangeAmount).Value;
                OnStatisticsChanged();
            }

            /// <summary>
            /// Puts exactly these players on court, the first PlayersOnCourtMax of them; all others
            /// go off court.
            /// </summary>
            public void SetPlayersOnCourt(IEnumerable<string> PlayerIds)
            {
                foreach (PlayerValues oValues in m_oStatistics.m_oValues.Values)
                {
                    oValues.OnCourt = false;
                }
                long lCount = 0;
                foreach (string sPlayerId in PlayerIds)
                {
                    if (lCount >= m_oStatistics.PlayersOnCourtMax) break;
                    m_oStatistics.GetValues(sPlayerId).OnCourt = true;
                    lCount++;
                }
                OnStatisticsChanged();
            }
        }
    }
}
